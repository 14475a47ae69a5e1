/*
 * Lists the settings held in SettingMode.m_UPCE as ten localized name and value rows, and edits
 * one row on double-click. Unlike the other viewers, it has no maximum or minimum length rows, so
 * the code ID sits at position 5 and the supplement-digits row at position 7. InitViewer fills the
 * rows. The double-click handler opens a Setting dialog for the clicked position, converts the
 * result, and stores it in the matching field. UpdateViewer then rebuilds the list. Positions in
 * both methods must stay aligned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	public class UPCEViewer : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds rows 0 to 9, whose positions are the index values tested by the double-click
		/// handler.
		/// </summary>
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;
		/// <summary>
		/// Scratch holder for each row's localized label.
		/// </summary>
		private string strName;
		/// <summary>
		/// Scratch holder for the supplement-digits display text only.
		/// </summary>
		private string strValue;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
            this.listViewData.TabIndex = 1;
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
            // UPCEViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "UPCEViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Constructor
		/// </summary>
		public UPCEViewer()
		{
			// InitializeComponent must create the list and headers before InitViewer fills them.
			InitializeComponent();
			InitViewer();
		}

		/// <summary>
		/// Initiaze UI display
		/// </summary>
		public void InitViewer()
		{
			// Overrides the designer's English header text with the localized text.
			lvAttribute.Text = LOCALIZE.GET("Attribute");
			lvData.Text = LOCALIZE.GET("Data");
			
			// Clearing first keeps repeated calls from UpdateViewer from doubling the rows.
			this.listViewData.Items.Clear();
			//bRead
			strName = LOCALIZE.GET("bRead");
			Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_UPCE.bRead);
			//bVerCheckSum
			strName = LOCALIZE.GET("bVerCheckSum");
			Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_UPCE.bVerCheckSum);
			//bTranCheckSum
			strName = LOCALIZE.GET("bTranCheckSum");
			Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_UPCE.bTranCheckSum);
			//nTruncateLeading
			strName = LOCALIZE.GET("nTruncateLeading");
			Global.InsertItem(this.listViewData, 3, strName, SettingMode.m_UPCE.nTruncateLeading);
			//nTruncateEnd
			strName = LOCALIZE.GET("nTruncateEnding");
			Global.InsertItem(this.listViewData, 4, strName, SettingMode.m_UPCE.nTruncateEnding);
			//strCodeID
			strName = LOCALIZE.GET("strCodeID");
			// Shows the code ID string; the edit dialog instead shows its StringToASCII number.
			Global.InsertItem(this.listViewData, 5, strName, SettingMode.m_UPCE.strCodeID);
			//nInsertGroup
			strName = LOCALIZE.GET("nInsertGroup");
			Global.InsertItem(this.listViewData, 6, strName, SettingMode.m_UPCE.nInsertGroup);
			//nSupplementDigits
			strName = LOCALIZE.GET("nSupplementDigits");
			// Codes 0 to 4 map to localized names. Any other stored value shows its number at
			// position 7.
			if (SettingMode.m_UPCE.nSupplementDigits == 0)
			{
				strValue = LOCALIZE.GET("None");
				Global.InsertItem(this.listViewData, 7, strName, strValue);
			}
			else if (SettingMode.m_UPCE.nSupplementDigits == 1)
			{
				strValue = LOCALIZE.GET("TwoDigits");
				Global.InsertItem(this.listViewData, 7, strName, strValue);
			}
			else if (SettingMode.m_UPCE.nSupplementDigits == 2)
			{
				strValue = LOCALIZE.GET("FiveDigits");
				Global.InsertItem(this.listViewData, 7, strName, strValue);
			}
			else if (SettingMode.m_UPCE.nSupplementDigits == 3)
			{
				strValue = LOCALIZE.GET("UCCandEAN128");
				Global.InsertItem(this.listViewData, 7, strName, strValue);
			}
			else if (SettingMode.m_UPCE.nSupplementDigits == 4)
			{
				strValue = LOCALIZE.GET("AutoDetection");
				Global.InsertItem(this.listViewData, 7, strName, strValue);
			}
			else
			{
				strValue = SettingMode.m_UPCE.nSupplementDigits.ToString();
				Global.InsertItem(this.listViewData, 7, strName, strValue);
			}
			//bTruncateLeadingZero
			strName = LOCALIZE.GET("bTruncateLeadingZero");
			// Rows 8 and 9 follow the supplement row, and the handler treats both as
			// Enable/Disable toggles.
			Global.InsertItem(this.listViewData, 8, strName, SettingMode.m_UPCE.bTruncateLeadingZero);
			//bExpansion
			strName = LOCALIZE.GET("bExpansion");
			Global.InsertItem(this.listViewData, 9, strName, SettingMode.m_UPCE.bExpansion);
		}


		/// <summary>
		/// Update Viewer 
		/// </summary>
		private void UpdateViewer()
		{
			// The list is rebuilt so the row shows the value as stored, after conversion and range
			// checks.
			this.listViewData.Items.Clear();
			InitViewer();
		}

		/// <summary>
		///  EventHandler to response the doubble-click action and whill start editing the list item's setting
		/// </summary>

		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			// No selection means no dialog and no change.
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			int index = this.listViewData.SelectedItems[0].Index;
			Setting Child = null;
			string condition;

			if (index == 5)	//strCodeID
			{
				condition = "";
				// The code ID row hands the dialog a number, so the user edits a value in 0 to
				// 255.
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), condition);
			}
			else if ((index == 0) || (index == 1) || (index == 2) || (index == 8) || (index ==9))
			{
				// Rows 0, 1, 2, 8 and 9 are booleans and get "cmbValue".
				condition = "cmbValue";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			else if (index == 7)
			{
				// Only the supplement row gets "cmbNone"; the numeric rows 3, 4 and 6 get an empty
				// condition.
				condition = "cmbNone";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			else
			{
				condition = "";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			
			DialogResult result;
			result = Child.ShowDialog();
			// Any result other than OK leaves SettingMode unchanged.
			if (result == DialogResult.OK)
			{
				if (index == 0)
				{
					// Only an exact match with the localized "Enable" text sets true; any other
					// text, including empty, sets false.
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_UPCE.bRead = true;
					}
					else
					{
						SettingMode.m_UPCE.bRead = false;
					}
				}

				if (index == 1)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_UPCE.bVerCheckSum = true ;
					}
					else
					{
						SettingMode.m_UPCE.bVerCheckSum = false ;
					}
				}

				if (index == 2)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_UPCE.bTranCheckSum = true ;
					}
					else
					{
						SettingMode.m_UPCE.bTranCheckSum = false ;
					}
				}

				if (index == 3)
				{				
					// 15 and 0 are the maximum and minimum that the message strings name.
					SettingMode.m_UPCE.nTruncateLeading = Global.CheckNum( Child.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_UPCE.nTruncateLeading);
				}
				
				if (index == 4)
				{
					SettingMode.m_UPCE.nTruncateEnding = Global.CheckNum( Child.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_UPCE.nTruncateEnding);
				}
				
				if (index == 5)
				{
					// The typed number is checked against 255 and 0, with the current string's
					// StringToASCII value passed as well, then turned back into the stored string
					// by ASCIIToString.
					SettingMode.m_UPCE.strCodeID = Global.ASCIIToString(Global.CheckNum(Child.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_UPCE.strCodeID)));
				}
				
				if (index == 6)
				{
					// 44 and 0 bound the insert-group setting.
					SettingMode.m_UPCE.nInsertGroup = Global.CheckNum( Child.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_UPCE.nInsertGroup);
				}
				
				if (index == 7)
				{
					// GetSupplementDigits turns the dialog's text back into the numeric code that
					// InitViewer maps to names.
					SettingMode.m_UPCE.nSupplementDigits = Global.GetSupplementDigits(Child.Value);
				}
				
				if (index == 8)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_UPCE.bTruncateLeadingZero= true ;
					}
					else
					{
						SettingMode.m_UPCE.bTruncateLeadingZero = false ;
					}
				}
				
				if (index == 9)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_UPCE.bExpansion = true ;
					}
					else
					{
						SettingMode.m_UPCE.bExpansion =  false ;
					}
				}

				// Redraws every row after an OK edit.
				UpdateViewer();
			}
			// The dialog is disposed on both the OK and the cancel path.
			Child.Dispose();
		
		}
		
	}
}
