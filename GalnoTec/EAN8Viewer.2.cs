/*
 * Lists the settings held in SettingMode.m_EAN8 as twelve localized name and value rows, and lets
 * the user edit one row by double-clicking it. InitViewer fills rows 0 to 11 in a fixed order. The
 * double-click handler uses the clicked row's position to pick a Setting dialog, and on OK
 * converts the dialog's text back into the matching field. UpdateViewer then rebuilds every row
 * from that shared state. Row positions are the only link between the two methods, so adding or
 * reordering a row means changing both in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	/// <summary>
	/// Hosts one borderless detail-view list with an attribute column and a data column; all edits
	/// go straight into SettingMode.m_EAN8.
	/// </summary>
	public class EAN8Viewer : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Filled only by InitViewer; row positions match the index numbers tested in the
		/// double-click handler.
		/// </summary>
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;
		/// <summary>
		/// Scratch holder for the localized label of the row being inserted, overwritten before
		/// each InsertItem call.
		/// </summary>
		private string strName;
		/// <summary>
		/// Scratch holder for the supplement-digits display text; only that row uses it.
		/// </summary>
		private string strValue;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not from a finalizer
			// pass.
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
			// EAN8Viewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listViewData});
			this.Name = "EAN8Viewer";
			this.Size = new System.Drawing.Size(1288, 334);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because InitViewer writes to lvAttribute, lvData and
		/// listViewData, which stay null until it creates them.
		/// </summary>
		public EAN8Viewer()
		{
			InitializeComponent();
			InitViewer();
		}

		/// <summary>
		/// Function Display Settings
		/// </summary>
		public void InitViewer()
		{
			// Replaces the designer's fixed English header text with the localized text each time
			// the list is rebuilt.
			lvAttribute.Text = LOCALIZE.GET("Attribute");
			lvData.Text = LOCALIZE.GET("Data");
			// Clearing first keeps rows from doubling when this is called again through
			// UpdateViewer.
			this.listViewData.Items.Clear();
			//bRead
			strName = LOCALIZE.GET("bRead");
			// Positions passed here are what SelectedItems[0].Index returns later, so bRead is
			// edited as index 0.
			Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_EAN8.bRead);
			//bVerCheckSum
			strName = LOCALIZE.GET("bVerCheckSum");
			Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_EAN8.bVerCheckSum);
			//bTranCheckSum
			strName = LOCALIZE.GET("bTranCheckSum");
			Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_EAN8.bTranCheckSum);
			
			//nMaximum
			strName = LOCALIZE.GET("nMaximum");
			Global.InsertItem(this.listViewData, 3, strName, SettingMode.m_EAN8.nMaximum);
			//nMinimum
			strName = LOCALIZE.GET("nMinimum");
			Global.InsertItem(this.listViewData, 4, strName, SettingMode.m_EAN8.nMinimum);
			//nTruncateLeading
			strName = LOCALIZE.GET("nTruncateLeading");
			Global.InsertItem(this.listViewData, 5, strName, SettingMode.m_EAN8.nTruncateLeading);
			//nTruncateEnd
			strName = LOCALIZE.GET("nTruncateEnding");
			Global.InsertItem(this.listViewData, 6, strName, SettingMode.m_EAN8.nTruncateEnding);
			//strCodeID
			strName = LOCALIZE.GET("strCodeID");
			// The row shows the code ID string itself; the editor instead shows its StringToASCII
			// number.
			Global.InsertItem(this.listViewData, 7, strName, SettingMode.m_EAN8.strCodeID);
			//nInsertGroup
			strName = LOCALIZE.GET("nInsertGroup");
			Global.InsertItem(this.listViewData, 8, strName, SettingMode.m_EAN8.nInsertGroup);
			//nSupplementDigits
			strName = LOCALIZE.GET("nSupplementDigits");
			// Stored codes 0 to 4 map to localized names. Any other value shows its number at
			// position 9.
			if (SettingMode.m_EAN8.nSupplementDigits == 0)
			{
				strValue = LOCALIZE.GET("None");
				Global.InsertItem(this.listViewData, 9, strName, strValue);
			}
			else if (SettingMode.m_EAN8.nSupplementDigits == 1)
			{
				strValue = LOCALIZE.GET("TwoDigits");
				Global.InsertItem(this.listViewData, 9, strName, strValue);
			}
			else if (SettingMode.m_EAN8.nSupplementDigits == 2)
			{
				strValue = LOCALIZE.GET("FiveDigits");
				Global.InsertItem(this.listViewData, 9, strName, strValue);
			}
			else if (SettingMode.m_EAN8.nSupplementDigits == 3)
			{
				strValue = LOCALIZE.GET("UCCandEAN128");
				Global.InsertItem(this.listViewData, 9, strName, strValue);
			}
			else if (SettingMode.m_EAN8.nSupplementDigits == 4)
			{
				strValue = LOCALIZE.GET("AutoDetection");
				Global.InsertItem(this.listViewData, 9, strName, strValue);
			}
			else
			{
				strValue = SettingMode.m_EAN8.nSupplementDigits.ToString();
				Global.InsertItem(this.listViewData, 9, strName, strValue);
			}
			//bTruncateLeadingZero
			strName = LOCALIZE.GET("bTruncateLeadingZero");
			// Rows 10 and 11 come after the supplement row, and the handler treats both as
			// Enable/Disable toggles.
			Global.InsertItem(this.listViewData, 10, strName, SettingMode.m_EAN8.bTruncateLeadingZero);
			//bExpansion
			strName = LOCALIZE.GET("bExpansion");
			Global.InsertItem(this.listViewData, 11, strName, SettingMode.m_EAN8.bExpansion);
		}

		/// <summary>
		/// Updating viewer after user has changed the setting item
		/// </summary>
		private void UpdateViewer()
		{
			// Rebuilding all rows after an edit shows the value as it was stored after conversion
			// and range checks, not as it was typed.
			this.listViewData.Items.Clear();
			InitViewer();
		}

		/// <summary>
		/// EventHandler:  Occurs when list item is double-clicked to edit its setting
		/// </summary>
		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click with nothing selected returns here, before any dialog is opened.
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			int index = this.listViewData.SelectedItems[0].Index;
			// Exactly one branch below assigns Child, so it is never null when ShowDialog runs.
			Setting Child = null;
			string condition;

			if (index == 7)	//strCodeID
			{
				condition = "";
				// For the code ID row, the dialog receives the number StringToASCII produces from
				// the shown text, so the user edits a number in 0 to 255 rather than a character.
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, Global.StringToASCII(listViewData.FocusedItem.SubItems[1].Text).ToString(), condition);
			}
			else if ((index == 0) || (index == 1) || (index == 2) || (index == 10) || (index == 11))
			{
				// Rows 0, 1, 2, 10 and 11 are the boolean rows; they get the "cmbValue" condition.
				condition = "cmbValue";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			else if (index == 9)
			{
				// Only the supplement-digits row gets "cmbNone"; its shown text is one of the
				// localized names, or a bare number for codes above 4.
				condition = "cmbNone";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			else
			{
				// Rows 3, 4, 5, 6 and 8 are numeric and get an empty condition.
				condition = "";
				Child = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, condition);
			}
			
			DialogResult result;
			result = Child.ShowDialog();
			// Cancel or any result other than OK leaves SettingMode untouched and the list
			// unrefreshed.
			if (result == DialogResult.OK)
			{
				if (index == 0)
				{
					// Only an exact match with the localized "Enable" text sets true; any other
					// returned text, including empty, sets false.
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_EAN8.bRead = true;
					}
					else
					{
						SettingMode.m_EAN8.bRead = false;
					}
				}

				if (index == 1)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_EAN8.bVerCheckSum = true ;
					}
					else
					{
						SettingMode.m_EAN8.bVerCheckSum = false ;
					}
				}

				if (index == 2)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_EAN8.bTranCheckSum = true ;
					}
					else
					{
						SettingMode.m_EAN8.bTranCheckSum = false ;
					}
				}

				if (index == 3)
				{
					// Gets 64 together with the stored nMinimum and the current nMaximum, so the
					// maximum is checked against the minimum as it stands now.
					SettingMode.m_EAN8.nMaximum = Global.CheckMax(Child.Value, 64, SettingMode.m_EAN8.nMinimum, SettingMode.m_EAN8.nMaximum);
				}
				
				if (index == 4)
				{
					// Mirrors the maximum row: it gets the stored nMaximum and 0, so editing the
					// minimum depends on the maximum saved earlier.
					SettingMode.m_EAN8.nMinimum = Global.CheckMin(Child.Value, SettingMode.m_EAN8.nMaximum, 0, SettingMode.m_EAN8.nMinimum);
				}
				
				if (index == 5)
				{
					// 15 and 0 are the maximum and minimum named by the two message strings; the
					// current value is passed as well.
					SettingMode.m_EAN8.nTruncateLeading = Global.CheckNum( Child.Value, "Truncate leading max is ", "Truncate leading min is ", 15, 0, SettingMode.m_EAN8.nTruncateLeading);
				}
				
				if (index == 6)
				{
					SettingMode.m_EAN8.nTruncateEnding = Global.CheckNum( Child.Value, "Truncate ending max is ", "Truncate ending min is ", 15, 0, SettingMode.m_EAN8.nTruncateEnding);
				}
				
				if (index == 7)
				{
					// Round trip for the code ID: the typed number is checked against 255 and 0,
					// with the current string's StringToASCII value passed as well, then
					// ASCIIToString turns the result back into the stored string.
					SettingMode.m_EAN8.strCodeID = Global.ASCIIToString(Global.CheckNum(Child.Value, "Code ID setting max is ", "Code ID setting min is ", 255, 0, Global.StringToASCII(SettingMode.m_EAN8.strCodeID)));
				}
				
				if (index == 8)
				{
					// 44 and 0 are the maximum and minimum named by the message strings for the
					// insert-group setting.
					SettingMode.m_EAN8.nInsertGroup = Global.CheckNum( Child.Value, "Insert group selection max is ", "Insert group selection min is ", 44, 0, SettingMode.m_EAN8.nInsertGroup);
				}
				
				if (index == 9)
				{
					// GetSupplementDigits turns the dialog's text back into the numeric code that
					// InitViewer maps to names.
					SettingMode.m_EAN8.nSupplementDigits = Global.GetSupplementDigits(Child.Value);
				}
				
				if (index == 10)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_EAN8.bTruncateLeadingZero= true ;
					}
					else
					{
						SettingMode.m_EAN8.bTruncateLeadingZero = false ;
					}
				}
				
				if (index == 11)
				{
					if(Child.Value == LOCALIZE.GET("Enable"))
					{
						SettingMode.m_EAN8.bExpansion = true ;
					}
					else
					{
						SettingMode.m_EAN8.bExpansion =  false ;
					}
				}
				// Runs only after an OK edit, so the changed row is redrawn from the stored state.
				UpdateViewer();
			}
			// The dialog is disposed whether or not the user pressed OK.
			Child.Dispose();
		
		}
		
	}
}
