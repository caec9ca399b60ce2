using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class dlgRatioSetting : System.Windows.Forms.Form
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
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtTransRaw = new System.Windows.Forms.TextBox();
			this.txtTransShift = new System.Windows.Forms.TextBox();
			this.txtRotRaw = new System.Windows.Forms.TextBox();
			this.txtRotShift = new System.Windows.Forms.TextBox();
			this.txtScaleRaw = new System.Windows.Forms.TextBox();
			this.txtScaleShift = new System.Windows.Forms.TextBox();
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
			this.TableLayoutPanel1.Location = new System.Drawing.Point(56, 114);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 27);
			this.TableLayoutPanel1.TabIndex = 6;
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
			this.Label1.Location = new System.Drawing.Point(92, 12);
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 7;
			this.Label1.Text = "通常";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(150, 12);
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 8;
			this.Label2.Text = "Shift";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 35);
			this.Label3.Name = "Label3";
			this.Label3.TabIndex = 9;
			this.Label3.Text = "移動";
			//
			//txtTransRaw
			//
			this.txtTransRaw.Location = new System.Drawing.Point(80, 32);
			this.txtTransRaw.Name = "txtTransRaw";
			this.txtTransRaw.Size = new System.Drawing.Size(50, 19);
			this.txtTransRaw.TabIndex = 0;
			this.txtTransRaw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//txtTransShift
			//
			this.txtTransShift.Location = new System.Drawing.Point(140, 32);
			this.txtTransShift.Name = "txtTransShift";
			this.txtTransShift.Size = new System.Drawing.Size(50, 19);
			this.txtTransShift.TabIndex = 1;
			this.txtTransShift.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(12, 61);
			this.Label4.Name = "Label4";
			this.Label4.TabIndex = 10;
			this.Label4.Text = "回転";
			//
			//txtRotRaw
			//
			this.txtRotRaw.Location = new System.Drawing.Point(80, 58);
			this.txtRotRaw.Name = "txtRotRaw";
			this.txtRotRaw.Size = new System.Drawing.Size(50, 19);
			this.txtRotRaw.TabIndex = 2;
			this.txtRotRaw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//txtRotShift
			//
			this.txtRotShift.Location = new System.Drawing.Point(140, 58);
			this.txtRotShift.Name = "txtRotShift";
			this.txtRotShift.Size = new System.Drawing.Size(50, 19);
			this.txtRotShift.TabIndex = 3;
			this.txtRotShift.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(12, 87);
			this.Label5.Name = "Label5";
			this.Label5.TabIndex = 11;
			this.Label5.Text = "拡大縮小";
			//
			//txtScaleRaw
			//
			this.txtScaleRaw.Location = new System.Drawing.Point(80, 84);
			this.txtScaleRaw.Name = "txtScaleRaw";
			this.txtScaleRaw.Size = new System.Drawing.Size(50, 19);
			this.txtScaleRaw.TabIndex = 4;
			this.txtScaleRaw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//txtScaleShift
			//
			this.txtScaleShift.Location = new System.Drawing.Point(140, 84);
			this.txtScaleShift.Name = "txtScaleShift";
			this.txtScaleShift.Size = new System.Drawing.Size(50, 19);
			this.txtScaleShift.TabIndex = 5;
			this.txtScaleShift.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//dlgRatioSetting
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(214, 153);
			this.Controls.Add(this.txtScaleShift);
			this.Controls.Add(this.txtScaleRaw);
			this.Controls.Add(this.txtRotShift);
			this.Controls.Add(this.txtRotRaw);
			this.Controls.Add(this.txtTransShift);
			this.Controls.Add(this.txtTransRaw);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgRatioSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "操作設定";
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
		internal virtual System.Windows.Forms.Label Label2 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label3 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label4 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label5 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtTransRaw {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtTransShift {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtRotRaw {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtRotShift {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtScaleRaw {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		public virtual System.Windows.Forms.TextBox txtScaleShift {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
	}
}
