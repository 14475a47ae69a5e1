/*
 * Shows the Aztec settings as an Attribute/Data list and lets the user edit them by
 * double-clicking a row. InitViewer builds four rows from the shared SettingMode.m_AZTEC values.
 * The double-click handler opens a Setting dialog for the chosen row, writes the accepted value
 * back into SettingMode.m_AZTEC, and rebuilds the list so it shows what was stored. The row index
 * is the only link between a displayed row and its field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public class AZTECViewer : UserControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private String strName = null;
        private ListView listViewData;
        private ColumnHeader lvAttribute;
        private ColumnHeader lvData;

        public AZTECViewer()
        {
            // 此為 Windows Form 設計工具所需的呼叫。
            InitializeComponent();

            InitViewer();
        }

        /// <summary>
        /// Public, so it can also be called from outside to redraw after SettingMode changes. It
        /// clears the list before adding rows, so calling it again never duplicates them.
        /// </summary>
        public void InitViewer()
        {
            this.lvAttribute.Text = "Attribute";
            this.lvData.Text = "Data";

            //重置 ListView 的內容
            listViewData.Items.Clear();

            //Read
            strName = "﹞Read";
            // The order of rows 0 to 3 must match both switch statements in
            // listViewData_DoubleClick. Moving a row here without changing them would store edits
            // in the wrong field.
            Global.InsertItem(this.listViewData, 0, strName, SettingMode.m_AZTEC.bRead);

            //Minimum Length
            strName = "﹞Minimum Length";
            Global.InsertItem(listViewData, 1, strName, SettingMode.m_AZTEC.nMinimum);

            //Maximum Length
            strName = "﹞Maximum Length";
            Global.InsertItem(listViewData, 2, strName, SettingMode.m_AZTEC.nMaximum);

            //Append
            strName = "﹞Append";
            Global.InsertItem(listViewData, 3, strName, SettingMode.m_AZTEC.bAppend);
        }

        /// <summary>
        /// Rebuilds every row from SettingMode, so the Data column shows the stored value rather
        /// than the raw text typed into the dialog.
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

            // Rows 0 and 3 are on/off flags and open the dialog in "cmbValue" mode. The two length
            // rows fall to the plain mode "".
            switch (idx)
            {
                case 0:
                case 3:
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
                        SettingMode.m_AZTEC.bRead = Global.GetBool(dlgSetting.Value);
                        break;
                    case 1:
                        // CheckMin is given the current maximum and 1 as its limits, which ties
                        // the minimum to the other length field. The field takes whatever CheckMin
                        // returns.
                        SettingMode.m_AZTEC.nMinimum = Global.CheckMin(dlgSetting.Value, SettingMode.m_AZTEC.nMaximum,
                                                                1, SettingMode.m_AZTEC.nMinimum);
                        break;
                    case 2:
                        // The limits here are 3750 and the current minimum. For example, with a
                        // minimum of 10, CheckMax receives 3750 and 10.
                        SettingMode.m_AZTEC.nMaximum = Global.CheckMax(dlgSetting.Value, 3750,
                                                                SettingMode.m_AZTEC.nMinimum, SettingMode.m_AZTEC.nMaximum);
                        break;
                    case 3:
                        SettingMode.m_AZTEC.bAppend = Global.GetBool(dlgSetting.Value);
                        break;
                }
                UpdateViewer();
            }

            // ShowDialog does not dispose the form when it closes, so it is released here after
            // both OK and Cancel.
            dlgSetting.Dispose();
        }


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
            // AZTECViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.listViewData);
            this.Name = "AZTECViewer";
            this.Size = new System.Drawing.Size(1288, 334);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
