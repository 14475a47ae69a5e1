/*
 * Shows one on/off setting, SettingMode.m_FUNCTIONCODE.bRead, as the only row of a two-column list
 * and saves a new value when the user double-clicks it. InitViewer fills the row from the shared
 * setting. The double-click handler opens a Setting dialog with the "cmbValue" chooser, converts
 * the accepted text through Global.GetBool, stores it and then refills the list.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GalnoTec
{
    public class FUNCTIONCODEViewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        /// <summary>
        /// Label of the row being inserted; it is used only inside InitViewer.
        /// </summary>
        private string strName = null;
        private System.ComponentModel.IContainer components = null;

        public FUNCTIONCODEViewer()
        {
            InitializeComponent();

            InitViewer();
        }
        /// <summary>
        /// Called by the constructor and by UpdateViewer; clearing first keeps a refill from
        /// duplicating the row.
        /// </summary>
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "﹞Read";
            GalnoTec.Global.InsertItem(listViewData, 0, strName, SettingMode.m_FUNCTIONCODE.bRead);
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

            if (nIndex == 0)
            {
                strCombo = "cmbValue";
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }

            DialogResult DialogReturn = Form.ShowDialog();
            if (DialogReturn == DialogResult.OK)
            {
                // InitViewer inserts only row 0, so this branch holds the whole save.
                if (nIndex == 0)
                {
                    SettingMode.m_FUNCTIONCODE.bRead = GalnoTec.Global.GetBool(Form.Value);
                }

                UpdateViewer();
            }
            // Dispose is reached whether the dialog was accepted or cancelled.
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
            // CODE93Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE93Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
