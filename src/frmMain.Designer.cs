namespace Xprite
{
	partial class frmMain
	{
		public System.Windows.Forms.PictureBox picMain;

		private System.ComponentModel.IContainer components;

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

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.picMain = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
			this.SuspendLayout();
			//
			//picMain
			//
			this.picMain.BackColor = System.Drawing.Color.Black;
			this.picMain.Location = new System.Drawing.Point(0, 0);
			this.picMain.Margin = new System.Windows.Forms.Padding(0);
			this.picMain.Name = "picMain";
			this.picMain.Size = new System.Drawing.Size(320, 240);
			this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.picMain.TabIndex = 0;
			this.picMain.TabStop = false;
			//
			//frmMain
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(320, 240);
			this.Controls.Add(this.picMain);
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "キャンバス";
			((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
