using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintControl
{
    /// <summary>
    /// Prints what a control holds: each child is drawn at its place, over as many pages as the
    /// content is tall, scaled down to the page width where it is wider.
    /// </summary>
    public class ControlPrint : PrintDocument
    {
        private Control m_Control;
        private int m_nTop;

        public ControlPrint(Control control)
        {
            m_Control = control;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            m_nTop = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            Rectangle content = Rectangle.Empty;
            foreach (Control child in m_Control.Controls)
                content = Rectangle.Union(content, child.Bounds);
            Rectangle page = e.MarginBounds;
            float scale = Math.Min(1f, (float)page.Width / Math.Max(1, content.Right));
            e.Graphics.SetClip(page);
            e.Graphics.TranslateTransform(page.Left, page.Top - m_nTop * scale);
            e.Graphics.ScaleTransform(scale, scale);
            foreach (Control child in m_Control.Controls)
            {
                using (Bitmap bitmap = new Bitmap(Math.Max(1, child.Width), Math.Max(1, child.Height)))
                {
                    child.DrawToBitmap(bitmap, new Rectangle(Point.Empty, child.Size));
                    e.Graphics.DrawImage(bitmap, child.Location);
                }
            }
            m_nTop += (int)(page.Height / scale);
            e.HasMorePages = m_nTop < content.Bottom;
            base.OnPrintPage(e);
        }
    }
}
