/*
 * Shows the Codablock F options held in the shared SettingMode.m_CODABLOCKF object (read switch,
 * minimum and maximum length) as rows of a two-column list. Double-clicking a row edits that
 * option. The constructor builds the controls and fills the list. A double-click opens a Setting
 * dialog seeded with the row's label and value, and on OK writes the result back into SettingMode
 * and rebuilds the list. The row index is the only link between a row and the field it edits, so
 * InitViewer and both switches in the handler must keep the same order.
 */
namespace GalnoTec
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Summary description for CODABLOCKFViewer.
    /// </summary>
    public class CODABLOCKFViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
        /// <summary>
        /// Scratch holder for the label of the row being inserted; nothing reads it between calls.
        /// </summary>
        private string strName;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
            this.listViewData.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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

        /// <summary>
        /// Constructor
        /// </summary>
        public CODABLOCKFViewer()
        {
            //   Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

            //   Init viewer
            InitViewer();
        }

        /// <summary>
        /// Initialize viewer
        /// </summary>
        public void InitViewer()
        {
            // Resetting the headers and clearing the items lets this run again at any time, which
            // is how UpdateViewer refreshes the display.
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            //Read
            strName = "·Read";
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_CODABLOCKF.bRead);

            //Minimum Length
            strName = "·Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODABLOCKF.nMinimum);

            //Maximum Length
            strName = "·Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODABLOCKF.nMaximum);
        }

        /// <summary>
        /// Update viewer
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();
            this.InitViewer();
        }

        /// <summary>
        /// Item double click
        /// </summary>
        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click on empty space leaves no selection, and the handler stops here
            // instead of indexing an empty collection.
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nIndex = listViewData.SelectedItems[0].Index;
            Setting setting = null;
            string strCmbType = "";
            switch (nIndex)
            {
                    //Read
                case 0:
                    // The read switch is opened with the "cmbValue" type, and its accepted text is
                    // turned back into a bool by Global.GetBool below.
                    strCmbType = "cmbValue";
                    setting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCmbType);
                    break;
                    //Minimum Length
                case 1:
                    strCmbType = "";
                    setting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCmbType);
                    break;
                    //Maximum Length
                case 2:
                    strCmbType = "";
                    setting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCmbType);
                    break;
            }

            // SettingMode is written only when the dialog returns OK; Cancel leaves the stored
            // options as they were.
            DialogResult result = setting.ShowDialog();
            if (result == DialogResult.OK)
            {
                switch (nIndex)
                {
                        //Read
                    case 0:
                        SettingMode.m_CODABLOCKF.bRead = Global.GetBool(setting.Value);
                        break;
                        //Minimum Length
                    case 1:
                        // The entered text is passed with the current maximum, a lower limit of 1
                        // and the current minimum, so the new minimum is checked against the other
                        // end of the range.
                        SettingMode.m_CODABLOCKF.nMinimum = Global.CheckMin(setting.Value, SettingMode.m_CODABLOCKF.nMaximum, 1, SettingMode.m_CODABLOCKF.nMinimum);
                        break;
                        //Maximum Length
                    case 2:
                        SettingMode.m_CODABLOCKF.nMaximum = Global.CheckMax(setting.Value, 2048, SettingMode.m_CODABLOCKF.nMinimum, SettingMode.m_CODABLOCKF.nMaximum);
                        break;
                }

                // Rebuilding from SettingMode shows the value actually stored after GetBool or the
                // range check, not the raw text typed into the dialog.
                UpdateViewer();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after both OK and Cancel.
            setting.Dispose();
        }
    }
}
