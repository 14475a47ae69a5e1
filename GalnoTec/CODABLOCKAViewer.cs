/*
 * Shows the Codablock A settings as three Attribute/Data rows (read flag, minimum length, maximum
 * length) from the shared SettingMode.m_CODABLOCKA fields, and edits them on double-click. The
 * handler opens a Setting dialog with the clicked row's label and current text and stores an
 * accepted value in the matching field. It then rebuilds all rows from the shared fields. Which
 * field is written depends only on the row index, so the insert order in InitViewer and the index
 * checks in the handler have to agree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODABLOCKAViewer : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        private string strName = null;//属性名
        public CODABLOCKAViewer()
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

            Global.InsertItem(listViewData, 0, this.strName, SettingMode.m_CODABLOCKA.bRead ? true : false);
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, this.strName, SettingMode.m_CODABLOCKA.nMinimum);
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, this.strName, SettingMode.m_CODABLOCKA.nMaximum);
        }
        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // Requires a selected row when the double-click arrives. The dialog's label and value
            // text are read from FocusedItem.
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            Setting setting = null;
            if (index == 0)
            {
                // The read flag uses the "cmbValue" editor, while both length rows use an empty
                // editor type.
                string ctrlType = "cmbValue";
                setting = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                    this.listViewData.FocusedItem.SubItems[1].Text, ctrlType);
            }
            else
            {
                string ctrlType = "";
                setting = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                    this.listViewData.FocusedItem.SubItems[1].Text, ctrlType);
            }
            DialogResult ret = setting.ShowDialog();
            if (ret == DialogResult.OK)
            {
                if (index == 0)
                {
                    SettingMode.m_CODABLOCKA.bRead = Global.GetBool(setting.Value);
                }
                else
                {
                    if (index == 1)
                    {
                        // CheckMin receives the entered text, the current maximum, the lower bound
                        // 1 and the current minimum. The result becomes the new minimum.
                        SettingMode.m_CODABLOCKA.nMinimum = Global.CheckMin(setting.Value, SettingMode.m_CODABLOCKA.nMaximum, 1, SettingMode.m_CODABLOCKA.nMinimum);
                    }
                    else
                    {
                        // Reached for every row after 1. CheckMax receives the entered text, the
                        // upper bound 600, the current minimum and the current maximum.
                        SettingMode.m_CODABLOCKA.nMaximum = Global.CheckMax(setting.Value, 600, SettingMode.m_CODABLOCKA.nMinimum, SettingMode.m_CODABLOCKA.nMaximum);
                    }
                }
                UpdateViewer();
            }
            // The dialog is disposed after OK or cancel alike, because ShowDialog does not dispose
            // the form on close.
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
            // CODABLOCKAViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODABLOCKAViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
    }
}
