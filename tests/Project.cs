using System;
using System.Windows.Forms;

namespace Xprite.Tests
{
	// Drives the program as a user does: the main window, then its own handlers.
	public static class Project
	{
		public static void New(int w, int h, int cX, int cY)
		{
			var main = Ui.Main;
			Ui.ClearAnswers();
			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Answer<dlgSize>(d =>
			{
				d.Controls.Find("txtW", true)[0].Text = w.ToString();
				d.Controls.Find("txtH", true)[0].Text = h.ToString();
				d.Controls.Find("txtCX", true)[0].Text = cX.ToString();
				d.Controls.Find("txtCY", true)[0].Text = cY.ToString();
				d.W = w; d.H = h; d.cX = cX; d.cY = cY;
			});
			Ui.Click(main, "menuNew_Click");
		}
	}
}
