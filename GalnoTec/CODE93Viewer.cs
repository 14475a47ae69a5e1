/*
 * Shows the Code 93 settings from SettingMode.m_CODE93 as three rows: a read flag, then minimum
 * and maximum length. A double-click edits one row through the Setting dialog. On OK, the handler
 * stores the converted value by row index and rebuilds the table from the stored values.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODE93Viewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        private System.ComponentModel.IContainer components = null;
        private string strName = null;

        public CODE93Viewer()
        {
            // InitializeComponent creates the list view and headers, so it must come before
            // InitViewer.
            InitializeComponent();
            InitViewer();
        }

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
            // CODE93Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE93Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }

        #endregion

        #region Initial

        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";
            listViewData.Items.Clear();

            // The row order here, read flag at 0, minimum at 1 and maximum at 2, is the order the
            // double-click handler relies on.
            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODE93.bRead);
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODE93.nMinimum);
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODE93.nMaximum);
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
            // Only row 0, the flag, opens in "cmbValue" mode. The length rows open with an empty
            // mode.
            if (index == 0)
            {
                string strMode = "cmbValue";
                frmSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, strMode);
            }
            else
            {
                string strMode = "";
                frmSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, strMode);
            }
            if (frmSetting.ShowDialog() == DialogResult.OK)
            {

                if (index == 0) // Read
                {
                    SettingMode.m_CODE93.bRead = Global.GetBool(frmSetting.Value);
                }
                else if (index == 1) // Minimum Length
                {
                    // The floor is 0 and the upper bound is the current maximum. For example, with
                    // a maximum of 80, "90" keeps the old minimum and "20" is stored.
                    SettingMode.m_CODE93.nMinimum = Global.CheckMin(frmSetting.Value, SettingMode.m_CODE93.nMaximum, 0, SettingMode.m_CODE93.nMinimum);
                }
                else if (index == 2) // Maximum Length
                {
                    // The ceiling is 80 and the lower bound is the current minimum. For example,
                    // with a minimum of 20, "10" and "81" keep the old maximum, while "80" is
                    // stored.
                    SettingMode.m_CODE93.nMaximum = Global.CheckMax(frmSetting.Value, 80, SettingMode.m_CODE93.nMinimum, SettingMode.m_CODE93.nMaximum);
                }

                // Rebuilding the table shows the stored value, which is the old one when a Check
                // method refused the input.
                UpdateViewer();

            }
            frmSetting.Dispose();
        }

        #endregion
    }
}
