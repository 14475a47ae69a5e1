/*
 * Builds a strip with one button per ToolbarType value. Each button raises ClickEvent with its own
 * value, so the host tells buttons apart by enum value alone.
 */
using System;
using System.Windows.Forms;

namespace EasySetToolBar
{
    /// <summary>
    /// The toolbar of EasySet: one button a ToolbarType, raising ClickEvent with it.
    /// </summary>
    public class ToolBarControl : UserControl
    {
        public enum ToolbarType
        {
            TOOLBAR_OPEN, TOOLBAR_SAVE, TOOLBAR_TEST, TOOLBAR_RESET_TO_DEFAULT, TOOLBAR_CONCATENATE_DMCode, TOOLBAR_CONCATENATE_PDF417, TOOLBAR_SEARCH
        }

        public delegate void ClickEventHandler(ToolbarType toolBarType);

        public event ClickEventHandler ClickEvent;

        public ToolBarControl()
        {
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            foreach (ToolbarType toolbarType in Enum.GetValues(typeof(ToolbarType)))
            {
                // The copy gives each handler its own value, however the compiler scopes the
                // foreach variable.
                ToolbarType type = toolbarType;
                // The prefix is cut and underscores become spaces: TOOLBAR_CONCATENATE_DMCode
                // shows as "CONCATENATE DMCode".
                string text = type.ToString().Substring("TOOLBAR_".Length).Replace('_', ' ');
                // With no subscriber a click does nothing.
                toolStrip.Items.Add(text, null, delegate { if (ClickEvent != null) ClickEvent(type); });
            }
            toolStrip.Dock = DockStyle.Fill;
            this.Controls.Add(toolStrip);
            this.Dock = DockStyle.Fill;
        }
    }
}
