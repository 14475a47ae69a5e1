/*
 * Lets the user pick a USB host mode and, on the button click, connects a SettingControl, sends
 * that mode's op code, waits, disconnects, and shows an error if sending failed.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace GalnoTec
{
    public partial class USBType : Form
    {
        private SettingControl settingControl = new SettingControl(false);

        public USBType()
        {
            InitializeComponent();
            // Index 1 is "SNAPI", so that mode is preselected.
            cmbUSBType.SelectedIndex = 1;
        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            settingControl.Connect();
            string strOpCode = null;
            bool bResule = false;

            // Any other text, typed or selected, takes the else branch.
            if (cmbUSBType.Text.ToString() == "HID Keyboard Emulation")
            {
                //keyboard
                strOpCode = "XUA-45001-3";
            }
            else
            {
                strOpCode = "XUA-45001-9";
            }
            bResule = settingControl.SetUSBType(strOpCode);
            // Blocks the UI thread for three seconds before disconnecting.
            Thread.Sleep(3000);
            settingControl.Disconnect();
            Cursor.Current = Cursors.Default;
            if (!bResule)
            {
                MessageBox.Show("Scanner is not connected.", "Error");
            }
        }
    }
}
