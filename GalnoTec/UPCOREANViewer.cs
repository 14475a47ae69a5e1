/*
 * Shows twelve UPC/EAN settings from SettingMode.m_UPCOREAN as rows of a two-column list and lets
 * the user edit one by double-clicking. InitViewer writes nine on/off flags and three preamble
 * levels at fixed row indices, turning each level number into display text. The double-click
 * handler picks the Setting dialog mode by row index. On OK it maps the dialog's text back to the
 * same field and rebuilds the list. The row indices in InitViewer and in the handler form one
 * mapping and must change together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
    public class UPCOREANViewer : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;

        private string strName = "";
        /// <summary>
        /// Holds the display text of a preamble row; it is overwritten for each of rows 6 to 8
        /// during InitViewer.
        /// </summary>
        private string strValue = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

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
            // CODE39Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE39Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        public UPCOREANViewer()
        {
            InitializeComponent();
            
            this.InitViewer();

            // Disables, for every control in the process, the exception raised on control access
            // from a thread other than the creating one.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public void InitViewer()
        {
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            listViewData.Items.Clear();

            strName = "·UPC-A";
            Global.InsertItem(listViewData,0,strName,SettingMode.m_UPCOREAN.bUPCA);

            strName = "·UPC-E";
            Global.InsertItem(listViewData,1,strName,SettingMode.m_UPCOREAN.bUPCE);

            strName = "·UPC-E1";
            Global.InsertItem(listViewData,2,strName,SettingMode.m_UPCOREAN.bUPCE1);

            strName = "·EAN-8";
            Global.InsertItem(listViewData,3,strName,SettingMode.m_UPCOREAN.bEAN8);

            strName = "·EAN-13";
            Global.InsertItem(listViewData,4,strName,SettingMode.m_UPCOREAN.bEAN13);

            strName = "·Bookland EAN";
            Global.InsertItem(listViewData,5,strName,SettingMode.m_UPCOREAN.bBooklandEAN);

            // Level 0 shows "No Preamble", 1 shows "System Character", and any other number shows
            // "System Character & Country Code". The handler writes that last text back as 2, so a
            // stored 5 becomes 2 once the user confirms this row.
            strName = "·UPC-A Preamble";
            if(SettingMode.m_UPCOREAN.nUPCAPreamble == 0)
            {
                strValue = "No Preamble";
                Global.InsertItem(listViewData,6,strName,strValue);
            }
            else if(SettingMode.m_UPCOREAN.nUPCAPreamble == 1)
            {
                strValue = "System Character";
                Global.InsertItem(listViewData,6,strName,strValue);
            }
            else
            {
                strValue = "System Character & Country Code";
                Global.InsertItem(listViewData,6,strName,strValue);
            }

            // Row 7 uses the same three-way mapping for the UPC-E level.
            strName = "·UPC-E Preamble";
            if(SettingMode.m_UPCOREAN.nUPCEPreamble == 0)
            {
                strValue = "No Preamble";
                Global.InsertItem(listViewData,7,strName,strValue);
            }
            else if(SettingMode.m_UPCOREAN.nUPCEPreamble == 1)
            {
                strValue = "System Character";
                Global.InsertItem(listViewData,7,strName,strValue);
            }
            else
            {
                strValue = "System Character & Country Code";
                Global.InsertItem(listViewData,7,strName,strValue);
            }

            // Row 8 repeats the mapping for the UPC-E1 level.
            strName = "·UPC-E1 Preamble";
            if(SettingMode.m_UPCOREAN.nUPCE1Preamble == 0)
            {
                strValue = "No Preamble";
                Global.InsertItem(listViewData,8,strName,strValue);
            }
            else if(SettingMode.m_UPCOREAN.nUPCE1Preamble == 1)
            {
                strValue = "System Character";
                Global.InsertItem(listViewData,8,strName,strValue);
            }
            else
            {
                strValue = "System Character & Country Code";
                Global.InsertItem(listViewData,8,strName,strValue);
            }

            // Rows 9 to 11 are on/off flags again and share the cmbValue dialog mode with rows 0
            // to 5.
            strName = "·Convert UPC-E to A";
            Global.InsertItem(listViewData,9,strName,SettingMode.m_UPCOREAN.bConvertEtoA);

            strName = "·Convert UPC-E1 to A";
            Global.InsertItem(listViewData,10,strName,SettingMode.m_UPCOREAN.bConvertE1toA);

            strName = "·EAN-8 Zero Extand";
            Global.InsertItem(listViewData,11,strName,SettingMode.m_UPCOREAN.bEAN8Extend);
        }

        /// <summary>
        /// Clears and refills all twelve rows, so the edited row keeps its position.
        /// </summary>
        private void UpdateViewer()
        {
            listViewData.Items.Clear();

            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click on empty space leaves no selection; returning here avoids indexing
            // SelectedItems[0].
            if (listViewData.SelectedItems.Count == 0)
                return;
            int nItem = listViewData.SelectedItems[0].Index;
            Setting DataForm = null;
            string strCase = "";

            // Every index outside the nine flag rows gets the Preamble mode, which with twelve
            // rows means rows 6 to 8.
            if((nItem == 0) || (nItem == 1) || (nItem == 2) || (nItem == 3) || (nItem == 4) 
                || (nItem == 5) || (nItem == 9) || (nItem == 10) || (nItem == 11))
            {
                strCase = "cmbValue";
                DataForm = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCase);
            }
            else 
            {
                strCase = "Preamble";
                // Both branches pass the focused row's label and current text; only the mode
                // string differs.
                DataForm = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strCase);
            }

            // ShowDialog blocks until the dialog closes; nothing is stored unless it returns OK.
            DialogResult result = DataForm.ShowDialog(); 

            if (result == DialogResult.OK)
            {
                if(nItem == 0)
                {
                    // Flag rows store Global.GetBool of the dialog's text.
                    SettingMode.m_UPCOREAN.bUPCA = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 1)
                {
                    SettingMode.m_UPCOREAN.bUPCE = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 2)
                {
                    SettingMode.m_UPCOREAN.bUPCE1 = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 3)
                {
                    SettingMode.m_UPCOREAN.bEAN8 = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 4)
                {
                    SettingMode.m_UPCOREAN.bEAN13 = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 5)
                {
                    SettingMode.m_UPCOREAN.bBooklandEAN = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 6)
                {
                    // The text is compared exactly and case-sensitively, and any unmatched string
                    // falls to level 2. For example, "System Character" stores 1 and "System
                    // Character & Country Code" stores 2.
                    if(DataForm.Value == "No Preamble")
                    {
                        SettingMode.m_UPCOREAN.nUPCAPreamble = 0;
                    }
                    else if(DataForm.Value == "System Character")
                    {
                        SettingMode.m_UPCOREAN.nUPCAPreamble = 1;
                    }
                    else 
                    {
                        SettingMode.m_UPCOREAN.nUPCAPreamble = 2;
                    }
                }
                else if(nItem == 7)
                {
                    // Same text-to-level mapping, applied to the UPC-E preamble.
                    if(DataForm.Value == "No Preamble")
                    {
                        SettingMode.m_UPCOREAN.nUPCEPreamble = 0;
                    }
                    else if(DataForm.Value == "System Character")
                    {
                        SettingMode.m_UPCOREAN.nUPCEPreamble = 1;
                    }
                    else 
                    {
                        SettingMode.m_UPCOREAN.nUPCEPreamble = 2;
                    }
                }
                else if(nItem == 8)
                {
                    // Same mapping, applied to the UPC-E1 preamble.
                    if(DataForm.Value == "No Preamble")
                    {
                        SettingMode.m_UPCOREAN.nUPCE1Preamble = 0;
                    }
                    else if(DataForm.Value == "System Character")
                    {
                        SettingMode.m_UPCOREAN.nUPCE1Preamble = 1;
                    }
                    else 
                    {
                        SettingMode.m_UPCOREAN.nUPCE1Preamble = 2;
                    }
                }
                else if(nItem == 9)
                {
                    SettingMode.m_UPCOREAN.bConvertEtoA = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 10)
                {
                    SettingMode.m_UPCOREAN.bConvertE1toA = Global.GetBool(DataForm.Value);
                }
                else if(nItem == 11)
                {
                    SettingMode.m_UPCOREAN.bEAN8Extend = Global.GetBool(DataForm.Value);
                }
                
                // Rebuilding from SettingMode shows the normalized value, such as a preamble level
                // re-rendered as its text.
                this.UpdateViewer();
            }

            // Disposes the dialog whether or not it returned OK, after its Value has been read.
            DataForm.Dispose();
        }

    }
}
