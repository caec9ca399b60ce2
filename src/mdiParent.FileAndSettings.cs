using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace Xprite
{
    public partial class mdiParent : System.Windows.Forms.Form
    {
        private void cmbZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                return;
            }
            float cRat = 1f;
            switch (cmbZoom.SelectedIndex)
            {
                case 0:
                    cRat = 1f;
                    break;
                case 1:
                    cRat = 1.5f;
                    break;
                case 2:
                    cRat = 2f;
                    break;
                case 3:
                    cRat = 3f;
                    break;
                case 4:
                    cRat = 4f;
                    break;
                case 5:
                    cRat = 8f;
                    break;
            }
            NewLateBinding.LateCall(frmMain.Ins, null, "changeSize", new object[] { Operators.MultiplyObject(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null), cRat), Operators.MultiplyObject(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null), cRat) }, null, null, null, true);
            ArrayList orgLst = new ArrayList();
            orgLst.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frmMain.Ins, null, "picMain", new object[0], null, null, null)));
            NewLateBinding.LateSetComplex(MainClass.Ins, null, "screenRatio", new object[] { cRat }, null, null, false, true);
            object graphics = NewLateBinding.LateGet(MainClass.Ins, null, "g", new object[0], null, null, null);
            object[] ratioArgs = new object[] { orgLst };
            bool[] copyBack = new bool[] { true };
            NewLateBinding.LateCall(graphics, null, "changeRatio", ratioArgs, null, null, copyBack, true);
            if (copyBack[0])
            {
                orgLst = (ArrayList)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(ratioArgs[0]), typeof(ArrayList));
            }
            object frameOwner = MainClass.Ins;
            object[] bltArgs = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null)) };
            copyBack = new bool[] { true };
            NewLateBinding.LateCall(MainClass.Ins, null, "blt", bltArgs, null, null, copyBack, true);
            if (copyBack[0])
            {
                NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(bltArgs[0]) }, null, null, true, true);
            }
        }

        private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                var dlg = new dlgSize(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasW", new object[0], null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "canvasH", new object[0], null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "guidX", new object[0], null, null, null)), Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "guidY", new object[0], null, null, null)));
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int W = dlg.W;
                    int H = dlg.H;
                    int cX = dlg.cX;
                    int cY = dlg.cY;
                    object[] sizeArgs = new object[] { W, H };
                    bool[] sizeCopyBack = new bool[] { true, true };
                    NewLateBinding.LateCall(MainClass.Ins, null, "changeSize", sizeArgs, null, null, sizeCopyBack, true);
                    if (sizeCopyBack[0])
                    {
                        W = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(sizeArgs[0]), typeof(int));
                    }
                    if (sizeCopyBack[1])
                    {
                        H = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(sizeArgs[1]), typeof(int));
                    }
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "canvasW", new object[] { W }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "canvasH", new object[] { H }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "guidX", new object[] { cX }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "guidY", new object[] { cY }, null, null, false, true);
                    this.cmbZoom_SelectedIndexChanged(this.cmbZoom, EventArgs.Empty);    // the new canvas at the chosen zoom
                    object frameOwner = MainClass.Ins;
                    object[] bltArgs = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(frameOwner, null, "frameIndex", new object[0], null, null, null)) };
                    bool[] copyBack = new bool[] { true };
                    NewLateBinding.LateCall(MainClass.Ins, null, "blt", bltArgs, null, null, copyBack, true);
                    if (copyBack[0])
                    {
                        NewLateBinding.LateSetComplex(frameOwner, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(bltArgs[0]) }, null, null, true, true);
                    }
                }
            }
        }

        private void 操作設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                var owner = this;
                dlgRatioSetting dlg = new dlgRatioSetting(ref owner);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "transRaw", new object[] { Convert.ToInt32(dlg.txtTransRaw.Text) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "transShift", new object[] { Convert.ToInt32(dlg.txtTransShift.Text) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "rotRaw", new object[] { Convert.ToInt32(dlg.txtRotRaw.Text) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "rotShift", new object[] { Convert.ToInt32(dlg.txtRotShift.Text) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "scaleRaw", new object[] { Convert.ToInt32(dlg.txtScaleRaw.Text) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "scaleShift", new object[] { Convert.ToInt32(dlg.txtScaleShift.Text) }, null, null, false, true);
                }
            }
        }

        private void menuNew_Click(object sender, EventArgs e)
        {
            NewProject();
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                overWrite();
            }
        }

        private void overWrite()
        {
            if (Operators.CompareString(this.myPath, "", false) == 0)
            {
                this.saveAs();
            }
            else
            {
                object[] saveArgs = new object[] { this.myPath };
                bool[] copyBack = new bool[] { true };
                NewLateBinding.LateCall(MainClass.Ins, null, "save", saveArgs, null, null, copyBack, true);
                if (copyBack[0])
                {
                    this.myPath = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(saveArgs[0]), typeof(string));
                }
                this.saveSetting();
                this.lblStatus.Text = "上書きしました " + this.myPath;
            }
        }

        private void saveAs()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.CheckPathExists = true;
            dlg.Filter = "Xprite編集ファイル|*.xpr";
            dlg.InitialDirectory = this.cd;
            dlg.Title = "Xprite - 名前を付けて保存";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.myPath = dlg.FileName;
                this.cd = Strings.Mid(this.myPath, 1, Strings.InStrRev(this.myPath, @"\", -1, CompareMethod.Binary));
                object[] saveArgs = new object[] { dlg.FileName };
                bool[] copyBack = new bool[] { true };
                NewLateBinding.LateCall(MainClass.Ins, null, "save", saveArgs, null, null, copyBack, true);
                if (copyBack[0])
                {
                    dlg.FileName = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(saveArgs[0]), typeof(string));
                }
                this.saveSetting();
                this.lblStatus.Text = "保存しました " + this.myPath;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void saveSetting()
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                string path = Xprite.My.MyProject.Application.Info.DirectoryPath + @"\xprSetting";
                if (File.Exists(path))
                {
                    FileSystem.Kill(path);
                }
                StreamWriter sw = new StreamWriter(path);
                sw.WriteLine(this.cd);
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isAlpha", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isGuid", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isHandle", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isInterpolate", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isKeyFrame", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isSquare", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "bgColor", new object[0], null, null, null), null, "R", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "bgColor", new object[0], null, null, null), null, "G", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "bgColor", new object[0], null, null, null), null, "B", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "guidColor", new object[0], null, null, null), null, "R", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "guidColor", new object[0], null, null, null), null, "G", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "guidColor", new object[0], null, null, null), null, "B", new object[0], null, null, null)));
                sw.WriteLine(this.lastW);
                sw.WriteLine(this.lastH);
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isRig", new object[0], null, null, null)));
                sw.WriteLine(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "handleAlpha", new object[0], null, null, null)));
                sw.Close();
                ((MainClass)MainClass.Ins).undo.isChanged = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void loadSetting()
        {
            string path = Xprite.My.MyProject.Application.Info.DirectoryPath + @"\xprSetting";
            if (File.Exists(path))
            {
                byte bgR;
                byte bgG;
                byte bgB;
                byte guidR;
                byte guidG;
                byte guidB;
                StreamReader sr = new StreamReader(path);
                try
                {
                    cd = sr.ReadLine();
                    選択ノード以外を半透明で表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    ガイドを表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    ハンドルUIを表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    常に補間フレームを表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    キーフレームを表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    ノード矩形を表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    bgR = Conversions.ToByte(sr.ReadLine());
                    bgG = Conversions.ToByte(sr.ReadLine());
                    bgB = Conversions.ToByte(sr.ReadLine());
                    guidR = Conversions.ToByte(sr.ReadLine());
                    guidG = Conversions.ToByte(sr.ReadLine());
                    guidB = Conversions.ToByte(sr.ReadLine());
                    lastW = Conversions.ToInteger(sr.ReadLine());
                    lastH = Conversions.ToInteger(sr.ReadLine());
                    リグを表示ToolStripMenuItem.Checked = Conversions.ToBoolean(sr.ReadLine());
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "handleAlpha", new object[] { sr.ReadLine() }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isAlpha", new object[] { RuntimeHelpers.GetObjectValue(選択ノード以外を半透明で表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isGuid", new object[] { RuntimeHelpers.GetObjectValue(ガイドを表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isHandle", new object[] { RuntimeHelpers.GetObjectValue(ハンドルUIを表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isInterpolate", new object[] { RuntimeHelpers.GetObjectValue(常に補間フレームを表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isKeyFrame", new object[] { RuntimeHelpers.GetObjectValue(キーフレームを表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isSquare", new object[] { RuntimeHelpers.GetObjectValue(ノード矩形を表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "bgColor", new object[] { Color.FromArgb(0xff, bgR, bgG, bgB) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "guidColor", new object[] { Color.FromArgb(0xff, guidR, guidG, guidB) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(MainClass.Ins, null, "isRig", new object[] { RuntimeHelpers.GetObjectValue(リグを表示ToolStripMenuItem.Checked) }, null, null, false, true);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(MainClass.Ins, null, "handleAlpha", new object[0], null, null, null), 0, false)))
                    {
                        NewLateBinding.LateSetComplex(MainClass.Ins, null, "handleAlpha", new object[] { 100 }, null, null, false, true);
                    }
                }
                catch (Exception exception1)
                {
                    ProjectData.SetProjectError(exception1);
                    ProjectData.ClearProjectError();
                }
                sr.Close();
            }
        }

        private void OpenToolStripButton_Click(object sender, EventArgs e)
        {
            openFile();
        }

        private void SaveToolStripButton_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                overWrite();
            }
        }

        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)))
            {
                saveAs();
            }
        }

        private void openFile()
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)) && Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null), null, "isChanged", new object[0], null, null, null)) && Interaction.MsgBox("現在の編集は破棄されます。\r\nよろしいですか？", MsgBoxStyle.YesNo, "Xprite") == MsgBoxResult.No)
            {
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.CheckPathExists = true;
            dlg.CheckFileExists = true;
            dlg.Filter = "Xprite編集ファイル|*.xpr";
            dlg.InitialDirectory = this.cd;
            dlg.Title = "Xprite - ファイルを開く";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.loadFile(dlg.FileName);
            }
        }
    }
}
