/*
 * Shows the eight string settings of SettingMode.m_STRINGSETTING (prefix, suffix, preamble,
 * postamble and four inserts) as localized name/value rows, and lets the user replace one by
 * double-clicking its row. Unlike the symbology viewers, every row is edited with the same
 * String_Edit dialog, and the result is stored without any range check here. Rows are mapped to
 * fields only by position, so InitViewer's indexes and the handler's else-if chain must match.
 */
using System;
using System.Windows.Forms;


namespace GalnoTec
{
    public partial class STRINGViewer : UserControl
    {
        /// <summary>
        /// Scratch holder for the localized label of the row being inserted.
        /// </summary>
        string strName;

        public STRINGViewer()
        {
            // InitViewer depends on the list and headers that InitializeComponent creates, so it
            // must run second.
            InitializeComponent();
            InitViewer();
        }

        /// <summary>
        /// Row order 0 to 7 here is the order the handler's else-if chain relies on.
        /// </summary>
        public void InitViewer()
        {
            //title
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            //data
            listViewData.Items.Clear();

            strName = LOCALIZE.GET("strPrefix");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_STRINGSETTING.strPrefix);

            strName = LOCALIZE.GET("strSuffix");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_STRINGSETTING.strSuffix);

            strName = LOCALIZE.GET("strPreamble");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_STRINGSETTING.strPreamble);

            strName = LOCALIZE.GET("strPostamble");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_STRINGSETTING.strPostamble);

            strName = LOCALIZE.GET("strInsert1");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_STRINGSETTING.strInsert1);

            strName = LOCALIZE.GET("strInsert2");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_STRINGSETTING.strInsert2);

            strName = LOCALIZE.GET("strInsert3");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_STRINGSETTING.strInsert3);

            strName = LOCALIZE.GET("strInsert4");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_STRINGSETTING.strInsert4);
        }

        /// <summary>
        /// Rebuilds the rows so an accepted edit is shown immediately.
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
            // The selected row's index picks the target field. An index outside 0 to 7 stores
            // nothing, but after OK the list is still redrawn.
            Int16 nIndex = (Int16)listViewData.SelectedItems[0].Index;

            // The dialog is seeded with the value-column text of the focused row.
            String_Edit td = new String_Edit(listViewData.FocusedItem.SubItems[1].Text);
            DialogResult dr = td.ShowDialog();

            if (dr == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    // The dialog's Value is stored exactly as returned, with no length or content
                    // check in this handler.
                    SettingMode.m_STRINGSETTING.strPrefix = (String)td.Value;
                }
                else if (nIndex == 1)
                {
                    SettingMode.m_STRINGSETTING.strSuffix = (String)td.Value;
                }
                else if (nIndex == 2)
                {
                    SettingMode.m_STRINGSETTING.strPreamble = (String)td.Value;
                }
                else if (nIndex == 3)
                {
                    SettingMode.m_STRINGSETTING.strPostamble = (String)td.Value;
                }
                else if (nIndex == 4)
                {
                    SettingMode.m_STRINGSETTING.strInsert1 = (String)td.Value;
                }
                else if (nIndex == 5)
                {
                    SettingMode.m_STRINGSETTING.strInsert2 = (String)td.Value;
                }
                else if (nIndex == 6)
                {
                    SettingMode.m_STRINGSETTING.strInsert3 = (String)td.Value;
                }
                else if (nIndex == 7)
                {
                    SettingMode.m_STRINGSETTING.strInsert4 = (String)td.Value;
                }

                UpdateViewer();
            }
            // Disposed after the result is handled, whether or not it was OK.
            td.Dispose();
        }
    }
}
