using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class dlgRendering : System.Windows.Forms.Form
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
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.picRender = new System.Windows.Forms.PictureBox();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblFrame = new System.Windows.Forms.Label();
			this.tmrRender = new System.Windows.Forms.Timer(this.components);
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picRender)).BeginInit();
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.AutoScroll = true;
			this.Panel1.Controls.Add(this.picRender);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(320, 240);
			this.Panel1.TabIndex = 0;
			//
			//picRender
			//
			this.picRender.Location = new System.Drawing.Point(0, 0);
			this.picRender.Name = "picRender";
			this.picRender.Size = new System.Drawing.Size(320, 240);
			this.picRender.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.picRender.TabIndex = 0;
			this.picRender.TabStop = false;
			//
			//Panel2
			//
			this.Panel2.Controls.Add(this.lblFrame);
			this.Panel2.Controls.Add(this.btnClose);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 240);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(320, 33);
			this.Panel2.TabIndex = 1;
			//
			//btnClose
			//
			this.btnClose.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(241, 6);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(67, 21);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			//
			//lblFrame
			//
			this.lblFrame.AutoSize = true;
			this.lblFrame.Location = new System.Drawing.Point(12, 10);
			this.lblFrame.Name = "lblFrame";
			this.lblFrame.TabIndex = 1;
			this.lblFrame.Text = "";
			//
			//tmrRender
			//
			this.tmrRender.Interval = 33;
			//
			//dlgRendering
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(320, 273);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgRendering";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "レンダリング";
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picRender)).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.ResumeLayout(false);

		}

		internal virtual System.Windows.Forms.Panel Panel1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.PictureBox picRender {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Panel Panel2 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		private System.Windows.Forms.Button _btnClose;
		internal virtual System.Windows.Forms.Button btnClose
		{
			get
			{
				return _btnClose;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(btnClose_Click);
				if (_btnClose != null)
				{
					_btnClose.Click -= eventHandler0;
				}
				_btnClose = value;
				if (_btnClose != null)
				{
					_btnClose.Click += eventHandler0;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblFrame {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		private System.Windows.Forms.Timer _tmrRender;
		internal virtual System.Windows.Forms.Timer tmrRender
		{
			get
			{
				return _tmrRender;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(tmrRender_Tick);
				if (_tmrRender != null)
				{
					_tmrRender.Tick -= eventHandler0;
				}
				_tmrRender = value;
				if (_tmrRender != null)
				{
					_tmrRender.Tick += eventHandler0;
				}
			}
		}
	}
}
