/*
 * Shows two on/off settings, Scanning and Pass Through, as rows of a two-column list and lets the
 * user change one by double-clicking it. InitViewer reads both values from SettingMode.m_PARAMETER
 * into the list. The double-click handler opens a Setting dialog on the focused row and, on OK,
 * writes the converted result into the field chosen by row index. It then rebuilds the list from
 * SettingMode so the list shows the stored value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
	public class PARAMETERViewer : System.Windows.Forms.UserControl
	{
        private string strName = "";
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        public PARAMETERViewer()
		{
			InitializeComponent();

            this.InitViewer();
            
            // Turns off, process-wide for every control, the WinForms check that raises an
            // exception when a control is touched from a thread other than the one that created
            // it.
            Control.CheckForIllegalCrossThreadCalls = false;
		}

        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            // The row indices used here (0 and 1) are the ones the double-click handler maps back
            // to fields, so both places must change together.
            strName = "·Scanning";
            Global.InsertItem(listViewData,0,strName,SettingMode.m_PARAMETER.bScanning);

            strName = "·Pass Throgh";
            Global.InsertItem(listViewData,1,strName,SettingMode.m_PARAMETER.bPassThrough);
         
        }

        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();

        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click on empty space leaves no selection; returning here avoids indexing
            // SelectedItems[0].
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nItem = listViewData.SelectedItems[0].Index;
            Setting DataForm = null;

            string strCase = "cmbValue";
            DataForm = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCase);
            
            DialogResult result = DataForm.ShowDialog(); 

            if (result == DialogResult.OK)
            {
                if(nItem == 0)
                {
                    SettingMode.m_PARAMETER.bScanning = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 1)
                {
                    SettingMode.m_PARAMETER.bPassThrough = Global.GetBool(DataForm.Value);
                }

                this.UpdateViewer();
            }

            DataForm.Dispose();
        }
        #region Component Designer generated code

        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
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
		#endregion
	}
}
