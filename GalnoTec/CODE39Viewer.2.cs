/*
 * Shows the Code 39 settings held in the shared SettingMode.m_CODE39 object as attribute/value
 * rows in a details list view, and lets the user edit them by double-clicking a row. InitViewer
 * builds twelve rows at fixed positions 0 to 11 from the current settings. The double-click
 * handler picks a Setting dialog mode from the row's position. On OK it writes the dialog's Value
 * back into the matching field and rebuilds the list. Edits are matched to fields by row position,
 * not by name, so the insert indexes in InitViewer and the index tests in the handler must stay in
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODE39Viewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        /// <summary>
        /// Scratch fields reused for each row's label and display text while rows are built; after
        /// InitViewer they hold only the last row's values.
        /// </summary>
        private string strName;
        private string strValue;
        /// <summary>
        /// InitializeComponent here does not assign this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public CODE39Viewer()
        {
            // Must run before InitViewer, which reads the list view and both column headers that
            // InitializeComponent creates.
            InitializeComponent();
            InitViewer();
        }

        /// <summary>
        /// Public, and safe to call again: it re-reads the localized column captions and clears the
        /// rows before inserting, so each call redraws headers and rows from the current settings.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");
            // Clearing first matters because every row is inserted at an explicit position;
            // without it a second call would add a duplicate set of rows.
            listViewData.Items.Clear();
            //bRead
            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODE39.bRead);
            //bVerCheckSum
            strName = LOCALIZE.GET("bVerCheckSum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODE39.bVerCheckSum);
            //bTranCheckSum
            strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODE39.bTranCheckSum);
            //nMaximum
            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODE39.nMaximum);
            //nMinimum
            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CODE39.nMinimum);
            //nTruncateLeading
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CODE39.nTruncateLeading);
            //nTruncateEnding
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CODE39.nTruncateEnding);
            //strCodeID
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_CODE39.strCodeID);
            //nInsertGroup
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_CODE39.nInsertGroup);
            //bFormat
            strName = LOCALIZE.GET("bFormat");
            // bFormat is displayed as localized Standard text when false and FullASCII text when
            // true, not as the raw bool, which is why row 9 gets its own dialog mode in the
            // double-click handler.
            if (SettingMode.m_CODE39.bFormat == false)
            {
                strValue = LOCALIZE.GET("Standard");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("FullASCII");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            //bAppend
            strName = LOCALIZE.GET("bAppend");
            Global.InsertItem(listViewData, 10, strName, SettingMode.m_CODE39.bAppend);
            //bTransmission
            strName = LOCALIZE.GET("bTransmission");
            Global.InsertItem(listViewData, 11, strName, SettingMode.m_CODE39.bTransmission);
        }

        /// <summary>
        /// Used after a successful edit so the list shows the newly stored values; InitViewer also
        /// clears the items itself.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space leaves nothing selected, so no dialog opens.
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
            else if (index == 0 || index == 1 || index == 2 || index == 10 || index == 11)
            {
                func = "cmbValue";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text, 
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            //bFormat
            else if (index == 9)
            {
                func = "cmbStandard";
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
            // Settings change only when the dialog returns OK; on cancel nothing is written and
            // the list is not rebuilt.
            if (result == DialogResult.OK)
            {
                //bRead
                if (index == 0)
                {
                    SettingMode.m_CODE39.bRead = Global.GetBool(setting.Value);
                }
                //bVerCheckSum
                if (index == 1)
                {
                    SettingMode.m_CODE39.bVerCheckSum = Global.GetBool(setting.Value);    
                }
                //bTranCheckSum
                if (index == 2)
                {
                    SettingMode.m_CODE39.bTranCheckSum = Global.GetBool(setting.Value);
                }
                //nMaximum
                if (index == 3)
                {
                    // Gets the typed text, a ceiling of 64, the current nMinimum and the current
                    // nMaximum as the last argument, so a new maximum is checked against the
                    // stored minimum.
                    SettingMode.m_CODE39.nMaximum = Global.CheckMax(setting.Value, 64,
                        SettingMode.m_CODE39.nMinimum, SettingMode.m_CODE39.nMaximum);
                }
                //nMinimum
                if (index == 4)
                {
                    // Mirrors the maximum row: the current nMaximum is passed as the ceiling, 0 as
                    // the floor and the stored nMinimum last.
                    SettingMode.m_CODE39.nMinimum = Global.CheckMin(setting.Value, 
                        SettingMode.m_CODE39.nMaximum, 0, SettingMode.m_CODE39.nMinimum);
                }
                //nTruncateLeading
                if (index == 5)
                {
                    // Truncation counts are checked against the range 0 to 15, with the current
                    // value passed last.
                    SettingMode.m_CODE39.nTruncateLeading = Global.CheckNum(setting.Value,
                        "Truncate leading max is ", "Truncate leading min is ",
                        15, 0, SettingMode.m_CODE39.nTruncateLeading);
                }
                //nTruncateEnding
                if (index == 6)
                {
                    SettingMode.m_CODE39.nTruncateEnding = Global.CheckNum(setting.Value,
                        "Truncate ending max is ", "Truncate ending min is ", 
                        15, 0, SettingMode.m_CODE39.nTruncateEnding);
                }
                //strCodeID
                if (index == 7)
                {
                    // Checks the typed number against 0 to 255. The stored Code ID is converted to
                    // a number as the last argument, and the result is converted back to a string
                    // before it is saved.
                    SettingMode.m_CODE39.strCodeID = Global.ASCIIToString(
                        Global.CheckNum(setting.Value, "Code ID setting max is ", 
                        "Code ID setting min is ", 255, 0,
                        Global.StringToASCII(SettingMode.m_CODE39.strCodeID)));
                }
                //nInsertGroup
                if (index == 8)
                {
		    // Insert group selection is checked against the range 0 to 44.
		    SettingMode.m_CODE39.nInsertGroup = Global.CheckNum(setting.Value, 
			"Insert group selection max is ", "Insert group selection min is ", 
			44, 0, SettingMode.m_CODE39.nInsertGroup);
                }
                //bFormat
                if (index == 9)
                {
                    SettingMode.m_CODE39.bFormat = Global.GetBool(setting.Value);
                }
                //bAppend
                if (index == 10)
                {
                    SettingMode.m_CODE39.bAppend = Global.GetBool(setting.Value);
                }
                //Transmission
                if (index == 11)
                {
                    SettingMode.m_CODE39.bTransmission = Global.GetBool(setting.Value);
                }
                // Rebuilds every row, not just the edited one, so rows that depend on the edited
                // value also show current data.
                UpdateViewer();
            }
            // The dialog is disposed after both OK and cancel.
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
        /// Lays out a borderless details list view with two columns and wires its double-click
        /// handler; the English column captions set here are replaced by InitViewer's localized
        /// text.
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
            // CODE39Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE39Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
    }
}
