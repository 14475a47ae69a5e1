/*
 * Lists the seven Industrial 2 of 5 settings held in SettingMode.m_INDUSTRIAL20F5 and edits one of
 * them on double-click. InitViewer fills rows 0 to 6 from the shared settings object. The
 * double-click handler shows a Setting dialog for the picked row and stores the checked answer,
 * and UpdateViewer then redraws the rows. InitViewer's insert order and the handler's switch cases
 * depend on the same row numbers, so adding or moving a row means changing both.
 */
namespace GalnoTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class INDUSTRIAL2OF5Viewer : UserControl
    {
        private IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        private string strName;

        public INDUSTRIAL2OF5Viewer()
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
            this.listViewData.TabIndex = 4;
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
            this.Name = "INDUSTRIAL2OF5Viewer";
            this.Size = new Size(1288, 334);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows are cleared first, so repeated calls replace the rows instead of adding to them.
        /// Only row 0 is an on/off field here.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = LOCALIZE.GET("Attribute");
            this.lvData.Text = LOCALIZE.GET("Data");
            this.listViewData.Items.Clear();

            this.strName = LOCALIZE.GET("bRead");
            Global.InsertItem(this.listViewData, 0, this.strName, SettingMode.m_INDUSTRIAL20F5.bRead);
            this.strName = LOCALIZE.GET("nMaximum");
            Global.InsertItem(this.listViewData, 1, this.strName, SettingMode.m_INDUSTRIAL20F5.nMaximum);
            this.strName = LOCALIZE.GET("nMinimum");
            Global.InsertItem(this.listViewData, 2, this.strName, SettingMode.m_INDUSTRIAL20F5.nMinimum);
            this.strName = LOCALIZE.GET("nTruncateLeading");
            Global.InsertItem(this.listViewData, 3, this.strName, SettingMode.m_INDUSTRIAL20F5.nTruncateLeading);
            this.strName = LOCALIZE.GET("nTruncateEnding");
            Global.InsertItem(this.listViewData, 4, this.strName, SettingMode.m_INDUSTRIAL20F5.nTruncateEnding);
            this.strName = LOCALIZE.GET("strCodeID");
            // Code ID is shown as text but is edited as the number that StringToASCII gives for
            // it.
            Global.InsertItem(this.listViewData, 5, this.strName, SettingMode.m_INDUSTRIAL20F5.strCodeID);
            this.strName = LOCALIZE.GET("nInsertGroup");
            Global.InsertItem(this.listViewData, 6, this.strName, SettingMode.m_INDUSTRIAL20F5.nInsertGroup);
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (this.listViewData.SelectedItems.Count == 0)
                return;
            int index = this.listViewData.SelectedItems[0].Index;
            ListViewItem item = this.listViewData.FocusedItem;
            Setting dialog;
            string editorType;

            // Row 5 is turned into a number before the dialog opens, so the 0 to 255 check in case
            // 5 works on digits.
            if (index == 5)
            {
                editorType = "";
                dialog = new Setting(item.SubItems[0].Text, Global.StringToASCII(item.SubItems[1].Text).ToString(), editorType);
            }
            else if (index == 0)
            {
                editorType = "cmbValue";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }
            else
            {
                editorType = "";
                dialog = new Setting(item.SubItems[0].Text, item.SubItems[1].Text, editorType);
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                switch (index)
                {
                    case 0:
                        // GetBool turns the dialog's on/off text into the stored flag.
                        SettingMode.m_INDUSTRIAL20F5.bRead = Global.GetBool(dialog.Value);
                        break;
                    case 1:
                        // Upper bound 64, lower bound the current minimum. With a minimum of 4,
                        // the new maximum is checked against 4 to 64.
                        SettingMode.m_INDUSTRIAL20F5.nMaximum = Global.CheckMax(dialog.Value, 64, SettingMode.m_INDUSTRIAL20F5.nMinimum, SettingMode.m_INDUSTRIAL20F5.nMaximum);
                        break;
                    case 2:
                        // The current maximum is the upper bound, so each length limits the other.
                        // With a maximum of 30, the new minimum is checked against 0 to 30.
                        SettingMode.m_INDUSTRIAL20F5.nMinimum = Global.CheckMin(dialog.Value, SettingMode.m_INDUSTRIAL20F5.nMaximum, 0, SettingMode.m_INDUSTRIAL20F5.nMinimum);
                        break;
                    case 3:
                        SettingMode.m_INDUSTRIAL20F5.nTruncateLeading = Global.CheckNum(dialog.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_INDUSTRIAL20F5.nTruncateLeading);
                        break;
                    case 4:
                        SettingMode.m_INDUSTRIAL20F5.nTruncateEnding = Global.CheckNum(dialog.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_INDUSTRIAL20F5.nTruncateEnding);
                        break;
                    case 5:
                        // StringToASCII turns the current Code ID into the number passed last,
                        // CheckNum bounds the answer to 0 to 255, and ASCIIToString turns the
                        // result back into the stored text.
                        SettingMode.m_INDUSTRIAL20F5.strCodeID = Global.ASCIIToString(Global.CheckNum(dialog.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_INDUSTRIAL20F5.strCodeID)));
                        break;
                    case 6:
                        SettingMode.m_INDUSTRIAL20F5.nInsertGroup = Global.CheckNum(dialog.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_INDUSTRIAL20F5.nInsertGroup);
                        break;
                }
                this.UpdateViewer();
            }
            // Released on both the OK and the cancel path.
            dialog.Dispose();
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            this.InitViewer();
        }
    }
}
