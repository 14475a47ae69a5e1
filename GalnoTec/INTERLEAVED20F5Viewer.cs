/*
 * Shows the Interleaved 2 of 5 settings held in SettingMode.m_INTERLEAVED2OF5 as a two-column
 * list, and lets the user edit a setting by double-clicking its row. InitViewer fills nine rows in
 * a fixed order, and the double-click handler depends on that order. The row index chooses both
 * how the Setting dialog edits the value and which field receives the result. After an accepted
 * edit, the value is written back to the shared settings object and the list is rebuilt from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalnoTec
{
	public class INTERLEAVED20F5Viewer : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;
		/// <summary>
		/// Scratch holder reused for each localized label while the rows are filled.
		/// </summary>
		string strName;
        private IContainer components;

		public INTERLEAVED20F5Viewer()
		{
			InitializeComponent();
			InitViewer();
		}

		/// <summary>
		/// Row indexes 0 to 8 here must match the index checks in listViewData_DoubleClick, so
		/// inserting or reordering a row changes which field an edit writes.
		/// </summary>
		public void InitViewer()
		{
			lvAttribute.Text	= LOCALIZE.GET("Attribute");
			lvData.Text			= LOCALIZE.GET("Data");

			// Clearing first lets this method also serve as a refresh.
			listViewData.Items.Clear();
			
			strName = LOCALIZE.GET("bRead");
			Global.InsertItem(listViewData, 0, strName, SettingMode.m_INTERLEAVED2OF5.bRead);

			strName = LOCALIZE.GET("bVerCheckSum");
			Global.InsertItem(listViewData, 1, strName, SettingMode.m_INTERLEAVED2OF5.bVerCheckSum);

			strName = LOCALIZE.GET("bTranCheckSum");
			Global.InsertItem(listViewData, 2, strName, SettingMode.m_INTERLEAVED2OF5.bTranCheckSum);

			strName = LOCALIZE.GET("nMaximum");
			Global.InsertItem(listViewData, 3, strName, SettingMode.m_INTERLEAVED2OF5.nMaximum);
			
			strName = LOCALIZE.GET("nMinimum");
			Global.InsertItem(listViewData, 4, strName, SettingMode.m_INTERLEAVED2OF5.nMinimum);
			
			strName = LOCALIZE.GET("nTruncateLeading");
			Global.InsertItem(listViewData, 5, strName, SettingMode.m_INTERLEAVED2OF5.nTruncateLeading);
			
			strName = LOCALIZE.GET("nTruncateEnding");
			Global.InsertItem(listViewData, 6, strName, SettingMode.m_INTERLEAVED2OF5.nTruncateEnding);
			
			strName = LOCALIZE.GET("strCodeID");
			Global.InsertItem(listViewData, 7, strName, SettingMode.m_INTERLEAVED2OF5.strCodeID);
			
			strName = LOCALIZE.GET("nInsertGroup");
			Global.InsertItem(listViewData, 8, strName, SettingMode.m_INTERLEAVED2OF5.nInsertGroup);
			
		}

		/// <summary>
		/// Rebuilds the rows so the list shows values just written to the settings object.
		/// </summary>
		private void UpdateViewer()
		{
			listViewData.Items.Clear();
			InitViewer();
		}

		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click with no row selected opens no dialog.
			if (listViewData.SelectedItems.Count == 0)
				return;
			int nIndex = listViewData.SelectedItems[0].Index;
			Setting setting = null;
			string strsettingMethod;
			if(nIndex == 7)//strCodeID
			{
				strsettingMethod = "";
				// The code ID is shown as text but edited as its numeric code: StringToASCII turns
				// the current text into a number for the dialog, and the OK branch for row 7 turns
				// the result back after checking it.
				setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(),strsettingMethod);	
			}
			else if(nIndex == 0 || nIndex == 1 || nIndex == 2)//bool
			{
				// Rows 0 to 2 are the boolean settings; only these rows pass "cmbValue" as the
				// setting method, and the others pass an empty string.
				strsettingMethod = "cmbValue";
				setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,listViewData.FocusedItem.SubItems[1].Text,strsettingMethod);
			}
			else//numeric
			{
				strsettingMethod = "";
				setting = new Setting(listViewData.FocusedItem.SubItems[0].Text,listViewData.FocusedItem.SubItems[1].Text,strsettingMethod);
			}
						
			DialogResult result = setting.ShowDialog();

			if(result==DialogResult.OK)
			{
				if(nIndex == 0)
				{
					SettingMode.m_INTERLEAVED2OF5.bRead = Global.GetBool(setting.Value);
				}
				
				if(nIndex == 1)
				{
					SettingMode.m_INTERLEAVED2OF5.bVerCheckSum = Global.GetBool(setting.Value);
				}
				
				if(nIndex == 2)
				{
					SettingMode.m_INTERLEAVED2OF5.bTranCheckSum = Global.GetBool(setting.Value);
				}
				
				if(nIndex == 3)
				{
					// Passes 64 and the current minimum together with the current maximum, which
					// ties the two limits together; the minimum edit below passes the current
					// maximum in the same way.
					SettingMode.m_INTERLEAVED2OF5.nMaximum = Global.CheckMax(setting.Value, 64, SettingMode.m_INTERLEAVED2OF5.nMinimum, SettingMode.m_INTERLEAVED2OF5.nMaximum);
				}
				
				if(nIndex == 4)
				{
					SettingMode.m_INTERLEAVED2OF5.nMinimum = Global.CheckMin(setting.Value, SettingMode.m_INTERLEAVED2OF5.nMaximum, 0, SettingMode.m_INTERLEAVED2OF5.nMinimum);
				}
				
				if(nIndex == 5)
				{
					// Truncation counts are checked against 15 and 0, and the current value is
					// passed as the last argument.
					SettingMode.m_INTERLEAVED2OF5.nTruncateLeading = Global.CheckNum(setting.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_INTERLEAVED2OF5.nTruncateLeading);
				}
				
				if(nIndex == 6)
				{
					SettingMode.m_INTERLEAVED2OF5.nTruncateEnding = Global.CheckNum(setting.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_INTERLEAVED2OF5.nTruncateEnding);
				}
				
				if(nIndex == 7)
				{
					// The code ID is checked as a number from 0 to 255 before it is turned back
					// into text.
					SettingMode.m_INTERLEAVED2OF5.strCodeID = Global.ASCIIToString(Global.CheckNum(setting.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_INTERLEAVED2OF5.strCodeID)));
				}
				
				if(nIndex == 8)
				{
					// The insert group is checked against 44 and 0.
					SettingMode.m_INTERLEAVED2OF5.nInsertGroup = Global.CheckNum(setting.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_INTERLEAVED2OF5.nInsertGroup);
				}
				
				// The list is rebuilt only after OK, so a cancelled dialog leaves both the
				// settings and the display unchanged.
				UpdateViewer();
			}
			// The dialog is disposed whether or not the edit was accepted.
			setting.Dispose();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Coded by VS Designer

        /// <summary>
        /// Builds the two-column details list and wires its DoubleClick event to the editing
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewData = new System.Windows.Forms.ListView();
            this.lvAttribute = new System.Windows.Forms.ColumnHeader();
            this.lvData = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();

            this.listViewData.BorderStyle = BorderStyle.None;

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
            // lvAttribute
            this.lvAttribute.Text = "Attribute";
            this.lvAttribute.Width = 277;
            // lvData
            this.lvData.Text = "Data";
            this.lvData.Width = 316;
            // INTERLEAVED20F5Viewer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "INTERLEAVED20F5Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
