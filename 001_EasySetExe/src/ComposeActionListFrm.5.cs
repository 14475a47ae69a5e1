using System;
using System.Windows.Forms;

namespace EasySetExe
{
    // The handlers that ComposeActionListFrm's InitializeComponent wires and no piece defines.
    public partial class ComposeActionListFrm : Form
    {
        // The action radios: every group stays enabled, and btnOK_Click reads the ones that the
        // checked action uses.
        private void radioButton1_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton2_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton3_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton4_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton5_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton6_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton7_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton8_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton9_CheckedChanged(object sender, EventArgs e) { }

        private void ComposeActionListFrm_Load(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // The data to look for, composed as btnReplaceData_Click composes its replacement.
        private void btnOriginal_Click(object sender, EventArgs e)
        {
            Compose10Frm frm = new Compose10Frm("");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                strInsertCharacter1 = frm.Value;
                strInsertCharacterChar1 = frm.ComposeChar;
                txtOriginalData.Text = strInsertCharacterChar1;
            }
        }
    }
}
