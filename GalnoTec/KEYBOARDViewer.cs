/*
 * Shows the keyboard settings held in SettingMode.m_KEYBOARD as a read-only two-column list of
 * attribute names and values. The constructor builds the list first and then fills it, turning
 * each setting into a display row through Global.InsertItem. Numeric codes for layout, numeric-key
 * mode and caps lock are mapped to fixed English labels, and the speed and delay values are passed
 * on as they are. The settings are read once at construction, and the rows are rebuilt only by
 * clearing the list and filling it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class KEYBOARDViewer : UserControl
    {

        /// <summary>
        /// Scratch label and value, overwritten for each row before it is inserted, so they hold
        /// only the last row's text afterwards.
        /// </summary>
        string strName;
        string strValue;
        private IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        public KEYBOARDViewer()
        {
            // InitializeComponent must run first, because InitViewer writes into listViewData,
            // which is created there.
            InitializeComponent();
            InitViewer();
        }
        /// <summary>
        /// Inserts one row per setting at fixed indices 0 to 6, in the same order as the attribute
        /// list.
        /// </summary>
        private void InitViewer()
        {
            strName = "·Keyboard layout";
            // Layout codes 0 to 11 each map to one label, so 4 shows "Germany"; any other code
            // matches no branch and adds no layout row at index 0.
            if (0 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "USA";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (1 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Belgium";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (2 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Danish";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (3 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "France";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (4 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Germany";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (5 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Italian";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (6 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Portuguese";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (7 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Spanish";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (8 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Swedish";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (9 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Switzerland";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (10 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "UK";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (11 == SettingMode.m_KEYBOARD.nLayout)
            {
                strValue = "Latin American";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            // Keyboard speed
            strName = "·Keyboard speed";
            // Speed is handed to InsertItem as the raw setting value, with no label mapping.
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_KEYBOARD.nSpeed);

            // Function key
            strName = "·Function key";
            // The function-key flag is passed as is, so its text form is left to InsertItem.
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_KEYBOARD.bFunKey);

            // Numeric key
            strName = "·Numeric key";
            // Only 0 and 1 have their own labels; any other value, such as 2 or -1, falls to
            // "Alt+Keypad".
            if (0 == SettingMode.m_KEYBOARD.nNumKey)
            {
                strValue = "Alphabetic key";
                Global.InsertItem(listViewData, 3, strName, strValue);
            }
            else if (1 == SettingMode.m_KEYBOARD.nNumKey)
            {
                strValue = "Numeric keypad";
                Global.InsertItem(listViewData, 3, strName, strValue);
            }
            else
            {
                strValue = "Alt+Keypad";
                Global.InsertItem(listViewData, 3, strName, strValue);
            }
            // Caps lock
            strName = "·Caps lock";
            if (!SettingMode.m_KEYBOARD.bCapslock)
            {
                strValue = "Caps lock 'ON'";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }
            else
            {
                strValue = "Caps lock 'OFF'";
                Global.InsertItem(listViewData, 4, strName, strValue);
            }

            //Inter-character delay
            strName = "·Inter-character delay";
            // Both delays are shown as the stored numbers, with no unit added.
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_KEYBOARD.nCharacterDelay);

            // Block transmission delay
            strName = "·Block transmission delay";
            Global.InsertItem(listViewData, 6, strName, SettingMode.m_KEYBOARD.nBlockTranDelay);
        }
        private void UpdateViewer()
        {
            // Clearing first keeps one row per setting, because InitViewer inserts the rows again
            // rather than replacing them.
            listViewData.Items.Clear();
            InitViewer();
        }
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the call comes from Dispose() and the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up one details-view ListView with Attribute and Data columns, filling the control's
        /// width.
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
            // KEYBOARDViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "KEYBOARDViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

    }
}
