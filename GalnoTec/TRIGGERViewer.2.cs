/*
 * Shows the trigger mode code in SettingMode.m_TRIGGER.nMode as one list-view row with a readable
 * label and lets the user change it by double-click. InitViewer turns the code into text. The
 * double-click handler opens a Setting dialog, turns the returned text back into a code and
 * rebuilds the row. A choice round-trips only while the five labels match exactly in both methods.
 */
using System.Windows.Forms;
using System;

namespace GalnoTec
{
	public class TRIGGERViewer : System.Windows.Forms.UserControl
	{
        string strName;
        /// <summary>
        /// Carries the label InitViewer places in the Data column; the handler declares a local of
        /// the same name, so it never reads or writes this field.
        /// </summary>
        string strValue;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;

		public TRIGGERViewer()
		{
			InitializeComponent();
            InitViewer();
            CheckForIllegalCrossThreadCalls = false;
		}

		public void InitViewer()
		{
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";
            listViewData.Items.Clear();

            strName = "·Trigger Mode";
            // Codes 0, 2, 4, 7 and 8 show as Level, Pulse, Continuous, Blinking and Host. Any
            // other code shows its number.
            if (SettingMode.m_TRIGGER.nMode == 0)
            {
                strValue = "Level";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_TRIGGER.nMode == 2)
            {
                strValue = "Pulse";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_TRIGGER.nMode == 4)
            {
                strValue = "Continuous";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_TRIGGER.nMode == 7)
            {
                strValue = "Blinking";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else if (SettingMode.m_TRIGGER.nMode == 8)
            {
                strValue = "Host";
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
            else
            {
                // For example, nMode 3 has no label and shows as "3".
                strValue = SettingMode.m_TRIGGER.nMode.ToString();
                Global.InsertItem(listViewData, 0, strName, strValue);
            }
        }
        
        void UpdateViewer()
        {
            listViewData.Items.Clear();
            InitViewer();
        }

		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
            if (listViewData.SelectedItems.Count == 0)
                return;
            int numItem = listViewData.SelectedItems[0].Index;
            Setting mySetting = null;
            string strValue;

            // Every double-click opens the same dialog, since the list holds only the trigger-mode
            // row; the third argument is always "Trigger Mode".
            strValue = "Trigger Mode";
            mySetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);

            DialogResult myRst = mySetting.ShowDialog();

            if (myRst == DialogResult.OK)
            {
                // The comparison is exact and case-sensitive. Text matching none of the five
                // labels, such as "3" for an unlabelled code, leaves nMode as it was, and the row
                // is still rebuilt.
                if (mySetting.Value == "Level")
                    SettingMode.m_TRIGGER.nMode = 0;
                else if (mySetting.Value == "Pulse")
                    SettingMode.m_TRIGGER.nMode = 2;
                else if (mySetting.Value == "Continuous")
                    SettingMode.m_TRIGGER.nMode = 4;
                else if (mySetting.Value == "Blinking")
                    SettingMode.m_TRIGGER.nMode = 7;
                else if (mySetting.Value == "Host")
                    SettingMode.m_TRIGGER.nMode = 8;

                UpdateViewer();
            }
            // Disposed on both outcomes; cancel changes neither nMode nor the row.
            mySetting.Dispose();
        }
        
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Same layout as the other viewers: a borderless details-view list with two columns, and
		/// DoubleClick wired to the edit handler.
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
            // TRIGGERViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "TRIGGERViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
