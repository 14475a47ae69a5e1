using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EasySetExe;
using ZXing;

static partial class Tests
{
    static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    // The bytes of the last code on EasySet's sheet, read back as a scanner would.
    static string LastCodeOnSheet(EasySetMain main)
    {
        PictureBox last = null;
        foreach (Control c in ((Panel)Field(main, "panelView")).Controls)
            if (c is PictureBox) last = (PictureBox)c;
        Result result = new BarcodeReader { Options = { PureBarcode = true } }.Decode((Bitmap)last.Image);
        return BitConverter.ToString(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(result.Text));
    }

    static void ChooseOption(EasySetMain main, string path)
    {
        TreeView tree = (TreeView)Field(main, "treeViewOption");
        TreeNodeCollection nodes = tree.Nodes;
        foreach (string text in path.Split('\\'))
        {
            tree.SelectedNode = nodes[text];
            nodes = tree.SelectedNode.Nodes;
        }
        Call(main, "treeViewOption_DoubleClick", null, EventArgs.Empty);
    }

    // Choosing an option puts its configuration code on the sheet; concatenating joins the
    // sheet's commands into one code, under <CCMD> when any of them carries it.
    public static void OptionCodesAndConcatenation()
    {
        EasySetMain main = new EasySetMain();
        main.Show();
        ChooseOption(main, "3.Symbologies\\Aztec\\Symbology identifier\\User defined\\D3(*)");
        Runner.Check(LastCodeOnSheet(main) == "00-53-C0-00-02-44-33", "Aztec code reads " + LastCodeOnSheet(main));
        ChooseOption(main, "3.Symbologies\\Disable all symbologies");
        Call(main, "Concatenate");
        Runner.Check(LastCodeOnSheet(main) == "01-53-C0-00-02-44-33-40-03", "joined code, under <CCMD>, reads " + LastCodeOnSheet(main));
        main.Hide();
    }

    // The compose action list dialog shows the groups of the checked action, and OK composes
    // its command: deleting 1 character from character 1 is "05 09 00 01 00 01".
    public static void ComposeActionList()
    {
        ComposeActionListFrm frm = new ComposeActionListFrm();
        frm.Show();
        ((NumericUpDown)Field(frm, "numUpDownValue")).Value = 10;
        ((RadioButton)Field(frm, "radioOptionalReplace")).Checked = true;
        Runner.Check(((Control)Field(frm, "groupBox7")).Visible && !((Control)Field(frm, "groupBox3")).Visible, "replace shows its groups");
        ((RadioButton)Field(frm, "radioBlockDelete")).Checked = true;
        Runner.Check(((Control)Field(frm, "groupBox3")).Visible && !((Control)Field(frm, "groupBox7")).Visible, "block delete shows its groups");
        Call(frm, "btnOK_Click", null, EventArgs.Empty);
        Runner.Check(frm.Value == "05 09 00 01 00 01", "composed " + frm.Value);
        // Delete Ex with both ends counted from the end: each field a byte pair of its own.
        frm = new ComposeActionListFrm();
        frm.Show();
        ((NumericUpDown)Field(frm, "numUpDownValue")).Value = 10;
        ((RadioButton)Field(frm, "radioBlockDeleteEx")).Checked = true;
        ((RadioButton)Field(frm, "radioEndOfData1")).Checked = true;
        ((RadioButton)Field(frm, "radioEndOfData2")).Checked = true;
        Call(frm, "btnOK_Click", null, EventArgs.Empty);
        Runner.Check(frm.Value == "05 10 FF FE FF F5", "composed " + frm.Value);
    }
}
