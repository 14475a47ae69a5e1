using System;
using System.Windows.Forms;

namespace EasySetExe
{
    // The constructor, and the handlers that ComposeActionListFrm's InitializeComponent wires and
    // no piece defines.
    public partial class ComposeActionListFrm : Form
    {
        public ComposeActionListFrm()
        {
            InitializeComponent();
        }

        // The action radios show the groups whose values btnOK_Click reads for the checked action.
        private void radioButton1_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton2_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton3_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton4_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton5_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton6_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton7_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton8_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }
        private void radioButton9_CheckedChanged(object sender, EventArgs e) { ShowGroups(); }

        private void ComposeActionListFrm_Load(object sender, EventArgs e)
        {
            ShowGroups();
        }

        // A cursor move shows one of its two position groups (groupBox2 or groupBox10), as the
        // absolute and relative cursor radios switch them.
        private void ShowGroups()
        {
            bool bCursorMove = radioCursorMove.Checked;
            bool bReplace = radioOptionalReplace.Checked || radioMandatoryReplace.Checked;
            groupBox2.Visible = !bCursorMove || radioAbsoluteCursor.Checked;
            groupBox3.Visible = radioBlockDelete.Checked || radioBlockMove.Checked || radioBlockCopy.Checked;
            groupBox4.Visible = !(radioBlockDelete.Checked || bCursorMove || radioBlockInsert.Checked);
            groupBox5.Visible = radioBlockInsert.Checked || radioBlockFind.Checked || bReplace;
            groupBox6.Visible = bCursorMove || radioBlockFind.Checked;
            groupBox7.Visible = bReplace;
            groupBox8.Visible = bReplace;
            groupBox9.Visible = bCursorMove;
            groupBox10.Visible = bCursorMove && !radioAbsoluteCursor.Checked;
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
