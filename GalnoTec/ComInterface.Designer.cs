using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalnoTec
{
	//定义类ComInterface
	partial class ComInterface
	{
		//定义变量Components
		private System.ComponentModel.IContainer components;
		//定义变量cmbPort
		private System.Windows.Forms.ComboBox cmbPort;
		//定义变量lbPort
		private System.Windows.Forms.Label lbPort;
		
		//定义函数Dispose
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//定义函数InitializeComponent
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComInterface));
			this.cmbPort = new System.Windows.Forms.ComboBox();
			this.lbPort = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//定义cmbPort
			this.cmbPort.FormattingEnabled = true;
			this.cmbPort.Location = new System.Drawing.Point(133, 33);
			this.cmbPort.Margin = new System.Windows.Forms.Padding(5);
			this.cmbPort.Name = "cmbPort";
			this.cmbPort.Size = new System.Drawing.Size(86, 24);
			this.cmbPort.TabIndex = 0;

			//定义lbPort
			this.lbPort.AutoSize = true;
			this.lbPort.Location = new System.Drawing.Point(48, 37);
			this.lbPort.Name = "lbPort";
			this.lbPort.Size = new System.Drawing.Size(48, 16);
			this.lbPort.TabIndex = 1;
			this.lbPort.Text = "Port:";

			//定义ComInterface
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(291, 97);
			this.Controls.Add(this.lbPort);
			this.Controls.Add(this.cmbPort);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.Margin = new System.Windows.Forms.Padding(5);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(307, 135);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(307, 135);
			this.Name = "ComInterface";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Comport";
			this.Load += new System.EventHandler(this.ComInterface_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComInterface_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
