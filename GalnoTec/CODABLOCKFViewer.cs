/*
 * Lists the Codablock F settings (read flag, minimum length, maximum length) and edits them
 * through a Setting dialog. InitViewer fills three rows from SettingMode.m_CODABLOCKF. On
 * double-click, the row index picks the dialog mode and, once OK is returned, the field to
 * overwrite. The list is then rebuilt from SettingMode, so the display always reflects stored
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class CODABLOCKFViewer : UserControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private String strName = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public CODABLOCKFViewer()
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
            // Indexes 0, 1 and 2 are the same numbers the double-click handler switches on, so
            // both must change together.
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_CODABLOCKF.bRead);

            //Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_CODABLOCKF.nMinimum);

            //Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_CODABLOCKF.nMaximum);
        }

        /// <summary>
        /// Redraws from SettingMode after an accepted edit, so the shown value is the one the
        /// checks let through.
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

            // Only row 0 is a flag and gets "cmbValue". Both length rows get the empty mode.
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
                        SettingMode.m_CODABLOCKF.bRead = Global.GetBool(dlgSetting.Value);
                        break;
                    case 1:
                        // The limits passed are the current maximum and 1. Whatever CheckMin
                        // returns replaces the minimum.
                        SettingMode.m_CODABLOCKF.nMinimum = Global.CheckMin(dlgSetting.Value, SettingMode.m_CODABLOCKF.nMaximum,
                                                                1, SettingMode.m_CODABLOCKF.nMinimum);
                        break;
                    case 2:
                        // The upper limit is 2048 and the lower one is the current minimum. With a
                        // minimum of 20, CheckMax receives 2048 and 20.
                        SettingMode.m_CODABLOCKF.nMaximum = Global.CheckMax(dlgSetting.Value, 2048,
                                                                SettingMode.m_CODABLOCKF.nMinimum, SettingMode.m_CODABLOCKF.nMaximum);
                        break;
                }
                UpdateViewer();
            }

            // A form shown with ShowDialog stays undisposed after it closes, so it is released
            // here whether or not OK was pressed.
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
            // CODABLOCKFViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "CODABLOCKFViewer";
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
