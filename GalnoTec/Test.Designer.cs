namespace GalnoTec
{
    partial class Test
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Test));
            this.listBoxTest = new System.Windows.Forms.ListBox();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.RecvDataTime = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // listBoxTest
            // 
            this.listBoxTest.AccessibleDescription = null;
            this.listBoxTest.AccessibleName = null;
            resources.ApplyResources(this.listBoxTest, "listBoxTest");
            this.listBoxTest.BackgroundImage = null;
            this.listBoxTest.Font = null;
            this.listBoxTest.FormattingEnabled = true;
            this.listBoxTest.Name = "listBoxTest";
            this.listBoxTest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxTest_MouseClick);
            // 
            // btnClearAll
            // 
            this.btnClearAll.AccessibleDescription = null;
            this.btnClearAll.AccessibleName = null;
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.BackgroundImage = null;
            this.btnClearAll.Font = null;
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // RecvDataTime
            // 
            this.RecvDataTime.Interval = 200;
            this.RecvDataTime.Tick += new System.EventHandler(this.RecvDataTime_Tick);
            // 
            // Test
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.listBoxTest);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Test";
            this.Deactivate += new System.EventHandler(this.Test_Deactivate);
            this.Load += new System.EventHandler(this.Test_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxTest;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Timer RecvDataTime;
    }
}
