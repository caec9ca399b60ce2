using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace Xprite
{
	public partial class dlgSize
	{
		public int W;
		public int H;
		public int cX;
		public int cY;

		public dlgSize(int w, int h, int cX, int cY)
		{
			InitializeComponent();
			W = w;
			H = h;
			this.cX = cX;
			this.cY = cY;
			txtW.Text = w.ToString();
			txtH.Text = h.ToString();
			txtCX.Text = cX.ToString();
			txtCY.Text = cY.ToString();
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			int w, h, x, y;
			if (!int.TryParse(txtW.Text, out w) || !int.TryParse(txtH.Text, out h) || w <= 0 || h <= 0)
			{
				Interaction.MsgBox("幅と高さには1以上の整数を入力してください", MsgBoxStyle.OkOnly, "Xprite");
				return;
			}
			if (!int.TryParse(txtCX.Text, out x) || !int.TryParse(txtCY.Text, out y))
			{
				Interaction.MsgBox("ガイドの位置には整数を入力してください", MsgBoxStyle.OkOnly, "Xprite");
				return;
			}
			W = w;
			H = h;
			cX = x;
			cY = y;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
