/*
 * Shows one suffix setting, SettingMode.m_SUFFIX1.Suffix1, as text in a two-column list and lets
 * the user edit it by double-clicking. For display, the stored value is converted to an integer
 * and passed through Global.ASCIIToString. The edit goes through a DataFrm dialog whose Value is
 * stored back unchanged, and then the list is rebuilt.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
	public class SUFFIX1Viewer : System.Windows.Forms.UserControl
	{
        private string strName = "";
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        public SUFFIX1Viewer()
		{
			InitializeComponent();

            this.InitViewer();
            
            Control.CheckForIllegalCrossThreadCalls = false;
		}

        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "·Suffix 1";
            // If Suffix1 holds text, it must parse as an integer here, or Convert.ToInt32 throws
            // during the rebuild that follows an edit.
            Global.InsertItem(listViewData,0,strName,Global.ASCIIToString(Convert.ToInt32(SettingMode.m_SUFFIX1.Suffix1)));

        }

        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();

        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nItem = listViewData.SelectedItems[0].Index;

            // Only the value column is handed to this dialog, not the row's label.
            DataFrm DataForm = new DataFrm(listViewData.FocusedItem.SubItems[1].Text); 
            DialogResult result = DataForm.ShowDialog(); 

            if (result == DialogResult.OK)
            {

                SettingMode.m_SUFFIX1.Suffix1 = DataForm.Value;

                // Rebuilding re-runs the integer conversion on the value just stored.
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
