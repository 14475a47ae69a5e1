/*
 * Shows the Codabar settings from SettingMode.m_CODABAR as six rows: read flag, transmit
 * start/stop flag, minimum and maximum length, check character mode and concatenation mode. Check
 * and concatenation are stored as codes 0, 1 or 2 and displayed as fixed phrases. A double-click
 * opens a Setting dialog whose editor type depends on the row. The accepted text is turned back
 * into a flag, length or code before the list is rebuilt from the shared fields. The phrases
 * written in InitViewer must match the ones the handler compares exactly, since the handler maps
 * text back to codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODABARViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        private string strName = null;//属性名
        /// <summary>
        /// Holds the display phrase for the coded rows. It is reused for the check row and then the
        /// concatenation row while InitViewer runs.
        /// </summary>
        private string strValue = null;//属性值
        public CODABARViewer()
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
            Global.InsertItem(listViewData, 0, this.strName, SettingMode.m_CODABAR.bRead ? true : false);
            this.strName = "﹞Transmit Start/Stop Characters";
            Global.InsertItem(listViewData, 1, this.strName, SettingMode.m_CODABAR.bTransmit ? true : false);
            this.strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 2, this.strName, SettingMode.m_CODABAR.nMinimum);
            this.strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 3, this.strName, SettingMode.m_CODABAR.nMaximum);
            this.strName = "﹞Check Character";
            // Codes 0 and 1 each have their own phrase, and every other value, including anything
            // above 2, shows as "Validate MOD 16- Transmit". For example, nCheck 1 displays
            // "Validate MOD 16- No Transmit".
            if (SettingMode.m_CODABAR.nCheck == 0)
            {
                this.strValue = "No Check Character";
                Global.InsertItem(listViewData, 4, this.strName, this.strValue);
            }
            else
            {
                if (SettingMode.m_CODABAR.nCheck == 1)
                {
                    this.strValue = "Validate MOD 16- No Transmit";
                    Global.InsertItem(listViewData, 4, this.strName, this.strValue);
                }
                else
                {
                    this.strValue = "Validate MOD 16- Transmit";
                    Global.InsertItem(listViewData, 4, this.strName, this.strValue);
                }
            }
            this.strName = "﹞Concatenation";
            // Same three-way mapping as the check row: 0 shows "Off", 1 shows "Required" and any
            // other value shows "On".
            if (SettingMode.m_CODABAR.nConcatenation == 0)
            {
                this.strValue = "Off";
                Global.InsertItem(listViewData, 5, this.strName, this.strValue);
            }
            else
            {
                if (SettingMode.m_CODABAR.nConcatenation == 1)
                {
                    this.strValue = "Required";
                    Global.InsertItem(listViewData, 5, this.strName, this.strValue);
                }
                else
                {
                    this.strValue = "On";
                    Global.InsertItem(listViewData, 5, this.strName, this.strValue);
                }
            }
        }
        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            Setting setting = null;
            // Rows 0 and 1 are on/off flags and share the "cmbValue" editor. Rows 4 and 5 request
            // named editors, and the length rows 2 and 3 pass an empty type.
            if (index == 0 || index == 1)
            {
                string ctrlType = "cmbValue";
                setting = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                    this.listViewData.FocusedItem.SubItems[1].Text, ctrlType);
            }
            else if (index == 4)
            {
                string ctrlType = "Codabar Check Character";
                setting = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                    this.listViewData.FocusedItem.SubItems[1].Text, ctrlType);
            }
            else if (index == 5)
            {
                string ctrlType = "Concatenation";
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
                    SettingMode.m_CODABAR.bRead = Global.GetBool(setting.Value);
                }
                else
                {
                    if (index == 1)
                    {
                        SettingMode.m_CODABAR.bTransmit = Global.GetBool(setting.Value);
                    }
                    else
                    {
                        if (index == 2)
                        {
                            // The lower bound here is 2. CheckMin also receives the entered text,
                            // the current maximum and the current minimum, and its result is
                            // stored.
                            SettingMode.m_CODABAR.nMinimum = Global.CheckMin(setting.Value, SettingMode.m_CODABAR.nMaximum, 2, SettingMode.m_CODABAR.nMinimum);
                        }
                        else
                        {
                            if (index == 3)
                            {
                                // CheckMax gets the entered text, the upper bound 60, the current
                                // minimum and the current maximum.
                                SettingMode.m_CODABAR.nMaximum = Global.CheckMax(setting.Value, 60, SettingMode.m_CODABAR.nMinimum, SettingMode.m_CODABAR.nMaximum);
                            }
                            else
                            {
                                if (index == 4)
                                {
                                    // Text matching neither of the first two phrases falls to code
                                    // 2. So choosing "Validate MOD 16- Transmit" stores 2, and
                                    // InitViewer shows that phrase again after the rebuild.
                                    if (setting.Value == "No Check Character")
                                        SettingMode.m_CODABAR.nCheck = 0;
                                    else if (setting.Value == "Validate MOD 16- No Transmit")
                                        SettingMode.m_CODABAR.nCheck = 1;
                                    else
                                        SettingMode.m_CODABAR.nCheck = 2;
                                }
                                else
                                {
                                    // Only row 5 reaches this branch. Choosing "Required" stores
                                    // 1, which the rebuild turns back into "Required", and any
                                    // unmatched text stores 2.
                                    if (setting.Value == "Off")
                                        SettingMode.m_CODABAR.nConcatenation = 0;
                                    else if (setting.Value == "Required")
                                        SettingMode.m_CODABAR.nConcatenation = 1;
                                    else
                                        SettingMode.m_CODABAR.nConcatenation = 2;
                                }
                            }
                        }
                    }
                }
                UpdateViewer();
            }
            // Disposed on both OK and cancel, because ShowDialog leaves the form undisposed when
            // it closes.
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

        /// <summary>
        /// Lays out the single Details-view list with Attribute and Data columns and wires its
        /// DoubleClick event to the editing handler.
        /// </summary>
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
            this.listViewData.TabIndex = 5;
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
            // CODABARViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODABARViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
    }
}
