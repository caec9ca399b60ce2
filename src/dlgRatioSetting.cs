using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class dlgRatioSetting
	{
		public dlgRatioSetting(ref mdiParent owner)
		{
			InitializeComponent();
			MainClass m = (MainClass)MainClass.Ins;
			txtTransRaw.Text = Conversions.ToString(m.transRaw);
			txtTransShift.Text = Conversions.ToString(m.transShift);
			txtRotRaw.Text = Conversions.ToString(m.rotRaw);
			txtRotShift.Text = Conversions.ToString(m.rotShift);
			txtScaleRaw.Text = Conversions.ToString(m.scaleRaw);
			txtScaleShift.Text = Conversions.ToString(m.scaleShift);
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			TextBox[] boxes = new TextBox[] { txtTransRaw, txtTransShift, txtRotRaw, txtRotShift, txtScaleRaw, txtScaleShift };
			int value;
			for (int i = 0; i <= boxes.Length - 1; i++)
			{
				if (!int.TryParse(boxes[i].Text, out value))
				{
					Interaction.MsgBox("整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
					boxes[i].Focus();
					return;
				}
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
