using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Xprite.Tests
{
	public class StartTests
	{
		// File > 新規作成 through dlgSize: canvas, child windows, background and guide drawn
		[Fact]
		public void NewProjectOpensCanvasOfTheGivenSize()
		{
			Project.New(320, 240, 100, 60);
			var m = (MainClass)MainClass.Ins;
			Assert.Equal(320, m.canvasW);
			Assert.Equal(240, m.canvasH);
			Assert.Equal(100, m.guidX);
			Assert.Equal(60, m.guidY);
			Ui.Run(() =>
			{
				Assert.True(((Form)frmMain.Ins).Visible);
				Assert.True(((Form)frmFrame.Ins).Visible);
				Assert.True(((Form)frmAsset.Ins).Visible);
				Assert.True(((Form)frmConsole.Ins).Visible);
				var image = (Bitmap)((frmMain)frmMain.Ins).picMain.Image;
				Assert.Equal(new Size(320, 240), image.Size);
				Assert.Equal(m.bgColor.ToArgb(), image.GetPixel(10, 200).ToArgb());
				Assert.Equal(m.guidColor.ToArgb(), image.GetPixel(100, 200).ToArgb());
				Assert.Equal(m.guidColor.ToArgb(), image.GetPixel(10, 60).ToArgb());
			});
		}

		[Fact]
		public void SizeDialogRefusesNonPositiveSize()
		{
			var dlg = Ui.Get(() => new dlgSize(320, 240, 160, 120));
			foreach (string bad in new[] { "0", "-5", "abc" })
			{
				Ui.Run(() =>
				{
					dlg.Controls.Find("txtW", true)[0].Text = bad;
					dlg.DialogResult = DialogResult.None;
				});
				Ui.Click(dlg, "OK_Button_Click");
				Assert.NotEqual(DialogResult.OK, Ui.Get(() => dlg.DialogResult));
			}
			Ui.Run(() => dlg.Dispose());
		}
	}
}
