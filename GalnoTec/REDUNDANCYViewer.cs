/*
 * Shows a single on/off Read setting, backed by SettingMode.m_REDUNDANCY.bStatus, in a two-column
 * list and lets the user change it by double-clicking. The handler opens a Setting dialog in
 * cmbValue mode with the focused row's label and value. On OK it stores the converted result and
 * rebuilds the list from SettingMode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
    public class REDUNDANCYViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        private string strName = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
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
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.listViewData.Location = new System.Drawing.Point(0, 0);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new System.Drawing.Size(1288, 319);
            this.listViewData.TabIndex = 2;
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
            // CODE39Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE39Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        public REDUNDANCYViewer()
        {
            InitializeComponent();
            
            this.InitViewer();

            // Disables, for every control in the process, the exception WinForms raises when a
            // control is accessed from a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "·Read";
            Global.InsertItem(listViewData,0,strName,SettingMode.m_REDUNDANCY.bStatus);
        }

        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();

        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            string strCase = "cmbValue";
            // With only one row there is no index to test, so an OK result is always written to
            // bStatus.
            Setting DataForm = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCase); 
            DialogResult result = DataForm.ShowDialog(); 

            if (result == DialogResult.OK)
            {
                // The dialog's text is converted by Global.GetBool before it is stored as the
                // flag.
                SettingMode.m_REDUNDANCY.bStatus = Global.GetBool(DataForm.Value);

                this.UpdateViewer();
            }

            DataForm.Dispose();
        }

    }
}
