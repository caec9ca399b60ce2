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
		try
		{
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
				if (isChecked)
				{
					((MainClass)MainClass.Ins).undo.Undo();
				}
				dlgSpriteSheet.Dispose();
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
					NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
					{
						Bitmap frameImage = (Bitmap)NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2]
						{
							frame,
							Color.FromArgb(0, 0, 0, 0)
						}, null, null, new bool[2] { true, false });
						object[] drawArguments = new object[3]
						{
							frameImage,
							Operators.MultiplyObject(frame, NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)),
							0
						};
						bool[] copyBack = new bool[3] { true, false, false };
						NewLateBinding.LateCall(graphics, null, "DrawImage", drawArguments, null, null, copyBack, true);
						frameImage.Dispose();
					}
					graphics.Dispose();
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
					NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
					{
						Bitmap frameImage = (Bitmap)NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2]
						{
							frame,
							Color.FromArgb(0, 0, 0, 0)
						}, null, null, new bool[2] { true, false });
						object[] drawArguments = new object[3]
						{
							frameImage,
							0,
							Operators.MultiplyObject(frame, NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null))
						};
						bool[] copyBack = new bool[3] { true, false, false };
						NewLateBinding.LateCall(graphics, null, "DrawImage", drawArguments, null, null, copyBack, true);
						frameImage.Dispose();
					}
					graphics.Dispose();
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
						sheetHeight = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null)) * ((Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))) + candidate - 1) / candidate));
						gap = Math.Abs(checked(sheetWidth - sheetHeight));
						if (gap < smallestGap)
						{
							smallestGap = gap;
							columns = candidate;
						}
					}
					sheetWidth = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)) * columns);
					sheetHeight = checked(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null)) * ((Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))) + columns - 1) / columns));
					if (dlgSpriteSheet.chkMul4.Checked)
					{
						sheetWidth = checked(sheetWidth + (4 - sheetWidth % 4) % 4);
						sheetHeight = checked(sheetHeight + (4 - sheetHeight % 4) % 4);
					}
					image = new Bitmap(sheetWidth, sheetHeight);
					Graphics graphics = Graphics.FromImage(image);
					NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
					{
						Bitmap frameImage = (Bitmap)NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2]
						{
							frame,
							Color.FromArgb(0, 0, 0, 0)
						}, null, null, new bool[2] { true, false });
						object[] drawArguments = new object[3]
						{
							frameImage,
							Operators.MultiplyObject(frame % columns, Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null))),
							Operators.MultiplyObject(frame / columns, NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null))
						};
						bool[] copyBack = new bool[3] { true, false, false };
						NewLateBinding.LateCall(graphics, null, "DrawImage", drawArguments, null, null, copyBack, true);
						frameImage.Dispose();
					}
					graphics.Dispose();
					text = text + "horizontalCount:" + Conversions.ToString(columns) + "\r\n" + "verticalCount:" + Conversions.ToString((Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null))) + columns - 1) / columns);
					break;
				}
		}
		if (File.Exists(fileName))
		{
			Microsoft.VisualBasic.FileSystem.Kill(fileName);
		}
		image.Save(fileName);
		if (dlgSpriteSheet.chkDesc.Checked)
		{
			fileName = Strings.Mid(fileName, 1, checked(Strings.Len(fileName) - 4)) + ".txt";
			if (File.Exists(fileName))
			{
				Microsoft.VisualBasic.FileSystem.Kill(fileName);
			}
			streamWriter = new StreamWriter(fileName);
			streamWriter.Write(text);
			streamWriter.Close();
		}
		image.Dispose();
		dlgSpriteSheet.Dispose();
		if (isChecked)
		{
			((MainClass)MainClass.Ins).undo.Undo();
		}
		}
		finally
		{
			Enabled = true;
		}
		lblStatus.Text = "エクスポートしました";
	}

	private void やり直すToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
		{
			NewLateBinding.LateCall(MainClass.Ins, null, "SubmitRedo", new object[0], null, null, null, true);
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
		if (openFileDialog.ShowDialog() != DialogResult.OK || Operators.CompareString(openFileDialog.FileName, null, false) == 0)
		{
			openFileDialog.Dispose();
			return;
		}
		string basePath = Strings.Mid(openFileDialog.FileName, 1, checked(Strings.InStrRev(openFileDialog.FileName, ".") - 1));
		if (Operators.CompareString(Strings.Right(basePath, 1), "0", false) != 0)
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
				if (Operators.ConditionalCompareObjectGreater(index + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text), Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1), false))
				{
					break;
				}
				((MainClass)MainClass.Ins).showUnit_simple(firstAsset + imageIndex % imageCount, index + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text));
				((MainClass)MainClass.Ins).get_pauseData(index + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text))[dlgImportAnim.cmbGroup.SelectedIndex] = true;
				if (Convert.ToInt16(dlgImportAnim.txtWait.Text) > 0)
				{
					int lastWait = Convert.ToInt16(dlgImportAnim.txtWait.Text);
					for (int wait = 1; wait <= lastWait; wait++)
					{
						if (index + wait + Convert.ToInt16(dlgImportAnim.txtStartFrame.Text) > lastFrame)
						{
							break;
						}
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
			((MainClass)MainClass.Ins).isChildPriority = 描画順設定に親子関係を反映するToolStripMenuItem.Checked;
		}
	}

	private void ガイドを表示ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
	{
		if (IsNotInitialized())
		{
			return;
		}
		NewLateBinding.LateSetComplex(MainClass.Ins, null, "isGuid", new object[1] { ガイドを表示ToolStripMenuItem.Checked }, null, null, false, true);
		RedrawCurrentFrame();
	}

	private void キーフレームを表示ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
	{
		if (IsNotInitialized())
		{
			return;
		}
		NewLateBinding.LateSetComplex(MainClass.Ins, null, "isKeyFrame", new object[1] { キーフレームを表示ToolStripMenuItem.Checked }, null, null, false, true);
		RedrawCurrentFrame();
	}

	private void btnSquare_Click(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null))))
		{
			btnSquare.Checked = false;
			return;
		}
		if (btnSquare.Checked)
		{
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isSquare", new object[1] { true }, null, null, false, true);
		}
		else
		{
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isSquare", new object[1] { false }, null, null, false, true);
		}
		ノード矩形を表示ToolStripMenuItem.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isSquare", new object[0], null, null, null));
		RedrawCurrentFrame();
	}

	private void cmdFPS_SelectedIndexChanged(object sender, EventArgs e)
	{
		int interval = 33;
		if (cmdFPS.SelectedIndex == 1)
		{
			interval = 16;
		}
		tmrPlay.Interval = interval;
	}

	private void cmdFPS_Click(object sender, EventArgs e)
	{
	}

	private void 元に戻すToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
		{
			NewLateBinding.LateCall(MainClass.Ins, null, "SubmitUndo", new object[0], null, null, null, true);
		}
	}

	private void 色設定ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		ColorDialog colorDialog = new ColorDialog();
		colorDialog.Color = (Color)NewLateBinding.LateGet(MainClass.Ins, null, "bgColor", new object[0], null, null, null);
		lblStatus.Text = "背景色を選択してください";
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "bgColor", new object[1] { colorDialog.Color }, null, null, false, true);
		}
		colorDialog.Dispose();
		colorDialog = new ColorDialog();
		colorDialog.Color = (Color)NewLateBinding.LateGet(MainClass.Ins, null, "guidColor", new object[0], null, null, null);
		lblStatus.Text = "ガイド色を選択してください";
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "guidColor", new object[1] { colorDialog.Color }, null, null, false, true);
		}
		colorDialog.Dispose();
		lblStatus.Text = "";
		saveSetting();
		if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
		{
			RedrawCurrentFrame();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
	private void GIFエクスポートToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null))))
		{
			return;
		}
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.CheckPathExists = true;
		saveFileDialog.Filter = "GIF|*.gif";
		saveFileDialog.InitialDirectory = cd;
		saveFileDialog.Title = "Xprite - GIFエクスポート";
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			saveFileDialog.Dispose();
			return;
		}
		string fileName = saveFileDialog.FileName;
		saveFileDialog.Dispose();
		lblStatus.Text = "エクスポート中 " + myPath;
		dlgGeneralExportSetting dlgGeneralExportSetting = new dlgGeneralExportSetting();
		if (dlgGeneralExportSetting.ShowDialog() != DialogResult.OK)
		{
			dlgGeneralExportSetting.Dispose();
			lblStatus.Text = "";
			return;
		}
		bool isChecked = dlgGeneralExportSetting.chkTrim.Checked;
		if (isChecked)
		{
			TrimmingOperation();
		}
		dlgGeneralExportSetting.Dispose();
		NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
		Enabled = false;
		try
		{
		object bgColor = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "bgColor", new object[0], null, null, null));
		int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
		Bitmap[] frames = new Bitmap[checked(lastFrame + 1)];
		for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
		{
			frames[frame] = new Bitmap((Bitmap)NewLateBinding.LateGet(MainClass.Ins, null, "exportBlt", new object[2] { frame, bgColor }, null, null, new bool[2] { true, false }));
			lblStatus.Text = "エクスポート中 " + Conversions.ToString(frame) + "/" + Conversions.ToString(lastFrame);
			MyProject.Application.DoEvents();
		}
		ushort delayTime = 3;
		if (cmdFPS.SelectedIndex == 1)
		{
			delayTime = 2;
		}
		((MainClass)MainClass.Ins).SaveAnimatedGif(fileName, frames, delayTime, 0);
		for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
		{
			frames[frame].Dispose();
		}
		}
		finally
		{
			Enabled = true;
		}
		if (isChecked)
		{
			((MainClass)MainClass.Ins).undo.Undo();
		}
		lblStatus.Text = "エクスポートしました";
	}

	private void WOLFRPGエディター向けエクスポートToolStripMenuItem_Click(object sender, EventArgs e)
	{
		export_WolfRPG();
	}

	private void 吉里吉里KAG向けエクスポートToolStripMenuItem_Click(object sender, EventArgs e)
	{
		export_WolfRPG();
	}

	private void HTMLヘルプを表示ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Process.Start(MyProject.Application.Info.DirectoryPath + "\\help\\index.html");
	}

	private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Interaction.MsgBox("Xprite Ver." + (MY_VERSION / 100.0).ToString("0.00"), MsgBoxStyle.OkOnly, "バージョン情報");
	}

	private void tmrDownload_Tick(object sender, EventArgs e)
	{
		string adFile = MyProject.Application.Info.DirectoryPath + "\\ad";
		tickCount = checked(tickCount + 1);
		if (tickCount == 1)
		{
			if (currentVer > MY_VERSION)
			{
				Notification.Visible = true;
			}
			if (Operators.CompareString(adIMG, "", false) == 0)
			{
				tmrDownload.Enabled = false;
				return;
			}
			string url = adIMG;
			w.downloadFile(ref url, ref adFile);
			return;
		}
		string downloadStat = w.downloadStat;
		if (Operators.CompareString(downloadStat, "completed", false) == 0)
		{
			tmrDownload.Enabled = false;
			try
			{
				ToolStripStatusLabel3.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(adFile)));
				adArea.Visible = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		else if (Strings.InStr(downloadStat, "stop", CompareMethod.Binary) == 1 || tickCount > 60)
		{
			tmrDownload.Enabled = false;
		}
	}

	private void ToolStripStatusLabel2_Click(object sender, EventArgs e)
	{
		Process.Start(versionPath);
	}

	private void ToolStripStatusLabel2_MouseEnter(object sender, EventArgs e)
	{
		Notification.Cursor = Cursors.Hand;
		ToolStripStatusLabel2.Font = new Font(ToolStripStatusLabel2.Font, FontStyle.Underline);
	}

	private void ToolStripStatusLabel2_MouseLeave(object sender, EventArgs e)
	{
		Notification.Cursor = Cursors.Default;
		ToolStripStatusLabel2.Font = new Font(ToolStripStatusLabel2.Font, FontStyle.Regular);
	}

	private void ToolStripStatusLabel4_MouseEnter(object sender, EventArgs e)
	{
		adClose_in = true;
	}

	private void ToolStripStatusLabel4_MouseLeave(object sender, EventArgs e)
	{
		adClose_in = false;
	}

	private void adArea_Click(object sender, EventArgs e)
	{
		if (adClose_in)
		{
			adArea.Visible = false;
		}
		else
		{
			Process.Start(adPath);
		}
	}
}
