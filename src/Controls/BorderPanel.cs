/*
 * A panel whose single-line border is drawn in BorderColor instead of the system colour; the
 * border takes one pixel of padding, so a docked child stays inside it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Controls
{
    public class BorderPanel : Panel
    {
        private BorderStyle _borderStyle;
        private Color _borderColor = Color.Black;

        public BorderPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Hides the panel's own border: any style but None gives the coloured one-pixel line.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                Padding = new Padding(value == BorderStyle.None ? 0 : 1);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderStyle != BorderStyle.None)
                using (Pen pen = new Pen(_borderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
