/*
 * Lists the MSI read flag and length limits and lets each be changed through a Setting dialog.
 * InitViewer writes three rows from SettingMode.m_MSI. The double-click handler uses the row index
 * to choose the dialog mode and the field to update, then rebuilds the list from SettingMode. The
 * length limits for this symbology are 4 and 48.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class MSIViewer : UserControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private String strName = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public MSIViewer()
        {
            // 此為 Windows Form 設計工具所需的呼叫。
            InitializeComponent();

            InitViewer();
        }

        public void InitViewer()
        {
            this.lvAttribute.Text = "Attribute";
            this.lvData.Text = "Data";

            //重置 ListView 的內容
            listViewData.Items.Clear();

            //Read
            strName = "﹞Read";
            // Row positions 0 to 2 are matched by index in listViewData_DoubleClick, so keep this
            // order in step with its switches.
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_MSI.bRead);

            //Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_MSI.nMinimum);

            //Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_MSI.nMaximum);
        }

        /// <summary>
        /// Called only after OK, so the rebuilt rows show the value that was actually stored.
        /// </summary>
        private void UpdateViewer()
        {
            //重置 ListView 的內容
            listViewData.Items.Clear();
            InitViewer();
        }

        private void listViewData_DoubleClick(object sender, EventArgs e)
        {
            if (listViewData.SelectedItems.Count == 0)
                return;
            Int32 idx = listViewData.SelectedItems[0].Index;
            Setting dlgSetting = null;
            String strMode = null;
            DialogResult result;

            // Row 0 (Read) opens in "cmbValue" mode. The length rows use the empty mode.
            switch (idx)
            {
                case 0:
                    strMode = "cmbValue";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
                default:
                    strMode = "";
                    dlgSetting = new Setting(listViewData.FocusedItem.SubItems[0].Text, listViewData.FocusedItem.SubItems[1].Text, strMode);
                    break;
            }

            result = dlgSetting.ShowDialog();
            if (result == DialogResult.OK)
            {
                switch (idx)
                {
                    case 0:
                        SettingMode.m_MSI.bRead = Global.GetBool(dlgSetting.Value);
                        break;
                    case 1:
                        // Unlike the other length screens, the lower limit here is 4. The current
                        // maximum is the upper limit, and CheckMin's result becomes the new
                        // minimum.
                        SettingMode.m_MSI.nMinimum = Global.CheckMin(dlgSetting.Value, SettingMode.m_MSI.nMaximum,
                                                                4, SettingMode.m_MSI.nMinimum);
                        break;
                    case 2:
                        // CheckMax gets 48 as the ceiling and the current minimum as the floor.
                        // With a minimum of 4, it receives 48 and 4.
                        SettingMode.m_MSI.nMaximum = Global.CheckMax(dlgSetting.Value, 48,
                                                                SettingMode.m_MSI.nMinimum, SettingMode.m_MSI.nMaximum);
                        break;
                }
                UpdateViewer();
            }
            // Releases the dialog, which ShowDialog leaves undisposed, on every path.
            dlgSetting.Dispose();
        }


        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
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
            // MSIViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "MSIViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary> 
        /// 清除任何使用中的資原。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
