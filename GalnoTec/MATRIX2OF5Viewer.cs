/*
 * Shows three settings for one barcode type from the shared SettingMode.m_MATRIX20F5EUR record
 * (read on or off, minimum length and maximum length) as rows of a two-column list, and saves an
 * edit made by double-clicking a row. The constructor builds the controls and then fills the list.
 * The double-click handler opens a Setting dialog for the chosen row, writes the accepted value
 * back into the shared record and refills the list. The row index is the only link between a row
 * and its field, so the order in InitViewer must match the handler's branches.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GalnoTec
{
    /// <summary>
    /// Summary description for MATRIX2OF5Viewer.
    /// </summary>
    public class MATRIX2OF5Viewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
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
            // MATRIX2OF5Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "MATRIX2OF5Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Scratch holder for the label of the row being added; it carries nothing between calls.
        /// </summary>
        private string strName = null;

        public MATRIX2OF5Viewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Clearing first means repeated calls replace the rows rather than append to them.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "﹞Read";
            GalnoTec.Global.InsertItem(listViewData, 0, strName, SettingMode.m_MATRIX20F5EUR.bRead);

            strName = "﹞Minimum Length";
            GalnoTec.Global.InsertItem(listViewData, 1, strName, SettingMode.m_MATRIX20F5EUR.nMinimum);

            strName = "﹞Maximum Length";
            GalnoTec.Global.InsertItem(listViewData, 2, strName, SettingMode.m_MATRIX20F5EUR.nMaximum);
        }
        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nIndex = listViewData.SelectedItems[0].Index;

            Setting Form = null;
            string strCombo;

            // Row 0 is the only on/off row, so only it gets the "cmbValue" chooser name; the two
            // length rows pass an empty one.
            if (nIndex == 0)
            {
                //Read
                strCombo = "cmbValue";
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }
            else
            {
                //Minimum & Maximum
                strCombo = "";
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }

            DialogResult DialogReturn = Form.ShowDialog();
            if (DialogReturn == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_MATRIX20F5EUR.bRead = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 1)
                {
                    // The dialog text goes to CheckMin together with the current maximum, 1 and
                    // the current minimum, and whatever CheckMin returns becomes the stored
                    // minimum.
                    SettingMode.m_MATRIX20F5EUR.nMinimum =
                        GalnoTec.Global.CheckMin(Form.Value, SettingMode.m_MATRIX20F5EUR.nMaximum, 1, SettingMode.m_MATRIX20F5EUR.nMinimum);
                }
                else
                {
                    // For the maximum, the text is passed with 80, the current minimum and the
                    // current maximum, and CheckMax's result is stored.
                    SettingMode.m_MATRIX20F5EUR.nMaximum =
                        GalnoTec.Global.CheckMax(Form.Value, 80, SettingMode.m_MATRIX20F5EUR.nMinimum, SettingMode.m_MATRIX20F5EUR.nMaximum);
                }

                // Refilling after a save shows the value as stored rather than the dialog's text.
                UpdateViewer();
            }
            // Reached on both the OK and the cancel path, so the dialog is disposed either way.
            Form.Dispose();
        }
    }
}
