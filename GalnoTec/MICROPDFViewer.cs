/*
 * Shows the MicroPDF417 settings as three Attribute/Data rows (read flag, minimum length, maximum
 * length) taken from the shared SettingMode.m_MICROPDF417 fields, and edits them on double-click.
 * The handler opens a Setting dialog filled with the clicked row's label and current text. It
 * writes an accepted value back into the shared fields, then rebuilds every row from them so the
 * list matches the stored state. Row position alone decides which field is written, so the row
 * order in InitViewer and the index tests in the handler must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class MICROPDFViewer : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        private string strName = null;//属性名
        public MICROPDFViewer()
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

            Global.InsertItem(listViewData, 0, this.strName, SettingMode.m_MICROPDF417.bRead ? true : false);
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, this.strName, SettingMode.m_MICROPDF417.nMinimum);
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, this.strName, SettingMode.m_MICROPDF417.nMaximum);
        }
        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // Needs a selected row when the double-click fires. The label and value text handed to
            // the dialog come from FocusedItem.
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            Setting setting = null;
            if (index == 0)
            {
                // Row 0 is an on/off value, so it gets the "cmbValue" editor type. The two length
                // rows pass an empty type.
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
                    SettingMode.m_MICROPDF417.bRead = Global.GetBool(setting.Value);
                }
                else
                {
                    if (index == 1)
                    {
                        // CheckMin gets the entered text, the current maximum, the lower bound 1
                        // and the current minimum. Its result replaces the minimum.
                        SettingMode.m_MICROPDF417.nMinimum = Global.CheckMin(setting.Value, SettingMode.m_MICROPDF417.nMaximum, 1, SettingMode.m_MICROPDF417.nMinimum);
                    }
                    else
                    {
                        // Any row past 1 lands here. CheckMax gets the entered text, the upper
                        // bound 366, the current minimum and the current maximum.
                        SettingMode.m_MICROPDF417.nMaximum = Global.CheckMax(setting.Value, 366, SettingMode.m_MICROPDF417.nMinimum, SettingMode.m_MICROPDF417.nMaximum);
                    }
                }
                UpdateViewer();
            }
            // Disposed whether or not OK was pressed, because a form shown with ShowDialog is not
            // disposed when it closes.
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
            this.listViewData.TabIndex = 4;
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
            // MICROPDFViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "MICROPDFViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
    }
}
