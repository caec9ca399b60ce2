using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xprite{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmAsset : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private static frmAsset _ins;

        public AssetClass a;

        private mdiParent p;

        public bool isInit;
        public void init(ref AssetClass asset, mdiParent parent)
        {
            _lstAsset.SelectedIndex = -1;
            a = asset;
            refreshAssetList();
            if (isInit) {
                return;
            }

            //メインフォームのセット
            p = parent;
            _ins.MdiParent = p;

            isInit = true;
        }

        public static Object Ins {
            get {
                if (_ins == null) {
                    _ins = new frmAsset();
                }
                return _ins;
            }
        }

        private frmAsset()
        {
            FormClosing += frmAsset_FormClosing;
            Load += frmAsset_Load;
            SizeChanged += frmAsset_SizeChanged;
            isInit = false;
            //この呼び出しは、Windows フォーム デザイナーで必要です。
            InitializeComponent();
        }

        public ListBox lstAsset {
            get { return _lstAsset; }
        }

        public void LockEdit()
        {
            btnDelete.Enabled = false;
            btnDown.Enabled = false;
            btnUp.Enabled = false;
            btnRig.Enabled = false;
            btnSetChild.Enabled = false;
            btnReleaseChild.Enabled = false;
            _lstAsset.BackColor = Color.Aquamarine;
        }

        private void frmAsset_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Hide();
            p.ToolStripButton2.Checked = false;
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
            }
        }

        private void frmAsset_Load(System.Object sender, System.EventArgs e)
        {
          
        }

        private void frmAsset_SizeChanged(System.Object sender, System.EventArgs e)
        {
            _lstAsset.Left = 0;
            _lstAsset.Top = btnDown.Height;
            _lstAsset.Size = new System.Drawing.Size(ClientSize.Width, (ClientSize.Height - btnDown.Height));
        }

        private void lstAsset_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1) {
                return;
            }
            if (p.fPreview.init(a.getAssetPath(_lstAsset.SelectedIndex), _lstAsset.SelectedIndex)) {
                p.fPreview.TopMost = true;
                p.fPreview.TopMost = false;
                p.fPreview.Show();
                p.txtFocusArea.Focus();
            }
        }

        private void lstAsset_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (lblStart.Visible) {
                lblStart.Visible = false;
            }
            string[] filename = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            bool err = false;
            int i = 0;
            for (i = 0; i <= (filename.Length - 1); i++) {
                if (!loadAsset(filename[i])) {
                    err = true;
                }
            }
            if (err) {
                Interaction.MsgBox("一部のファイルが読み込めませんでした", MsgBoxStyle.OkCancel, "Xprite");
            }
        }

        private bool loadAsset(string filename)
        {
            if (!a.AddAsset(filename)) {
                return false;
            }
            refreshAssetList();
            return true;
        }

        public void refreshAssetList()
        {
            _lstAsset.Items.Clear();
            bool hasNext = false;
            int i, j, l;
            string c = "";
            for (i = 0; i <= (a.AssetCount - 1); i++) {
                if ((Strings.InStr(a.getAssetPath(i), "*System", CompareMethod.Binary) != 0)) {
                    c = "◉" + a.getAssetName(i);
                } else {
                    c = "❒" + a.getAssetName(i);
                }
                if (a.getAssetDepth(i) != 0) {
                    if (i == a.AssetCount - 1) {
                        c = "└" + c;
                    } else {
                        for (j = i + 1; j <= (a.AssetCount - 1); j++) {
                            if (a.getAssetDepth(i) == a.getAssetDepth(j)) {
                                hasNext = true;
                                break;
                            } else if (a.getAssetDepth(i) > a.getAssetDepth(j) || j == a.AssetCount - 1) {
                                hasNext = false;
                                break;
                            }
                        }
                        if (hasNext) {
                            c = "├" + c;
                        } else {
                            c = "└" + c;
                        }
                    }

                    for (j = 0; j <= (a.getAssetDepth(i) - 1); j++) {
                        hasNext = false;
                        for (l = i - 1; l >= 0; l--) {
                            if ((Strings.InStr(Conversions.ToString(_lstAsset.Items[l]), "├", CompareMethod.Binary) != 0)) {
                                if (a.getAssetDepth(l) == a.getAssetDepth(i) - 1 - j) {
                                    hasNext = true;
                                    break;
                                }
                            } else if (Strings.InStr(Conversions.ToString(_lstAsset.Items[l]), "└", CompareMethod.Binary) != 0) {
                                if (a.getAssetDepth(l) == a.getAssetDepth(i) - 1 - j) {
                                    hasNext = false;
                                    break;
                                }
                            }
                        }
                        if (hasNext) {
                            c = "│" + c;
                        } else {
                            c = "　" + c;
                        }
                    }
                }
                _lstAsset.Items.Add(c);
            }
        }

        private void lstAsset_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lstAsset_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1) {
                return;
            }
            if (e.KeyCode == Keys.Delete) {
                btnDelete_Click(sender, e);
            }
        }

        private void lstAsset_MouseLeave(System.Object sender, System.EventArgs e)
        {

        }

        private void lstAsset_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1) {
                ((dynamic)frmConsole.Ins).GroupBox.Enabled = false;
                ((dynamic)frmConsole.Ins).txtNodeName.Enabled = false;
                return;
            }
            ((dynamic)MainClass.Ins).editIndex = _lstAsset.SelectedIndex;
            ((dynamic)frmConsole.Ins).GroupBox.Enabled = true;
            ((dynamic)frmConsole.Ins).txtNodeName.Enabled = true;

            p.txtFocusArea.Focus();
        }

        private void btnUp_Click(System.Object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1 || _lstAsset.SelectedIndex == 0) {
                return;
            }
            int selectIndex = _lstAsset.SelectedIndex;

            a.SwapAssetIndex(_lstAsset.SelectedIndex, _lstAsset.SelectedIndex - 1);
            ((dynamic)MainClass.Ins).SwapNode(_lstAsset.SelectedIndex, _lstAsset.SelectedIndex - 1);
            ((dynamic)MainClass.Ins).undo.doSwapAsset(_lstAsset.SelectedIndex, _lstAsset.SelectedIndex - 1);
            refreshAssetList();
            _lstAsset.SelectedIndex = selectIndex - 1;
            p.txtFocusArea.Focus();
        }

        private void btnDown_Click(System.Object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1 || _lstAsset.SelectedIndex == _lstAsset.Items.Count - 1) {
                return;
            }
            int selectIndex = _lstAsset.SelectedIndex;

            a.SwapAssetIndex(_lstAsset.SelectedIndex, _lstAsset.SelectedIndex + 1);
            ((dynamic)MainClass.Ins).SwapNode(_lstAsset.SelectedIndex, _lstAsset.SelectedIndex + 1);
            ((dynamic)MainClass.Ins).undo.doSwapAsset(_lstAsset.SelectedIndex, _lstAsset.SelectedIndex + 1);
            refreshAssetList();
            _lstAsset.SelectedIndex = selectIndex + 1;
            p.txtFocusArea.Focus();
        }

        private void btnSetChild_Click(System.Object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1) {
                return;
            }
            int selectIndex = _lstAsset.SelectedIndex;

            a.setAssetDepth(_lstAsset.SelectedIndex, a.getAssetDepth(_lstAsset.SelectedIndex) + 1);
            ((dynamic)MainClass.Ins).undo.doChildAsset(_lstAsset.SelectedIndex);
            refreshAssetList();
            _lstAsset.SelectedIndex = selectIndex;
            p.txtFocusArea.Focus();
        }

        private void btnReleaseChild_Click(System.Object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1) {
                return;
            }
            if ((a.getAssetDepth(_lstAsset.SelectedIndex)) == 0) {
                return;
            }
            int selectIndex = _lstAsset.SelectedIndex;

            a.setAssetDepth(_lstAsset.SelectedIndex, a.getAssetDepth(_lstAsset.SelectedIndex) - 1);
            ((dynamic)MainClass.Ins).undo.doParentAsset(_lstAsset.SelectedIndex);
            refreshAssetList();
            _lstAsset.SelectedIndex = selectIndex;
            p.txtFocusArea.Focus();
        }

        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            if (_lstAsset.SelectedIndex == -1) {
                return;
            }
            if ((Interaction.MsgBox("この操作は元に戻せません。" + "\r\n" + "ノードを削除しますか？", MsgBoxStyle.YesNo, "Xprite") == MsgBoxResult.No)) {
                return;
            }
            int selectIndex = _lstAsset.SelectedIndex;

            a.RemoveAsset(_lstAsset.SelectedIndex);
            ((dynamic)MainClass.Ins).deleteNode(_lstAsset.SelectedIndex);
            refreshAssetList();
            if (selectIndex < _lstAsset.Items.Count) {
                _lstAsset.SelectedIndex = selectIndex;
            }
        }

        private void btnRig_Click(System.Object sender, System.EventArgs e)
        {

            a.AddRig();
            if (_lstAsset.SelectedIndex == -1) {
                refreshAssetList();
                return;
            }

            int selectIndex = _lstAsset.SelectedIndex;
            int i = 0;
            for (i = 0; i <= a.AssetCount - selectIndex - 2; i++) {
                int j = a.AssetCount - 1 - i;
                a.SwapAssetIndex(j, j - 1);
                ((dynamic)MainClass.Ins).SwapNode(j, j - 1);
            }
            refreshAssetList();
            _lstAsset.SelectedIndex = selectIndex;
        }
    }
}
