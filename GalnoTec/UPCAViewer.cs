/*
 * Shows the UPC-A decoding options as rows of a two-column list and lets the user change one by
 * double-clicking it. Rows 0 to 6 are on/off flags held in SettingMode.m_UPCA and read back
 * through Global.GetBool. Row 7 is the three-way extended coupon setting, shown as text but stored
 * as a number. A confirmed edit writes the SettingMode field and then rebuilds every row from the
 * fields, so row positions in InitViewer must match the index branches in the double-click
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	/// <summary>
	/// Summary description for UPCAViewer.
	/// </summary>
	public class UPCAViewer : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListView listViewData;
		private System.Windows.Forms.ColumnHeader lvAttribute;
		private System.Windows.Forms.ColumnHeader lvData;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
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
            this.listViewData.TabIndex = 0;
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
            // UPCAViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "UPCAViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
		#endregion
 
		/// <summary>
        /// 必需的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components = null;
 
		private string strName = null;
 
		/// <summary>
		/// Holds the display text chosen for the extended coupon row.
		/// </summary>
		private string strValue = null;
 
		/// <summary>
		/// The list and columns created by InitializeComponent must exist before InitViewer fills
		/// them.
		/// </summary>
		public UPCAViewer()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

		    // Viewer界面初始化
            InitViewer();
        }
  
		public void InitViewer()
        {
            // 列表初始化
            this.lvAttribute.Text = "Attribute";
            this.lvData.Text = "Data";

            // 删除所有条目
            listViewData.Items.Clear();
            // 增加item
            strName = "﹞Read";
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_UPCA.bRead);
            strName = "﹞Check Digit Transmit";
            Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_UPCA.bCheck);
            strName = "﹞Number System Digit Transmit";
            Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_UPCA.bNumber);
            strName = "﹞2 Digit Addenda";
            Global.InsertItem(this.listViewData, 3, strName, SettingMode.m_UPCA.b2Digit);
            strName = "﹞5 Digit Addenda";
            Global.InsertItem(this.listViewData, 4, strName, SettingMode.m_UPCA.b5Digit);
            strName = "﹞Addenda Required";
            Global.InsertItem(this.listViewData, 5, strName, SettingMode.m_UPCA.bRequired);
            strName = "﹞Addenda Separator";
            Global.InsertItem(this.listViewData, 6, strName, SettingMode.m_UPCA.bSeparator);
            strName = "﹞Extended Coupon Code";
            // nExtended maps 0 to Disable, 1 to Allow Concatenation, and any other number to
            // Require Concatenation; for example, 5 is shown as Require Concatenation.
            if (SettingMode.m_UPCA.nExtended == 0)
            {
                strValue = "Disable";
                Global.InsertItem(this.listViewData, 7, strName, strValue);
            }
            else if (SettingMode.m_UPCA.nExtended == 1)
            {
                strValue = "Allow Concatenation";
                Global.InsertItem(this.listViewData, 7, strName, strValue);
            }
            else 
            {
                strValue = "Require Concatenation";
                Global.InsertItem(this.listViewData, 7, strName, strValue);
            }
        }

        private void UpdateViewer()
        {
            // 删除所有条目
            this.listViewData.Items.Clear();
            
            InitViewer();
        }

		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			int nIndex = 0;
 
			// Row index 0 to 7, which decides both which dialog type is built and which field
			// receives the result.
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			nIndex = this.listViewData.SelectedItems[0].Index;

            Setting dlg = null;

            string strType;

			// Only the extended coupon row passes its own caption as the dialog type; every flag
			// row passes cmbValue.
			if (nIndex == 7)
            {
				strType = "Extended Coupon Code";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                                             this.listViewData.FocusedItem.SubItems[1].Text, strType);
            }
			else
            {
                strType = "cmbValue";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                                                                      this.listViewData.FocusedItem.SubItems[1].Text, strType);
            }

            DialogResult result;
            result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
				if (nIndex == 0)
                {
                    // Each flag row stores whatever Global.GetBool makes of the dialog's text.
                    SettingMode.m_UPCA.bRead = Global.GetBool(dlg.Value);
                }
				else if (nIndex == 1)
                {
                    SettingMode.m_UPCA.bCheck = Global.GetBool(dlg.Value);
                }
				else if (nIndex == 2)
                {
                    SettingMode.m_UPCA.bNumber = Global.GetBool(dlg.Value);
                }
				else if (nIndex == 3)
                {
                    SettingMode.m_UPCA.b2Digit = Global.GetBool(dlg.Value);
                }
				else if (nIndex == 4)
                {
                    SettingMode.m_UPCA.b5Digit = Global.GetBool(dlg.Value);
                }
                else if (nIndex == 5)
                {
                    SettingMode.m_UPCA.bRequired = Global.GetBool(dlg.Value);
                }
				else if (nIndex == 6)
                {
                    SettingMode.m_UPCA.bSeparator = Global.GetBool(dlg.Value);
                }
                else
                {
                    // Reverses the mapping in InitViewer: Disable gives 0, Allow Concatenation
                    // gives 1, and any other text gives 2. A stored 5 shown as Require
                    // Concatenation therefore comes back as 2 if that text is returned.
                    if (dlg.Value == "Disable")
                        SettingMode.m_UPCA.nExtended = 0;
                    else if (dlg.Value == "Allow Concatenation")
                        SettingMode.m_UPCA.nExtended = 1;
                    else 
                        SettingMode.m_UPCA.nExtended = 2;
                 }

                // Redraws all eight rows from the fields so the new value shows.
                UpdateViewer();
            }            
 
			// Runs after both OK and cancel, releasing the dialog either way.
			dlg.Dispose();
		}
	}
}
