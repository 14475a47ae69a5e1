/*
 * Shows two presentation-mode settings, the LED behavior after decode flag and the sensitivity
 * number, in a two-column list, and edits one on double-click. Values come from
 * SettingMode.m_PRESENTATION, and a confirmed edit is written back there before the list is
 * rebuilt from the fields. Row 0 must stay the flag and row 1 the sensitivity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoTec
{
    public class PRESENTATIONViewer : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.ColumnHeader lvAttribute;
        private System.Windows.Forms.ColumnHeader lvData;
 
		private string strName = null;
 
		/// <summary>
        /// 必需的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components = null;
 
		/// <summary>
		/// InitializeComponent has to run before InitViewer, which fills the controls it creates.
		/// </summary>
		public PRESENTATIONViewer()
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
            strName = "﹞Presentation LED Behavior After Decode";
            // Row 0 shows bRead and row 1 shows nSensitivity; the double-click handler relies on
            // this order.
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_PRESENTATION.bRead);
            strName = "﹞Presentation Sensitivity";
            Global.InsertItem(this.listViewData, 1, strName, SettingMode.m_PRESENTATION.nSensitivity);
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
 
			if (this.listViewData.SelectedItems.Count == 0)
				return;
			nIndex = this.listViewData.SelectedItems[0].Index;

            Setting dlg = null;

            string strType;
 
			// Row 0 opens the dialog with type cmbValue and is read back as a boolean; any other
			// row gets an empty type and is treated as the sensitivity.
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

            DialogResult result2;
            result2 = dlg.ShowDialog();
            if (result2 == DialogResult.OK)
            {
				if (nIndex == 0)
                {
                    SettingMode.m_PRESENTATION.bRead = Global.GetBool(dlg.Value);
                }
				else
                {
                    // Sensitivity goes to CheckValue with the limits 20 and 0 and its current
                    // value, and the returned number is stored.
                    SettingMode.m_PRESENTATION.nSensitivity = Global.CheckValue(dlg.Value, 20, 0,
                                                            SettingMode.m_PRESENTATION.nSensitivity);
                }

                UpdateViewer();
            }            
 
			// Disposed on both the OK and cancel paths.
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
