/*
 * Edits seven on/off scenario flags stored as a colon-separated string of two-digit hex fields.
 * The constructor parses the incoming string into seven private flags. The Load handler copies
 * those flags onto the check boxes, and the OK handler copies the boxes back into the flags. Value
 * re-encodes the flags in the same format the constructor reads, so a caller passes the current
 * string in, shows the form, and reads Value afterward.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EasySetExe
{
    public partial class ScenarioFrm : Form
    {
        /// <summary>
        /// These defaults stay in effect when the constructor gets null or an empty string: only
        /// scenario 1 on.
        /// </summary>
        private bool bScenario1 = true;
        private bool bScenario2 = false;
        private bool bScenario3 = false;
        private bool bScenario4 = false;
        private bool bScenario5 = false;
        private bool bScenario6 = false;
        private bool bScenario7 = false;

        public ScenarioFrm(string strText,string strVaule)
        {
            InitializeComponent();

            this.Text = strText;

            // Null or empty input skips parsing and keeps the defaults. Otherwise the string needs
            // at least seven colon-separated fields, because indexes 0 to 6 are read without a
            // length check; any fields after the seventh are ignored.
            if (strVaule != null && strVaule !="")
            {
                string[] resultList = strVaule.Split(':');

                // A field counts as on when it contains "01" anywhere, so "01" and "001" set the
                // flag, while "00" and "1" clear it.
                if (resultList[0].Contains("01")){
                    bScenario1 = true;
                }
                else{
                    bScenario1 = false;
                }
                
                if (resultList[1].Contains("01"))
                {
                    bScenario2 = true;
                }
                else
                {
                    bScenario2 = false;
                }

                if (resultList[2].Contains("01"))
                {
                    bScenario3 = true;
                }
                else
                {
                    bScenario3 = false;
                }

                if (resultList[3].Contains("01"))
                {
                    bScenario4 = true;
                }
                else
                {
                    bScenario4 = false;
                }

                if (resultList[4].Contains("01"))
                {
                    bScenario5 = true;
                }
                else
                {
                    bScenario5 = false;
                }

                if (resultList[5].Contains("01"))
                {
                    bScenario6 = true;
                }
                else
                {
                    bScenario6 = false;
                }

                if (resultList[6].Contains("01"))
                {
                    bScenario7 = true;
                }
                else
                {
                    bScenario7 = false;
                }
            }
        }

        /// <summary>
        /// Copies each check box into its flag so that Value reports the user's choices; this
        /// happens only on OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkScenario1.Checked)
            {
                bScenario1 = true;
            }
            else
            {
                bScenario1 = false;
            }
            if (chkScenario2.Checked)
            {
                bScenario2 = true;
            }
            else
            {
                bScenario2 = false;
            }
            if (chkScenario3.Checked)
            {
                bScenario3 = true;
            }
            else
            {
                bScenario3 = false;
            }
            if (chkScenario4.Checked)
            {
                bScenario4 = true;
            }
            else
            {
                bScenario4 = false;
            }
            if (chkScenario5.Checked)
            {
                bScenario5 = true;
            }
            else
            {
                bScenario5 = false;
            }
            if (chkScenario6.Checked)
            {
                bScenario6 = true;
            }
            else
            {
                bScenario6 = false;
            }
            if (chkScenario7.Checked)
            {
                bScenario7 = true;
            }
            else
            {
                bScenario7 = false;
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        public string Value
        {
            get
            {
                // Each flag becomes 0 or 1 and is formatted as two hex digits, "00" or "01". For
                // example, with only scenarios 1 and 3 on, this yields "01:00:01:00:00:00:00",
                // which the constructor parses back to the same flags.
                return Convert.ToInt32(bScenario1).ToString("X2")+":"+
                       Convert.ToInt32(bScenario2).ToString("X2")+":"+
                       Convert.ToInt32(bScenario3).ToString("X2")+":"+
                       Convert.ToInt32(bScenario4).ToString("X2")+":"+
                       Convert.ToInt32(bScenario5).ToString("X2")+":"+
                       Convert.ToInt32(bScenario6).ToString("X2")+":"+
                       Convert.ToInt32(bScenario7).ToString("X2");
            }
        }

        /// <summary>
        /// The flags keep the values the constructor set, so after Cancel, Value still reports the
        /// starting state in normalized form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// This only checks boxes and never unchecks them, which still mirrors the flags because
        /// the designer creates every box unchecked.
        /// </summary>
        private void ScenarioFrm_Load(object sender, EventArgs e)
        {
            if (bScenario1)
            {
                chkScenario1.Checked = true;
            }
            if (bScenario2)
            {
                chkScenario2.Checked = true;
            }
            if (bScenario3)
            {
                chkScenario3.Checked = true;
            }
            if (bScenario4)
            {
                chkScenario4.Checked = true;
            }
            if (bScenario5)
            {
                chkScenario5.Checked = true;
            }
            if (bScenario6)
            {
                chkScenario6.Checked = true;
            }
            if (bScenario7)
            {
                chkScenario7.Checked = true;
            }
        }
    }
}
