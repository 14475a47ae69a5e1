/*
 * Shows the six beep settings held in SettingMode.m_BEEP as attribute/value rows in a two-column
 * list, and lets a double-click edit one of them. InitViewer builds the rows from the shared
 * settings object. The double-click handler opens a Setting dialog for the picked row, writes the
 * answer back to that object, and calls UpdateViewer to rebuild the list from the changed values.
 * Row position is the only link between a list row and the field it edits, so InitViewer's insert
 * order and the handler's switch cases must stay in step.
 */
namespace GalnoTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BEEPViewer : UserControl
    {
        private IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        private string strName;

        /// <summary>
        /// InitializeComponent must run first, because InitViewer writes into the column headers
        /// and list that it creates.
        /// </summary>
        public BEEPViewer()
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
            this.listViewData.TabIndex = 5;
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
            this.Name = "BEEPViewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public, so a caller that changes SettingMode.m_BEEP elsewhere can redraw. The headers
        /// are localized again on each call, and the rows are cleared first so repeated calls
        /// replace rows instead of stacking them.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = LOCALIZE.GET("Attribute");
            this.lvData.Text = LOCALIZE.GET("Data");
            this.listViewData.Items.Clear();

            this.strName = LOCALIZE.GET("bPowOnAlert");
            Global.InsertItem(this.listViewData, 0, this.strName, SettingMode.m_BEEP.bPowOnAlert);
            this.strName = LOCALIZE.GET("bLED");
            Global.InsertItem(this.listViewData, 1, this.strName, SettingMode.m_BEEP.bLED);
            this.strName = LOCALIZE.GET("bBuzzer");
            Global.InsertItem(this.listViewData, 2, this.strName, SettingMode.m_BEEP.bBuzzer);
            this.strName = LOCALIZE.GET("nBeeploudness");
            Global.InsertItem(this.listViewData, 3, this.strName, SettingMode.m_BEEP.nBeeploudness);
            this.strName = LOCALIZE.GET("nToneFreq");
            Global.InsertItem(this.listViewData, 4, this.strName, SettingMode.m_BEEP.nToneFreq);
            this.strName = LOCALIZE.GET("nToneDuration");
            Global.InsertItem(this.listViewData, 5, this.strName, SettingMode.m_BEEP.nToneDuration);
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
            {
                return;
            }
            int index = this.listViewData.SelectedItems[0].Index;
            ListViewItem item = this.listViewData.FocusedItem;
            string editorType;
            Setting dialog;

            // Rows 0 to 2 are the on/off fields and get the "cmbValue" editor type; rows 3 to 5
            // are numbers and get an empty one.
            if (index == 0 || index == 1 || index == 2)
            {
                editorType = "cmbValue";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }
            else
            {
                editorType = "";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }

            // A cancelled dialog changes nothing; on OK the row index picks which field is
            // written.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                switch (index)
                {
                    case 0:
                        SettingMode.m_BEEP.bPowOnAlert = Global.GetBool(dialog.Value);
                        break;
                    case 1:
                        SettingMode.m_BEEP.bLED = Global.GetBool(dialog.Value);
                        break;
                    case 2:
                        SettingMode.m_BEEP.bBuzzer = Global.GetBool(dialog.Value);
                        break;
                    case 3:
                        // Loudness is checked against 7 as the upper bound and 0 as the lower,
                        // with the current loudness passed last. Tone frequency and duration below
                        // use 99 and 0 the same way.
                        SettingMode.m_BEEP.nBeeploudness = Global.CheckNum(dialog.Value, "Beep loudness max is ", "Beep loudness min is ", 7, 0, SettingMode.m_BEEP.nBeeploudness);
                        break;
                    case 4:
                        SettingMode.m_BEEP.nToneFreq = Global.CheckNum(dialog.Value, "Beep tone freq. max is ", "Beep tone freq. min is ", 99, 0, SettingMode.m_BEEP.nToneFreq);
                        break;
                    case 5:
                        SettingMode.m_BEEP.nToneDuration = Global.CheckNum(dialog.Value, "Beep tone duration max is ", "Beep tone duration min is ", 99, 0, SettingMode.m_BEEP.nToneDuration);
                        break;
                }
                this.UpdateViewer();
            }
            // The dialog is released on both the OK and the cancel path.
            dialog.Dispose();
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            this.InitViewer();
        }
    }
}
