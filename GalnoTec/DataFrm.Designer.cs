using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace GalnoTec
{
    /// <summary>
    /// Summary description for DataFrm.
    /// </summary>
    public class DataFrm : System.Windows.Forms.Form
    {

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lbDrag;
        private System.Windows.Forms.Label lbdirectly;
        private System.Windows.Forms.Label lbASCII;
        private System.Windows.Forms.Label lbChar;
        private System.Windows.Forms.Label labHex;
        private System.Windows.Forms.GroupBox groupBoxPrefix;
        private System.Windows.Forms.TextBox txtPrefix10ASCII;
        private System.Windows.Forms.TextBox txtPrefix9ASCII;
        private System.Windows.Forms.TextBox txtPrefix8ASCII;
        private System.Windows.Forms.TextBox txtPrefix7ASCII;
        private System.Windows.Forms.TextBox txtPrefix6ASCII;
        private System.Windows.Forms.TextBox txtPrefix2ASCII;
        private System.Windows.Forms.TextBox txtPrefix3ASCII;
        private System.Windows.Forms.TextBox txtPrefix4ASCII;
        private System.Windows.Forms.TextBox txtPrefix5ASCII;
        private System.Windows.Forms.TextBox txtPrefix1ASCII;
        private System.Windows.Forms.TextBox txtPrefix10;
        private System.Windows.Forms.TextBox txtPrefix9;
        private System.Windows.Forms.TextBox txtPrefix8;
        private System.Windows.Forms.TextBox txtPrefix7;
        private System.Windows.Forms.TextBox txtPrefix6;
        private System.Windows.Forms.TextBox txtPrefix2;
        private System.Windows.Forms.TextBox txtPrefix3;
        private System.Windows.Forms.TextBox txtPrefix4;
        private System.Windows.Forms.TextBox txtPrefix5;
        private System.Windows.Forms.TextBox txtPrefix1;
        private System.Windows.Forms.Label PrefixASCII;
        private System.Windows.Forms.Label PrefixDisplay;
        private System.Windows.Forms.Label num10;
        private System.Windows.Forms.Label num8;
        private System.Windows.Forms.Label num5;
        private System.Windows.Forms.Label num9;
        private System.Windows.Forms.Label num4;
        private System.Windows.Forms.Label num7;
        private System.Windows.Forms.Label num6;
        private System.Windows.Forms.Label num3;
        private System.Windows.Forms.Label num2;
        private System.Windows.Forms.Label num1;
        private System.Windows.Forms.Label lbDecimal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Drawing.Point screenOffset;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lbDrag = new System.Windows.Forms.Label();
            this.lbdirectly = new System.Windows.Forms.Label();
            this.lbASCII = new System.Windows.Forms.Label();
            this.lbChar = new System.Windows.Forms.Label();
            this.labHex = new System.Windows.Forms.Label();
            this.groupBoxPrefix = new System.Windows.Forms.GroupBox();
            this.txtPrefix10ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix9ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix8ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix7ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix6ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix2ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix3ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix4ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix5ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix1ASCII = new System.Windows.Forms.TextBox();
            this.txtPrefix10 = new System.Windows.Forms.TextBox();
            this.txtPrefix9 = new System.Windows.Forms.TextBox();
            this.txtPrefix8 = new System.Windows.Forms.TextBox();
            this.txtPrefix7 = new System.Windows.Forms.TextBox();
            this.txtPrefix6 = new System.Windows.Forms.TextBox();
            this.txtPrefix2 = new System.Windows.Forms.TextBox();
            this.txtPrefix3 = new System.Windows.Forms.TextBox();
            this.txtPrefix4 = new System.Windows.Forms.TextBox();
            this.txtPrefix5 = new System.Windows.Forms.TextBox();
            this.txtPrefix1 = new System.Windows.Forms.TextBox();
            this.PrefixASCII = new System.Windows.Forms.Label();
            this.PrefixDisplay = new System.Windows.Forms.Label();
            this.num10 = new System.Windows.Forms.Label();
            this.num8 = new System.Windows.Forms.Label();
            this.num5 = new System.Windows.Forms.Label();
            this.num9 = new System.Windows.Forms.Label();
            this.num4 = new System.Windows.Forms.Label();
            this.num7 = new System.Windows.Forms.Label();
            this.num6 = new System.Windows.Forms.Label();
            this.num3 = new System.Windows.Forms.Label();
            this.num2 = new System.Windows.Forms.Label();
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
            "39\t27\t\'",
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
            this.lbDrag.Text = "1.Drag the desired character from the list and drop it to Display Char the boxes " +
                "below.";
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
            this.groupBoxPrefix.Controls.Add(this.txtPrefix10ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix9ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix8ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix7ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix6ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix2ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix3ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix4ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix5ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix1ASCII);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix10);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix9);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix8);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix7);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix6);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix2);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix3);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix4);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix5);
            this.groupBoxPrefix.Controls.Add(this.txtPrefix1);
            this.groupBoxPrefix.Controls.Add(this.PrefixASCII);
            this.groupBoxPrefix.Controls.Add(this.PrefixDisplay);
            this.groupBoxPrefix.Controls.Add(this.num10);
            this.groupBoxPrefix.Controls.Add(this.num8);
            this.groupBoxPrefix.Controls.Add(this.num5);
            this.groupBoxPrefix.Controls.Add(this.num9);
            this.groupBoxPrefix.Controls.Add(this.num4);
            this.groupBoxPrefix.Controls.Add(this.num7);
            this.groupBoxPrefix.Controls.Add(this.num6);
            this.groupBoxPrefix.Controls.Add(this.num3);
            this.groupBoxPrefix.Controls.Add(this.num2);
            this.groupBoxPrefix.Controls.Add(this.num1);
            this.groupBoxPrefix.Location = new System.Drawing.Point(409, 18);
            this.groupBoxPrefix.Name = "groupBoxPrefix";
            this.groupBoxPrefix.Size = new System.Drawing.Size(165, 402);
            this.groupBoxPrefix.TabIndex = 14;
            this.groupBoxPrefix.TabStop = false;
            this.groupBoxPrefix.Text = "Prefix or Suffix";
            // 
            // txtPrefix10ASCII
            // 
            this.txtPrefix10ASCII.Location = new System.Drawing.Point(105, 363);
            this.txtPrefix10ASCII.MaxLength = 3;
            this.txtPrefix10ASCII.Name = "txtPrefix10ASCII";
            this.txtPrefix10ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix10ASCII.TabIndex = 32;
            this.txtPrefix10ASCII.Text = "0";
            this.txtPrefix10ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix10ASCII.TextChanged += new System.EventHandler(this.txtPrefix10ASCII_TextChanged);
            // 
            // txtPrefix9ASCII
            // 
            this.txtPrefix9ASCII.Location = new System.Drawing.Point(105, 330);
            this.txtPrefix9ASCII.MaxLength = 3;
            this.txtPrefix9ASCII.Name = "txtPrefix9ASCII";
            this.txtPrefix9ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix9ASCII.TabIndex = 31;
            this.txtPrefix9ASCII.Text = "0";
            this.txtPrefix9ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix9ASCII.TextChanged += new System.EventHandler(this.txtPrefix9ASCII_TextChanged);
            // 
            // txtPrefix8ASCII
            // 
            this.txtPrefix8ASCII.Location = new System.Drawing.Point(105, 297);
            this.txtPrefix8ASCII.MaxLength = 3;
            this.txtPrefix8ASCII.Name = "txtPrefix8ASCII";
            this.txtPrefix8ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix8ASCII.TabIndex = 30;
            this.txtPrefix8ASCII.Text = "0";
            this.txtPrefix8ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix8ASCII.TextChanged += new System.EventHandler(this.txtPrefix8ASCII_TextChanged);
            // 
            // txtPrefix7ASCII
            // 
            this.txtPrefix7ASCII.Location = new System.Drawing.Point(105, 264);
            this.txtPrefix7ASCII.MaxLength = 3;
            this.txtPrefix7ASCII.Name = "txtPrefix7ASCII";
            this.txtPrefix7ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix7ASCII.TabIndex = 29;
            this.txtPrefix7ASCII.Text = "0";
            this.txtPrefix7ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix7ASCII.TextChanged += new System.EventHandler(this.txtPrefix7ASCII_TextChanged);
            // 
            // txtPrefix6ASCII
            // 
            this.txtPrefix6ASCII.Location = new System.Drawing.Point(105, 231);
            this.txtPrefix6ASCII.MaxLength = 3;
            this.txtPrefix6ASCII.Name = "txtPrefix6ASCII";
            this.txtPrefix6ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix6ASCII.TabIndex = 28;
            this.txtPrefix6ASCII.Text = "0";
            this.txtPrefix6ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix6ASCII.TextChanged += new System.EventHandler(this.txtPrefix6ASCII_TextChanged);
            // 
            // txtPrefix2ASCII
            // 
            this.txtPrefix2ASCII.Location = new System.Drawing.Point(105, 99);
            this.txtPrefix2ASCII.MaxLength = 3;
            this.txtPrefix2ASCII.Name = "txtPrefix2ASCII";
            this.txtPrefix2ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix2ASCII.TabIndex = 27;
            this.txtPrefix2ASCII.Text = "0";
            this.txtPrefix2ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix2ASCII.TextChanged += new System.EventHandler(this.txtPrefix2ASCII_TextChanged);
            // 
            // txtPrefix3ASCII
            // 
            this.txtPrefix3ASCII.Location = new System.Drawing.Point(105, 133);
            this.txtPrefix3ASCII.MaxLength = 3;
            this.txtPrefix3ASCII.Name = "txtPrefix3ASCII";
            this.txtPrefix3ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix3ASCII.TabIndex = 26;
            this.txtPrefix3ASCII.Text = "0";
            this.txtPrefix3ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix3ASCII.TextChanged += new System.EventHandler(this.txtPrefix3ASCII_TextChanged);
            // 
            // txtPrefix4ASCII
            // 
            this.txtPrefix4ASCII.Location = new System.Drawing.Point(105, 165);
            this.txtPrefix4ASCII.MaxLength = 3;
            this.txtPrefix4ASCII.Name = "txtPrefix4ASCII";
            this.txtPrefix4ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix4ASCII.TabIndex = 25;
            this.txtPrefix4ASCII.Text = "0";
            this.txtPrefix4ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix4ASCII.TextChanged += new System.EventHandler(this.txtPrefix4ASCII_TextChanged);
            // 
            // txtPrefix5ASCII
            // 
            this.txtPrefix5ASCII.Location = new System.Drawing.Point(105, 198);
            this.txtPrefix5ASCII.MaxLength = 3;
            this.txtPrefix5ASCII.Name = "txtPrefix5ASCII";
            this.txtPrefix5ASCII.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix5ASCII.TabIndex = 24;
            this.txtPrefix5ASCII.Text = "0";
            this.txtPrefix5ASCII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix5ASCII.TextChanged += new System.EventHandler(this.txtPrefix5ASCII_TextChanged);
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
            // txtPrefix10
            // 
            this.txtPrefix10.AllowDrop = true;
            this.txtPrefix10.Location = new System.Drawing.Point(37, 363);
            this.txtPrefix10.MaxLength = 1;
            this.txtPrefix10.Name = "txtPrefix10";
            this.txtPrefix10.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix10.TabIndex = 22;
            this.txtPrefix10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix10.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix10_DragDrop);
            this.txtPrefix10.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix10_DragEnter);
            this.txtPrefix10.TextChanged += new System.EventHandler(this.txtPrefix10_TextChanged);
            // 
            // txtPrefix9
            // 
            this.txtPrefix9.AllowDrop = true;
            this.txtPrefix9.Location = new System.Drawing.Point(37, 330);
            this.txtPrefix9.MaxLength = 1;
            this.txtPrefix9.Name = "txtPrefix9";
            this.txtPrefix9.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix9.TabIndex = 21;
            this.txtPrefix9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix9.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix9_DragDrop);
            this.txtPrefix9.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix9_DragEnter);
            this.txtPrefix9.TextChanged += new System.EventHandler(this.txtPrefix9_TextChanged);
            // 
            // txtPrefix8
            // 
            this.txtPrefix8.AllowDrop = true;
            this.txtPrefix8.Location = new System.Drawing.Point(37, 297);
            this.txtPrefix8.MaxLength = 1;
            this.txtPrefix8.Name = "txtPrefix8";
            this.txtPrefix8.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix8.TabIndex = 20;
            this.txtPrefix8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix8.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix8_DragDrop);
            this.txtPrefix8.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix8_DragEnter);
            this.txtPrefix8.TextChanged += new System.EventHandler(this.txtPrefix8_TextChanged);
            // 
            // txtPrefix7
            // 
            this.txtPrefix7.AllowDrop = true;
            this.txtPrefix7.Location = new System.Drawing.Point(37, 264);
            this.txtPrefix7.MaxLength = 1;
            this.txtPrefix7.Name = "txtPrefix7";
            this.txtPrefix7.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix7.TabIndex = 19;
            this.txtPrefix7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix7.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix7_DragDrop);
            this.txtPrefix7.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix7_DragEnter);
            this.txtPrefix7.TextChanged += new System.EventHandler(this.txtPrefix7_TextChanged);
            // 
            // txtPrefix6
            // 
            this.txtPrefix6.AllowDrop = true;
            this.txtPrefix6.Location = new System.Drawing.Point(37, 231);
            this.txtPrefix6.MaxLength = 1;
            this.txtPrefix6.Name = "txtPrefix6";
            this.txtPrefix6.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix6.TabIndex = 18;
            this.txtPrefix6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix6.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix6_DragDrop);
            this.txtPrefix6.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix6_DragEnter);
            this.txtPrefix6.TextChanged += new System.EventHandler(this.txtPrefix6_TextChanged);
            // 
            // txtPrefix2
            // 
            this.txtPrefix2.AllowDrop = true;
            this.txtPrefix2.Location = new System.Drawing.Point(37, 99);
            this.txtPrefix2.MaxLength = 1;
            this.txtPrefix2.Name = "txtPrefix2";
            this.txtPrefix2.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix2.TabIndex = 17;
            this.txtPrefix2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix2.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix2_DragDrop);
            this.txtPrefix2.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix2_DragEnter);
            this.txtPrefix2.TextChanged += new System.EventHandler(this.txtPrefix2_TextChanged);
            // 
            // txtPrefix3
            // 
            this.txtPrefix3.AllowDrop = true;
            this.txtPrefix3.Location = new System.Drawing.Point(37, 133);
            this.txtPrefix3.MaxLength = 1;
            this.txtPrefix3.Name = "txtPrefix3";
            this.txtPrefix3.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix3.TabIndex = 16;
            this.txtPrefix3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix3.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix3_DragDrop);
            this.txtPrefix3.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix3_DragEnter);
            this.txtPrefix3.TextChanged += new System.EventHandler(this.txtPrefix3_TextChanged);
            // 
            // txtPrefix4
            // 
            this.txtPrefix4.AllowDrop = true;
            this.txtPrefix4.Location = new System.Drawing.Point(37, 165);
            this.txtPrefix4.MaxLength = 1;
            this.txtPrefix4.Name = "txtPrefix4";
            this.txtPrefix4.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix4.TabIndex = 15;
            this.txtPrefix4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix4.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix4_DragDrop);
            this.txtPrefix4.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix4_DragEnter);
            this.txtPrefix4.TextChanged += new System.EventHandler(this.txtPrefix4_TextChanged);
            // 
            // txtPrefix5
            // 
            this.txtPrefix5.AllowDrop = true;
            this.txtPrefix5.Location = new System.Drawing.Point(37, 198);
            this.txtPrefix5.MaxLength = 1;
            this.txtPrefix5.Name = "txtPrefix5";
            this.txtPrefix5.Size = new System.Drawing.Size(47, 26);
            this.txtPrefix5.TabIndex = 14;
            this.txtPrefix5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix5.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix5_DragDrop);
            this.txtPrefix5.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix5_DragEnter);
            this.txtPrefix5.TextChanged += new System.EventHandler(this.txtPrefix5_TextChanged);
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
            this.txtPrefix1.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPrefix1_DragDrop);
            this.txtPrefix1.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtPrefix1_DragEnter);
            this.txtPrefix1.TextChanged += new System.EventHandler(this.txtPrefix1_TextChanged);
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
            // num10
            // 
            this.num10.AutoSize = true;
            this.num10.Location = new System.Drawing.Point(6, 366);
            this.num10.Name = "num10";
            this.num10.Size = new System.Drawing.Size(32, 16);
            this.num10.TabIndex = 9;
            this.num10.Text = "10.";
            // 
            // num8
            // 
            this.num8.AutoSize = true;
            this.num8.Location = new System.Drawing.Point(6, 299);
            this.num8.Name = "num8";
            this.num8.Size = new System.Drawing.Size(24, 16);
            this.num8.TabIndex = 8;
            this.num8.Text = "8.";
            // 
            // num5
            // 
            this.num5.AutoSize = true;
            this.num5.Location = new System.Drawing.Point(6, 201);
            this.num5.Name = "num5";
            this.num5.Size = new System.Drawing.Size(24, 16);
            this.num5.TabIndex = 7;
            this.num5.Text = "5.";
            // 
            // num9
            // 
            this.num9.AutoSize = true;
            this.num9.Location = new System.Drawing.Point(6, 333);
            this.num9.Name = "num9";
            this.num9.Size = new System.Drawing.Size(24, 16);
            this.num9.TabIndex = 6;
            this.num9.Text = "9.";
            // 
            // num4
            // 
            this.num4.AutoSize = true;
            this.num4.Location = new System.Drawing.Point(6, 168);
            this.num4.Name = "num4";
            this.num4.Size = new System.Drawing.Size(24, 16);
            this.num4.TabIndex = 5;
            this.num4.Text = "4.";
            // 
            // num7
            // 
            this.num7.AutoSize = true;
            this.num7.Location = new System.Drawing.Point(6, 267);
            this.num7.Name = "num7";
            this.num7.Size = new System.Drawing.Size(24, 16);
            this.num7.TabIndex = 4;
            this.num7.Text = "7.";
            // 
            // num6
            // 
            this.num6.AutoSize = true;
            this.num6.Location = new System.Drawing.Point(6, 234);
            this.num6.Name = "num6";
            this.num6.Size = new System.Drawing.Size(24, 16);
            this.num6.TabIndex = 3;
            this.num6.Text = "6.";
            // 
            // num3
            // 
            this.num3.AutoSize = true;
            this.num3.Location = new System.Drawing.Point(6, 135);
            this.num3.Name = "num3";
            this.num3.Size = new System.Drawing.Size(24, 16);
            this.num3.TabIndex = 2;
            this.num3.Text = "3.";
            // 
            // num2
            // 
            this.num2.AutoSize = true;
            this.num2.Location = new System.Drawing.Point(6, 102);
            this.num2.Name = "num2";
            this.num2.Size = new System.Drawing.Size(24, 16);
            this.num2.TabIndex = 1;
            this.num2.Text = "2.";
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
            this.btnOK.Location = new System.Drawing.Point(164, 430);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 29);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 430);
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
            this.ClientSize = new System.Drawing.Size(598, 471);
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

        private System.ComponentModel.IContainer components = null;

        public DataFrm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            int index = listBox1.IndexFromPoint(e.X, e.Y);
            if (index < 0 || index >= listBox1.Items.Count)
                return;
            else
                listBox1.DoDragDrop(listBox1.Items[index], DragDropEffects.Copy);
        }
        //拖拽
        private void listBox1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            screenOffset = SystemInformation.WorkingArea.Location;
            ListBox box = sender as ListBox;
            if (box != null)
            {
                Form frm = box.FindForm();
                if (!(Control.MousePosition.X - screenOffset.X >= frm.DesktopBounds.Left &&
                    Control.MousePosition.X - screenOffset.X <= frm.DesktopBounds.Right &&
                    Control.MousePosition.Y - screenOffset.Y >= frm.DesktopBounds.Top &&
                    Control.MousePosition.Y - screenOffset.Y <= frm.DesktopBounds.Bottom))
                {
                    e.Action = DragAction.Cancel;
                }
            }
        }

        private void txtDragDrop(DragEventArgs e, TextBox txtBox)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string str = e.Data.GetData(DataFormats.Text).ToString();
                string[] strRecord = str.Split('\t');
                int nCode;
                if (!int.TryParse(strRecord[0], out nCode))
                    return;
                txtBox.Clear();
                txtBox.AppendText(Global.ASCIIToString(nCode));
            }
        }
        private void txtDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat) && e.AllowedEffect == DragDropEffects.Copy)
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.Move;
        }

        private void txtPrefix1_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix1);
        }

        private void txtPrefix1_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix1_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix1ASCII.Text = Global.StringToASCII(txtPrefix1.Text).ToString();
        }

        private void txtPrefix1ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix1ASCII.Text, out strASCII);
            this.txtPrefix1.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix2_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix2);
        }

        private void txtPrefix2_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix2_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix2ASCII.Text = Global.StringToASCII(txtPrefix2.Text).ToString();
        }

        private void txtPrefix2ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix2ASCII.Text, out strASCII);
            this.txtPrefix2.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix3_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix3);
        }

        private void txtPrefix3_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix3_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix3ASCII.Text = Global.StringToASCII(txtPrefix3.Text).ToString();
        }

        private void txtPrefix3ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix3ASCII.Text, out strASCII);
            this.txtPrefix3.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix4_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix4);
        }

        private void txtPrefix4_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix4_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix4ASCII.Text = Global.StringToASCII(txtPrefix4.Text).ToString();
        }

        private void txtPrefix4ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix4ASCII.Text, out strASCII);
            this.txtPrefix4.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix5_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix5);
        }

        private void txtPrefix5_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix5_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix5ASCII.Text = Global.StringToASCII(txtPrefix5.Text).ToString();
        }

        private void txtPrefix5ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix5ASCII.Text, out strASCII);
            this.txtPrefix5.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix6_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix6);
        }

        private void txtPrefix6_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix6_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix6ASCII.Text = Global.StringToASCII(txtPrefix6.Text).ToString();
        }

        private void txtPrefix6ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix6ASCII.Text, out strASCII);
            this.txtPrefix6.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix7_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix7);
        }

        private void txtPrefix7_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix7_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix7ASCII.Text = Global.StringToASCII(txtPrefix7.Text).ToString();
        }

        private void txtPrefix7ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix7ASCII.Text, out strASCII);
            this.txtPrefix7.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix8_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix8);
        }

        private void txtPrefix8_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix8_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix8ASCII.Text = Global.StringToASCII(txtPrefix8.Text).ToString();
        }

        private void txtPrefix8ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix8ASCII.Text, out strASCII);
            this.txtPrefix8.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix9_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix9);
        }

        private void txtPrefix9_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix9_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix9ASCII.Text = Global.StringToASCII(txtPrefix9.Text).ToString();
        }

        private void txtPrefix9ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix9ASCII.Text, out strASCII);
            this.txtPrefix9.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        private void txtPrefix10_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix10);
        }

        private void txtPrefix10_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void txtPrefix10_TextChanged(object sender, EventArgs e)
        {
            this.txtPrefix10ASCII.Text = Global.StringToASCII(txtPrefix10.Text).ToString();
        }

        private void txtPrefix10ASCII_TextChanged(object sender, EventArgs e)
        {
            string strASCII;
            Global.CheckASCII(this.txtPrefix10ASCII.Text, out strASCII);
            this.txtPrefix10.Text = Global.ASCIIToString(Convert.ToInt32(strASCII));
        }

        public string Value
        {
            get
            {
                return txtPrefix1.Text + txtPrefix2.Text + txtPrefix3.Text + txtPrefix4.Text + txtPrefix5.Text +
                    txtPrefix6.Text + txtPrefix7.Text + txtPrefix8.Text + txtPrefix9.Text + txtPrefix10.Text;
            }
        }

    }
}
