/*
 * Lists the eight settings held in SettingMode.m_RSSEXPANDED as localized name and value rows, and
 * edits one row on double-click. InitViewer inserts rows 0 to 7 in a fixed order. The double-click
 * handler reads the row's position, opens a Setting dialog, and writes the converted result to the
 * field at that position. UpdateViewer then redraws all rows. Reordering rows in one method
 * without the other would write edits to the wrong field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	public class RSSEXPANDEDViewer : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Scratch holder for the localized label of the row being inserted.
		/// </summary>
		private string strName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;
		
		/// <summary>
		/// InitViewer relies on the controls that InitializeComponent creates, so the order of
		/// these two calls matters.
		/// </summary>
		public RSSEXPANDEDViewer()
		{
			InitializeComponent();
			InitViewer();
		}

		/// <summary>
		/// InitViewer function is used to display UI
		/// </summary>
		public void InitViewer()
		{
			// Replaces the designer's English header text with the localized text.
			lvAttribute.Text = LOCALIZE.GET("Attribute");
			lvData.Text = LOCALIZE.GET("Data");

			// Prevents duplicate rows when the list is rebuilt after an edit.
			this.listViewData.Items.Clear();
			//bRead
			strName = LOCALIZE.GET("bRead");
			Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_RSSEXPANDED.bRead);			
			//nMaximum
			strName = LOCALIZE.GET("nMaximum");
			Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_RSSEXPANDED.nMaximum);
			//nMinimum
			strName = LOCALIZE.GET("nMinimum");
			Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_RSSEXPANDED.nMinimum);
			//nTruncateLeading
			strName = LOCALIZE.GET("nTruncateLeading");
			Global.InsertItem(this.listViewData, 3, strName, SettingMode.m_RSSEXPANDED.nTruncateLeading);
			//nTruncateEnd
			strName = LOCALIZE.GET("nTruncateEnding");
			Global.InsertItem(this.listViewData, 4, strName, SettingMode.m_RSSEXPANDED.nTruncateEnding);
			//strCodeID
			strName = LOCALIZE.GET("strCodeID");
			// Shows the code ID string; the editor works on its StringToASCII number instead.
			Global.InsertItem(this.listViewData, 5, strName, SettingMode.m_RSSEXPANDED.strCodeID);
			//nInsertGroup
			strName = LOCALIZE.GET("nInsertGroup");
			Global.InsertItem(this.listViewData, 6, strName, SettingMode.m_RSSEXPANDED.nInsertGroup);
			//bEmulation
			strName = LOCALIZE.GET("bEmulation");
			// bEmulation sits last at position 7 and is one of the two boolean rows, together with
			// row 0.
			Global.InsertItem(this.listViewData, 7, strName, SettingMode.m_RSSEXPANDED.bEmulation);
			
		}

		/// <summary>
		/// This function is used to update UI
		/// </summary>
		private void UpdateViewer()
		{
			this.listViewData.Items.Clear();
			InitViewer();
		}

		/// <summary>
		/// This function is EventHandler to start modify list item data whhen user double clicks it, 
		/// </summary>
		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click with no selection does nothing.
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			int index = this.listViewData.SelectedItems[0].Index;
			Setting Child = null;
			string condition;

			if (index == 5)	//strCodeID
			{
				condition = "";
				// The dialog receives the code ID's numeric form, so the user edits a value in 0
				// to 255.
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), condition);
			}
			else if ((index == 0) || (index == 7))
			{
				// Rows 0 and 7 are booleans and get "cmbValue"; the numeric rows 1 to 4 and 6 get
				// an empty condition.
				condition = "cmbValue";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			else
			{
				condition = "";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			
			DialogResult result;
			result = Child.ShowDialog();
			// Only OK changes SettingMode; any other result leaves it as it was.
			if (result == DialogResult.OK)
			{
				//bRead
				if (index == 0)
				{
					SettingMode.m_RSSEXPANDED.bRead = Global.GetBool(Child.Value);
				}
				//nMax
				if (index == 1)
				{
					// Gets 99 here, not the 64 used by the other viewers, plus the stored nMinimum
					// and the current nMaximum.
					SettingMode.m_RSSEXPANDED.nMaximum = Global.CheckMax(Child.Value, 99, SettingMode.m_RSSEXPANDED.nMinimum, SettingMode.m_RSSEXPANDED.nMaximum);
				}
				//nMin
				if (index == 2)
				{
					// Gets the stored nMaximum and 0, so the minimum is checked against the
					// maximum saved earlier.
					SettingMode.m_RSSEXPANDED.nMinimum = Global.CheckMin(Child.Value, SettingMode.m_RSSEXPANDED.nMaximum, 0, SettingMode.m_RSSEXPANDED.nMinimum);
				}
				//TruncateLeading
				if (index == 3)
				{
					// 15 and 0 are the maximum and minimum that the message strings name.
					SettingMode.m_RSSEXPANDED.nTruncateLeading = Global.CheckNum( Child.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_RSSEXPANDED.nTruncateLeading);
				}
				//TruncateEnding
				if (index == 4)
				{
					SettingMode.m_RSSEXPANDED.nTruncateEnding = Global.CheckNum(Child.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_RSSEXPANDED.nTruncateEnding);
				}
				//strCodeID
				if (index == 5)
				{
					// The typed number is checked against 255 and 0, with the current
					// StringToASCII value passed as well, then turned back into a string by
					// ASCIIToString.
					SettingMode.m_RSSEXPANDED.strCodeID = Global.ASCIIToString(Global.CheckNum(Child.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_RSSEXPANDED.strCodeID)));
				}
				//nInsertGroup
				if (index == 6)
				{
					// 44 and 0 bound the insert-group setting.
					SettingMode.m_RSSEXPANDED.nInsertGroup = Global.CheckNum(Child.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_RSSEXPANDED.nInsertGroup);
				}
				//bEmulation
				if (index == 7)
				{
					SettingMode.m_RSSEXPANDED.bEmulation = Global.GetBool(Child.Value);
				}
				
				// Redraws all rows so the stored, converted value appears.
				UpdateViewer();
			}
			// The dialog is disposed whether it was confirmed or cancelled.
			Child.Dispose();
		
		}
		
		/// <summary>
		/// Clean up any resources being used.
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
            this.listViewData.TabIndex = 4;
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
            // RSSEXPANDEDViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "RSSEXPANDEDViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
