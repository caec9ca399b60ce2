using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class MainClass
	{
		public bool load_99(string path)
		{
			if (!File.Exists(path))
			{
				return false;
			}
			StreamReader streamReader = new StreamReader(path);
			try
			{
			int version = Conversions.ToInteger(streamReader.ReadLine());
			canvasW = Conversions.ToInteger(streamReader.ReadLine());
			canvasH = Conversions.ToInteger(streamReader.ReadLine());
			guidX = Conversions.ToInteger(streamReader.ReadLine());
			guidY = Conversions.ToInteger(streamReader.ReadLine());
			changeSize(ref canvasW, ref canvasH);
			isBakedFK = Conversions.ToBoolean(streamReader.ReadLine());
			if (isBakedFK)
			{
				NewLateBinding.LateCall(frmAsset.Ins, null, "LockEdit", new object[0], null, null, null, true);
			}
			isOutline = Conversions.ToBoolean(streamReader.ReadLine());
			p.輪郭線ToolStripMenuItem.Checked = isOutline;
			outlineWidth = Conversions.ToDouble(streamReader.ReadLine());
			checked
			{
				int ghostIndex = 0;
				do
				{
					Ghost[ghostIndex].isEnabled = Conversions.ToBoolean(streamReader.ReadLine());
					Ghost[ghostIndex].LifeTime = Conversions.ToInteger(streamReader.ReadLine());
					Ghost[ghostIndex].nodeA = Conversions.ToInteger(streamReader.ReadLine());
					Ghost[ghostIndex].nodeB = Conversions.ToInteger(streamReader.ReadLine());
					Ghost[ghostIndex].A = Conversions.ToByte(streamReader.ReadLine());
					Ghost[ghostIndex].R = Conversions.ToByte(streamReader.ReadLine());
					Ghost[ghostIndex].G = Conversions.ToByte(streamReader.ReadLine());
					Ghost[ghostIndex].B = Conversions.ToByte(streamReader.ReadLine());
					ghostIndex++;
				}
				while (ghostIndex <= GHOST_COUNT_old - 1);
			}
			checked
			{
				int enabledIndex = 0;
				do
				{
					if (Ghost[enabledIndex].isEnabled)
					{
						p.軌跡ToolStripMenuItem.Checked = true;
						break;
					}
					enabledIndex++;
				}
				while (enabledIndex <= GHOST_COUNT_old - 1);
			}
			object assetData = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
			object[] loadArgs = new object[2] { streamReader, RuntimeHelpers.GetObjectValue(frmAsset.Ins) };
			bool[] copyBack = new bool[2] { true, false };
			object loaded = NewLateBinding.LateGet(assetData, null, "load", loadArgs, null, null, copyBack);
			if (copyBack[0])
			{
				streamReader = (StreamReader)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(loadArgs[0]), typeof(StreamReader));
			}
			if (Operators.ConditionalCompareObjectEqual(loaded, false, false))
			{
				streamReader.Close();
				return false;
			}
			reset();
			totalSec = Conversions.ToSingle(streamReader.ReadLine());
			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtTotalFrame", new object[0], null, null, null), null, "Text", new object[1] { totalSec.ToString() }, null, null, false, true);
			checked
			{
				int dataIndex = 0;
				do
				{
					userData[dataIndex] = new ArrayList();
					dataIndex++;
				}
				while (dataIndex <= UserDataCount - 1);
				float frame = 0f;
				float lastFrame = totalSec - 1f;
				while (frame <= lastFrame)
				{
					int column = 0;
					do
					{
						userData[column].Add(streamReader.ReadLine());
						column++;
					}
					while (column <= UserDataCount - 1);
					frame += 1f;
				}
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData1", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[0][0]) }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData2", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[1][0]) }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData3", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[2][0]) }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData4", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[3][0]) }, null, null, false, true);
				while (streamReader.Peek() > -1)
				{
					int pauseIndex = Conversions.ToInteger(streamReader.ReadLine());
					int lastAsset = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
					for (int i = 0; i <= lastAsset; i++)
					{
						((PauseClass)pauses[pauseIndex]).set_X(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Y(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_xScale(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_yScale(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Angle(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Depth(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Left(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Top(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Right(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Bottom(i, Conversions.ToInteger(streamReader.ReadLine()));
						int alpha = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).set_Red(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Green(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Blue(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).rX[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).rY[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).rAngle[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).tlGroup[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex])[((PauseClass)pauses[pauseIndex]).tlGroup[i]] = true;
					}
				}
			}
			streamReader.Close();
			NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
			if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "Items", new object[0], null, null, null), null, "Count", new object[0], null, null, null), 0, false))
			{
				NewLateBinding.LateSetComplex(((frmAsset)frmAsset.Ins).lstAsset, null, "SelectedIndex", new object[1] { 0 }, null, null, false, true);
			}
			frameIndex = 0;
			_ins.blt(_ins.nowFrame);
			return true;
			}
			finally
			{
				streamReader.Close();
			}
		}

		public bool load_98(string path)
		{
			if (!File.Exists(path))
			{
				return false;
			}
			StreamReader streamReader = new StreamReader(path);
			try
			{
			int version = Conversions.ToInteger(streamReader.ReadLine());
			canvasW = Conversions.ToInteger(streamReader.ReadLine());
			canvasH = Conversions.ToInteger(streamReader.ReadLine());
			guidX = Conversions.ToInteger(streamReader.ReadLine());
			guidY = Conversions.ToInteger(streamReader.ReadLine());
			changeSize(ref canvasW, ref canvasH);
			isBakedFK = Conversions.ToBoolean(streamReader.ReadLine());
			if (isBakedFK)
			{
				NewLateBinding.LateCall(frmAsset.Ins, null, "LockEdit", new object[0], null, null, null, true);
			}
			isOutline = Conversions.ToBoolean(streamReader.ReadLine());
			p.輪郭線ToolStripMenuItem.Checked = isOutline;
			outlineWidth = Conversions.ToDouble(streamReader.ReadLine());
			checked
			{
				int ghostIndex = 0;
				do
				{
					Ghost[ghostIndex].isEnabled = Conversions.ToBoolean(streamReader.ReadLine());
					Ghost[ghostIndex].LifeTime = Conversions.ToInteger(streamReader.ReadLine());
					Ghost[ghostIndex].nodeA = Conversions.ToInteger(streamReader.ReadLine());
					Ghost[ghostIndex].nodeB = Conversions.ToInteger(streamReader.ReadLine());
					Ghost[ghostIndex].A = Conversions.ToByte(streamReader.ReadLine());
					Ghost[ghostIndex].R = Conversions.ToByte(streamReader.ReadLine());
					Ghost[ghostIndex].G = Conversions.ToByte(streamReader.ReadLine());
					Ghost[ghostIndex].B = Conversions.ToByte(streamReader.ReadLine());
					ghostIndex++;
				}
				while (ghostIndex <= GHOST_COUNT_old - 1);
			}
			checked
			{
				int enabledIndex = 0;
				do
				{
					if (Ghost[enabledIndex].isEnabled)
					{
						p.軌跡ToolStripMenuItem.Checked = true;
						break;
					}
					enabledIndex++;
				}
				while (enabledIndex <= GHOST_COUNT_old - 1);
			}
			object assetData = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
			object[] loadArgs = new object[2] { streamReader, RuntimeHelpers.GetObjectValue(frmAsset.Ins) };
			bool[] copyBack = new bool[2] { true, false };
			object loaded = NewLateBinding.LateGet(assetData, null, "load", loadArgs, null, null, copyBack);
			if (copyBack[0])
			{
				streamReader = (StreamReader)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(loadArgs[0]), typeof(StreamReader));
			}
			if (Operators.ConditionalCompareObjectEqual(loaded, false, false))
			{
				streamReader.Close();
				return false;
			}
			reset();
			totalSec = Conversions.ToSingle(streamReader.ReadLine());
			NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtTotalFrame", new object[0], null, null, null), null, "Text", new object[1] { totalSec.ToString() }, null, null, false, true);
			checked
			{
				int dataIndex = 0;
				do
				{
					userData[dataIndex] = new ArrayList();
					dataIndex++;
				}
				while (dataIndex <= UserDataCount - 1);
				float frame = 0f;
				float lastFrame = totalSec - 1f;
				while (frame <= lastFrame)
				{
					int column = 0;
					do
					{
						userData[column].Add(streamReader.ReadLine());
						column++;
					}
					while (column <= UserDataCount - 1);
					frame += 1f;
				}
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData1", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[0][0]) }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData2", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[1][0]) }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData3", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[2][0]) }, null, null, false, true);
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtUserData4", new object[0], null, null, null), null, "Text", new object[1] { RuntimeHelpers.GetObjectValue(userData[3][0]) }, null, null, false, true);
				while (streamReader.Peek() > -1)
				{
					int pauseIndex = Conversions.ToInteger(streamReader.ReadLine());
					int lastAsset = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
					for (int i = 0; i <= lastAsset; i++)
					{
						((PauseClass)pauses[pauseIndex]).set_X(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Y(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_xScale(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_yScale(i, Conversions.ToDouble(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Angle(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Depth(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Left(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Top(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Right(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Bottom(i, Conversions.ToInteger(streamReader.ReadLine()));
						int alpha = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).set_Red(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Green(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).set_Blue(i, Conversions.ToInteger(streamReader.ReadLine()));
						((PauseClass)pauses[pauseIndex]).rX[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).rY[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex]).rAngle[i] = Conversions.ToInteger(streamReader.ReadLine());
						((PauseClass)pauses[pauseIndex])[0] = true;
					}
				}
			}
			streamReader.Close();
			NewLateBinding.LateCall(frmAsset.Ins, null, "refreshAssetList", new object[0], null, null, null, true);
			if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "Items", new object[0], null, null, null), null, "Count", new object[0], null, null, null), 0, false))
			{
				NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[1] { 0 }, null, null, false, true);
			}
			frameIndex = 0;
			_ins.blt(_ins.nowFrame);
			return true;
			}
			finally
			{
				streamReader.Close();
			}
		}
	}
}
