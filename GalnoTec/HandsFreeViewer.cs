/*
 * Shows the single hands-free time-out from SettingMode.m_HANDSFREE.nTimeout as one list row and
 * edits it on double-click. The handler opens a Setting dialog with the row's label and value,
 * checks the accepted entry and stores the result. It then rebuilds the row from the record, so
 * the row shows the stored value rather than the typed text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GalnoTec
{
    public class HANDSFREEViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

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

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Label text for the one row InitViewer inserts.
        /// </summary>
        private string strName = null;

        public HANDSFREEViewer()
        {
            InitializeComponent();

            // Init definitions.
            InitViewer();
        }

        /// <summary>
        /// The list has exactly one row, at index 0.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            this.listViewData.Items.Clear();
            strName = "﹞Hands Free Time-out";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_HANDSFREE.nTimeout);
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nSelIndex = listViewData.SelectedItems[0].Index;
            Setting dlg = null;
            string strComboExpression;
            // Row 0 passes an empty string as the dialog's third argument.
            if (nSelIndex == 0)
            {
                strComboExpression = "";
                dlg = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                                   listViewData.FocusedItem.SubItems[1].Text,
                                   strComboExpression);
            }

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nSelIndex == 0)
                {
                    // The entry is checked with the fixed values 300000 and 0 and the current
                    // time-out. The check's result replaces nTimeout.
                    SettingMode.m_HANDSFREE.nTimeout = Global.CheckValue(dlg.Value, 300000, 0, SettingMode.m_HANDSFREE.nTimeout);
                }

                // Redraws from the record after an accepted edit only.
                UpdateViewer();
            }
            dlg.Dispose();
        }

    }
}
