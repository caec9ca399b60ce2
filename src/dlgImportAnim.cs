using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Xprite
{
	public partial class dlgImportAnim
	{
		public dlgImportAnim()
		{
			InitializeComponent();
			cmbGroup.SelectedIndex = 0;
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			short startFrame;
			short wait;
			if (cmbGroup.SelectedIndex == -1)
			{
				Interaction.MsgBox("グループを選択してください。", MsgBoxStyle.OkOnly, "Xprite");
				return;
			}
			if (!short.TryParse(txtStartFrame.Text, out startFrame) || startFrame < 0)
			{
				Interaction.MsgBox("開始フレームには0以上の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtStartFrame.Focus();
				return;
			}
			if (!short.TryParse(txtWait.Text, out wait) || wait < 0)
			{
				Interaction.MsgBox("待機フレーム数には0以上の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtWait.Focus();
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
