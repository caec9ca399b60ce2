using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class dlgRendering
	{
		private int frame;
		private int frameCount;
		private Bitmap buffer;
		private Graphics bufferG;

		public dlgRendering(int fps, int canvasW, int canvasH)
		{
			base.FormClosing += new FormClosingEventHandler(dlgRendering_FormClosing);
			base.FormClosed += new FormClosedEventHandler(dlgRendering_FormClosed);
			InitializeComponent();
			picRender.Size = new Size(canvasW, canvasH);
			ClientSize = new Size(Math.Max(canvasW, 200), canvasH + Panel2.Height);
			buffer = new Bitmap(canvasW, canvasH);
			bufferG = Graphics.FromImage(buffer);
			bufferG.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
			picRender.Image = buffer;
			tmrRender.Interval = 1000 / fps;
			MainClass m = (MainClass)MainClass.Ins;
			m.linearInterpolate();
			frameCount = (int)Math.Round(m.totalSec);
			frame = 0;
			if (frameCount > 0)
			{
				drawFrame();
				tmrRender.Enabled = true;
			}
			ShowDialog();
		}

		private void drawFrame()
		{
			MainClass m = (MainClass)MainClass.Ins;
			Bitmap image = m.exportBlt(frame, m.bgColor);
			bufferG.DrawImage(image, new Rectangle(0, 0, buffer.Width, buffer.Height));
			lblFrame.Text = Conversions.ToString(frame + 1) + " / " + Conversions.ToString(frameCount);
			picRender.Invalidate();
		}

		private void tmrRender_Tick(object sender, EventArgs e)
		{
			frame++;
			if (frame >= frameCount)
			{
				frame = 0;
			}
			drawFrame();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void dlgRendering_FormClosing(object sender, FormClosingEventArgs e)
		{
			tmrRender.Enabled = false;
		}

		private void dlgRendering_FormClosed(object sender, FormClosedEventArgs e)
		{
			picRender.Image = null;
			bufferG.Dispose();
			buffer.Dispose();
		}
	}
}
