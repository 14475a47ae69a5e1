/*
 * Shows the power-up beeper flag from SettingMode.m_POWERUPBEEPER as a single Enable/Disable row.
 * A double-click edits it through the Setting dialog, and on OK the handler stores it with GetBool
 * and rebuilds the row from the stored value.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public class POWERUPBEEPERViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        private string strName = null;

        private System.ComponentModel.IContainer components = null;

        public POWERUPBEEPERViewer()
        {
            // InitViewer fills the list view that InitializeComponent creates, so it runs second.
            InitializeComponent();
            InitViewer();
        }

        #region Initial

        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";
            listViewData.Items.Clear();

            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_POWERUPBEEPER.bRead);
        }

        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }
        #endregion

        #region Event

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index; // Index of the item selected
            Setting frmSetting = null;
            // InitViewer adds only one row, so the handler only reaches this point with index 0,
            // and the dialog is always created. A new row would need its own branch here before
            // ShowDialog is called.
            if (index == 0)
            {
                string strMode = "cmbValue";
                frmSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, strMode);
            }

            if (frmSetting.ShowDialog() == DialogResult.OK)
            {

                if (index == 0) // Read
                {
                    SettingMode.m_POWERUPBEEPER.bRead = Global.GetBool(frmSetting.Value);
                }

                UpdateViewer();

            }
            // The modal dialog is disposed whether it closed with OK or Cancel.
            frmSetting.Dispose();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.listViewData = new System.Windows.Forms.ListView();
            this.lvAttribute = new System.Windows.Forms.ColumnHeader();
            this.lvData = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewData
            // 
            this.listViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvAttribute,
            this.lvData});
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewData.Location = new System.Drawing.Point(0, 0);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new System.Drawing.Size(1288, 319);
            this.listViewData.TabIndex = 3;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = System.Windows.Forms.View.Details;
            this.listViewData.DoubleClick += new System.EventHandler(this.listViewData_DoubleClick);
            // 
            // lvAttribute
            // 
            this.lvAttribute.Text = "Attribute";
            this.lvAttribute.Width = 277;
            // 
            // lvData
            // 
            this.lvData.Text = "Data";
            this.lvData.Width = 316;
            // 
            // POWERUPBEEPERViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "POWERUPBEEPERViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
