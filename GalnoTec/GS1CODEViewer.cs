/*
 * Shows the GS1 DataBar settings from SettingMode.m_GS1DATABAR as a two-column table and edits
 * them one row at a time. InitViewer writes five rows in a fixed order. A double-click opens the
 * Setting dialog on the chosen row. On OK, the handler picks the field by the row's index,
 * converts the dialog's text with GetBool, CheckMin or CheckMax, stores it, and rebuilds the
 * table. The row order in InitViewer and the index branches in the handler must stay in step.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    public class GS1CODEViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        private System.ComponentModel.IContainer components = null;
        private string strName = null;

        public GS1CODEViewer()
        {
            // InitializeComponent must run first, because InitViewer uses the list view and column
            // headers that it creates.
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

        /// <summary>
        /// Builds a borderless details-view ListView with Attribute and Data columns at the
        /// control's top-left corner, and wires its DoubleClick event to the edit handler.
        /// </summary>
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
            // GS1CODEViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "GS1CODEViewer";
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

            // Rows go in at indexes 0–4 in the same order the double-click handler tests them. The
            // three flags use the bool overload, so they read Enable or Disable.
            strName = "﹞Omnidirectional Decoding On";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_GS1DATABAR.bOmnid);
            strName = "﹞Limited Code On";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_GS1DATABAR.bLimited);
            strName = "﹞Expanded Decoding On";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_GS1DATABAR.bExpanded);
            strName = "﹞Expanded Minimum Length";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_GS1DATABAR.nMinimum);
            strName = "﹞Expanded Maximum Length";
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_GS1DATABAR.nMaximum);
        }

        private void UpdateViewer()
        {
            // Rebuilding from the stored values means a refused edit shows the old value again.
            listViewData.Items.Clear();
            InitViewer();
        }
        #endregion

        #region Event
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            // The selected row's position decides which field is written. The dialog gets the
            // focused row's label and its current Data text.
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index; // Index of the item selected
            Setting frmSetting = null;
            // Rows 0–2 are on/off flags and get the "cmbValue" mode. The two length rows get an
            // empty mode.
            if (index == 0 || index == 1 || index == 2)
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
            // Cancel skips storing. The dialog is disposed below either way, because ShowDialog
            // does not dispose a modal form when it closes.
            if (frmSetting.ShowDialog() == DialogResult.OK)
            {

                if (index == 0) // Omnidirectional Decoding On
                {
                    SettingMode.m_GS1DATABAR.bOmnid = Global.GetBool(frmSetting.Value);
                }
                else if (index == 1) // Limited Code On
                {
                    SettingMode.m_GS1DATABAR.bLimited = Global.GetBool(frmSetting.Value);
                }
                else if (index == 2) // Expanded Decoding On
                {
                    SettingMode.m_GS1DATABAR.bExpanded = Global.GetBool(frmSetting.Value);
                }
                else if (index == 3) // Expanded Minimum Length
                {
                    // The floor is 4 and the upper bound is the current maximum. For example, with
                    // a maximum of 74, "2" and "80" keep the old minimum, while "10" is stored.
                    SettingMode.m_GS1DATABAR.nMinimum = Global.CheckMin(frmSetting.Value, SettingMode.m_GS1DATABAR.nMaximum, 4, SettingMode.m_GS1DATABAR.nMinimum);
                }
                else if (index == 4)// Expanded Maximum Length
                {
                    // The ceiling is 74 and the lower bound is the current minimum. For example,
                    // with a minimum of 4, "3" and "75" keep the old maximum, while "60" is
                    // stored.
                    SettingMode.m_GS1DATABAR.nMaximum = Global.CheckMax(frmSetting.Value, 74, SettingMode.m_GS1DATABAR.nMinimum, SettingMode.m_GS1DATABAR.nMaximum);
                }

                UpdateViewer();

            }
            frmSetting.Dispose();
        }

        #endregion
    }
}
