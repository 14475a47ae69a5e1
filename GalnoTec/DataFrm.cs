/*
 * Lets the user choose one character for a prefix or suffix and hands back its code as a byte. The
 * character reaches the Display Char box by dragging a code-table row onto it, by typing it, or by
 * typing its decimal code into the ASCII Value box. Each box's TextChanged handler rewrites the
 * other, so both show the same character. Callers show the form modally and read Value after OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoTec
{
    public partial class DataFrm : Form
    {
        private Point screenOffset;
        string m_strValue;

        #region contructer
        /// <summary>
        /// InitializeComponent must run first, because InitViewer writes into txtPrefix1, and that
        /// write also fires TextChanged, which fills the ASCII Value box.
        /// </summary>
        public DataFrm(string strValue)
        {
            m_strValue = strValue;
            InitializeComponent();
            InitViewer();
        }
        #endregion

        #region InitViewer

        private void InitViewer()
        {
            txtPrefix1.Text = Global.GetValue(m_strValue, 0);
        }
        #endregion

        #region  ‘ID
        public byte Value
        {
            // Convert.ToByte throws rather than wraps if Global.StringToASCII gives a code outside
            // 0-255.
            get { return Convert.ToByte(Global.StringToASCII(txtPrefix1.Text)); }
        }
        #endregion
        
        #region button
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
       

        #region Drag & DropParams

        /// <summary>
        /// Starts a copy-only drag carrying the clicked row's string. A click below the last row
        /// gives -1 and starts nothing.
        /// </summary>
        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            int Index = listBox1.IndexFromPoint(e.X, e.Y);
            if (Index >= 0 && Index < listBox1.Items.Count)
            {
                listBox1.DoDragDrop(listBox1.Items[Index],
                    DragDropEffects.Copy);
            }


        }

        private void listBox1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // DesktopBounds is relative to the working area, so its origin is subtracted from the
            // cursor's screen position. With the working area at (0, 40), a cursor at (300, 100)
            // is tested as (300, 60).
            screenOffset = SystemInformation.WorkingArea.Location;

            ListBox lbSender = sender as ListBox;
            if (lbSender != null)
            {
                Form parentForm = lbSender.FindForm();

                if ((Cursor.Position.X - screenOffset.X < parentForm.DesktopBounds.Left) ||
                    (Cursor.Position.X - screenOffset.X > parentForm.DesktopBounds.Right) ||
                    (Cursor.Position.Y - screenOffset.Y < parentForm.DesktopBounds.Top) ||
                    (Cursor.Position.Y - screenOffset.Y) > parentForm.DesktopBounds.Bottom)

                    //If the mouse is outside the form, cancel the drag.
                    e.Action = DragAction.Cancel;
            }
        }

        private void txtDragDrop(DragEventArgs e, TextBox txtBox)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string IsEntryString = e.Data.GetData(DataFormats.Text).ToString();
                // Only the first field, the decimal code, is used. "65\t41\tA" gives 65, and the
                // hex and character fields are ignored. Text that is no number is not dropped.
                string[] IsArraySep = IsEntryString.Split('\t');
                int nCode;
                if (!int.TryParse(IsArraySep[0], out nCode))
                    return;
                txtBox.Clear();
                txtBox.AppendText(Global.ASCIIToString(nCode));
            }

        }

        private void txtDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat) == true &&
                e.AllowedEffect == DragDropEffects.Copy)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
            }
        }
        #endregion

        #region text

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
            txtPrefix1ASCII.Text = Global.StringToASCII(txtPrefix1.Text).ToString();
        }

        private void txtPrefix1ASCII_TextChanged(object sender, EventArgs e)
        {
            string tmpstr;
            // The typed code, at most three digits by MaxLength, goes through Global.CheckASCII.
            // Its output is parsed as an int before being turned back into the display character.
            Global.CheckASCII(txtPrefix1ASCII.Text, out tmpstr);
            txtPrefix1.Text = Global.ASCIIToString(Convert.ToInt32(tmpstr));
        }
        #endregion

    }
}
