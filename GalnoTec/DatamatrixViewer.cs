/*
 * Lists the Data Matrix settings held in SettingMode.m_DATAMATRIX (read flag, minimum and maximum
 * length, and append flag) and edits one of them per double-click. InitViewer writes rows 0 to 3
 * from that record. The double-click handler takes the clicked row's index and opens a Setting
 * dialog with the row's label and current text. It stores the accepted value in the matching field
 * and calls UpdateViewer to redraw every row from the record. The record is reached through the
 * SettingMode type, not through this control, so stored values outlive the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GalnoTec
{
    public class DATAMATRIXViewer : System.Windows.Forms.UserControl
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
        /// Scratch label text shared by every row that InitViewer inserts.
        /// </summary>
        private string strName = null;

        public DATAMATRIXViewer()
        {
            InitializeComponent();

            // Init definitions.
            InitViewer();
        }

        /// <summary>
        /// The four rows are inserted at fixed indices 0 to 3, and the double-click handler picks
        /// the field by those same indices. Append must stay at index 3.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            this.listViewData.Items.Clear();
            // Read
            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_DATAMATRIX.bRead);

            // Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_DATAMATRIX.nMinimum);

            // Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_DATAMATRIX.nMaximum);

            strName = "﹞Append";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_DATAMATRIX.bAppend);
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
            // The two yes/no rows, 0 and 3, get "cmbValue" as the dialog's third argument; rows 1
            // and 2 get an empty string.
            if (nSelIndex == 0 || nSelIndex == 3)
            {
                //Read          or      Append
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
                    SettingMode.m_DATAMATRIX.bRead = Global.GetBool(dlg.Value);
                }
                else if (nSelIndex == 1)
                {
                    // The entered minimum is checked together with the stored maximum and the
                    // literal 1. The check's result, not the raw entry, becomes the new minimum.
                    SettingMode.m_DATAMATRIX.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_DATAMATRIX.nMaximum, 1, SettingMode.m_DATAMATRIX.nMinimum);
                }
                else if (nSelIndex == 2)
                {
                    // 3116 is the fixed limit for this check. For example, with a stored minimum
                    // of 10, the check receives the entered text, 3116, 10 and the previous
                    // maximum.
                    SettingMode.m_DATAMATRIX.nMaximum = Global.CheckMax(dlg.Value, 3116, SettingMode.m_DATAMATRIX.nMinimum, SettingMode.m_DATAMATRIX.nMaximum);
                }
                else
                {
                    // Reached only for row 3, since rows 0 to 2 are caught above.
                    SettingMode.m_DATAMATRIX.bAppend = Global.GetBool(dlg.Value);
                }

                // Rebuilding from the record, instead of editing the row in place, makes the list
                // show the value that was actually stored after the check.
                UpdateViewer();
            }
            dlg.Dispose();
        }
    }
}
