/*
 * Lists the EAN-13 settings held in SettingMode.m_EAN13 as eleven attribute/value rows and edits
 * one of them on double-click. InitViewer fills rows 0 to 10 from the shared settings object and
 * turns the supplement-digits number into a localized label. The double-click handler chooses an
 * editor type by row, shows a Setting dialog, checks the answer and stores it, and UpdateViewer
 * then redraws every row. Row index is the only key from a list row to its field, so the insert
 * order and the switch cases must change together. The minimum and maximum lengths are each passed
 * as a bound when the other is edited.
 */
namespace GalnoTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class EAN13Viewer : UserControl
    {
        private IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        private string strName;
        private string strValue;

        public EAN13Viewer()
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
            this.listViewData.TabIndex = 2;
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
            this.Name = "EAN13Viewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clears before inserting, so calls from UpdateViewer or from outside replace the rows
        /// instead of appending to them. The headers are localized again too, so a language change
        /// shows up on the next call.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = LOCALIZE.GET("Attribute");
            this.lvData.Text = LOCALIZE.GET("Data");
            this.listViewData.Items.Clear();

            this.strName = LOCALIZE.GET("bRead");
            Global.InsertItem(this.listViewData, 0, this.strName, SettingMode.m_EAN13.bRead);
            this.strName = LOCALIZE.GET("bVerCheckSum");
            Global.InsertItem(this.listViewData, 1, this.strName, SettingMode.m_EAN13.bVerCheckSum);
            this.strName = LOCALIZE.GET("bTranCheckSum");
            Global.InsertItem(this.listViewData, 2, this.strName, SettingMode.m_EAN13.bTranCheckSum);
            this.strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(this.listViewData, 3, this.strName, SettingMode.m_EAN13.nMaximum);
            this.strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(this.listViewData, 4, this.strName, SettingMode.m_EAN13.nMinimum);
            this.strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(this.listViewData, 5, this.strName, SettingMode.m_EAN13.nTruncateLeading);
            this.strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(this.listViewData, 6, this.strName, SettingMode.m_EAN13.nTruncateEnding);
            this.strName = LOCALIZE.GET("strCodeID");
            // Code ID is shown here as its stored text but is edited as a number; see row 7 in the
            // double-click handler.
            Global.InsertItem(this.listViewData, 7, this.strName, SettingMode.m_EAN13.strCodeID);
            this.strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(this.listViewData, 8, this.strName, SettingMode.m_EAN13.nInsertGroup);

            // strName stays set for the whole switch below, because every branch inserts at
            // position 9 with this same label.
            this.strName = LOCALIZE.GET("nSupplementDigits");
            // A stored value outside 0 to 4 shows its number at position 9.
            switch (SettingMode.m_EAN13.nSupplementDigits)
            {
                // Example: a stored 2 shows the localized "FiveDigits" text rather than the
                // number.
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
                    this.strValue = SettingMode.m_EAN13.nSupplementDigits.ToString();
                    Global.InsertItem(this.listViewData, 9, this.strName, this.strValue);
                    break;
            }

            this.strName = LOCALIZE.GET("bConversion");
            Global.InsertItem(this.listViewData, 10, this.strName, SettingMode.m_EAN13.bConversion);
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            ListViewItem item = this.listViewData.FocusedItem;
            Setting dialog;
            string editorType;

            // StringToASCII turns the Code ID text into a number, so the dialog edits a value that
            // the 0 to 255 check in case 7 can read.
            if (index == 7)
            {
                editorType = "";
                dialog = new Setting(item.SubItems[0].Text, Global.StringToASCII(item.SubItems[1].Text).ToString(), editorType);
            }
            else if (index == 0 || index == 1 || index == 2 || index == 10)
            {
                // Rows 0, 1, 2 and 10 are the on/off fields.
                editorType = "cmbValue";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }
            else if (index == 9)
            {
                // Only the supplement-digits row uses the "cmbNone" editor type.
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
                // Computed for every OK answer but read only by the on/off rows. It is true only
                // when the answer equals the localized "Enable" text, so any other text stores
                // false.
                bool enabled = dialog.Value == LOCALIZE.GET("Enable");
                switch (index)
                {
                    case 0:
                        SettingMode.m_EAN13.bRead = enabled;
                        break;
                    case 1:
                        SettingMode.m_EAN13.bVerCheckSum = enabled;
                        break;
                    case 2:
                        SettingMode.m_EAN13.bTranCheckSum = enabled;
                        break;
                    case 3:
                        // Passes 64 and the current minimum as the bounds. With a minimum of 6,
                        // the new maximum is checked against the range 6 to 64.
                        SettingMode.m_EAN13.nMaximum = Global.CheckMax(dialog.Value, 64, SettingMode.m_EAN13.nMinimum, SettingMode.m_EAN13.nMaximum);
                        break;
                    case 4:
                        // The reverse of the maximum: the current maximum and 0 are the bounds.
                        // With a maximum of 20, the new minimum is checked against 0 to 20.
                        SettingMode.m_EAN13.nMinimum = Global.CheckMin(dialog.Value, SettingMode.m_EAN13.nMaximum, 0, SettingMode.m_EAN13.nMinimum);
                        break;
                    case 5:
                        // Both truncation counts use 15 and 0 as bounds, with the current value
                        // passed last.
                        SettingMode.m_EAN13.nTruncateLeading = Global.CheckNum(dialog.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_EAN13.nTruncateLeading);
                        break;
                    case 6:
                        SettingMode.m_EAN13.nTruncateEnding = Global.CheckNum(dialog.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_EAN13.nTruncateEnding);
                        break;
                    case 7:
                        // StringToASCII turns the stored Code ID into the number passed last,
                        // CheckNum bounds the answer to 0 to 255, and ASCIIToString turns the
                        // result back into the stored text.
                        SettingMode.m_EAN13.strCodeID = Global.ASCIIToString(Global.CheckNum(dialog.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_EAN13.strCodeID)));
                        break;
                    case 8:
                        SettingMode.m_EAN13.nInsertGroup = Global.CheckNum(dialog.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_EAN13.nInsertGroup);
                        break;
                    case 9:
                        // GetSupplementDigits maps the dialog text to the stored number, which
                        // InitViewer's switch then turns back into a label.
                        SettingMode.m_EAN13.nSupplementDigits = Global.GetSupplementDigits(dialog.Value);
                        break;
                    case 10:
                        SettingMode.m_EAN13.bConversion = enabled;
                        break;
                }
                // Redrawing shows the value that was stored after checking, not the text typed
                // into the dialog.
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
