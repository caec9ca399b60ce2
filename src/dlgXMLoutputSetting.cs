using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace Xprite
{
    public partial class dlgXMLoutputSetting
    {
        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(txtAsset.Text, "", false) == 0 | Operators.CompareString(txtMotion.Text, "", false) == 0)
            {
                Interaction.MsgBox("入力された値が不正です。", MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();

        }

        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void chkGrid_CheckedChanged(object sender, System.EventArgs e)
        {
        }
    }
}
