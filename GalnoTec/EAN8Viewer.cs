/*
 * Shows six on/off settings for one barcode type from the shared SettingMode.m_EAN8 record (read,
 * check digit transmit, 2- and 5-digit addenda, addenda required and addenda separator) and saves
 * a changed value when the user double-clicks a row. The constructor runs InitializeComponent
 * before InitViewer because the list and its columns exist only after the first call. The handler
 * opens a Setting dialog, converts an accepted value with Global.GetBool, writes it to the field
 * picked by row index and rebuilds the list.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GalnoTec
{
    /// <summary>
    /// Summary description for EAN8Viewer.
    /// </summary>
    public class EAN8Viewer : UserControl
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
            // EAN8Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "EAN8Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reused for each row label while the list is filled.
        /// </summary>
        private string strName = null;

        public EAN8Viewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Sets the column captions again and refills rows 0 to 5 in the order the handler's index
        /// branches expect.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "﹞Read";
            GalnoTec.Global.InsertItem(listViewData, 0, strName, SettingMode.m_EAN8.bRead);

            strName = "﹞Check Digit Transmit";
            GalnoTec.Global.InsertItem(listViewData, 1, strName, SettingMode.m_EAN8.bCheck);

            strName = "﹞2 Digit Addenda";
            GalnoTec.Global.InsertItem(listViewData, 2, strName, SettingMode.m_EAN8.b2Digit);

            strName = "﹞5 Digit Addenda";
            GalnoTec.Global.InsertItem(listViewData, 3, strName, SettingMode.m_EAN8.b5Digit);

            strName = "﹞Addenda Required";
            GalnoTec.Global.InsertItem(listViewData, 4, strName, SettingMode.m_EAN8.bRequired);

            strName = "﹞Addenda Separator";
            GalnoTec.Global.InsertItem(listViewData, 5, strName, SettingMode.m_EAN8.bSeparator);

        }
        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            // The row index of the selection picks which field in m_EAN8 receives the new value.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nIndex = listViewData.SelectedItems[0].Index;

            Setting Form = null;
            string strCombo;

            if (nIndex != -1)
            {
                strCombo = "cmbValue";
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }

            // ShowDialog blocks until the dialog closes, and only an OK result changes the stored
            // record.
            DialogResult DialogReturn = Form.ShowDialog();
            if (DialogReturn == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_EAN8.bRead = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 1)
                {
                    SettingMode.m_EAN8.bCheck = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 2)
                {
                    SettingMode.m_EAN8.b2Digit = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 3)
                {
                    SettingMode.m_EAN8.b5Digit = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 4)
                {
                    SettingMode.m_EAN8.bRequired = GalnoTec.Global.GetBool(Form.Value);
                }
                else
                {
                    // Index 5, the separator row, falls to this else, so it covers the last row in
                    // the list.
                    SettingMode.m_EAN8.bSeparator = GalnoTec.Global.GetBool(Form.Value);
                }

                // Rebuild so the rows match the stored record after the write.
                UpdateViewer();
            }
            // Disposed on both accept and cancel.
            Form.Dispose();
        }
    }
}
