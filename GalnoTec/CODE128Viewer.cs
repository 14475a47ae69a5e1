/*
 * Shows the Code 128 settings from SettingMode.m_CODE128 as four rows: a read flag, an ISBT flag,
 * and minimum and maximum length. A double-click edits the chosen row in the Setting dialog. On
 * OK, the handler converts the text with GetBool, CheckMin or CheckMax according to the row index,
 * stores it, and rebuilds the table.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODE128Viewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        private System.ComponentModel.IContainer components = null;
        private string strName = null;

        public CODE128Viewer()
        {
            // InitViewer fills the list view that InitializeComponent creates, so this order is
            // required.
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
            // CODE128Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE128Viewer";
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

            // Rows are inserted at 0–3 in the order the handler's index branches expect. A new row
            // must be added in both places.
            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODE128.bRead);
            strName = "﹞ISBT Decoding On";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODE128.bISBT);
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODE128.nMinimum);
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODE128.nMaximum);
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
            // Rows 0 and 1 are flags and open in "cmbValue" mode. Rows 2 and 3 are lengths and
            // open with an empty mode.
            if (index == 0 || index == 1)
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
                    SettingMode.m_CODE128.bRead = Global.GetBool(frmSetting.Value);
                }
                else if (index == 1) // ISBT Decoding On
                {
                    SettingMode.m_CODE128.bISBT = Global.GetBool(frmSetting.Value);
                }
                else if (index == 2) // Minimum Length
                {
                    // The floor is 0 and the upper bound is the current maximum. For example, with
                    // a maximum of 80, "81" keeps the old minimum and "5" is stored.
                    SettingMode.m_CODE128.nMinimum = Global.CheckMin(frmSetting.Value, SettingMode.m_CODE128.nMaximum, 0, SettingMode.m_CODE128.nMinimum);
                }
                else if (index == 3)// Maximum Length
                {
                    // The ceiling is 80 and the lower bound is the current minimum. For example,
                    // with a minimum of 5, "4" and "99" keep the old maximum, while "40" is
                    // stored.
                    SettingMode.m_CODE128.nMaximum = Global.CheckMax(frmSetting.Value, 80, SettingMode.m_CODE128.nMinimum, SettingMode.m_CODE128.nMaximum);
                }

                UpdateViewer();

            }
            // A dialog shown with ShowDialog stays undisposed after it closes, so it is released
            // here whether or not OK was pressed.
            frmSetting.Dispose();
        }

        #endregion
    }
}
