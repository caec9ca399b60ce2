using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Xprite
{
	public partial class mdiParent : System.Windows.Forms.Form
	{
#region Main Program

		void loadFile(string fileName)
		{
			if (!System.IO.File.Exists(fileName)) 
			{ Interaction.MsgBox("File Not Found\r\n" + fileName, MsgBoxStyle.OkOnly, "Xprite - Internal Error");
				return; }
			((frmMain)frmMain.Ins).init(this);
			((frmMain)frmMain.Ins).Show();
			
			int w0 = 320, h0 = 240;
			((MainClass)MainClass.Ins).init(this, ref w0, ref h0, 160, 120);
			frmMain main = (frmMain)frmMain.Ins;
			graphixClass_forForm graphix = ((MainClass)MainClass.Ins).graphix;
			a = new AssetClass(ref main, ref graphix);
			((MainClass)MainClass.Ins).graphix = graphix;
			loadSetting();
			((frmConsole)frmConsole.Ins).init(this);
			((frmConsole)frmConsole.Ins).Show(); // コンソール
			
			((frmFrame)frmFrame.Ins).init(this);
			((frmFrame)frmFrame.Ins).Show();
			
			((frmAsset)frmAsset.Ins).init(ref a, this);
			((frmAsset)frmAsset.Ins).Show();
			
			if (fPreview == null) 
			{
				fPreview = new frmPreview();
				fPreview.MdiParent = this;
			}
			btnUIhandle.Checked = true;
			btnIsParent.Checked = true;
			ToolStripButton2.Checked = true;
			ToolStripButton3.Checked = true;
			ToolStripButton4.Checked = true;
			ToolStripButton5.Checked = true;
			EditMenu.Enabled = true;
			opMenu.Enabled = true;
			ToolsMenu.Enabled = true;
			effectMenu.Enabled = true;
			menuImportAnim.Enabled = true;
			
			((frmFrame)frmFrame.Ins).scrFrame.Value = 0;
			Enabled = false;
			try
			{
			if (((MainClass)MainClass.Ins).load(fileName) == false)
			{	myPath = ""; lblStatus.Text = "開けませんでした " + fileName; return; }
			}
			finally
			{
				Enabled = true;
			}
			Enabled = true;
			
			
			
			((frmMain)frmMain.Ins).Left = 0;
			((frmAsset)frmAsset.Ins).Left = (int)((frmMain)frmMain.Ins).Width;
			((frmConsole)frmConsole.Ins).Left = (int)(((frmAsset)frmAsset.Ins).Width + ((frmMain)frmMain.Ins).Width);
			((frmFrame)frmFrame.Ins).Left = (int)(((frmAsset)frmAsset.Ins).Width + ((frmMain)frmMain.Ins).Width);
			
			((frmFrame)frmFrame.Ins).Top = (int)((frmConsole)frmConsole.Ins).Height;
			
			((frmMain)frmMain.Ins).Top = 0;
			((frmAsset)frmAsset.Ins).Top = 0;
			((frmConsole)frmConsole.Ins).Top = 0;
			
			((frmFrame)frmFrame.Ins).txtTotalFrame.Enabled = true;
			txtFocusArea.Enabled = true;
			if (Conversions.ToBoolean(((MainClass)MainClass.Ins).isInterpolate))
			{	((MainClass)MainClass.Ins).linearInterpolate(); }
			((MainClass)MainClass.Ins).isHandle = true;
			
			((MainClass)MainClass.Ins).blt(0);
			((MainClass)MainClass.Ins).frameIndex = 0;
			((frmFrame)frmFrame.Ins).scrFrame.Value = 0;
			((frmFrame)frmFrame.Ins).refreshTimeline();
			cmbZoom.SelectedIndex = 0;
			
			lblStatus.Text = "開きました " + fileName;
			
			cd = Strings.Mid(fileName, 1, Strings.InStrRev(fileName, @"\", -1, CompareMethod.Binary));
			myPath = fileName;
			{
				var forEndVar = Conversions.ToInteger(Operators.SubtractObject(((frmAsset)frmAsset.Ins).a.AssetCount, 1));
				for (int i = 0; i<= forEndVar; i++)
				{
					if (Strings.InStr(((frmAsset)frmAsset.Ins).a.getAssetPath(i), "*Not Found", CompareMethod.Binary) != 0)
					{
						if (Interaction.MsgBox("一部ノード画像が見つかりませんでした。\r\nアセットマッパーを開いてパスを修正しますか？", MsgBoxStyle.YesNo, "Xprite - 開く") == MsgBoxResult.Yes)
						{
							dynamic asset = frmAsset.Ins;
							AssetClass _a = asset.a;
							dlgAssetMapper mapper = new dlgAssetMapper(ref _a);
							asset.a = _a;
							if (mapper.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								((MainClass)MainClass.Ins).blt(((MainClass)MainClass.Ins).frameIndex);
							}
							mapper.Dispose();
						}
						return;
					}
				}
			}
		}

		
		void menuOpen_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			openFile();
		}


		private void 連番PNGToolStripMenuItem_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			export_PNG();
		}

		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		void export_PNG()
		{
			if (Conversions.ToBoolean(Operators.NotObject(((MainClass)MainClass.Ins).isInit)))
			{	return; }
			System.Windows.Forms.SaveFileDialog F = new System.Windows.Forms.SaveFileDialog();
			F.CheckPathExists = true;
			F.Filter = "PNGファイル|*.png";
			F.InitialDirectory = cd;
			F.Title = "Xprite - 連番PNGエクスポート";
			using (F)
			if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string fn = F.FileName;
				lblStatus.Text = "エクスポート中 " + myPath;
				if (System.IO.File.Exists(Strings.Mid(fn, 1, Strings.Len(fn) - 4) + "_0.png"))
				{
					if (Interaction.MsgBox("同名の連番ファイルが存在します。上書きしますか？", MsgBoxStyle.YesNo, "Xprite") == MsgBoxResult.No)
					{
						return;
					}
				}
				dlgGeneralExportSetting ss = new dlgGeneralExportSetting();
				if (ss.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{ ss.Dispose(); return; }
				// トリミングするか。
				bool trim = ss.chkTrim.Checked;
				if (trim) 
				{ TrimmingOperation(); }
				ss.Dispose();
				// プレビューに反映。
				((MainClass)MainClass.Ins).linearInterpolate();
				Enabled = false;
				
				{
					var forEndVar = Conversions.ToInteger(Operators.SubtractObject(((MainClass)MainClass.Ins).totalSec, 1));
					for (int i = 0; i <= forEndVar; i++)
					{
						if (System.IO.File.Exists(Strings.Mid(fn, 1, Strings.Len(fn) - 4) + "_" + Conversions.ToString(i) + ".png"))
						{
							FileSystem.Kill(Strings.Mid(fn, 1, Strings.Len(fn) - 4) + "_" + Conversions.ToString(i) + ".png");
						}
						object obj = ((MainClass)MainClass.Ins).exportBlt(i, Color.FromArgb(0, 0, 0, 0));
						NewLateBinding.LateCall(obj, null, "Save", new object[]{Strings.Mid(fn, 1, Strings.Len(fn) - 4) + "_" + Conversions.ToString(i) + ".png"}, null, null, null, true);
						
						lblStatus.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(("エクスポート中 " + Conversions.ToString(i)), "/"), Operators.SubtractObject(((MainClass)MainClass.Ins).totalSec, 1)));
						Application.DoEvents();
					}
				}
				Enabled = true;
				if (trim) 
				{((MainClass)MainClass.Ins).undo.Undo(); }
				lblStatus.Text = "エクスポートしました";
			}
		}
#endregion
	}
}
