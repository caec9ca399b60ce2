using System;
using System.Windows.Forms;

namespace Xprite
{
	public partial class dlgGeneralExportSetting
	{
		public dlgGeneralExportSetting()
		{
			InitializeComponent();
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
