/*
 * Lists the UPC-A settings held in SettingMode.m_UPCA as eleven attribute/value rows and edits one
 * of them on double-click. InitViewer fills rows 0 to 10 from the shared settings object and shows
 * the supplement-digits number as a localized label. The double-click handler chooses an editor
 * type by row, shows a Setting dialog, checks and stores the answer, and UpdateViewer then
 * redraws. Row index alone ties each row to its field, so insert order and switch cases must move
 * together. The minimum and maximum lengths act as each other's bounds.
 */
namespace GalnoTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UPCAViewer : UserControl
    {
        private IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        private string strName;
        private string strValue;

        public UPCAViewer()
        {
            this.InitializeComponent();
            this.InitViewer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listViewData = new ListView();
            this.lvAttribute = new ColumnHeader();
            this.lvData = new ColumnHeader();
            this.SuspendLayout();
            this.listViewData.BorderStyle = BorderStyle.None;
            this.listViewData.Columns.AddRange(new ColumnHeader[] { this.lvAttribute, this.lvData });
            this.listViewData.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.listViewData.Location = new Point(0, 0);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new Size(1288, 319);
            this.listViewData.TabIndex = 0;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = View.Details;
            this.listViewData.DoubleClick += new EventHandler(this.listViewData_DoubleClick);
            this.lvAttribute.Text = "Attribute";
            this.lvAttribute.Width = 277;
            this.lvData.Text = "Data";
            this.lvData.Width = 316;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "UPCAViewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clears and rebuilds every row and localizes the headers again, so repeated calls from
        /// UpdateViewer or outside callers leave one set of rows.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = LOCALIZE.GET("Attribute");
            this.lvData.Text = LOCALIZE.GET("Data");
            this.listViewData.Items.Clear();

            this.strName = LOCALIZE.GET("bRead");
            Global.InsertItem(this.listViewData, 0, this.strName, SettingMode.m_UPCA.bRead);
            this.strName = LOCALIZE.GET("bVerCheckSum");
            Global.InsertItem(this.listViewData, 1, this.strName, SettingMode.m_UPCA.bVerCheckSum);
            this.strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(this.listViewData, 2, this.strName, SettingMode.m_UPCA.bTranCheckSum);
            this.strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(this.listViewData, 3, this.strName, SettingMode.m_UPCA.nMaximum);
            this.strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(this.listViewData, 4, this.strName, SettingMode.m_UPCA.nMinimum);
            this.strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(this.listViewData, 5, this.strName, SettingMode.m_UPCA.nTruncateLeading);
            this.strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(this.listViewData, 6, this.strName, SettingMode.m_UPCA.nTruncateEnding);
            // Code ID is shown as its text here; the double-click handler edits it as a number.
            this.strName = LOCALIZE.GET("strCodeID");
            Global.InsertItem(this.listViewData, 7, this.strName, SettingMode.m_UPCA.strCodeID);
            this.strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(this.listViewData, 8, this.strName, SettingMode.m_UPCA.nInsertGroup);

            // The label is set once before the switch, and every branch inserts with it at
            // position 9.
            this.strName = LOCALIZE.GET("nSupplementDigits");
            // Only 0 to 4 have a label; any other value shows its number at position 9.
            switch (SettingMode.m_UPCA.nSupplementDigits)
            {
                // Example: a stored 4 shows the localized "AutoDetection" text.
                case 0:
                    this.strValue = LOCALIZE.GET("None");
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
                case 1:
                    this.strValue = LOCALIZE.GET("TwoDigits");
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
                case 2:
                    this.strValue = LOCALIZE.GET("FiveDigits");
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
                case 3:
                    this.strValue = LOCALIZE.GET("UCCandEAN128");
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
                case 4:
                    this.strValue = LOCALIZE.GET("AutoDetection");
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
                default:
                    this.strValue = SettingMode.m_UPCA.nSupplementDigits.ToString();
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
            }

            this.strName = LOCALIZE.GET("bTruncateLeadingZero");
            Global.InsertItem(this.listViewData, 10, this.strName, SettingMode.m_UPCA.bTruncateLeadingZero);
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            ListViewItem item = this.listViewData.FocusedItem;
            Setting dialog;
            string editorType;

            // Rows 0, 1, 2 and 10 are the on/off fields and use the "cmbValue" editor type.
            if (index == 0 || index == 1 || index == 2 || index == 10)
            {
                editorType = "cmbValue";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }
            else if (index == 7)
            {
                // The Code ID text becomes a number here, so the 0 to 255 check in case 7 gets
                // digits to read.
                editorType = "";
                dialog = new Setting(item.SubItems[0].Text, Global.StringToASCII(item.SubItems[1].Text).ToString(), editorType);
            }
            else if (index == 9)
            {
                // The supplement-digits row alone uses the "cmbNone" editor type.
                editorType = "cmbNone";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }
            else
            {
                editorType = "";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // True only when the answer equals the localized "Enable" text, so any other
                // answer on an on/off row stores false. Numeric rows ignore it.
                bool enabled = dialog.Value == LOCALIZE.GET("Enable");
                switch (index)
                {
                    case 0:
                        SettingMode.m_UPCA.bRead = enabled;
                        break;
                    case 1:
                        SettingMode.m_UPCA.bVerCheckSum = enabled;
                        break;
                    case 2:
                        SettingMode.m_UPCA.bTranCheckSum = enabled;
                        break;
                    case 3:
                        // Passes 64 and the current minimum as the bounds. With a minimum of 8,
                        // the new maximum is checked against 8 to 64.
                        SettingMode.m_UPCA.nMaximum = Global.CheckMax(dialog.Value, 64, SettingMode.m_UPCA.nMinimum, SettingMode.m_UPCA.nMaximum);
                        break;
                    case 4:
                        // The current maximum is the upper bound and 0 the lower. With a maximum
                        // of 12, the new minimum is checked against 0 to 12.
                        SettingMode.m_UPCA.nMinimum = Global.CheckMin(dialog.Value, SettingMode.m_UPCA.nMaximum, 0, SettingMode.m_UPCA.nMinimum);
                        break;
                    case 5:
                        // Both truncation counts are bounded 0 to 15, with the current value
                        // passed last.
                        SettingMode.m_UPCA.nTruncateLeading = Global.CheckNum(dialog.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_UPCA.nTruncateLeading);
                        break;
                    case 6:
                        SettingMode.m_UPCA.nTruncateEnding = Global.CheckNum(dialog.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_UPCA.nTruncateEnding);
                        break;
                    case 7:
                        // The current Code ID goes through StringToASCII to give CheckNum a
                        // number, the answer is bounded 0 to 255, and ASCIIToString stores the
                        // result as text.
                        SettingMode.m_UPCA.strCodeID = Global.ASCIIToString(Global.CheckNum(dialog.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_UPCA.strCodeID)));
                        break;
                    case 8:
                        SettingMode.m_UPCA.nInsertGroup = Global.CheckNum(dialog.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_UPCA.nInsertGroup);
                        break;
                    case 9:
                        // GetSupplementDigits maps the chosen text to the number that InitViewer's
                        // switch turns back into a label.
                        SettingMode.m_UPCA.nSupplementDigits = Global.GetSupplementDigits(dialog.Value);
                        break;
                    case 10:
                        SettingMode.m_UPCA.bTruncateLeadingZero = enabled;
                        break;
                }
                // Redrawing shows what was actually stored after the checks.
                this.UpdateViewer();
            }
            dialog.Dispose();
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            this.InitViewer();
        }
    }
}
