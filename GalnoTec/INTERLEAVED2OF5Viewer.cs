/*
 * Shows the six Interleaved 2 of 5 settings in SettingMode.m_INTERLEAVED2OF5 as attribute/value
 * rows and lets the user edit one by double-clicking it. InitViewer builds the rows from the
 * shared settings object. The double-click handler chooses the dialog style by row, stores the
 * confirmed value in the matching field and rebuilds every row. Both methods depend on the same
 * fixed row order, 0 to 5.
 */
using System.Windows.Forms;
using System;

namespace GalnoTec
{
	public class INTERLEAVED2OF5Viewer : System.Windows.Forms.UserControl
	{
        string strName;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;

		public INTERLEAVED2OF5Viewer()
		{
			InitializeComponent();
            InitViewer();
            // Static property: clearing it disables the cross-thread check for all controls in the
            // process.
            CheckForIllegalCrossThreadCalls = false;
		}

		public void InitViewer()
		{
            lvAttribute.Text = "Attribute";
            lvData.Text = "Data";
            listViewData.Items.Clear();

            strName = "·Read";
            // Indexes 0–5 map to bRead, nMinimum, nMaximum, bVerCheckSum, bTranCheckSum and
            // bConvert in the handler; reordering rows means changing both places.
            Global.InsertItem(listViewData, 0, strName, SettingMode.m_INTERLEAVED2OF5.bRead);
            strName = "·Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_INTERLEAVED2OF5.nMinimum);
            strName = "·Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_INTERLEAVED2OF5.nMaximum);
            strName = "·I 2 of 5 Check Digit Verification";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_INTERLEAVED2OF5.bVerCheckSum);
            strName = "·Transmit I 2 of 5 Check Digit";
            Global.InsertItem(listViewData, 4, strName, SettingMode.m_INTERLEAVED2OF5.bTranCheckSum);
            strName = "·Convert I 2 of 5 to EAN 13";
            Global.InsertItem(listViewData, 5, strName, SettingMode.m_INTERLEAVED2OF5.bConvert);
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

            // The four yes/no rows, 0 and 3 to 5, pass "cmbValue". The length rows, 1 and 2, fall
            // to default and pass an empty string.
            switch(numItem)
            {
                case 0: case 3: case 4: case 5:
                    strValue = "cmbValue";
                    mySetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
                    break;
                default:
                    strValue = "";
                    mySetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strValue);
                    break;
            }

            DialogResult myRst = mySetting.ShowDialog();

            if (myRst == DialogResult.OK)
            {
                // The row index picks the field. The yes/no rows go through Global.GetBool. The
                // minimum row passes the current maximum, the literal 1 and the current minimum to
                // CheckMin. The maximum row passes 72, the current minimum and the current maximum
                // to CheckMax.
                if (numItem == 0)
                    SettingMode.m_INTERLEAVED2OF5.bRead = Global.GetBool(mySetting.Value);
                else if (numItem == 1)
                    SettingMode.m_INTERLEAVED2OF5.nMinimum = Global.CheckMin(mySetting.Value, SettingMode.m_INTERLEAVED2OF5.nMaximum, 1, SettingMode.m_INTERLEAVED2OF5.nMinimum);
                else if (numItem == 2)
                    SettingMode.m_INTERLEAVED2OF5.nMaximum = Global.CheckMax(mySetting.Value, 72, SettingMode.m_INTERLEAVED2OF5.nMinimum, SettingMode.m_INTERLEAVED2OF5.nMaximum);
                else if (numItem == 3)
                    SettingMode.m_INTERLEAVED2OF5.bVerCheckSum = Global.GetBool(mySetting.Value);
                else if (numItem == 4)
                    SettingMode.m_INTERLEAVED2OF5.bTranCheckSum = Global.GetBool(mySetting.Value);
                else if (numItem == 5)
                    SettingMode.m_INTERLEAVED2OF5.bConvert = Global.GetBool(mySetting.Value);

                // Rebuilding all six rows shows the new value; UpdateViewer clears the list and
                // refills it from the settings object.
                UpdateViewer();
            }
            // Disposed after both OK and cancel; cancel leaves every field untouched.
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
		/// Sets up a borderless details-view list with Attribute and Data columns and wires
		/// DoubleClick to the edit handler. SuspendLayout and ResumeLayout(false) batch the layout
		/// work.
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
            // INTERLEAVED2OF5Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "INTERLEAVED2OF5Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
