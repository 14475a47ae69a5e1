/*
 * Keeps a table of barcode type and suffix pairs in step with SettingMode.m_SUFFIX, whose parallel
 * arrays strBarcodeType and strSuffix share an index. InitViewer fills the list from those arrays.
 * Add takes a pair from a SuffixSymbologySelectionFrm dialog, appends it as a row and rewrites
 * both arrays from every row, prefixing each type with "Add:". Delete removes the selected row,
 * rewrites the arrays the same way and appends one "Clear:" entry for the removed type. Delete All
 * empties the list and blanks every slot of both arrays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data;
using System.Text;

namespace GalnoTec
{
    public class SUFFIXViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDeleteALL;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvSymbology;
        private System.Windows.Forms.ColumnHeader lvSuffix;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }	
		
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnDeleteALL = new System.Windows.Forms.Button();
			this.listViewData = new System.Windows.Forms.ListView();
			this.lvSymbology = new System.Windows.Forms.ColumnHeader();
			this.lvSuffix = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// btnAdd
			// 
			this.btnAdd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnAdd.Location = new System.Drawing.Point(169, 374);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(104, 29);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnDelete.Location = new System.Drawing.Point(310, 374);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(104, 29);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnDeleteALL
			// 
			this.btnDeleteALL.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnDeleteALL.Location = new System.Drawing.Point(451, 374);
			this.btnDeleteALL.Name = "btnDeleteALL";
			this.btnDeleteALL.Size = new System.Drawing.Size(104, 29);
			this.btnDeleteALL.TabIndex = 6;
			this.btnDeleteALL.Text = "Delete All";
			this.btnDeleteALL.UseVisualStyleBackColor = true;
			this.btnDeleteALL.Click += new System.EventHandler(this.btnDeleteALL_Click);
			// 
			// listViewData
			// 
			this.listViewData.BackColor = System.Drawing.SystemColors.ControlLight;
			this.listViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvSymbology,
            this.lvSuffix});
			this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listViewData.Location = new System.Drawing.Point(37, 18);
			this.listViewData.Name = "listViewData";
			this.listViewData.Size = new System.Drawing.Size(650, 327);
			this.listViewData.TabIndex = 7;
			this.listViewData.UseCompatibleStateImageBehavior = false;
			this.listViewData.View = System.Windows.Forms.View.Details;
			// 
			// lvSymbology
			// 
			this.lvSymbology.Text = "Symbology";
			this.lvSymbology.Width = 250;
			// 
			// lvSuffix
			// 
			this.lvSuffix.Text = "Suffix";
			this.lvSuffix.Width = 600;
			// 
			// SUFFIXViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.listViewData);
			this.Controls.Add(this.btnDeleteALL);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnAdd);
			this.Name = "SUFFIXViewer";
			this.Size = new System.Drawing.Size(725, 421);
			this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.IContainer components = null;

        public SUFFIXViewer()
        {
            InitializeComponent();

            // Init definitions.
            InitViewer();
        }

        public void InitViewer()
        {
            lvSymbology.Text = "Symbology";
            lvSuffix.Text = "Suffix";
            this.listViewData.Items.Clear();

            ListViewItem lvItem = null;

            // The arrays are read only when slot 0 holds a type; a null first slot shows an empty
            // table. strSuffix is read with the same index, so it must be at least as long as
            // strBarcodeType.
            int nNum = SettingMode.m_SUFFIX.strBarcodeType.Length;
            if (nNum > 0 && SettingMode.m_SUFFIX.strBarcodeType[0] != null)
            {
                for (int i = 0; i < nNum; i++)
                {
                    string strType = SettingMode.m_SUFFIX.strBarcodeType[i];
                    if (strType != null && strType.StartsWith("Clear:", StringComparison.Ordinal)) continue;
                    if (strType != null && strType.StartsWith("Add:", StringComparison.Ordinal)) strType = strType.Substring(4);
                    lvItem = new ListViewItem(strType);
                    lvItem.SubItems.Add(SettingMode.m_SUFFIX.strSuffix[i]);
                    this.listViewData.Items.Add(lvItem);
                }
            }
        }

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            SuffixSymbologySelectionFrm dlg = new SuffixSymbologySelectionFrm();
            DialogResult result = dlg.ShowDialog();
            if(result == DialogResult.OK)
            {
                string strValue = dlg.Value;
                ListViewItem lvItem = null;
                // Splits the dialog value on the one character that Encoding.Default yields for
                // byte 128. Part 0 becomes the type and part 1 the suffix, and a pair whose suffix
                // is empty is not added.
                string[] strSetting = strValue.Split(Encoding.Default.GetString(new byte[] { 128 }, 0, 1).ToCharArray());
                if (strSetting[1] != "" && strSetting[1] != null)
                {
                    lvItem = new ListViewItem(strSetting[0].ToString());
                    lvItem.SubItems.Add(strSetting[1].ToString());
                    this.listViewData.Items.Add(lvItem);
                }
            }
            dlg.Dispose();

            // The arrays are rebuilt from all rows whenever the dialog closes, accepted or not.
            // With an empty list they are left as they were.
            int nRow = listViewData.Items.Count;
            if (nRow > 0)
            {
                SettingMode.m_SUFFIX.strBarcodeType = new string[nRow];
                SettingMode.m_SUFFIX.strSuffix = new string[nRow];


                for (int i = 0; i < nRow; i++)
                {
                    // Each stored type gets the "Add:" prefix while the suffix is copied
                    // unchanged. For example, a row with type "X" and suffix "Y" is stored as
                    // "Add:X" and "Y".
                    SettingMode.m_SUFFIX.strBarcodeType[i] = "Add:" + listViewData.Items[i].SubItems[0].Text;
                    SettingMode.m_SUFFIX.strSuffix[i] = listViewData.Items[i].SubItems[1].Text;
                }
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            string strDel = null;
            if (listViewData.SelectedItems.Count > 0)
            {
                // The removed row's type is captured before Remove, since the selection is gone
                // afterwards. strDel stays null when nothing is selected, and the handler then
                // returns without touching the record.
                strDel = "Clear:" + listViewData.Items[listViewData.SelectedIndices[0]].SubItems[0].Text;
                listViewData.Items.Remove(listViewData.SelectedItems[0]);
            }

            if (strDel == null) return;

            int nNum = listViewData.Items.Count;
            if (nNum > 0)
            {
                // One slot more than the remaining rows holds the "Clear:" entry. With three rows
                // left, slots 0 to 2 get "Add:" pairs and slot 3 gets "Clear:" plus the removed
                // type, with an empty suffix.
                SettingMode.m_SUFFIX.strBarcodeType = new string[nNum + 1];
                SettingMode.m_SUFFIX.strSuffix = new string[nNum + 1];


                for (int i = 0; i < nNum; i++)
                {
                    SettingMode.m_SUFFIX.strBarcodeType[i] = "Add:" + listViewData.Items[i].SubItems[0].Text;
                    SettingMode.m_SUFFIX.strSuffix[i] = listViewData.Items[i].SubItems[1].Text;
                }

                SettingMode.m_SUFFIX.strBarcodeType[nNum] = strDel;
                SettingMode.m_SUFFIX.strSuffix[nNum] = "";
            }
            else
            {
                // When the last row was removed, the existing arrays are kept and only slot 0 is
                // overwritten with the "Clear:" entry.
                SettingMode.m_SUFFIX.strBarcodeType[0] = strDel;
                SettingMode.m_SUFFIX.strSuffix[0] = "";
            }

        }

        private void btnDeleteALL_Click(object sender, System.EventArgs e)
        {
            this.listViewData.Items.Clear();
            // Every slot of each array is blanked; the array lengths stay as they were.
            for (int i = 0; i < SettingMode.m_SUFFIX.strBarcodeType.Length; i++)
            {
                SettingMode.m_SUFFIX.strBarcodeType[i] = "";
                SettingMode.m_SUFFIX.strSuffix[i] = "";
            }
        }
    }
}
