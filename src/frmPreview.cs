using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class frmPreview : System.Windows.Forms.Form
	{
		public frmPreview()
		{
			FormClosing += frmPreview_FormClosing;
			InitializeComponent();
		}

		public bool init(string assetPath, int index)
		{
			if (Strings.InStr(assetPath, "*System", CompareMethod.Binary) != 0)
			{
				return false;
			}
			if (Strings.InStr(assetPath, "*Not", CompareMethod.Binary) != 0)
			{
				return false;
			}
			string path = Path.GetFullPath(Path.Combine(Application.StartupPath, assetPath));
			if (!File.Exists(path))
			{
				return false;
			}
			Bitmap bitmap;
			using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
			{
				using (Image image = Image.FromStream(stream))
				{
					bitmap = new Bitmap(image.Width, image.Height);
					Graphics graphics = Graphics.FromImage(bitmap);
					using (SolidBrush brush = new SolidBrush(Color.FromArgb(0xff, 0, 0xff)))
					{
						graphics.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
					}
					graphics.DrawImage(image, 0, 0, image.Width, image.Height);
					graphics.Dispose();
				}
			}
			Image old = picPreview.Image;
			picPreview.Image = bitmap;
			if (old != null)
			{
				old.Dispose();
			}
			AutoScrollPosition = new Point(0, 0);
			picPreview.Location = new Point(0, 0);
			picPreview.Size = bitmap.Size;
			ClientSize = bitmap.Size;
			Text = "プレビュー - " + ((frmAsset)frmAsset.Ins).a.getAssetName(index);
			return true;
		}

		private void frmPreview_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				Hide();
				e.Cancel = true;
			}
		}
	}
}
