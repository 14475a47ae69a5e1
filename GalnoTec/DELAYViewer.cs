/*
 * Shows the four output delay settings as rows of a two-column list and lets the user edit one by
 * double-clicking it. Rows are filled from the shared SettingMode.m_DELAY fields, and a confirmed
 * edit is written back to those fields before the list is rebuilt from them. The row index is the
 * only link between a row and its field, so the insert order in InitViewer and the branches of the
 * double-click handler must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class DELAYViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
 
		/// <summary>
		/// Scratch holder for the caption of the row being inserted; only InitViewer uses it.
		/// </summary>
		private string strName = null;
 
		/// <summary>
        /// 必需的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components = null;
 
		/// <summary>
		/// InitializeComponent must run first because InitViewer fills the list and column objects
		/// it creates.
		/// </summary>
		public DELAYViewer()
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
            strName = "﹞Intercharacter Delay";
            // Row 0 is the intercharacter delay and rows 1 to 3 follow in this order, matching the
            // index checks in the double-click handler.
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_DELAY.nCharacter);
            strName = "﹞Interfunction Delay";
            Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_DELAY.nFunction);
            strName = "﹞Intermessage Delay";
            Global.InsertItem(this.listViewData, 2, strName, SettingMode.m_DELAY.nMessage);
            strName = "﹞User Specified Intercharacter Delay";
            Global.InsertItem(this.listViewData, 3, strName, SettingMode.m_DELAY.nUserSpec);
        }

        private void UpdateViewer()
        {
            // 删除所有条目
            this.listViewData.Items.Clear();

            InitViewer();
        }

        // 双击处理函数
		private void listViewData_DoubleClick(object sender, System.EventArgs e)
		{
			int nIndex = 0;
 
			// Index of the clicked row, 0 to 3, which picks the field to update after the dialog
			// closes.
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			nIndex = this.listViewData.SelectedItems[0].Index;

            Setting dlg = null;

            string strType;

            DialogResult result;
 
			if (nIndex != -1)
			{
                strType = "";
                dlg = new Setting(this.listViewData.FocusedItem.SubItems[0].Text,
                                             this.listViewData.FocusedItem.SubItems[1].Text, strType);
            }

            result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
				if (nIndex == 0)
                {
                    // Each delay is passed to CheckValue with the limits 1000 and 0 and its
                    // current value, and the result replaces the field.
                    SettingMode.m_DELAY.nCharacter = Global.CheckValue(dlg.Value, 1000, 0,
                                                            SettingMode.m_DELAY.nCharacter);
                }
				else if (nIndex == 1)
                {
                    SettingMode.m_DELAY.nFunction = Global.CheckValue(dlg.Value, 1000, 0,
                                                            SettingMode.m_DELAY.nFunction);
                }
				else if (nIndex == 2)
                {
                    SettingMode.m_DELAY.nMessage = Global.CheckValue(dlg.Value, 1000, 0,
                                                            SettingMode.m_DELAY.nMessage);
                }
				else 
                {
                    SettingMode.m_DELAY.nUserSpec = Global.CheckValue(dlg.Value, 1000, 0,
                                                            SettingMode.m_DELAY.nUserSpec);
                }

                // Rebuilds the rows so the list shows the stored value rather than the text typed
                // into the dialog.
                UpdateViewer();
            }            
 
			// Reached after both OK and cancel, so the dialog is released either way.
			dlg.Dispose();
        }
 
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
 
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            // CODE93Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODE93Viewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }
#endregion
    }
}
