/*
 * Presents the QR Code settings from SettingMode.m_QR as four list rows: read flag, minimum
 * length, maximum length and append flag. A double-click opens a Setting dialog for the chosen
 * row. An accepted value is converted or checked and then written back to the record, after which
 * the list is rebuilt from the record. Row indices tie InitViewer and the double-click handler
 * together, and the constructor must run InitializeComponent before InitViewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class QRViewer : UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        /// <summary>
        /// Holds each row's label text while InitViewer inserts it.
        /// </summary>
        private string strName = null;
        private System.ComponentModel.IContainer components = null;

        public QRViewer()
        {
            InitializeComponent();
            // The rows are filled only after the designer code has created listViewData and its
            // columns, which InitViewer uses.
            InitViewer();
        }

        /// <summary>
        /// Inserts rows at fixed positions: 0 read, 1 minimum, 2 maximum, 3 append.
        /// listViewData_DoubleClick relies on exactly this order.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            this.listViewData.Items.Clear();
            // Read
            strName = "﹞Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_QR.bRead);

            // Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_QR.nMinimum);

            // Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_QR.nMaximum);

            strName = "﹞Append";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_QR.bAppend);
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

            // Rows 0 and 3 hold yes/no values and pass "cmbValue" to the dialog; the length rows
            // pass an empty string.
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
                    SettingMode.m_QR.bRead = Global.GetBool(dlg.Value);
                }
                else if (nSelIndex == 1)
                {
                    // The stored maximum and the literal 1 are passed with the entry, so the new
                    // minimum is judged against the current maximum.
                    SettingMode.m_QR.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_QR.nMaximum, 1, SettingMode.m_QR.nMinimum);
                }
                else if (nSelIndex == 2)
                {
                    // 7089 is the fixed limit here, passed with the stored minimum and the
                    // previous maximum. The result replaces m_QR.nMaximum.
                    SettingMode.m_QR.nMaximum = Global.CheckMax(dlg.Value, 7089, SettingMode.m_QR.nMinimum, SettingMode.m_QR.nMaximum);
                }
                else
                {
                    // Only row 3 reaches this branch.
                    SettingMode.m_QR.bAppend = Global.GetBool(dlg.Value);
                }

                UpdateViewer();
            }
            // Released after either outcome of ShowDialog.
            dlg.Dispose();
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
    }
}
