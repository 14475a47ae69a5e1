/*
 * Shows the stored prefix code in SettingMode.m_PREFIX as one row, converted to its display
 * character, and edits it through DataFrm on double-click.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public partial class PREFIXViewer : UserControl
    {
        #region define
        string strName;
        #endregion

        #region contructer
        public PREFIXViewer()
        {
            InitializeComponent();
            InitViewer();
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        #endregion
        
        #region InitViewer
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute"; 
            lvData.Text = "Data";
            listViewData.Items.Clear();

            strName = "·Prefix";
            Global.InsertItem(listViewData, 0, strName, Global.ASCIIToString(Convert.ToInt32(SettingMode.m_PREFIX.Prefix)));

        }

        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }
        #endregion

        #region Params event
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int paramindex = this.listViewData.SelectedItems[0].Index;
           
            // The row's displayed character is handed to DataFrm, which fills its Display Char box
            // from it. On OK, the dialog's byte code replaces Prefix and the row is rebuilt, so
            // the value goes from code to character and back.
            DataFrm frm = new DataFrm(listViewData.FocusedItem.SubItems[1].Text);
            DialogResult dlgRet = frm.ShowDialog();
            if (dlgRet == DialogResult.OK)
            {
                    SettingMode.m_PREFIX.Prefix = frm.Value;
                    UpdateViewer();
            }
            frm.Dispose();
        }
        #endregion
    }
}
