/*
 * Shows the transmission settings kept in SettingMode.m_TRANSMISSION as rows of a two-column list
 * and lets the user edit them one at a time. InitViewer writes eleven rows at fixed indices 0 to
 * 10. Flags and numbers are shown as stored, and three coded settings are shown as localized text
 * when their code is known. On double-click the selected row index chooses which Setting dialog
 * opens and which field is written. On OK the dialog's text is turned back into a flag, a checked
 * number or a code, and the list is rebuilt from SettingMode. The list never holds state of its
 * own; every refresh rereads the shared settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoTec;
using System.ComponentModel;
using System.Drawing;

namespace GalnoTec
{
    #region TRANSMISSION Parame

    public class TRANSMISSIONViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        /// <summary>
        /// strName and strValue are scratch fields that InitViewer reuses for each row's caption
        /// and displayed text.
        /// </summary>
        private string strName;
        private string strValue;
        /// <summary>
        /// Disposes the component container when there is one, then lets the base UserControl
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is a borderless details-view list with two columns that fills the control, and
        /// its double-click is wired to the edit handler.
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
            this.listViewData.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            // TRANSMISSIONViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "TRANSMISSIONViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The controls must exist before InitViewer fills them, which is why InitializeComponent
        /// runs first.
        /// </summary>
        public TRANSMISSIONViewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Rows 0 to 10 are written at fixed indices, and listViewData_DoubleClick maps the same
        /// indices back to fields, so the two methods must change together.
        /// </summary>
        public void InitViewer()
        {
            // Localized header text replaces the fixed English captions set in
            // InitializeComponent.
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            listViewData.Items.Clear();

            // Flags and plain numbers go straight to Global.InsertItem. Only the three coded
            // settings below are turned into localized text first.
            strName = LOCALIZE.GET("bPreamble");
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_TRANSMISSION.bPreamble);
            strName = LOCALIZE.GET("bPostamble");
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_TRANSMISSION.bPostamble);
            strName = LOCALIZE.GET("nInsert1");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_TRANSMISSION.nInsert1);
            strName = LOCALIZE.GET("nInsert2");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_TRANSMISSION.nInsert2);
            strName = LOCALIZE.GET("nInsert3");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_TRANSMISSION.nInsert3);
            strName = LOCALIZE.GET("nInsert4");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_TRANSMISSION.nInsert4);
            strName = LOCALIZE.GET("nCodeIDPosition");
            // Codes 0 and 1 show their text in row 6 and any other code shows its number. The
            // double-click handler expects the position row at index 6, so every code produces it.
            if (SettingMode.m_TRANSMISSION.nCodeIDPosition == 0)
            {
                strValue = LOCALIZE.GET("Beforecodedata");
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            else if (SettingMode.m_TRANSMISSION.nCodeIDPosition == 1)
            {
                strValue = LOCALIZE.GET("Aftercodedata");
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            else
            {
                strValue = SettingMode.m_TRANSMISSION.nCodeIDPosition.ToString();
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            strName = LOCALIZE.GET("nCodeIDTransmission");
            // Codes 0, 1 and 2 show their text in row 7 and any other code shows its number. The
            // same index-alignment rule applies as for row 6.
            if (SettingMode.m_TRANSMISSION.nCodeIDTransmission == 0)
            {
                strValue = LOCALIZE.GET("Disable");
                Global.InsertItem(listViewData, 7, strName, strValue);
            }
            else if (SettingMode.m_TRANSMISSION.nCodeIDTransmission == 1)
            {
                strValue = LOCALIZE.GET("ProprietaryID");
                Global.InsertItem(listViewData, 7, strName, strValue);
            }
            else if (SettingMode.m_TRANSMISSION.nCodeIDTransmission == 2)
            {
                strValue = LOCALIZE.GET("AIMID");
                Global.InsertItem(listViewData, 7, strName, strValue);
            }
            else
            {
                strValue = SettingMode.m_TRANSMISSION.nCodeIDTransmission.ToString();
                Global.InsertItem(listViewData, 7, strName, strValue);
            }
            strName = LOCALIZE.GET("bCodeLengthTran");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_TRANSMISSION.bCodeLengthTran);
            strName = LOCALIZE.GET("bCodeNameTran");
            Global.InsertItem(listViewData, 9, strName, SettingMode.m_TRANSMISSION.bCodeNameTran);
            strName = LOCALIZE.GET("nConversion");
            // Codes 0, 1 and 2 show their text in row 10, the last row, and any other code shows its number.
            if (SettingMode.m_TRANSMISSION.nConversion == 0)
            {
                strValue = LOCALIZE.GET("Disable");
                Global.InsertItem(listViewData, 10, strName, strValue);
            }
            else if (SettingMode.m_TRANSMISSION.nConversion == 1)
            {
                strValue = LOCALIZE.GET("Uppercase");
                Global.InsertItem(listViewData, 10, strName, strValue);
            }
            else if (SettingMode.m_TRANSMISSION.nConversion == 2)
            {
                strValue = LOCALIZE.GET("Lowercase");
                Global.InsertItem(listViewData, 10, strName, strValue);
            }
            else
            {
                strValue = SettingMode.m_TRANSMISSION.nConversion.ToString();
                Global.InsertItem(listViewData, 10, strName, strValue);
            }

        }
        /// <summary>
        /// Rebuilds from SettingMode.m_TRANSMISSION after an edit so the list shows the stored
        /// value.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            // The index of the first selected row decides both which dialog is shown and which
            // field is written.
            int nSelectNo = listViewData.SelectedItems[0].Index;
            Setting dlg = null;

            #region 解析settting类型
            string strSetName;

            // Rows 0, 1, 8 and 9 are flags. The dialog opens with the name cmbValue, and OK
            // results go through Global.GetBool.
            if (nSelectNo == 0 || nSelectNo == 1 || nSelectNo == 8 || nSelectNo == 9)
            {
                strSetName = "cmbValue";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            else if (nSelectNo == 6)
            {
                // Rows 6, 7 and 10 each open the dialog with their own name and are read back by a
                // matching Global helper: GetCodeIDPosition, GetCodeIDTransmission and
                // GetCaseConversion. The dialog is filled with the text InitViewer displayed, not
                // with the stored number.
                strSetName = "cmbBefore";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            else if (nSelectNo == 7)
            {
                strSetName = "cmbAIMID";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            else if (nSelectNo == 10)
            {
                strSetName = "cmbUpper";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            else
            {
                // Rows 2 to 5, the four insert settings, open with no name and are checked as
                // numbers on OK.
                strSetName = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text, this.listViewData.FocusedItem.SubItems[1].Text, strSetName);
            }
            #endregion
            // ShowDialog blocks until the dialog closes, and only DialogResult.OK leads to a
            // setting being changed.
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nSelectNo == 0)
                {
                    SettingMode.m_TRANSMISSION.bPreamble = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 1)
                {
                    SettingMode.m_TRANSMISSION.bPostamble = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 2)
                {
                    // Each insert slot accepts 0 to 0x40 (64), and the slot's previous value is
                    // passed as well.
                    SettingMode.m_TRANSMISSION.nInsert1 = Global.CheckNum(dlg.Value, "Insert group selection max is ", "Insert group selection min is ", 0x40, 0, SettingMode.m_TRANSMISSION.nInsert1);
                }
                if (nSelectNo == 3)
                {
                    SettingMode.m_TRANSMISSION.nInsert2 = Global.CheckNum(dlg.Value, "Insert group selection max is ", "Insert group selection min is ", 0x40, 0, SettingMode.m_TRANSMISSION.nInsert2);
                }
                if (nSelectNo == 4)
                {
                    SettingMode.m_TRANSMISSION.nInsert3 = Global.CheckNum(dlg.Value, "Insert group selection max is ", "Insert group selection min is ", 0x40, 0, SettingMode.m_TRANSMISSION.nInsert3);
                }
                if (nSelectNo == 5)
                {
                    SettingMode.m_TRANSMISSION.nInsert4 = Global.CheckNum(dlg.Value, "TInsert group selection max is ", "Insert group selection min is ", 0x40, 0, SettingMode.m_TRANSMISSION.nInsert4);
                }
                if (nSelectNo == 6)
                {
                    // Global maps the dialog's text back to a code, and the next InitViewer turns
                    // that code into text again for display.
                    SettingMode.m_TRANSMISSION.nCodeIDPosition = Global.GetCodeIDPosition(dlg.Value);
                }
                if (nSelectNo == 7)
                {
                    SettingMode.m_TRANSMISSION.nCodeIDTransmission = Global.GetCodeIDTransmission(dlg.Value);
                }
                if (nSelectNo == 8)
                {
                    SettingMode.m_TRANSMISSION.bCodeLengthTran = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 9)
                {
                    SettingMode.m_TRANSMISSION.bCodeNameTran = Global.GetBool(dlg.Value);
                }
                if (nSelectNo == 10)
                {
                    SettingMode.m_TRANSMISSION.nConversion = Global.GetCaseConversion(dlg.Value);
                }
                // Runs only after OK, so a cancelled dialog leaves both the settings and the list
                // as they were.
                UpdateViewer();
            }
            // The dialog is disposed on both the OK path and the cancel path.
            dlg.Dispose();
        }
    }
    #endregion
}
