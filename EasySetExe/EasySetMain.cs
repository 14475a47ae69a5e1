/*
 * Builds an on-screen sheet of scanner setup barcodes, where each entry is a display text paired
 * with a command string. The two parts live in the parallel lists m_TextList and m_CommandList,
 * and m_nCount holds the entry count. Entries come from CreateBarcode128 (the reset entry and
 * loaded lines whose command contains "//") or from Barcode, called by OpenFile. Every entry is
 * drawn into panelView as a text label, a barcode picture and a command label inside a 107-pixel
 * row. SaveFile and OpenFile move the lists to and from text~command lines. Concatenate and
 * ConcatenatePDF toggle the view between single codes and blocks of up to ten commands joined into
 * one barcode; a flag records which grouped view is active, and the lists themselves stay
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using PrintControl;
using EasySetToolBar;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using ControlPrintLibrary;

namespace EasySetExe
{
    public partial class EasySetMain : Form
    {
        #region private variable
        /// <summary>
        /// Toolbar placed into panelToolBar on load. Its ClickEvent is the entry point for every
        /// toolbar command, dispatched by toolBar_ClickEvent.
        /// </summary>
        private EasySetToolBar.ToolBarControl toolBar = new EasySetToolBar.ToolBarControl();
        /// <summary>
        /// Display text of each entry, index-aligned with m_CommandList. SaveFile and the layout
        /// loops read both lists at the same index, so any add or clear must update both lists
        /// together.
        /// </summary>
        private ArrayList m_TextList = new ArrayList();
        /// <summary>
        /// Command string of each entry, parallel to m_TextList. The concatenation methods check it
        /// for whole-item matches against fixed commands, and they join up to ten of its items into
        /// one barcode.
        /// </summary>
        private ArrayList m_CommandList = new ArrayList();
        /// <summary>
        /// Created only when the DLL file is found at construction; otherwise it stays null. It is
        /// passed to every Global.CreateBarcode call together with bStatus_dll.
        /// </summary>
        private GenLibrary m_CfgLibrary;
        /// <summary>
        /// Result of the startup file check. It is forwarded to Global.CreateBarcode alongside
        /// m_CfgLibrary, which is null when this is false.
        /// </summary>
        private bool bStatus_dll;
        /// <summary>
        /// Shared BarcodeLib encoder used only by CreateBarcode128. Its own ForeColor and BackColor
        /// are passed back into Encode.
        /// </summary>
        BarcodeLib.Barcode m_Barcode = new BarcodeLib.Barcode();
        /// <summary>
        /// Entry count, also used as the row index of the next entry. Being static, it is shared by
        /// every instance of this form. A nonzero value makes OpenFile and Exit offer to save.
        /// </summary>
        private static int m_nCount = 0;
        private string m_strScenarioValue;
        /// <summary>
        /// True while Concatenate's grouped view is shown; the next Concatenate call then restores
        /// single codes instead of grouping. Concatenate sets m_bConcatenatePDF to false whenever
        /// it sets this, so the two grouped views do not overlap.
        /// </summary>
        private bool m_bConcatenate = false;
        /// <summary>
        /// Same toggle for ConcatenatePDF's grouped view. ConcatenatePDF clears m_bConcatenate when
        /// it sets this.
        /// </summary>
        private bool m_bConcatenatePDF = false;
        #endregion

        #region controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelToolBar;
        private WindowsControlLibrary1.MSplitContainer mSplitContainer1;
        /// <summary>
        /// Surface holding every generated label and picture box. Print hands the whole panel to
        /// ControlPrint, and the layout routines either clear its Controls or append to them.
        /// </summary>
        private System.Windows.Forms.Panel panelView;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testPadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Receives the ControlPrint document built in Print.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        /// <summary>
        /// Moved and resized by Load and Search so it sits above or below the search group.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewOption;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem conToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem concatenatePDFToolStripMenuItem;
        /// <summary>
        /// Holds the search combo and label. Search flips its Visible property.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Filled with fixed keywords in Load.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        #endregion

        #region constructor
        /// <summary>
        /// Maximizes the form and checks for the DLL file. The result is kept in bStatus_dll, and
        /// the library object is constructed only when the file is present.
        /// </summary>
        public EasySetMain()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;

            // File.Exists with a bare file name resolves against the process's current working
            // directory, which may differ from the executable's folder.
            string strFile = "ConfigGen.dll";
            bStatus_dll = File.Exists(strFile);
            if (bStatus_dll)
            {
                m_CfgLibrary = new GenLibrary();
            }
        }
        #endregion

        #region Form Properties
        /// <summary>
        /// Keeps the toolbar panel as wide as the form on every resize while keeping its height.
        /// The base call afterward still raises the normal Resize event.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            panelToolBar.Size = new Size(this.Width, panelToolBar.Height);
            base.OnResize(e);
        }
        #endregion

        #region OnClick

        /// <summary>
        /// Sets a minimum window size, docks the toolbar into its panel and subscribes to its
        /// clicks. It then places the option tree and fills the search keywords.
        /// </summary>
        private void EasySetMain_Load(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(880, 440);

            panelToolBar.Controls.Add(toolBar);
            // Subscribed once per Load. Every toolbar command then arrives in toolBar_ClickEvent.
            toolBar.ClickEvent += new ToolBarControl.ClickEventHandler(toolBar_ClickEvent);

            // Same geometry Search uses when the search group is hidden: 5 pixels from the top and
            // the panel height minus 11. For a 600-pixel panel the tree is 589 high, ending 6
            // pixels above the bottom.
            treeViewOption.Location = new Point(3, 5);
            treeViewOption.Height = splitContainer1.Panel1.Height - 11;

            // Fixed keyword list for the combo inside groupBox1, added in this order.
            cmbSearch.Items.Add("AIM format");
            cmbSearch.Items.Add("Bad read");
            cmbSearch.Items.Add("beep");
            cmbSearch.Items.Add("Carriage Return");
            cmbSearch.Items.Add("check digit");
            cmbSearch.Items.Add("CIP");
            cmbSearch.Items.Add("Codabar");
            cmbSearch.Items.Add("Codablock");
            cmbSearch.Items.Add("Code 11");
            cmbSearch.Items.Add("Code 128");
            cmbSearch.Items.Add("Code 39");
            cmbSearch.Items.Add("Code 93");
            cmbSearch.Items.Add("Code 93i");
            cmbSearch.Items.Add("Computer Identics");
            cmbSearch.Items.Add("consecutive codes");
            cmbSearch.Items.Add("data format");
            cmbSearch.Items.Add("DataMatrix");
            cmbSearch.Items.Add("decode");
            cmbSearch.Items.Add("decoding");
            cmbSearch.Items.Add("default");
            cmbSearch.Items.Add("Duration");
            cmbSearch.Items.Add("EAN");
            cmbSearch.Items.Add("GS1-128");
            cmbSearch.Items.Add("EAN-8");
            cmbSearch.Items.Add("EAN-13");
            cmbSearch.Items.Add("event");
            cmbSearch.Items.Add("firmware");
            cmbSearch.Items.Add("French CIP");
            cmbSearch.Items.Add("Full ASCII");
            cmbSearch.Items.Add("hardware");
            cmbSearch.Items.Add("Identicon");
            cmbSearch.Items.Add("inter-character");
            cmbSearch.Items.Add("Interleaved 2 of 5");
            cmbSearch.Items.Add("inter-message");
            cmbSearch.Items.Add("ISCP");
            cmbSearch.Items.Add("LED");
            cmbSearch.Items.Add("Matrix 2 of 5");
            cmbSearch.Items.Add("MaxiCode");
            cmbSearch.Items.Add("MicroPDF417");
            cmbSearch.Items.Add("mode");
            cmbSearch.Items.Add("MSI Code");
            cmbSearch.Items.Add("PC");
            cmbSearch.Items.Add("PDF417");
            cmbSearch.Items.Add("Plessey Code");
            cmbSearch.Items.Add("Postamble");
            cmbSearch.Items.Add("Preamble");
            cmbSearch.Items.Add("QR Code");
            cmbSearch.Items.Add("read");
            cmbSearch.Items.Add("re-encoding");
            cmbSearch.Items.Add("reset");
            cmbSearch.Items.Add("GS1 DataBar");
            cmbSearch.Items.Add("security");
            cmbSearch.Items.Add("setup beep");
            cmbSearch.Items.Add("Standard 2 of 5");
            cmbSearch.Items.Add("start/stop");
            cmbSearch.Items.Add("Telepen");
            cmbSearch.Items.Add("timeout");
            cmbSearch.Items.Add("transmission");
            cmbSearch.Items.Add("transmission frame size");
            cmbSearch.Items.Add("transparent");
            cmbSearch.Items.Add("trigger");
            cmbSearch.Items.Add("UPC");
            cmbSearch.Items.Add("UPC-A");
            cmbSearch.Items.Add("UPC-E");
            cmbSearch.Items.Add("version");
        }

        #region Barcode Process
        /// <summary>
        /// Wraps panelView in a ControlPrint document and shows it in the preview dialog. Any
        /// exception raised while the dialog is shown is caught and ignored, so a failed preview
        /// shows no message.
        /// </summary>
        private void Print()
        {
            ControlPrint print = new ControlPrint(panelView);
            printPreviewDialog.Document = print;
            try
            {
                printPreviewDialog.ShowDialog();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Asks for a target file and writes one line per entry, text and command joined by '~'.
        /// The entry "Reset factory defaults" with command "//}" becomes the line "Reset factory
        /// defaults~//}", which OpenFile splits back into the same pair. Cancelling the dialog
        /// writes nothing. The suggested name has the .mst extension, but no filter is set.
        /// </summary>
        private void SaveFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save File As...";
            saveFileDialog.FileName = "MS920Set.mst";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = saveFileDialog.FileName.ToString();

                // FileMode.Create replaces the contents of an existing file.
                FileStream fileStream = new FileStream(file, FileMode.Create);
                StreamWriter streamWriter = new StreamWriter(fileStream);
                try
                {
                    // The loop is bounded by m_nCount, so both lists must hold at least that many
                    // items. Otherwise the indexer throws and the catch below reports the failure.
                    for (int i = 0; i < m_nCount; i++)
                    {
                        streamWriter.WriteLine(m_TextList[i].ToString() + "~" + m_CommandList[i].ToString());
                    }
                    streamWriter.Close();
                    fileStream.Close();
                }
                catch (System.Exception ex)
                {
                    // Closing the writer flushes lines already buffered, so a failed save can
                    // leave a partial file before the warning appears.
                    streamWriter.Close();
                    fileStream.Close();

                    MessageBox.Show("File could not be saved.\n" + ex.Message, "Warning");
                }
            }
        }

        /// <summary>
        /// Offers to save a nonempty sheet, then always clears the view, both flags, the count and
        /// both lists before showing the open dialog. Cancelling the dialog therefore still leaves
        /// an empty sheet. Each line read is split on '~' and drawn through one of two paths,
        /// chosen by whether the command contains "//".
        /// </summary>
        private void OpenFile()
        {
            // Cancel on this prompt only skips the save; the clearing below still happens.
            if (m_nCount != 0)
            {
                DialogResult result = MessageBox.Show("Save current setup sheet?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    SaveFile();
                }
            }
            // Both concatenation flags are reset because the reloaded sheet is drawn as single
            // codes.
            panelView.Controls.Clear();
            m_bConcatenate = false;
            m_bConcatenatePDF = false;
            m_nCount = 0;
            m_TextList.Clear();
            m_CommandList.Clear();


            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open File As...";
            openFileDialog.Filter = "MS920Set(*.mst)|*.mst";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog.FileName.ToString();

                FileStream aFile = null;
                StreamReader sr = null;
                string lineData = null;

                try
                {
                    // FileMode.Open throws if the file no longer exists, and the catch below then
                    // shows the warning.
                    aFile = new FileStream(file, FileMode.Open);
                    sr = new StreamReader(aFile);

                    // Read to End
                    while ((lineData = sr.ReadLine()) != null)
                    {
                        // For "Reset factory defaults~//}", strs[0] is the text and strs[1] is
                        // "//}". A line without '~' has no strs[1], so the index exception jumps
                        // to the catch: reading stops, and entries already drawn stay on the
                        // sheet.
                        string[] strs = lineData.Split('~');

                        if (strs[1].Contains("//"))
                        {
                            // Commands containing "//" are drawn as Code 128 through
                            // CreateBarcode128, which also adds them to the lists.
                            CreateBarcode128(strs[0], strs[1]);
                        }
                        else
                        {
                            // Argument order differs from CreateBarcode128: the command comes
                            // before the text, after a symbology argument of 0.
                            Barcode(0, strs[1], strs[0]);
                        }
                    }

                    // Close objects
                    sr.Close();
                    aFile.Close();
                }
                catch
                {
                    // The null checks matter because the exception can come from opening the file,
                    // before either stream exists.
                    if (sr != null)
                        sr.Close();
                    if (aFile != null)
                        aFile.Close();

                    MessageBox.Show("File is error.", "Warning");
                }
            }
        }

        /// <summary>
        /// Shows the test form with Show rather than ShowDialog, so the main form stays usable and
        /// repeated clicks open more windows.
        /// </summary>
        private void Test()
        {
            GalnoTec.Test testFrm = new GalnoTec.Test();
            testFrm.Show();
        }

        /// <summary>
        /// Offers to save a nonempty sheet, then disposes the form, closes it and ends the
        /// application. Cancel on the prompt only skips the save; the application still exits.
        /// </summary>
        private void Exit()
        {
            if (m_nCount != 0)
            {
                DialogResult result = MessageBox.Show("Save current setup sheet?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    SaveFile();
                }
            }

            base.Dispose();
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// After confirmation, appends a "Reset factory defaults" entry with command "//}" as a
        /// Code 128 code at the end of the sheet.
        /// </summary>
        private void ResetScanner()
        {
            DialogResult result = MessageBox.Show("Reset all parameters to their default settings except for locked parameters", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                // A concatenated view is split back into single codes first, so the reset code
                // lines up with the other entries.
                if (m_bConcatenate)
                {
                    Concatenate();
                }
                else if (m_bConcatenatePDF)
                {
                    ConcatenatePDF();
                }
                // "//}" is in both concatenation methods' refusal lists. Once this entry exists,
                // neither grouped view can be entered until OpenFile clears the lists.
                CreateBarcode128("Reset factory defaults", "//}");
            }
        }

        /// <summary>
        /// Adds one entry at row m_nCount. Each row is 107 pixels tall, with the text at y=5, a
        /// 200x57 Code 128 image at y=25 and the command at y=83 within the row. For the third
        /// entry (m_nCount 2) those become 219, 239 and 297. Afterward the count and both lists
        /// grow by one.
        /// </summary>
        private void CreateBarcode128(string strText, string strCmd)
        {
            #region Generate Barcode
            int nLabelHeight = 107;

            /* Print Text */
            Label lblName = new Label();
            lblName.Location = new System.Drawing.Point(57, (5 + (m_nCount * nLabelHeight)));
            lblName.Text = strText;
            lblName.AutoSize = true;
            // Scrolls to the top before adding. With a scrolled panel a new child's Location is
            // taken relative to the visible area, which would shift the computed row offset.
            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
            panelView.Controls.Add(lblName);

            /* Generate Barcode */
            PictureBox pBox = new PictureBox();
            pBox.BackColor = Color.Transparent;
            // An encoding failure is ignored. The picture box is still added without an image and
            // the entry is still recorded, so the view and the lists stay aligned.
            try
            {
                pBox.Image = m_Barcode.Encode(BarcodeLib.TYPE.CODE128, strCmd, m_Barcode.ForeColor, m_Barcode.BackColor, 200, 57);
            }
            catch
            {
            }
            pBox.BorderStyle = BorderStyle.None;
            pBox.Location = new System.Drawing.Point(40, (25 + (m_nCount * nLabelHeight)));
            pBox.SizeMode = PictureBoxSizeMode.AutoSize;
            panelView.Controls.Add(pBox);

            /* Print Hex */
            Label lblCommand = new Label();
            lblCommand.Location = new System.Drawing.Point(57, (83 + (m_nCount * nLabelHeight)));
            // Unlike GenerateBarcode, this label shows the command with its spaces kept.
            lblCommand.Text = strCmd;
            lblCommand.AutoSize = true;
            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
            panelView.Controls.Add(lblCommand);
            #endregion

            #region Create ArrayList
            // The count is updated only after layout, because every position above uses m_nCount
            // as the new row's index.
            m_nCount++;
            m_TextList.Add(strText);
            m_CommandList.Add(strCmd);
            #endregion
        }

        /// <summary>
        /// Toggles the search group and moves the tree under it or back up. Visible: y=66 and
        /// height panel minus 72. Hidden: y=5 and height panel minus 11. In both cases the tree
        /// ends 6 pixels above the panel bottom.
        /// </summary>
        private void Search()
        {
            groupBox1.Visible = !groupBox1.Visible;
            if (groupBox1.Visible == false)
            {
                treeViewOption.Location = new Point(3, 5);
                treeViewOption.Height = splitContainer1.Panel1.Height - 11;
            }
            else
            {
                treeViewOption.Location = new Point(3, 66);
                treeViewOption.Height = splitContainer1.Panel1.Height - 72;
            }
        }

        /// <summary>
        /// If the grouped view is off, it returns unchanged when the command list holds any of the
        /// listed commands, and does nothing when the sheet is empty. Otherwise it redraws the
        /// sheet in blocks of ten: each block shows its entry texts, one barcode of the block's
        /// commands joined by spaces, and the joined commands without spaces. The lists and
        /// m_nCount are untouched, so the next call, with the flag set, rebuilds single codes from
        /// them.
        /// </summary>
        private void Concatenate()
        {
            string strCmd = null;
            bool bCcmd = false;

            if (!m_bConcatenate)
            {
                // ArrayList.Contains compares whole items with Equals. A command blocks grouping
                // only when the entire entry equals one of these strings, not when it merely
                // contains one.
                if (m_CommandList.Contains("//}") || m_CommandList.Contains("//a") || m_CommandList.Contains("//b") || m_CommandList.Contains("//c") || m_CommandList.Contains("//d")
                    || m_CommandList.Contains("//e") || m_CommandList.Contains("//f") || m_CommandList.Contains("//g") || m_CommandList.Contains("//O") || m_CommandList.Contains("//P")
                    || m_CommandList.Contains("//Q") || m_CommandList.Contains("//R") || m_CommandList.Contains("//S") || m_CommandList.Contains("//T")
                    || m_CommandList.Contains("<STR> 30 C0") || m_CommandList.Contains("<STR> 30 C2") || m_CommandList.Contains("<STR> 30 C4"))
                {
                    return;
                }

                if (m_nCount > 0)
                {
                    panelView.Controls.Clear();
                    m_bConcatenate = true;
                    m_bConcatenatePDF = false;

                    // For 23 entries, nCount is 2 and nRest is 3: blocks hold entries 0–9 and
                    // 10–19, and a final block holds 20–22.
                    int nCount = m_nCount / 10;
                    int nRest = m_nCount % 10;

                    string strCommand = null;
                    string strText = null;
                    int i = 0;
                    int j = 0;

                    if (nCount > 0)
                    {
                        // 10개의 명령어의 수만큼
                        for (j = 0; j < nCount; j++)
                        {
                            i = 0;
                            strCommand = null;

                            // i starts at the block's first index. After the inner loop it equals
                            // j*10+10, and the barcode is placed with that value, just below the
                            // block's last text.
                            i += (j * 10);

                            for (; i < (j * 10) + 10; i++)
                            {
                                if (strCommand != null)
                                {
                                    strCommand = strCommand + " " + m_CommandList[i].ToString();
                                }
                                else
                                {
                                    strCommand = m_CommandList[i].ToString();
                                }
                                strText = m_TextList[i].ToString();

                                Label label = new Label();
                                // Combines the global index at 20 pixels per text with 120 extra
                                // pixels per earlier block. Entry 12, in block 1, lands at
                                // 5+240+120 = 365.
                                label.Location = new Point(57, (5 + i * 20) + j * 120);
                                label.Text = strText;
                                label.AutoSize = true;
                                panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                                panelView.Controls.Add(label);
                            }
                            /* Generate Barcode */
                            PictureBox pBox = new PictureBox();
                            pBox.BorderStyle = BorderStyle.None;
                            pBox.Location = new System.Drawing.Point(30, (5 + i * 20) + j * 120);
                            pBox.SizeMode = PictureBoxSizeMode.AutoSize;
                            panelView.Controls.Add(pBox);

                            // If any command in the block contains "<CCMD>", every "<CCMD>" and
                            // "<SW>" marker is stripped and one "<CCMD> " prefix is added;
                            // otherwise one "<SW> " prefix is added. For "<SW>A <CCMD>B",
                            // stripping gives "A B" and the result is "<CCMD> A B".
                            if (strCommand.Contains("<CCMD>"))
                            {
                                bCcmd = true;
                            }
                            else
                            {
                                bCcmd = false;
                            }
                            strCmd = strCommand.Replace("<CCMD>", "");
                            strCmd = strCmd.Replace("<SW>", "");
                            if (bCcmd)
                            {
                                strCmd = "<CCMD> " + strCmd;
                            }
                            else
                            {
                                strCmd = "<SW> " + strCmd;
                            }

                            // Fills pBox. The command label below reads pBox.Height, so it must
                            // come after this call.
                            Global.CreateBarcode(0, bStatus_dll, strCmd, m_CfgLibrary, pBox);

                            Label lblCommand = new Label();
                            lblCommand.Location = new System.Drawing.Point(57, ((5 + i * 20) + pBox.Height) + j * 120);
                            // Removes every space, including spaces inside individual commands,
                            // not just the joining spaces.
                            lblCommand.Text = strCommand.Replace(" ", "");
                            lblCommand.AutoSize = true;
                            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                            panelView.Controls.Add(lblCommand);
                        }
                        // After the block loop, j equals nCount, so the remainder block starts at
                        // index j*10 and uses the same position formulas as a full block.
                        if (nRest > 0)
                        {
                            // 나머지 명령어의 수만큼 
                            strCommand = null;
                            i = j * 10;
                            for (; i < (j * 10) + nRest; i++)
                            {
                                if (strCommand != null)
                                {
                                    strCommand = strCommand + " " + m_CommandList[i].ToString();
                                }
                                else
                                {
                                    strCommand = m_CommandList[i].ToString();
                                }
                                strText = m_TextList[i].ToString();

                                Label label = new Label();
                                label.Location = new System.Drawing.Point(57, (5 + i * 20) + j * 120); 
                                label.Text = strText;
                                label.AutoSize = true;
                                panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                                panelView.Controls.Add(label);
                            }
                            /* Generate Barcode */
                            PictureBox pBox = new PictureBox();
                            pBox.BorderStyle = BorderStyle.None;
                            pBox.Location = new System.Drawing.Point(30, (5 + i * 20) + j * 120);
                            pBox.SizeMode = PictureBoxSizeMode.AutoSize;
                            panelView.Controls.Add(pBox);

                            if (strCommand.Contains("<CCMD>"))
                            {
                                bCcmd = true;
                            }
                            else
                            {
                                bCcmd = false;
                            }
                            strCmd = strCommand.Replace("<CCMD>", "");
                            strCmd = strCmd.Replace("<SW>", "");
                            if (bCcmd)
                            {
                                strCmd = "<CCMD> " + strCmd;
                            }
                            else
                            {
                                strCmd = "<SW> " + strCmd;
                            }

                            Global.CreateBarcode(0, bStatus_dll, strCmd, m_CfgLibrary, pBox);

                            Label lblCommand = new Label();
                            lblCommand.Location = new System.Drawing.Point(57, ((5 + i * 20) + pBox.Height) + j * 120);
                            lblCommand.Text = strCommand.Replace(" ", "");
                            lblCommand.AutoSize = true;
                            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                            panelView.Controls.Add(lblCommand);
                        }
                    }
                    else
                    {
                        // nCount(명령어의 개수)가 10보다 적으면
                        // 나머지 명렁어의 수만큼
                        i = 0;

                        // Fewer than ten entries form one block. The barcode sits at
                        // 5+m_nCount*20, right below the last text: with 4 entries the texts are
                        // at 5, 25, 45 and 65, and the barcode is at 85.
                        for (; i < m_nCount; i++)
                        {
                            if (strCommand != null)
                            {
                                strCommand = strCommand + " " + m_CommandList[i].ToString();
                            }
                            else
                            {
                                strCommand = m_CommandList[i].ToString();
                            }
                            strText = m_TextList[i].ToString();

                            Label label = new Label();
                            label.Location = new System.Drawing.Point(57, (5 + i * 20));
                            label.Text = strText;
                            label.AutoSize = true;
                            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                            panelView.Controls.Add(label);
                        }
                        /* Generate Barcode */
                        PictureBox pBox = new PictureBox();
                        pBox.BorderStyle = BorderStyle.None;
                        pBox.Location = new System.Drawing.Point(30, (5 + m_nCount * 20));
                        pBox.SizeMode = PictureBoxSizeMode.AutoSize;
                        panelView.Controls.Add(pBox);

                        if (strCommand.Contains("<CCMD>"))
                        {
                            bCcmd = true;
                        }
                        else
                        {
                            bCcmd = false;
                        }
                        strCmd = strCommand.Replace("<CCMD>", "");
                        strCmd = strCmd.Replace("<SW>", "");
                        if (bCcmd)
                        {
                            strCmd = "<CCMD> " + strCmd;
                        }
                        else
                        {
                            strCmd = "<SW> " + strCmd;
                        }

                        Global.CreateBarcode(0, bStatus_dll, strCmd, m_CfgLibrary, pBox);

                        Label lblCommand = new Label();
                        lblCommand.Location = new System.Drawing.Point(57, (5 + m_nCount * 20) + pBox.Height);
                        lblCommand.Text = strCommand.Replace(" ", "");
                        lblCommand.AutoSize = true;
                        panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                        panelView.Controls.Add(lblCommand);
                    }
                }
            }
            else
            {
                // Snapshot arrays are sized from the current count so the lists can be emptied and
                // then refilled entry by entry while the sheet is redrawn. Restored entries go
                // through GenerateBarcode with symbology 0, not through CreateBarcode128.
                string[] strCommand = new string[m_nCount];
                string[] strText = new string[m_nCount];

                panelView.Controls.Clear();
                // The count is zeroed and the lists are emptied before rebuilding, because each
                // entry is added again. Otherwise every entry would be doubled.
                m_nCount = 0;

                // Copies the entries out before the lists are cleared; the arrays were sized
                // before m_nCount was zeroed.
                m_CommandList.CopyTo(strCommand);
                m_TextList.CopyTo(strText);
                m_CommandList.Clear();
                m_TextList.Clear();

                for (int p = 0; p < strCommand.Length; p++)
                {
                    // Draws at row m_nCount, so the count must be incremented only after this
                    // call, keeping the rows consecutive at 107 pixels.
                    GenerateBarcode(0, m_nCount, strText[p], strCommand[p]);
                    m_nCount++;
                    m_TextList.Add(strText[p]);
                    m_CommandList.Add(strCommand[p]);
                }
                // Cleared last, after the single-code sheet is rebuilt.
                m_bConcatenate = false;
            }
        }

        /// <summary>
        /// Same toggle and block-of-ten layout as Concatenate, with these differences: the three
        /// "&lt;STR&gt;" commands are not in the refusal list, Global.CreateBarcode gets 1 and an
        /// extra 4, picture boxes use Zoom sizing, and blocks are spaced 300 pixels apart. Its
        /// restore branch matches Concatenate's, including symbology 0.
        /// </summary>
        private void ConcatenatePDF()
        {
            if (!m_bConcatenatePDF)
            {
                // The refusal list here matches Concatenate's except for the three "<STR>"
                // commands, which are accepted by this method.
                if (m_CommandList.Contains("//}") || m_CommandList.Contains("//a") || m_CommandList.Contains("//b") || m_CommandList.Contains("//c") || m_CommandList.Contains("//d")
                    || m_CommandList.Contains("//e") || m_CommandList.Contains("//f") || m_CommandList.Contains("//g") || m_CommandList.Contains("//O") || m_CommandList.Contains("//P")
                    || m_CommandList.Contains("//Q") || m_CommandList.Contains("//R") || m_CommandList.Contains("//S") || m_CommandList.Contains("//T"))
                {
                    return;
                }

                string strCmd = null;
                bool bCcmd = false;

                if (m_nCount > 0)
                {
                    panelView.Controls.Clear();
                    m_bConcatenatePDF = true;
                    m_bConcatenate = false;

                    // Blocks of ten, as in Concatenate. For 23 entries: two full blocks, then a
                    // block of three.
                    int nCount = m_nCount / 10;
                    int nRest = m_nCount % 10;

                    string strCommand = null;
                    string strText = null;
                    int i = 0;
                    int j = 0;
                    if (nCount > 0)
                    {
                        // 10개의 명령어의 수만큼
                        for (j = 0; j < nCount; j++)
                        {
                            i = 0;
                            strCommand = null;

                            i += (j * 10);

                            for (; i < (j * 10) + 10; i++)
                            {
                                if (strCommand != null)
                                {
                                    strCommand = strCommand + " " + m_CommandList[i].ToString();
                                }
                                else
                                {
                                    strCommand = m_CommandList[i].ToString();
                                }
                                strText = m_TextList[i].ToString();

                                Label label = new Label();
                                // Each earlier block adds 300 pixels. Entry 12, in block 1, lands
                                // at 5+240+300 = 545.
                                label.Location = new Point(57, (5 + i * 20) + j * 300);
                                label.Text = strText;
                                label.AutoSize = true;
                                panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                                panelView.Controls.Add(label);
                            }
                            /* Generate Barcode */
                            PictureBox pBox = new PictureBox();
                            pBox.BorderStyle = BorderStyle.None;
                            pBox.Location = new System.Drawing.Point(57, (5 + i * 20) + j * 300);
                            // Zoom scales the image into the box's current bounds instead of
                            // resizing the box to the image, as AutoSize does in Concatenate.
                            pBox.SizeMode = PictureBoxSizeMode.Zoom;
                            panelView.Controls.Add(pBox);

                            if (strCommand.Contains("<CCMD>"))
                            {
                                bCcmd = true;
                            }
                            else
                            {
                                bCcmd = false;
                            }
                            strCmd = strCommand.Replace("<CCMD>", "");
                            strCmd = strCmd.Replace("<SW>", "");
                            if (bCcmd)
                            {
                                strCmd = "<CCMD> " + strCmd;
                            }
                            else
                            {
                                strCmd = "<SW> " + strCmd;
                            }
                            // The lines before this call apply the same marker rule as
                            // Concatenate. The label below is placed using pBox.Height as it
                            // stands after this call.
                            Global.CreateBarcode(1, bStatus_dll, strCmd, m_CfgLibrary, pBox, 4);

                            Label lblName = new Label();
                            lblName.Location = new Point(30, ((5 + i * 20) + pBox.Height) + j * 300);
                            lblName.Text = strCommand.Replace(" ", "");
                            lblName.AutoSize = true;
                            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                            panelView.Controls.Add(lblName);
                        }
                        if (nRest > 0)
                        {
                            // 나머지 명령어의 수만큼 
                            strCommand = null;
                            // j equals nCount here, so the remainder block begins right after the
                            // last full block.
                            i = j * 10;
                            for (; i < (j * 10) + nRest; i++)
                            {
                                if (strCommand != null)
                                {
                                    strCommand = strCommand + " " + m_CommandList[i].ToString();
                                }
                                else
                                {
                                    strCommand = m_CommandList[i].ToString();
                                }
                                strText = m_TextList[i].ToString();

                                Label label = new Label();
                                label.Location = new Point(57, (5 + i * 20) + j * 300);
                                label.Text = strText;
                                label.AutoSize = true;
                                panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                                panelView.Controls.Add(label);
                            }
                            /* Generate Barcode */
                            PictureBox pBox = new PictureBox();
                            pBox.BorderStyle = BorderStyle.None;
                            pBox.Location = new System.Drawing.Point(30, (5 + i * 20) + j * 300);
                            pBox.SizeMode = PictureBoxSizeMode.Zoom;
                            panelView.Controls.Add(pBox);

                            if (strCommand.Contains("<CCMD>"))
                            {
                                bCcmd = true;
                            }
                            else
                            {
                                bCcmd = false;
                            }
                            strCmd = strCommand.Replace("<CCMD>", "");
                            strCmd = strCmd.Replace("<SW>", "");
                            if (bCcmd)
                            {
                                strCmd = "<CCMD> " + strCmd;
                            }
                            else
                            {
                                strCmd = "<SW> " + strCmd;
                            }
                            Global.CreateBarcode(1, bStatus_dll, strCmd, m_CfgLibrary, pBox, 4);

                            Label lblName = new Label();
                            lblName.Location = new Point(57, ((5 + i * 20) + pBox.Height) + j * 300);
                            lblName.Text = strCommand.Replace(" ", "");
                            lblName.AutoSize = true;
                            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                            panelView.Controls.Add(lblName);
                        }
                    }
                    else
                    {
                        // nCount(명령어의 개수)가 10보다 적으면
                        // 나머지 명렁어의 수만큼
                        i = 0;

                        // Fewer than ten entries form one block, with the barcode at
                        // 5+m_nCount*20, directly under the last text.
                        for (; i < m_nCount; i++)
                        {
                            if (strCommand != null)
                            {
                                strCommand = strCommand + " " + m_CommandList[i].ToString();
                            }
                            else
                            {
                                strCommand = m_CommandList[i].ToString();
                            }
                            strText = m_TextList[i].ToString();

                            Label label = new Label();
                            label.Location = new System.Drawing.Point(57, (5 + i * 20));
                            label.Text = strText;
                            label.AutoSize = true;
                            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                            panelView.Controls.Add(label);
                        }
                        /* Generate Barcode */
                        PictureBox pBox = new PictureBox();
                        pBox.BorderStyle = BorderStyle.None;
                        pBox.Location = new System.Drawing.Point(30, (5 + m_nCount * 20));
                        pBox.SizeMode = PictureBoxSizeMode.Zoom;
                        panelView.Controls.Add(pBox);

                        if (strCommand.Contains("<CCMD>"))
                        {
                            bCcmd = true;
                        }
                        else
                        {
                            bCcmd = false;
                        }
                        strCmd = strCommand.Replace("<CCMD>", "");
                        strCmd = strCmd.Replace("<SW>", "");
                        if (bCcmd)
                        {
                            strCmd = "<CCMD> " + strCmd;
                        }
                        else
                        {
                            strCmd = "<SW> " + strCmd;
                        }
                        Global.CreateBarcode(1, bStatus_dll, strCmd, m_CfgLibrary, pBox, 4);

                        Label lblName = new Label();
                        lblName.Location = new Point(57, (5 + m_nCount * 20) + pBox.Height);
                        lblName.Text = strCommand.Replace(" ", "");
                        lblName.AutoSize = true;
                        panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
                        panelView.Controls.Add(lblName);
                    }
                }
            }
            else
            {
                // Snapshot, clear and rebuild, exactly as in Concatenate's restore branch.
                string[] strCommand = new string[m_nCount];
                string[] strText = new string[m_nCount];

                panelView.Controls.Clear();
                m_nCount = 0;

                m_CommandList.CopyTo(strCommand);
                m_TextList.CopyTo(strText);
                m_CommandList.Clear();
                m_TextList.Clear();

                for (int p = 0; p < strCommand.Length; p++)
                {
                    // Restored entries use symbology 0 with the default Global.CreateBarcode
                    // arguments, matching Concatenate's restore.
                    GenerateBarcode(0, m_nCount, strText[p], strCommand[p]);
                    m_nCount++;
                    m_TextList.Add(strText[p]);
                    m_CommandList.Add(strCommand[p]);
                }
                // Cleared only after the single-code sheet is complete.
                m_bConcatenatePDF = false;
            }
        }

        #endregion

        #endregion

        #region MenuItem EventHandler
        /// <summary>
        /// Maps each toolbar type to one action; any other type is ignored. The toolbar Save goes
        /// straight to SaveFile without a confirmation prompt.
        /// </summary>
        private void toolBar_ClickEvent(ToolBarControl.ToolbarType toolBarType)
        {
            if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_OPEN)
            {
                OpenFile();
            }
            else if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_SAVE)
            {
                SaveFile();
            }
            else if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_TEST)
            {
                Test();
            }
            else if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_RESET_TO_DEFAULT)
            {
                ResetScanner();
            }
            else if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_CONCATENATE_DMCode)
            {
                Concatenate();
            }
            else if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_CONCATENATE_PDF417)
            {
                ConcatenatePDF();
            }
            else if (toolBarType == ToolBarControl.ToolbarType.TOOLBAR_SEARCH)
            {
                Search();
            }
        }


        /// <summary>
        /// Draws one entry at the caller's row index using the same 107-pixel row as
        /// CreateBarcode128, but fills the picture through Global.CreateBarcode with the given
        /// symbology. It changes neither m_nCount nor the lists, so callers must update both. For
        /// row 1: text at 112, image at 132, command at 190.
        /// </summary>
        void GenerateBarcode(uint nSymbology, int nCount, string strText, string strCmd)
        {
            #region Generate Barcode
            int nLabelHeight = 107;

            /* Print Text */
            Label lblName = new Label();
            lblName.Location = new System.Drawing.Point(57, (5 + (nCount * nLabelHeight)));
            lblName.Text = strText;
            lblName.AutoSize = true;
            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
            panelView.Controls.Add(lblName);

            /* Generate Barcode */
            PictureBox pBox = new PictureBox();
            pBox.BorderStyle = BorderStyle.None;
            pBox.Location = new System.Drawing.Point(30, (25 + (nCount * nLabelHeight)));
            pBox.SizeMode = PictureBoxSizeMode.AutoSize;
            panelView.Controls.Add(pBox);

            // Called before the command label is created; the label sits at a fixed offset of 83
            // and does not depend on the picture's height.
            Global.CreateBarcode(nSymbology, bStatus_dll, strCmd, m_CfgLibrary, pBox);

            /* Print Hex */
            Label lblCommand = new Label();
            lblCommand.Location = new System.Drawing.Point(57, (83 + (nCount * nLabelHeight)));
            // Removes all spaces from the command shown, while the command stored in the list
            // keeps them.
            lblCommand.Text = strCmd.Replace(" ", "");
            lblCommand.AutoSize = true;
            panelView.VerticalScroll.Value = panelView.VerticalScroll.Minimum;
            panelView.Controls.Add(lblCommand);
            #endregion
        }
        /// <summary>
        /// Menu entry for the same confirmation and reset flow as the toolbar button.
        /// </summary>
        private void toolStripMenuItemReset_Click(object sender, EventArgs e)
        {
            ResetScanner();
        }
        /// <summary>
        /// Opens another modeless test window on each click, like the toolbar command.
        /// </summary>
        private void testPadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Test();
        }

        /// <summary>
        /// Shows the About form modally, so the main form waits until it closes.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalnoTec.About about = new GalnoTec.About();
            about.ShowDialog();
        }       
        #endregion
    }
}
