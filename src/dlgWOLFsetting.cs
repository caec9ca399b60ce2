using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace Xprite
{
    public partial class dlgWOLFsetting
    {
        public dlgWOLFsetting()
        {
            InitializeComponent();
        }
        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(txtAsset.Text, "", false) == 0)
            {
                Interaction.MsgBox("アセット名を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
                return;
            }
            if (Operators.CompareString(txtMotion.Text, "", false) == 0)
            {
                Interaction.MsgBox("モーション名を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
                return;
            }

            if (chkLoop.Checked)
            {
                txtNext.Text = txtMotion.Text;
            }

            DialogResult = DialogResult.OK;
            Close();

        }

        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void chkLoop_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkLoop.Checked)
            {
                txtNext.Enabled = false;

            }
            else
            {
                txtNext.Enabled = true;
            }
        }
    }
}
