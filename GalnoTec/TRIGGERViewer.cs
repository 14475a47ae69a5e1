/*
 * Shows the trigger setting as a single Read row built from SettingMode.m_TRIGGER.bRead and lets
 * the user change it by double-clicking. An accepted dialog value is written back to the shared
 * field, and the list is then rebuilt from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class TRIGGERViewer : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        private string strName = null;//属性名
        public TRIGGERViewer()
        {
            InitializeComponent();
            InitViewer();
        }
        public void InitViewer()
        {
            //Init ListView
            this.lvAttribute.Text = "Attribute";
            this.lvData.Text = "Data";
            this.listViewData.Items.Clear();

            this.strName = "﹞Read";
            Global.InsertItem(listViewData, 0, this.strName, SettingMode.m_TRIGGER.bRead ? true : false);
        }
        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // Only row 0 exists. It is an on/off value, so the dialog is opened with the
            // "cmbValue" editor type.
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            Setting setting = null;
            if (index == 0)
            {
                string ctrlType = "cmbValue";
                setting = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                    this.listViewData.FocusedItem.SubItems[1].Text, ctrlType);
            }
            DialogResult ret = setting.ShowDialog();
            if (ret == DialogResult.OK)
            {
                if (index == 0)
                {
                    // GetBool turns the dialog text back into the flag. The rebuild that follows
                    // makes the row show the stored value.
                    SettingMode.m_TRIGGER.bRead = Global.GetBool(setting.Value);
                }
                UpdateViewer();
            }
            // Disposed on both OK and cancel, since a form shown with ShowDialog is not disposed
            // when it closes.
            setting.Dispose();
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
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            // TRIGGERViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "TRIGGERViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
    }
}
