/*
 * A fixed-size dialog showing the running application's product name and version, with one OK
 * button.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    /// <summary>
    /// About dialog of SCMMain and EasySet: the program's name and version.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Label lbName = new Label();
            Button btnOK = new Button();
            // Both values come from the application's assembly, not from this class.
            lbName.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
            lbName.SetBounds(20, 20, 260, 40);
            btnOK.Text = "OK";
            // Shown modally, pressing OK closes the dialog with DialogResult.OK, and Enter does
            // the same through AcceptButton.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(110, 70, 80, 26);
            this.Controls.Add(lbName);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.Text = "About";
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
