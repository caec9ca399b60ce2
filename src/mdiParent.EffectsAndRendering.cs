using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Xprite
{
	public partial class mdiParent : Form
	{
		private void btnIsParent_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				this.btnIsParent.Checked = false;
			}
			else
			{
				if (this.btnIsParent.Checked)
				{
					NewLateBinding.LateSetComplex(MainClass.Ins, null, "isFK", new object[] { true }, null, null, false, true);
				}
				else
				{
					NewLateBinding.LateSetComplex(MainClass.Ins, null, "isFK", new object[] { false }, null, null, false, true);
				}
				this.親子関係を反映するToolStripMenuItem.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isFK", new object[0], null, null, null));
			}
		}

		private void ハンドルUIを表示ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				return;
			}
			NewLateBinding.LateSetComplex(MainClass.Ins, null, "isHandle", new object[] { this.ハンドルUIを表示ToolStripMenuItem.Checked }, null, null, false, true);
			this.btnUIhandle.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isHandle", new object[0], null, null, null));
			object bltTarget = MainClass.Ins;
			object frameOwner = MainClass.Ins;
			object[] bltArgs = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null)) };
			bool[] bltCopyBack = new bool[] { true };
			NewLateBinding.LateCall(bltTarget, null, "blt", bltArgs, null, null, bltCopyBack, true);
			if (bltCopyBack[0])
			{
				NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(bltArgs[0]) }, null, null, true, true);
			}
		}

		private void 輪郭線ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				return;
			}
			dlgOutline dlgOutline = new dlgOutline(Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isOutline", new object[0], null, null, null)), Conversions.ToDouble(NewLateBinding.LateGet(MainClass.Ins, null, "outlineWidth", new object[0], null, null, null)));
			if (dlgOutline.ShowDialog() == DialogResult.OK)
			{
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "isOutline", new object[] { dlgOutline.chkEnable.Checked }, null, null, false, true);
				this.輪郭線ToolStripMenuItem.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isOutline", new object[0], null, null, null));
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "outlineWidth", new object[] { Convert.ToDouble(dlgOutline.txtWidth.Text) }, null, null, false, true);
				object bltTarget = MainClass.Ins;
				object frameOwner = MainClass.Ins;
				object[] bltArgs = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null)) };
				bool[] bltCopyBack = new bool[] { true };
				NewLateBinding.LateCall(bltTarget, null, "blt", bltArgs, null, null, bltCopyBack, true);
				if (bltCopyBack[0])
				{
					NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(bltArgs[0]) }, null, null, true, true);
				}
			}
		}

		private void 描画補間モード設定ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				return;
			}
			dlgInterpolateSetting dlgInterpolateSetting = new dlgInterpolateSetting(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[0], null, null, null), null, "getInterpolateMode", new object[0], null, null, null)));
			if (dlgInterpolateSetting.ShowDialog() == DialogResult.OK)
			{
				object graphics = NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[0], null, null, null);
				ComboBox modeBox = dlgInterpolateSetting.cmbMode;
				object[] modeArgs = new object[] { modeBox.SelectedIndex };
				bool[] modeCopyBack = new bool[] { true };
				NewLateBinding.LateCall(graphics, null, "setInterpolateMode", modeArgs, null, null, modeCopyBack, true);
				if (modeCopyBack[0])
				{
					modeBox.SelectedIndex = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(modeArgs[0]), typeof(int));
				}
				object bltTarget = MainClass.Ins;
				object frameOwner = MainClass.Ins;
				object[] bltArgs = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null)) };
				bool[] bltCopyBack = new bool[] { true };
				NewLateBinding.LateCall(bltTarget, null, "blt", bltArgs, null, null, bltCopyBack, true);
				if (bltCopyBack[0])
				{
					NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(bltArgs[0]) }, null, null, true, true);
				}
			}
		}

		private void 軌跡ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				return;
			}
			mdiParent owner = this;
			dlgGhost dlgGhost = new dlgGhost(ref owner);
			dlgGhost.ShowDialog();
			dlgGhost.Dispose();
			this.軌跡ToolStripMenuItem.Checked = false;
			int lastGhost = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", new object[0], null, null, null), null, "Length", new object[0], null, null, null), 1));
			for (int i = 0; i <= lastGhost; i++)
			{
				object[] ghostArgs = new object[] { i };
				bool[] ghostCopyBack = new bool[] { true };
				object ghost = NewLateBinding.LateGet(MainClass.Ins, null, "Ghost", ghostArgs, null, null, ghostCopyBack);
				if (ghostCopyBack[0])
				{
					i = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(ghostArgs[0]), typeof(int));
				}
				if (Conversions.ToBoolean(NewLateBinding.LateGet(ghost, null, "isEnabled", new object[0], null, null, null)))
				{
					this.軌跡ToolStripMenuItem.Checked = true;
					break;
				}
			}
			((MainClass)MainClass.Ins).blt(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)));
		}

		private void cmbZoom_Click(object sender, EventArgs e)
		{
		}

		private void 遅延オフセット設定ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				return;
			}
			if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null), 0, false))
			{
				Interaction.MsgBox("この操作は、1フレーム目でのみ実行できます。", MsgBoxStyle.OkOnly, "Xprite - 親子オフセットを全フレームに適用");
			}
			else if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null), 0, false))
			{
				Interaction.MsgBox("選択されたノードに親が設定されていません。", MsgBoxStyle.OkOnly, "Xprite - 親子オフセットを全フレームに適用");
			}
			else
			{
				int lastIndex = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null), 1));
				int parentIndex = 0;
				for (int i = 0; i <= lastIndex; i++)
				{
					parentIndex = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null), 1), i));
					if (this.a.getAssetDepth(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null))) > this.a.getAssetDepth(parentIndex))
					{
						break;
					}
					if (this.a.getAssetDepth(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null))) < this.a.getAssetDepth(parentIndex))
					{
						parentIndex = -1;
						break;
					}
					if (i == lastIndex)
					{
						parentIndex = -1;
					}
				}
				if (parentIndex == -1)
				{
					Interaction.MsgBox("選択されたノードに親が設定されていません。", MsgBoxStyle.OkOnly, "Xprite - 親子オフセットを全フレームに適用");
				}
				else if (Interaction.MsgBox(this.a.getAssetName(Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null))) + "に設定されたポーズデータが上書きされます。\r\nこの操作はやり直しできません。\r\nよろしいですか？", MsgBoxStyle.YesNo, "Xprite - 親子オフセットを全フレームに適用") == MsgBoxResult.Yes)
				{
					object callTarget = MainClass.Ins;
					object assetForm = frmAsset.Ins;
					object[] childArgs = new object[2];
					childArgs[0] = parentIndex;
					childArgs[1] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(assetForm, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null));
					bool[] childCopyBack = new bool[] { true, true };
					NewLateBinding.LateCall(callTarget, null, "deferredChild", childArgs, null, null, childCopyBack, true);
					if (childCopyBack[0])
					{
						parentIndex = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(childArgs[0]), typeof(int));
					}
					if (childCopyBack[1])
					{
						object assetList = NewLateBinding.LateGet(assetForm, null, "lstAsset", new object[0], null, null, null);
						NewLateBinding.LateSetComplex(assetList, null, "SelectedIndex", new object[] { RuntimeHelpers.GetObjectValue(childArgs[1]) }, null, null, true, true);
					}
					this.lblStatus.Text = "親子オフセットを全フレームに適用しました";
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public mdiParent()
		{
			base.FormClosing += new FormClosingEventHandler(this.mdiParent_FormClosing);
			base.Load += new EventHandler(this.mdiParent_Load);
			this.adClose_in = false;
			this.closeFlag = false;
			this.currentVer = MY_VERSION;
			this.tickCount = 0;
			this.lastW = 320;
			this.lastH = 240;
			this.isCatch = false;
			this.myPath = "";
			this.cd = My.MyProject.Application.Info.DirectoryPath;
			this.InitializeComponent();
		}

		private void btnRendering_Click(object sender, EventArgs e)
		{
			if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
			{
				return;
			}
			this.lblStatus.Text = "レンダリング中";
			Application.DoEvents();
			int fps = 30;
			if (this.cmdFPS.SelectedIndex == 1)
			{
				fps = 60;
			}
			new dlgRendering(fps, Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null))).Dispose();
			this.lblStatus.Text = "";
		}
	}
}
