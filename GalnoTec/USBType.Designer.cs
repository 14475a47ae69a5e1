namespace GalnoTec
{
    partial class USBType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USBType));
            this.labUSBType = new System.Windows.Forms.Label();
            this.cmbUSBType = new System.Windows.Forms.ComboBox();
            this.btnSwitch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labUSBType
            // 
            this.labUSBType.AutoSize = true;
            this.labUSBType.Location = new System.Drawing.Point(22, 49);
            this.labUSBType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labUSBType.Name = "labUSBType";
            this.labUSBType.Size = new System.Drawing.Size(136, 16);
            this.labUSBType.TabIndex = 0;
            this.labUSBType.Text = "USB Device Type:";
            // 
            // cmbUSBType
            // 
            this.cmbUSBType.FormattingEnabled = true;
            this.cmbUSBType.Items.AddRange(new object[] {
            "HID Keyboard Emulation",
            "SNAPI"});
            this.cmbUSBType.Location = new System.Drawing.Point(165, 46);
            this.cmbUSBType.Name = "cmbUSBType";
            this.cmbUSBType.Size = new System.Drawing.Size(203, 24);
            this.cmbUSBType.TabIndex = 1;
            // 
            // btnSwitch
            // 
            this.btnSwitch.Location = new System.Drawing.Point(96, 114);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(214, 32);
            this.btnSwitch.TabIndex = 2;
            this.btnSwitch.Text = "Switch Host Mode";
            this.btnSwitch.UseVisualStyleBackColor = true;
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // USBType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 192);
            this.Controls.Add(this.btnSwitch);
            this.Controls.Add(this.cmbUSBType);
            this.Controls.Add(this.labUSBType);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(405, 230);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(405, 230);
            this.Name = "USBType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select USB Device Type";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labUSBType;
        private System.Windows.Forms.ComboBox cmbUSBType;
        private System.Windows.Forms.Button btnSwitch;
    }
}
