/*
 * Shows the CODE128 settings in SettingMode.m_CODE128 as a two-column list of localized names and
 * values, and lets the user edit a value by double-clicking its row. InitViewer fills rows 0 to 12
 * in a fixed order. The double-click handler maps the clicked row index back to the same field, so
 * the two methods must stay in step. An accepted edit goes through Global helpers and is written
 * to the shared settings object. The list is then rebuilt from those settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODE128Viewer : UserControl
    {
        /// <summary>
        /// These hold each row's label and, for the format row, its display text while InitViewer
        /// runs; they carry nothing between calls.
        /// </summary>
        private string strName;
        private string strValue;


        public CODE128Viewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Rebuilds every row from the current settings after clearing the list. The index passed
        /// to each InsertItem is the row number the double-click handler switches on, so reordering
        /// rows here means renumbering the cases there. The column headers are also localized here,
        /// replacing the designer text.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");

            listViewData.Items.Clear();

            strName = LOCALIZE.GET("bRead") ;
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODE128.bRead);

            strName = LOCALIZE.GET("bVerCheckSum") ;
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODE128.bVerCheckSum);

            strName = LOCALIZE.GET("bTranCheckSum") ;
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODE128.bTranCheckSum);

            strName = LOCALIZE.GET( "nMaximum" ) ;
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODE128.nMaximum);

            strName = LOCALIZE.GET( "nMinimum" ) ;
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CODE128.nMinimum);

            strName = LOCALIZE.GET( "nTruncateLeading" ) ;
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CODE128.nTruncateLeading);

            strName = LOCALIZE.GET( "nTruncateEnding" ) ;
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CODE128.nTruncateEnding);

            strName = LOCALIZE.GET( "strCodeID" ) ;
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_CODE128.strCodeID);

            strName = LOCALIZE.GET("nInsertGroup") ;
            Global.InsertItem(listViewData, 8, strName, SettingMode.m_CODE128.nInsertGroup);

            strName = LOCALIZE.GET( "bFormat" ) ;
            // The format flag is shown as text rather than as a boolean: false displays the
            // localized word for Standard and true displays UCC/EAN-128. The edit handler turns
            // that text back into the flag.
            if (!SettingMode.m_CODE128.bFormat)
            {
                strValue = LOCALIZE.GET("Standard");
                Global.InsertItem(listViewData, 9, strName, strValue);
            }
            else
            {
                strValue = "UCC/EAN-128";
                 Global.InsertItem(listViewData, 9, strName, strValue);
            }

            strName = LOCALIZE.GET("bAppend");
            Global.InsertItem(listViewData, 10, strName, SettingMode.m_CODE128.bAppend);

            strName = LOCALIZE.GET( "strUCCorEAN128ID" ) ;
            Global.InsertItem(listViewData, 11, strName, SettingMode.m_CODE128.strUCCorEAN128ID);

            strName = LOCALIZE.GET("strField");
            Global.InsertItem(listViewData, 12, strName, SettingMode.m_CODE128.strField);
        }

        /// <summary>
        /// Runs after an accepted edit so each row shows the value as stored, which is the Global
        /// helper's return value rather than the raw dialog text.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }


        /// <summary>
        /// Opens an edit dialog for the selected row and, on OK, stores the result in the matching
        /// settings field. Nothing happens when no row is selected. The dialog's label and starting
        /// value are read from FocusedItem.
        /// </summary>
        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nIndex = listViewData.SelectedItems[0].Index;
            Setting settingDataDlg = null;

            switch (nIndex)
            {
                // Rows 7, 11 and 12 hold character settings. Their displayed text goes through
                // StringToASCII so the dialog edits a numeric code, and ASCIIToString turns the
                // result back into a string when it is saved.
                case 7:
                case 12:// Field separator
                case 11:// UCC/EAN-128 ID
                    string strCmb1 ="";
                    settingDataDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text ,Global.StringToASCII( listViewData.FocusedItem.SubItems[1].Text) .ToString(),strCmb1);
                      break;
                default:
                      // The boolean rows (0, 1, 2 and 10) open with the cmbValue option and row 9
                      // with cmbstandard. The numeric rows 3 to 6 and 8 get an empty option
                      // string.
                      if (nIndex == 0 || nIndex == 1 || nIndex == 2 || nIndex == 10)
                     { // readable，verify checksum; transmit check character;Append  AIM-ID

                         string strCmb = "cmbValue";
                         settingDataDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text ,strCmb);

                     }
                     else if (nIndex == 9)
                     {
                         string strCmb = "cmbstandard";
                         settingDataDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCmb);
                     }
                     else
                     {
                         string strCmb = "";
                         settingDataDlg = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCmb);
                     }
                     break;
            }
               DialogResult result = settingDataDlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                switch (nIndex)
                {
                    case 0:// readable
                        SettingMode.m_CODE128.bRead = Global.GetBool(settingDataDlg.Value);
                        break;
                    case 1:// verify checksum
                        SettingMode.m_CODE128.bVerCheckSum = Global.GetBool(settingDataDlg.Value);
                        break;
                    case 2:// Transmit check character
                        SettingMode.m_CODE128.bTranCheckSum = Global.GetBool(settingDataDlg.Value);
                        break;
                    case 3:// Maximum
                        // Maximum is checked with the cap 64 and the stored minimum, while Minimum
                        // below is checked with the stored maximum and 0. Each bound's check
                        // therefore depends on the other's current value, and both calls pass the
                        // field's stored value as the last argument.
                        SettingMode.m_CODE128.nMaximum = Global.CheckMax(settingDataDlg.Value, 64, SettingMode.m_CODE128.nMinimum, SettingMode.m_CODE128.nMaximum);
                        break;
                    case 4:// Minimum
                        SettingMode.m_CODE128.nMinimum = Global.CheckMin(settingDataDlg.Value, SettingMode.m_CODE128.nMaximum, 0, SettingMode.m_CODE128.nMinimum);
                        break;
                    case 5:// Truncate leading
                        // The truncation counts and the insert group go through CheckNum with
                        // their own message prefixes and limits: 0 to 15 here and 0 to 44 for the
                        // insert group.
                        SettingMode.m_CODE128.nTruncateLeading = Global.CheckNum(settingDataDlg.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_CODE128.nTruncateLeading);
                        break;
                    case 6:// Truncate ending
                        SettingMode.m_CODE128.nTruncateEnding = Global.CheckNum(settingDataDlg.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_CODE128.nTruncateEnding);
                        break;
                    case 7:// Code ID
                        // The stored string is converted to its code for the current-value
                        // argument, checked against the limits 0 to 255, and the returned code is
                        // turned back into a string.
                        SettingMode.m_CODE128.strCodeID = Global.ASCIIToString(Global.CheckNum(settingDataDlg.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_CODE128.strCodeID)));
                        break;
                    case 8:// Insert group
                        SettingMode.m_CODE128.nInsertGroup = Global.CheckNum(settingDataDlg.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_CODE128.nInsertGroup);
                        break;
                    case 9:// Format 
                        // Any text other than the localized Standard word sets the flag. For
                        // example, choosing Standard keeps bFormat false, while UCC/EAN-128 or any
                        // other text makes it true.
                        if (settingDataDlg.Value == LOCALIZE.GET("Standard"))
                        {
                            SettingMode.m_CODE128.bFormat = false;
                        }
                        else
                        {
                            SettingMode.m_CODE128.bFormat = true;
                        }
                        break;
                    case 10:// Append code
                        SettingMode.m_CODE128.bAppend = Global.GetBool(settingDataDlg.Value);
                        break;
                    case 11:// UCC/EAN-128 ID
                        SettingMode.m_CODE128.strUCCorEAN128ID = Global.ASCIIToString(Global.CheckNum(settingDataDlg.Value,
                                                                        "UCC/EAN-128 ID setting max is ", "UCC/EAN-128 ID setting min is ", 255, 0, 
                                                                        Global.StringToASCII(SettingMode.m_CODE128.strUCCorEAN128ID)));
                        break;
                    case 12:// Field separator 
                        SettingMode.m_CODE128.strField = Global.ASCIIToString(Global.CheckNum(settingDataDlg.Value, 
                                                            "Field separator code max is ", "Field separator code min is ", 255, 0, 
                                                            Global.StringToASCII(SettingMode.m_CODE128.strField)));
                        break;
                    default:
                        break;
                }
                // The list is refreshed only after OK; a cancelled dialog leaves the settings and
                // the rows untouched.
                UpdateViewer();
            }
            // The dialog is disposed on both the OK and the cancel path, once ShowDialog has
            // returned.
            settingDataDlg.Dispose();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary> 
        /// Clean up any resources being used.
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.listViewData.TabIndex = 3;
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
            // CODE128Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE128Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
  
    }



}
