using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class dlgImportAnim : System.Windows.Forms.Form
	{

		// フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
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

		// Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		// メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		// Windows フォーム デザイナを使用して変更できます。  
		// コード エディタでは変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtStartFrame = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtWait = new System.Windows.Forms.TextBox();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new System.Drawing.Point(56, 96);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 27);
			this.TableLayoutPanel1.TabIndex = 3;
			//
			//OK_Button
			//
			this.OK_Button.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None)));
			this.OK_Button.Location = new System.Drawing.Point(3, 3);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(67, 21);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None)));
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(67, 21);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "キャンセル";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 4;
			this.Label1.Text = "グループ";
			//
			//cmbGroup
			//
			this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroup.FormattingEnabled = true;
			this.cmbGroup.Items.AddRange(new object[] {
				"GroupA",
				"GroupB",
				"GroupC",
				"GroupD",
				"GroupE",
				"GroupF",
				"GroupG",
				"GroupH"
			});
			this.cmbGroup.Location = new System.Drawing.Point(110, 12);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(90, 20);
			this.cmbGroup.TabIndex = 0;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(12, 41);
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 5;
			this.Label2.Text = "開始フレーム";
			//
			//txtStartFrame
			//
			this.txtStartFrame.Location = new System.Drawing.Point(110, 38);
			this.txtStartFrame.Name = "txtStartFrame";
			this.txtStartFrame.Size = new System.Drawing.Size(60, 19);
			this.txtStartFrame.TabIndex = 1;
			this.txtStartFrame.Text = "0";
			this.txtStartFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 67);
			this.Label3.Name = "Label3";
			this.Label3.TabIndex = 6;
			this.Label3.Text = "待機フレーム数";
			//
			//txtWait
			//
			this.txtWait.Location = new System.Drawing.Point(110, 64);
			this.txtWait.Name = "txtWait";
			this.txtWait.Size = new System.Drawing.Size(60, 19);
			this.txtWait.TabIndex = 2;
			this.txtWait.Text = "0";
			this.txtWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//dlgImportAnim
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(214, 135);
			this.Controls.Add(this.txtWait);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtStartFrame);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgImportAnim";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "連番画像のインポート";
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		private System.Windows.Forms.Button _OK_Button;
		internal virtual System.Windows.Forms.Button OK_Button
		{
			get
			{
				return _OK_Button;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(OK_Button_Click);
				if (_OK_Button != null)
				{
					_OK_Button.Click -= eventHandler0;
				}
				_OK_Button = value;
				if (_OK_Button != null)
				{
					_OK_Button.Click += eventHandler0;
				}
			}
		}
		private System.Windows.Forms.Button _Cancel_Button;
		internal virtual System.Windows.Forms.Button Cancel_Button
		{
			get
			{
				return _Cancel_Button;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(Cancel_Button_Click);
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click -= eventHandler0;
				}
				_Cancel_Button = value;
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click += eventHandler0;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.ComboBox cmbGroup {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label2 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtStartFrame {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label3 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtWait {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
	}
}
