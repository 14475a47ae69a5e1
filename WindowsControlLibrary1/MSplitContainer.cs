using System.Drawing;
using System.Windows.Forms;

namespace WindowsControlLibrary1
{
    /// <summary>
    /// Direction in which the two panels lie side by side.
    /// </summary>
    public enum splitterFangXiang
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Split container shared by SCMMain and EasySet: the splitter direction, the smallest size
    /// of the first panel, and whether the first panel is folded away.
    /// </summary>
    public class MSplitContainer : SplitContainer
    {
        private splitterFangXiang m_splitterFX = splitterFangXiang.Horizontal;

        public Image SplitterButtonBackGround;
        public Image SplitterButtonBackGroundHover;

        public splitterFangXiang SplitterFX
        {
            get { return m_splitterFX; }
            set
            {
                m_splitterFX = value;
                // Panels side by side need an upright splitter bar.
                this.Orientation = value == splitterFangXiang.Horizontal ? Orientation.Vertical : Orientation.Horizontal;
            }
        }

        public int SplitterMinvalue
        {
            get { return this.Panel1MinSize; }
            set { this.Panel1MinSize = value; }
        }

        public bool SplitterShouQi
        {
            get { return this.Panel1Collapsed; }
            set { this.Panel1Collapsed = value; }
        }
    }
}
