/*
 * Builds EasySetMain's window and its option search. The option tree comes from an embedded
 * resource, where backslash-separated segments that share a key merge into one branch. Picking a
 * search term walks the whole tree to select a matching option.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EasySetExe
{
    partial class EasySetMain
    {
        /// <summary>
        /// Lays out the form: menu, toolbar panel, option tree with its search box and description
        /// above, and the sheet (panelView) on the right. The tree is read from OptionTree.txt, one
        /// node path a line, in the form treeViewOption_DoubleClick takes apart.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem("&File");
            this.newToolStripMenuItem = new ToolStripMenuItem("&New", null, newToolStripMenuItem_Click);
            this.openToolStripMenuItem = new ToolStripMenuItem("&Open...", null, openToolStripMenuItem_Click);
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.saveToolStripMenuItem1 = new ToolStripMenuItem("&Save...", null, saveToolStripMenuItem1_Click);
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.printToolStripMenuItem = new ToolStripMenuItem("&Print preview...", null, printToolStripMenuItem_Click);
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem("E&xit", null, exitToolStripMenuItem_Click_1);
            this.toolStripMenuItemEdit = new ToolStripMenuItem("&Edit");
            this.undoToolStripMenuItem = new ToolStripMenuItem("&Undo");
            this.undoToolStripMenuItem.Enabled = false;
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.conToolStripMenuItem = new ToolStripMenuItem("Concatenate &DataMatrix", null, delegate { Concatenate(); });
            this.concatenatePDFToolStripMenuItem = new ToolStripMenuItem("Concatenate P&DF417", null, delegate { ConcatenatePDF(); });
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItemSearch = new ToolStripMenuItem("&Search", null, delegate { Search(); });
            this.settingsToolStripMenuItem = new ToolStripMenuItem("&Settings");
            this.testPadToolStripMenuItem = new ToolStripMenuItem("&Test pad", null, testPadToolStripMenuItem_Click);
            this.helpToolStripMenuItem = new ToolStripMenuItem("&Help");
            this.aboutToolStripMenuItem = new ToolStripMenuItem("&About", null, aboutToolStripMenuItem_Click);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { newToolStripMenuItem, openToolStripMenuItem, toolStripSeparator3, saveToolStripMenuItem1, toolStripSeparator5, printToolStripMenuItem, toolStripSeparator6, exitToolStripMenuItem });
            this.toolStripMenuItemEdit.DropDownItems.AddRange(new ToolStripItem[] { undoToolStripMenuItem, toolStripSeparator1, conToolStripMenuItem, concatenatePDFToolStripMenuItem, toolStripSeparator2, toolStripMenuItemSearch });
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripMenuItem("&Reset to defaults", null, toolStripMenuItemReset_Click), testPadToolStripMenuItem });
            this.helpToolStripMenuItem.DropDownItems.Add(aboutToolStripMenuItem);
            this.menuStrip.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, toolStripMenuItemEdit, settingsToolStripMenuItem, helpToolStripMenuItem });

            this.panelToolBar = new Panel();
            this.panelToolBar.Dock = DockStyle.Top;
            this.panelToolBar.Height = 30;

            this.treeViewOption = new TreeView();
            this.treeViewOption.HideSelection = false;
            this.treeViewOption.Width = 290;
            this.treeViewOption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewOption.AfterSelect += treeViewOption_AfterSelect;
            this.treeViewOption.DoubleClick += treeViewOption_DoubleClick;
            using (StreamReader reader = new StreamReader(GetType().Assembly.GetManifestResourceStream("EasySetExe.OptionTree.txt")))
            {
                string path;
                while ((path = reader.ReadLine()) != null)
                {
                    TreeNodeCollection nodes = treeViewOption.Nodes;
                    foreach (string text in path.Split('\\'))
                    {
                        TreeNode[] found = nodes.Find(text, false);
                        nodes = (found.Length > 0 ? found[0] : nodes.Add(text, text)).Nodes;
                    }
                }
            }

            this.lbSearch = new Label();
            this.lbSearch.Text = "Search:";
            this.lbSearch.SetBounds(8, 22, 50, 20);
            this.cmbSearch = new ComboBox();
            this.cmbSearch.SetBounds(60, 19, 220, 21);
            this.cmbSearch.SelectedIndexChanged += cmbSearch_SelectedIndexChanged;
            this.groupBox1 = new GroupBox();
            this.groupBox1.SetBounds(3, 3, 290, 55);
            this.groupBox1.Visible = false;
            this.groupBox1.Controls.Add(lbSearch);
            this.groupBox1.Controls.Add(cmbSearch);

            this.txtText = new TextBox();
            this.txtText.Multiline = true;
            this.txtText.ReadOnly = true;
            this.txtText.ScrollBars = ScrollBars.Vertical;
            this.txtText.Dock = DockStyle.Fill;

            this.splitContainer1 = new SplitContainer();
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(treeViewOption);
            this.splitContainer1.Panel1.Controls.Add(groupBox1);
            this.splitContainer1.Panel2.Controls.Add(txtText);

            this.panelView = new Panel();
            this.panelView.AutoScroll = true;
            this.panelView.BackColor = Color.White;
            this.panelView.Dock = DockStyle.Fill;

            this.mSplitContainer1 = new WindowsControlLibrary1.MSplitContainer();
            this.mSplitContainer1.SplitterFX = WindowsControlLibrary1.splitterFangXiang.Horizontal;
            this.mSplitContainer1.Dock = DockStyle.Fill;
            this.mSplitContainer1.Panel1.Controls.Add(splitContainer1);
            this.mSplitContainer1.Panel2.Controls.Add(panelView);

            this.printPreviewDialog = new PrintPreviewDialog();

            this.ClientSize = new Size(1000, 640);
            this.Controls.Add(mSplitContainer1);
            this.Controls.Add(panelToolBar);
            this.Controls.Add(menuStrip);
            this.MainMenuStrip = menuStrip;
            this.Text = "EasySet";
            this.Load += EasySetMain_Load;
            this.FormClosed += EasySetMain_FormClosed;
            this.splitContainer1.SplitterDistance = 420;
            this.mSplitContainer1.SplitterDistance = 300;
        }

        /// <summary>
        /// Selects the next option, after the selected one, whose name holds the search term.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both sides are lowered, so matching ignores case. An empty term matches every node.
            string term = cmbSearch.Text.ToLower();
            bool passed = false;
            TreeNode first = null, next = null;
            foreach (TreeNode node in AllNodes(treeViewOption.Nodes))
            {
                if (node == treeViewOption.SelectedNode)
                    passed = true;
                else if (node.Text.ToLower().Contains(term))
                {
                    if (first == null)
                        first = node;
                    // The first match after the selected node wins, or the search wraps to the
                    // first match in the tree. With A, B (selected) and C all matching, C is
                    // chosen; if only A matches, A is.
                    if (passed)
                    {
                        next = node;
                        break;
                    }
                }
            }
            if (next != null)
                first = next;
            // With no match the selection stays as it was.
            if (first != null)
            {
                treeViewOption.SelectedNode = first;
                first.EnsureVisible();
            }
        }

        /// <summary>
        /// Yields nodes depth first, each parent before its children, which is the order the search
        /// visits them.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }
    }
}
