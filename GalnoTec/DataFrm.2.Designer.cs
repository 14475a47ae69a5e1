namespace GalnoTec
{
    partial class DataFrm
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lbDrag = new System.Windows.Forms.Label();
            this.lbdirectly = new System.Windows.Forms.Label();
            this.lbASCII = new System.Windows.Forms.Label();
            this.lbChar = new System.Windows.Forms.Label();
            this.labHex = new System.Windows.Forms.Label();
            this.groupBoxPrefix = new System.Windows.Forms.GroupBox();
            this.txtPrefix1ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix1 = new System.Windows.Forms.TextBox();
            this.PrefixASCII = new System.Windows.Forms.Label();
            this.PrefixDisplay = new System.Windows.Forms.Label();
            this.num1 = new System.Windows.Forms.Label();
            this.lbDecimal = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxPrefix.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Items.AddRange(new object[] {
            "01\t01\tSOH",
            "02\t02\tSTX",
            "03\t03\tETX",
            "04\t04\tEOT",
            "05\t05\tENQ",
            "06\t06\tACK",
            "07\t07\tBEL",
            "08\t08\tBS",
            "09\t09\tHT",
            "10\t0A\tLF",
            "11\t0B\tVT",
            "12\t0C\tFF",
            "13\t0D\tCR",
            "14\t0E\tSO",
            "15\t0F\tSIN",
            "16\t10\tDLE",
            "17\t11\tDCI",
            "18\t12\tDC2",
            "19\t13\tDC3",
            "20\t14\tDC4",
            "21\t15\tNAK",
            "22\t16\tSYN",
            "23\t17\tTB",
            "24\t18\tCAN",
            "25\t19\tEM",
            "26\t1A\tSUB",
            "27\t1B\tESC",
            "28\t1C\tFS",
            "29\t1D\tGS",
            "30\t1E\tRS",
            "31\t1F\tUS",
            "32\t20\t(SPACE)",
            "33\t21\t!",
            "34\t22\t\"",
            "35\t23\t#",
            "36\t24\t$",
            "37\t25\t%",
            "38\t26\t&",
            "39\t27\t'",
            "40\t28\t(",
            "41\t29\t)",
            "42\t2A\t*",
            "43\t2B\t+",
            "44\t2C\t,",
            "45\t2D\t-",
            "46\t2E\t.",
            "47\t2F\t/",
            "48\t30\t0",
            "49\t31\t1",
            "50\t32\t2",
            "51\t33\t3",
            "52\t34\t4",
            "53\t35\t5",
            "54\t36\t6",
            "55\t37\t7",
            "56\t38\t8",
            "57\t39\t9",
            "58\t3A\t:",
            "59\t3B\t;",
            "60\t3C\t<",
            "61\t3D\t=",
            "62\t3E\t>",
            "63\t3F\t?",
            "64\t40\t@",
            "65\t41\tA",
            "66\t42\tB",
            "67\t43\tC",
            "68\t44\tD",
            "69\t45\tE",
            "70\t46\tF",
            "71\t47\tG",
            "72\t48\tH",
            "73\t49\tI",
            "74\t4A\tJ",
            "75\t4B\tK",
            "76\t4C\tL",
            "77\t4D\tM",
            "78\t4E\tN",
            "79\t4F\tO",
            "80\t50\tP",
            "81\t51\tQ",
            "82\t52\tR",
            "83\t53\tS",
            "84\t54\tT",
            "85\t55\tU",
            "86\t56\tV",
            "87\t57\tW",
            "88\t58\tX",
            "89\t59\tY",
            "90\t5A\tZ",
            "91\t5B\t[",
            "92\t5C\t\\",
            "93\t5D\t]",
            "94\t5E\t^",
            "95\t5F\t_",
            "96\t60\t`",
            "97\t61\ta",
            "98\t62\tb",
            "99\t63\tc",
            "100\t64\td",
            "101\t65\te",
            "102\t66\tf",
            "103\t67\tg",
            "104\t68\th",
            "105\t69\ti",
            "106\t6A\tj",
            "107\t6B\tk",
            "108\t6C\tl",
            "109\t6D\tm",
            "110\t6E\tn",
            "111\t6F\to",
            "112\t70\tp",
            "113\t71\tq",
            "114\t72\tr",
            "115\t73\ts",
            "116\t74\tt",
            "117\t75\tu",
            "118\t76\tv",
            "119\t77\tw",
            "120\t78\tx",
            "121\t79\ty",
            "122\t7A\tz",
            "123\t7B\t{",
            "124\t7C\t|",
            "125\t7D\t}",
            "126\t7E\t~",
            "127\t7F\tDEL"});
            this.listBox1.Location = new System.Drawing.Point(25, 44);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(246, 212);
            this.listBox1.TabIndex = 7;
            this.listBox1.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.listBox1_QueryContinueDrag);
            this.listBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
            // 
            // lbDrag
            // 
            this.lbDrag.Location = new System.Drawing.Point(25, 274);
            this.lbDrag.Name = "lbDrag";
            this.lbDrag.Size = new System.Drawing.Size(371, 51);
            this.lbDrag.TabIndex = 8;
            this.lbDrag.Text = "1.Drag the desired character from the list and drop it to Display Char the boxes below.";
            // 
            // lbdirectly
            // 
            this.lbdirectly.Location = new System.Drawing.Point(25, 329);
            this.lbdirectly.Name = "lbdirectly";
            this.lbdirectly.Size = new System.Drawing.Size(355, 40);
            this.lbdirectly.TabIndex = 9;
            this.lbdirectly.Text = "2.Type in the character directly to the boxes of the Display Char.";
            // 
            // lbASCII
            // 
            this.lbASCII.AutoSize = true;
            this.lbASCII.Location = new System.Drawing.Point(22, 18);
            this.lbASCII.Name = "lbASCII";
            this.lbASCII.Size = new System.Drawing.Size(48, 16);
            this.lbASCII.TabIndex = 11;
            this.lbASCII.Text = "ASCII";
            // 
            // lbChar
            // 
            this.lbChar.AutoSize = true;
            this.lbChar.Location = new System.Drawing.Point(152, 18);
            this.lbChar.Name = "lbChar";
            this.lbChar.Size = new System.Drawing.Size(40, 16);
            this.lbChar.TabIndex = 12;
            this.lbChar.Text = "Char";
            // 
            // labHex
            // 
            this.labHex.AutoSize = true;
            this.labHex.Location = new System.Drawing.Point(87, 18);
            this.labHex.Name = "labHex";
            this.labHex.Size = new System.Drawing.Size(32, 16);
            this.labHex.TabIndex = 13;
            this.labHex.Text = "Hex";
            // 
            // groupBoxPrefix
            // 
            this.groupBoxPrefix.Controls.Add(this.txtPrefix1ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix1);
            this.groupBoxPrefix.Controls.Add(this.PrefixASCII);
            this.groupBoxPrefix.Controls.Add(this.PrefixDisplay);
            this.groupBoxPrefix.Controls.Add(this.num1);
            this.groupBoxPrefix.Location = new System.Drawing.Point(327, 44);
            this.groupBoxPrefix.Name = "groupBoxPrefix";
            this.groupBoxPrefix.Size = new System.Drawing.Size(165, 178);
            this.groupBoxPrefix.TabIndex = 14;
            this.groupBoxPrefix.TabStop = false;
            this.groupBoxPrefix.Text = "Prefix or Suffix";
            // 
            // txtPrefix1ASCII
            // 
            this.txtPrefix1ASCII.Location = new System.Drawing.Point(105, 66);
            this.txtPrefix1ASCII.MaxLength = 3;
            this.txtPrefix1ASCII.Name = "txtPrefix1ASCII";
            this.txtPrefix1ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix1ASCII.TabIndex = 23;
            this.txtPrefix1ASCII.Text = "0";
            this.txtPrefix1ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix1ASCII.TextChanged += new System.EventHandler(this.txtPrefix1ASCII_TextChanged);
            // 
            // txtPrefix1
            // 
            this.txtPrefix1.AllowDrop = true;
            this.txtPrefix1.Location = new System.Drawing.Point(37, 66);
            this.txtPrefix1.MaxLength = 1;
            this.txtPrefix1.Name = "txtPrefix1";
            this.txtPrefix1.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix1.TabIndex = 12;
            this.txtPrefix1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix1.TextChanged += new System.EventHandler(this.txtPrefix1_TextChanged);
            this.txtPrefix1.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix1_DragDrop);
            this.txtPrefix1.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix1_DragEnter);
            // 
            // PrefixASCII
            // 
            this.PrefixASCII.Location = new System.Drawing.Point(102, 22);
            this.PrefixASCII.Name = "PrefixASCII";
            this.PrefixASCII.Size = new System.Drawing.Size(56, 41);
            this.PrefixASCII.TabIndex = 11;
            this.PrefixASCII.Text = "ASCII Value";
            // 
            // PrefixDisplay
            // 
            this.PrefixDisplay.Location = new System.Drawing.Point(7, 21);
            this.PrefixDisplay.Name = "PrefixDisplay";
            this.PrefixDisplay.Size = new System.Drawing.Size(69, 41);
            this.PrefixDisplay.TabIndex = 10;
            this.PrefixDisplay.Text = "Display Char";
            // 
            // num1
            // 
            this.num1.AutoSize = true;
            this.num1.Location = new System.Drawing.Point(6, 69);
            this.num1.Name = "num1";
            this.num1.Size = new System.Drawing.Size(24, 16);
            this.num1.TabIndex = 0;
            this.num1.Text = "1.";
            // 
            // lbDecimal
            // 
            this.lbDecimal.Location = new System.Drawing.Point(25, 373);
            this.lbDecimal.Name = "lbDecimal";
            this.lbDecimal.Size = new System.Drawing.Size(355, 40);
            this.lbDecimal.TabIndex = 15;
            this.lbDecimal.Text = "3.Type in the decimal value(1-127) directly to ASCII Value column.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(97, 430);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 29);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(308, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 29);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 471);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbDecimal);
            this.Controls.Add(this.groupBoxPrefix);
            this.Controls.Add(this.labHex);
            this.Controls.Add(this.lbChar);
            this.Controls.Add(this.lbASCII);
            this.Controls.Add(this.lbdirectly);
            this.Controls.Add(this.lbDrag);
            this.Controls.Add(this.listBox1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Prefix or Suffix Data";
            this.groupBoxPrefix.ResumeLayout(false);
            this.groupBoxPrefix.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lbDrag;
        private System.Windows.Forms.Label lbdirectly;
        private System.Windows.Forms.Label lbASCII;
        private System.Windows.Forms.Label lbChar;
        private System.Windows.Forms.Label labHex;
        private System.Windows.Forms.GroupBox groupBoxPrefix;
        private System.Windows.Forms.TextBox txtPrefix1ASCII;
        private System.Windows.Forms.TextBox txtPrefix1;
        private System.Windows.Forms.Label PrefixASCII;
        private System.Windows.Forms.Label PrefixDisplay;
        private System.Windows.Forms.Label num1;
        private System.Windows.Forms.Label lbDecimal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
