using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class dlgSize : System.Windows.Forms.Form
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
			this.txtW = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtH = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtCX = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtCY = new System.Windows.Forms.TextBox();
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
			this.TableLayoutPanel1.Location = new System.Drawing.Point(12, 112);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 27);
			this.TableLayoutPanel1.TabIndex = 8;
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
			this.Label1.TabIndex = 0;
			this.Label1.Text = "幅";
			//
			//txtW
			//
			this.txtW.Location = new System.Drawing.Point(76, 12);
			this.txtW.Name = "txtW";
			this.txtW.Size = new System.Drawing.Size(82, 19);
			this.txtW.TabIndex = 1;
			this.txtW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(12, 40);
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 2;
			this.Label2.Text = "高さ";
			//
			//txtH
			//
			this.txtH.Location = new System.Drawing.Point(76, 37);
			this.txtH.Name = "txtH";
			this.txtH.Size = new System.Drawing.Size(82, 19);
			this.txtH.TabIndex = 3;
			this.txtH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 65);
			this.Label3.Name = "Label3";
			this.Label3.TabIndex = 4;
			this.Label3.Text = "ガイドX";
			//
			//txtCX
			//
			this.txtCX.Location = new System.Drawing.Point(76, 62);
			this.txtCX.Name = "txtCX";
			this.txtCX.Size = new System.Drawing.Size(82, 19);
			this.txtCX.TabIndex = 5;
			this.txtCX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(12, 90);
			this.Label4.Name = "Label4";
			this.Label4.TabIndex = 6;
			this.Label4.Text = "ガイドY";
			//
			//txtCY
			//
			this.txtCY.Location = new System.Drawing.Point(76, 87);
			this.txtCY.Name = "txtCY";
			this.txtCY.Size = new System.Drawing.Size(82, 19);
			this.txtCY.TabIndex = 7;
			this.txtCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//dlgSize
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(170, 151);
			this.Controls.Add(this.txtW);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtH);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtCX);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtCY);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgSize";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "キャンバスサイズ";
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
		internal virtual System.Windows.Forms.Label Label1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtW {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label2 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtH {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label3 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtCX {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label4 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtCY {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
	}
}
