using System;
using System.Windows.Forms;

namespace Xprite
{
	public partial class dlgInterpolateSetting
	{
		public dlgInterpolateSetting(int mode)
		{
			InitializeComponent();
			if (mode >= 0 && mode < cmbMode.Items.Count)
			{
				cmbMode.SelectedIndex = mode;
			}
			else
			{
				cmbMode.SelectedIndex = 0;
			}
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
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
