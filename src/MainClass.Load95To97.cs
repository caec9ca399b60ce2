using System;
using System.IO;
using System.Collections;

namespace Xprite
{
	public partial class MainClass:IDisposable{

		public bool load_97(string path)
		{
			if (!File.Exists(path))return false;
			int i,j;
			StreamReader sr=new StreamReader(path);
			try
			{
			int version=Convert.ToInt32(sr.ReadLine());
			canvasW=Convert.ToInt32(sr.ReadLine());
			canvasH=Convert.ToInt32(sr.ReadLine());
			guidX=Convert.ToInt32(sr.ReadLine());
			guidY=Convert.ToInt32(sr.ReadLine());
			changeSize(ref canvasW,ref canvasH);
			isBakedFK=Convert.ToBoolean(sr.ReadLine());
			if(isBakedFK)((dynamic)frmAsset.Ins).LockEdit();
			isOutline=Convert.ToBoolean(sr.ReadLine());
			p.輪郭線ToolStripMenuItem.Checked=isOutline; 
			outlineWidth=Convert.ToDouble(sr.ReadLine());
			if(((dynamic)frmAsset.Ins).a.load(sr,(frmAsset)frmAsset.Ins)==false){
				sr.Close();
				return false;
			}

			this.reset();
			totalSec=Convert.ToSingle(sr.ReadLine());
			((dynamic)frmFrame.Ins).txtTotalFrame.Text=totalSec.ToString();
			for (i=0;i<=UserDataCount - 1;i++)
			{
				userData[i]=new ArrayList();
			}
			for (float f=0;f<=totalSec-1;f++)
			{
				for (i=0;i<=UserDataCount - 1;i++)
				{
					userData[i].Add(sr.ReadLine());
				}
			}
			((dynamic)frmFrame.Ins).txtUserData1.Text=(string)userData[0][0];
			((dynamic)frmFrame.Ins).txtUserData2.Text=(string)userData[1][0];
			((dynamic)frmFrame.Ins).txtUserData3.Text=(string)userData[2][0];
			((dynamic)frmFrame.Ins).txtUserData4.Text=(string)userData[3][0];
			while (sr.Peek()>-1)
			{
				i=Convert.ToInt32(sr.ReadLine());
				for (j=0;j<=Convert.ToInt32(((dynamic)frmAsset.Ins).a.AssetCount-1);j++){
					((PauseClass)pauses[i]).set_X(j,Convert.ToDouble(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Y(j,Convert.ToDouble(sr.ReadLine()));
					((PauseClass)pauses[i]).set_xScale(j,Convert.ToDouble(sr.ReadLine()));
					((PauseClass)pauses[i]).set_yScale(j,Convert.ToDouble(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Angle(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Depth(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Left(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Top(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Right(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Bottom(j,Convert.ToInt32(sr.ReadLine()));
					int a=Convert.ToInt32(sr.ReadLine());
					((PauseClass)pauses[i]).set_Red(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Green(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).set_Blue(j,Convert.ToInt32(sr.ReadLine()));
					((PauseClass)pauses[i]).rX[j]=Convert.ToInt32(sr.ReadLine());
					((PauseClass)pauses[i]).rY[j]=Convert.ToInt32(sr.ReadLine());
					((PauseClass)pauses[i]).rAngle[j]=Convert.ToInt32(sr.ReadLine());
					((PauseClass)pauses[i])[0]=true;
				}
			}
			sr.Close();

			((dynamic)frmAsset.Ins).refreshAssetList();
			if(((dynamic)frmAsset.Ins).lstAsset.Items.Count>0)((dynamic)frmAsset.Ins).lstAsset.SelectedIndex=0;
			frameIndex=0;
			blt(nowFrame);
			return true;
			}
			finally
			{
				sr.Close();
			}
		}

		public bool load_96(string path){
			if(!File.Exists(path)) return false;
			int i, j;
			StreamReader sr;
			sr = new StreamReader(path);
			try
			{
			int version = Convert.ToInt32(sr.ReadLine());
			canvasW = Convert.ToInt32(sr.ReadLine());
			canvasH = Convert.ToInt32(sr.ReadLine());
			guidX = Convert.ToInt32(sr.ReadLine());
			guidY = Convert.ToInt32(sr.ReadLine());
			changeSize(ref canvasW,ref canvasH);
			isBakedFK = Convert.ToBoolean(sr.ReadLine());
			if (isBakedFK) ((dynamic)frmAsset.Ins).LockEdit();
			if(((dynamic)frmAsset.Ins).a.load(sr, (frmAsset)frmAsset.Ins)==false){
				sr.Close();
				return false;
			}

			this.reset();
			totalSec = Convert.ToSingle(sr.ReadLine());
			((dynamic)frmFrame.Ins).txtTotalFrame.Text = totalSec.ToString();
			for (i = 0; i <= UserDataCount - 1; i++)
			{
				userData[i] = new ArrayList();
			}
			for (float f = 0; f <= totalSec - 1; f++)
			{
				for (i = 0; i <= UserDataCount - 1; i++)
				{
					userData[i].Add(sr.ReadLine());
				}
			}
			((dynamic)frmFrame.Ins).txtUserData1.Text = (string)userData[0][0];
			((dynamic)frmFrame.Ins).txtUserData2.Text = (string)userData[1][0];
			((dynamic)frmFrame.Ins).txtUserData3.Text = (string)userData[2][0];
			((dynamic)frmFrame.Ins).txtUserData4.Text = (string)userData[3][0];
			while (sr.Peek() > -1)
			{
				i = Convert.ToInt32(sr.ReadLine());
				for (j = 0; j <= Convert.ToInt32(((dynamic)frmAsset.Ins).a.AssetCount - 1); j++)
				{
						((PauseClass)pauses[i]).set_X(j, Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Y(j, Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_xScale(j, Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_yScale(j, Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Angle(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Depth(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Left(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Top(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Right(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Bottom(j, Convert.ToInt32(sr.ReadLine()));
						int a = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i]).set_Red(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Green(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Blue(j, Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).rX[j] = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i]).rY[j] = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i]).rAngle[j] = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i])[0] = true;
				}
			}
			sr.Close();

			((dynamic)frmAsset.Ins).refreshAssetList();
			if (((dynamic)frmAsset.Ins).lstAsset.Items.Count > 0) ((dynamic)frmAsset.Ins).lstAsset.SelectedIndex = 0;
			frameIndex = 0;
			blt(nowFrame);
			return true;
			}
			finally
			{
				sr.Close();
			}
		}

		public bool load_95(string path){
			if(!File.Exists(path))return false;
			int i, j;
			StreamReader sr;
			sr = new StreamReader(path);
			try
			{
			int version = Convert.ToInt32(sr.ReadLine());
			canvasW = Convert.ToInt32(sr.ReadLine());
			canvasH = Convert.ToInt32(sr.ReadLine());
			guidX = Convert.ToInt32(sr.ReadLine());
			guidY = Convert.ToInt32(sr.ReadLine());
			changeSize(ref canvasW,ref canvasH);
			if (((dynamic)frmAsset.Ins).a.load(sr, (frmAsset)frmAsset.Ins)==false){
				sr.Close();
				return false;
			}		
			this.reset();
			
			totalSec = Convert.ToSingle(sr.ReadLine());
			((dynamic)frmFrame.Ins).txtTotalFrame.Text = totalSec.ToString();
			for (i = 0; i <= UserDataCount - 1; i++)
			{
				userData[i] = new ArrayList();
			}
			for (float f = 0; f <= totalSec - 1; f++)
			{
				for (i = 0; i <= UserDataCount - 1; i++)
				{
					userData[i].Add(sr.ReadLine());
				}
			}
			((dynamic)frmFrame.Ins).txtUserData1.Text = (string)userData[0][0];
			((dynamic)frmFrame.Ins).txtUserData2.Text = (string)userData[1][0];
			((dynamic)frmFrame.Ins).txtUserData3.Text = (string)userData[2][0];
			((dynamic)frmFrame.Ins).txtUserData4.Text = (string)userData[3][0];
			while (sr.Peek() > -1)
			{
				i = Convert.ToInt32(sr.ReadLine());
				for (j = 0; j <= Convert.ToInt32(((dynamic)frmAsset.Ins).a.AssetCount - 1); j++)
				{
						((PauseClass)pauses[i]).set_X(j,Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Y(j,Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_xScale(j,Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_yScale(j,Convert.ToDouble(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Angle(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Depth(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Left(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Top(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Right(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Bottom(j,Convert.ToInt32(sr.ReadLine()));
						int a = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i]).set_Red(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Green(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).set_Blue(j,Convert.ToInt32(sr.ReadLine()));
						((PauseClass)pauses[i]).rX[j] = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i]).rY[j] = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i]).rAngle[j] = Convert.ToInt32(sr.ReadLine());
						((PauseClass)pauses[i])[0] = true;
				}
			}
			sr.Close();

			((dynamic)frmAsset.Ins).refreshAssetList();
			if (((dynamic)frmAsset.Ins).lstAsset.Items.Count>0)((dynamic)frmAsset.Ins).lstAsset.SelectedIndex = 0;
			frameIndex = 0;
			blt(nowFrame);
			return true;
			}
			finally
			{
				sr.Close();
			}
		}
	}
}
