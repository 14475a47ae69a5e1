/*
 * Shows the four GS1 DataBar settings held in SettingMode.m_GS1DATABAR as name/value rows and lets
 * the user edit one by double-clicking it. The edit runs through a modal Setting dialog. On OK,
 * the chosen value is written back to the field matching the row index and the list is rebuilt
 * from the settings.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public partial class GS1DATABARViewer : UserControl
    {
        #region define
        string strName;
        #endregion

        #region contructer
        public GS1DATABARViewer()
        {
            InitializeComponent();
            InitViewer();
            // This is a static switch, so it turns off cross-thread checks for every control in
            // the process, not only this one.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        #endregion
        
        #region InitViewer
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute"; 
            lvData.Text = "Data";
            listViewData.Items.Clear();

            strName = "·GS1 DataBar-14";
            // Row indexes 0-3 here must match the paramindex branches in listViewData_DoubleClick.
            // Reordering one side alone writes the edited value into the wrong setting.
            Global.InsertItem(listViewData,0,strName,SettingMode.m_GS1DATABAR.b14);
            strName = "·GS1 DataBar Limited";
            Global.InsertItem(listViewData,1,strName,SettingMode.m_GS1DATABAR.bLimted);
            strName = "·GS1 DataBar Expanded";
            Global.InsertItem(listViewData,2,strName,SettingMode.m_GS1DATABAR.bExpanded);
            strName = "·Convert GS1 DataBar to UPC/EAN";
            Global.InsertItem(listViewData,3,strName,SettingMode.m_GS1DATABAR.bConvert);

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
            Setting frm = null;

            string strFriendValue = "cmbValue" ;

            frm = new Setting(  listViewData.FocusedItem.SubItems[0].Text,
                                listViewData.FocusedItem.SubItems[1].Text,
                                strFriendValue  );

            DialogResult dlgRet = frm.ShowDialog();
            if (dlgRet == DialogResult.OK)
            {
                if (paramindex == 0)
                    SettingMode.m_GS1DATABAR.b14 = Global.GetBool(frm.Value);
                if (paramindex == 1)
                    SettingMode.m_GS1DATABAR.bLimted = Global.GetBool(frm.Value);
                if (paramindex == 2)
                    SettingMode.m_GS1DATABAR.bExpanded = Global.GetBool(frm.Value);
                if (paramindex == 3)
                    SettingMode.m_GS1DATABAR.bConvert = Global.GetBool(frm.Value);
                UpdateViewer();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its Value has been read.
            frm.Dispose();
        }
        #endregion
    }
}
