/*
 * Shows the Italian code settings kept in SettingMode.m_ITALIAN as rows of a two-column list and
 * lets the user edit them one at a time. InitViewer writes each setting at a fixed row index. The
 * double-click handler opens a Setting dialog filled from the selected row, and on OK it writes
 * the checked result back into the matching field. After a change the list is rebuilt from
 * SettingMode, so the rows show the shared settings object rather than any earlier list state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoTec;


namespace GalnoTec
{
    #region Italian
    public class ITALIANViewer : System.Windows.Forms.UserControl
    {
        string strName;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        /// <summary>
        /// Builds the controls first, because InitViewer writes into the headers and list that
        /// InitializeComponent creates.
        /// </summary>
        public ITALIANViewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Row order here is a contract with listViewData_DoubleClick: index 0 is bRead, 5 is
        /// strCodeID and 7 is bLeadingA. Adding or reordering a row means changing the index tests
        /// there as well.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            listViewData.Items.Clear();

            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_ITALIAN.bRead);
            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_ITALIAN.nMaximum);
            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_ITALIAN.nMinimum);
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_ITALIAN.nTruncateLeading);
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_ITALIAN.nTruncateEnding);
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_ITALIAN.strCodeID);
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_ITALIAN.nInsertGroup);
            strName = LOCALIZE.GET("bLeadingA");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_ITALIAN.bLeadingA);
        }
        /// <summary>
        /// Rebuilds every row from SettingMode.m_ITALIAN so the list shows the value the dialog
        /// just stored.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick_1(object sender, EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nSelectNo = listViewData.SelectedItems[0].Index;
            Setting dlg = null;

            #region 解析settting类型
            string strSetName;

            // Code ID row: the displayed string goes through Global.StringToASCII, so the dialog
            // edits its numeric form, which matches the numeric range check applied to row 5 on
            // OK.
            if (nSelectNo == 5)
            {
                strSetName = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(this.listViewData.FocusedItem.SubItems[1].Text).ToString(), strSetName);
            }
            else if (nSelectNo == 0 || nSelectNo == 7)
            {
                // Rows 0 and 7 hold flags, so the dialog gets the name cmbValue and the result is
                // read back with Global.GetBool.
                strSetName = "cmbValue";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            else
            {
                strSetName = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            #endregion
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nSelectNo == 0)
                {
                    SettingMode.m_ITALIAN.bRead = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 1)
                {
                    // The maximum is checked against the fixed limit 64 and the current minimum,
                    // and the old maximum is passed too. The minimum edit below mirrors this,
                    // taking the current maximum as its upper bound and 0 as its lower bound.
                    SettingMode.m_ITALIAN.nMaximum = Global.CheckMax(dlg.Value, 64, SettingMode.m_ITALIAN.nMinimum, SettingMode.m_ITALIAN.nMaximum);
                }
                if (nSelectNo == 2)
                {
                    SettingMode.m_ITALIAN.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_ITALIAN.nMaximum, 0, SettingMode.m_ITALIAN.nMinimum);
                }
                if (nSelectNo == 3)
                {
                    // Leading and ending truncation both use bounds 0 to 0x0f (15), and the
                    // current value is passed with the new text.
                    SettingMode.m_ITALIAN.nTruncateLeading = Global.CheckNum(dlg.Value, "Truncate leading max is ", "Truncate leading min is ", 0x0f, 0, SettingMode.m_ITALIAN.nTruncateLeading);
                }
                if (nSelectNo == 5)
                {
                    // The stored code ID string is turned into its number for the 0..255 check,
                    // and Global.ASCIIToString turns the checked number back into a string.
                    SettingMode.m_ITALIAN.strCodeID = Global.ASCIIToString(Global.CheckNum(dlg.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_ITALIAN.strCodeID)));
                }
                if (nSelectNo == 4)
                {
                    SettingMode.m_ITALIAN.nTruncateEnding = Global.CheckNum(dlg.Value, "Truncate ending max is ", "Truncate ending min is ", 0x0f, 0, SettingMode.m_ITALIAN.nTruncateEnding);
                }

                if (nSelectNo == 6)
                {
                    // Insert group accepts 0 to 0x2c (44).
                    SettingMode.m_ITALIAN.nInsertGroup = Global.CheckNum(dlg.Value, "Insert group selection max is ", "Insert group selection min is ", 0x2c, 0, SettingMode.m_ITALIAN.nInsertGroup);
                }
                if (nSelectNo == 7)
                {
                    SettingMode.m_ITALIAN.bLeadingA = Global.GetBool(dlg.Value);
                }
                UpdateViewer();
            }
            // The dialog is disposed whether or not the user pressed OK.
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
            this.listViewData.DoubleClick += new System.EventHandler(this.listViewData_DoubleClick_1);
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
            // ITALIANViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "ITALIANViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
    }
    #endregion
}
