/*
 * Lists the read flag and length limits held in SettingMode.m_IATA20F5 and lets the user edit them
 * one at a time. InitViewer writes three rows from the shared settings. A double-click picks a
 * field by the row's index, shows a modal Setting dialog seeded with that row's label and value,
 * and on OK stores the checked value and redraws the list through UpdateViewer. The row positions
 * here and the index checks in the handler must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GalnoTec
{
    public class IATA2OF5Viewer :UserControl
    {
        private string strName;

        private IContainer components = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public IATA2OF5Viewer()
        {
            InitializeComponent();
            InitViewer();
        }

        public void InitViewer()
        {

            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "·Read";
            // The double-click handler uses row positions 0, 1 and 2 to pick which m_IATA20F5
            // field to update.
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_IATA20F5.bRead);
            strName = "·Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_IATA20F5.nMinimum);
            strName = "·Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_IATA20F5.nMaximum);
        }
        private void UpdateViewer()
        {
            // Rebuilds the rows from the current settings after an edit.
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

            // Only the read-flag row passes "cmbValue" to Setting; the minimum and maximum rows
            // pass an empty string.
            if (nIndex == 0)
            {
                strValue = "cmbValue";
                form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
            }
            else
            {
               
                strValue = "";
                form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
            }
            // Nothing is written unless the dialog returns OK.
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_IATA20F5.bRead = Global.GetBool(form.Value);
                }
                else if (nIndex == 1)
                {
                    // CheckMin receives the entered text, the current maximum, the constant 1 and
                    // the current minimum, and its result becomes the new minimum.
                    SettingMode.m_IATA20F5.nMinimum = Global.CheckMin(form.Value, SettingMode.m_IATA20F5.nMaximum, 1, SettingMode.m_IATA20F5.nMinimum);
                }
                else
                {
                    // Any row other than 0 and 1 is handled here. CheckMax receives the entered
                    // text, the constant 48, the current minimum and the current maximum, and its
                    // result becomes the new maximum.
                    SettingMode.m_IATA20F5.nMaximum = Global.CheckMax(form.Value,48, SettingMode.m_IATA20F5.nMinimum, SettingMode.m_IATA20F5.nMaximum);
                }
                UpdateViewer();
            }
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
            this.listViewData.TabIndex = 2;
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
            // IATA2OF5Viewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "IATA2OF5Viewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);

        }
    }
}
