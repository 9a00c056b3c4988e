/*
 * Paints a wide, slanted flat-brush stroke. A press records the start in _lastPoint. Each move
 * fills the band swept by the fixed offset m_cap between the last and current points, repaints a
 * padded box and advances _lastPoint. A release with no movement paints one short stroke toward a
 * point 20 pixels right of the release. Setting Color recolours the brush bitmaps from their
 * untouched originals and rebuilds the cursor. One constructor keeps a single bitmap; the other
 * cuts a strip into frames that BitmapBrush picks from at random.
 */
using System;
using System.Collections.Generic;
using ZenneVio.RenmeVex.DrawEngine;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;
using System.Drawing.Imaging;

namespace ZenneVio.RenmeVex.PaintTool
{
    public class PaintBrushOption : PaintOption
    {
        private PointF lastMouseXY;
        const float LINE_WIDTH = 20f;
        private int _minDistance = 10;
        private Vector2 _lastPoint;
        private Bitmap _bitmap;
        private Bitmap _OrgBitmap;

        private bool _bAttach = false;
        private int _totalDistance = 0;
        private int _xOffset;
        private int _yOffset;
        private int _width;
        private int _height;
        List<Bitmap> _bitmapSet = new List<Bitmap>();
        List<Bitmap> _bitmapSetOrg = new List<Bitmap>();
        private Cursor _cursor;
        /// <summary>
        /// The new Vector2(1, 0) is rotated by 135 and scaled by 10. The stroke is the band between
        /// +m_cap and -m_cap around the path, so it is 20 units across along that fixed slant,
        /// whatever the direction of movement.
        /// </summary>
        private Vector2 m_cap = 10 * new Vector2(1, 0).Rotate(135);
        /// <summary>
        /// _OrgBitmap keeps the caller's bitmap for recolouring; the working _bitmap starts as a
        /// clone.
        /// </summary>
        public PaintBrushOption(Bitmap bitmap)
        {
            _OrgBitmap = bitmap;
            _bitmap = bitmap.Clone() as Bitmap;
            _width = _bitmap.Width;
            _height = _bitmap.Height;
            _cursor = CreateCursor(Properties.Resources.brush_back,
              Properties.Resources.brush_body,
              Color, 1, 46);
        }

        private Bitmap BitmapBrush
        {
            get
            {
                // With frames present, each read returns one frame chosen at random; otherwise it
                // returns the single bitmap.
                if (_bitmapSet.Count > 0)
                {
                    Random ran = new Random();
                    int p = ran.Next(_bitmapSet.Count);
                    return this._bitmapSet[p];
                }
                else
                {
                    return this._bitmap;
                }
            }
        }


        public bool Attach
        {
            get
            {
                return _bAttach;
            }
            set
            {
                _bAttach = value;
            }
        }
        public int MinDistance
        {
            get
            {
                return _minDistance;
            }
            set
            {
                _minDistance = value;
            }
        }
        /// <summary>
        /// Cuts the strip into count frames, each bitmap.Width/count wide. For example, a 300x50
        /// strip with count 3 gives three 100x50 frames, _xOffset 50 and _yOffset 25. A count of 0
        /// throws DivideByZeroException. _bitmap and _cursor are left null here, and the first
        /// Color set creates the cursor.
        /// </summary>
        public PaintBrushOption(Bitmap bitmap, int count)
        {
            int width = bitmap.Width / count;
            this._xOffset = width / 2;
            this._yOffset = bitmap.Height / 2;
            this._width = width;
            this._height = bitmap.Height;
            for (int i = 0; i < count; i++)
            {
                Rectangle rect = new Rectangle(i * width, 0, width, bitmap.Height);
                Bitmap b = bitmap.Clone(rect, PixelFormat.Format32bppArgb);
                this._bitmapSet.Add(b);
                // A second copy of each frame is kept as the source for later recolouring.
                this._bitmapSetOrg.Add(b.Clone() as Bitmap);
            }
        }


        #region 属性

        public override Color Color
        {
            get
            {
                return base.Color;
            }
            set
            {
                base.Color = value;
                UpdateBrush(value);
                if (_cursor != null)
                {
                    CursorTool.DestroyIcon(_cursor.Handle);
                    _cursor.Dispose();
                }
                _cursor = CreateCursor(Properties.Resources.brush_back,
                Properties.Resources.brush_body,
                Color, 1, 46);
            }
        }
        public override Cursor Cursor
        {
            get
            {
                return _cursor;
            }
        }
        public override string SFX
        {
            get
            {
                return "SFX027";
            }
        }

        #endregion


        public override void OnMouseDown(DrawEngine.DrawArea drawArea, MouseEventArgs e)
        {
            
            if (e.Button != MouseButtons.Left)
                return;
            Point p=drawArea.TraceDrawAreaPoint(new Point(e.X,e.Y));
            lastMouseXY.X = p.X;
            lastMouseXY.Y = p.Y;
            _lastPoint = new Vector2(p);
            // Cleared on each press so a release can tell whether any move happened.
            m_isMoved = false;
            base.OnMouseDown(drawArea, e);
        }
        bool m_isMoved;
        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            if (this.m_isMoved == false)
            {
                // A click without movement paints from the press point to 20 pixels right of the
                // release point, which makes a visible dab.
                DrawBrush(drawArea, new Vector2(
                drawArea.TraceDrawAreaPoint(new Point(e.X + 20, e.Y))));
            }
            

           
            base.OnMouseUp(drawArea, e);
        }
        public override void OnMouseMove(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(drawArea, e);
            // There is no button check; every move paints a segment from _lastPoint.
            DrawBrush(drawArea, new Vector2(drawArea.TraceDrawAreaPoint(e.Location)));
            m_isMoved = true;
        }



        private void UpdateBrush(Color color)
        {
            // _bitmap is null only after the frame constructor, so single-bitmap recolouring is
            // skipped there.
            if (_bitmap != null)
            {
                _bitmap.Dispose();
                _bitmap = BitmapHelper.ChangeBrush(_OrgBitmap, color);
            }
            if (_bitmapSet.Count > 0)
            {
                for (int i = 0; i < this._bitmapSet.Count; i++)
                {
                    // Each frame is recoloured from a clone of its original, so repeated colour
                    // changes do not build on one another.
                    _bitmapSet[i].Dispose();
                    _bitmapSet[i] = BitmapHelper.ChangeBrush(_bitmapSetOrg[i].Clone() as Bitmap, color);
                }
            }
        }
        private void DrawBrush(DrawArea drawArea, Vector2 current)
        {
            Graphics g = drawArea.Graphics;
            // The corners last+cap, current+cap, current-cap and last-cap form a parallelogram
            // that joins the previous segment's end edge without gaps.
            g.FillPolygon(this.Brush, new PointF[] { 
                        (_lastPoint + m_cap).Point,
						(current+ m_cap).Point,
						(current - m_cap).Point,
                        (_lastPoint - m_cap).Point
                        });
            // The box is padded 40 horizontally and 20 vertically, enough to cover the 10-unit
            // reach of m_cap on every side.
            drawArea.Invalidate(drawArea.WorkAreaRect2ClientRect(
                Rectangle.Inflate(this.PointsToRectangle(
                                 new Point(Convert.ToInt32(current.X),
                                                Convert.ToInt32(current.Y)),
                                            new Point(Convert.ToInt32(_lastPoint.X),
                                               Convert.ToInt32(_lastPoint.Y))), 40, 20)));
            _lastPoint = current;
        }
    }
}
