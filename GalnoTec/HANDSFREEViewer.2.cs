/*
 * Shows the single time-out value held in SettingMode.m_HANDSFREE.nTimeout as a list row and lets
 * the user change it by double-clicking. The handler opens a Setting dialog prefilled with the
 * row's label and value, stores the checked result back into the shared settings and rebuilds the
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class HANDSFREEViewer :UserControl
    {
        private string strName;

        private IContainer components = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public HANDSFREEViewer()
        {
            InitializeComponent();
            InitViewer();
        }

        public void InitViewer()
        {

            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "·Hands Free Time-out";
            // This is the only row added, so its index is 0, which is the one index the
            // double-click handler tests.
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_HANDSFREE.nTimeout);

        }
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();

        }
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nIndex = listViewData.SelectedItems[0].Index;

            Setting form = null;
            string strValue;

            if (nIndex == 0)
            {
               
                strValue = "";
                form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
            }
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    // CheckValue gets the entered text, the constants 300000 and 0, and the
                    // current time-out, and its result replaces the time-out.
                    SettingMode.m_HANDSFREE.nTimeout= Global.CheckValue(form.Value,300000,0, SettingMode.m_HANDSFREE.nTimeout);
                }
                UpdateViewer();
            }
            // Runs whether or not the dialog returned OK.
            form.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listViewData = new ListView();
            this.lvAttribute = new ColumnHeader();
            this.lvData = new ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewData
            // 
            this.listViewData.BorderStyle = BorderStyle.None;
            this.listViewData.Columns.AddRange(new ColumnHeader[] {
            this.lvAttribute,
            this.lvData});
            this.listViewData.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.listViewData.Location = new Point(0, 0);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new Size(1288, 319);
            this.listViewData.TabIndex = 3;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = View.Details;
            this.listViewData.DoubleClick += new EventHandler(this.listViewData_DoubleClick);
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
            // HANDSFREEViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "HANDSFREEViewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);

        }
    }
}
