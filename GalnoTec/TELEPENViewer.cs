/*
 * Shows the TELEPEN group of SettingMode as localized name/value rows and lets the user edit one
 * value by double-clicking its row. InitViewer builds ten rows from SettingMode.m_TELEPEN. The
 * double-click handler opens a Setting dialog for the selected row, writes an accepted value back,
 * and UpdateViewer redraws the list. Besides the flags, length limits, truncation, code ID and
 * insert group, row 9 shows the bFormat flag as one of two localized labels and turns the chosen
 * label back into the flag. Row positions are the only link between rows and fields.
 */
using System;
using System.Windows.Forms;


namespace GalnoTec
{
    public partial class TELEPENViewer : UserControl
    {
        /// <summary>
        /// Scratch holder for each row's localized label, used only while InitViewer runs.
        /// </summary>
        string strName;
        /// <summary>
        /// Holds the localized label chosen for the bFormat row. Like strName, it is only used
        /// inside InitViewer.
        /// </summary>
        string strValue;

        public TELEPENViewer()
        {
            // InitializeComponent must create the list and headers before InitViewer fills and
            // relabels them.
            InitializeComponent();
            InitViewer();
        }

        /// <summary>
        /// Rows 0 to 9 are inserted at fixed positions that the handler's nIndex tests depend on.
        /// Adding or moving a row means updating every nIndex branch there.
        /// </summary>
        public void InitViewer()
        {
            //title
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            //data
            listViewData.Items.Clear();

            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_TELEPEN.bRead);

            strName = LOCALIZE.GET("bVerCheckSum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_TELEPEN.bVerCheckSum);

            strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_TELEPEN.bTranCheckSum);

            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_TELEPEN.nMaximum);

            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_TELEPEN.nMinimum);
            
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_TELEPEN.nTruncateLeading);

            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_TELEPEN.nTruncateEnding);

            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_TELEPEN.strCodeID);

            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_TELEPEN.nInsertGroup);

            strName = LOCALIZE.GET("bFormat");

            // bFormat is not shown as a boolean: true displays the FullASCIIonly label and false
            // the Numericonly label. The handler reverses this mapping when the row is edited.
            if (SettingMode.m_TELEPEN.bFormat)
            {
                strValue = LOCALIZE.GET("FullASCIIonly");
                Global.InsertItem(listViewData, 9, strName,strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("Numericonly");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
        }

        /// <summary>
        /// Called after an accepted edit so the rows reflect SettingMode again.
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

            // Row 7 (code ID) opens the dialog on the StringToASCII form of the shown text.
            if (nIndex == 7)
            {
                cmbName = "";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), cmbName);
            }
            else if (nIndex == 0 || nIndex == 1 || nIndex == 2)
            {
                // Rows 0 to 2 are flags read back with GetBool, and they pass "cmbValue".
                cmbName = "cmbValue";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }

            else if(nIndex == 9)
            {
                // Row 9 passes "cmbNumericonly" and starts from the label currently displayed.
                cmbName = "cmbNumericonly";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else
            {
                cmbName = "";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            DialogResult dr = tempSetting.ShowDialog();


            // If the dialog is not accepted, no setting changes and the list is left as it is.
            if (dr == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_TELEPEN.bRead = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 1)
                {
                    SettingMode.m_TELEPEN.bVerCheckSum = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 2)
                {
                    SettingMode.m_TELEPEN.bTranCheckSum = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 3)
                {
                    // The maximum is checked with 64 and the current minimum, and row 4 checks the
                    // minimum against the current maximum. Each limit is therefore validated
                    // against the other's stored value.
                    SettingMode.m_TELEPEN.nMaximum = Global.CheckMax(tempSetting.Value, 64, SettingMode.m_TELEPEN.nMinimum, SettingMode.m_TELEPEN.nMaximum);             
                }

                if (nIndex == 4)
                {
                    SettingMode.m_TELEPEN.nMinimum = Global.CheckMin(tempSetting.Value, SettingMode.m_TELEPEN.nMaximum, 0, SettingMode.m_TELEPEN.nMinimum);
                }

                if (nIndex == 5)
                {
                    // Both truncation rows use the limits 15 and 0.
                    SettingMode.m_TELEPEN.nTruncateLeading = Global.CheckNum(tempSetting.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_TELEPEN.nTruncateLeading);
               }

                if (nIndex == 6)
                {
                    SettingMode.m_TELEPEN.nTruncateEnding = Global.CheckNum(tempSetting.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_TELEPEN.nTruncateEnding);

                }

                if (nIndex == 7)
                {
                    // The code ID is checked as a number against 0xff (255) and 0, with the stored
                    // string converted by StringToASCII as the current value, then turned back
                    // into a string with ASCIIToString.
                    SettingMode.m_TELEPEN.strCodeID = Global.ASCIIToString(Global.CheckNum(tempSetting.Value, "Code ID setting max is ", "Code ID setting min is ", 0xff, 0, Global.StringToASCII(SettingMode.m_TELEPEN.strCodeID)));
                }

                if (nIndex == 8)
                {
                    // Insert group is limited to 44 and 0.
                    SettingMode.m_TELEPEN.nInsertGroup = Global.CheckNum(tempSetting.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_TELEPEN.nInsertGroup);
                }

                if(nIndex == 9)
                {
                    // Only a value equal to the localized Numericonly label clears bFormat; any
                    // other value, including the FullASCIIonly label, sets it. For example, if the
                    // dialog returns the same text LOCALIZE.GET("Numericonly") gave, bFormat
                    // becomes false and the redrawn row shows Numericonly.
                    if(tempSetting.Value == LOCALIZE.GET("Numericonly"))
                    {
                        SettingMode.m_TELEPEN.bFormat = false;
                    }
                    else
                    {
                        SettingMode.m_TELEPEN.bFormat = true;
                    }                  
                }
                UpdateViewer();
            }
            // Disposed on every path, since a dialog shown with ShowDialog is not disposed when it
            // closes.
            tempSetting.Dispose();
        }
    }
}
