/*
 * Shows eight Code 39 options and lets the user change them by double-clicking. InitViewer turns
 * SettingMode.m_CODE39 into rows, converting the numeric check-character setting into text.
 * listViewData_DoubleClick opens a Setting dialog whose mode depends on the row, converts the
 * returned text back into a flag, number or code, and stores it. The list is then rebuilt, so what
 * is shown is always read back from SettingMode. Rows and fields are tied only by their index.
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
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private String strName = null;
        /// <summary>
        /// Holds the display text for the check-character row while it is being inserted.
        /// </summary>
        private String strValue = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public CODE39Viewer()
        {
            // 此為 Windows Form 設計工具所需的呼叫。
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Rows 0 to 7 are added in a fixed order that both switches in the double-click handler
        /// depend on. Any reordering must be made in all three places.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = "Attribute";
            this.lvData.Text = "Data";
            //重置 ListView 的內容
            listViewData.Items.Clear();

            //Read
            strName = "﹞Read";
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_CODE39.bRead);

            //Transmit Start/Stop Characters
            strName = "﹞Transmit Start/Stop Characters";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODE39.bTransmit);

            //Check Character
            strName = "﹞Check Character";
            // nCheck is shown as text: 0 and 1 have their own labels, and any other number, such
            // as 5, is shown as "Validate and Transmit".
            if (SettingMode.m_CODE39.nCheck == 0)
            {
                strValue = "No Check Character";
                Global.InsertItem(listViewData, 2, strName, strValue);
            }
            else if (SettingMode.m_CODE39.nCheck == 1)
            {
                strValue = "Validate but Don't Transmit";
                Global.InsertItem(listViewData, 2, strName, strValue);
            }
            else
            {
                strValue = "Validate and Transmit";
                Global.InsertItem(listViewData, 2, strName, strValue);
            }

            //Append
            strName = "﹞Append Mode";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_CODE39.bAppend);

            //Full ASCII
            strName = "﹞Full ASCII Mode";
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_CODE39.bFull);

            //Code 32(PARAF)
            strName = "﹞Code 32(PARAF)";
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_CODE39.bCode32);

            //Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_CODE39.nMinimum);

            //Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_CODE39.nMaximum);
        }

        /// <summary>
        /// Runs after an accepted edit so the list shows the stored value, including the
        /// check-character text regenerated from nCheck.
        /// </summary>
        private void UpdateViewer()
        {
            //重置 ListView 的內容
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            Int32 idx = listViewData.SelectedItems[0].Index;
            Setting dlgSetting = null;
            String strMode = null;
            DialogResult result;

            // The five flag rows (0, 1, 3, 4, 5) open in "cmbValue" mode. Row 2 opens in "check
            // character" mode. The two length rows fall to the empty mode.
            switch (idx)
            {
                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                    strMode = "cmbValue";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
                case 2:
                    strMode = "check character";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
                default:
                    strMode = "";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
            }

            result = dlgSetting.ShowDialog();
            if (result == DialogResult.OK)
            {
                switch (idx)
                {
                    case 0:
                        SettingMode.m_CODE39.bRead = Global.GetBool(dlgSetting.Value);
                        break;
                    case 1:
                        SettingMode.m_CODE39.bTransmit = Global.GetBool(dlgSetting.Value);
                        break;
                    case 2:
                        // Turns the dialog text back into nCheck. Only an exact match with the
                        // first two labels gives 0 or 1, and any other text stores 2. A stored 5
                        // would therefore be shown as "Validate and Transmit" and saved back as 2.
                        if (dlgSetting.Value == "No Check Character")
                            SettingMode.m_CODE39.nCheck = 0;
                        else if (dlgSetting.Value == "Validate but Don't Transmit")
                            SettingMode.m_CODE39.nCheck = 1;
                        else
                            SettingMode.m_CODE39.nCheck = 2;
                        break;
                    case 3:
                        SettingMode.m_CODE39.bAppend = Global.GetBool(dlgSetting.Value);
                        break;
                    case 4:
                        SettingMode.m_CODE39.bFull = Global.GetBool(dlgSetting.Value);
                        break;
                    case 5:
                        SettingMode.m_CODE39.bCode32 = Global.GetBool(dlgSetting.Value);
                        break;
                    case 6:
                        // The lower limit passed here is 0, and the current maximum is the upper
                        // one. CheckMin's result becomes the minimum.
                        SettingMode.m_CODE39.nMinimum = Global.CheckMin(dlgSetting.Value, SettingMode.m_CODE39.nMaximum,
                                                                0, SettingMode.m_CODE39.nMinimum);
                        break;
                    case 7:
                        // The ceiling is 48 and the floor is the current minimum. With a minimum
                        // of 0, CheckMax receives 48 and 0.
                        SettingMode.m_CODE39.nMaximum = Global.CheckMax(dlgSetting.Value, 48,
                                                                SettingMode.m_CODE39.nMinimum, SettingMode.m_CODE39.nMaximum);
                        break;
                }
                UpdateViewer();
            }

            // Disposes the dialog on both OK and Cancel, since ShowDialog leaves it undisposed
            // after closing.
            dlgSetting.Dispose();
        }

        /// <summary> 
        /// 清除任何使用中的資原。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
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

        #endregion
    }
}
