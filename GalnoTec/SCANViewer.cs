/*
 * Shows the scan settings held in SettingMode.m_SCAN as ten rows of a two-column list, and lets
 * the user change one of them by double-clicking its row. InitViewer fills the rows in a fixed
 * order. It turns the coded scan mode and position numbers into localized labels and passes the
 * other fields to Global.InsertItem as they are. A double-click picks a Setting dialog list from
 * the row index and opens the dialog modally. On OK it writes the chosen or typed value back into
 * the matching field and rebuilds the list. The row order in InitViewer and the index checks in
 * the double-click handler must stay in step, because the row index is the only link between a row
 * and its field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
    /// <summary>
    /// User control holding one borderless details-view list; it keeps no setting values of its own
    /// and reads and writes SettingMode.m_SCAN directly.
    /// </summary>
    public class SCANViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base control
        /// release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Column 0 holds each setting's localized name and column 1 its displayed value; the
        /// double-click handler passes SubItems[0] and SubItems[1] to the dialog.
        /// </summary>
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        /// <summary>
        /// Scratch strings reused by InitViewer for each row's label and text value, so after a
        /// fill they hold only the last row's text.
        /// </summary>
        private string strName;
        private string strValue;

        /// <summary>
        /// Details view is what makes the two column headers visible. The double-click hook here is
        /// the only way editing starts, and the header captions set here are replaced with
        /// localized text in InitViewer.
        /// </summary>
        private void InitializeComponent()
        {
            listViewData = new System.Windows.Forms.ListView();
            lvAttribute = new System.Windows.Forms.ColumnHeader();
            lvData = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            this.listViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvAttribute,
            this.lvData});
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            // SCANViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "SCANViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
        #endregion

        //---------------------------------
        // This method creates a SCAN Viewer window.
        //
        //---------------------------------
        public SCANViewer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


            // The list is filled right after the controls are created; calling this before
            // InitializeComponent would reach the list and header fields while they are still
            // null.
            InitViewer();
        }

        //---------------------------------
        // This method creates a SCANViewer window
        //
        //---------------------------------
        public void InitViewer()
        {
            // Headers are localized again on every fill, so they follow the current LOCALIZE text
            // whenever the list is rebuilt.
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text      = LOCALIZE.GET("Data");

            // Clearing first keeps each fill to one set of rows at indexes 0 to 9, which the
            // double-click handler relies on.
            listViewData.Items.Clear();


            // 0
            strName = LOCALIZE.GET("nScanMode");
            // Codes 0 to 3 each get their own label, and any other value, including negatives or
            // numbers above 4, shows the ContinueMode label. For example, nScanMode 2 shows the
            // Alternate text, and choosing ContinueMode in the dialog later stores 4.
            if (SettingMode.m_SCAN.nScanMode == 0)
            {
                strValue = LOCALIZE.GET("Goodreadoff");
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nScanMode == 1)
            {
                strValue = LOCALIZE.GET("Momentary");
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nScanMode == 2)
            {
                strValue = LOCALIZE.GET("Alternate");
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nScanMode == 3)
            {
                strValue = LOCALIZE.GET("Timeoutoff");
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("ContinueMode");
                Global.InsertItem(listViewData, 0, strName, strValue);
            }

            // 1
            strName = LOCALIZE.GET("nStandby");
            // Rows 1 to 8 hand the raw field values to Global.InsertItem. Of these, only rows 4, 7
            // and 8 are edited through the Disable/Enable list; the rest are typed numbers.
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_SCAN.nStandby);

            // 2
            strName = LOCALIZE.GET("nDelay");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_SCAN.nDelay);

            // 3
            strName = LOCALIZE.GET("nConfim");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_SCAN.nConfim);

            // 4
            strName = LOCALIZE.GET("bMultiScan");
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_SCAN.bMultiScan);

            // 5
            strName = LOCALIZE.GET("nMin");
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_SCAN.nMin);

            // 6
            strName = LOCALIZE.GET("nMax");
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_SCAN.nMax);

            // 7
            strName = LOCALIZE.GET("bInvert");
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_SCAN.bInvert);

            // 8
            strName = LOCALIZE.GET("bCTSTigger");
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_SCAN.bCTSTigger);

            // 9
            strName = LOCALIZE.GET("nPosition");
            // Codes 0 to 6 map to Disable and the second30 to second180 labels, and every other
            // value shows Continue. For example, nPosition 3 shows second90, and choosing second90
            // again in the dialog writes back 3.
            if (SettingMode.m_SCAN.nPosition == 0)
            {
                strValue = LOCALIZE.GET("Disable");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nPosition == 1)
            {
                strValue = LOCALIZE.GET("second30");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nPosition == 2)
            {
                strValue = LOCALIZE.GET("second60");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nPosition == 3)
            {
                strValue = LOCALIZE.GET("second90");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nPosition == 4)
            {
                strValue = LOCALIZE.GET("second120");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nPosition == 5)
            {
                strValue = LOCALIZE.GET("second150");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else if (SettingMode.m_SCAN.nPosition == 6)
            {
                strValue = LOCALIZE.GET("second180");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("Continue");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
        }


        //---------------------------------
        // This method Update the window
        //
        //---------------------------------
        private void UpdateViewer()
        {
            // Rebuilds every row from SettingMode.m_SCAN after an edit, so the list shows the
            // value that was stored rather than the dialog's text.
            listViewData.Items.Clear();
            InitViewer();
        }



        //---------------------------------
        // This method change the value of setting
        //
        //---------------------------------
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {


            // A double-click on empty space leaves nothing selected; returning here avoids
            // indexing an empty selection.
            if (listViewData.SelectedItems.Count == 0)
                return;
            // Only the first selected row is used, and its index alone decides both the dialog
            // list and the field written back.
            int the_index = listViewData.SelectedItems[0].Index;
            string cmbName;
            Setting sDlg;
            // The name given to the dialog chooses its list: cmbMode for row 0, cmbValue for rows
            // 4, 7 and 8, cmbPostition for row 9. Rows 1, 2, 3, 5 and 6 get an empty name, which
            // loads no items.
            if (the_index == 0)
            {
                cmbName = "cmbMode";
                // The dialog receives the row's name and current display text, so it can preselect
                // the entry that matches that text.
                sDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else if (the_index == 4)
            {
                cmbName = "cmbValue";
                sDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else if (the_index == 7)
            {
                cmbName = "cmbValue";
                sDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else if (the_index == 8)
            {
                cmbName = "cmbValue";
                sDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else if (the_index == 9)
            {
                cmbName = "cmbPostition";
                sDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }
            else
            {
                cmbName = "";
                sDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, cmbName);
            }

            // ShowDialog blocks until the dialog closes; only an OK result leads to any change
            // below.
            DialogResult result = sDlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                if (the_index == 0)
                {
                    // The dialog text is compared with the same LOCALIZE keys used to fill the
                    // list, so the mapping holds in any language; text matching none of the four
                    // labels stores 4.
                    if (sDlg.Value == LOCALIZE.GET("Goodreadoff"))
                        SettingMode.m_SCAN.nScanMode = 0;
                    else if (sDlg.Value == LOCALIZE.GET("Momentary"))
                        SettingMode.m_SCAN.nScanMode = 1;
                    else if (sDlg.Value == LOCALIZE.GET("Alternate"))
                        SettingMode.m_SCAN.nScanMode = 2;
                    else if (sDlg.Value == LOCALIZE.GET("Timeoutoff"))
                        SettingMode.m_SCAN.nScanMode = 3;
                    else
                        SettingMode.m_SCAN.nScanMode = 4;
                }
                else if (the_index == 1)
                {
                    // The typed text goes to Global.CheckNum with max and min message prefixes,
                    // the numbers 99 and 0, and the current value, and the field takes whatever it
                    // returns.
                    SettingMode.m_SCAN.nStandby = Global.CheckNum(sDlg.Value, "Stand-by duration max is ", "Stand-by duration min is ", 99, 0, SettingMode.m_SCAN.nStandby);
                }
                else if (the_index == 2)
                {
                    // Same call, but with 99 and 1 passed after the messages.
                    SettingMode.m_SCAN.nDelay = Global.CheckNum(sDlg.Value, "Same barcode delay time max is ", "Same barcode delay time min is ", 99, 1, SettingMode.m_SCAN.nDelay);
                }
                else if (the_index == 3)
                {
                    // Here 9 and 0 are passed after the messages.
                    SettingMode.m_SCAN.nConfim = Global.CheckNum(sDlg.Value, "Double confirm max is ", "Double confirm min is ", 9, 0, SettingMode.m_SCAN.nConfim);
                }
                else if (the_index == 4)
                {
                    // Global.GetBool turns the chosen Disable or Enable text into the stored flag;
                    // rows 7 and 8 below do the same.
                    SettingMode.m_SCAN.bMultiScan = Global.GetBool(sDlg.Value);
                }
                else if (the_index == 5)
                {
                    // Minimum and maximum code length both pass 63 and 0 after their messages.
                    SettingMode.m_SCAN.nMin = Global.CheckNum(sDlg.Value, "Global min.code length max is ", "Global min.code length min is ", 63, 0, SettingMode.m_SCAN.nMin);
                }
                else if (the_index == 6)
                {
                    SettingMode.m_SCAN.nMax = Global.CheckNum(sDlg.Value, "Global max.code length max is ", "Global max.code length min is ", 63, 0, SettingMode.m_SCAN.nMax);
                }
                else if (the_index == 7)
                {
                    SettingMode.m_SCAN.bInvert = Global.GetBool(sDlg.Value);
                }
                else if (the_index == 8)
                {
                    SettingMode.m_SCAN.bCTSTigger = Global.GetBool(sDlg.Value);
                }
                else if (the_index == 9)
                {
                    // Reverse of the row 9 display mapping; text outside the seven listed labels
                    // stores 7, the code that displays as Continue.
                    if (sDlg.Value == LOCALIZE.GET("Disable"))
                        SettingMode.m_SCAN.nPosition = 0;
                    else if (sDlg.Value == LOCALIZE.GET("second30"))
                        SettingMode.m_SCAN.nPosition = 1;
                    else if (sDlg.Value == LOCALIZE.GET("second60"))
                        SettingMode.m_SCAN.nPosition = 2;
                    else if (sDlg.Value == LOCALIZE.GET("second90"))
                        SettingMode.m_SCAN.nPosition = 3;
                    else if (sDlg.Value == LOCALIZE.GET("second120"))
                        SettingMode.m_SCAN.nPosition = 4;
                    else if (sDlg.Value == LOCALIZE.GET("second150"))
                        SettingMode.m_SCAN.nPosition = 5;
                    else if (sDlg.Value == LOCALIZE.GET("second180"))
                        SettingMode.m_SCAN.nPosition = 6;
                    else
                        SettingMode.m_SCAN.nPosition = 7;
                }
                // The list is refreshed only after OK, since Cancel leaves every field as it was.
                UpdateViewer();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and the Cancel paths.
            sDlg.Dispose();
        }
    }
}
