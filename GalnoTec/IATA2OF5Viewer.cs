/*
 * Lists the IATA 2 of 5 settings kept in SettingMode.m_IATA20F5 (read flag, minimum length and
 * maximum length) and edits them by double-click. InitViewer puts the three fields into rows 0 to
 * 2. The double-click handler uses the clicked row's index to pick the dialog style and the field
 * to update. An accepted value is converted or checked, stored in the record, and the list is
 * rebuilt from the record. Because the record belongs to the SettingMode type, edits made here
 * remain after the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GalnoTec
{
    public class IATA2OF5Viewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
			// STANDARD2OF5Viewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.listViewData);
			this.Name = "STANDARD2OF5Viewer";
			this.Size = new System.Drawing.Size(1288, 334);
			this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Temporary label text, overwritten for each row.
        /// </summary>
        private string strName = null;

        public IATA2OF5Viewer()
        {
            InitializeComponent();

            // Init definitions.
            InitViewer();
        }

        /// <summary>
        /// Index 0 is read, 1 minimum and 2 maximum. listViewData_DoubleClick selects the field by
        /// these indices, so the two must change together.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            this.listViewData.Items.Clear();
            // Read
            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_IATA20F5.bRead);

            // Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_IATA20F5.nMinimum);

            // Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_IATA20F5.nMaximum);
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
            // The read row passes "cmbValue" to the dialog, and both length rows pass an empty
            // string.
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
                    // GetBool turns the dialog's value into the read flag.
                    SettingMode.m_IATA20F5.bRead = Global.GetBool(dlg.Value);
                }
                else if (nSelIndex == 1)
                {
                    // The minimum is checked with the stored maximum and the literal 1 beside the
                    // entry, so it is held against the current upper length.
                    SettingMode.m_IATA20F5.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_IATA20F5.nMaximum, 1, SettingMode.m_IATA20F5.nMinimum);
                }
                else
                {
                    // Any index past 1 comes here, which with three rows is only row 2. The fixed
                    // value 48 goes in with the stored minimum; for example, with a minimum of 4
                    // the check gets the entry, 48, 4 and the old maximum.
                    SettingMode.m_IATA20F5.nMaximum = Global.CheckMax(dlg.Value, 48, SettingMode.m_IATA20F5.nMinimum, SettingMode.m_IATA20F5.nMaximum);
                }

                // Redraws from the record so the row shows the checked value.
                UpdateViewer();
            }
            // Disposed on both OK and cancel.
            dlg.Dispose();
        }
    }
}
