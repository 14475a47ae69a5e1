/*
 * Shows the CODE93 group of SettingMode as a two-column list of localized attribute names and
 * values, and lets the user edit one value by double-clicking its row. InitViewer rebuilds every
 * row from SettingMode.m_CODE93. The double-click handler opens a Setting dialog for the chosen
 * row, writes an accepted value back to the matching field, and calls UpdateViewer to redraw the
 * list. The handler identifies the field only by the row's position, so the indexes used in
 * InitViewer and in the handler must stay in step.
 */
using System;
using System.Windows.Forms;


namespace GalnoTec
{
    public partial class CODE93Viewer : UserControl
    {
        /// <summary>
        /// Scratch holder for the localized label of the row being added. It is reassigned before
        /// every InsertItem call and carries nothing between calls.
        /// </summary>
        string strName;

        public CODE93Viewer()
        {
            // InitializeComponent must run first, because InitViewer writes to listViewData and to
            // the column headers it creates. InitViewer then replaces their fixed titles with
            // localized ones.
            InitializeComponent();
            InitViewer();
        }

        /// <summary>
        /// Rows are inserted at fixed positions 0 to 8, and these positions are the nIndex values
        /// the double-click handler tests. Reordering or adding a row here needs the same change
        /// there. Because the column titles are also read again through LOCALIZE.GET, each call
        /// refreshes both labels and values.
        /// </summary>
        public void InitViewer()
        {
            //title
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            //data
            listViewData.Items.Clear();

            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODE93.bRead);

            strName = LOCALIZE.GET("bVerCheckSum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODE93.bVerCheckSum);

            strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODE93.bTranCheckSum);

            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODE93.nMaximum);

            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CODE93.nMinimum);

            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CODE93.nTruncateLeading);

            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CODE93.nTruncateEnding);

            // Row 7 shows the code ID string as stored. The handler converts it with StringToASCII
            // before editing and back with ASCIIToString after.
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_CODE93.strCodeID);

            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_CODE93.nInsertGroup);
        }

        /// <summary>
        /// Called after a successful edit so the list shows the value now held in SettingMode.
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
            // The position of the selected row alone decides which setting is edited.
            Int16 nIndex = (Int16)listViewData.SelectedItems[0].Index;
            Setting tempSetting = null;
            string cmbName;

            // For row 7 the dialog starts from the StringToASCII form of the displayed text rather
            // than the text itself, matching the conversion applied when the value is saved.
            if (nIndex == 7)
            {
                cmbName = "";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), cmbName);
            }
            else if (nIndex == 0 || nIndex == 1 || nIndex == 2)
            {
                // Rows 0 to 2 hold the boolean flags that are read back through GetBool. Only
                // these rows pass "cmbValue" to Setting; every other row passes an empty string.
                cmbName = "cmbValue";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else
            {
                cmbName = "";
                tempSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }

            DialogResult dr = tempSetting.ShowDialog();

            // On any result other than OK, nothing in SettingMode changes and the list is not
            // redrawn.
            if (dr == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_CODE93.bRead = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 1)
                {
                    SettingMode.m_CODE93.bVerCheckSum = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 2)
                {
                    SettingMode.m_CODE93.bTranCheckSum = Global.GetBool(tempSetting.Value);
                }

                if (nIndex == 3)
                {
                    // The maximum check receives 0x40 (64) together with the current minimum and
                    // maximum, so the new maximum is judged against the minimum already stored.
                    // CheckMin for row 4 gets the current maximum in the same way.
                    SettingMode.m_CODE93.nMaximum = Global.CheckMax(tempSetting.Value, 0x40, SettingMode.m_CODE93.nMinimum, SettingMode.m_CODE93.nMaximum);
                }

                if (nIndex == 4)
                {
                    SettingMode.m_CODE93.nMinimum = Global.CheckMin(tempSetting.Value, SettingMode.m_CODE93.nMaximum, 0, SettingMode.m_CODE93.nMinimum);
                }

                if (nIndex == 5)
                {
                    // Both truncate rows pass the limits 15 and 0 with their own message prefixes,
                    // and the current value as the last argument.
                    SettingMode.m_CODE93.nTruncateLeading = Global.CheckNum(tempSetting.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_CODE93.nTruncateLeading);
                }

                if (nIndex == 6)
                {
                    SettingMode.m_CODE93.nTruncateEnding = Global.CheckNum(tempSetting.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_CODE93.nTruncateEnding);
                }

                if (nIndex == 7)
                {
                    // The code ID makes a round trip: the stored string goes through StringToASCII
                    // to give CheckNum its current value, the entry is checked against 0xff (255)
                    // and 0, and ASCIIToString turns the result back into the stored string.
                    SettingMode.m_CODE93.strCodeID = Global.ASCIIToString(Global.CheckNum(tempSetting.Value, "Code ID setting max is ", "Code ID setting min is ", 0xff, 0, Global.StringToASCII(SettingMode.m_CODE93.strCodeID)));
                }

                if (nIndex == 8)
                {
                    // Insert group uses the limits 44 and 0.
                    SettingMode.m_CODE93.nInsertGroup = Global.CheckNum(tempSetting.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_CODE93.nInsertGroup);
                }

                UpdateViewer();
            }
            // Disposed on every path, OK or not, because a form shown with ShowDialog is not
            // disposed when it closes.
            tempSetting.Dispose();
        }
    }
}
