using System;
using System.Text;
using System.Windows.Forms;

namespace EasySetExe
{
    /// <summary>
    /// Composes characters for an option: ComposeChar is what was typed, Value its bytes as hex
    /// digit pairs without spaces ("AB" gives "4142"). Compose1Frm takes one character.
    /// </summary>
    public class Compose1Frm : Form
    {
        private TextBox txtChar = new TextBox();

        public Compose1Frm(string strText) : this(strText, 1)
        {
        }

        protected Compose1Frm(string strText, int nMaxLength)
        {
            Label lbText = new Label();
            lbText.Text = strText + " (up to " + nMaxLength + " characters)";
            lbText.SetBounds(12, 12, 360, 20);
            txtChar.MaxLength = nMaxLength;
            txtChar.SetBounds(12, 36, 360, 21);
            OkCancel(this, txtChar, lbText);
        }

        public string ComposeChar
        {
            get { return txtChar.Text; }
        }

        public string Value
        {
            get { return BitConverter.ToString(Encoding.ASCII.GetBytes(txtChar.Text)).Replace("-", ""); }
        }

        /// <summary>
        /// Adds OK and Cancel under the given controls and sets the dialog's frame.
        /// </summary>
        internal static void OkCancel(Form form, params Control[] controls)
        {
            Button btnOK = new Button();
            Button btnCancel = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(216, 70, 75, 25);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(297, 70, 75, 25);
            form.Controls.AddRange(controls);
            form.Controls.Add(btnOK);
            form.Controls.Add(btnCancel);
            form.AcceptButton = btnOK;
            form.CancelButton = btnCancel;
            form.Text = "EasySet";
            form.ClientSize = new System.Drawing.Size(384, 107);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>
    /// Compose1Frm for up to four characters.
    /// </summary>
    public class Compose4Frm : Compose1Frm
    {
        public Compose4Frm(string strText) : base(strText, 4)
        {
        }
    }

    /// <summary>
    /// Compose1Frm for up to ten characters.
    /// </summary>
    public class Compose10Frm : Compose1Frm
    {
        public Compose10Frm(string strText) : base(strText, 10)
        {
        }
    }
}
