/*
 * Fills a toolbar with one text button for each ToolbarType value, in declaration order, and
 * raises ClickEvent with that button's value.
 */
using System;
using System.Windows.Forms;

namespace SCMToolBar
{
    /// <summary>
    /// The toolbar of SCMMain: one button a ToolbarType, raising ClickEvent with it.
    /// </summary>
    public class ToolBarControl : UserControl
    {
        public enum ToolbarType
        {
            Open, Save, Upload, Download, Reset, Test
        }

        public delegate void ClickEventHandler(ToolbarType toolBarType);

        public event ClickEventHandler ClickEvent;

        public ToolBarControl()
        {
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            foreach (ToolbarType toolbarType in Enum.GetValues(typeof(ToolbarType)))
            {
                // Copying the loop variable gives each delegate its own captured value; under
                // pre-C# 5 foreach capture, every button would report Test.
                ToolbarType type = toolbarType;
                toolStrip.Items.Add(type.ToString(), null, delegate { if (ClickEvent != null) ClickEvent(type); });
            }
            toolStrip.Dock = DockStyle.Fill;
            this.Controls.Add(toolStrip);
            this.Dock = DockStyle.Fill;
        }
    }
}
