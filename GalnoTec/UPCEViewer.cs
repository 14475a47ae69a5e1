/*
 * Shows nine on/off settings for one barcode type from the shared SettingMode.m_UPCE record and
 * saves a changed value when the user double-clicks a row. InitViewer writes the rows in a fixed
 * order: E0 read, E1 read, expand, check digit, number system digit, then the four addenda
 * options. The double-click handler maps the same row index back to the field it writes. Each
 * accepted dialog value goes through Global.GetBool before it is stored, and the list is then
 * rebuilt from the record.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GalnoTec
{
    /// <summary>
    /// Summary description for UPCEViewer.
    /// </summary>
    public class UPCEViewer : UserControl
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
            this.listViewData.TabIndex = 1;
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
            // UPCEViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "UPCEViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);
        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds each row label just before it is inserted.
        /// </summary>
        private string strName = null;

        public UPCEViewer()
        {
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// The column captions are reset and the list cleared before the nine rows at positions 0
        /// to 8 are added.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            // E0 and E1 have separate read flags in rows 0 and 1, while the labels of rows 5 to 8
            // name both E0 and E1 and each of those rows stores a single field.
            strName = "﹞E0 Read";
            GalnoTec.Global.InsertItem(listViewData, 0, strName, SettingMode.m_UPCE.bE0Read);

            strName = "﹞E1 Read";
            GalnoTec.Global.InsertItem(listViewData, 1, strName, SettingMode.m_UPCE.bE1Read);

            strName = "﹞E Expand";
            GalnoTec.Global.InsertItem(listViewData, 2, strName, SettingMode.m_UPCE.bExpand);

            strName = "﹞E Check Digit Transmit";
            GalnoTec.Global.InsertItem(listViewData, 3, strName, SettingMode.m_UPCE.bCheck);

            strName = "﹞E Number System Digit Transmit";
            GalnoTec.Global.InsertItem(listViewData, 4, strName, SettingMode.m_UPCE.bNumber);

            strName = "﹞E0/E1 2 Digit Addenda";
            GalnoTec.Global.InsertItem(listViewData, 5, strName, SettingMode.m_UPCE.b2Digit);

            strName = "﹞E0/E1 5 Digit Addenda";
            GalnoTec.Global.InsertItem(listViewData, 6, strName, SettingMode.m_UPCE.b5Digit);

            strName = "﹞E0/E1 Addenda Required";
            GalnoTec.Global.InsertItem(listViewData, 7, strName, SettingMode.m_UPCE.bRequired);

            strName = "﹞E0/E1 Addenda Separator";
            GalnoTec.Global.InsertItem(listViewData, 8, strName, SettingMode.m_UPCE.bSeparator);
        }
        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            // The selected row's position, 0 to 8, is the only thing that decides which field gets
            // written.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nIndex = listViewData.SelectedItems[0].Index;

            Setting Form = null;
            string strCombo;

            // A listed row's index is never -1, so each row opens the same on/off chooser seeded
            // from the focused row.
            if (nIndex != -1)
            {
                strCombo = "cmbValue";
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }

            DialogResult DialogReturn = Form.ShowDialog();
            if (DialogReturn == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    // For example, double-clicking row 1 and accepting a value stores GetBool of
                    // it in bE1Read and leaves bE0Read untouched.
                    SettingMode.m_UPCE.bE0Read = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 1)
                {
                    SettingMode.m_UPCE.bE1Read = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 2)
                {
                    SettingMode.m_UPCE.bExpand = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 3)
                {
                    SettingMode.m_UPCE.bCheck = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 4)
                {
                    SettingMode.m_UPCE.bNumber = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 5)
                {
                    SettingMode.m_UPCE.b2Digit = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 6)
                {
                    SettingMode.m_UPCE.b5Digit = GalnoTec.Global.GetBool(Form.Value);
                }
                else if (nIndex == 7)
                {
                    SettingMode.m_UPCE.bRequired = GalnoTec.Global.GetBool(Form.Value);
                }
                else
                {
                    // Index 8, the separator row, reaches this final else.
                    SettingMode.m_UPCE.bSeparator = GalnoTec.Global.GetBool(Form.Value);
                }

                // Rebuild from the record so the row shows the stored bool.
                UpdateViewer();
            }
            // Disposed whether the dialog returned OK or not.
            Form.Dispose();
        }
    }
}
