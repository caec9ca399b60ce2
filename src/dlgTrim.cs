using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class dlgTrim
	{
		public MainClass.PauseClass pd;
		private int id;

		public dlgTrim(ref mdiParent p, int id, MainClass.PauseClass pd, int editIndex)
		{
			InitializeComponent();
			this.id = id;
			this.pd = pd;
			txtLeft.Text = Conversions.ToString(pd.get_Left(id));
			txtTop.Text = Conversions.ToString(pd.get_Top(id));
			txtRight.Text = Conversions.ToString(pd.get_Right(id));
			txtBottom.Text = Conversions.ToString(pd.get_Bottom(id));
		}

		private MainClass.PauseClass copyPause(MainClass.PauseClass src)
		{
			int last = src.rX.Length - 1;
			MainClass.PauseClass dst = new MainClass.PauseClass(last);
			for (int i = 0; i <= 7; i++)
			{
				dst[i] = src[i];
			}
			for (int i = 0; i <= last; i++)
			{
				dst.set_X(i, src.get_X(i));
				dst.set_Y(i, src.get_Y(i));
				dst.set_xScale(i, src.get_xScale(i));
				dst.set_yScale(i, src.get_yScale(i));
				dst.set_Depth(i, src.get_Depth(i));
				dst.set_Angle(i, src.get_Angle(i));
				dst.set_Left(i, src.get_Left(i));
				dst.set_Top(i, src.get_Top(i));
				dst.set_Right(i, src.get_Right(i));
				dst.set_Bottom(i, src.get_Bottom(i));
				dst.set_Intensity(i, src.get_Intensity(i));
				dst.set_Red(i, src.get_Red(i));
				dst.set_Green(i, src.get_Green(i));
				dst.set_Blue(i, src.get_Blue(i));
				dst.rX[i] = src.rX[i];
				dst.rY[i] = src.rY[i];
				dst.rAngle[i] = src.rAngle[i];
				dst.tlGroup[i] = src.tlGroup[i];
			}
			return dst;
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			TextBox[] boxes = new TextBox[] { txtLeft, txtTop, txtRight, txtBottom };
			int[] values = new int[4];
			for (int i = 0; i <= 3; i++)
			{
				if (!int.TryParse(boxes[i].Text, out values[i]) || values[i] < 0)
				{
					Interaction.MsgBox("0以上の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite - トリミング");
					boxes[i].Focus();
					return;
				}
			}
			if (values[0] > values[2] || values[1] > values[3])
			{
				Interaction.MsgBox("左は右以下、上は下以下の値にしてください。", MsgBoxStyle.OkOnly, "Xprite - トリミング");
				return;
			}
			MainClass.PauseClass newPause = copyPause(pd);
			newPause.set_Left(id, values[0]);
			newPause.set_Top(id, values[1]);
			newPause.set_Right(id, values[2]);
			newPause.set_Bottom(id, values[3]);
			newPause[newPause.tlGroup[id]] = true;
			pd = newPause;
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
