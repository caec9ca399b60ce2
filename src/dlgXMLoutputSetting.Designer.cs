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
    public partial class dlgXMLoutputSetting : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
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
        private System.ComponentModel.IContainer components;
        public dlgXMLoutputSetting()
        {
            InitializeComponent();
        }
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new TableLayoutPanel();
            OK_Button = new Button();
            Cancel_Button = new Button();
            chkOpen = new CheckBox();
            Label2 = new Label();
            txtMotion = new TextBox();
            Label1 = new Label();
            txtAsset = new TextBox();
            chkGrid = new CheckBox();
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
            TableLayoutPanel1.Location = new Point(132, 162);
            TableLayoutPanel1.Margin = new Padding(4, 4, 4, 4);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Size = new Size(195, 34);
            TableLayoutPanel1.TabIndex = 0;
            // 
            // OK_Button
            // 
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.Location = new Point(4, 4);
            OK_Button.Margin = new Padding(4, 4, 4, 4);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(89, 26);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(101, 4);
            Cancel_Button.Margin = new Padding(4, 4, 4, 4);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(89, 26);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "キャンセル";
            // 
            // chkOpen
            // 
            chkOpen.AutoSize = true;
            chkOpen.Checked = true;
            chkOpen.CheckState = CheckState.Checked;
            chkOpen.Location = new Point(96, 105);
            chkOpen.Margin = new Padding(4, 4, 4, 4);
            chkOpen.Name = "chkOpen";
            chkOpen.Size = new Size(198, 19);
            chkOpen.TabIndex = 16;
            chkOpen.Text = "エクスポート後、フォルダを開く";
            chkOpen.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(17, 50);
            Label2.Margin = new Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(64, 15);
            Label2.TabIndex = 15;
            Label2.Text = "ファイル名";
            // 
            // txtMotion
            // 
            txtMotion.Location = new Point(96, 46);
            txtMotion.Margin = new Padding(4, 4, 4, 4);
            txtMotion.Name = "txtMotion";
            txtMotion.Size = new Size(225, 22);
            txtMotion.TabIndex = 14;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(17, 19);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(65, 15);
            Label1.TabIndex = 13;
            Label1.Text = "アセット名";
            // 
            // txtAsset
            // 
            txtAsset.Location = new Point(96, 15);
            txtAsset.Margin = new Padding(4, 4, 4, 4);
            txtAsset.Name = "txtAsset";
            txtAsset.Size = new Size(225, 22);
            txtAsset.TabIndex = 12;
            // 
            // chkGrid
            // 
            chkGrid.AutoSize = true;
            chkGrid.Checked = true;
            chkGrid.CheckState = CheckState.Checked;
            chkGrid.Location = new Point(96, 78);
            chkGrid.Margin = new Padding(4, 4, 4, 4);
            chkGrid.Name = "chkGrid";
            chkGrid.Size = new Size(170, 19);
            chkGrid.TabIndex = 17;
            chkGrid.Text = "ガイド交点を原点にする";
            chkGrid.UseVisualStyleBackColor = true;
            // 
            // dlgXMLoutputSetting
            // 
            AcceptButton = OK_Button;
            AutoScaleDimensions = new SizeF(8.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new Size(343, 210);
            Controls.Add(chkGrid);
            Controls.Add(chkOpen);
            Controls.Add(Label2);
            Controls.Add(txtMotion);
            Controls.Add(Label1);
            Controls.Add(txtAsset);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgXMLoutputSetting";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Xprite - XMLエクスポート";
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
                EventHandler eventHandler = chkGrid_CheckedChanged;
                if (_chkGrid is object)
                {
                    _chkGrid.CheckedChanged -= eventHandler;
                }

                _chkGrid = value;
                if (_chkGrid is object)
                {
                    _chkGrid.CheckedChanged += eventHandler;
                }
            }
        }
    }
}
