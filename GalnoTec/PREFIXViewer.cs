/*
 * Lists symbology/prefix pairs kept in the parallel arrays SettingMode.m_PREFIX.strBarcodeType and
 * strPrefix, and lets the user add a pair, delete one, or delete all. InitViewer fills the list
 * from the arrays. The Add and Delete handlers change the list first and then rebuild both arrays
 * from its rows, writing each symbology as "Add:" plus its name. Delete also appends a "Clear:"
 * entry for the removed row with an empty prefix. Delete All blanks every slot of each
 * array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace GalnoTec
{
    public class PREFIXViewer : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvSymbology;
        private System.Windows.Forms.ColumnHeader lvPrefix;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDeleteALL;

        public PREFIXViewer()
        {
            InitializeComponent();
            InitViewer();
        }
        public void InitViewer()
        {
            //Init ListView
            this.lvSymbology.Text = "Symbology";
            this.lvPrefix.Text = "Prefix";
            this.listViewData.Items.Clear();

            ListViewItem item1 = null;
            int leng = SettingMode.m_PREFIX.strBarcodeType.Length;
            // Entries are read only when the array is non-empty and its first slot is set.
            // strPrefix is indexed with the same i, so it must be at least as long as
            // strBarcodeType.
            if (leng > 0 && SettingMode.m_PREFIX.strBarcodeType[0] != null)
            {
                for (int i = 0; i < leng; i++)
                {
                    string name = SettingMode.m_PREFIX.strBarcodeType[i];
                    if (name != null && name.StartsWith("Clear:"))
                        continue;
                    if (name != null && name.StartsWith("Add:"))
                        name = name.Substring(4);
                    item1 = new ListViewItem(name);
                    item1.SubItems.Add(SettingMode.m_PREFIX.strPrefix[i]);
                    this.listViewData.Items.Add(item1);
                }
            }
        }
        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            InitViewer();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            PrefixSymbologySelectionFrm prefixSelection = new PrefixSymbologySelectionFrm();
            DialogResult ret = prefixSelection.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string returnValue = prefixSelection.Value;
                ListViewItem item1 =null;
                // The returned text is split on one separator character made by decoding a single
                // byte with the system default encoding. The symbology comes before the separator
                // and the prefix after, and items[1] needs at least two parts.
                string[] items=returnValue.Split(System.Text.Encoding.Default.GetString(new byte[]{0x80},0,1).ToCharArray());
                // A pair whose prefix is empty is not added to the list.
                if (items[1] != "" && items[1] != null)
                {
                    item1 = new ListViewItem(items[0].ToString());
                    item1.SubItems.Add(items[1].ToString());
                    this.listViewData.Items.Add(item1);
                }
            }
            prefixSelection.Dispose();
            // This also runs after a cancelled dialog, so the arrays are rebuilt whenever the list
            // has rows. With an empty list they are left as they were.
            int leng = this.listViewData.Items.Count;
            if (leng > 0)
            {
                SettingMode.m_PREFIX.strBarcodeType = new string[leng];
                SettingMode.m_PREFIX.strPrefix = new string[leng];
                for (int i = 0; i < leng; i++)
                {
                    SettingMode.m_PREFIX.strBarcodeType[i] = "Add:" + this.listViewData.Items[i].SubItems[0].Text;
                    SettingMode.m_PREFIX.strPrefix[i] = this.listViewData.Items[i].SubItems[1].Text;
                }
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strvlaue = null;
            if (this.listViewData.SelectedItems.Count > 0)
            {
                strvlaue = "Clear:" + this.listViewData.Items[this.listViewData.SelectedIndices[0]].SubItems[0].Text;
                this.listViewData.Items.Remove(this.listViewData.SelectedItems[0]);
            }
            if (strvlaue == null)
                return;
            int leng = this.listViewData.Items.Count;
            if (leng > 0)
            {
                // One extra slot holds the deletion entry. For example, rows A, B, C with B
                // deleted give "Add:A", "Add:C", "Clear:B", with prefixes for A and C and an empty
                // string last.
                SettingMode.m_PREFIX.strBarcodeType = new string[leng + 1];
                SettingMode.m_PREFIX.strPrefix = new string[leng + 1];
                for (int i = 0; i < leng; i++)
                {
                    SettingMode.m_PREFIX.strBarcodeType[i] = "Add:" + this.listViewData.Items[i].SubItems[0].Text;
                    SettingMode.m_PREFIX.strPrefix[i] = this.listViewData.Items[i].SubItems[1].Text;
                }
                SettingMode.m_PREFIX.strBarcodeType[leng] = strvlaue;
                SettingMode.m_PREFIX.strPrefix[leng] = "";
            }
            else
            {
                // With no rows left, the deletion entry overwrites slot 0 of the existing arrays
                // instead of allocating new ones.
                SettingMode.m_PREFIX.strBarcodeType[0] = strvlaue;
                SettingMode.m_PREFIX.strPrefix[0] = "";
            }
        }

        private void btnDeleteALL_Click(object sender, EventArgs e)
        {
            this.listViewData.Items.Clear();
            for (int i = 0; i < SettingMode.m_PREFIX.strBarcodeType.Length; i++)
            {
                SettingMode.m_PREFIX.strBarcodeType[i] = "";
                SettingMode.m_PREFIX.strPrefix[i] = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listViewData = new System.Windows.Forms.ListView();
            this.lvSymbology = new System.Windows.Forms.ColumnHeader();
            this.lvPrefix = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDeleteALL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewData
            // 
            this.listViewData.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.lvSymbology,
                this.lvPrefix});
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.listViewData.Location = new System.Drawing.Point(37, 18);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new System.Drawing.Size(650, 327);
            this.listViewData.TabIndex = 3;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = System.Windows.Forms.View.Details;
            // 
            // lvSymbology
            // 
            this.lvSymbology.Text = "Symbology";
            this.lvSymbology.Width = 250;
            // 
            // lvPrefix
            // 
            this.lvPrefix.Text = "Prefix";
            this.lvPrefix.Width = 600;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.btnDelete.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.btnDeleteALL.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnDeleteALL.Location = new System.Drawing.Point(451, 374);
            this.btnDeleteALL.Name = "btnDeleteALL";
            this.btnDeleteALL.Size = new System.Drawing.Size(104, 29);
            this.btnDeleteALL.TabIndex = 6;
            this.btnDeleteALL.Text = "Delete All";
            this.btnDeleteALL.UseVisualStyleBackColor = true;
            this.btnDeleteALL.Click += new System.EventHandler(this.btnDeleteALL_Click);
            // 
            // PREFIXViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.btnDeleteALL);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.listViewData);
            this.Name = "PREFIXViewer";
            this.Size = new System.Drawing.Size(725, 421);
            this.ResumeLayout(false);
        }
    }
}
