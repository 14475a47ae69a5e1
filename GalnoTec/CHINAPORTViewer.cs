/*
 * Shows and edits one symbology's settings, read from and written back to SettingMode.m_CHINAPOST.
 * InitViewer lists one row per field in a fixed order. A double-click uses the row index to choose
 * a Setting dialog and, on OK, which field receives the checked value. The viewer then rebuilds
 * the list so it shows the stored values. The row order in InitViewer and the index tests in the
 * handler must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoTec;


namespace GalnoTec
{
    #region China post
    public class CHINAPORTViewer : System.Windows.Forms.UserControl
    {
        string strName;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        public CHINAPORTViewer()
        {
            InitializeComponent();

            InitViewer();
        }
        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            listViewData.Items.Clear();

            // Row indices here are the numbers the double-click handler tests: 0 read flag, 1
            // maximum, 2 minimum, 3 and 4 truncation, 5 code ID, 6 insert group.
            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CHINAPOST.bRead);
            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CHINAPOST.nMaximum);
            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CHINAPOST.nMinimum);
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CHINAPOST.nTruncateLeading);
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CHINAPOST.nTruncateEnding);
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CHINAPOST.strCodeID);
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CHINAPOST.nInsertGroup);
        }
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick_1(object sender, EventArgs e)
        {
            // With no row selected the handler returns before any dialog is made.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nSelectNo = listViewData.SelectedItems[0].Index;
            Setting dlg = null;

            #region 解析settting类型
            string strSetName;

            // The code ID row is offered as the number Global.StringToASCII gives for its text,
            // and on OK it is turned back with Global.ASCIIToString.
            if (nSelectNo == 5)
            {
                strSetName = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(this.listViewData.FocusedItem.SubItems[1].Text).ToString(), strSetName);
            }
            else if (nSelectNo == 0)
            {
                // Only the read flag row passes "cmbValue" to Setting; every other row passes an
                // empty name.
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
                    SettingMode.m_CHINAPOST.bRead = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 1)
                {
                    // The maximum is checked against 64 and the current minimum, and the current
                    // maximum is passed last.
                    SettingMode.m_CHINAPOST.nMaximum = Global.CheckMax(dlg.Value, 64, SettingMode.m_CHINAPOST.nMinimum, SettingMode.m_CHINAPOST.nMaximum);
                }
                if (nSelectNo == 2)
                {
                    // The minimum is checked against the current maximum and 0, so the two length
                    // bounds are validated against each other.
                    SettingMode.m_CHINAPOST.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_CHINAPOST.nMaximum, 0, SettingMode.m_CHINAPOST.nMinimum);
                }
                if (nSelectNo == 3)
                {
                    // Truncate leading and truncate ending both use the limits 15 (0x0f) and 0
                    // that their messages name.
                    SettingMode.m_CHINAPOST.nTruncateLeading = Global.CheckNum(dlg.Value, "Truncate leading max is ", "Truncate leading min is ", 0x0f, 0, SettingMode.m_CHINAPOST.nTruncateLeading);
                }
                if (nSelectNo == 5)
                {
                    // The code ID number is bounded by 255 and 0 before it becomes a string again.
                    SettingMode.m_CHINAPOST.strCodeID = Global.ASCIIToString(Global.CheckNum(dlg.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_CHINAPOST.strCodeID)));
                }
                if (nSelectNo == 4)
                {
                    SettingMode.m_CHINAPOST.nTruncateEnding = Global.CheckNum(dlg.Value, "Truncate ending max is ", "Truncate ending min is ", 0x0f, 0, SettingMode.m_CHINAPOST.nTruncateEnding);
                }

                if (nSelectNo == 6)
                {
                    // Insert group uses the limits 44 (0x2c) and 0.
                    SettingMode.m_CHINAPOST.nInsertGroup = Global.CheckNum(dlg.Value, "Insert group selection max is ", "Insert group selection min is ", 0x2c, 0, SettingMode.m_CHINAPOST.nInsertGroup);
                }
                // The rebuild runs only after OK, so a cancelled dialog leaves the list as it was.
                UpdateViewer();
            }
            // The dialog is disposed whether it ended with OK or not.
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
            this.lvAttribute.Text = "Attribute";
            this.lvAttribute.Width = 277;
            this.lvData.Text = "Data";
            this.lvData.Width = 316;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CHINAPORTViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
    }
    #endregion
}
