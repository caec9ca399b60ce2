namespace Xprite
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class dlgAssetMapper : Form
    {
        // Methods
        public dlgAssetMapper(ref AssetClass asset)
        {
            base.Load += new EventHandler(this.dlgAssetMapper_Load);
            this.InitializeComponent();
            this.asset = asset;
            this.refreshList();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.lstAsset.SelectedIndex != -1 && Strings.InStr(this.asset.getAssetPath(this.lstAsset.SelectedIndex), "*System", CompareMethod.Binary) == 0)
            {
                OpenFileDialog dialog = new OpenFileDialog
                {
                    CheckFileExists = true,
                    CheckPathExists = true,
                    Filter = "PNGファイル|*.png|BMPファイル|*.bmp",
                    Title = "Xprite - アセットマッパー : " + this.asset.getAssetName(this.lstAsset.SelectedIndex)
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.asset.changeAsset(this.lstAsset.SelectedIndex, dialog.FileName);
                    int selectedIndex = this.lstAsset.SelectedIndex;
                    this.lstAsset.SelectedIndex = -1;
                    this.lstAsset.SelectedIndex = selectedIndex;
                }
                dialog.Dispose();
            }
        }

        private void btnByDir_Click(object sender, EventArgs e)
        {
            string missing;
            FolderBrowserDialog dialog = new FolderBrowserDialog
            {
                ShowNewFolderButton = false,
                Description = "Xprite - アセットフォルダを選択"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                int i;
                int j;
                string selectedPath = dialog.SelectedPath;
                dialog.Dispose();
                string[] files = Directory.GetFiles(selectedPath);
                string path = "";
                missing = "";
                int lastAsset = Conversions.ToInteger(Operators.SubtractObject(this.asset.AssetCount, 1));
                for (i = 0; i <= lastAsset; i++)
                {
                    path = this.asset.getAssetPath(i);
                    if (Strings.InStr(path, "*System", CompareMethod.Binary) == 0)
                    {
                        path = Strings.Mid(path, Strings.InStrRev(path, "/", -1, CompareMethod.Binary) + 1);
                        if (files.Length == 0)
                        {
                            missing = missing + path + "\r\n";
                        }
                        int lastFile = files.Length - 1;
                        j = 0;
                        while (true)
                        {
                            if (j > lastFile)
                            {
                                break;
                            }
                            if (Operators.CompareString(Strings.Mid(files[j], Strings.InStrRev(files[j], Path.DirectorySeparatorChar.ToString(), -1, CompareMethod.Binary) + 1), path, false) == 0)
                            {
                                this.asset.changeAsset(i, files[j]);
                                break;
                            }
                            if (j == (files.Length - 1))
                            {
                                missing = missing + path + "\r\n";
                            }
                            j++;
                        }
                    }
                }
                if (Operators.CompareString(missing, "", false) == 0)
                {
                    Interaction.MsgBox("全ノードのマッピングが完了しました。", MsgBoxStyle.OkOnly, "Xprite - アセットマッパー");
                }
                else
                {
                    Interaction.MsgBox("以下のノードに対応する同名ファイルが見つかりませんでした。\r\n" + missing, MsgBoxStyle.OkOnly, "Xprite - アセットマッパー");
                }
            }
            else
            {
                dialog.Dispose();
            }
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void dlgAssetMapper_Load(object sender, EventArgs e)
        {
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.lstAsset = new ListBox();
            this.txtPath = new TextBox();
            this.btnBrowse = new Button();
            this.picPreview = new PictureBox();
            this.Label1 = new Label();
            this.btnByDir = new Button();
            this.TableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize) this.picPreview).BeginInit();
            base.SuspendLayout();
            this.TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 1, 0);
            this.TableLayoutPanel1.Location = new Point(0x14d, 0x16a);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Size = new Size(0x92, 0x1b);
            this.TableLayoutPanel1.TabIndex = 0;
            this.OK_Button.Anchor = AnchorStyles.None;
            this.OK_Button.Location = new Point(0x4c, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(0x43, 0x15);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.lstAsset.FormattingEnabled = true;
            this.lstAsset.ItemHeight = 12;
            this.lstAsset.Location = new Point(12, 12);
            this.lstAsset.Name = "lstAsset";
            this.lstAsset.Size = new Size(0x11e, 0x178);
            this.lstAsset.TabIndex = 1;
            this.txtPath.Location = new Point(0x12d, 0xf4);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(0xaf, 0x13);
            this.txtPath.TabIndex = 2;
            this.btnBrowse.Location = new Point(0x191, 0x10d);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(0x4b, 0x17);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "参照";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.picPreview.BackColor = Color.Black;
            this.picPreview.Location = new Point(0x130, 0x3f);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new Size(0xaf, 0xaf);
            this.picPreview.TabIndex = 4;
            this.picPreview.TabStop = false;
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(0x130, 0x30);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x31, 12);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "プレビュー";
            this.btnByDir.Location = new Point(0x133, 12);
            this.btnByDir.Name = "btnByDir";
            this.btnByDir.Size = new Size(0xac, 0x18);
            this.btnByDir.TabIndex = 6;
            this.btnByDir.Text = "フォルダごと再マッピング";
            this.btnByDir.UseVisualStyleBackColor = true;
            base.AcceptButton = this.OK_Button;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1eb, 400);
            base.Controls.Add(this.btnByDir);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.picPreview);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.txtPath);
            base.Controls.Add(this.lstAsset);
            base.Controls.Add(this.TableLayoutPanel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgAssetMapper";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "アセットマッパー";
            this.TableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize) this.picPreview).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void lstAsset_SelectedIndexChanged(object sender, EventArgs e)
        {
            string path;
            if (this.lstAsset.SelectedIndex != -1)
            {
                Image old = this.picPreview.Image;
                string assetPath = this.asset.getAssetPath(this.lstAsset.SelectedIndex);
                if (Strings.InStr(assetPath, "*System", CompareMethod.Binary) != 0)
                {
                    this.picPreview.Image = new Bitmap(this.picPreview.Width, this.picPreview.Height);
                    this.picPreview.BackColor = Color.Black;
                    this.txtPath.Text = "";
                }
                else
                {
                    Environment.CurrentDirectory = My.MyProject.Application.Info.DirectoryPath;
                    if (Strings.InStr(assetPath, "*Not", CompareMethod.Binary) != 0)
                    {
                        path = "Not Found";
                    }
                    else
                    {
                        path = Path.GetFullPath(assetPath);
                    }
                    this.txtPath.Text = path;
                    if (!File.Exists(path))
                    {
                        this.picPreview.Image = new Bitmap(this.picPreview.Width, this.picPreview.Height);
                        this.picPreview.BackColor = Color.Black;
                    }
                    else
                    {
                        this.picPreview.Image = new Bitmap(this.picPreview.Width, this.picPreview.Height);
                        using (Graphics graphics = Graphics.FromImage(this.picPreview.Image))
                        {
                            using (SolidBrush brush = new SolidBrush(Color.FromArgb(0xff, 0, 0xff)))
                            {
                                graphics.FillRectangle(brush, 0, 0, this.picPreview.Width, this.picPreview.Height);
                            }
                            Bitmap bitmap = new Bitmap(path);
                            if (bitmap.Width > bitmap.Height)
                            {
                                float scale = (float) ((double) this.picPreview.Width / bitmap.Width);
                                graphics.DrawImage(bitmap, 0f, Convert.ToInt32((bitmap.Width * 0.5) - (bitmap.Height * 0.5)) * scale, bitmap.Width * scale, bitmap.Height * scale);
                            }
                            else
                            {
                                float scale = (float) ((double) this.picPreview.Height / bitmap.Height);
                                graphics.DrawImage(bitmap, Convert.ToInt32((bitmap.Height * 0.5) - (bitmap.Width * 0.5)) * scale, 0f, bitmap.Width * scale, bitmap.Height * scale);
                            }
                            this.picPreview.Refresh();
                            bitmap.Dispose();
                        }
                    }
                }
                if (old != null)
                {
                    old.Dispose();
                }
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void refreshList()
        {
            int k;
            this.lstAsset.Items.Clear();
            bool hasNext = false;
            string line = "";
            int lastIndex = Conversions.ToInteger(Operators.SubtractObject(this.asset.AssetCount, 1));
            for (int i = 0; i <= lastIndex; i++)
            {
                if (Strings.InStr(this.asset.getAssetPath(i), "*System", CompareMethod.Binary) != 0)
                {
                    line = "◉" + this.asset.getAssetName(i);
                }
                else
                {
                    line = "❒" + this.asset.getAssetName(i);
                }
                if (this.asset.getAssetDepth(i) != 0)
                {
                    int last;
                    if (Operators.ConditionalCompareObjectEqual(i, Operators.SubtractObject(this.asset.AssetCount, 1), false))
                    {
                        line = "└" + line;
                    }
                    else
                    {
                        last = Conversions.ToInteger(Operators.SubtractObject(this.asset.AssetCount, 1));
                        k = i + 1;
                        while (k <= last)
                        {
                            if (this.asset.getAssetDepth(i) == this.asset.getAssetDepth(k))
                            {
                                hasNext = true;
                                break;
                            }
                            if (Conversions.ToBoolean(Operators.OrObject(this.asset.getAssetDepth(i) > this.asset.getAssetDepth(k), Operators.CompareObjectEqual(k, Operators.SubtractObject(this.asset.AssetCount, 1), false))))
                            {
                                hasNext = false;
                                break;
                            }
                            k++;
                        }
                        if (hasNext)
                        {
                            line = "├" + line;
                        }
                        else
                        {
                            line = "└" + line;
                        }
                    }
                    last = this.asset.getAssetDepth(i) - 1;
                    for (k = 0; k <= last; k++)
                    {
                        hasNext = false;
                        for (int j = i - 1; j >= 0; j--)
                        {
                            if (Strings.InStr(Conversions.ToString(this.lstAsset.Items[j]), "├", CompareMethod.Binary) != 0)
                            {
                                if (this.asset.getAssetDepth(j) == ((this.asset.getAssetDepth(i) - 1) - k))
                                {
                                    hasNext = true;
                                    break;
                                }
                            }
                            else if ((Strings.InStr(Conversions.ToString(this.lstAsset.Items[j]), "└", CompareMethod.Binary) != 0) && (this.asset.getAssetDepth(j) == ((this.asset.getAssetDepth(i) - 1) - k)))
                            {
                                hasNext = false;
                                break;
                            }
                        }
                        if (hasNext)
                        {
                            line = "│" + line;
                        }
                        else
                        {
                            line = "　" + line;
                        }
                    }
                }
                this.lstAsset.Items.Add(line);
            }
        }

        private IContainer components;
        private AssetClass asset;

        [AccessedThroughProperty("OK_Button")]
        private Button _OK_Button;

        [AccessedThroughProperty("lstAsset")]
        private ListBox _lstAsset;

        [AccessedThroughProperty("btnBrowse")]
        private Button _btnBrowse;

        [AccessedThroughProperty("btnByDir")]
        private Button _btnByDir;

        // Properties
        [field: AccessedThroughProperty("TableLayoutPanel1")]
        internal virtual TableLayoutPanel TableLayoutPanel1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Button OK_Button
        {
            get
            {
                return this._OK_Button;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.OK_Button_Click);
                if (this._OK_Button != null)
                {
                    this._OK_Button.Click -= handler;
                }
                this._OK_Button = value;
                if (this._OK_Button != null)
                {
                    this._OK_Button.Click += handler;
                }
            }
        }

        internal virtual ListBox lstAsset
        {
            get
            {
                return this._lstAsset;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.lstAsset_SelectedIndexChanged);
                if (this._lstAsset != null)
                {
                    this._lstAsset.SelectedIndexChanged -= handler;
                }
                this._lstAsset = value;
                if (this._lstAsset != null)
                {
                    this._lstAsset.SelectedIndexChanged += handler;
                }
            }
        }

        [field: AccessedThroughProperty("txtPath")]
        internal virtual TextBox txtPath { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Button btnBrowse
        {
            get
            {
                return this._btnBrowse;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnBrowse_Click);
                if (this._btnBrowse != null)
                {
                    this._btnBrowse.Click -= handler;
                }
                this._btnBrowse = value;
                if (this._btnBrowse != null)
                {
                    this._btnBrowse.Click += handler;
                }
            }
        }

        [field: AccessedThroughProperty("picPreview")]
        internal virtual PictureBox picPreview { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        [field: AccessedThroughProperty("Label1")]
        internal virtual Label Label1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Button btnByDir
        {
            get
            {
                return this._btnByDir;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnByDir_Click);
                if (this._btnByDir != null)
                {
                    this._btnByDir.Click -= handler;
                }
                this._btnByDir = value;
                if (this._btnByDir != null)
                {
                    this._btnByDir.Click += handler;
                }
            }
        }
    }
}
