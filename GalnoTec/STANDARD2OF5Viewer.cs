/*
 * Shows the Standard 2 of 5 settings held in SettingMode.m_STANDARD2OF5 as a two-column list of
 * localized names and values, and lets the user edit them. Double-clicking a row opens a Setting
 * dialog with that row's name and value. On OK, the edited value goes through a Global check or
 * conversion helper, is written back to the shared settings object, and the list is rebuilt from
 * it. Row positions come from the order of insertion in InitViewer, and the edit handler relies on
 * those positions.
 */
using System;
using GalnoTec;
using System.Windows.Forms;

namespace GalnoTec
{
    public partial class STANDARD2OF5Viewer : UserControl
    {
        /// <summary>
        /// Holds the localized label of the row being inserted and is overwritten for each row.
        /// </summary>
        private string strName;
        public STANDARD2OF5Viewer()
        {
            InitializeComponent();
            InitViewer();
        }

        /// <summary>
        /// STANDARD2OF5Viewer view class initial
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            // Clearing first lets InitViewer rebuild the list on repeat calls instead of appending
            // duplicate rows.
            listViewData.Items.Clear();

            //0
            strName = LOCALIZE.GET("bRead");
            // The row indices 0 to 6 used here must match the case labels in
            // listViewData_DoubleClick, which map a selected row back to its setting.
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_STANDARD2OF5.bRead);
            //1
            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_STANDARD2OF5.nMaximum);
            //2
            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_STANDARD2OF5.nMinimum);
            //3
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_STANDARD2OF5.nTruncateLeading);
            //4
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_STANDARD2OF5.nTruncateEnding);
            //5
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_STANDARD2OF5.strCodeID);
            //6
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_STANDARD2OF5.nInsertGroup);
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            // The handler uses the first selected row's index to pick which setting to edit.
            int nSelIdx = this.listViewData.SelectedItems[0].Index;
            Setting st = null;
            string strReadType;
            switch (nSelIdx)
            {
                case 5://strCodeID
                    // The Code ID value is passed through Global.StringToASCII, so the dialog
                    // edits that converted form rather than the displayed text.
                    strReadType = "";
                    st = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), strReadType);
                    break;
                case 0://bRead
                    // Only the bRead row passes "cmbValue" as the read type; every other row
                    // passes an empty string.
                    strReadType = "cmbValue";
                    st = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strReadType);
                    break;
                default:
                    strReadType = "";
                    st = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strReadType);
                    break;
            }
            DialogResult dr = st.ShowDialog();
            if (dr == DialogResult.OK)
            {
                switch (nSelIdx)
                {
                    case 0://bRead
                        SettingMode.m_STANDARD2OF5.bRead = Global.GetBool(st.Value);
                        break;
                    case 1://nMaximum
                        // The new maximum is checked against 64 and the current minimum, and the
                        // current maximum is also passed in.
                        SettingMode.m_STANDARD2OF5.nMaximum = Global.CheckMax(st.Value, 64, SettingMode.m_STANDARD2OF5.nMinimum, SettingMode.m_STANDARD2OF5.nMaximum);
                        break;
                    case 2://nMinimum
                        // The new minimum is checked against the current maximum and 0, keeping
                        // the two limits consistent with each other.
                        SettingMode.m_STANDARD2OF5.nMinimum = Global.CheckMin(st.Value, SettingMode.m_STANDARD2OF5.nMaximum, 0, SettingMode.m_STANDARD2OF5.nMinimum);
                        break;
                    case 3://nTruncateLeading
                        SettingMode.m_STANDARD2OF5.nTruncateLeading = Global.CheckNum(st.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_STANDARD2OF5.nTruncateLeading);
                        break;
                    case 4://nTruncateEnding
                        SettingMode.m_STANDARD2OF5.nTruncateEnding = Global.CheckNum(st.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_STANDARD2OF5.nTruncateEnding);
                        break;
                    case 5://strCodeID
                        // The entry is checked in the range 0 to 255, with the current Code ID
                        // converted by StringToASCII as the last argument, and the result is
                        // converted back with ASCIIToString before storing.
                        SettingMode.m_STANDARD2OF5.strCodeID = Global.ASCIIToString(Global.CheckNum(st.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_STANDARD2OF5.strCodeID)));
                        break;
                    case 6://nInsertGroup
                        SettingMode.m_STANDARD2OF5.nInsertGroup = Global.CheckNum(st.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_STANDARD2OF5.nInsertGroup);
                        break;
                    default:
                        break;
                }
                // The list is rebuilt so it shows the stored value after checking, not the raw
                // text typed in the dialog.
                UpdateViewer();
            }
            // The dialog is disposed whether or not the user pressed OK.
            st.Dispose();
        }
    }
}
