/*
 * Holds the controls and working strings of a Windows Forms dialog, together with its disposal
 * logic. The fields keep references to radio buttons, check box, combo boxes, numeric up-downs,
 * list box, text boxes and OK, Cancel, Add and data buttons so the rest of the partial class can
 * read and set their state. Dispose releases the components container before handing cleanup to
 * the Form base class.
 */
using System.ComponentModel;
using System.Windows.Forms;

using EasySetToolBar;
using BarcodeLib;


namespace EasySetExe
{
    public partial class ComposeActionListFrm : Form
    {
        /// <summary>
        /// Container for components owned by the form; it may stay null, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioOptionalReplace;
        private System.Windows.Forms.RadioButton radioBlockFind;
        private System.Windows.Forms.RadioButton radioBlockMove;
        private System.Windows.Forms.RadioButton radioBlockInsert;
        private System.Windows.Forms.RadioButton radioBlockDelete;
        private System.Windows.Forms.RadioButton radioBlockCopy;
        private System.Windows.Forms.RadioButton radioBlockDeleteEx;
        private System.Windows.Forms.RadioButton radioMandatoryReplace;
        private System.Windows.Forms.RadioButton radioCursorMove;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioBeginningOfData1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioEndOfData1;
        private System.Windows.Forms.RadioButton radioUseSourceCursor1;
        private System.Windows.Forms.ComboBox cmbCharacter1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioUpToTheEnd;
        private System.Windows.Forms.RadioButton radioBlockDelete1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown numUpDownReverse;
        private System.Windows.Forms.ListBox listContent;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtOriginalData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOriginal;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioSourceCursor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioDestinationCursor;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbCharacter2;
        private System.Windows.Forms.RadioButton radioEndOfData2;
        private System.Windows.Forms.RadioButton radioUseSourceCursor2;
        private System.Windows.Forms.RadioButton radioBeginningOfData2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.CheckBox chkRelpaceAll;
        private System.Windows.Forms.NumericUpDown numUpDown2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioAbsoluteCursor;
        private System.Windows.Forms.RadioButton radioRelativeCursor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numUpDownValue;
        /// <summary>
        /// Unlike every other control field here, this one is protected, so a class derived from
        /// this form can reach it directly.
        /// </summary>
        protected System.Windows.Forms.RadioButton radioUpToTheBeginning;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtReplaceData;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnReplaceData;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioMoveCursor;
        private System.Windows.Forms.NumericUpDown numUpDownMoveCursor;
        private System.Windows.Forms.Button btnAdd;

        /// <summary>
        /// String fields start as null until code assigns them, so readers must allow for null
        /// before the first assignment.
        /// </summary>
        string strCompose;
        string strText, strInsertCharacter1, strInsertCharacterChar1, strInsertCharacter2, strInsertCharacterChar2;

        /// <summary>
        /// Standard Dispose pattern: disposing is true for an explicit Dispose call and false for
        /// finalization, and only in the true case are managed components released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: managed objects must not be touched during finalization, and
            // calling Dispose on a null container would throw a NullReferenceException.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in both cases and comes after the container cleanup, so the Form base class
            // still frees its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
