/*
 * Shows the MSI settings held in the shared SettingMode.m_MSI object as nine attribute/value rows
 * in a list view, and edits them through a Setting dialog opened by double-clicking a row.
 * InitViewer fills rows 0 to 8 from the current settings. The double-click handler uses the row
 * position to pick the dialog mode and the field to write back, then rebuilds the list after OK.
 * The checksum verification setting is stored as an integer code and shown as text, so the display
 * mapping here and Global.GetMSICheckSum on the way back must agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class MSIViewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        /// <summary>
        /// Scratch fields for each row's label and display text, overwritten as each row is built.
        /// </summary>
        private string strName;
        private string strValue;
        /// <summary>
        /// InitializeComponent here does not assign this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public MSIViewer()
        {
            // Creates the list view and headers before InitViewer reads them.
            InitializeComponent();
            InitViewer();
        }

        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");
            // Rows go in at explicit positions, so clearing first stops a repeat call from
            // stacking a second copy.
            listViewData.Items.Clear();
            //bRead
            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_MSI.bRead);
            //nVerCheckSum
            strName = LOCALIZE.GET("bVerCheckSum");
            // Code 0 shows the localized Disable text, 1 shows Mod 10, 2 shows Mod 10/10, and any
            // other value falls to the last branch and shows Mod 11/10; for example 3 shows Mod
            // 11/10.
            if (SettingMode.m_MSI.nVerCheckSum == 0)
            {
                strValue = LOCALIZE.GET("Disable");
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else if (SettingMode.m_MSI.nVerCheckSum == 1)
            {
                // The Mod strings are plain literals rather than localized keys, so they read the
                // same in every language.
                strValue = "Mod 10";
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else if (SettingMode.m_MSI.nVerCheckSum == 2)
            {
                strValue = "Mod 10/10";
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else
            {
                strValue = "Mod 11/10";
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            //bTranCheckSum
            strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_MSI.bTranCheckSum);
            //nMaximum
            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_MSI.nMaximum);
            //nMinimum
            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_MSI.nMinimum);
            //nTruncateLeading
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_MSI.nTruncateLeading);
            //nTruncateEnding
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_MSI.nTruncateEnding);
            //strCodeID
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_MSI.strCodeID);
            //nInsertGroup
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_MSI.nInsertGroup);
        }

        /// <summary>
        /// Rebuilds the rows from the stored settings after an edit; InitViewer clears the items as
        /// well.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // Without a selected row there is no index to act on, so the handler returns.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int index = listViewData.SelectedItems[0].Index;
            Setting setting = null;
            string func;
            
            //strCodeID
            if (index == 7)
            {
                func = "";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), func);
            }
            //bRead
            else if (index == 0 || index == 2)
            {
                func = "cmbValue";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                   listViewData.FocusedItem.SubItems[1].Text, func);
            }
            //nVerCheckSum
            else if (index == 1)
            {
                func = "cmbdisable";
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
            // Nothing is written and the list is not rebuilt unless the dialog returns OK.
            if (result == DialogResult.OK)
            {
                //bRead
                if (index == 0)
                {
                    SettingMode.m_MSI.bRead = Global.GetBool(setting.Value);
                }
                //nVerCheckSum
                if (index == 1)
                {
                    SettingMode.m_MSI.nVerCheckSum = Global.GetMSICheckSum(setting.Value);
                }
                //bTranCheckSum
                if (index == 2)
                {
                    SettingMode.m_MSI.bTranCheckSum = Global.GetBool(setting.Value);
                }
                //nMaximum
                if (index == 3)
                {
                    // Passes a ceiling of 64 with the current minimum, and keeps the current
                    // maximum as the last argument, so the new maximum is checked against the
                    // stored minimum.
                    SettingMode.m_MSI.nMaximum = Global.CheckMax(setting.Value, 64, 
                        SettingMode.m_MSI.nMinimum, SettingMode.m_MSI.nMaximum);
                }
                //nMinimum
                if (index == 4)
                {
                    // Passes the stored maximum as the ceiling and 0 as the floor, with the
                    // current minimum last.
                    SettingMode.m_MSI.nMinimum = Global.CheckMin(setting.Value,
                        SettingMode.m_MSI.nMaximum, 0, SettingMode.m_MSI.nMinimum);
                }
                //nTruncateLeading
                if (index == 5)
                {
                    // Truncation counts are checked against the range 0 to 15.
                    SettingMode.m_MSI.nTruncateLeading = Global.CheckNum(setting.Value,
                        "Truncate leading max is ", "Truncate leading min is ",
                        15, 0, SettingMode.m_MSI.nTruncateLeading);
                }
                //nTruncateEnding
                if (index == 6)
                {
                    SettingMode.m_MSI.nTruncateEnding = Global.CheckNum(setting.Value,
                        "Truncate ending max is ", "Truncate ending min is ",
                        15, 0, SettingMode.m_MSI.nTruncateEnding);
                }
                //strCodeID
                if (index == 7)
                {
                    // Checks the typed number against 0 to 255, then stores it back as a string
                    // via Global.ASCIIToString.
                    SettingMode.m_MSI.strCodeID = Global.ASCIIToString(
                        Global.CheckNum(setting.Value, "Code ID setting max is ", 
                        "Code ID setting min is ", 255, 0,
                        Global.StringToASCII(SettingMode.m_MSI.strCodeID)));
                }
                //nInsertGroup
                if (index == 8)
                {
                    // Insert group selection is checked against the range 0 to 44.
                    SettingMode.m_MSI.nInsertGroup = Global.CheckNum(setting.Value,
                        "Insert group selection max is ", "Insert group selection min is ", 
                        44, 0, SettingMode.m_MSI.nInsertGroup);
                }
                UpdateViewer();
            }
            // Disposed whether or not the edit was accepted.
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
        /// Builds the borderless two-column details list and wires its double-click; InitViewer
        /// later replaces the captions with localized text.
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
            // MSIViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "MSIViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
    }
}
