using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Xprite
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class dlgWOLFsetting : System.Windows.Forms.Form
    {
        // フォームオーバーライドは、コンポーネント一覧をクリーンアップするために dispose を使用します。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Windows フォーム デザイナーで必要です
        private System.ComponentModel.IContainer components;

        // メモ: 以下のプロシージャは、Windows フォーム デザイナーで必要です。
        // Windows フォーム デザイナーを使って変更できます。  
        // コード エディターを使って変更しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new TableLayoutPanel();
            OK_Button = new Button();
            Cancel_Button = new Button();
            txtAsset = new TextBox();
            Label1 = new Label();
            Label2 = new Label();
            txtMotion = new TextBox();
            chkOpen = new CheckBox();
            chkGrid = new CheckBox();
            Label3 = new Label();
            txtNext = new TextBox();
            chkLoop = new CheckBox();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
            TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            TableLayoutPanel1.Location = new Point(140, 158);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Size = new Size(146, 27);
            TableLayoutPanel1.TabIndex = 0;
            // 
            // OK_Button
            // 
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.Location = new Point(3, 3);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(67, 21);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(76, 3);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(67, 21);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "キャンセル";
            // 
            // txtAsset
            // 
            txtAsset.Location = new Point(89, 12);
            txtAsset.Name = "txtAsset";
            txtAsset.Size = new Size(170, 19);
            txtAsset.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(30, 15);
            Label1.Name = "Label1";
            Label1.Size = new Size(51, 12);
            Label1.TabIndex = 3;
            Label1.Text = "アセット名";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(20, 40);
            Label2.Name = "Label2";
            Label2.Size = new Size(61, 12);
            Label2.TabIndex = 6;
            Label2.Text = "モーション名";
            // 
            // txtMotion
            // 
            txtMotion.Location = new Point(89, 37);
            txtMotion.Name = "txtMotion";
            txtMotion.Size = new Size(170, 19);
            txtMotion.TabIndex = 4;
            // 
            // chkOpen
            // 
            chkOpen.AutoSize = true;
            chkOpen.Location = new Point(89, 131);
            chkOpen.Name = "chkOpen";
            chkOpen.Size = new Size(160, 16);
            chkOpen.TabIndex = 7;
            chkOpen.Text = "エクスポート後、フォルダを開く";
            chkOpen.UseVisualStyleBackColor = true;
            // 
            // chkGrid
            // 
            chkGrid.AutoSize = true;
            chkGrid.Location = new Point(89, 109);
            chkGrid.Name = "chkGrid";
            chkGrid.Size = new Size(137, 16);
            chkGrid.TabIndex = 8;
            chkGrid.Text = "ガイド交点を原点にする";
            chkGrid.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(10, 65);
            Label3.Name = "Label3";
            Label3.Size = new Size(73, 12);
            Label3.TabIndex = 10;
            Label3.Text = "次モーション名";
            // 
            // txtNext
            // 
            txtNext.Enabled = false;
            txtNext.Location = new Point(89, 62);
            txtNext.Name = "txtNext";
            txtNext.Size = new Size(170, 19);
            txtNext.TabIndex = 9;
            // 
            // chkLoop
            // 
            chkLoop.AutoSize = true;
            chkLoop.Checked = true;
            chkLoop.CheckState = CheckState.Checked;
            chkLoop.Location = new Point(89, 87);
            chkLoop.Name = "chkLoop";
            chkLoop.Size = new Size(96, 16);
            chkLoop.TabIndex = 11;
            chkLoop.Text = "ループ再生する";
            chkLoop.UseVisualStyleBackColor = true;
            // 
            // dlgWOLFsetting
            // 
            AcceptButton = OK_Button;
            AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new Size(298, 196);
            Controls.Add(chkLoop);
            Controls.Add(Label3);
            Controls.Add(txtNext);
            Controls.Add(chkGrid);
            Controls.Add(chkOpen);
            Controls.Add(Label2);
            Controls.Add(txtMotion);
            Controls.Add(Label1);
            Controls.Add(txtAsset);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgWOLFsetting";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "WOLF RPGエディター　エクスポート設定";
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual TableLayoutPanel TableLayoutPanel1 { get; set; }

        private Button _OK_Button;

        internal virtual Button OK_Button
        {
            get
            {
                return _OK_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = OK_Button_Click;
                if (_OK_Button is object)
                {
                    _OK_Button.Click -= eventHandler;
                }

                _OK_Button = value;
                if (_OK_Button is object)
                {
                    _OK_Button.Click += eventHandler;
                }
            }
        }

        private Button _Cancel_Button;

        internal virtual Button Cancel_Button
        {
            get
            {
                return _Cancel_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cancel_Button_Click;
                if (_Cancel_Button is object)
                {
                    _Cancel_Button.Click -= eventHandler;
                }

                _Cancel_Button = value;
                if (_Cancel_Button is object)
                {
                    _Cancel_Button.Click += eventHandler;
                }
            }
        }

        private TextBox _txtAsset;

        internal virtual TextBox txtAsset
        {
            get
            {
                return _txtAsset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtAsset = value;
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private TextBox _txtMotion;

        internal virtual TextBox txtMotion
        {
            get
            {
                return _txtMotion;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMotion = value;
            }
        }

        private CheckBox _chkOpen;

        internal virtual CheckBox chkOpen
        {
            get
            {
                return _chkOpen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkOpen = value;
            }
        }

        private CheckBox _chkGrid;

        internal virtual CheckBox chkGrid
        {
            get
            {
                return _chkGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkGrid = value;
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private TextBox _txtNext;

        internal virtual TextBox txtNext
        {
            get
            {
                return _txtNext;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtNext = value;
            }
        }

        private CheckBox _chkLoop;

        internal virtual CheckBox chkLoop
        {
            get
            {
                return _chkLoop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chkLoop_CheckedChanged;
                if (_chkLoop is object)
                {
                    _chkLoop.CheckedChanged -= eventHandler;
                }

                _chkLoop = value;
                if (_chkLoop is object)
                {
                    _chkLoop.CheckedChanged += eventHandler;
                }
            }
        }
    }
}
