/*
 * Shows the Discrete 2 of 5 settings in SettingMode.m_DISCRETE2OF5 as three attribute/value rows
 * and lets the user edit one by double-clicking it. InitViewer fills the rows from the shared
 * settings object. The double-click handler opens a Setting dialog for the chosen row, writes the
 * confirmed value back into that object and rebuilds the rows so the list mirrors it. Row position
 * is the only link between a displayed row and the field it edits.
 */
using System.Windows.Forms;
using System;

namespace GalnoTec
{
	public class DISCRETE2OF5Viewer : System.Windows.Forms.UserControl
	{
        string strName;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;

		public DISCRETE2OF5Viewer()
		{
			InitializeComponent();
            InitViewer();
            // This is a static Control property, so setting it false turns off the cross-thread
            // check for every control, not just this one.
            CheckForIllegalCrossThreadCalls = false;
		}

		public void InitViewer()
		{
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";
            listViewData.Items.Clear();

            strName = "·Read";
            // The handler maps indexes 0, 1 and 2 back to bRead, nMinimum and nMaximum, so moving
            // or adding a row needs the same change there.
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_DISCRETE2OF5.bRead);
            strName = "·Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_DISCRETE2OF5.nMinimum);
            strName = "·Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_DISCRETE2OF5.nMaximum);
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

            // Only the Read row passes "cmbValue" as the dialog's third argument; both length rows
            // pass an empty string.
            if (numItem == 0)
            {
                strValue = "cmbValue";
                mySetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
            }
            else
            {
                strValue = "";
                mySetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
            }

            DialogResult myRst = mySetting.ShowDialog();

            if (myRst == DialogResult.OK)
            {
                // Along with the entered text, the minimum row passes the current maximum, the
                // literal 4 and the current minimum to CheckMin. The maximum row passes 72, the
                // current minimum and the current maximum to CheckMax.
                if (numItem == 0)
                    SettingMode.m_DISCRETE2OF5.bRead = Global.GetBool(mySetting.Value);
                else if (numItem == 1)
                    SettingMode.m_DISCRETE2OF5.nMinimum = Global.CheckMin(mySetting.Value, SettingMode.m_DISCRETE2OF5.nMaximum, 4, SettingMode.m_DISCRETE2OF5.nMinimum);
                else
                    SettingMode.m_DISCRETE2OF5.nMaximum = Global.CheckMax(mySetting.Value, 72, SettingMode.m_DISCRETE2OF5.nMinimum, SettingMode.m_DISCRETE2OF5.nMaximum);

                UpdateViewer();
            }
            // The dialog is disposed whether or not OK was pressed; on cancel the settings and
            // rows stay unchanged.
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
            // DISCRETE2OF5Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "DISCRETE2OF5Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
