/*
 * Menu and form-close handlers for the main setup-sheet form. Most of them delegate to the class's
 * Exit, Print, OpenFile and SaveFile methods. New is the exception: it resets the sheet by
 * clearing the panel's controls, the item count and both lists together.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using MSplitContainer;
using BarcodeLib; 
using PrintControl;

namespace EasySetExe
{
    public partial class EasySetMain : Form
    {  
        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.Exit();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Scrolls the panel back to its top before Print runs.
            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
            this.Print();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenFile();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With a count of zero there is nothing to discard, so no prompt appears and nothing
            // changes.
            if (m_nCount != 0)
            {
                // Both answers clear the sheet: OK saves first, while Cancel discards it without
                // saving.
                DialogResult dlg = MessageBox.Show("Save current setup sheet?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dlg == DialogResult.OK)
                {
                    SaveFile();                    
                    panelView.Controls.Clear();
                    m_nCount = 0;
                    this.m_TextList.Clear();
                    this.m_CommandList.Clear();
                }
                else
                {                  
                    panelView.Controls.Clear();
                    m_nCount = 0;
                    this.m_TextList.Clear();
                    this.m_CommandList.Clear();
                    return;
                }
            }
        }

        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.SaveFile();
        }

        /// <summary>
        /// Closing the window also goes through Exit, like the Exit menu item.
        /// </summary>
        private void EasySetMain_FormClosed(object sender, FormClosedEventArgs e)
        {            
            this.Exit();
        }        
    }
}
