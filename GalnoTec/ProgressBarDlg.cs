/*
 * Shows a progress dialog that follows a SettingControl's upload events. The three-argument
 * constructor sets the title and maximum, subscribes to EventUpLoad, and unsubscribes when the
 * form closes. Each event moves the bar and closes the form once the bar reaches its maximum.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalnoTec
{
    public class ProgressBarDlg : Form
    {
        private System.ComponentModel.IContainer components;
        public ProgressBar progressBar1;
 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBarDlg));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // ProgressBarDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarDlg";
            this.ResumeLayout(false);

        }

        #endregion

        public ProgressBarDlg()
        {
            InitializeComponent();
            GetLanguage();
        }

        private void GetLanguage()
        {
           
        }        

        public ProgressBarDlg(object sender, int nMax, string strText)
        {
            InitializeComponent();

            this.Text = strText;
            this.progressBar1.Maximum = nMax ;

            SettingControl settingControl = (SettingControl)sender;

            settingControl.EventUpLoad += new SettingControl.UploadHandler(settingControl_EventUpLoad);
            // A freshly created delegate still removes the handler, because delegate equality
            // compares target and method. Without this the control would keep referencing the
            // closed dialog.
            this.FormClosed += delegate { settingControl.EventUpLoad -= new SettingControl.UploadHandler(settingControl_EventUpLoad); };
        }

        void settingControl_EventUpLoad(object sender, EventNumber e)
        {
            // ProgressBar throws if the event number falls outside Minimum to Maximum.
            this.progressBar1.Value = e.No ;
            if (this.progressBar1.Value == this.progressBar1.Maximum)
                this.Close();
        }
    }
}
