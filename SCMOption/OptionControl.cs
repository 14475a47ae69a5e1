/*
 * Builds a docked tree with one top-level node for each NodeType value, tagged with that value,
 * and passes tree activity on as NodeType events. Selecting a node raises NodeSelectEvent. The
 * context menu shared by all nodes raises NodeSeclectDownEvent or NodeSeclectUpEvent for the
 * selected node. Handlers are attached after construction, so each raise first checks that the
 * event has subscribers.
 */
using System;
using System.Windows.Forms;

namespace SCMOption
{
    /// <summary>
    /// The option tree of SCMMain: one node a setting group. Selecting a node raises
    /// NodeSelectEvent; its context menu sends the group to the scanner or reads it back.
    /// </summary>
    public class OptionControl : UserControl
    {
        /// <summary>
        /// Declaration order sets the node order, and each node's text is the member name, so
        /// adding or reordering members changes the tree.
        /// </summary>
        public enum NodeType
        {
            UPCA, UPCE, EAN13, EAN8, Code39, InterLeaved, Industrial, Matrix, Codabar, Code128,
            Code93, Code11, MSI, UKPost, Telepen, Standard, ChinaPost, Italian, PDF417, RSS14,
            RSSLimited, RSSExpanded, RS232, Scan, BEEP, Transmission, String
        }

        public delegate void NodeSelectHandler(NodeType nodeType);
        public delegate void NodeSelectUpHandler(NodeType nodeType);

        public event NodeSelectHandler NodeSelectEvent;
        public event NodeSelectUpHandler NodeSeclectDownEvent;
        public event NodeSelectUpHandler NodeSeclectUpEvent;

        private TreeView treeView = new TreeView();

        public OptionControl()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            // The cast relies on every node's Tag being a NodeType, which the loop below sets;
            // with no node selected, the item does nothing.
            menu.Items.Add(GalnoTec.LOCALIZE.GET("downloadToolStripMenuItem"), null, delegate { if (NodeSeclectDownEvent != null && treeView.SelectedNode != null) NodeSeclectDownEvent((NodeType)treeView.SelectedNode.Tag); });
            menu.Items.Add(GalnoTec.LOCALIZE.GET("uploadToolStripMenuItem"), null, delegate { if (NodeSeclectUpEvent != null && treeView.SelectedNode != null) NodeSeclectUpEvent((NodeType)treeView.SelectedNode.Tag); });
            foreach (NodeType nodeType in Enum.GetValues(typeof(NodeType)))
            {
                TreeNode node = treeView.Nodes.Add(nodeType.ToString());
                node.Tag = nodeType;
                node.ContextMenuStrip = menu;
            }
            treeView.Dock = DockStyle.Fill;
            // Keeps the chosen group highlighted while focus is elsewhere, such as in the open
            // menu.
            treeView.HideSelection = false;
            // A right click selects the node its menu is for.
            treeView.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { treeView.SelectedNode = e.Node; };
            treeView.AfterSelect += delegate(object sender, TreeViewEventArgs e) { if (NodeSelectEvent != null) NodeSelectEvent((NodeType)e.Node.Tag); };
            this.Controls.Add(treeView);
            this.Dock = DockStyle.Fill;
        }
    }
}
