using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public class AssetClass : IDisposable
	{

		private ArrayList arAsset;
		private ArrayList arAssetTexID;
		private ArrayList arAssetSEQ;
		private ArrayList arName;
		private ArrayList arChildDepth;
		private ulong nowSEQ;

		private graphixClass_forForm g;
		private frmMain f;


		public void save(StreamWriter stream)
		{
			stream.WriteLine(arAsset.Count);

			for (int a = 0; a <= arAsset.Count - 1; a++)
			{

				if (Strings.InStr((string)arAsset[a], "*Not", CompareMethod.Binary) != 0)
				{
					stream.WriteLine(Strings.Mid((string)arAsset[a], Strings.Len("*Not Found ") + 1));
				}
				else
				{
					stream.WriteLine(Strings.Mid((string)arAsset[a], 1));
				}
				stream.WriteLine(arAssetTexID[a]);
				stream.WriteLine(arName[a]);
				stream.WriteLine(arChildDepth[a]);
			}


		}

		public bool load(StreamReader stream, frmAsset a)
		{
			arAsset = new ArrayList();
			arAssetTexID = new ArrayList();
			arAssetSEQ = new ArrayList();
			arName = new ArrayList();
			arChildDepth = new ArrayList();

			int c = Conversions.ToInteger(stream.ReadLine());
			nowSEQ = 0uL;

			string d = default;
			Environment.CurrentDirectory = Application.StartupPath;
			int i;
			for (i = 0; i <= c - 1; i++)
			{
				d = stream.ReadLine();
				if (Strings.InStr(d, "*System", CompareMethod.Binary) != 0)
				{
					AddRig();
				}
				else if (Strings.InStr(d, "*Not", CompareMethod.Binary) != 0)
				{
					if (!AddAsset(Strings.Mid(d, Strings.Len("*Not Found ") + 1))) return false;
				}
				else
				{
					if (!AddAsset(Path.GetFullPath(d))) return false;
				}
				d = stream.ReadLine();
				setAssetName(i, stream.ReadLine());

				a.lstAsset.Items.Add(arName[i]);

				arChildDepth[arChildDepth.Count - 1] = stream.ReadLine();
				a.lblStart.Visible = false;
			}
			return true;

		
		}
		public void resetTexID()
		{
			for (int a = 0; a <= arAssetTexID.Count - 1; a++)
			{
				arAssetTexID[a] = a;
			}

		}
		public ArrayList arrayID
		{
			get { return arAssetTexID;}
		}
		public AssetClass(ref frmMain frm, ref graphixClass_forForm graphix)
		{
			nowSEQ = 0uL;

			f = frm;
			g = graphix;

			arAsset = new ArrayList();
			arAssetSEQ = new ArrayList();
			arAssetTexID = new ArrayList();
			arName = new ArrayList();
			arChildDepth = new ArrayList();

			nowSEQ = 0uL;
		}



		public bool AddAsset(string path)
		{
			int i = default;
			if (g == null)
			{
				return false;
			}

			if (Strings.InStr(path, "*System", CompareMethod.Binary) != 0)
			{
				AddRig();
				return true;
			}

			int lastTex = Conversions.ToInteger(g.texCount) - 1;
			for (int a = 0; a <= lastTex; a++)
			{

				if (Operators.ConditionalCompareObjectEqual(g.get_texPath(a), path, false))
				{
					//存在しているならその番号に設定
					i = a;
					break;
				}
				else if (a == lastTex)
				{

					//存在していないなら登録して番号を取得

					i = g.AddPic(ref path);
				}

			}
			if (i <= -200)
			{
				var baseUri = new Uri($"{Application.StartupPath}\\");
				var notFoundAssetUri = new Uri(baseUri, path);
				arAsset.Add(Uri.UnescapeDataString(baseUri.MakeRelativeUri(notFoundAssetUri).ToString()));

				string s = (string)arAsset[arAsset.Count - 1];
				arAsset[arAsset.Count - 1] = "*Not Found " + s;
				i = (i + 200) * -1;
			}
			else
			{
				if (i == -1 | i == -3)
					return false;

				string toString;
				var baseUri = new Uri($"{Application.StartupPath}\\");
				var assetUri = new Uri(path);
				arAsset.Add(Uri.UnescapeDataString(baseUri.MakeRelativeUri(assetUri).ToString()));
				toString = (string)arAsset[arAsset.Count - 1];
				arAsset[arAsset.Count - 1] = toString;
			}

			arAssetSEQ.Add(nowSEQ);
			arAssetTexID.Add(i);
			arName.Add(Strings.Mid(path, Strings.InStrRev(path, Path.DirectorySeparatorChar.ToString(), -1, CompareMethod.Binary) + 1));
			arChildDepth.Add(0);
			nowSEQ = Convert.ToUInt64(decimal.Add(nowSEQ, 1));
			return true;
			
		}

		public void changeAsset(int index, string filePath)
		{
			Uri baseUri = new Uri(Application.StartupPath + "\\");
			string filePathRelative;
			Uri newUri = new Uri(baseUri, filePath);
			filePathRelative = Uri.UnescapeDataString(baseUri.MakeRelativeUri(newUri).ToString());

			arAsset[index] = filePathRelative;
			g.LoadAsset(Conversions.ToInteger(arAssetTexID[index]), filePath);
		}

		public bool AddRig()
		{
			if (g == null)
				return false;

			string toString;
			arAsset.Add("*SystemRig");
			toString = (string)arAsset[arAsset.Count - 1];
			arAsset[arAsset.Count - 1] = toString;
			arAssetSEQ.Add(nowSEQ);
			arAssetTexID.Add(-1);
			arName.Add("リグ");
			arChildDepth.Add(0);
			nowSEQ = Convert.ToUInt64(decimal.Add(nowSEQ, 1));
			return true;
		}

		public string getAssetFileName(int Index)
		{
			if (Index > arAsset.Count - 1)
				return "";

			return (string)(arAsset[Index]);
		}

		public string getAssetName(int Index)
		{
			if (Index > arAsset.Count - 1)
				return "";

			return (string)(arName[Index]);
		}

		public int getAssetID(int Index)
		{
			if (Index > arAsset.Count - 1)
				return 255;

			return Conversions.ToInteger(arAssetTexID[Index]);

		}

		public int getAssetDepth(int Index)
		{
			if (Index > arAsset.Count - 1)
				return 0;

			if (Index == -1)
				return -1;


			return Convert.ToInt16(arChildDepth[Index]);

		}

		public void setAssetName(int Index, string str)
		{
			if (string.IsNullOrEmpty(str))
				return;

			if (Index > arName.Count - 1)
				return;

			arName[Index] = str;
		}

		public void setAssetDepth(int Index, int Value)
		{
			if (Index > arAsset.Count - 1)
				return;

			arChildDepth[Index] = Value;
		}

		public void RemoveAsset(int Index)
		{

			int i;
			int a;

			string s = (string)arAsset[Index];
			a = Conversions.ToInteger(arAssetTexID[Index]);

			arAsset.RemoveAt(Index);
			arAssetSEQ.RemoveAt(Index);
			arAssetTexID.RemoveAt(Index);
			arChildDepth.RemoveAt(Index);
			arName.RemoveAt(Index);

			for (i = 0; i <= (arAsset.Count - 1); i++)
			{
				if (Operators.ConditionalCompareObjectEqual(arAsset[i], s, false))
				{
					return;
				}
				else if (i == (arAsset.Count - 1))
				{
					g.removePic(a);
				}

			}

		}

		public void SwapAssetIndex(int indexA, int indexB)
		{
			int i;
			string szFilePath;
			ulong ulSeq;
			int nTex;
			string szName;

			szFilePath = (string)arAsset[indexA];
			ulSeq = Conversions.ToULong(arAssetSEQ[indexA]);
			nTex = Conversions.ToInteger(arAssetTexID[indexA]);
			szName = (string)arName[indexA];
			i = Conversions.ToInteger(arChildDepth[indexA]);


			arAsset[indexA] = arAsset[indexB];
			arAssetSEQ[indexA] = arAssetSEQ[indexB];
			arAssetTexID[indexA] = arAssetTexID[indexB];
			arName[indexA] = arName[indexB];
			arChildDepth[indexA] = arChildDepth[indexB];

			arAsset[indexB] = szFilePath;
			arAssetSEQ[indexB] = ulSeq;
			arAssetTexID[indexB] = nTex;
			arName[indexB] = szName;
			arChildDepth[indexB] = i;
		}

		public int AssetCount
		{
			get
			{
				return arAsset.Count;
			}
		}

		public string getAssetPath(int Index)
		{

			if (Index > arAsset.Count - 1)
				return "";

			return (string)(arAsset[Index]);
		}


		#region IDisposable Support
		private bool disposedValue; // To detect redundant calls
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposedValue)
			{
			}
			this.disposedValue = true;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion



	}

}
