namespace Xprite
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class mdiParent : Form
    {
        private void NewProject()
        {
            Show();
            this.TopMost = true;
            this.TopMost = false;
            Xprite.My.MyProject.Application.DoEvents();
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)) && (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null), null, "isChanged", new object[0], null, null, null)) && (Interaction.MsgBox("現在の編集は破棄されます。\r\nよろしいですか？", MsgBoxStyle.YesNo, "Xprite") == MsgBoxResult.No)))
            {
                return;
            }
            this.myPath = "";
            this.cmbZoom.SelectedIndex = 0;
            this.loadSetting();
            dlgSize size = new dlgSize(this.lastW, this.lastH, this.lastW / 2, this.lastH / 2);
            if (size.ShowDialog() == DialogResult.OK)
            {
                int width = size.W;
                int height = size.H;
                this.lastW = width;
                this.lastH = height;
                int cx = size.cX;
                int cy = size.cY;
                NewLateBinding.LateCall(frmFrame.Ins, null, "init", new object[] { this }, null, null, null, true);
                NewLateBinding.LateSetComplex(frmFrame.Ins, null, "MdiParent", new object[] { this }, null, null, false, true);
                NewLateBinding.LateCall(frmFrame.Ins, null, "Show", new object[0], null, null, null, true);
                NewLateBinding.LateCall(frmMain.Ins, null, "init", new object[] { this }, null, null, null, true);
                NewLateBinding.LateSetComplex(frmMain.Ins, null, "MdiParent", new object[] { this }, null, null, false, true);
                NewLateBinding.LateCall(frmMain.Ins, null, "Show", new object[0], null, null, null, true);
                NewLateBinding.LateCall(frmConsole.Ins, null, "init", new object[] { this }, null, null, null, true);
                NewLateBinding.LateSetComplex(frmConsole.Ins, null, "MdiParent", new object[] { this }, null, null, false, true);
                NewLateBinding.LateCall(frmConsole.Ins, null, "Show", new object[0], null, null, null, true);
                object[] arguments = new object[] { this, width, height, cx, cy };
                bool[] copyBack = new bool[] { false, true, true, true, true };
                NewLateBinding.LateCall(MainClass.Ins, null, "init", arguments, null, null, copyBack, true);
                if (copyBack[1])
                {
                    width = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(arguments[1]));
                }
                if (copyBack[2])
                {
                    height = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(arguments[2]));
                }
                if (copyBack[3])
                {
                    cx = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(arguments[3]));
                }
                if (copyBack[4])
                {
                    cy = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(arguments[4]));
                }
                frmMain main = (frmMain) frmMain.Ins;
                graphixClass_forForm graphix = (graphixClass_forForm) NewLateBinding.LateGet(MainClass.Ins, null, "graphix", new object[0], null, null, null);
                AssetClass asset = new AssetClass(ref main, ref graphix);
                NewLateBinding.LateSetComplex(MainClass.Ins, null, "graphix", new object[] { graphix }, null, null, true, true);
                this.a = asset;
                arguments = new object[] { this.a, this };
                copyBack = new bool[] { true, false };
                NewLateBinding.LateCall(frmAsset.Ins, null, "init", arguments, null, null, copyBack, true);
                if (copyBack[0])
                {
                    this.a = (AssetClass) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof(AssetClass));
                }
                NewLateBinding.LateSetComplex(frmAsset.Ins, null, "MdiParent", new object[] { this }, null, null, false, true);
                NewLateBinding.LateCall(frmAsset.Ins, null, "Show", new object[0], null, null, null, true);
                this.fPreview = new frmPreview {
                    MdiParent = this
                };
                this.btnUIhandle.Checked = true;
                this.btnIsParent.Checked = true;
                this.ToolStripButton2.Checked = true;
                this.ToolStripButton3.Checked = true;
                this.ToolStripButton4.Checked = true;
                this.ToolStripButton5.Checked = true;
                this.EditMenu.Enabled = true;
                this.opMenu.Enabled = true;
                this.ToolsMenu.Enabled = true;
                this.effectMenu.Enabled = true;
                this.menuImportAnim.Enabled = true;
                NewLateBinding.LateSetComplex(frmMain.Ins, null, "Left", new object[] { 0 }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmAsset.Ins, null, "Left", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmMain.Ins, null, "Width", new object[0], null, null, null)) }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmConsole.Ins, null, "Left", new object[] { Operators.AddObject(NewLateBinding.LateGet(frmAsset.Ins, null, "Width", new object[0], null, null, null), NewLateBinding.LateGet(frmMain.Ins, null, "Width", new object[0], null, null, null)) }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmFrame.Ins, null, "Left", new object[] { Operators.AddObject(NewLateBinding.LateGet(frmAsset.Ins, null, "Width", new object[0], null, null, null), NewLateBinding.LateGet(frmMain.Ins, null, "Width", new object[0], null, null, null)) }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmFrame.Ins, null, "Top", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmConsole.Ins, null, "Height", new object[0], null, null, null)) }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmMain.Ins, null, "Top", new object[] { 0 }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmAsset.Ins, null, "Top", new object[] { 0 }, null, null, false, true);
                NewLateBinding.LateSetComplex(frmConsole.Ins, null, "Top", new object[] { 0 }, null, null, false, true);
                this.saveSetting();
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "txtTotalFrame", new object[0], null, null, null), null, "Enabled", new object[] { true }, null, null, false, true);
                ((frmFrame) frmFrame.Ins).refreshTimeline();
                this.txtFocusArea.Enabled = true;
                NewLateBinding.LateCall(MainClass.Ins, null, "blt", new object[] { 0 }, null, null, null, true);
                this.lblStatus.Text = "新規作成しました";
            }
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            if (!Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null))))
            {
                if (Interaction.MsgBox("全てのノードを表示しますか？\r\nこの操作はやり直しができません。", MsgBoxStyle.YesNo, "Xprite - 全てのノードを表示") == MsgBoxResult.Yes)
                {
                    NewLateBinding.LateCall(MainClass.Ins, null, "showAll", new object[0], null, null, null, true);
                }
            }
        }

        private void txtFocusArea_GotFocus(object sender, EventArgs e)
        {
            this.txtFocusArea.BackColor = Color.FromArgb(255, 255, 255, 0);
        }

        private void txtFocusArea_LostFocus(object sender, EventArgs e)
        {
            this.txtFocusArea.BackColor = Color.FromArgb(255, 128, 128, 128);
        }

        private void ToolsMenu_Click(object sender, EventArgs e)
        {
        }

        private void NewToolStripButton_Click(object sender, EventArgs e)
        {
            this.NewProject();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(frmAsset.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.ToolStripButton2.Checked = false;
            }
            else if (this.ToolStripButton2.Checked)
            {
                NewLateBinding.LateCall(frmAsset.Ins, null, "Show", new object[0], null, null, null, true);
            }
            else
            {
                NewLateBinding.LateCall(frmAsset.Ins, null, "Hide", new object[0], null, null, null, true);
            }
        }

        private void ToolStripButton3_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(frmConsole.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.ToolStripButton3.Checked = false;
            }
            else if (this.ToolStripButton3.Checked)
            {
                NewLateBinding.LateCall(frmConsole.Ins, null, "Show", new object[0], null, null, null, true);
            }
            else
            {
                NewLateBinding.LateCall(frmConsole.Ins, null, "Hide", new object[0], null, null, null, true);
            }
        }

        private void ToolStripButton4_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(frmFrame.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.ToolStripButton4.Checked = false;
            }
            else if (this.ToolStripButton4.Checked)
            {
                NewLateBinding.LateCall(frmFrame.Ins, null, "Show", new object[0], null, null, null, true);
            }
            else
            {
                NewLateBinding.LateCall(frmFrame.Ins, null, "Hide", new object[0], null, null, null, true);
            }
        }

        private void ToolStripButton5_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(frmMain.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.ToolStripButton5.Checked = false;
            }
            else if (this.ToolStripButton5.Checked)
            {
                NewLateBinding.LateCall(frmMain.Ins, null, "Show", new object[0], null, null, null, true);
            }
            else
            {
                NewLateBinding.LateCall(frmMain.Ins, null, "Hide", new object[0], null, null, null, true);
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.btnUIhandle.Checked = false;
            }
            else
            {
                if (this.btnUIhandle.Checked)
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isHandle", new object[] { true }, null, null, false, true);
                }
                else
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isHandle", new object[] { false }, null, null, false, true);
                }
                this.ハンドルUIを表示ToolStripMenuItem.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isHandle", new object[0], null, null, null));
                object[] arguments = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
                bool[] copyBack = new bool[] { true };
                NewLateBinding.LateCall(MainClass.Ins, null, "blt", arguments, null, null, copyBack, true);
                if (copyBack[0])
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(arguments[0]) }, null, null, true, true);
                }
            }
        }

        private void tmrPlay_Tick(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.tmrPlay.Enabled = false;
            }
            else
            {
                if (Operators.ConditionalCompareObjectGreaterEqual(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null), NewLateBinding.LateGet(NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null), null, "Maximum", new object[0], null, null, null), false))
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { 0 }, null, null, false, true);
                }
                else
                {
                    object instance = MainClass.Ins;
                    NewLateBinding.LateSetComplex(instance, null, "frameIndex", new object[] { Operators.AddObject(NewLateBinding.LateGet(instance, null, "frameIndex", new object[0], null, null, null), 1) }, null, null, false, true);
                }
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmFrame.Ins, null, "scrFrame", new object[0], null, null, null), null, "Value", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) }, null, null, false, true);
                object[] arguments = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
                bool[] copyBack = new bool[] { true };
                NewLateBinding.LateCall(MainClass.Ins, null, "blt", arguments, null, null, copyBack, true);
                if (copyBack[0])
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(arguments[0]) }, null, null, true, true);
                }
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            this.btnPause.Checked = true;
            this.tmrPlay.Enabled = false;
            this.btnPlay.Checked = false;
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                object[] arguments = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
                bool[] copyBack = new bool[] { true };
                NewLateBinding.LateCall(MainClass.Ins, null, "blt", arguments, null, null, copyBack, true);
                if (copyBack[0])
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(arguments[0]) }, null, null, true, true);
                }
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null))))
            {
                this.btnPause.Checked = true;
                this.btnPlay.Checked = false;
                this.tmrPlay.Enabled = false;
            }
            else
            {
                if (this.btnPlay.Checked)
                {
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
                    {
                        NewLateBinding.LateCall(MainClass.Ins, null, "linearInterpolate", new object[0], null, null, null, true);
                    }
                    this.tmrPlay.Enabled = true;
                    this.btnPlay.Checked = true;
                    this.btnPause.Checked = false;
                }
                else
                {
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
                    {
                        object[] arguments = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
                        bool[] copyBack = new bool[] { true };
                        NewLateBinding.LateCall(MainClass.Ins, null, "blt", arguments, null, null, copyBack, true);
                        if (copyBack[0])
                        {
                            NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(arguments[0]) }, null, null, true, true);
                        }
                    }
                    this.tmrPlay.Enabled = false;
                    this.btnPlay.Checked = false;
                    this.btnPause.Checked = true;
                }
            }
        }
    }
}
