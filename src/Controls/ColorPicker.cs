/*
 * A palette of colour swatches filling the control. Clicking a swatch makes its colour the
 * chosen Color, which is outlined, and raises SelectedColorChanged when the colour changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Controls
{
    public class ColorPicker : UserControl
    {
        private const int Columns = 6;
        private const int Rows = 4;
        private static readonly Color[] Palette =
        {
            Color.Black, Color.DimGray, Color.Silver, Color.White, Color.SaddleBrown, Color.Tan,
            Color.Red, Color.OrangeRed, Color.Orange, Color.Gold, Color.Yellow, Color.YellowGreen,
            Color.LimeGreen, Color.Green, Color.Turquoise, Color.DeepSkyBlue, Color.Blue, Color.Navy,
            Color.Purple, Color.MediumOrchid, Color.Magenta, Color.HotPink, Color.Pink, Color.PeachPuff
        };
        private Color _color = Color.Black;

        public event EventHandler SelectedColorChanged;

        public ColorPicker()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            Cursor = Cursors.Hand;
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color.ToArgb() == value.ToArgb())
                    return;
                _color = value;
                Invalidate();
                if (SelectedColorChanged != null)
                    SelectedColorChanged(this, EventArgs.Empty);
            }
        }

        private Rectangle Cell(int i)
        {
            int w = (Width - 4) / Columns, h = (Height - 4) / Rows;
            return new Rectangle(2 + i % Columns * w + 2, 2 + i / Columns * h + 2, w - 4, h - 4);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < Palette.Length; i++)
                if (e.Button == MouseButtons.Left && Cell(i).Contains(e.Location))
                    Color = Palette[i];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Palette.Length; i++)
            {
                Rectangle r = Cell(i);
                using (SolidBrush brush = new SolidBrush(Palette[i]))
                    e.Graphics.FillRectangle(brush, r);
                e.Graphics.DrawRectangle(Pens.DimGray, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (Palette[i].ToArgb() == _color.ToArgb())
                {
                    r.Inflate(1, 1);
                    e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width - 1, r.Height - 1);
                    r.Inflate(-2, -2);
                    using (Pen pen = new Pen(Color.White, 2))
                        e.Graphics.DrawRectangle(pen, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                }
            }
        }
    }
}
