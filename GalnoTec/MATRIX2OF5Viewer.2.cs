/*
 * Lists the nine settings held in SettingMode.m_MATRIX20F5EUR as localized name and value rows,
 * and edits one row through a Setting dialog on double-click. InitViewer places rows 0 to 8 in a
 * fixed order. The handler maps the selected row's position back to the same field, converts the
 * dialog's text, and writes it. It then rebuilds every row through UpdateViewer. The row positions
 * in both methods must match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	public class MATRIX2OF5Viewer : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Scratch holder for each row's localized label while InitViewer inserts rows.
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
		/// InitializeComponent creates the list and column headers that InitViewer then fills, so
		/// it has to be called first.
		/// </summary>
		public MATRIX2OF5Viewer()
		{
			InitializeComponent();
			InitViewer();
		}

		/// <summary>
		/// InitViewer Function Display UI
		/// </summary>
		public void InitViewer()
		{
			// Overrides the designer's English header text with the localized text.
			lvAttribute.Text = LOCALIZE.GET("Attribute");
			lvData.Text = LOCALIZE.GET("Data");

			// Clearing first prevents duplicate rows when UpdateViewer calls this again.
			this.listViewData.Items.Clear();
			//bRead
			strName = LOCALIZE.GET("bRead");
			Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_MATRIX20F5EUR.bRead);
			//bVerCheckSum
			strName = LOCALIZE.GET("bVerCheckSum");
			Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_MATRIX20F5EUR.bVerCheckSum);
			//bTranCheckSum
			strName = LOCALIZE.GET("bTranCheckSum");
			Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_MATRIX20F5EUR.bTranCheckSum);
			
			//nMaximum
			strName = LOCALIZE.GET("nMaximum");
			Global.InsertItem(this.listViewData, 3, strName, SettingMode.m_MATRIX20F5EUR.nMaximum);
			//nMinimum
			strName = LOCALIZE.GET("nMinimum");
			Global.InsertItem(this.listViewData, 4, strName, SettingMode.m_MATRIX20F5EUR.nMinimum);
			//nTruncateLeading
			strName = LOCALIZE.GET("nTruncateLeading");
			Global.InsertItem(this.listViewData, 5, strName, SettingMode.m_MATRIX20F5EUR.nTruncateLeading);
			//nTruncateEnd
			strName = LOCALIZE.GET("nTruncateEnding");
			Global.InsertItem(this.listViewData, 6, strName, SettingMode.m_MATRIX20F5EUR.nTruncateEnding);
			//strCodeID
			strName = LOCALIZE.GET("strCodeID");
			// Shows the code ID string itself; the edit dialog instead works on its StringToASCII
			// number.
			Global.InsertItem(this.listViewData, 7, strName, SettingMode.m_MATRIX20F5EUR.strCodeID);
			//nInsertGroup
			strName = LOCALIZE.GET("nInsertGroup");
			Global.InsertItem(this.listViewData, 8, strName, SettingMode.m_MATRIX20F5EUR.nInsertGroup);

		}

		/// <summary>
		/// Update Viewer
		/// </summary>
		private void UpdateViewer()
		{
			this.listViewData.Items.Clear();
			InitViewer();
		}

		/// <summary>
		/// EventHandler of double-clicking the list item to start editiing its setting, user reset setting
		/// </summary>
		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			// Nothing selected means there is no row to edit, so no dialog is created.
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			int index = this.listViewData.SelectedItems[0].Index;
			Setting Child = null;
			string condition;

			if (index == 7)	//strCodeID
			{
				condition = "";
				// The code ID row, at position 7, hands the dialog a number in place of the
				// character text, so the user types a value in 0 to 255.
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), condition);
			}
			else if ((index == 0) || (index == 1) || (index == 2))
			{
				// Rows 0 to 2 are booleans and get the "cmbValue" condition; every other row here
				// gets an empty condition.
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
			// Any result other than OK discards the dialog's value.
			if (result == DialogResult.OK)
			{
				//bRead
				if (index == 0)
				{
					// GetBool turns the returned text into the flag for each of the three boolean
					// rows.
					SettingMode.m_MATRIX20F5EUR.bRead = Global.GetBool(Child.Value);
				}
				//bVerCheckSum
				if (index == 1)
				{
					SettingMode.m_MATRIX20F5EUR.bVerCheckSum = Global.GetBool(Child.Value);
				}
				//bTranCheckSum
				if (index == 2)
				{
					SettingMode.m_MATRIX20F5EUR.bTranCheckSum = Global.GetBool(Child.Value);
				}
				//nMax
				if (index == 3)
				{
					// Gets 64, the stored nMinimum and the current nMaximum, so the maximum is
					// checked against the minimum saved now.
					SettingMode.m_MATRIX20F5EUR.nMaximum = Global.CheckMax(Child.Value, 64, SettingMode.m_MATRIX20F5EUR.nMinimum, SettingMode.m_MATRIX20F5EUR.nMaximum);
				}
				//nMin
				if (index == 4)
				{
					// Gets the stored nMaximum and 0, so editing the minimum depends on the
					// maximum as last saved.
					SettingMode.m_MATRIX20F5EUR.nMinimum = Global.CheckMin(Child.Value, SettingMode.m_MATRIX20F5EUR.nMaximum, 0, SettingMode.m_MATRIX20F5EUR.nMinimum);
				}
				//TruncateLeading
				if (index == 5)
				{
					// 15 and 0 are the maximum and minimum that the two message strings name.
					SettingMode.m_MATRIX20F5EUR.nTruncateLeading = Global.CheckNum( Child.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_MATRIX20F5EUR.nTruncateLeading);
				}
				//TruncateEnding
				if (index == 6)
				{
					SettingMode.m_MATRIX20F5EUR.nTruncateEnding = Global.CheckNum( Child.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_MATRIX20F5EUR.nTruncateEnding);
				}
				//strCodeID
				if (index == 7)
				{
					// The typed number is checked against 255 and 0, with the current string's
					// StringToASCII value passed as well, then ASCIIToString turns it back into
					// the stored string.
					SettingMode.m_MATRIX20F5EUR.strCodeID = Global.ASCIIToString(Global.CheckNum(Child.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_MATRIX20F5EUR.strCodeID)));
				}
				//nInsertGroup
				if (index == 8)
				{
					// 44 and 0 bound the insert-group setting, as the two message strings name
					// them.
					SettingMode.m_MATRIX20F5EUR.nInsertGroup= Global.CheckNum(Child.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_MATRIX20F5EUR.nInsertGroup);
				}
				// The whole list is rebuilt so the edited row shows the value as stored after
				// conversion.
				UpdateViewer();
			}
			// The dialog is disposed on every path that created it, including Cancel.
			Child.Dispose();
		
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose.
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
            // MATRIX2OF5Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "MATRIX2OF5Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
