/*
 * A list box whose single-line border is drawn in BorderColor instead of the system colour. The
 * line is painted over the edge of the list after the list paints, and the list is repainted
 * when it scrolls, so a scrolled copy of the line never stays behind.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Controls
{
    public class ListBoxWithColorBorder : ListBox
    {
        private const int WM_KEYDOWN = 0x0100, WM_PAINT = 0x000F, WM_VSCROLL = 0x0115, WM_MOUSEWHEEL = 0x020A;
        private BorderStyle _borderStyle;
        private Color _borderColor = Color.Black;

        public ListBoxWithColorBorder()
        {
            base.BorderStyle = BorderStyle.None;
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Hides the list's own border: any style but None gives the coloured one-pixel line.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL || m.Msg == WM_KEYDOWN)
                Invalidate();
            else if (m.Msg == WM_PAINT && _borderStyle != BorderStyle.None && IsHandleCreated)
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(_borderColor))
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
