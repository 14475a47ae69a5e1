/*
 * Shows and edits one symbology's settings, read from and written back to SettingMode.m_CODABAR.
 * The layout and flow match CHINAPORTViewer: InitViewer lists fields in a fixed order, and a
 * double-click maps the row index to a Setting dialog and then to the field it writes. This list
 * has four extra rows: checksum verify and transmit, start or end type, and start or end transmit.
 * After OK the list is rebuilt. The row order in InitViewer and the index tests must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoTec;
using System.ComponentModel;
using System.Drawing;


namespace GalnoTec
{
    public class CODABARViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        string strName;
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
            // 
            this.listViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvAttribute,
            this.lvData});
            this.listViewData.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.listViewData.Location = new System.Drawing.Point(0, 0);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new System.Drawing.Size(1288, 319);
            this.listViewData.TabIndex = 3;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = System.Windows.Forms.View.Details;
            this.listViewData.DoubleClick += new System.EventHandler(this.listViewData_DoubleClick);
            // 
            // 
            this.lvAttribute.Text = "Attribute";
            this.lvAttribute.Width = 277;
            // 
            // 
            this.lvData.Text = "Data";
            this.lvData.Width = 316;
            // 
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODABARViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The list is filled as soon as the controls exist, so the viewer shows current settings
        /// from the start.
        /// </summary>
        public CODABARViewer()
        {
            InitializeComponent();

            InitViewer();
        }

        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            listViewData.Items.Clear();
            // Row indices: 0 read, 1 verify checksum, 2 transmit checksum, 3 maximum, 4 minimum, 5
            // and 6 truncation, 7 code ID, 8 insert group, 9 start or end type, 10 start or end
            // transmit.
            strName = LOCALIZE.GET("bRead");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODABAR.bRead);
            strName = LOCALIZE.GET("bVerCheckSum");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODABAR.bVerCheckSum);
            strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODABAR.bTranCheckSum);
            strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODABAR.nMaximum);
            strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CODABAR.nMinimum);
            strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CODABAR.nTruncateLeading);
            strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CODABAR.nTruncateEnding);
            strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_CODABAR.strCodeID);
            strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_CODABAR.nInsertGroup);
            strName = LOCALIZE.GET("nStartorEndType");
            Global.InsertItem(listViewData, 9, strName, SettingMode.m_CODABAR.nStartorEndType);
            strName = LOCALIZE.GET("bStartorEndTran");
            Global.InsertItem(listViewData, 10, strName, SettingMode.m_CODABAR.bStartorEndTran);
        }
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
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
            if (nSelectNo == 7)
            {
                strSetName = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(this.listViewData.FocusedItem.SubItems[1].Text).ToString(), strSetName);
            }
            else if (nSelectNo == 0 || nSelectNo == 1 || nSelectNo == 2 || nSelectNo == 10)
            {
                // The four yes-or-no rows (0, 1, 2 and 10) pass "cmbValue" to Setting, and on OK
                // each is read back through Global.GetBool.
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
                    SettingMode.m_CODABAR.bRead = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 1)
                {
                    SettingMode.m_CODABAR.bVerCheckSum = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 2)
                {
                    SettingMode.m_CODABAR.bTranCheckSum = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 3)
                {
                    // The maximum is checked against 64 and the current minimum, and the current
                    // maximum is passed last.
                    SettingMode.m_CODABAR.nMaximum = Global.CheckMax(dlg.Value, 64, SettingMode.m_CODABAR.nMinimum, SettingMode.m_CODABAR.nMaximum);
                }
                if (nSelectNo == 4)
                {
                    // The minimum is checked against the current maximum and 0, so the two length
                    // bounds are validated against each other.
                    SettingMode.m_CODABAR.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_CODABAR.nMaximum, 0, SettingMode.m_CODABAR.nMinimum);
                }
                if (nSelectNo == 5)
                {
                    // Both truncation rows use the limits 15 (0x0f) and 0 that their messages
                    // name.
                    SettingMode.m_CODABAR.nTruncateLeading = Global.CheckNum(dlg.Value, "Truncate leading max is ", "Truncate leading min is ", 0x0f, 0, SettingMode.m_CODABAR.nTruncateLeading);
                }
                if (nSelectNo == 6)
                {
                    SettingMode.m_CODABAR.nTruncateEnding = Global.CheckNum(dlg.Value, "Truncate ending max is ", "Truncate ending min is ", 0x0f, 0, SettingMode.m_CODABAR.nTruncateEnding);
                }
                if (nSelectNo == 7)
                {
                    // The code ID number is bounded by 255 and 0 before it becomes a string again.
                    SettingMode.m_CODABAR.strCodeID = Global.ASCIIToString(Global.CheckNum(dlg.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_CODABAR.strCodeID)));
                }
                if (nSelectNo == 8)
                {
                    // Insert group uses the limits 44 (0x2c) and 0.
                    SettingMode.m_CODABAR.nInsertGroup = Global.CheckNum(dlg.Value, "Insert group selection max is ", "Insert group selection min is ", 0x2c, 0, SettingMode.m_CODABAR.nInsertGroup);
                }
                if (nSelectNo == 9)
                {
                    // Start or end type is a small number, limited to 0 through 3.
                    SettingMode.m_CODABAR.nStartorEndType = Global.CheckNum(dlg.Value, "Start or end type max is ", "Start or end type min is ", 3, 0, SettingMode.m_CODABAR.nStartorEndType);
                }
                if (nSelectNo == 10)
                {
                    // Row 10 is the only yes-or-no row placed after the numeric rows, so its index
                    // has to be named in both the dialog choice and here.
                    SettingMode.m_CODABAR.bStartorEndTran = Global.GetBool(dlg.Value);
                }
                // The rebuild runs only after OK, so a cancelled dialog leaves the list as it was.
                UpdateViewer();
            }
            // The dialog is disposed whether it ended with OK or not.
            dlg.Dispose();
        }
    }
}
