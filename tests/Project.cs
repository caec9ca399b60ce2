using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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
			Ui.ClearAnswers();
		}
	

		public static MainClass Main
		{
			get { return (MainClass)MainClass.Ins; }
		}

		// drops picture files on the node list, as a user drags them from the file manager
		public static void AddNodes(params string[] paths)
		{
			var data = new DataObject(DataFormats.FileDrop, paths);
			var e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Ui.Call(frmAsset.Ins, "lstAsset_DragDrop", frmAsset.Ins, e);
		}

		// a plain one-colour picture in a folder of the test's own
		public static string Png(string name, int w, int h, Color color)
		{
			string dir = Path.Combine(Path.GetTempPath(), "xprite-tests");
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			using (var bmp = new Bitmap(w, h))
			{
				using (var g = Graphics.FromImage(bmp)) g.Clear(color);
				bmp.Save(path, ImageFormat.Png);
			}
			return path;
		}
	}
}
