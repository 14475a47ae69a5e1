/*
 * Modal dialog that shows one setting's name read-only and offers its value in a combo box. The
 * caller passes the name, the current text and a list key. The constructor stores the key in the
 * combo's Name and sets its text. InitViewer then uses the key to load a fixed list of localized
 * or literal choices and select the entry matching that text. OK and Cancel set DialogResult and
 * close the dialog, and the caller then reads Value, the trimmed combo text. A key that matches no
 * branch leaves the combo with no items, holding only the passed text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
    /// <summary>
    /// The combo field is public, so callers can reach the control directly as well as through
    /// Value.
    /// </summary>
    public class Setting : System.Windows.Forms.Form
    {

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.Windows.Forms.TextBox txtName;
        /// <summary>
        /// The combo's Name is reused at run time as the key that chooses its list of choices.
        /// </summary>
        public ComboBox cmbValue;
        private Label lbName;
        private Label lbValue;
        private Button btnOK;
        private Button btnCancel;



        /// <summary>
        /// Positions, sizes and initial captions come from the form's resources through
        /// ApplyResources; the constructor replaces the captions afterwards. Only the two buttons
        /// get click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.lbName = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.txtName.Font = null;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            // 
            // cmbValue
            // 
            this.cmbValue.AccessibleDescription = null;
            this.cmbValue.AccessibleName = null;
            resources.ApplyResources(this.cmbValue, "cmbValue");
            this.cmbValue.BackgroundImage = null;
            this.cmbValue.Font = null;
            this.cmbValue.FormattingEnabled = true;
            this.cmbValue.Name = "cmbValue";
            // 
            // lbName
            // 
            this.lbName.AccessibleDescription = null;
            this.lbName.AccessibleName = null;
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.Font = null;
            this.lbName.Name = "lbName";
            // 
            // lbValue
            // 
            this.lbValue.AccessibleDescription = null;
            this.lbValue.AccessibleName = null;
            resources.ApplyResources(this.lbValue, "lbValue");
            this.lbValue.Font = null;
            this.lbValue.Name = "lbValue";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Setting
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.cmbValue);
            this.Controls.Add(this.txtName);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// strCmbName chooses the list of choices, and strValue is the current display text used to
        /// preselect an entry.
        /// </summary>
        public Setting(string strName, string strValue, string strCmbName)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent so the localized captions replace the ones applied
            // from resources.
            GetLanguage();

            // Both the Name and the text must be set before InitViewer: it reads the Name to
            // choose the list and compares the text to pick the selected entry.
            cmbValue.Name = strCmbName;
            txtName.Text = strName;
            cmbValue.Text = strValue;
            InitViewer();
        }

        /// <summary>
        /// Sets the title, both labels and both buttons from LOCALIZE each time the dialog is
        /// built.
        /// </summary>
        private void GetLanguage()
        {
            this.Text    = LOCALIZE.GET("Setting");
            lbName.Text  = LOCALIZE.GET("lbName");
            lbValue.Text = LOCALIZE.GET("lbValue");
            btnCancel.Text  = LOCALIZE.GET("btnCancel");
            btnOK.Text   = LOCALIZE.GET("btnOK");
        }

        //---------------------------------
        // This method creates a specified window.
        //
        //---------------------------------
        public void InitViewer()
        {
            // Each key is tested in its own if, and the keys are distinct strings, so at most one
            // branch runs for a given Name. Each branch adds its items and then switches to
            // DropDownList, so the user can only pick a listed item.
            string strItem = null;

            // Disable/Enable pair; any text other than the Disable label selects Enable, so an
            // unexpected value shows as enabled.
            if (cmbValue.Name == "cmbValue")
            {
                strItem = LOCALIZE.GET("Disable");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Enable");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Disable"))
                    cmbValue.SelectedIndex = 0;
                else
                    cmbValue.SelectedIndex = 1;
            }
            // Three choices; text that is neither the Disable nor the OneDigit label selects the
            // TwoDigit entry at index 2.
            if (cmbValue.Name == "cmbDisabled")
            {
                strItem = LOCALIZE.GET("Disable");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("OneDigit");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("TwoDigit");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Disable"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("OneDigit"))
                    cmbValue.SelectedIndex = 1;
                else
                    cmbValue.SelectedIndex = 2;
            }
            // This key differs from cmbDisabled only by case, and string equality here is
            // case-sensitive, so it loads its own list. The Mod entries are literal, not
            // localized, so matching needs the exact text, and anything else lands on Mod 11/10 at
            // index 3.
            if (cmbValue.Name == "cmbdisable")
            {
                strItem = LOCALIZE.GET("Disable");
                cmbValue.Items.Add(strItem);
                cmbValue.Items.Add("Mod 10");
                cmbValue.Items.Add("Mod 10/10");
                cmbValue.Items.Add("Mod 11/10");
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Disable"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == "Mod 10")
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == "Mod 10/10")
                    cmbValue.SelectedIndex = 2;
                else
                    cmbValue.SelectedIndex = 3;
            }
            // Five localized choices, with AutoDetection at index 4 selected for any text not
            // matching the first four.
            if (cmbValue.Name == "cmbNone")
            {
                strItem = LOCALIZE.GET("None");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("TwoDigits");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("FiveDigits");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("UCCandEAN128");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("AutoDetection");
                cmbValue.Items.Add(strItem);

                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("None"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("TwoDigits"))
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == LOCALIZE.GET("FiveDigits"))
                    cmbValue.SelectedIndex = 2;
                else if (cmbValue.Text == LOCALIZE.GET("UCCandEAN128"))
                    cmbValue.SelectedIndex = 3;
                else
                    cmbValue.SelectedIndex = 4;
            }
            // Standard or FullASCII; this key and cmbstandard below differ only by case and load
            // different lists.
            if (cmbValue.Name == "cmbStandard")
            {
                strItem = LOCALIZE.GET("Standard");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("FullASCII");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Standard"))
                    cmbValue.SelectedIndex = 0;
                else
                    cmbValue.SelectedIndex = 1;
            }
            // Localized Standard plus the literal UCC/EAN-128, which is selected for any text
            // other than the Standard label.
            if (cmbValue.Name == "cmbstandard")
            {
                strItem = LOCALIZE.GET("Standard");
                cmbValue.Items.Add(strItem);
                cmbValue.Items.Add("UCC/EAN-128");
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Standard"))
                    cmbValue.SelectedIndex = 0;
                else
                    cmbValue.SelectedIndex = 1;
            }
            // All four entries are literal strings. Abcd/tn*e at index 3 is selected for any text
            // not exactly matching one of the first three.
            if (cmbValue.Name == "cmbABCD")
            {
                cmbValue.Items.Add("ABCD/ABCD");
                cmbValue.Items.Add("abcd/abcd");
                cmbValue.Items.Add("ABCD/TN*E");
                cmbValue.Items.Add("Abcd/tn*e");
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == "ABCD/ABCD")
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == "abcd/abcd")
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == "ABCD/TN*E")
                    cmbValue.SelectedIndex = 2;
                else
                    cmbValue.SelectedIndex = 3;
            }
            // The test checks the second label, so any text other than Numericonly selects
            // FullASCIIonly at index 0.
            if (cmbValue.Name == "cmbNumericonly")
            {
                strItem = LOCALIZE.GET("FullASCIIonly");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Numericonly");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Numericonly"))
                    cmbValue.SelectedIndex = 1;
                else
                    cmbValue.SelectedIndex = 0;
            }

            // Localized None followed by three literal names; ACK/NAK at index 3 is the fallback.
            if (cmbValue.Name == "cmbRTS")
            {
                strItem = LOCALIZE.GET("None");
                cmbValue.Items.Add(strItem);
                cmbValue.Items.Add("RTS/CTS");
                cmbValue.Items.Add("Xon/Xoff");
                cmbValue.Items.Add("ACK/NAK");
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("None"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == "RTS/CTS")
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == "Xon/Xoff")
                    cmbValue.SelectedIndex = 2;
                else
                    cmbValue.SelectedIndex = 3;
            }
            // None, Odd and Even, with Even at index 2 selected for any text other than the first
            // two labels.
            if (cmbValue.Name == "cmbOdd")
            {
                strItem = LOCALIZE.GET("None");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Odd");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Even");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("None"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("Odd"))
                    cmbValue.SelectedIndex = 1;
                else
                    cmbValue.SelectedIndex = 2;
            }
            // Index 0 for the Eightbits label, otherwise index 1.
            if (cmbValue.Name == "cmbDatabits")
            {
                strItem = LOCALIZE.GET("Eightbits");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Evenbits");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Eightbits"))
                    cmbValue.SelectedIndex = 0;
                else
                    cmbValue.SelectedIndex = 1;
            }
            // Index 0 for the Onebit label, otherwise the Twobits entry at index 1.
            if (cmbValue.Name == "cmbStopbits")
            {
                strItem = LOCALIZE.GET("Onebit");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Twobits");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Onebit"))
                    cmbValue.SelectedIndex = 0;
                else
                    cmbValue.SelectedIndex = 1;
            }
            // Seven literal rates with no fallback branch. Text matching none of them, for example
            // 1200 BPS, leaves SelectedIndex unset by this code.
            if (cmbValue.Name == "cmbBaudrate")
            {
                cmbValue.Items.Add("2400 BPS");
                cmbValue.Items.Add("4800 BPS");
                cmbValue.Items.Add("9600 BPS");
                cmbValue.Items.Add("19200 BPS");
                cmbValue.Items.Add("38400 BPS");
                cmbValue.Items.Add("57600 BPS");
                cmbValue.Items.Add("115200 BPS");
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == "2400 BPS")
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == "4800 BPS")
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == "9600 BPS")
                    cmbValue.SelectedIndex = 2;
                else if (cmbValue.Text == "19200 BPS")
                    cmbValue.SelectedIndex = 3;
                else if (cmbValue.Text == "38400 BPS")
                    cmbValue.SelectedIndex = 4;
                else if (cmbValue.Text == "57600 BPS")
                    cmbValue.SelectedIndex = 5;
                else if (cmbValue.Text == "115200 BPS")
                    cmbValue.SelectedIndex = 6;
            }
            // Item order matches the codes 0 to 4 that SCANViewer maps the chosen text back to.
            // For example, Timeoutoff at index 3 becomes code 3, and ContinueMode at index 4 is
            // the fallback.
            if (cmbValue.Name == "cmbMode")
            {
                strItem = LOCALIZE.GET("Goodreadoff");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Momentary");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Alternate");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Timeoutoff");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("ContinueMode");
                cmbValue.Items.Add(strItem);

                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Goodreadoff"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("Momentary"))
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == LOCALIZE.GET("Alternate"))
                    cmbValue.SelectedIndex = 2;
                else if (cmbValue.Text == LOCALIZE.GET("Timeoutoff"))
                    cmbValue.SelectedIndex = 3;
                else
                    cmbValue.SelectedIndex = 4;
            }
            // Eight items whose positions equal the codes 0 to 7 that SCANViewer stores; Continue
            // at index 7 is selected for any unmatched text.
            if (cmbValue.Name == "cmbPostition")
            {
                strItem = LOCALIZE.GET("Disable");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("second30");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("second60");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("second90");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("second120");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("second150");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("second180");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Continue");
                cmbValue.Items.Add(strItem);

                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Disable"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("second30"))
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == LOCALIZE.GET("second60"))
                    cmbValue.SelectedIndex = 2;
                else if (cmbValue.Text == LOCALIZE.GET("second90"))
                    cmbValue.SelectedIndex = 3;
                else if (cmbValue.Text == LOCALIZE.GET("second120"))
                    cmbValue.SelectedIndex = 4;
                else if (cmbValue.Text == LOCALIZE.GET("second150"))
                    cmbValue.SelectedIndex = 5;
                else if (cmbValue.Text == LOCALIZE.GET("second180"))
                    cmbValue.SelectedIndex = 6;
                else
                    cmbValue.SelectedIndex = 7;
            }

            // Beforecodedata at index 0, and Aftercodedata for any other text.
            if (cmbValue.Name == "cmbBefore")
            {
                strItem = LOCALIZE.GET("Beforecodedata");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Aftercodedata");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Beforecodedata"))
                    cmbValue.SelectedIndex = 0;
                else
                    cmbValue.SelectedIndex = 1;
            }
            // Three choices with no fallback branch; text matching none of the labels is not
            // selected here.
            if (cmbValue.Name == "cmbAIMID")
            {
                strItem = LOCALIZE.GET("Disable");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("ProprietaryID");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("AIMID");
                cmbValue.Items.Add(strItem);

                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Disable"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("ProprietaryID"))
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == LOCALIZE.GET("AIMID"))
                    cmbValue.SelectedIndex = 2;
            }
            // Like cmbAIMID, there is no branch for unmatched text, so such text leaves
            // SelectedIndex unset by this code.
            if (cmbValue.Name == "cmbUpper")
            {
                strItem = LOCALIZE.GET("Disable");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Uppercase");
                cmbValue.Items.Add(strItem);
                strItem = LOCALIZE.GET("Lowercase");
                cmbValue.Items.Add(strItem);
                cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cmbValue.Text == LOCALIZE.GET("Disable"))
                    cmbValue.SelectedIndex = 0;
                else if (cmbValue.Text == LOCALIZE.GET("Uppercase"))
                    cmbValue.SelectedIndex = 1;
                else if (cmbValue.Text == LOCALIZE.GET("Lowercase"))
                    cmbValue.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// The result is set before closing so that ShowDialog returns Cancel and the caller skips
        /// every change.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Returns the combo's current text with blanks trimmed from both ends, whether it was
        /// picked from the list or left as passed in. Leading or trailing spaces therefore never
        /// reach the caller's comparisons.
        /// </summary>
        public string Value
        {
            get { return cmbValue.Text.Trim(); }
        }

        /// <summary>
        /// Sets the OK result that the caller checks before it reads Value.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

    }
}
