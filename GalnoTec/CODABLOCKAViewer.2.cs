/*
 * Shows the settings held in SettingMode.m_CODABLOCKA as an attribute/value list and lets the user
 * edit each one by double-clicking its row. InitViewer fills rows 0 to 2 from that shared settings
 * object. The double-click handler maps the selected row index back to the same field, opens a
 * modal Setting dialog, writes the checked value back into SettingMode and rebuilds the list. The
 * row order in InitViewer and the index tests in the handler must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GalnoTec
{
    public class CODABLOCKAViewer :UserControl
    {
        private string strName;

        private IContainer components = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public CODABLOCKAViewer()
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
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODABLOCKA.bRead);
            strName = "·Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODABLOCKA.nMinimum);
            strName = "·Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODABLOCKA.nMaximum);
        }
        private void UpdateViewer()
        {
            // Rebuilds every row from the current settings, so the list shows the value the dialog
            // has just written.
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

            // Row 0 passes "cmbValue" as the third Setting argument, and the length rows pass an
            // empty string. The first two arguments are the focused row's label and its current
            // value text.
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
            // The dialog is modal, and the settings change only when it returns OK. The form is
            // disposed on both paths below.
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_CODABLOCKA.bRead = Global.GetBool(form.Value);
                }
                else if (nIndex == 1)
                {
                    // CheckMin gets the entered text, the current maximum, the constant 1 and the
                    // current minimum, and its result replaces the minimum.
                    SettingMode.m_CODABLOCKA.nMinimum = Global.CheckMin(form.Value, SettingMode.m_CODABLOCKA.nMaximum, 1, SettingMode.m_CODABLOCKA.nMinimum);
                }
                else
                {
                    // Every index other than 0 and 1 lands here. CheckMax gets the entered text,
                    // the constant 600, the current minimum and the current maximum, and its
                    // result replaces the maximum.
                    SettingMode.m_CODABLOCKA.nMaximum = Global.CheckMax(form.Value,600, SettingMode.m_CODABLOCKA.nMinimum, SettingMode.m_CODABLOCKA.nMaximum);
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
            // CODABLOCKAViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODABLOCKAViewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);

        }
    }
}
