/*
 * Shows the GS1-128 read flag and the minimum and maximum lengths in a two-column list, and edits
 * one on double-click. Values live in SettingMode.m_GS1128, and a confirmed edit is stored there
 * before the rows are rebuilt from the fields. The two lengths are checked against each other:
 * each one's bound comes from the current value of the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
	/// <summary>
	/// Summary description for GS1128Viewer.
	/// </summary>
	public class GS1128Viewer : System.Windows.Forms.UserControl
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
            // TELEPENViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "TELEPENViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
		#endregion
 
		/// <summary>
        /// 必需的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components = null;
 
		/// <summary>
		/// Scratch caption used only while InitViewer inserts rows.
		/// </summary>
		private string strName = null;
 
		public GS1128Viewer()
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
            // Rows 0, 1 and 2 are the read flag, minimum and maximum; the handler's index branches
            // follow this order.
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_GS1128.bRead);
            strName = "﹞Minimum Length";
            Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_GS1128.nMinimum);
            strName = "﹞Maximum Length";
            Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_GS1128.nMaximum);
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
 
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			nIndex = this.listViewData.SelectedItems[0].Index;

            Setting dlg = null;

            string strType;

            // Only the read flag row uses the cmbValue dialog type; both length rows pass an empty
            // type.
            if (nIndex == 0)
            {
				strType = "cmbValue";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                                             this.listViewData.FocusedItem.SubItems[1].Text, strType);
            }
			else
            {
                strType = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                                                                      this.listViewData.FocusedItem.SubItems[1].Text, strType);
            }

            DialogResult result;
            result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (nIndex == 0)
                {
                    SettingMode.m_GS1128.bRead = Global.GetBool(dlg.Value);
                }
				else if (nIndex == 1)
                {
                    // The minimum's upper bound is the current maximum; with nMinimum 4 and
                    // nMaximum 20, CheckMin gets the bounds 20 and 0, with 4 as the current value.
                    SettingMode.m_GS1128.nMinimum = Global.CheckMin(dlg.Value, SettingMode.m_GS1128.nMaximum, 0,
                                                            SettingMode.m_GS1128.nMinimum);
                }
				else 
                {
                    // The maximum's bounds are 80 and the current minimum; with the same 4 and 20,
                    // CheckMax gets 80 and 4, with 20 as the current value.
                    SettingMode.m_GS1128.nMaximum = Global.CheckMax(dlg.Value, 80, SettingMode.m_GS1128.nMinimum,
                                                           SettingMode.m_GS1128.nMaximum);
                }
                
                // Redraws the rows from the stored fields so the new length shows.
                UpdateViewer();
            }            
 
			dlg.Dispose();
		}
	}
}
