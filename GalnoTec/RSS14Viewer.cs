/*
 * Shows the RSS14 group of SettingMode as localized name/value rows and lets the user change one
 * value by double-clicking its row. InitViewer builds six rows from SettingMode.m_RSS14. The
 * double-click handler opens a Setting dialog for the chosen row and writes an accepted value back
 * to the field at that position, and UpdateViewer then redraws the list. Row positions are the
 * only link between rows and fields, so both methods must use the same order.
 */
using System;
using System.Windows.Forms;


namespace GalnoTec
{
    public partial class RSS14Viewer : UserControl
    {
        /// <summary>
        /// Reused for each row's localized label while InitViewer runs.
        /// </summary>
        string strName;
       

        public RSS14Viewer()
        {
            // The controls made by InitializeComponent must exist before InitViewer writes titles
            // and rows into them.
            InitializeComponent();
            InitViewer();
        }

        /// <summary>
        /// Fixed row order: 0 read flag, 1 and 2 truncation, 3 code ID, 4 insert group, 5 emulation
        /// flag. The handler's nIndex tests rely on this order.
        /// </summary>
        public void InitViewer()
        {
            //title
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            //data
            listViewData.Items.Clear();

            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_RSS14.bRead);

            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_RSS14.nTruncateLeading);

            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_RSS14.nTruncateEnding);

            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_RSS14.strCodeID);

            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_RSS14.nInsertGroup);

            strName = LOCALIZE.GET("bEmulation");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_RSS14.bEmulation);
        }

        /// <summary>
        /// Redraws the list from SettingMode once an edit has been accepted.
        /// </summary>
        void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }


        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            Int16 nIndex = (Int16)listViewData.SelectedItems[0].Index;
            Setting tempSetting = null;
            string cmbName;

            // The code ID row edits the StringToASCII form of the displayed text instead of the
            // text itself.
            if (nIndex == 3)
            {
                cmbName = "";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), cmbName);
            }
            else if (nIndex == 0 || nIndex == 5)
            {
                // The two flag rows (0 and 5) pass "cmbValue", and their results are read back
                // with GetBool.
                cmbName = "cmbValue";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else
            {
                cmbName = "";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }

            DialogResult dr = tempSetting.ShowDialog();

            // Nothing is stored unless the dialog returns OK.
            if (dr == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_RSS14.bRead = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 1)
                {
                    // Leading and ending truncation both use the limits 15 and 0.
                    SettingMode.m_RSS14.nTruncateLeading = Global.CheckNum(tempSetting.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_RSS14.nTruncateLeading);
                }

                if (nIndex == 2)
                {
                    SettingMode.m_RSS14.nTruncateEnding = Global.CheckNum(tempSetting.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_RSS14.nTruncateEnding);
                }

                if (nIndex == 3)
                {
                    // The code ID is checked as a number between 0 and 0xff (255) and converted
                    // back to its stored string with ASCIIToString.
                    SettingMode.m_RSS14.strCodeID = Global.ASCIIToString(Global.CheckNum(tempSetting.Value, "Code ID setting max is ", "Code ID setting min is ", 0xff, 0, Global.StringToASCII(SettingMode.m_RSS14.strCodeID)));
                }

                if (nIndex == 4)
                {
                    // Insert group is checked against 44 and 0.
                    SettingMode.m_RSS14.nInsertGroup = Global.CheckNum(tempSetting.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_RSS14.nInsertGroup);
                }

                if (nIndex == 5)
                {
                    SettingMode.m_RSS14.bEmulation = Global.GetBool(tempSetting.Value);
                }

                UpdateViewer();
            }
            // Disposed on both the OK and the cancel path.
            tempSetting.Dispose();
        }
    }
}
