/*
 * Shows the beeper settings held in SettingMode.m_BEEPER as rows of a two-column Attribute/Data
 * list and lets the user edit one by double-clicking its row. InitViewer turns the stored numeric
 * codes into display text. The double-click handler opens a Setting dialog for the picked row,
 * maps the returned text back into the shared m_BEEPER fields and then rebuilds the list. A row's
 * position is the only thing that tells the handler which setting was picked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	public class BEEPERViewer : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;
        /// <summary>
        /// Scratch fields reused for every row InitViewer builds, so after a rebuild they hold only
        /// the last row's name and value.
        /// </summary>
        private string strName;
        private string strValue;

        /// <summary>
        /// Owned components are released only on explicit disposal (disposing true) and skipped
        /// while null; the base class then frees the control itself.
        /// </summary>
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
            // BEEPERViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "BEEPERViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

		}

		public BEEPERViewer()
		{
			// The list and column headers must exist before InitViewer runs, because InitViewer
			// writes to them.
			this.InitializeComponent();

			this.InitViewer();
            // This static flag turns off the WinForms cross-thread access check for every control
            // in the process, not just this one.
            Control.CheckForIllegalCrossThreadCalls = false;
		}
        /// <summary>
        /// Clears and refills the list from SettingMode.m_BEEPER; for example nVolume 1 and nTone 5
        /// give the rows Medium and 5.
        /// </summary>
        public void InitViewer()
		{
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";

            this.listViewData.Items.Clear();
            this.strName = "·Volume";

            // Codes 0, 1 and 2 show their text and any other code its number. The double-click
            // handler assumes row 0 is Volume, row 1 is Tone and row 2 is the beep setting, so the
            // insert indices must stay in this order.
            if (SettingMode.m_BEEPER.nVolume == 0)
            {
                this.strValue = "High";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nVolume == 1)
            {
                this.strValue = "Medium";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nVolume == 2)
            {
                this.strValue = "Low";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else
            {
                this.strValue = SettingMode.m_BEEPER.nVolume.ToString();
                Global.InsertItem(listViewData, 0, strName, strValue);
            }

            this.strName = "·Tone";
            if (SettingMode.m_BEEPER.nTone == 0)
            {
                this.strValue = "High Frequency";
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nTone == 1)
            {
                this.strValue = "Medium Frequency";
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else if (SettingMode.m_BEEPER.nTone == 2)
            {
                this.strValue = "Low Frequency";
                Global.InsertItem(listViewData, 1, strName, strValue);
            }
            else
            {
                this.strValue = SettingMode.m_BEEPER.nTone.ToString();
                Global.InsertItem(listViewData, 1, strName, strValue);
            }

            this.strName = "·Beep After Good Decode";
            // The beep flag is handed to InsertItem as stored, with no text mapping here; edited
            // text comes back through Global.GetBool in the handler.
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_BEEPER.bTurnon);
		}

        private void UpdateViewer()
        {
            this.listViewData.Items.Clear();
            this.InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selected row opens no dialog.
            if (listViewData.SelectedItems.Count == 0)
                return;
            // The row index alone chooses the setting type, so it depends on the insert order in
            // InitViewer.
            int iCount = listViewData.SelectedItems[0].Index;
            Setting s = null;
            string strType;

            if (iCount == 2)
            {
                // The beep row passes the type "cmbValue" to Setting, while the other two rows
                // pass their own setting names.
                strType = "cmbValue";
                s = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strType);
            }
            else if (iCount == 0)
            {
                strType = "Volume";
                s = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strType);
            }
            else if (iCount == 1) 
            {
                strType = "Tone";
                s = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strType);
            }
            
            // The call blocks until the dialog closes, and only OK commits a change.
            DialogResult dr = s.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Text that matches none of the three labels leaves the stored code unchanged, so
                // a code shown as a number, such as 5, stays 5.
                if (iCount == 0)
                {
                    if (s.Value == "High")
                    {
                        SettingMode.m_BEEPER.nVolume = 0;
                    }
                    else if (s.Value == "Medium")
                    {
                        SettingMode.m_BEEPER.nVolume = 1;
                    }
                    else if (s.Value == "Low")
                    {
                        SettingMode.m_BEEPER.nVolume = 2;
                    }
                }
                else if (iCount == 1)
                {
                    if (s.Value == "High Frequency")
                    {
                        SettingMode.m_BEEPER.nTone = 0;
                    }
                    else if (s.Value == "Medium Frequency")
                    {
                        SettingMode.m_BEEPER.nTone = 1;
                    }
                    else if (s.Value == "Low Frequency")
                    {
                        SettingMode.m_BEEPER.nTone = 2;
                    }
                }
                else if (iCount == 2)
                {
                    SettingMode.m_BEEPER.bTurnon = Global.GetBool(s.Value);
                }
                // The list is rebuilt so the rows show the newly stored codes through the same
                // mapping.
                this.UpdateViewer();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // whether OK was pressed or not.
            s.Dispose();
        }
	}
}
