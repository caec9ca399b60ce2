using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class mdiParent : System.Windows.Forms.Form
	{
		private static bool IsNotInitialized()
		{
			return Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)));
		}

		private static void RedrawCurrentFrame()
		{
			object frameOwner = MainClass.Ins;
			object[] args = new object[1];
			args[0] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null));
			bool[] copyBack = new bool[] { true };
			NewLateBinding.LateCall(MainClass.Ins, null, "blt", args, null, null, copyBack, true);
			if (copyBack[0])
			{
				NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
		}

		private void 常に補間フレームを表示ToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isInterpolate", new object[] { 常に補間フレームを表示ToolStripMenuItem.Checked }, null, null, false, true);
			if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)))
			{
				NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
			}
			RedrawCurrentFrame();
		}

		private void 選択ノード以外を半透明で表示ToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isAlpha", new object[] { 選択ノード以外を半透明で表示ToolStripMenuItem.Checked }, null, null, false, true);
			RedrawCurrentFrame();
		}

		private void ハンドルUIを表示ToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void ノード矩形を表示ToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isSquare", new object[] { ノード矩形を表示ToolStripMenuItem.Checked }, null, null, false, true);
			btnSquare.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isSquare", new object[0], null, null, null));
			RedrawCurrentFrame();
		}

		private void オンラインコミュニティへToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://sprite-studio.example/xpr/forum.html");
		}

		private void ホームページへToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://sprite-studio.example/");
		}

		private void リグを表示ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isRig", new object[] { リグを表示ToolStripMenuItem.Checked }, null, null, false, true);
			RedrawCurrentFrame();
		}

		private void ノードの一括拡大ToolStripMenuItem1_Click_1(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			dlgAllScale dlgAllScale1 = new dlgAllScale();
			if ((dlgAllScale1.ShowDialog() == System.Windows.Forms.DialogResult.OK) && Versioned.IsNumeric(dlgAllScale1.TextBox1.Text))
			{
				object undo = NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null);
				object frameOwner = MainClass.Ins;
				CheckBox allFrames = dlgAllScale1.CheckBox1;
				object[] args = new object[3];
				args[0] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null));
				args[1] = allFrames.Checked;
				args[2] = Convert.ToSingle(dlgAllScale1.TextBox1.Text);
				bool[] copyBack = new bool[] { true, true, false };
				NewLateBinding.LateCall(undo, null, "doOmniScale", args, null, null, copyBack, true);
				if (copyBack[0])
				{
					NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
				}
				if (copyBack[1])
				{
					allFrames.Checked = (bool)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(bool));
				}
				if (dlgAllScale1.CheckBox1.Checked)
				{
					int lastFrame = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), 1));
					for (int frame = 0; frame <= lastFrame; frame = checked(frame + 1))
					{
						object[] scaleArgs = new object[2];
						scaleArgs[0] = Convert.ToDouble(dlgAllScale1.TextBox1.Text) / 100d;
						scaleArgs[1] = frame;
						bool[] scaleCopyBack = new bool[] { false, true };
						NewLateBinding.LateCall(MainClass.Ins, null, "omniScale", scaleArgs, null, null, scaleCopyBack, true);
						if (scaleCopyBack[1])
						{
							frame = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(scaleArgs[1]), typeof(int));
						}
					}
				}
				else
				{
					object[] scaleArgs = new object[2];
					scaleArgs[0] = Convert.ToDouble(dlgAllScale1.TextBox1.Text) / 100d;
					frameOwner = MainClass.Ins;
					scaleArgs[1] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null));
					bool[] scaleCopyBack = new bool[] { false, true };
					NewLateBinding.LateCall(MainClass.Ins, null, "omniScale", scaleArgs, null, null, scaleCopyBack, true);
					if (scaleCopyBack[1])
					{
						NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(scaleArgs[1]) }, null, null, true, true);
					}
				}
				lblStatus.Text = "ノードを一括拡大縮小 " + dlgAllScale1.TextBox1.Text + "%";
			}
			dlgAllScale1.Dispose();
		}

		private void OmniFrame_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			dlgFrameScale dlgFrameScale1 = new dlgFrameScale(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null)));
			if ((dlgFrameScale1.ShowDialog() == System.Windows.Forms.DialogResult.OK) && Versioned.IsNumeric(dlgFrameScale1.txtNewFrame.Text))
			{
				object totalOwner = MainClass.Ins;
				object[] args = new object[2];
				args[0] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(totalOwner, null, "totalSec", new object[0], null, null, null));
				args[1] = Convert.ToInt32(dlgFrameScale1.txtNewFrame.Text);
				bool[] copyBack = new bool[] { true, false };
				NewLateBinding.LateCall(MainClass.Ins, null, "scaleFrame", args, null, null, copyBack, true);
				if (copyBack[0])
				{
					NewLateBinding.LateSetComplex(totalOwner, null, "totalSec", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
				}
			}
			dlgFrameScale1.Dispose();
		}

		private void Trimming_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			if ((Interaction.MsgBox("キャンバスサイズをアニメーション最大矩形で再設定しますか？", (Microsoft.VisualBasic.MsgBoxStyle.YesNo), "Xprite - トリミング") != Microsoft.VisualBasic.MsgBoxResult.Yes))
			{
				return;
			}
			TrimmingOperation();
		}

		private void TrimmingOperation()
		{
			int minX = 0;
			int minY = 0;
			int maxX = 0;
			int maxY = 0;
			object[] bounds = new object[] { minX, minY, maxX, maxY };
			bool[] boundsCopyBack = new bool[] { true, true, true, true };
			NewLateBinding.LateCall(MainClass.Ins, null, "getAnimationBB", bounds, null, null, boundsCopyBack, true);
			if (boundsCopyBack[0])
			{
				minX = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(bounds[0]), typeof(int));
			}
			if (boundsCopyBack[1])
			{
				minY = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(bounds[1]), typeof(int));
			}
			if (boundsCopyBack[2])
			{
				maxX = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(bounds[2]), typeof(int));
			}
			if (boundsCopyBack[3])
			{
				maxY = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(bounds[3]), typeof(int));
			}

			object undo = NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null);
			object widthOwner = MainClass.Ins;
			object heightOwner = MainClass.Ins;
			object[] trimArgs = new object[4];
			trimArgs[0] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(widthOwner, null, "canvasW", new object[0], null, null, null));
			trimArgs[1] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(heightOwner, null, "canvasH", new object[0], null, null, null));
			trimArgs[2] = minX;
			trimArgs[3] = minY;
			bool[] trimCopyBack = new bool[] { true, true, true, true };
			NewLateBinding.LateCall(undo, null, "dotrimming", trimArgs, null, null, trimCopyBack, true);
			if (trimCopyBack[0])
			{
				NewLateBinding.LateSetComplex(widthOwner, null, "canvasW", new object[] { RuntimeHelpers.GetObjectValue(trimArgs[0]) }, null, null, true, true);
			}
			if (trimCopyBack[1])
			{
				NewLateBinding.LateSetComplex(heightOwner, null, "canvasH", new object[] { RuntimeHelpers.GetObjectValue(trimArgs[1]) }, null, null, true, true);
			}
			if (trimCopyBack[2])
			{
				minX = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(trimArgs[2]), typeof(int));
			}
			if (trimCopyBack[3])
			{
				minY = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(trimArgs[3]), typeof(int));
			}

			NewLateBinding.LateCall(MainClass.Ins, null, "translateAll", new object[] { checked(minX * -1), checked(minY * -1) }, null, null, null, true);
			NewLateBinding.LateCall(MainClass.Ins, null, "changeSize", new object[] { checked(maxX - minX), checked(maxY - minY) }, null, null, null, true);
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "canvasW", new object[] { checked(maxX - minX) }, null, null, false, true);
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "canvasH", new object[] { checked(maxY - minY) }, null, null, false, true);
			RedrawCurrentFrame();
		}

		private void bakeFK_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			if ((Interaction.MsgBox("現在のノードリストをFKとしてベイクしますか？", (Microsoft.VisualBasic.MsgBoxStyle.YesNo), "Xprite - FKをベイク") == Microsoft.VisualBasic.MsgBoxResult.Yes) && (Interaction.MsgBox("以後、ノードリストの操作ができなくなります。よろしいですか？", (Microsoft.VisualBasic.MsgBoxStyle.YesNo), "Xprite - FKをベイク") == Microsoft.VisualBasic.MsgBoxResult.Yes))
			{
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "isBakedFK", new object[] { true }, null, null, false, true);
				NewLateBinding.LateCall(frmAsset.Ins, null, "LockEdit", new object[0], null, null, null, true);
				lblStatus.Text = "FKをベイクしました";
			}
		}

		private void FK補間を行うToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isBakedFK", new object[0], null, null, null))))
			{
				Interaction.MsgBox("FK補間を行う前に、FKをベイクする必要があります。", (Microsoft.VisualBasic.MsgBoxStyle.OkOnly), "Xprite - FK補間を行う");
				FK補間を行うToolStripMenuItem.Checked = false;
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isRelative", new object[] { FK補間を行うToolStripMenuItem.Checked }, null, null, false, true);
			RedrawCurrentFrame();
		}

		private void アセットマッパーToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			object assetForm = frmAsset.Ins;
			AssetClass asset = (AssetClass)NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null);
			dlgAssetMapper dlgAssetMapper1 = new dlgAssetMapper(ref asset);
			NewLateBinding.LateSetComplex(assetForm, null, "a", new object[] { asset }, null, null, true, true);
			if (dlgAssetMapper1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				RedrawCurrentFrame();
			}
			dlgAssetMapper1.Dispose();
		}

		private void 親子関係を反映するToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (IsNotInitialized())
			{
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isFK", new object[] { 親子関係を反映するToolStripMenuItem.Checked }, null, null, false, true);
			btnIsParent.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isFK", new object[0], null, null, null));
		}
	}
}
