/*
 * A modal form that asks which symbology a suffix applies to and then collects the suffix data.
 * InitViewer fills a drop-down list with the symbology names, then removes names already present
 * in SettingMode.m_SUFFIX.strBarcodeType. The Next button opens a DataFrm. If that form returns
 * OK, this form's result becomes OK and Value is set to the chosen name, a one-byte separator and
 * the entered data. Callers read Value only after an OK result.
 */
namespace GalnoTec
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Summary description for SymbologySelectionFrm.
    /// </summary>
    public class SuffixSymbologySelectionFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSymbology;
        private System.Windows.Forms.Label labLine;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// string value
        /// </summary>
        private string strValue;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSymbology = new System.Windows.Forms.ComboBox();
            this.labLine = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(521, 48);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose a symbology from the following pull-down list. The suffix will be applied" +
                " to the symbology you select.";
            // 
            // cmbSymbology
            // 
            this.cmbSymbology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSymbology.FormattingEnabled = true;
            this.cmbSymbology.Location = new System.Drawing.Point(32, 85);
            this.cmbSymbology.Name = "cmbSymbology";
            this.cmbSymbology.Size = new System.Drawing.Size(521, 24);
            this.cmbSymbology.TabIndex = 1;
            // 
            // labLine
            // 
            this.labLine.Location = new System.Drawing.Point(32, 200);
            this.labLine.Name = "labLine";
            this.labLine.Size = new System.Drawing.Size(521, 29);
            this.labLine.TabIndex = 2;
            this.labLine.Text = "________________________________________________________________";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(347, 232);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(93, 30);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(460, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SymbologySelectionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 281);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.labLine);
            this.Controls.Add(this.cmbSymbology);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrefixSymbologySelectionFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Symbology Selection";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SuffixSymbologySelectionFrm()
        {
            InitializeComponent();
            // InitViewer must run after InitializeComponent, because it fills the combo box
            // created there.
            InitViewer();
        }

        /// <summary>
        /// Initialize viewer
        /// </summary>
        private void InitViewer()
        {
            cmbSymbology.Items.Add("All Symbologies");
            cmbSymbology.Items.Add("Code 39");
            cmbSymbology.Items.Add("UPC-A");
            cmbSymbology.Items.Add("UPC-E");
            cmbSymbology.Items.Add("Interleaved 2 of 5");
            cmbSymbology.Items.Add("Code 93");
            cmbSymbology.Items.Add("Straight 2 of 5 Industrial/Straight 2 of 5 IATA");
            cmbSymbology.Items.Add("GS1-128");
            cmbSymbology.Items.Add("Code 128");
            cmbSymbology.Items.Add("Telepen");
            cmbSymbology.Items.Add("Matrix 2 of 5");
            cmbSymbology.Items.Add("EAN/JAN-13");
            cmbSymbology.Items.Add("EAN/JAN-8");
            cmbSymbology.Items.Add("GS1 DataBar Code");
            cmbSymbology.Items.Add("Codabar");
            cmbSymbology.Items.Add("MSI");
            cmbSymbology.Items.Add("Codablock A");
            cmbSymbology.Items.Add("Codablock F");
            cmbSymbology.Items.Add("PDF417");
            cmbSymbology.Items.Add("MicroPDF417");
            cmbSymbology.Items.Add("QR Code");
            cmbSymbology.Items.Add("Datamatrix");
            cmbSymbology.Items.Add("Maxicode");
            cmbSymbology.Items.Add("Aztec Code");

            // Starting at index 0 selects "All Symbologies" unless the removal below takes it out,
            // in which case the first remaining name is shown.
            cmbSymbology.SelectedIndex = 0;

            int settedcount;
            settedcount = SettingMode.m_SUFFIX.strBarcodeType.Length;
            // When the stored type list has 30 entries, or the first stored suffix is empty, the
            // loop is skipped and all names stay available.
            if (settedcount == 30 || 
                SettingMode.m_SUFFIX.strSuffix[0] == "")
            {
                return;
            }
            string strtype;
            // Each stored type removes at most one matching name, so a duplicate entry in
            // strBarcodeType has no further effect.
            for (int i = 0; i < settedcount; i++)
            {
                // This drops the "Add:" prefix of a stored type before comparing; a plain name,
                // such as "MSI", is compared as it is.
                strtype = SettingMode.m_SUFFIX.strBarcodeType[i].ToString();
                if (strtype.StartsWith("Add:", StringComparison.Ordinal)) strtype = strtype.Remove(0, 4);

                if (cmbSymbology.Items.Contains(strtype))
                {
                    cmbSymbology.Items.Remove(strtype);
                }

                // The unmodified stored string is also checked, so a name kept with or without the
                // "Add:" form is removed either way.
                if (cmbSymbology.Items.Contains(SettingMode.m_SUFFIX.strBarcodeType[i].ToString()))
                {
                    cmbSymbology.Items.Remove(SettingMode.m_SUFFIX.strBarcodeType[i].ToString());
                }
            }
        }

        /// <summary>
        /// Button click
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // The selection form is closed before the data form is shown; the handler keeps
            // running, so cmbSymbology.Text is still readable below.
            this.Close();
            DataFrm dataFrm = new DataFrm();
            DialogResult result = dataFrm.ShowDialog();
            if (result == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                // A single byte is decoded with the system default encoding and placed between the
                // symbology name and the data, so the caller can split the two parts.
                byte[] byTmp = new Byte[1] { 0x80 };
                strValue = cmbSymbology.Text.Trim() + System.Text.Encoding.Default.GetString(byTmp, 0, 1) + dataFrm.Value;
            }
        }

        /// <summary>
        /// Cancel button click
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel sets the result explicitly before closing, so Value stays unset for the
            // caller.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Get or Set the value
        /// </summary>
        public string Value
        {
            // Read-only: it returns null until Next has completed with an OK data form.
            get
            {
                return strValue;
            }
        }
    }
}
