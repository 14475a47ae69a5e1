using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace EasySetExe
{
    public partial class ComposeActionListFrm : Form
    {
        /// <summary>
        /// Designer layout: only the block-delete panels and Move Cursor group start visible
        /// unhidden; handlers toggle the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComposeActionListFrm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioCursorMove = new System.Windows.Forms.RadioButton();
            this.radioBlockCopy = new System.Windows.Forms.RadioButton();
            this.radioBlockDeleteEx = new System.Windows.Forms.RadioButton();
            this.radioMandatoryReplace = new System.Windows.Forms.RadioButton();
            this.radioBlockFind = new System.Windows.Forms.RadioButton();
            this.radioBlockMove = new System.Windows.Forms.RadioButton();
            this.radioBlockDelete = new System.Windows.Forms.RadioButton();
            this.radioOptionalReplace = new System.Windows.Forms.RadioButton();
            this.radioBlockInsert = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCharacter1 = new System.Windows.Forms.ComboBox();
            this.radioEndOfData1 = new System.Windows.Forms.RadioButton();
            this.radioUseSourceCursor1 = new System.Windows.Forms.RadioButton();
            this.radioBeginningOfData1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numUpDownReverse = new System.Windows.Forms.NumericUpDown();
            this.radioUpToTheEnd = new System.Windows.Forms.RadioButton();
            this.radioBlockDelete1 = new System.Windows.Forms.RadioButton();
            this.radioUpToTheBeginning = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.listContent = new System.Windows.Forms.ListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtOriginalData = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOriginal = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioDestinationCursor = new System.Windows.Forms.RadioButton();
            this.radioSourceCursor = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCharacter2 = new System.Windows.Forms.ComboBox();
            this.radioEndOfData2 = new System.Windows.Forms.RadioButton();
            this.radioUseSourceCursor2 = new System.Windows.Forms.RadioButton();
            this.radioBeginningOfData2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkRelpaceAll = new System.Windows.Forms.CheckBox();
            this.numUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioAbsoluteCursor = new System.Windows.Forms.RadioButton();
            this.radioRelativeCursor = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.numUpDownValue = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtReplaceData = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnReplaceData = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.numUpDownMoveCursor = new System.Windows.Forms.NumericUpDown();
            this.radioMoveCursor = new System.Windows.Forms.RadioButton();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownReverse)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown2)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownValue)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMoveCursor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioCursorMove);
            this.groupBox1.Controls.Add(this.radioBlockCopy);
            this.groupBox1.Controls.Add(this.radioBlockDeleteEx);
            this.groupBox1.Controls.Add(this.radioMandatoryReplace);
            this.groupBox1.Controls.Add(this.radioBlockFind);
            this.groupBox1.Controls.Add(this.radioBlockMove);
            this.groupBox1.Controls.Add(this.radioBlockDelete);
            this.groupBox1.Controls.Add(this.radioOptionalReplace);
            this.groupBox1.Controls.Add(this.radioBlockInsert);
            this.groupBox1.Location = new System.Drawing.Point(16, 64);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(868, 97);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // radioCursorMove
            // 
            this.radioCursorMove.AutoSize = true;
            this.radioCursorMove.Location = new System.Drawing.Point(577, 57);
            this.radioCursorMove.Margin = new System.Windows.Forms.Padding(4);
            this.radioCursorMove.Name = "radioCursorMove";
            this.radioCursorMove.Size = new System.Drawing.Size(114, 20);
            this.radioCursorMove.TabIndex = 8;
            this.radioCursorMove.Text = "Cursor Move";
            this.radioCursorMove.UseVisualStyleBackColor = true;
            this.radioCursorMove.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioBlockCopy
            // 
            this.radioBlockCopy.AutoSize = true;
            this.radioBlockCopy.Location = new System.Drawing.Point(405, 57);
            this.radioBlockCopy.Margin = new System.Windows.Forms.Padding(4);
            this.radioBlockCopy.Name = "radioBlockCopy";
            this.radioBlockCopy.Size = new System.Drawing.Size(106, 20);
            this.radioBlockCopy.TabIndex = 7;
            this.radioBlockCopy.Text = "Block Copy";
            this.radioBlockCopy.UseVisualStyleBackColor = true;
            this.radioBlockCopy.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioBlockDeleteEx
            // 
            this.radioBlockDeleteEx.AutoSize = true;
            this.radioBlockDeleteEx.Location = new System.Drawing.Point(233, 57);
            this.radioBlockDeleteEx.Margin = new System.Windows.Forms.Padding(4);
            this.radioBlockDeleteEx.Name = "radioBlockDeleteEx";
            this.radioBlockDeleteEx.Size = new System.Drawing.Size(146, 20);
            this.radioBlockDeleteEx.TabIndex = 6;
            this.radioBlockDeleteEx.Text = "Block Delete Ex";
            this.radioBlockDeleteEx.UseVisualStyleBackColor = true;
            this.radioBlockDeleteEx.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioMandatoryReplace
            // 
            this.radioMandatoryReplace.AutoSize = true;
            this.radioMandatoryReplace.Location = new System.Drawing.Point(29, 57);
            this.radioMandatoryReplace.Margin = new System.Windows.Forms.Padding(4);
            this.radioMandatoryReplace.Name = "radioMandatoryReplace";
            this.radioMandatoryReplace.Size = new System.Drawing.Size(162, 20);
            this.radioMandatoryReplace.TabIndex = 5;
            this.radioMandatoryReplace.Text = "Mandatory Replace";
            this.radioMandatoryReplace.UseVisualStyleBackColor = true;
            this.radioMandatoryReplace.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioBlockFind
            // 
            this.radioBlockFind.AutoSize = true;
            this.radioBlockFind.Location = new System.Drawing.Point(733, 19);
            this.radioBlockFind.Margin = new System.Windows.Forms.Padding(4);
            this.radioBlockFind.Name = "radioBlockFind";
            this.radioBlockFind.Size = new System.Drawing.Size(106, 20);
            this.radioBlockFind.TabIndex = 4;
            this.radioBlockFind.Text = "Block Find";
            this.radioBlockFind.UseVisualStyleBackColor = true;
            this.radioBlockFind.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioBlockMove
            // 
            this.radioBlockMove.AutoSize = true;
            this.radioBlockMove.Location = new System.Drawing.Point(577, 19);
            this.radioBlockMove.Margin = new System.Windows.Forms.Padding(4);
            this.radioBlockMove.Name = "radioBlockMove";
            this.radioBlockMove.Size = new System.Drawing.Size(106, 20);
            this.radioBlockMove.TabIndex = 3;
            this.radioBlockMove.Text = "Block Move";
            this.radioBlockMove.UseVisualStyleBackColor = true;
            this.radioBlockMove.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioBlockDelete
            // 
            this.radioBlockDelete.AutoSize = true;
            this.radioBlockDelete.Checked = true;
            this.radioBlockDelete.Location = new System.Drawing.Point(233, 19);
            this.radioBlockDelete.Margin = new System.Windows.Forms.Padding(4);
            this.radioBlockDelete.Name = "radioBlockDelete";
            this.radioBlockDelete.Size = new System.Drawing.Size(122, 20);
            this.radioBlockDelete.TabIndex = 1;
            this.radioBlockDelete.TabStop = true;
            this.radioBlockDelete.Text = "Block Delete";
            this.radioBlockDelete.UseVisualStyleBackColor = true;
            this.radioBlockDelete.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioOptionalReplace
            // 
            this.radioOptionalReplace.AutoSize = true;
            this.radioOptionalReplace.Location = new System.Drawing.Point(29, 19);
            this.radioOptionalReplace.Margin = new System.Windows.Forms.Padding(4);
            this.radioOptionalReplace.Name = "radioOptionalReplace";
            this.radioOptionalReplace.Size = new System.Drawing.Size(154, 20);
            this.radioOptionalReplace.TabIndex = 0;
            this.radioOptionalReplace.Text = "Optional Replace";
            this.radioOptionalReplace.UseVisualStyleBackColor = true;
            this.radioOptionalReplace.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioBlockInsert
            // 
            this.radioBlockInsert.AutoSize = true;
            this.radioBlockInsert.Location = new System.Drawing.Point(405, 19);
            this.radioBlockInsert.Margin = new System.Windows.Forms.Padding(4);
            this.radioBlockInsert.Name = "radioBlockInsert";
            this.radioBlockInsert.Size = new System.Drawing.Size(122, 20);
            this.radioBlockInsert.TabIndex = 2;
            this.radioBlockInsert.Text = "Block Insert";
            this.radioBlockInsert.UseVisualStyleBackColor = true;
            this.radioBlockInsert.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmbCharacter1);
            this.groupBox2.Controls.Add(this.radioEndOfData1);
            this.groupBox2.Controls.Add(this.radioUseSourceCursor1);
            this.groupBox2.Controls.Add(this.radioBeginningOfData1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(16, 160);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(868, 123);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(480, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "Character";
            // 
            // cmbCharacter1
            // 
            this.cmbCharacter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharacter1.FormattingEnabled = true;
            this.cmbCharacter1.Location = new System.Drawing.Point(353, 80);
            this.cmbCharacter1.Name = "cmbCharacter1";
            this.cmbCharacter1.Size = new System.Drawing.Size(121, 24);
            this.cmbCharacter1.TabIndex = 4;
            // 
            // radioEndOfData1
            // 
            this.radioEndOfData1.AutoSize = true;
            this.radioEndOfData1.Location = new System.Drawing.Point(725, 43);
            this.radioEndOfData1.Margin = new System.Windows.Forms.Padding(4);
            this.radioEndOfData1.Name = "radioEndOfData1";
            this.radioEndOfData1.Size = new System.Drawing.Size(114, 20);
            this.radioEndOfData1.TabIndex = 3;
            this.radioEndOfData1.Text = "End of data";
            this.radioEndOfData1.UseVisualStyleBackColor = true;
            this.radioEndOfData1.CheckedChanged += new System.EventHandler(this.radioEndOfData1_CheckedChanged);
            // 
            // radioUseSourceCursor1
            // 
            this.radioUseSourceCursor1.AutoSize = true;
            this.radioUseSourceCursor1.Location = new System.Drawing.Point(353, 43);
            this.radioUseSourceCursor1.Margin = new System.Windows.Forms.Padding(4);
            this.radioUseSourceCursor1.Name = "radioUseSourceCursor1";
            this.radioUseSourceCursor1.Size = new System.Drawing.Size(162, 20);
            this.radioUseSourceCursor1.TabIndex = 2;
            this.radioUseSourceCursor1.Text = "Use Source Cursor";
            this.radioUseSourceCursor1.UseVisualStyleBackColor = true;
            this.radioUseSourceCursor1.Click += new System.EventHandler(this.radioUseSourceCursor1_Click);
            // 
            // radioBeginningOfData1
            // 
            this.radioBeginningOfData1.AutoSize = true;
            this.radioBeginningOfData1.Checked = true;
            this.radioBeginningOfData1.Location = new System.Drawing.Point(29, 43);
            this.radioBeginningOfData1.Margin = new System.Windows.Forms.Padding(4);
            this.radioBeginningOfData1.Name = "radioBeginningOfData1";
            this.radioBeginningOfData1.Size = new System.Drawing.Size(162, 20);
            this.radioBeginningOfData1.TabIndex = 1;
            this.radioBeginningOfData1.TabStop = true;
            this.radioBeginningOfData1.Text = "Beginning of data";
            this.radioBeginningOfData1.UseVisualStyleBackColor = true;
            this.radioBeginningOfData1.Click += new System.EventHandler(this.radioBeginningOfData1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Block Delete";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.numUpDownReverse);
            this.groupBox3.Controls.Add(this.radioUpToTheEnd);
            this.groupBox3.Controls.Add(this.radioBlockDelete1);
            this.groupBox3.Controls.Add(this.radioUpToTheBeginning);
            this.groupBox3.Location = new System.Drawing.Point(16, 412);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(867, 101);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(456, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Character";
            // 
            // numUpDownReverse
            // 
            this.numUpDownReverse.Location = new System.Drawing.Point(330, 64);
            this.numUpDownReverse.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownReverse.Name = "numUpDownReverse";
            this.numUpDownReverse.ReadOnly = true;
            this.numUpDownReverse.Size = new System.Drawing.Size(120, 26);
            this.numUpDownReverse.TabIndex = 5;
            this.numUpDownReverse.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioUpToTheEnd
            // 
            this.radioUpToTheEnd.AutoSize = true;
            this.radioUpToTheEnd.Location = new System.Drawing.Point(725, 25);
            this.radioUpToTheEnd.Name = "radioUpToTheEnd";
            this.radioUpToTheEnd.Size = new System.Drawing.Size(130, 20);
            this.radioUpToTheEnd.TabIndex = 2;
            this.radioUpToTheEnd.Text = "Up to the end";
            this.radioUpToTheEnd.UseVisualStyleBackColor = true;
            this.radioUpToTheEnd.Click += new System.EventHandler(this.radioUpToTheEnd_Click_1);
            // 
            // radioBlockDelete1
            // 
            this.radioBlockDelete1.AutoSize = true;
            this.radioBlockDelete1.Checked = true;
            this.radioBlockDelete1.Location = new System.Drawing.Point(353, 25);
            this.radioBlockDelete1.Name = "radioBlockDelete1";
            this.radioBlockDelete1.Size = new System.Drawing.Size(122, 20);
            this.radioBlockDelete1.TabIndex = 1;
            this.radioBlockDelete1.TabStop = true;
            this.radioBlockDelete1.Text = "Block Delete";
            this.radioBlockDelete1.UseVisualStyleBackColor = true;
            this.radioBlockDelete1.Click += new System.EventHandler(this.radioBlockDelete1_Click_1);
            // 
            // radioUpToTheBeginning
            // 
            this.radioUpToTheBeginning.AutoSize = true;
            this.radioUpToTheBeginning.Location = new System.Drawing.Point(29, 25);
            this.radioUpToTheBeginning.Name = "radioUpToTheBeginning";
            this.radioUpToTheBeginning.Size = new System.Drawing.Size(178, 20);
            this.radioUpToTheBeginning.TabIndex = 0;
            this.radioUpToTheBeginning.Text = "Up to the beginning";
            this.radioUpToTheBeginning.UseVisualStyleBackColor = true;
            this.radioUpToTheBeginning.Click += new System.EventHandler(this.radioUpToTheBeginning_Click_1);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(128, 647);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 38);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(687, 644);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 38);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // listContent
            // 
            this.listContent.FormattingEnabled = true;
            this.listContent.ItemHeight = 16;
            this.listContent.Location = new System.Drawing.Point(128, 12);
            this.listContent.Name = "listContent";
            this.listContent.Size = new System.Drawing.Size(756, 52);
            this.listContent.TabIndex = 5;
            this.listContent.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtOriginalData);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.btnOriginal);
            this.groupBox5.Location = new System.Drawing.Point(16, 430);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(868, 65);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Visible = false;
            // 
            // txtOriginalData
            // 
            this.txtOriginalData.Location = new System.Drawing.Point(247, 25);
            this.txtOriginalData.Name = "txtOriginalData";
            this.txtOriginalData.Size = new System.Drawing.Size(264, 26);
            this.txtOriginalData.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(105, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Original Data";
            // 
            // btnOriginal
            // 
            this.btnOriginal.Location = new System.Drawing.Point(553, 21);
            this.btnOriginal.Name = "btnOriginal";
            this.btnOriginal.Size = new System.Drawing.Size(212, 30);
            this.btnOriginal.TabIndex = 2;
            this.btnOriginal.Text = "Insert special character";
            this.btnOriginal.UseVisualStyleBackColor = true;
            this.btnOriginal.Click += new System.EventHandler(this.btnOriginal_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioDestinationCursor);
            this.groupBox6.Controls.Add(this.radioSourceCursor);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(16, 503);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(868, 55);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Visible = false;
            // 
            // radioDestinationCursor
            // 
            this.radioDestinationCursor.AutoSize = true;
            this.radioDestinationCursor.Location = new System.Drawing.Point(635, 20);
            this.radioDestinationCursor.Name = "radioDestinationCursor";
            this.radioDestinationCursor.Size = new System.Drawing.Size(170, 20);
            this.radioDestinationCursor.TabIndex = 2;
            this.radioDestinationCursor.Text = "Destination Cursor";
            this.radioDestinationCursor.UseVisualStyleBackColor = true;
            // 
            // radioSourceCursor
            // 
            this.radioSourceCursor.AutoSize = true;
            this.radioSourceCursor.Checked = true;
            this.radioSourceCursor.Location = new System.Drawing.Point(363, 22);
            this.radioSourceCursor.Name = "radioSourceCursor";
            this.radioSourceCursor.Size = new System.Drawing.Size(130, 20);
            this.radioSourceCursor.TabIndex = 1;
            this.radioSourceCursor.TabStop = true;
            this.radioSourceCursor.Text = "Source Cursor";
            this.radioSourceCursor.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(105, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Cursor Type";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbCharacter2);
            this.groupBox4.Controls.Add(this.radioEndOfData2);
            this.groupBox4.Controls.Add(this.radioUseSourceCursor2);
            this.groupBox4.Controls.Add(this.radioBeginningOfData2);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(16, 282);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(868, 123);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(480, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "Character";
            // 
            // cmbCharacter2
            // 
            this.cmbCharacter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharacter2.FormattingEnabled = true;
            this.cmbCharacter2.Location = new System.Drawing.Point(353, 81);
            this.cmbCharacter2.Name = "cmbCharacter2";
            this.cmbCharacter2.Size = new System.Drawing.Size(121, 24);
            this.cmbCharacter2.TabIndex = 4;
            // 
            // radioEndOfData2
            // 
            this.radioEndOfData2.AutoSize = true;
            this.radioEndOfData2.Checked = true;
            this.radioEndOfData2.Location = new System.Drawing.Point(725, 43);
            this.radioEndOfData2.Margin = new System.Windows.Forms.Padding(4);
            this.radioEndOfData2.Name = "radioEndOfData2";
            this.radioEndOfData2.Size = new System.Drawing.Size(114, 20);
            this.radioEndOfData2.TabIndex = 3;
            this.radioEndOfData2.TabStop = true;
            this.radioEndOfData2.Text = "End of data";
            this.radioEndOfData2.UseVisualStyleBackColor = true;
            this.radioEndOfData2.Click += new System.EventHandler(this.radioEndOfData2_Click);
            // 
            // radioUseSourceCursor2
            // 
            this.radioUseSourceCursor2.AutoSize = true;
            this.radioUseSourceCursor2.Location = new System.Drawing.Point(353, 43);
            this.radioUseSourceCursor2.Margin = new System.Windows.Forms.Padding(4);
            this.radioUseSourceCursor2.Name = "radioUseSourceCursor2";
            this.radioUseSourceCursor2.Size = new System.Drawing.Size(202, 20);
            this.radioUseSourceCursor2.TabIndex = 2;
            this.radioUseSourceCursor2.Text = "Use Destination Cursor";
            this.radioUseSourceCursor2.UseVisualStyleBackColor = true;
            this.radioUseSourceCursor2.Click += new System.EventHandler(this.radioUseSourceCursor2_Click);
            // 
            // radioBeginningOfData2
            // 
            this.radioBeginningOfData2.AutoSize = true;
            this.radioBeginningOfData2.Location = new System.Drawing.Point(29, 43);
            this.radioBeginningOfData2.Margin = new System.Windows.Forms.Padding(4);
            this.radioBeginningOfData2.Name = "radioBeginningOfData2";
            this.radioBeginningOfData2.Size = new System.Drawing.Size(162, 20);
            this.radioBeginningOfData2.TabIndex = 1;
            this.radioBeginningOfData2.Text = "Beginning of data";
            this.radioBeginningOfData2.UseVisualStyleBackColor = true;
            this.radioBeginningOfData2.Click += new System.EventHandler(this.radioBeginningOfData2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 14);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Block Delete";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkRelpaceAll);
            this.groupBox8.Controls.Add(this.numUpDown2);
            this.groupBox8.Controls.Add(this.radioButton21);
            this.groupBox8.Location = new System.Drawing.Point(16, 572);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(867, 54);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Visible = false;
            // 
            // chkRelpaceAll
            // 
            this.chkRelpaceAll.AutoSize = true;
            this.chkRelpaceAll.Checked = true;
            this.chkRelpaceAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRelpaceAll.Location = new System.Drawing.Point(635, 20);
            this.chkRelpaceAll.Name = "chkRelpaceAll";
            this.chkRelpaceAll.Size = new System.Drawing.Size(115, 20);
            this.chkRelpaceAll.TabIndex = 2;
            this.chkRelpaceAll.Text = "Replace All";
            this.chkRelpaceAll.UseVisualStyleBackColor = true;
            this.chkRelpaceAll.Click += new System.EventHandler(this.chkRelpaceAll_Click);
            // 
            // numUpDown2
            // 
            this.numUpDown2.Enabled = false;
            this.numUpDown2.Location = new System.Drawing.Point(363, 20);
            this.numUpDown2.Name = "numUpDown2";
            this.numUpDown2.ReadOnly = true;
            this.numUpDown2.Size = new System.Drawing.Size(71, 26);
            this.numUpDown2.TabIndex = 1;
            this.numUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Checked = true;
            this.radioButton21.Location = new System.Drawing.Point(108, 20);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(170, 20);
            this.radioButton21.TabIndex = 0;
            this.radioButton21.TabStop = true;
            this.radioButton21.Text = "Number of replaces";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioAbsoluteCursor);
            this.groupBox9.Controls.Add(this.radioRelativeCursor);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Location = new System.Drawing.Point(16, 575);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(868, 53);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Visible = false;
            // 
            // radioAbsoluteCursor
            // 
            this.radioAbsoluteCursor.AutoSize = true;
            this.radioAbsoluteCursor.Checked = true;
            this.radioAbsoluteCursor.Location = new System.Drawing.Point(635, 20);
            this.radioAbsoluteCursor.Name = "radioAbsoluteCursor";
            this.radioAbsoluteCursor.Size = new System.Drawing.Size(146, 20);
            this.radioAbsoluteCursor.TabIndex = 2;
            this.radioAbsoluteCursor.TabStop = true;
            this.radioAbsoluteCursor.Text = "Absolute Cursor";
            this.radioAbsoluteCursor.UseVisualStyleBackColor = true;
            this.radioAbsoluteCursor.Click += new System.EventHandler(this.radioAbsoluteCursor_Click);
            // 
            // radioRelativeCursor
            // 
            this.radioRelativeCursor.AutoSize = true;
            this.radioRelativeCursor.Location = new System.Drawing.Point(363, 22);
            this.radioRelativeCursor.Name = "radioRelativeCursor";
            this.radioRelativeCursor.Size = new System.Drawing.Size(146, 20);
            this.radioRelativeCursor.TabIndex = 1;
            this.radioRelativeCursor.Text = "Relative Cursor";
            this.radioRelativeCursor.UseVisualStyleBackColor = true;
            this.radioRelativeCursor.Click += new System.EventHandler(this.radioRelativeCursor_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(105, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Move Type";
            // 
            // numUpDownValue
            // 
            this.numUpDownValue.Location = new System.Drawing.Point(18, 22);
            this.numUpDownValue.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numUpDownValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownValue.Name = "numUpDownValue";
            this.numUpDownValue.ReadOnly = true;
            this.numUpDownValue.Size = new System.Drawing.Size(92, 26);
            this.numUpDownValue.TabIndex = 9;
            this.numUpDownValue.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDownValue.ValueChanged += new System.EventHandler(this.numUpDownValue_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtReplaceData);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.btnReplaceData);
            this.groupBox7.Location = new System.Drawing.Point(16, 507);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(868, 65);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Visible = false;
            // 
            // txtReplaceData
            // 
            this.txtReplaceData.Location = new System.Drawing.Point(247, 25);
            this.txtReplaceData.Name = "txtReplaceData";
            this.txtReplaceData.Size = new System.Drawing.Size(264, 26);
            this.txtReplaceData.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(105, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Replace Data";
            // 
            // btnReplaceData
            // 
            this.btnReplaceData.Location = new System.Drawing.Point(553, 21);
            this.btnReplaceData.Name = "btnReplaceData";
            this.btnReplaceData.Size = new System.Drawing.Size(212, 30);
            this.btnReplaceData.TabIndex = 2;
            this.btnReplaceData.Text = "Insert special character";
            this.btnReplaceData.UseVisualStyleBackColor = true;
            this.btnReplaceData.Click += new System.EventHandler(this.btnReplaceData_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.numUpDownMoveCursor);
            this.groupBox10.Controls.Add(this.radioMoveCursor);
            this.groupBox10.Location = new System.Drawing.Point(16, 175);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(868, 100);
            this.groupBox10.TabIndex = 10;
            this.groupBox10.TabStop = false;
            // 
            // numUpDownMoveCursor
            // 
            this.numUpDownMoveCursor.Location = new System.Drawing.Point(247, 40);
            this.numUpDownMoveCursor.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numUpDownMoveCursor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownMoveCursor.Name = "numUpDownMoveCursor";
            this.numUpDownMoveCursor.Size = new System.Drawing.Size(120, 26);
            this.numUpDownMoveCursor.TabIndex = 1;
            this.numUpDownMoveCursor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioMoveCursor
            // 
            this.radioMoveCursor.AutoSize = true;
            this.radioMoveCursor.Checked = true;
            this.radioMoveCursor.Location = new System.Drawing.Point(29, 40);
            this.radioMoveCursor.Name = "radioMoveCursor";
            this.radioMoveCursor.Size = new System.Drawing.Size(114, 20);
            this.radioMoveCursor.TabIndex = 0;
            this.radioMoveCursor.TabStop = true;
            this.radioMoveCursor.Text = "Move Cursor";
            this.radioMoveCursor.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(344, 643);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(200, 41);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add To Action List";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ComposeActionListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(902, 687);
            this.Controls.Add(this.numUpDownValue);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.listContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox10);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComposeActionListFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compose action list:";
            this.Load += new System.EventHandler(this.ComposeActionListFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownReverse)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown2)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownValue)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMoveCursor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
