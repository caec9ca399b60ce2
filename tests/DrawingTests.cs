using System;
using System.Drawing;
using Xunit;

namespace Xprite.Tests
{
	// The drawing library (graphixClass_forForm) as a new project makes it: 255 texture slots, the canvas picture.
	public class DrawingTests
	{
		private static MainClass M { get { return Project.Main; } }

		private static byte LastSlot { get { return (byte)(Convert.ToInt32(M.g.texCount) - 1); } }

		[Fact]
		public void APictureLoadedIntoASlotCanBeFilled()
		{
			Project.New(320, 240, 160, 120);
			string path = Project.Png("slot.png", 16, 16, Color.Red);
			Ui.Run(() =>
			{
				Assert.True(M.g.loadPic(ref path, 3));
				M.g.TextureFill(3, Color.Blue);
				Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)M.g[3]).GetPixel(8, 8).ToArgb());
			});
		}

		[Fact]
		public void TheLastSlotHasABoundingBox()
		{
			Project.New(320, 240, 160, 120);
			string path = Project.Png("slot.png", 16, 16, Color.Red);
			PointF[] corners = Ui.Get(() =>
			{
				Assert.True(M.g.loadPic(ref path, LastSlot));
				int ctrl = 0, tex = LastSlot, x = 10, y = 20, l = 0, t = 0, w = 16, h = 16, intensity = 0;
				float xScale = 1, yScale = 1, angle = 0;
				return M.g.getBB(ref ctrl, ref tex, ref x, ref y, ref l, ref t, ref w, ref h, ref xScale, ref yScale, ref angle, ref intensity);
			});
			Assert.NotNull(corners);
			Assert.Equal(new Point(10, 20), Point.Round(corners[0]));
			Assert.Equal(new Point(26, 36), Point.Round(corners[2]));
		}
	}
}
