/*
 * Shows seven on/off settings for one barcode type from the shared SettingMode.m_EAN13 record
 * (read, check digit transmit, 2- and 5-digit addenda, addenda required, addenda separator and
 * ISBN) and lets the user change one by double-clicking its row. Every row uses the same
 * "cmbValue" dialog. The accepted text is turned into a bool by Global.GetBool and stored in the
 * field that matches the row index. After each save the list is rebuilt from the record, so it
 * shows stored values.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GalnoTec
{
    /// <summary>
    /// Summary description for EAN13Viewer.
    /// </summary>
    public class EAN13Viewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        private string strName = null;
        private System.ComponentModel.IContainer components = null;

        public EAN13Viewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Row positions 0 to 6 are the keys the double-click handler uses to pick a field, so
        /// inserting or reordering a row here needs the same change there.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "﹞Read";
            GalnoTec.Global.InsertItem(listViewData, 0, strName, SettingMode.m_EAN13.bRead);

            strName = "﹞Check Digit Transmit";
            GalnoTec.Global.InsertItem(listViewData, 1, strName, SettingMode.m_EAN13.bCheck);

            strName = "﹞2 Digit Addenda";
            GalnoTec.Global.InsertItem(listViewData, 2, strName, SettingMode.m_EAN13.b2Digit);

            strName = "﹞5 Digit Addenda";
            GalnoTec.Global.InsertItem(listViewData, 3, strName, SettingMode.m_EAN13.b5Digit);

            strName = "﹞Addenda Required";
            GalnoTec.Global.InsertItem(listViewData, 4, strName, SettingMode.m_EAN13.bRequired);

            strName = "﹞Addenda Separator";
            GalnoTec.Global.InsertItem(listViewData, 5, strName, SettingMode.m_EAN13.bSeparator);

            strName = "﹞ISBN On";
            GalnoTec.Global.InsertItem(listViewData, 6, strName, SettingMode.m_EAN13.bISBN);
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

            // The index of a listed row is never -1, so every row opens the on/off chooser.
            if (nIndex != -1)
            {
                strCombo = "cmbValue";
                // The dialog is seeded with the focused row's label and current value text.
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }

            DialogResult DialogReturn = Form.ShowDialog();
            if (DialogReturn == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_EAN13.bRead = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 1)
                {
                    SettingMode.m_EAN13.bCheck = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 2)
                {
                    SettingMode.m_EAN13.b2Digit = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 3)
                {
                    SettingMode.m_EAN13.b5Digit = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 4)
                {
                    SettingMode.m_EAN13.bRequired = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 5)
                {
                    SettingMode.m_EAN13.bSeparator = GalnoTec.Global.GetBool(Form.Value);
                }
                else
                {
                    // Index 6, the ISBN row, lands in this final else; a row added after it would
                    // also be written to bISBN unless a branch is added above.
                    SettingMode.m_EAN13.bISBN = GalnoTec.Global.GetBool(Form.Value);
                }

                // Rebuilding the list shows the value as stored by GetBool rather than the
                // dialog's text.
                UpdateViewer();
            }
            Form.Dispose();
        }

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
            // EAN13Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "EAN13Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
