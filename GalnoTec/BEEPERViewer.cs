/*
 * Shows the beeper, LED and good-read delay feedback settings as a ten-row list and edits them by
 * double-click. InitViewer reads SettingMode.m_BEEPER and turns the numeric pitch, volume and
 * delay codes into words. The double-click handler picks a dialog mode from the row index. When OK
 * is returned, it turns the dialog text back into a flag, a checked count or a code, writes it
 * into SettingMode.m_BEEPER, and rebuilds the list. The text-to-code mappings in both methods must
 * use the same strings, and the row order is shared by both switches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class BEEPERViewer : UserControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private String strName = null;
        /// <summary>
        /// Holds the display word for whichever coded setting (pitch, volume or delay) is being
        /// inserted.
        /// </summary>
        private String strValue = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public BEEPERViewer()
        {
            // 此為 Windows Form 設計工具所需的呼叫。
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Rows are added at indexes 0 to 9. The double-click handler uses the same numbers to pick
        /// both the dialog mode and the field, so any change to the order must be repeated in both
        /// switches.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = "Attribute";
            this.lvData.Text = "Data";

            //重置 ListView 的內容
            listViewData.Items.Clear();

            //Beep-Good Read
            strName = "·Beep - Good Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_BEEPER.bRead);

            //Beeper Duration - Good Read
            strName = "·Beeper Duration - Good Read";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_BEEPER.bDuration);

            //Number of Beeps - Good Read
            strName = "·Number of Beeps - Good Read";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_BEEPER.nNumberOfGoodRead);

            //Number of Beeps - Error
            strName = "·Number of Beeps - Error";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_BEEPER.nNumberOfError);

            //Beep Pitch - Good Read
            strName = "·Beep Pitch - Good Read";
            // Pitch codes 0 and 1 show as Low and Medium. Any other value, including out-of-range
            // ones, shows as High.
            if (SettingMode.m_BEEPER.nPitchOfGoodRead == 0)
            {
                strValue = "Low";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nPitchOfGoodRead == 1)
            {
                strValue = "Medium";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else
            {
                strValue = "High";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }

            //Beep Pitch - Error
            strName = "·Beep Pitch - Error";
            // The error pitch uses the same three labels and the same rule: any code other than 0
            // or 1 displays as High.
            if (SettingMode.m_BEEPER.nPitchOfError == 0)
            {
                strValue = "Low";
                Global.InsertItem(listViewData, 5, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nPitchOfError == 1)
            {
                strValue = "Medium";
                Global.InsertItem(listViewData, 5, strName, strValue);
            }
            else
            {
                strValue = "High";
                Global.InsertItem(listViewData, 5, strName, strValue);
            }

            //Beep Volume - Good Read
            strName = "·Beep Volume - Good Read";
            // Volume has four labels. Codes 0, 1 and 2 map to Off, Low and Medium, and anything
            // else, such as 7, shows as High.
            if (SettingMode.m_BEEPER.nVolume == 0)
            {
                strValue = "Off";
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nVolume == 1)
            {
                strValue = "Low";
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nVolume == 2)
            {
                strValue = "Medium";
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            else
            {
                strValue = "High";
                Global.InsertItem(listViewData, 6, strName, strValue);
            }

            //LED-Good Read
            strName = "·LED - Good Read";
            Global.InsertItem(listViewData, 7, strName, SettingMode.m_BEEPER.bLED);

            //Good Read Delay
            strName = "·Good Read Delay";
            // Delay codes 0 to 2 have their own labels, and every other value displays as "Long
            // Delay".
            if (SettingMode.m_BEEPER.nGoodReadDelay == 0)
            {
                strValue = "No Delay";
                Global.InsertItem(listViewData, 8, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nGoodReadDelay == 1)
            {
                strValue = "Short Delay";
                Global.InsertItem(listViewData, 8, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nGoodReadDelay == 2)
            {
                strValue = "Medium Delay";
                Global.InsertItem(listViewData, 8, strName, strValue);
            }
            else
            {
                strValue = "Long Delay";
                Global.InsertItem(listViewData, 8, strName, strValue);
            }

            //User-Specified Good Read Delay
            strName = "·User-Specified Good Read Delay";
            // Shown as the raw number stored in nUserSpecDelay; row 9 is edited in the plain mode.
            Global.InsertItem(listViewData, 9, strName, SettingMode.m_BEEPER.nUserSpecDelay);
        }

        /// <summary>
        /// Rebuilds all ten rows after an accepted edit, so coded values reappear as words derived
        /// from what was stored.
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

            // Rows 0, 1 and 7 are flags ("cmbValue"), and rows 4 and 5 share the "Pitch" mode. Row
            // 6 uses "Volume" and row 8 "GoodReadDelay". Rows 2, 3 and 9 take free numbers in the
            // empty mode.
            switch (idx)
            {
                case 0:
                case 1:
                case 7:
                    strMode = "cmbValue";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
                case 4:
                case 5:
                    strMode = "Pitch";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
                case 6:
                    strMode = "Volume";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
                case 8:
                    strMode = "GoodReadDelay";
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
                        SettingMode.m_BEEPER.bRead = Global.GetBool(dlgSetting.Value);
                        break;
                    case 1:
                        SettingMode.m_BEEPER.bDuration = Global.GetBool(dlgSetting.Value);
                        break;
                    case 2:
                        // Passes 9 and 1 as the limits and the current count as the last argument.
                        // The stored count is whatever CheckValue returns.
                        SettingMode.m_BEEPER.nNumberOfGoodRead = Global.CheckValue(dlgSetting.Value,
                            9, 1, SettingMode.m_BEEPER.nNumberOfGoodRead);
                        break;
                    case 3:
                        // The error beep count uses the same limits, 9 and 1, as the good-read
                        // count.
                        SettingMode.m_BEEPER.nNumberOfError = Global.CheckValue(dlgSetting.Value,
                            9, 1, SettingMode.m_BEEPER.nNumberOfError);
                        break;
                    case 4:
                        // Turns the pitch text back into a code. Only an exact "Low" or "Medium"
                        // gives 0 or 1, and any other text stores 2, matching how InitViewer
                        // displays values.
                        if (dlgSetting.Value == "Low")
                        {
                            SettingMode.m_BEEPER.nPitchOfGoodRead = 0;
                        }
                        else if (dlgSetting.Value == "Medium")
                        {
                            SettingMode.m_BEEPER.nPitchOfGoodRead = 1;
                        }
                        else
                        {
                            SettingMode.m_BEEPER.nPitchOfGoodRead = 2;
                        }
                        break;
                    case 5:
                        // Same mapping as row 4, applied to the error pitch.
                        if (dlgSetting.Value == "Low")
                        {
                            SettingMode.m_BEEPER.nPitchOfError = 0;
                        }
                        else if (dlgSetting.Value == "Medium")
                        {
                            SettingMode.m_BEEPER.nPitchOfError = 1;
                        }
                        else
                        {
                            SettingMode.m_BEEPER.nPitchOfError = 2;
                        }
                        break;
                    case 6:
                        // Four-way mapping that mirrors InitViewer. Exact "Off", "Low" or "Medium"
                        // give 0, 1 or 2, and all other text stores 3.
                        if (dlgSetting.Value == "Off")
                        {
                            SettingMode.m_BEEPER.nVolume = 0;
                        }
                        else if (dlgSetting.Value == "Low")
                        {
                            SettingMode.m_BEEPER.nVolume = 1;
                        }
                        else if (dlgSetting.Value == "Medium")
                        {
                            SettingMode.m_BEEPER.nVolume = 2;
                        }
                        else
                        {
                            SettingMode.m_BEEPER.nVolume = 3;
                        }
                        break;
                    case 7:
                        SettingMode.m_BEEPER.bLED = Global.GetBool(dlgSetting.Value);
                        break;
                    case 8:
                        // Only the exact labels "No Delay", "Short Delay" and "Medium Delay" give
                        // 0, 1 and 2. Anything else, including "Long Delay", stores 3.
                        if (dlgSetting.Value == "No Delay")
                        {
                            SettingMode.m_BEEPER.nGoodReadDelay = 0;
                        }
                        else if (dlgSetting.Value == "Short Delay")
                        {
                            SettingMode.m_BEEPER.nGoodReadDelay = 1;
                        }
                        else if (dlgSetting.Value == "Medium Delay")
                        {
                            SettingMode.m_BEEPER.nGoodReadDelay = 2;
                        }
                        else
                        {
                            SettingMode.m_BEEPER.nGoodReadDelay = 3;
                        }
                        break;
                    case 9:
                        // The user delay is checked with 300000 and 0 as its limits, and the field
                        // takes CheckValue's result.
                        SettingMode.m_BEEPER.nUserSpecDelay = Global.CheckValue(dlgSetting.Value,
                            300000, 0, SettingMode.m_BEEPER.nUserSpecDelay);
                        break;
                }
                // Reached only when OK was pressed, so a cancelled dialog leaves both SettingMode
                // and the list untouched.
                UpdateViewer();
            }
            // ShowDialog does not dispose the form on close, so it is released here on every path.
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
            this.listViewData.Size = new System.Drawing.Size(1288, 334);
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
            // BEEPERViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewData);
            this.Name = "BEEPERViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
