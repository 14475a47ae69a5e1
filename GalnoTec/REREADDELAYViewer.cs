/*
 * Shows the single reread delay setting as one row whose text is derived from the shared integer
 * SettingMode.m_REREADDLAY.nDelay, and saves a new choice back to it. InitViewer maps 0, 1 and 2
 * to Short, Medium and Long, and anything else to Extra Long. The double-click handler maps the
 * dialog's text back the other way, storing 3 for any text other than the first three. The two
 * mappings must be kept in step so a value round-trips: a stored 2 shows as "Long", and choosing
 * "Long" stores 2.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GalnoTec
{
    /// <summary>
    /// Summary description for REREADDELAYViewer.
    /// </summary>
    public class REREADDELAYViewer : UserControl
    {
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        private string strName = null;
        /// <summary>
        /// Display text chosen for the delay row; it is recomputed on each InitViewer call.
        /// </summary>
        private string strValue = null;
        private System.ComponentModel.IContainer components = null;

        public REREADDELAYViewer()
        {
            InitializeComponent();

            InitViewer();
        }
        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "﹞Reread Delay";
            // Values outside 0 to 2 fall through to the last branch, so a stored 3, 7 or -1 all
            // show as "Extra Long".
            if (SettingMode.m_REREADDLAY.nDelay == 0)
            {
                strValue = "Short";
                GalnoTec.Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_REREADDLAY.nDelay == 1)
            {
                strValue = "Medium";
                GalnoTec.Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_REREADDLAY.nDelay == 2)
            {
                strValue = "Long";
                GalnoTec.Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else
            {
                strValue = "Extra Long";
                GalnoTec.Global.InsertItem(listViewData, 0, strName, strValue);
            }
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
                // Row 0 passes "RereadDelay" as the chooser name, unlike the "cmbValue" passed for
                // on/off rows in the other panels.
                strCombo = "RereadDelay";
                Form = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCombo);
            }

            DialogResult DialogReturn = Form.ShowDialog();
            if (DialogReturn == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    // These are exact, case-sensitive string comparisons, so "short" would not
                    // match and would be stored as 3.
                    if (Form.Value == "Short")
                    {
                        SettingMode.m_REREADDLAY.nDelay = 0;
                    }
                    else if (Form.Value == "Medium")
                    {
                        SettingMode.m_REREADDLAY.nDelay = 1;
                    }
                    else if (Form.Value == "Long")
                    {
                        SettingMode.m_REREADDLAY.nDelay = 2;
                    }
                    else
                    {
                        SettingMode.m_REREADDLAY.nDelay = 3;
                    }
                }

                // Refill so the row shows the text derived from the newly stored number.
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
