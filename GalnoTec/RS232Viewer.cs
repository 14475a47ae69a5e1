/*
 * Shows the serial-port settings held in SettingMode.m_RS232 as eight attribute/value rows in a
 * list view, and edits them through a Setting dialog opened by double-clicking a row. Most of
 * these settings are small integer codes. InitViewer turns each code into display text, and the
 * double-click handler turns the text chosen in the dialog back into a code by exact string
 * comparison. Both directions must use the same strings, including the localized ones, because
 * text that matches none of the tests falls into each chain's final else branch. Row positions 0
 * to 7 tie each row to its field in both methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class RS232Viewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        /// <summary>
        /// Scratch fields for the current row's label and display text during InitViewer.
        /// </summary>
        private string strName;
        private string strValue;
        /// <summary>
        /// InitializeComponent here does not assign this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public RS232Viewer()
        {
            // Creates the list view and column headers that InitViewer needs, so it must come
            // first.
            InitializeComponent();
            InitViewer();
        }

        public void InitViewer()
        {
            lvAttribute.Text = LOCALIZE.GET("Attribute");
            lvData.Text = LOCALIZE.GET("Data");
            // Every row is inserted at a fixed position, so old rows are cleared first to avoid
            // duplicates on a repeat call.
            listViewData.Items.Clear();
            //nFlowCtrl
            strName = LOCALIZE.GET("nFlowCtrl");
            // Flow control code 0 shows the localized None text, 1 shows RTS/CTS and 2 shows
            // Xon/Xoff; any other value shows ACK/NAK.
            if (SettingMode.m_RS232.nFlowCtrl == 0)
            {
                strValue = LOCALIZE.GET("None");
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_RS232.nFlowCtrl == 1)
            {
                strValue = "RTS/CTS";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_RS232.nFlowCtrl == 2)
            {
                strValue = "Xon/Xoff";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else
            {
                strValue = "ACK/NAK";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            //nCharacterDelay
            strName = LOCALIZE.GET("nCharacterDelay");
            // Rows 1 to 3 are plain delay numbers shown as stored.
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_RS232.nCharacterDelay);
            //nBlockTranDelay
            strName = LOCALIZE.GET("nBlockTranDelay");
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_RS232.nBlockTranDelay);
            //nResponseDelay
            strName = LOCALIZE.GET("nResponseDelay");
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_RS232.nResponseDelay);
            //nBaudrate
            strName = LOCALIZE.GET("nBaudrate");
            // Baud codes start at 3: 3 shows 2400, 4 shows 4800 and so on up to 8, which shows
            // 57600. Every other value, including 9 and also 0 to 2, shows 115200 BPS.
            if (SettingMode.m_RS232.nBaudrate == 3)
            {
                strValue = "2400 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else if (SettingMode.m_RS232.nBaudrate == 4)
            {
                strValue = "4800 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else if (SettingMode.m_RS232.nBaudrate == 5)
            {
                strValue = "9600 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else if (SettingMode.m_RS232.nBaudrate == 6)
            {
                strValue = "19200 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else if (SettingMode.m_RS232.nBaudrate == 7)
            {
                strValue = "38400 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else if (SettingMode.m_RS232.nBaudrate == 8)
            {
                strValue = "57600 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else
            {
                strValue = "115200 BPS";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            //nParity
            strName = LOCALIZE.GET("nParity");
            // Parity 0 shows None and 1 shows Odd, both localized; any other value shows the
            // localized Even text.
            if (SettingMode.m_RS232.nParity == 0)
            {
                strValue = LOCALIZE.GET("None");
                Global.InsertItem(listViewData, 5, strName, strValue);
            }
            else if (SettingMode.m_RS232.nParity == 1)
            {
                strValue = LOCALIZE.GET("Odd");
                Global.InsertItem(listViewData, 5, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("Even");
                Global.InsertItem(listViewData, 5, strName, strValue);
            }
            //nDatabit
            strName = LOCALIZE.GET("nDatabit");
            // Data bit code 0 shows the Eightbits text, and any other value shows the other
            // localized key.
            if (SettingMode.m_RS232.nDatabit == 0)
            {
                strValue = LOCALIZE.GET("Eightbits");
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("Evenbits");
                Global.InsertItem(listViewData, 6, strName, strValue);
            }
            //nStopbit
            strName = LOCALIZE.GET("nStopbit");
            // Stop bit code 0 shows the Onebit text, and any other value shows the Twobits text.
            if (SettingMode.m_RS232.nStopbit == 0)
            {
                strValue = LOCALIZE.GET("Onebit");
                Global.InsertItem(listViewData, 7, strName, strValue);
            }
            else
            {
                strValue = LOCALIZE.GET("Twobits");
                Global.InsertItem(listViewData, 7, strName, strValue);
            }
        }

        /// <summary>
        /// Redraws all rows from the stored settings after an accepted edit; InitViewer clears the
        /// items too.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // With no row selected there is nothing to edit.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int index = listViewData.SelectedItems[0].Index;
            // Left unassigned here; the compiler accepts it because every branch below assigns it
            // before ShowDialog.
            Setting setting;
            string func;
            //nFlowCtrl
            if (index == 0)
            {
                func = "cmbRTS";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            //nBaudrate
            else if (index == 4)
            {
                func = "cmbBaudrate";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            //nParity
            else if (index == 5)
            {
                func = "cmbOdd";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            //nDatabit
            else if (index == 6)
            {
                func = "cmbDatabits";
                setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,
                    listViewData.FocusedItem.SubItems[1].Text, func);
            }
            //nStopbit
            else if (index == 7)
            {
                func = "cmbStopbits";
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
            // Settings change only on OK; a cancelled dialog is still disposed below.
            if (result == DialogResult.OK)
            {
                //nFlowCtrl
                if (index == 0)
                {
                    // None is compared with the same localized text InitViewer shows, so both must
                    // come from the same key. For example, Xon/Xoff maps to 2, and any unmatched
                    // text is stored as 3.
                    if (setting.Value == LOCALIZE.GET("None"))
                    {
                        SettingMode.m_RS232.nFlowCtrl = 0;
                    }
                    else if (setting.Value == "RTS/CTS")
                    {
                        SettingMode.m_RS232.nFlowCtrl = 1;
                    }
                    else if (setting.Value == "Xon/Xoff")
                    {
                        SettingMode.m_RS232.nFlowCtrl = 2;
                    }
                    else
                    {
                        SettingMode.m_RS232.nFlowCtrl = 3;
                    }
                }
                //nCharacterDelay
                if (index == 1)
                {
                    // Each of the three delays is checked against the range 0 to 99, with the
                    // current value passed last.
                    SettingMode.m_RS232.nCharacterDelay = Global.CheckNum(setting.Value,
                        "Inter-character delay max is ", "Inter-character delay min is ",
                        99, 0, SettingMode.m_RS232.nCharacterDelay);
                }
                //nBlockTranDelay
                if (index == 2)
                {
                    SettingMode.m_RS232.nBlockTranDelay = Global.CheckNum(setting.Value,
                        "Block transmission max is ", "Block transmission delay min is ",
                        99, 0, SettingMode.m_RS232.nBlockTranDelay);
                }
                //nResponseDelay
                if (index == 3)
                {
                    SettingMode.m_RS232.nResponseDelay = Global.CheckNum(setting.Value,
                        "Block transmission max is ", "Block transmission delay min is ",
                        99, 0, SettingMode.m_RS232.nResponseDelay);
                }
                //nBaudrate
                if (index == 4)
                {
                    // Reverses the display mapping: for example, 9600 BPS is stored as 5.
                    // Unmatched text is stored as 9, which InitViewer shows as 115200 BPS.
                    if (setting.Value == "2400 BPS")
                    {
                        SettingMode.m_RS232.nBaudrate = 3;
                    }
                    else if (setting.Value == "4800 BPS")
                    {
                        SettingMode.m_RS232.nBaudrate = 4;
                    }
                    else if (setting.Value == "9600 BPS")
                    {
                        SettingMode.m_RS232.nBaudrate = 5;
                    }
                    else if (setting.Value == "19200 BPS")
                    {
                        SettingMode.m_RS232.nBaudrate = 6;
                    }
                    else if (setting.Value == "38400 BPS")
                    {
                        SettingMode.m_RS232.nBaudrate = 7;
                    }
                    else if (setting.Value == "57600 BPS")
                    {
                        SettingMode.m_RS232.nBaudrate = 8;
                    }
                    else
                    {
                        SettingMode.m_RS232.nBaudrate = 9;
                    }
                }
                //nParity
                if (index == 5)
                {
                    // None and Odd are matched through their localized text; anything else is
                    // stored as 2, which InitViewer shows as Even.
                    if (setting.Value == LOCALIZE.GET("None"))
                    {
                        SettingMode.m_RS232.nParity = 0;
                    }
                    else if (setting.Value == LOCALIZE.GET("Odd"))
                    {
                        SettingMode.m_RS232.nParity = 1;
                    }
                    else
                    {
                        SettingMode.m_RS232.nParity = 2;
                    }
                }
                //nDatabit
                if (index == 6)
                {
                    // Only the Eightbits text gives 0; every other choice is stored as 1.
                    if (setting.Value == LOCALIZE.GET("Eightbits"))
                    {
                        SettingMode.m_RS232.nDatabit = 0;
                    }
                    else
                    {
                        SettingMode.m_RS232.nDatabit = 1;
                    }
                }
                //nStopbit
                if (index == 7)
                {
                    // Only the Onebit text gives 0; every other choice is stored as 1.
                    if (setting.Value == LOCALIZE.GET("Onebit"))
                    {
                        SettingMode.m_RS232.nStopbit = 0;
                    }
                    else
                    {
                        SettingMode.m_RS232.nStopbit = 1;
                    }
                }
                // Rebuilding the list shows the newly stored code as its display text, which
                // confirms the round trip.
                UpdateViewer();
            }
            // Released after both outcomes of the dialog.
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
        /// Builds a borderless details list view with Attribute and Data columns and wires its
        /// double-click handler; InitViewer localizes the captions afterwards.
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
            // RS232Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "RS232Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
    }
}
