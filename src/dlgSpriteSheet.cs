using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xprite
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class dlgSpriteSheet : System.Windows.Forms.Form
    {
        public dlgSpriteSheet()
        {
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            OK_Button = new System.Windows.Forms.Button();
            OK_Button.Click += new System.EventHandler(OK_Button_Click);
            Cancel_Button = new System.Windows.Forms.Button();
            Cancel_Button.Click += new System.EventHandler(Cancel_Button_Click);
            cmbType = new System.Windows.Forms.ComboBox();
            chkDesc = new System.Windows.Forms.CheckBox();
            chkMul4 = new System.Windows.Forms.CheckBox();
            chkTrim = new System.Windows.Forms.CheckBox();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            //TableLayoutPanel1
            //
            TableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
            TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(153, 145);
            TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.Size = new System.Drawing.Size(195, 34);
            TableLayoutPanel1.TabIndex = 0;
            //
            //OK_Button
            //
            OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            OK_Button.Location = new System.Drawing.Point(4, 4);
            OK_Button.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new System.Drawing.Size(89, 26);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            //
            //Cancel_Button
            //
            Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.Location = new System.Drawing.Point(101, 4);
            Cancel_Button.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(89, 26);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "キャンセル";
            //
            //cmbType
            //
            cmbType.FormattingEnabled = true;
            cmbType.Items.AddRange(new object[] { "横一列", "縦一列", "正方形近似" });
            cmbType.Location = new System.Drawing.Point(16, 15);
            cmbType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cmbType.Name = "cmbType";
            cmbType.Size = new System.Drawing.Size(335, 23);
            cmbType.TabIndex = 1;
            cmbType.Text = "シート形式";
            //
            //chkDesc
            //
            chkDesc.AutoSize = true;
            chkDesc.Checked = true;
            chkDesc.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDesc.Location = new System.Drawing.Point(16, 78);
            chkDesc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkDesc.Name = "chkDesc";
            chkDesc.Size = new System.Drawing.Size(213, 19);
            chkDesc.TabIndex = 2;
            chkDesc.Text = "スプライトシート情報を出力する";
            chkDesc.UseVisualStyleBackColor = true;
            //
            //chkMul4
            //
            chkMul4.AutoSize = true;
            chkMul4.Location = new System.Drawing.Point(16, 48);
            chkMul4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkMul4.Name = "chkMul4";
            chkMul4.Size = new System.Drawing.Size(191, 19);
            chkMul4.TabIndex = 4;
            chkMul4.Text = "4の倍数でサイズを確保する";
            chkMul4.UseVisualStyleBackColor = true;
            //
            //chkTrim
            //
            chkTrim.AutoSize = true;
            chkTrim.Checked = true;
            chkTrim.CheckState = System.Windows.Forms.CheckState.Checked;
            chkTrim.Location = new System.Drawing.Point(16, 105);
            chkTrim.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkTrim.Name = "chkTrim";
            chkTrim.Size = new System.Drawing.Size(250, 19);
            chkTrim.TabIndex = 6;
            chkTrim.Text = "キャンバスを最小サイズにトリミングする";
            chkTrim.UseVisualStyleBackColor = true;
            //
            //dlgSpriteSheet
            //
            AcceptButton = OK_Button;
            AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 15.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new System.Drawing.Size(364, 192);
            Controls.Add(chkTrim);
            Controls.Add(chkMul4);
            Controls.Add(chkDesc);
            Controls.Add(cmbType);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgSpriteSheet";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Xprite - スプライトシート出力";
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 { get; set; }
        internal virtual System.Windows.Forms.Button OK_Button { get; set; }
        internal virtual System.Windows.Forms.Button Cancel_Button { get; set; }
        internal virtual System.Windows.Forms.ComboBox cmbType { get; set; }
        internal virtual System.Windows.Forms.CheckBox chkDesc { get; set; }
        internal virtual System.Windows.Forms.CheckBox chkMul4 { get; set; }
        internal virtual System.Windows.Forms.CheckBox chkTrim { get; set; }
        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            if (cmbType.SelectedIndex == -1)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("シート形式を選択してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Xprite - スプライトシート出力");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
