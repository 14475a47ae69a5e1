namespace EasySetExe
{
    partial class ScenarioFrm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioFrm));
            this.chkScenario1 = new System.Windows.Forms.CheckBox();
            this.chkScenario2 = new System.Windows.Forms.CheckBox();
            this.chkScenario3 = new System.Windows.Forms.CheckBox();
            this.chkScenario4 = new System.Windows.Forms.CheckBox();
            this.chkScenario5 = new System.Windows.Forms.CheckBox();
            this.chkScenario6 = new System.Windows.Forms.CheckBox();
            this.chkScenario7 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkScenario1
            // 
            this.chkScenario1.AutoSize = true;
            this.chkScenario1.Location = new System.Drawing.Point(39, 31);
            this.chkScenario1.Name = "chkScenario1";
            this.chkScenario1.Size = new System.Drawing.Size(107, 20);
            this.chkScenario1.TabIndex = 0;
            this.chkScenario1.Text = "Scenario 1";
            this.chkScenario1.UseVisualStyleBackColor = true;
            // 
            // chkScenario2
            // 
            this.chkScenario2.AutoSize = true;
            this.chkScenario2.Location = new System.Drawing.Point(39, 75);
            this.chkScenario2.Name = "chkScenario2";
            this.chkScenario2.Size = new System.Drawing.Size(107, 20);
            this.chkScenario2.TabIndex = 1;
            this.chkScenario2.Text = "Scenario 2";
            this.chkScenario2.UseVisualStyleBackColor = true;
            // 
            // chkScenario3
            // 
            this.chkScenario3.AutoSize = true;
            this.chkScenario3.Location = new System.Drawing.Point(39, 119);
            this.chkScenario3.Name = "chkScenario3";
            this.chkScenario3.Size = new System.Drawing.Size(107, 20);
            this.chkScenario3.TabIndex = 2;
            this.chkScenario3.Text = "Scenario 3";
            this.chkScenario3.UseVisualStyleBackColor = true;
            // 
            // chkScenario4
            // 
            this.chkScenario4.AutoSize = true;
            this.chkScenario4.Location = new System.Drawing.Point(39, 163);
            this.chkScenario4.Name = "chkScenario4";
            this.chkScenario4.Size = new System.Drawing.Size(107, 20);
            this.chkScenario4.TabIndex = 3;
            this.chkScenario4.Text = "Scenario 4";
            this.chkScenario4.UseVisualStyleBackColor = true;
            // 
            // chkScenario5
            // 
            this.chkScenario5.AutoSize = true;
            this.chkScenario5.Location = new System.Drawing.Point(199, 31);
            this.chkScenario5.Name = "chkScenario5";
            this.chkScenario5.Size = new System.Drawing.Size(107, 20);
            this.chkScenario5.TabIndex = 4;
            this.chkScenario5.Text = "Scenario 5";
            this.chkScenario5.UseVisualStyleBackColor = true;
            // 
            // chkScenario6
            // 
            this.chkScenario6.AutoSize = true;
            this.chkScenario6.Location = new System.Drawing.Point(199, 75);
            this.chkScenario6.Name = "chkScenario6";
            this.chkScenario6.Size = new System.Drawing.Size(107, 20);
            this.chkScenario6.TabIndex = 5;
            this.chkScenario6.Text = "Scenario 6";
            this.chkScenario6.UseVisualStyleBackColor = true;
            // 
            // chkScenario7
            // 
            this.chkScenario7.AutoSize = true;
            this.chkScenario7.Location = new System.Drawing.Point(199, 119);
            this.chkScenario7.Name = "chkScenario7";
            this.chkScenario7.Size = new System.Drawing.Size(107, 20);
            this.chkScenario7.TabIndex = 6;
            this.chkScenario7.Text = "Scenario 7";
            this.chkScenario7.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(52, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 34);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(212, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 34);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ScenarioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 262);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkScenario7);
            this.Controls.Add(this.chkScenario6);
            this.Controls.Add(this.chkScenario5);
            this.Controls.Add(this.chkScenario4);
            this.Controls.Add(this.chkScenario3);
            this.Controls.Add(this.chkScenario2);
            this.Controls.Add(this.chkScenario1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(365, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(365, 300);
            this.Name = "ScenarioFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scenario";
            this.Load += new System.EventHandler(this.ScenarioFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkScenario1;
        private System.Windows.Forms.CheckBox chkScenario2;
        private System.Windows.Forms.CheckBox chkScenario3;
        private System.Windows.Forms.CheckBox chkScenario4;
        private System.Windows.Forms.CheckBox chkScenario5;
        private System.Windows.Forms.CheckBox chkScenario6;
        private System.Windows.Forms.CheckBox chkScenario7;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
