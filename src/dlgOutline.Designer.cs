using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class dlgOutline : System.Windows.Forms.Form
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
			this.chkEnable = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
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
			this.TableLayoutPanel1.Location = new System.Drawing.Point(36, 67);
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
			//chkEnable
			//
			this.chkEnable.AutoSize = true;
			this.chkEnable.Location = new System.Drawing.Point(12, 12);
			this.chkEnable.Name = "chkEnable";
			this.chkEnable.Size = new System.Drawing.Size(132, 16);
			this.chkEnable.TabIndex = 0;
			this.chkEnable.Text = "輪郭線を有効にする";
			this.chkEnable.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(29, 12);
			this.Label1.TabIndex = 4;
			this.Label1.Text = "太さ";
			//
			//txtWidth
			//
			this.txtWidth.Location = new System.Drawing.Point(56, 37);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(60, 19);
			this.txtWidth.TabIndex = 1;
			this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(122, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(17, 12);
			this.Label2.TabIndex = 5;
			this.Label2.Text = "px";
			//
			//dlgOutline
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(194, 105);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.chkEnable);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgOutline";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "輪郭線の設定";
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Button _OK_Button;
		private System.Windows.Forms.Button _Cancel_Button;

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Button OK_Button {get { return _OK_Button; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set{
																																															System.EventHandler eventHandler = new System.EventHandler(OK_Button_Click);
																																															if (_OK_Button != null)
																																															{
																																																_OK_Button.Click -= eventHandler;
																																															}
																																															_OK_Button = value;
																																															if (_OK_Button != null)
																																															{
																																																_OK_Button.Click += eventHandler;
																																															}
																																														}}
		internal virtual System.Windows.Forms.Button Cancel_Button {get { return _Cancel_Button; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set{
																																																	System.EventHandler eventHandler = new System.EventHandler(Cancel_Button_Click);
																																																	if (_Cancel_Button != null)
																																																	{
																																																		_Cancel_Button.Click -= eventHandler;
																																																	}
																																																	_Cancel_Button = value;
																																																	if (_Cancel_Button != null)
																																																	{
																																																		_Cancel_Button.Click += eventHandler;
																																																	}
																																																}}
		public virtual System.Windows.Forms.CheckBox chkEnable {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtWidth {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label2 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
	}
}
