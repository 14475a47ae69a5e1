/*
 * Shows the settings held in SettingMode.m_RSSLIMITED as six attribute/value rows in a list view,
 * and edits them through a Setting dialog opened by double-clicking a row. InitViewer fills rows 0
 * to 5. The double-click handler uses the row position to pick the dialog mode and the field to
 * write, then rebuilds the list after OK. Rows 0 and 5 are bool flags, row 3 is a Code ID edited
 * as a number, and the rest are range-checked counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class RSSLIMITEDViewer : UserControl
    {
        /// <summary>
        /// InitializeComponent here does not assign this, so Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        /// <summary>
        /// Scratch field for the row label being inserted; every row here passes its setting value
        /// directly, so no display-text field is needed.
        /// </summary>
        private string strName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless two-column details list and wires its double-click; InitViewer
        /// replaces the English captions with localized text.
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
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewData.Location = new System.Drawing.Point(0, 0);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new System.Drawing.Size(1288, 319);
            this.listViewData.TabIndex = 6;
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
            // RSSLIMITEDViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "RSSLIMITEDViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        public RSSLIMITEDViewer()
        {
            // Must run before InitViewer, which uses the controls created here.
            InitializeComponent();
            InitViewer();
        }

        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");
            // Rows go in at explicit positions, so the list is cleared first to keep a repeat call
            // from duplicating them.
            listViewData.Items.Clear();
            //bRead
            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_RSSLIMITED.bRead);
            //nTruncateLeading
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_RSSLIMITED.nTruncateLeading);
            //nTruncateEnding
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_RSSLIMITED.nTruncateEnding);
            //strCodeID
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_RSSLIMITED.strCodeID);
            //nInsertGroup
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_RSSLIMITED.nInsertGroup);
            //bEmulation
            strName = LOCALIZE.GET("bEmulation");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_RSSLIMITED.bEmulation);
        }

        /// <summary>
        /// Refreshes every row from the stored settings after an accepted edit; InitViewer also
        /// clears the items.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // No selection means nothing to edit.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int index = listViewData.SelectedItems[0].Index;
            Setting setting = null;
            string func;
            //strCodeID
            if (index == 3)
            {
                func = "";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), func);
            }
            //bRead
            else if (index == 0 || index == 5)
            {
                func = "cmbValue";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            else
            {
                func = "";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            DialogResult result = setting.ShowDialog();
            // Only OK writes to the settings and rebuilds the list.
            if (result == DialogResult.OK)
            {
                //bRead
                if (index == 0)
                {
                    SettingMode.m_RSSLIMITED.bRead = Global.GetBool(setting.Value);
                }
                //nTruncateLeading
                if (index == 1)
                {
                    // Truncation counts are checked against the range 0 to 15, with the current
                    // value passed last.
                    SettingMode.m_RSSLIMITED.nTruncateLeading = Global.CheckNum(setting.Value,
                        "Truncate leading max is ", "Truncate leading min is ",
                        15, 0, SettingMode.m_RSSLIMITED.nTruncateLeading);
                }
                //nTruncateEnding
                if (index == 2)
                {
                    SettingMode.m_RSSLIMITED.nTruncateEnding = Global.CheckNum(setting.Value,
                        "Truncate ending max is ", "Truncate ending min is ",
                        15, 0, SettingMode.m_RSSLIMITED.nTruncateEnding);
                }
                //strCodeID
                if (index == 3)
                {
                    // Checks the typed number against 0 to 255, with the stored ID converted to a
                    // number as the last argument, and saves the result as a string.
                    SettingMode.m_RSSLIMITED.strCodeID = Global.ASCIIToString(
                        Global.CheckNum(setting.Value, "Code ID setting max is ",
                        "Code ID setting min is ", 255, 0,
                        Global.StringToASCII(SettingMode.m_RSSLIMITED.strCodeID)));
                }
                //nInsertGroup
                if (index == 4)
                {
                    // Insert group selection is checked against the range 0 to 44.
                    SettingMode.m_RSSLIMITED.nInsertGroup = Global.CheckNum(setting.Value,
                        "Insert group selection max is ", "Insert group selection min is ",
                        44, 0, SettingMode.m_RSSLIMITED.nInsertGroup);
                }
                //bEmulation
                if (index == 5)
                {
                    SettingMode.m_RSSLIMITED.bEmulation = Global.GetBool(setting.Value);
                }
                UpdateViewer();
            }
            // The dialog is disposed whether or not the edit was accepted.
            setting.Dispose();
        }
    }
}
