using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xprite.My;
using Xprite.My.Resources;

namespace Xprite;

public partial class mdiParent : Form
{

	private void XMLエクスポート上級者向けToolStripMenuItem_Click(object sender, EventArgs e)
	{
		export_XML();
	}

	private void スプライトシートエクスポートToolStripMenuItem_Click(object sender, EventArgs e)
	{
		export_SpriteSheet();
	}

	[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
	private void export_SpriteSheet()
	{
		if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
		{
			return;
		}
		dlgSpriteSheet dlgSpriteSheet = new dlgSpriteSheet();
		if (dlgSpriteSheet.ShowDialog() != DialogResult.OK)
		{
			dlgSpriteSheet.Dispose();
			return;
		}
		bool isChecked = dlgSpriteSheet.chkTrim.Checked;
		if (isChecked)
		{
			TrimmingOperation();
		}
		string fileName;
		StreamWriter streamWriter;
		SaveFileDialog saveFileDialog;
		Bitmap image;
		string text;
		checked
		{
			saveFileDialog = new SaveFileDialog();
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.Filter = "PNGファイル|*.png";
			saveFileDialog.InitialDirectory = MyProject.Application.Info.DirectoryPath;
			saveFileDialog.Title = "Xprite - スプライトシート出力";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = saveFileDialog.FileName;
				Enabled = false;
				lblStatus.Text = "エクスポート中";
				MyProject.Application.DoEvents();
			}
			else
			{
				saveFileDialog.Dispose();
				return;
			}
			saveFileDialog.Dispose();
			image = null;
			text = "width:" + Conversions.ToString(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null))) + "\r\nheight:" + Conversions.ToString(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null))) + "\r\n";
		}
		switch (dlgSpriteSheet.cmbType.SelectedIndex)
		{
			case 0:
				{
					int sheetWidth = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)) * Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))));
					int sheetHeight = Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null));
					if (dlgSpriteSheet.chkMul4.Checked)
					{
						sheetWidth = checked(sheetWidth + (4 - sheetWidth % 4) % 4);
						sheetHeight = checked(sheetHeight + (4 - sheetHeight % 4) % 4);
					}
					image = new Bitmap(sheetWidth, sheetHeight);
					Graphics graphics = Graphics.FromImage(image);
					NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, IgnoreReturn: true);
					int firstFrame = 0;
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = firstFrame; frame <= lastFrame; frame = checked(frame + 1))
					{
						object frameObject = NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2]
						{
							frame,
							Color.FromArgb(0, 0, 0, 0)
						}, null, null, new bool[2] { true, false });
						Bitmap frameImage = (Bitmap)frameObject;
						object[] drawArguments = new object[3]
						{
							frameImage,
							Operators.MultiplyObject(frame, NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)),
							0
						};
						bool[] copyBack = new bool[3] { true, false, false };
						NewLateBinding.LateCall(graphics, null, "DrawImage", drawArguments, null, null, copyBack, IgnoreReturn: true);
						frameImage.Dispose();
					}
					text = Conversions.ToString(Operators.ConcatenateObject(text, Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("horizontalCount:", NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null)), "\r\n"), "verticalCount:"), 1)));
					break;
				}
			case 1:
				{
					int sheetWidth = Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null));
					int sheetHeight = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null)) * Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))));
					if (dlgSpriteSheet.chkMul4.Checked)
					{
						sheetWidth = checked(sheetWidth + (4 - sheetWidth % 4) % 4);
						sheetHeight = checked(sheetHeight + (4 - sheetHeight % 4) % 4);
					}
					image = new Bitmap(sheetWidth, sheetHeight);
					Graphics graphics = Graphics.FromImage(image);
					NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, IgnoreReturn: true);
					int firstFrame = 0;
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = firstFrame; frame <= lastFrame; frame = checked(frame + 1))
					{
						object frameObject = NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2]
						{
							frame,
							Color.FromArgb(0, 0, 0, 0)
						}, null, null, new bool[2] { true, false });
						Bitmap frameImage = (Bitmap)frameObject;
						object[] drawArguments = new object[3]
						{
							frameImage,
							0,
							Operators.MultiplyObject(frame, NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null))
						};
						bool[] copyBack = new bool[3] { true, false, false };
						NewLateBinding.LateCall(graphics, null, "DrawImage", drawArguments, null, null, copyBack, IgnoreReturn: true);
						frameImage.Dispose();
					}
					text = Conversions.ToString(Operators.ConcatenateObject(text, Operators.ConcatenateObject("horizontalCount:" + Conversions.ToString(1) + "\r\n" + "verticalCount:", NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))));
					break;
				}
			case 2:
				{
					int smallestGap = 65535;
					int columns = 1;
					int sheetWidth;
					int sheetHeight;
					int gap;
					double maxColumns = Conversions.ToDouble(Operators.DivideObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 2));
					for (int candidate = 1; candidate <= maxColumns; candidate = checked(candidate + 1))
					{
						sheetWidth = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)) * candidate);
						sheetHeight = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null)) * (Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))) / candidate));
						gap = Math.Abs(checked(sheetWidth - sheetHeight));
						if (gap < smallestGap)
						{
							smallestGap = gap;
							columns = candidate;
						}
					}
					sheetWidth = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)) * columns);
					sheetHeight = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null)) * (Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))) / columns));
					if (dlgSpriteSheet.chkMul4.Checked)
					{
						sheetWidth = checked(sheetWidth + (4 - sheetWidth % 4) % 4);
						sheetHeight = checked(sheetHeight + (4 - sheetHeight % 4) % 4);
					}
					image = new Bitmap(sheetWidth, sheetHeight);
					Graphics graphics = Graphics.FromImage(image);
					NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, IgnoreReturn: true);
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
					{
						object frameObject = NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2]
						{
							frame,
							Color.FromArgb(0, 0, 0, 0)
						}, null, null, new bool[2] { true, false });
						Bitmap frameImage = (Bitmap)frameObject;
						object[] drawArguments = new object[3]
						{
							frameImage,
							Operators.MultiplyObject(frame % columns, Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null))),
							Operators.MultiplyObject(frame / columns, NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null))
						};
						bool[] copyBack = new bool[3] { true, false, false };
						NewLateBinding.LateCall(graphics, null, "DrawImage", drawArguments, null, null, copyBack, IgnoreReturn: true);
						frameImage.Dispose();
					}
					text = text + "horizontalCount:" + Conversions.ToString(columns) + "\r\n" + "verticalCount:" + Conversions.ToString(Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))) / columns);
					break;
				}
		}
		if (File.Exists(fileName))
		{
			Microsoft.VisualBasic.FileSystem.Kill(fileName);
		}
		image.Save(fileName);
		fileName = Strings.Mid(fileName, 1, checked(Strings.Len(fileName) - 4)) + ".txt";
		if (File.Exists(fileName))
		{
			Microsoft.VisualBasic.FileSystem.Kill(fileName);
		}
		streamWriter = new StreamWriter(fileName);
		streamWriter.Write(text);
		streamWriter.Close();
		if (isChecked)
		{
			((MainClass)MainClass.Ins).undo.Undo();
		}
		Enabled = true;
		lblStatus.Text = "エクスポートしました";
	}

	private void やり直すToolStripMenuItem1_Click(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
		{
			NewLateBinding.LateCall(MainClass.Ins, null, "SubmitRedo", new object[0], null, null, null, IgnoreReturn: true);
		}
	}

	private void WOLFRPGエディター用コモンを入手無料ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Process.Start("http://common-download.example/201207/article_4.html");
	}

	private void 吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Process.Start("http://plugin-download.example/");
	}

	private void 連番画像をインポートToolStripMenuItem_Click(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = "PNGファイル|*.png|BMPファイル|*.bmp";
		openFileDialog.Title = "Xprite - 連番画像をインポート";
		if (openFileDialog.ShowDialog() != DialogResult.OK || Operators.CompareString(openFileDialog.FileName, null, TextCompare: false) == 0)
		{
			openFileDialog.Dispose();
			return;
		}
		string basePath = Strings.Mid(openFileDialog.FileName, 1, checked(Strings.InStrRev(openFileDialog.FileName, ".") - 1));
		if (Operators.CompareString(Strings.Right(basePath, 1), "0", TextCompare: false) != 0)
		{
			Interaction.MsgBox("基準画像は、末尾に「0」が必要です。", MsgBoxStyle.OkOnly, "Xprite");
			openFileDialog.Dispose();
			return;
		}
		basePath = Strings.Mid(basePath, 1, checked(Strings.Len(basePath) - 1));
		string extension = Strings.Mid(openFileDialog.FileName, checked(Strings.Len(openFileDialog.FileName) - 3));
		openFileDialog.Dispose();
		int imageCount = 0;
		while (File.Exists(basePath + Conversions.ToString(imageCount) + extension))
		{
			checked
			{
				imageCount++;
			}
		}
		if (Interaction.MsgBox(Conversions.ToString(imageCount) + "枚の連番画像が見つかりました。\r\nインポートしますか？", MsgBoxStyle.YesNo, "Xprite") != MsgBoxResult.Yes)
		{
			return;
		}
		dlgImportAnim dlgImportAnim = new dlgImportAnim();
		if (dlgImportAnim.ShowDialog() != DialogResult.OK)
		{
			dlgImportAnim.Dispose();
			return;
		}
		int firstAsset = Conversions.ToInteger(Operators.AddObject(a.AssetCount, 1));
		a.AddAsset("*System");
		int index = 0;
		do
		{
			((MainClass)MainClass.Ins).groupSelect[index] = false;
			index = checked(index + 1);
		}
		while (index <= 7);
		((MainClass)MainClass.Ins).groupSelect[dlgImportAnim.cmbGroup.SelectedIndex] = true;
		int lastImage = checked(imageCount - 1);
		index = 0;
		while (index <= lastImage)
		{
			a.AddAsset(basePath + Conversions.ToString(index) + extension);
			a.setAssetDepth(checked(firstAsset + index), 1);
			((MainClass)MainClass.Ins).changeGroup(checked(firstAsset + index), dlgImportAnim.cmbGroup.SelectedIndex);
			index = checked(index + 1);
		}
		dlgImportAnim.Dispose();
		((frmAsset)frmAsset.Ins).refreshAssetList();
		checked
		{
			int lastFrame = (int)Math.Round(((MainClass)MainClass.Ins).totalSec - 1f);
			index = 0;
			int imageIndex = 0;
			while (index <= lastFrame)
			{
				if (Operators.ConditionalCompareObjectGreater(index + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text), Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1), TextCompare: false))
				{
					break;
				}
				((MainClass)MainClass.Ins).showUnit_simple(firstAsset + imageIndex % imageCount, index + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text));
				((MainClass)MainClass.Ins).get_pauseData(index + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text))[dlgImportAnim.cmbGroup.SelectedIndex] = true;
				if (Convert.ToInt16(dlgImportAnim.txtWait.Text) > 0)
				{
					int firstWait = 1;
					int lastWait = Convert.ToInt16(dlgImportAnim.txtWait.Text);
					for (int wait = firstWait; wait <= lastWait; wait++)
					{
						((MainClass)MainClass.Ins).showUnit_simple(firstAsset + imageIndex % imageCount, index + wait + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text));
						((MainClass)MainClass.Ins).get_pauseData(index + wait + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text))[dlgImportAnim.cmbGroup.SelectedIndex] = true;
					}
					index += Convert.ToInt16(dlgImportAnim.txtWait.Text);
				}
				imageIndex++;
				index++;
			}
			index = 0;
			do
			{
				((MainClass)MainClass.Ins).groupSelect[index] = false;
				index++;
			}
			while (index <= 7);
			((MainClass)MainClass.Ins).groupSelect[0] = true;
			((frmFrame)frmFrame.Ins).refreshTimeline();
		}
	}

	private void 描画順設定に親子関係を反映するToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
		{
			((MainClass)MainClass.Ins).isChildPriority = 親子関係を反映するToolStripMenuItem.Checked;
		}
	}
}
