/*
 * Stamps a picture onto the draw area, centered on the clicked point, and supplies a cursor built
 * from that picture. A stamp is either one still bitmap or an array of frames with their
 * durations. Whichever of the Bitmap and Bitmaps setters ran last decides the mode through
 * _animate and rebuilds the shared _cursor. On mouse down the point is mapped through the draw
 * area, the picture or animation is drawn, and then the base handler runs. One field holds the
 * sound name, which both StamperSFX and SFX read.
 */
using System.Windows.Forms;
using System.Drawing;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool
{
    public class StamperOption : OptionObject
    {
        #region Field defines

        private Bitmap _bitmap;
        private Cursor _cursor;
        /// <summary>
        /// True after Bitmaps is set and false after Bitmap is set; OnMouseDown uses it to choose
        /// the still or the animated path.
        /// </summary>
        private bool _animate;
        private Bitmap[] _bitmaps;
        /// <summary>
        /// Frame times handed to DrawArea.DrawAnimate together with _bitmaps; they are set through
        /// Durations, not by the Bitmaps setter.
        /// </summary>
        private int[] _durations;
      
        #endregion

        /// <summary>
        /// Get or set the stamper picture file object.
        /// </summary>
        public Bitmap Bitmap
        {
            get { return _bitmap; }
            set
            {
                _bitmap = value;
                _animate = false;
                // The old cursor's handle is destroyed and the cursor disposed before a new one is
                // made, so repeated assignments do not keep old cursor handles alive.
                if (_cursor != null)
                {
                    CursorTool.DestroyIcon(_cursor.Handle);
                    _cursor.Dispose();
                }
                using (Bitmap bitmap = CursorTool.TransparentBitmap(_bitmap, 0.8F))
                {
                    // The hotspot is the bitmap's center, matching how OnMouseDown centers the
                    // stamp: a 64x48 bitmap gets hotspot (32, 24).
                    _cursor = CursorTool.CreateCursor(bitmap,
                                        _bitmap.Width / 2, _bitmap.Height / 2);
                }
            }
        }

        public Bitmap[] Bitmaps
        {
            get { return _bitmaps; }
            set
            {
                _bitmaps = value;
                _animate = true;
                if (_cursor != null)
                {
                    CursorTool.DestroyIcon(_cursor.Handle);
                    _cursor.Dispose();
                }
                // Only frame 0 shapes the cursor and its center hotspot, so the array needs at
                // least one element; an empty array throws here.
                using (Bitmap bitmap = CursorTool.TransparentBitmap(_bitmaps[0], 0.8F))
                {
                    _cursor = CursorTool.CreateCursor(bitmap,
                                        _bitmaps[0].Width / 2, _bitmaps[0].Height / 2);
                }
            }
        }

        public int[] Durations
        {
            get { return _durations; }
            set { _durations = value; }
        }

        #region Protected or private properties

        /// <summary>
        /// StamperSFX and the SFX override share this field, so setting StamperSFX changes the
        /// sound the tool reports.
        /// </summary>
        private string _sfx = "SFX009";
        public string StamperSFX
        {
            get { return _sfx; }
            set { _sfx = value; }
        }

        #endregion

        #region Ctors

        /// <summary>
        /// Default constructor
        /// </summary>
        public StamperOption()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bitmap">The picture file of this stamper</param>
        public StamperOption(Bitmap bitmap)
        {
            // Goes through the property setter, so the cursor is built and still mode is set.
            Bitmap = bitmap;
        }

        #endregion

        #region Override DrawEngineOption members

        /// <summary>
        /// Get this stamper tool's cursor object.
        /// </summary>
        public override Cursor Cursor
        {
            get
            {
                // Falls back to the base cursor only when neither picture setter has run, as after
                // the default constructor.
                if (_cursor != null)
                {
                    return _cursor;
                }
                return base.Cursor;
            }
        }

        /// <summary>
        /// The sound effect of running this tool.
        /// </summary>
        public override string SFX
        {
            get { return _sfx; }
        }

        /// <summary>
        /// Process mouse down event
        /// </summary>
        /// <param name="drawArea">The working draw area that will be changed</param>
        /// <param name="e">The mouse arguments</param>
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            Point p = drawArea.TraceDrawAreaPoint(new Point(e.X, e.Y));
            if (_animate)
            {
                // An animation with a single frame draws nothing and only logs a warning.
                if (_bitmaps.Length > 1)
                {
                    // The rectangle takes frame 0's size and is centered on the point: for point
                    // (100, 80) and a 40x30 frame it is (80, 65, 40, 30).
                    Rectangle drawRect = new Rectangle(
                        p.X - _bitmaps[0].Width / 2, p.Y - _bitmaps[0].Height / 2,
                        _bitmaps[0].Width, _bitmaps[0].Height);
                    drawArea.DrawAnimate(_bitmaps, _durations, drawRect);
                }
                else
                {
                    Trace.Warning("The frame of animated image should larger 1.");
                }
            }
            else
            {
                // Same centering as the animated path, using the still bitmap's own size.
                Rectangle drawRect = new Rectangle(
                p.X - _bitmap.Width / 2, p.Y - _bitmap.Height / 2,
                _bitmap.Width, _bitmap.Height);
                drawArea.Graphics.DrawImage(_bitmap, drawRect);
            }
            // The base handler runs only after the stamp has been drawn.
            base.OnMouseDown(drawArea, e);
        }

        /// <summary>
        /// Process mouse move event
        /// </summary>
        /// <param name="drawArea">The working draw area that will be changed</param>
        /// <param name="e">The mouse arguments</param>
        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            base.OnMouseMove(drawArea, e);
        }

        /// <summary>
        /// Process mouse up event
        /// </summary>
        /// <param name="drawArea">The working draw area that will be changed</param>
        /// <param name="e">The mouse arguments</param>
        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            base.OnMouseUp(drawArea, e);
        }

        #endregion
    }
}
