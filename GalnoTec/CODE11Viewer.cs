/*
 * Shows the CODE11 settings held in SettingMode.m_CODE11 as a two-column attribute/data list and
 * lets the user edit one setting by double-clicking its row. InitViewer rebuilds rows 0 to 8 from
 * the shared static settings through Global.InsertItem. The double-click handler picks an editor
 * type by row index, opens a Setting dialog seeded with the row's text, turns the returned text
 * back into a typed value with the Global converters and range checks, writes it into
 * SettingMode.m_CODE11 and rebuilds the list. The row index is the only link between the two
 * methods, so moving a row means changing both.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public partial class CODE11Viewer : UserControl
    {
        /// <summary>
        /// Scratch fields reused for each row while building the list; they carry nothing from one
        /// call to the next.
        /// </summary>
        private String strName;
        private string strValue;

        /// <summary>
        /// InitViewer must run after InitializeComponent, because it writes to the column headers
        /// and the list view that the designer code creates.
        /// </summary>
        public CODE11Viewer()
        {
            InitializeComponent();
            InitViewer();
        }

        public void InitViewer()
        {
            // Replaces the designer's fixed English header text with the localized strings.
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            // Clearing first matters because Global.InsertItem inserts at an explicit index; rows
            // must be added as 0, 1, 2 and so on into an empty list, and those positions are the
            // nItem values the double-click handler tests.
            listViewData.Items.Clear();

            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODE11.bRead);

            //checksum
            strName = LOCALIZE.GET("bVerCheckSum");
            // The checksum mode is an int: 0 shows Disable, 1 shows OneDigit, and any other value
            // shows TwoDigit. Global.GetCheckSum maps these three labels back to 0, 1 and 2.
            if (0 == SettingMode.m_CODE11.nVerCheckSum)
            {
                strValue = LOCALIZE.GET("Disable");
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else if (1 == SettingMode.m_CODE11.nVerCheckSum)
            {
                strValue = LOCALIZE.GET("OneDigit");
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("TwoDigit");
                Global.InsertItem(listViewData, 1, strName, strValue);
            }

            strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODE11.bTranCheckSum);

            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODE11.nMaximum);

            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CODE11.nMinimum);

            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CODE11.nTruncateLeading);

            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CODE11.nTruncateEnding);

            strName = LOCALIZE.GET("strCodeID");
            // The code ID is shown as stored text. Only the double-click path turns it into a
            // decimal character code for editing.
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_CODE11.strCodeID);

            strName = LOCALIZE.GET("nInsertGroup");

            Global.InsertItem(listViewData, 8, strName, SettingMode.m_CODE11.nInsertGroup);

        }

        /// <summary>
        /// Called after a value is written back, so the list shows the new settings in the same row
        /// order.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected opens no dialog.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nItem = listViewData.SelectedItems[0].Index;

            Setting dlg = null;
            string strType;

            // For the code ID row the dialog gets the decimal ASCII code of the first character
            // shown, not the character itself. For example, "A" is passed as "65", and an empty
            // cell is passed as "0".
            if (7 == nItem)
            {
                strType = "";
                dlg = new GalnoTec.Setting(listViewData.FocusedItem.SubItems[0].Text,
                    Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), strType);
            }
            else if (0 == nItem || 2 == nItem)
            {
                strType = "cmbValue";
                dlg = new GalnoTec.Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, strType);
            }
            else if (1 == nItem)
            {
                strType = "cmbDisabled";
                dlg = new GalnoTec.Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, strType);
            }
            else
            {
                strType = "";
                dlg = new GalnoTec.Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, strType);
            }

            DialogResult dlgResult = dlg.ShowDialog();

            // Only an OK result writes anything back. Any other result leaves SettingMode.m_CODE11
            // untouched and skips the rebuild.
            if (dlgResult == DialogResult.OK)
            {
                if (0 == nItem)
                {
                    SettingMode.m_CODE11.bRead = Global.GetBool(dlg.Value);
                }
                if (1 == nItem)
                {
                    SettingMode.m_CODE11.nVerCheckSum = Global.GetCheckSum(dlg.Value);
                }
                if (2 == nItem)
                {
                    SettingMode.m_CODE11.bTranCheckSum = Global.GetBool(dlg.Value);
                }
                if( 3 == nItem )
                {
                    // The new maximum must lie between the current minimum and 64. When it is
                    // rejected, CheckMax shows a message and returns the old maximum. For example,
                    // with a minimum of 4, typing "2" keeps the old value.
                    SettingMode.m_CODE11.nMaximum = Global.CheckMax(dlg.Value, 64, SettingMode.m_CODE11.nMinimum, SettingMode.m_CODE11.nMaximum);
                }

                if( 4 == nItem )
                {
                    // The new minimum must lie between 0 and the current maximum. For example,
                    // with a maximum of 20, typing "30" is rejected and the old minimum is kept.
                    SettingMode.m_CODE11.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_CODE11.nMaximum, 0, SettingMode.m_CODE11.nMinimum);
                }
 
                if( 5 == nItem )
                {
                    SettingMode.m_CODE11.nTruncateLeading = Global.CheckNum(dlg.Value,
                            "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_CODE11.nTruncateLeading);
                }

                if( 6 == nItem )
                {
                    SettingMode.m_CODE11.nTruncateEnding = Global.CheckNum(dlg.Value,
                        "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_CODE11.nTruncateEnding);
                }
                
                if( 7 == nItem )
                {
                    // The typed decimal code is checked against 0 to 255 and turned back into a
                    // one-character string. When the check fails, the fallback is the code of the
                    // current ID's first character, so the stored ID is still rewritten as that
                    // single character.
                    SettingMode.m_CODE11.strCodeID = Global.ASCIIToString(
                        Global.CheckNum(dlg.Value,
                        "Code ID setting max is ", "Code ID setting min is ", 255, 0, 
                        Global.StringToASCII(SettingMode.m_CODE11.strCodeID) ) );
                }

                if( 8 == nItem )
                {
                    SettingMode.m_CODE11.nInsertGroup = Global.CheckNum(dlg.Value,
                        "Insert group selection max is ", "Insert group selection min is ", 44, 0, 
                        SettingMode.m_CODE11.nInsertGroup);
                }

                // Rebuilding the list shows the value that was actually stored. That can be the
                // unchanged old value if a range check refused the input.
                UpdateViewer();
            }
            // The dialog is disposed only after dlg.Value has been read. When the result is OK,
            // the settings are written back before this point.
            dlg.Dispose();
        }
    }
}
