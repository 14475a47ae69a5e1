/*
 * Edits a string held in twelve character text boxes, each paired with a text box that holds its
 * numeric code, and returns the joined result through Value. The constructor splits the incoming
 * string across the boxes with Global.GetValue and then localizes the captions. Typing in a
 * character box rewrites its code box, and typing in a code box rewrites its character box, so
 * each pair stays in step through their TextChanged handlers. An entry from the list can also be
 * dragged onto a character box, where the number before its first tab becomes that box's
 * character. OK and Cancel only set DialogResult and close; the caller then reads Value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    /// <summary>
    /// The twelve numbered slots are wired one-to-one: txtPrefixN, txtPrefixNASCII and the handlers
    /// named with N all belong to the same slot. Adding or removing a slot therefore means changing
    /// the fields, InitViewer, Value, both TextChanged handlers, the drag handlers and
    /// InitializeComponent together.
    /// </summary>
    public class String_Edit : Form
    {
        /// <summary>
        /// Origin of the screen working area, refreshed on every QueryContinueDrag call and read
        /// only there, to turn screen coordinates into desktop coordinates.
        /// </summary>
        Point screenOffset;
        /// <summary>
        /// Value passed to the constructor and read only by InitViewer; it is never updated, so
        /// edits are visible through Value and not through this field.
        /// </summary>
        private string m_strValue;

        private System.ComponentModel.IContainer components = null;
        private Label lab1;
        private TextBox txtPrefix1;
        private Label lab2;
        private TextBox txtPrefix2;
        private Label lab3;
        private TextBox txtPrefix3;
        private Label lab4;
        private TextBox txtPrefix4;
        private Label lab5;
        private TextBox txtPrefix5;
        private Label lab6;
        private TextBox txtPrefix6;
        private Label lab7;
        private TextBox txtPrefix7;
        private Label lab8;
        private TextBox txtPrefix8;
        private Label lab9;
        private TextBox txtPrefix9;
        private Label lab10;
        private TextBox txtPrefix10;
        private Label lab11;
        private TextBox txtPrefix11;
        private Label lab12;
        private TextBox txtPrefix12;
        private Label lbASCII;
        private Label lbCharacter;
        private Button btnOK;
        private Button btnCancel;
        private Label lbDecimal;
        private Label lbdirectly;
        private Label lbDrag;
        private ListBox listBox1;
        private Label labHex;
        private Label PrefixDisplay;
        private TextBox txtPrefix12ASCII;
        private TextBox txtPrefix11ASCII;
        private TextBox txtPrefix10ASCII;
        private TextBox txtPrefix9ASCII;
        private TextBox txtPrefix8ASCII;
        private TextBox txtPrefix7ASCII;
        private TextBox txtPrefix6ASCII;
        private TextBox txtPrefix5ASCII;
        private TextBox txtPrefix4ASCII;
        private TextBox txtPrefix3ASCII;
        private TextBox txtPrefix2ASCII;
        private TextBox txtPrefix1ASCII;
        private Label PrefixASCII;

        /// <summary>
        /// The order matters because InitializeComponent creates the controls and attaches the
        /// TextChanged handlers. InitViewer must come after it or it would dereference null boxes,
        /// and its writes then also fill each code box through txtPrefixN_TextChanged. GetLanguage
        /// runs last so its captions replace the ones applied from resources.
        /// </summary>
        public String_Edit(string strValue)
        {
            m_strValue = strValue;
            InitializeComponent();
            InitViewer();
            GetLanguage();
        }

        /// <summary>
        /// Replaces the resource captions with localized text looked up by key; PrefixDisplay and
        /// PrefixASCII reuse the lbCharacter and lbASCII keys, so they always show the same words
        /// as those labels.
        /// </summary>
        private void GetLanguage()
        {
            this.Text = LOCALIZE.GET("StringSetting");
            lbASCII.Text = LOCALIZE.GET("lbASCII");
            labHex.Text = LOCALIZE.GET("Hex");
            lbCharacter.Text = LOCALIZE.GET("lbCharacter");
            lbdirectly.Text = LOCALIZE.GET("lbdirectly");
            lbDrag.Text = LOCALIZE.GET("lbDrag");
            lbDecimal.Text = LOCALIZE.GET("lbDecimal");
            PrefixDisplay.Text = LOCALIZE.GET("lbCharacter");
            PrefixASCII.Text = LOCALIZE.GET("lbASCII");
            btnCancel.Text = LOCALIZE.GET("btnCancel");
            btnOK.Text = LOCALIZE.GET("btnOK");
        }

        /// <summary>
        /// Slot indexes are zero-based: box N receives Global.GetValue(m_strValue, N - 1), so
        /// txtPrefix1 gets index 0 and txtPrefix12 gets index 11.
        /// </summary>
        private void InitViewer()
        {
            txtPrefix1.Text = Global.GetValue(m_strValue, 0);
            txtPrefix2.Text = Global.GetValue(m_strValue, 1);
            txtPrefix3.Text = Global.GetValue(m_strValue, 2);
            txtPrefix4.Text = Global.GetValue(m_strValue, 3);
            txtPrefix5.Text = Global.GetValue(m_strValue, 4);
            txtPrefix6.Text = Global.GetValue(m_strValue, 5);
            txtPrefix7.Text = Global.GetValue(m_strValue, 6);
            txtPrefix8.Text = Global.GetValue(m_strValue, 7);
            txtPrefix9.Text = Global.GetValue(m_strValue, 8);
            txtPrefix10.Text = Global.GetValue(m_strValue, 9);
            txtPrefix11.Text = Global.GetValue(m_strValue, 10);
            txtPrefix12.Text = Global.GetValue(m_strValue, 11);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that shows this form as a dialog
            // tell OK apart from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Joins the twelve character boxes in slot order, 1 through 12, with no separator, and
        /// empty boxes add nothing: "A" in box 1, "B" in box 3 and the rest empty gives "AB". It
        /// reads the live controls each time, so it reflects the boxes as they are at the moment it
        /// is read.
        /// </summary>
        public string Value
        {
            get 
            {
                string sValue;
                sValue = txtPrefix1.Text.ToString() +
                            txtPrefix2.Text.ToString() +
                            txtPrefix3.Text.ToString() +
                            txtPrefix4.Text.ToString() +
                            txtPrefix5.Text.ToString() +
                            txtPrefix6.Text.ToString() +
                            txtPrefix7.Text.ToString() +
                            txtPrefix8.Text.ToString() +
                            txtPrefix9.Text.ToString() +
                            txtPrefix10.Text.ToString() +
                            txtPrefix11.Text.ToString() +
                            txtPrefix12.Text.ToString();
                
                return sValue; 
            }
        }
        private void listBox1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Cancels the drag started in listBox1_MouseDown as soon as the pointer leaves this form's
        /// desktop bounds, so list entries can be dropped only while the pointer stays over this
        /// form.
        /// </summary>
        private void listBox1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Get the position from the screen
            screenOffset = SystemInformation.WorkingArea.Location;

            // Determine whether to continue drag
            ListBox lb = sender as ListBox;
            // The sender is listBox1 when the event comes from the wired handler; the null check
            // only guards against a sender of another type.
            if (lb != null)
            {
                Form frm = lb.FindForm();

                // Control.MousePosition is in screen coordinates while DesktopBounds is relative
                // to the working area, so the working-area origin is subtracted first. For
                // example, with the working area starting at (40, 0), a pointer at screen x 100 is
                // compared as desktop x 60.
                if (((Control.MousePosition.X - screenOffset.X) < frm.DesktopBounds.Left) ||
                   ((Control.MousePosition.X - screenOffset.X) > frm.DesktopBounds.Right) ||
                   ((Control.MousePosition.Y - screenOffset.Y) < frm.DesktopBounds.Top) ||
                   ((Control.MousePosition.Y - screenOffset.Y) > frm.DesktopBounds.Bottom))
                {

                    // Cancel ends the DoDragDrop call in listBox1_MouseDown without any drop
                    // taking place.
                    e.Action = DragAction.Cancel;
                }
            }
        }

        /// <summary>
        /// Only the text before the first tab is used, and it must parse as an integer. For
        /// example, "65\tA" passes 65. Anything else is ignored and the box is left as it is.
        /// </summary>
        private void txtDragDrop(DragEventArgs e, TextBox txtBox)
        {
            String sFullString;
            String[] sTextToDrag;
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // Presence is tested with StringFormat but the data is read as Text. A string with
                // no tab is parsed whole, so "65" alone also passes 65.
                sFullString = e.Data.GetData(DataFormats.Text).ToString();
                sTextToDrag = sFullString.Split('\t');
                int iCode;
                // A failed parse returns before Clear, which is why the box keeps its old text.
                if (!int.TryParse(sTextToDrag[0], out iCode))
                    return;
                // Replacing the text raises TextChanged on txtBox, which refreshes the paired code
                // box.
                txtBox.Clear();
                txtBox.AppendText(Global.ASCIIToString(iCode));
            }
        }

        /// <summary>
        /// Shared by every textBoxN_DragEnter. The test is an exact equality, so a source that
        /// allows Copy together with Move is given Move; drags from listBox1 allow only Copy and so
        /// get Copy.
        /// </summary>
        private void txtDragEnter(DragEventArgs e)
        {
            // Copy only if copying is allowed, otherwise move. 
            if (e.Data.GetDataPresent(DataFormats.StringFormat) && e.AllowedEffect == DragDropEffects.Copy)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Each textBoxN_DragDrop and textBoxN_DragEnter pair, from 1 to 12, forwards to the shared
        /// helpers with its own txtPrefixN. The target box is fixed here rather than taken from
        /// sender.
        /// </summary>
        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix1);
        }

        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox2_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix2);
        }

        private void textBox2_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox3_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix3);
        }

        private void textBox3_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox4_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix4);
        }

        private void textBox4_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox5_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix5);
        }

        private void textBox5_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox6_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix6);
        }

        private void textBox6_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox7_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix7);
        }

        private void textBox7_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox8_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix8);
        }

        private void textBox8_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox9_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix9);
        }

        private void textBox9_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox10_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix10);
        }

        private void textBox10_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox11_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix11);
        }

        private void textBox11_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        private void textBox12_DragDrop(object sender, DragEventArgs e)
        {
            txtDragDrop(e, txtPrefix12);
        }

        private void textBox12_DragEnter(object sender, DragEventArgs e)
        {
            txtDragEnter(e);
        }

        /// <summary>
        /// Each character box writes the result of Global.StringToASCII into its code box. That
        /// write raises the code box's TextChanged, which writes back into this box, so the two
        /// handlers of a slot drive each other.
        /// </summary>
        private void txtPrefix1_TextChanged(object sender, EventArgs e)
        {
            txtPrefix1ASCII.Text = (Global.StringToASCII(txtPrefix1.Text)).ToString();
        }

        private void txtPrefix2_TextChanged(object sender, EventArgs e)
        {
            txtPrefix2ASCII.Text = (Global.StringToASCII(txtPrefix2.Text)).ToString();
        }

        private void txtPrefix3_TextChanged(object sender, EventArgs e)
        {
            txtPrefix3ASCII.Text = (Global.StringToASCII(txtPrefix3.Text)).ToString();
        }

        private void txtPrefix4_TextChanged(object sender, EventArgs e)
        {
            txtPrefix4ASCII.Text = (Global.StringToASCII(txtPrefix4.Text)).ToString();
        }

        private void txtPrefix5_TextChanged(object sender, EventArgs e)
        {
            txtPrefix5ASCII.Text = (Global.StringToASCII(txtPrefix5.Text)).ToString();
        }

        private void txtPrefix6_TextChanged(object sender, EventArgs e)
        {
            txtPrefix6ASCII.Text = (Global.StringToASCII(txtPrefix6.Text)).ToString();
        }

        private void txtPrefix7_TextChanged(object sender, EventArgs e)
        {
            txtPrefix7ASCII.Text = (Global.StringToASCII(txtPrefix7.Text)).ToString();
        }

        private void txtPrefix8_TextChanged(object sender, EventArgs e)
        {
            txtPrefix8ASCII.Text = (Global.StringToASCII(txtPrefix8.Text)).ToString();
        }

        private void txtPrefix9_TextChanged(object sender, EventArgs e)
        {
            txtPrefix9ASCII.Text = (Global.StringToASCII(txtPrefix9.Text)).ToString();
        }

        private void txtPrefix10_TextChanged(object sender, EventArgs e)
        {
            txtPrefix10ASCII.Text = (Global.StringToASCII(txtPrefix10.Text)).ToString();
        }

        private void txtPrefix11_TextChanged(object sender, EventArgs e)
        {
            txtPrefix11ASCII.Text = (Global.StringToASCII(txtPrefix11.Text)).ToString();
        }

        private void txtPrefix12_TextChanged(object sender, EventArgs e)
        {
            txtPrefix12ASCII.Text = (Global.StringToASCII(txtPrefix12.Text)).ToString();
        }

        /// <summary>
        /// Turns the code box back into a character. Global.CheckASCII supplies sASCII, which must
        /// parse as a base-10 integer or Convert.ToInt32 throws. The resulting character replaces
        /// the slot's character box text, which raises txtPrefix1_TextChanged in turn.
        /// </summary>
        private void txtPrefix1ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix1ASCII.Text, out sASCII);
            txtPrefix1.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix2ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix2ASCII.Text, out sASCII);
            txtPrefix2.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix3ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix3ASCII.Text, out sASCII);
            txtPrefix3.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix4ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix4ASCII.Text, out sASCII);
            txtPrefix4.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix5ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix5ASCII.Text, out sASCII);
            txtPrefix5.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix6ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix6ASCII.Text, out sASCII);
            txtPrefix6.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix7ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix7ASCII.Text, out sASCII);
            txtPrefix7.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix8ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix8ASCII.Text, out sASCII);
            txtPrefix8.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix9ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix9ASCII.Text, out sASCII);
            txtPrefix9.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix10ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix10ASCII.Text, out sASCII);
            txtPrefix10.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix11ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix11ASCII.Text, out sASCII);
            txtPrefix11.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        private void txtPrefix12ASCII_TextChanged(object sender, EventArgs e)
        {
            string sASCII;
            Global.CheckASCII(txtPrefix12ASCII.Text, out sASCII);
            txtPrefix12.Text = Global.ASCIIToString(Convert.ToInt32(sASCII));
        }

        /// <summary>
        /// IndexFromPoint returns ListBox.NoMatches (-1) when the press lands below the last item,
        /// and the range test filters that out. DoDragDrop then blocks until the drop finishes or
        /// QueryContinueDrag cancels it.
        /// </summary>
        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            int index = listBox1.IndexFromPoint(e.X, e.Y);

            if (index >= 0 && index < listBox1.Items.Count)
                listBox1.DoDragDrop(listBox1.Items[index], DragDropEffects.Copy);
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, applies layout and caption resources, and attaches the handlers.
        /// Only the character boxes get drag handlers; the code boxes have AllowDrop set but only
        /// TextChanged wired. listBox1 is filled with 127 resource strings, and only its MouseDown
        /// and QueryContinueDrag events are hooked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(String_Edit));
            this.lab1 = new Label();
            this.txtPrefix1 = new TextBox();
            this.lab2 = new Label();
            this.txtPrefix2 = new TextBox();
            this.lab3 = new Label();
            this.txtPrefix3 = new TextBox();
            this.lab4 = new Label();
            this.txtPrefix4 = new TextBox();
            this.lab5 = new Label();
            this.txtPrefix5 = new TextBox();
            this.lab6 = new Label();
            this.txtPrefix6 = new TextBox();
            this.lab7 = new Label();
            this.txtPrefix7 = new TextBox();
            this.lab8 = new Label();
            this.txtPrefix8 = new TextBox();
            this.lab9 = new Label();
            this.txtPrefix9 = new TextBox();
            this.lab10 = new Label();
            this.txtPrefix10 = new TextBox();
            this.lab11 = new Label();
            this.txtPrefix11 = new TextBox();
            this.lab12 = new Label();
            this.txtPrefix12 = new TextBox();
            this.lbASCII = new Label();
            this.lbCharacter = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lbDecimal = new Label();
            this.lbdirectly = new Label();
            this.lbDrag = new Label();
            this.listBox1 = new ListBox();
            this.labHex = new Label();
            this.PrefixDisplay = new Label();
            this.txtPrefix12ASCII = new TextBox();
            this.txtPrefix11ASCII = new TextBox();
            this.txtPrefix10ASCII = new TextBox();
            this.txtPrefix9ASCII = new TextBox();
            this.txtPrefix8ASCII = new TextBox();
            this.txtPrefix7ASCII = new TextBox();
            this.txtPrefix6ASCII = new TextBox();
            this.txtPrefix5ASCII = new TextBox();
            this.txtPrefix4ASCII = new TextBox();
            this.txtPrefix3ASCII = new TextBox();
            this.txtPrefix2ASCII = new TextBox();
            this.txtPrefix1ASCII = new TextBox();
            this.PrefixASCII = new Label();
            this.SuspendLayout();
            // 
            // lab1
            // 
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.Name = "lab1";
            // 
            // txtPrefix1
            // 
            this.txtPrefix1.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix1, "txtPrefix1");
            this.txtPrefix1.Name = "txtPrefix1";
            this.txtPrefix1.TextChanged += new EventHandler(this.txtPrefix1_TextChanged);
            this.txtPrefix1.DragDrop += new DragEventHandler(this.textBox1_DragDrop);
            this.txtPrefix1.DragEnter += new DragEventHandler(this.textBox1_DragEnter);
            // 
            // lab2
            // 
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.Name = "lab2";
            // 
            // txtPrefix2
            // 
            this.txtPrefix2.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix2, "txtPrefix2");
            this.txtPrefix2.Name = "txtPrefix2";
            this.txtPrefix2.TextChanged += new EventHandler(this.txtPrefix2_TextChanged);
            this.txtPrefix2.DragDrop += new DragEventHandler(this.textBox2_DragDrop);
            this.txtPrefix2.DragEnter += new DragEventHandler(this.textBox2_DragEnter);
            // 
            // lab3
            // 
            resources.ApplyResources(this.lab3, "lab3");
            this.lab3.Name = "lab3";
            // 
            // txtPrefix3
            // 
            this.txtPrefix3.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix3, "txtPrefix3");
            this.txtPrefix3.Name = "txtPrefix3";
            this.txtPrefix3.TextChanged += new EventHandler(this.txtPrefix3_TextChanged);
            this.txtPrefix3.DragDrop += new DragEventHandler(this.textBox3_DragDrop);
            this.txtPrefix3.DragEnter += new DragEventHandler(this.textBox3_DragEnter);
            // 
            // lab4
            // 
            resources.ApplyResources(this.lab4, "lab4");
            this.lab4.Name = "lab4";
            // 
            // txtPrefix4
            // 
            this.txtPrefix4.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix4, "txtPrefix4");
            this.txtPrefix4.Name = "txtPrefix4";
            this.txtPrefix4.TextChanged += new EventHandler(this.txtPrefix4_TextChanged);
            this.txtPrefix4.DragDrop += new DragEventHandler(this.textBox4_DragDrop);
            this.txtPrefix4.DragEnter += new DragEventHandler(this.textBox4_DragEnter);
            // 
            // lab5
            // 
            resources.ApplyResources(this.lab5, "lab5");
            this.lab5.Name = "lab5";
            // 
            // txtPrefix5
            // 
            this.txtPrefix5.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix5, "txtPrefix5");
            this.txtPrefix5.Name = "txtPrefix5";
            this.txtPrefix5.TextChanged += new EventHandler(this.txtPrefix5_TextChanged);
            this.txtPrefix5.DragDrop += new DragEventHandler(this.textBox5_DragDrop);
            this.txtPrefix5.DragEnter += new DragEventHandler(this.textBox5_DragEnter);
            // 
            // lab6
            // 
            resources.ApplyResources(this.lab6, "lab6");
            this.lab6.Name = "lab6";
            // 
            // txtPrefix6
            // 
            this.txtPrefix6.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix6, "txtPrefix6");
            this.txtPrefix6.Name = "txtPrefix6";
            this.txtPrefix6.TextChanged += new EventHandler(this.txtPrefix6_TextChanged);
            this.txtPrefix6.DragDrop += new DragEventHandler(this.textBox6_DragDrop);
            this.txtPrefix6.DragEnter += new DragEventHandler(this.textBox6_DragEnter);
            // 
            // lab7
            // 
            resources.ApplyResources(this.lab7, "lab7");
            this.lab7.Name = "lab7";
            // 
            // txtPrefix7
            // 
            this.txtPrefix7.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix7, "txtPrefix7");
            this.txtPrefix7.Name = "txtPrefix7";
            this.txtPrefix7.TextChanged += new EventHandler(this.txtPrefix7_TextChanged);
            this.txtPrefix7.DragDrop += new DragEventHandler(this.textBox7_DragDrop);
            this.txtPrefix7.DragEnter += new DragEventHandler(this.textBox7_DragEnter);
            // 
            // lab8
            // 
            resources.ApplyResources(this.lab8, "lab8");
            this.lab8.Name = "lab8";
            // 
            // txtPrefix8
            // 
            this.txtPrefix8.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix8, "txtPrefix8");
            this.txtPrefix8.Name = "txtPrefix8";
            this.txtPrefix8.TextChanged += new EventHandler(this.txtPrefix8_TextChanged);
            this.txtPrefix8.DragDrop += new DragEventHandler(this.textBox8_DragDrop);
            this.txtPrefix8.DragEnter += new DragEventHandler(this.textBox8_DragEnter);
            // 
            // lab9
            // 
            resources.ApplyResources(this.lab9, "lab9");
            this.lab9.Name = "lab9";
            // 
            // txtPrefix9
            // 
            this.txtPrefix9.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix9, "txtPrefix9");
            this.txtPrefix9.Name = "txtPrefix9";
            this.txtPrefix9.TextChanged += new EventHandler(this.txtPrefix9_TextChanged);
            this.txtPrefix9.DragDrop += new DragEventHandler(this.textBox9_DragDrop);
            this.txtPrefix9.DragEnter += new DragEventHandler(this.textBox9_DragEnter);
            // 
            // lab10
            // 
            resources.ApplyResources(this.lab10, "lab10");
            this.lab10.Name = "lab10";
            // 
            // txtPrefix10
            // 
            this.txtPrefix10.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix10, "txtPrefix10");
            this.txtPrefix10.Name = "txtPrefix10";
            this.txtPrefix10.TextChanged += new EventHandler(this.txtPrefix10_TextChanged);
            this.txtPrefix10.DragDrop += new DragEventHandler(this.textBox10_DragDrop);
            this.txtPrefix10.DragEnter += new DragEventHandler(this.textBox10_DragEnter);
            // 
            // lab11
            // 
            resources.ApplyResources(this.lab11, "lab11");
            this.lab11.Name = "lab11";
            // 
            // txtPrefix11
            // 
            this.txtPrefix11.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix11, "txtPrefix11");
            this.txtPrefix11.Name = "txtPrefix11";
            this.txtPrefix11.TextChanged += new EventHandler(this.txtPrefix11_TextChanged);
            this.txtPrefix11.DragDrop += new DragEventHandler(this.textBox11_DragDrop);
            this.txtPrefix11.DragEnter += new DragEventHandler(this.textBox11_DragEnter);
            // 
            // lab12
            // 
            resources.ApplyResources(this.lab12, "lab12");
            this.lab12.Name = "lab12";
            // 
            // txtPrefix12
            // 
            this.txtPrefix12.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix12, "txtPrefix12");
            this.txtPrefix12.Name = "txtPrefix12";
            this.txtPrefix12.TextChanged += new EventHandler(this.txtPrefix12_TextChanged);
            this.txtPrefix12.DragDrop += new DragEventHandler(this.textBox12_DragDrop);
            this.txtPrefix12.DragEnter += new DragEventHandler(this.textBox12_DragEnter);
            // 
            // lbASCII
            // 
            resources.ApplyResources(this.lbASCII, "lbASCII");
            this.lbASCII.Name = "lbASCII";
            // 
            // lbCharacter
            // 
            resources.ApplyResources(this.lbCharacter, "lbCharacter");
            this.lbCharacter.Name = "lbCharacter";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lbDecimal
            // 
            resources.ApplyResources(this.lbDecimal, "lbDecimal");
            this.lbDecimal.Name = "lbDecimal";
            // 
            // lbdirectly
            // 
            resources.ApplyResources(this.lbdirectly, "lbdirectly");
            this.lbdirectly.Name = "lbdirectly";
            // 
            // lbDrag
            // 
            resources.ApplyResources(this.lbDrag, "lbDrag");
            this.lbDrag.Name = "lbDrag";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4"),
            resources.GetString("listBox1.Items5"),
            resources.GetString("listBox1.Items6"),
            resources.GetString("listBox1.Items7"),
            resources.GetString("listBox1.Items8"),
            resources.GetString("listBox1.Items9"),
            resources.GetString("listBox1.Items10"),
            resources.GetString("listBox1.Items11"),
            resources.GetString("listBox1.Items12"),
            resources.GetString("listBox1.Items13"),
            resources.GetString("listBox1.Items14"),
            resources.GetString("listBox1.Items15"),
            resources.GetString("listBox1.Items16"),
            resources.GetString("listBox1.Items17"),
            resources.GetString("listBox1.Items18"),
            resources.GetString("listBox1.Items19"),
            resources.GetString("listBox1.Items20"),
            resources.GetString("listBox1.Items21"),
            resources.GetString("listBox1.Items22"),
            resources.GetString("listBox1.Items23"),
            resources.GetString("listBox1.Items24"),
            resources.GetString("listBox1.Items25"),
            resources.GetString("listBox1.Items26"),
            resources.GetString("listBox1.Items27"),
            resources.GetString("listBox1.Items28"),
            resources.GetString("listBox1.Items29"),
            resources.GetString("listBox1.Items30"),
            resources.GetString("listBox1.Items31"),
            resources.GetString("listBox1.Items32"),
            resources.GetString("listBox1.Items33"),
            resources.GetString("listBox1.Items34"),
            resources.GetString("listBox1.Items35"),
            resources.GetString("listBox1.Items36"),
            resources.GetString("listBox1.Items37"),
            resources.GetString("listBox1.Items38"),
            resources.GetString("listBox1.Items39"),
            resources.GetString("listBox1.Items40"),
            resources.GetString("listBox1.Items41"),
            resources.GetString("listBox1.Items42"),
            resources.GetString("listBox1.Items43"),
            resources.GetString("listBox1.Items44"),
            resources.GetString("listBox1.Items45"),
            resources.GetString("listBox1.Items46"),
            resources.GetString("listBox1.Items47"),
            resources.GetString("listBox1.Items48"),
            resources.GetString("listBox1.Items49"),
            resources.GetString("listBox1.Items50"),
            resources.GetString("listBox1.Items51"),
            resources.GetString("listBox1.Items52"),
            resources.GetString("listBox1.Items53"),
            resources.GetString("listBox1.Items54"),
            resources.GetString("listBox1.Items55"),
            resources.GetString("listBox1.Items56"),
            resources.GetString("listBox1.Items57"),
            resources.GetString("listBox1.Items58"),
            resources.GetString("listBox1.Items59"),
            resources.GetString("listBox1.Items60"),
            resources.GetString("listBox1.Items61"),
            resources.GetString("listBox1.Items62"),
            resources.GetString("listBox1.Items63"),
            resources.GetString("listBox1.Items64"),
            resources.GetString("listBox1.Items65"),
            resources.GetString("listBox1.Items66"),
            resources.GetString("listBox1.Items67"),
            resources.GetString("listBox1.Items68"),
            resources.GetString("listBox1.Items69"),
            resources.GetString("listBox1.Items70"),
            resources.GetString("listBox1.Items71"),
            resources.GetString("listBox1.Items72"),
            resources.GetString("listBox1.Items73"),
            resources.GetString("listBox1.Items74"),
            resources.GetString("listBox1.Items75"),
            resources.GetString("listBox1.Items76"),
            resources.GetString("listBox1.Items77"),
            resources.GetString("listBox1.Items78"),
            resources.GetString("listBox1.Items79"),
            resources.GetString("listBox1.Items80"),
            resources.GetString("listBox1.Items81"),
            resources.GetString("listBox1.Items82"),
            resources.GetString("listBox1.Items83"),
            resources.GetString("listBox1.Items84"),
            resources.GetString("listBox1.Items85"),
            resources.GetString("listBox1.Items86"),
            resources.GetString("listBox1.Items87"),
            resources.GetString("listBox1.Items88"),
            resources.GetString("listBox1.Items89"),
            resources.GetString("listBox1.Items90"),
            resources.GetString("listBox1.Items91"),
            resources.GetString("listBox1.Items92"),
            resources.GetString("listBox1.Items93"),
            resources.GetString("listBox1.Items94"),
            resources.GetString("listBox1.Items95"),
            resources.GetString("listBox1.Items96"),
            resources.GetString("listBox1.Items97"),
            resources.GetString("listBox1.Items98"),
            resources.GetString("listBox1.Items99"),
            resources.GetString("listBox1.Items100"),
            resources.GetString("listBox1.Items101"),
            resources.GetString("listBox1.Items102"),
            resources.GetString("listBox1.Items103"),
            resources.GetString("listBox1.Items104"),
            resources.GetString("listBox1.Items105"),
            resources.GetString("listBox1.Items106"),
            resources.GetString("listBox1.Items107"),
            resources.GetString("listBox1.Items108"),
            resources.GetString("listBox1.Items109"),
            resources.GetString("listBox1.Items110"),
            resources.GetString("listBox1.Items111"),
            resources.GetString("listBox1.Items112"),
            resources.GetString("listBox1.Items113"),
            resources.GetString("listBox1.Items114"),
            resources.GetString("listBox1.Items115"),
            resources.GetString("listBox1.Items116"),
            resources.GetString("listBox1.Items117"),
            resources.GetString("listBox1.Items118"),
            resources.GetString("listBox1.Items119"),
            resources.GetString("listBox1.Items120"),
            resources.GetString("listBox1.Items121"),
            resources.GetString("listBox1.Items122"),
            resources.GetString("listBox1.Items123"),
            resources.GetString("listBox1.Items124"),
            resources.GetString("listBox1.Items125"),
            resources.GetString("listBox1.Items126")});
            this.listBox1.Name = "listBox1";
            this.listBox1.QueryContinueDrag += new QueryContinueDragEventHandler(this.listBox1_QueryContinueDrag);
            this.listBox1.MouseDown += new MouseEventHandler(this.listBox1_MouseDown);
            // 
            // labHex
            // 
            resources.ApplyResources(this.labHex, "labHex");
            this.labHex.Name = "labHex";
            // 
            // PrefixDisplay
            // 
            resources.ApplyResources(this.PrefixDisplay, "PrefixDisplay");
            this.PrefixDisplay.Name = "PrefixDisplay";
            // 
            // txtPrefix12ASCII
            // 
            this.txtPrefix12ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix12ASCII, "txtPrefix12ASCII");
            this.txtPrefix12ASCII.Name = "txtPrefix12ASCII";
            this.txtPrefix12ASCII.TextChanged += new EventHandler(this.txtPrefix12ASCII_TextChanged);
            // 
            // txtPrefix11ASCII
            // 
            this.txtPrefix11ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix11ASCII, "txtPrefix11ASCII");
            this.txtPrefix11ASCII.Name = "txtPrefix11ASCII";
            this.txtPrefix11ASCII.TextChanged += new EventHandler(this.txtPrefix11ASCII_TextChanged);
            // 
            // txtPrefix10ASCII
            // 
            this.txtPrefix10ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix10ASCII, "txtPrefix10ASCII");
            this.txtPrefix10ASCII.Name = "txtPrefix10ASCII";
            this.txtPrefix10ASCII.TextChanged += new EventHandler(this.txtPrefix10ASCII_TextChanged);
            // 
            // txtPrefix9ASCII
            // 
            this.txtPrefix9ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix9ASCII, "txtPrefix9ASCII");
            this.txtPrefix9ASCII.Name = "txtPrefix9ASCII";
            this.txtPrefix9ASCII.TextChanged += new EventHandler(this.txtPrefix9ASCII_TextChanged);
            // 
            // txtPrefix8ASCII
            // 
            this.txtPrefix8ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix8ASCII, "txtPrefix8ASCII");
            this.txtPrefix8ASCII.Name = "txtPrefix8ASCII";
            this.txtPrefix8ASCII.TextChanged += new EventHandler(this.txtPrefix8ASCII_TextChanged);
            // 
            // txtPrefix7ASCII
            // 
            this.txtPrefix7ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix7ASCII, "txtPrefix7ASCII");
            this.txtPrefix7ASCII.Name = "txtPrefix7ASCII";
            this.txtPrefix7ASCII.TextChanged += new EventHandler(this.txtPrefix7ASCII_TextChanged);
            // 
            // txtPrefix6ASCII
            // 
            this.txtPrefix6ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix6ASCII, "txtPrefix6ASCII");
            this.txtPrefix6ASCII.Name = "txtPrefix6ASCII";
            this.txtPrefix6ASCII.TextChanged += new EventHandler(this.txtPrefix6ASCII_TextChanged);
            // 
            // txtPrefix5ASCII
            // 
            this.txtPrefix5ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix5ASCII, "txtPrefix5ASCII");
            this.txtPrefix5ASCII.Name = "txtPrefix5ASCII";
            this.txtPrefix5ASCII.TextChanged += new EventHandler(this.txtPrefix5ASCII_TextChanged);
            // 
            // txtPrefix4ASCII
            // 
            this.txtPrefix4ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix4ASCII, "txtPrefix4ASCII");
            this.txtPrefix4ASCII.Name = "txtPrefix4ASCII";
            this.txtPrefix4ASCII.TextChanged += new EventHandler(this.txtPrefix4ASCII_TextChanged);
            // 
            // txtPrefix3ASCII
            // 
            this.txtPrefix3ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix3ASCII, "txtPrefix3ASCII");
            this.txtPrefix3ASCII.Name = "txtPrefix3ASCII";
            this.txtPrefix3ASCII.TextChanged += new EventHandler(this.txtPrefix3ASCII_TextChanged);
            // 
            // txtPrefix2ASCII
            // 
            this.txtPrefix2ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix2ASCII, "txtPrefix2ASCII");
            this.txtPrefix2ASCII.Name = "txtPrefix2ASCII";
            this.txtPrefix2ASCII.TextChanged += new EventHandler(this.txtPrefix2ASCII_TextChanged);
            // 
            // txtPrefix1ASCII
            // 
            this.txtPrefix1ASCII.AllowDrop = true;
            resources.ApplyResources(this.txtPrefix1ASCII, "txtPrefix1ASCII");
            this.txtPrefix1ASCII.Name = "txtPrefix1ASCII";
            this.txtPrefix1ASCII.TextChanged += new EventHandler(this.txtPrefix1ASCII_TextChanged);
            // 
            // PrefixASCII
            // 
            resources.ApplyResources(this.PrefixASCII, "PrefixASCII");
            this.PrefixASCII.Name = "PrefixASCII";
            // 
            // String_Edit
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.PrefixASCII);
            this.Controls.Add(this.txtPrefix12ASCII);
            this.Controls.Add(this.txtPrefix11ASCII);
            this.Controls.Add(this.txtPrefix10ASCII);
            this.Controls.Add(this.txtPrefix9ASCII);
            this.Controls.Add(this.txtPrefix8ASCII);
            this.Controls.Add(this.txtPrefix7ASCII);
            this.Controls.Add(this.txtPrefix6ASCII);
            this.Controls.Add(this.txtPrefix5ASCII);
            this.Controls.Add(this.txtPrefix4ASCII);
            this.Controls.Add(this.txtPrefix3ASCII);
            this.Controls.Add(this.txtPrefix2ASCII);
            this.Controls.Add(this.txtPrefix1ASCII);
            this.Controls.Add(this.PrefixDisplay);
            this.Controls.Add(this.labHex);
            this.Controls.Add(this.lbDecimal);
            this.Controls.Add(this.lbdirectly);
            this.Controls.Add(this.lbDrag);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbCharacter);
            this.Controls.Add(this.lbASCII);
            this.Controls.Add(this.txtPrefix12);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.txtPrefix11);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.txtPrefix10);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.txtPrefix9);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.txtPrefix8);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.txtPrefix7);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.txtPrefix6);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.txtPrefix5);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.txtPrefix4);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.txtPrefix3);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.txtPrefix2);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.txtPrefix1);
            this.Controls.Add(this.lab1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "String_Edit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
