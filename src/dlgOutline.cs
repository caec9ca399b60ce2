using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class dlgOutline
	{
		public dlgOutline(bool isOutline, double outlineWidth)
		{
			InitializeComponent();
			chkEnable.Checked = isOutline;
			txtWidth.Text = Conversions.ToString(outlineWidth);
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			double width;
			if (!double.TryParse(txtWidth.Text, out width) || width <= 0.0)
			{
				Interaction.MsgBox("輪郭線の太さには正の数値を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtWidth.Focus();
				return;
			}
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
