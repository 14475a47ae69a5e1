/*
 * Shows three MaxiCode settings from the shared SettingMode.m_MAXICODE record as rows of a
 * two-column list, and edits them one at a time on double-click. The constructor builds the
 * controls and then calls InitViewer, which fills rows 0 to 2 from the record. The double-click
 * handler maps the clicked row index back to the same field and opens a Setting dialog seeded with
 * the row's label and shown value. It writes the accepted value into the record and rebuilds the
 * list, so the list shows what was stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GalnoTec
{
    public class MAXICODEViewer : System.Windows.Forms.UserControl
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
        /// Scratch label text, reused for each row as InitViewer builds it.
        /// </summary>
        private string strName = null;

        public MAXICODEViewer()
        {
            InitializeComponent();

            // Init definitions.
            InitViewer();
        }

        /// <summary>
        /// Row order here must match listViewData_DoubleClick: index 0 is the read flag, 1 the
        /// minimum and 2 the maximum. Adding or moving a row needs the matching branch changed
        /// there.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            this.listViewData.Items.Clear();
            // Read
            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_MAXICODE.bRead);

            // Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_MAXICODE.nMinimum);

            // Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_MAXICODE.nMaximum);
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }

        /// <summary>
        /// Only row 0 passes "cmbValue" as the dialog's third argument; the length rows pass an
        /// empty string.
        /// </summary>
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nSelIndex = listViewData.SelectedItems[0].Index;
            Setting dlg = null;
            string strComboExpression;

            if (nSelIndex == 0)
            {
                //Read
                strComboExpression = "cmbValue";
                dlg = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                                   listViewData.FocusedItem.SubItems[1].Text,
                                   strComboExpression);
            }
            else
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
                    SettingMode.m_MAXICODE.bRead = Global.GetBool(dlg.Value);
                }
                else if (nSelIndex == 1)
                {
                    // The minimum's check is handed the current maximum. The maximum's check below
                    // is handed the current minimum, so each length is judged against the other as
                    // it is stored at that moment.
                    SettingMode.m_MAXICODE.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_MAXICODE.nMaximum, 1, SettingMode.m_MAXICODE.nMinimum);
                }
                else
                {
                    // Every index other than 0 and 1 lands here, which with three rows means only
                    // row 2. The value 150 is the fixed limit passed along with the entered text
                    // and the previous maximum.
                    SettingMode.m_MAXICODE.nMaximum = Global.CheckMax(dlg.Value, 150, SettingMode.m_MAXICODE.nMinimum, SettingMode.m_MAXICODE.nMaximum);
                }

                UpdateViewer();
            }
            // The dialog is disposed whether it was accepted or cancelled.
            dlg.Dispose();
        }
    }
}
