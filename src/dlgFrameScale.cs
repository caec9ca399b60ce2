using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class dlgFrameScale
	{
		public dlgFrameScale(int totalFrame)
		{
			InitializeComponent();
			txtNewFrame.Text = Conversions.ToString(totalFrame);
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			int newFrame;
			if (!int.TryParse(txtNewFrame.Text, out newFrame) || newFrame <= 0)
			{
				Interaction.MsgBox("総フレーム数には1以上の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtNewFrame.Focus();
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
