/*
 * Draws a paged grid of 3 columns by 5 rows over the shared StamperItem.Stampers list and reports
 * which stamp the child picks. _beginIndex is the list index of the page's first cell. Hover is
 * kept as a cell index within the page, and the selection as a list index. On creation, and again
 * whenever the configured children change, the photo stamps are rebuilt at the end of the list and
 * a selection is made. Painting and hit testing both take their cell rectangles from GetIndexRect.
 * The shared list must be loaded before the view is created.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool
{
    /// <summary>
    /// Customized list view control for display stamper items
    /// </summary>
    public class StamperListView : UserControl
    {
        #region Field defines

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Number of columns
        /// </summary>
        private int _col = 3;

        /// <summary>
        /// Number of rows
        /// </summary>
        private int _row = 5;

        /// <summary>
        /// List index of the first visible stamp; it is always a multiple of 15, since only
        /// NextPage and PrePage change it, in steps of 15.
        /// </summary>
        private int _beginIndex;
        private int _stamperWidth;
        private int _stamperHeight;
        private Color _frameColor = Color.Black;

        /// <summary>
        /// Page-relative cell index under the pointer, or -1 after the pointer leaves the control.
        /// </summary>
        private int _currentHotTrack;
        /// <summary>
        /// List index of the chosen stamp, which DrawStamper compares against absolute indexes.
        /// </summary>
        private int _currentSelected;
        private int _selectedImgIndex;

        /// <summary>
        /// OnSelectedStamperChanged event.
        /// </summary>
        [Description("Occurs when the selected stamper changes.")]
        [Category("Behavior")]
        public event EventHandler SelectedStamperChanged;

        #endregion

        #region Public memebers

        /// <summary>
        /// Constructor
        /// </summary>
        public StamperListView()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // Runs before the ChildChange subscription and passes true, so the first rebuild
            // selects index 0.
            AddChildStampers(true);
            PCCfgObject.ChildChange += new EventHandler(PCCfgObject_ChildChange);
        }

        void PCCfgObject_ChildChange(object sender, EventArgs e)
        {
            AddChildStampers(false);
        }

        /// <summary>
        /// OnSelectedStamperChanged
        /// </summary>
        /// <param name="e">Event arguments</param>
        public void OnSelectedStamperChanged(EventArgs e)
        {
            // The view repaints before listeners run, so the highlight already shows the new
            // selection.
            Refresh();
            if (SelectedStamperChanged != null)
            {
                SelectedStamperChanged(this, e);
            }
        }

        /// <summary>
        /// Display next page
        /// </summary>
        public void NextPage()
        {
            // Advances only when at least one stamp lies past the current page. With 20 stamps,
            // index 0 moves to 15; then 15 + 15 = 30 is not below 20, so it stays at 15.
            if (_beginIndex + FixColumns * FixRows < StamperItem.Stampers.Count)
            {
                _beginIndex += FixColumns * FixRows;
                Refresh();
            }
        }

        /// <summary>
        /// Display previous page
        /// </summary>
        public void PrePage()
        {
            // Steps back one page unless already on the first page; from 15 it returns to 0.
            if (_beginIndex >= FixColumns * FixRows)
            {
                _beginIndex -= FixColumns * FixRows;
                Refresh();
            }
        }
        #endregion

        #region Protected or private members

        /// <summary>
        /// Draw list item
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="photoIndex"></param>
        private void DrawStamper(Graphics graphics, int photoIndex)
        {
            // photoIndex is a list index; subtracting the page start gives the cell position,
            // which is the form hover is stored in.
            int rectIndex = photoIndex - _beginIndex;
            bool isHotTrack = (rectIndex == _currentHotTrack);
            bool isSelected = (photoIndex == _currentSelected);

            Rectangle drawRect = GetIndexRect(rectIndex);
            // Shrinks the cell by one pixel on each side before the picture and the frame are
            // drawn.
            drawRect.Inflate(-1, -1);

            using (Pen yellowPen = new Pen(Color.FromArgb(248, 188, 10), 4))
            {
                using (Pen blackPen = new Pen(FrameColor))
                {
                    StamperItem item = StamperItem.Stampers[photoIndex];
                    graphics.DrawImage(item.Thumbnail, drawRect);
                    // Animated stamps get an edge picture drawn over their thumbnail.
                    if (item.Animated)
                    {
                        graphics.DrawImage(
                            Properties.Resources.animated_stamper_edges, drawRect);
                    }
                    // A hovered or selected cell gets a 4-pixel yellow frame; every other cell
                    // gets a one-pixel frame in FrameColor.
                    if (isHotTrack || isSelected)
                    {
                        graphics.DrawRectangle(yellowPen, drawRect);
                    }
                    else
                    {
                        graphics.DrawRectangle(blackPen, drawRect);
                    }
                }
            }
        }

        /// <summary>
        /// Get the index rect
        /// </summary>
        /// <param name="rectIndex"></param>
        /// <returns></returns>
        private Rectangle GetIndexRect(int rectIndex)
        {
            // Cells fill row by row with a 2-pixel gap and margin. With 72x90 cells, index 4 is
            // row 1, column 1, placed at (76, 94).
            int r = rectIndex / FixColumns;
            int c = rectIndex % FixColumns;
            int xOffset = 2;     //left offset
            int x = c * (StamperWidth + 2) + xOffset;
            int y = (r == 0) ? 2 : r * (_stamperHeight + 2) + 2;
            return new Rectangle(x, y, StamperWidth, _stamperHeight);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Only cells on the current page that hold a stamp are tested; if none contains the
            // pointer, the previous hover value is kept.
            for (int i = _beginIndex; i < StamperItem.Stampers.Count
                    && i < _beginIndex + FixColumns * FixRows; i++)
            {
                int rectIndex = i - _beginIndex;
                Rectangle rt = GetIndexRect(rectIndex);
                if (rt.Contains(e.Location))
                {
                    _currentHotTrack = rectIndex;
                }
            }
            Refresh();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click on a filled cell sets both selection fields to its list index and raises the
            // change event.
            for (int i = _beginIndex; i < StamperItem.Stampers.Count
                    && i < _beginIndex + FixColumns * FixRows; i++)
            {
                int rectIndex = i - _beginIndex;
                Rectangle rt = GetIndexRect(rectIndex);
                if (rt.Contains(e.Location))
                {
                    _currentSelected = i;
                    _selectedImgIndex = i;
                    OnSelectedStamperChanged(e);
                }
            }
            Refresh();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // -1 matches no cell, so no cell is drawn as hovered, although the selected cell keeps
            // its highlight.
            _currentHotTrack = -1;
            Refresh();
        }

        /// <summary>
        /// Paints the clip area white and does not call the base background painting.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            using (Brush whiteBrush = new SolidBrush(Color.White))
            {
                pevent.Graphics.FillRectangle(whiteBrush, pevent.ClipRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws only as many cells as the list has left, so the last page may be partly empty.
            for (
                int pic = _beginIndex;
                pic < StamperItem.Stampers.Count && pic < _beginIndex + FixColumns * FixRows;
                pic++)
            {
                DrawStamper(e.Graphics, pic);
            }

            Rectangle rt = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Pen framePen = new Pen(FrameColor))
            {
                e.Graphics.DrawRectangle(framePen, rt);
            }
        }

        private void StamperListView_SizeChanged(object sender, EventArgs e)
        {
            // At the 226x465 size set in InitializeComponent, this gives cells of (226 - 8) / 3 =
            // 72 by (465 - 15) / 5 = 90 pixels.
            _stamperWidth = (Width - 8) / FixColumns;
            _stamperHeight = (Height - 15) / FixRows;
        }

        private void AddChildStampers(bool selectedFirst)
        {
            // Old photo stamps are removed first, so repeated calls do not add them twice.
            RemoveChildStampers();

            int selectedPosition = 0;
            if (!selectedFirst)
            {
                // Count is read after removal and before the photo stamps are added, so this
                // selects the first photo stamp: with 12 file stamps it is index 12.
                selectedPosition = StamperItem.Stampers.Count;
            }

            List<StamperItem> childs = StamperItem.LoadChildStampers();
            // With no photo stamp the first stamp is selected.
            if (childs.Count == 0)
            {
                selectedPosition = 0;
            }

            foreach (StamperItem item in childs)
            {
                StamperItem.Stampers.Add(item);
            }
            Invalidate();
            //Select the photo stamper
            _currentSelected = selectedPosition;
            _selectedImgIndex = selectedPosition;
            OnSelectedStamperChanged(new EventArgs());
        }

        private void RemoveChildStampers()
        {
            List<StamperItem> childToRemove = new List<StamperItem>();
            // Matches are gathered first and removed afterwards, because removing while indexing
            // forward would skip items.
            for (int i = 0; i < StamperItem.Stampers.Count; i++)
            {
                StamperItem item = StamperItem.Stampers[i];
                if (item.ChildItem)
                {
                    childToRemove.Add(item);
                }
            }
            foreach (StamperItem item in childToRemove)
            {
                StamperItem.Stampers.Remove(item);
            }
            Invalidate();
        }

        /// <summary>
        /// Get the selected stamper
        /// </summary>
        public StamperItem SelectedStamper
        {
            get
            {
                // Returns null when the stored index lies past the end, as it can after photo
                // stamps are removed.
                if (_selectedImgIndex < StamperItem.Stampers.Count)
                {
                    return StamperItem.Stampers[_selectedImgIndex];
                }
                return null;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StamperListView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "StamperListView";
            this.SizeChanged += new System.EventHandler(this.StamperListView_SizeChanged);
            this.Size = new System.Drawing.Size(226, 465);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Get stamper's width
        /// </summary>
        public int StamperWidth
        {
            get { return _stamperWidth; }
        }

        /// <summary>
        /// Get stamper's height
        /// </summary>
        public int StamperHeight
        {
            get { return _stamperHeight; }
        }

        /// <summary>
        /// For rectangle drawing
        /// </summary>
        public Color FrameColor
        {
            get { return _frameColor; }
            set { _frameColor = value; }
        }

        /// <summary>
        /// Get fix columns
        /// </summary>
        public int FixColumns
        {
            get { return _col; }
        }

        /// <summary>
        /// Get fix rows
        /// </summary>
        public int FixRows
        {
            get { return _row; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // On an explicit Dispose the designer container is released and the ChildChange
            // handler detached, then the base class disposes the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            PCCfgObject.ChildChange -= new EventHandler(PCCfgObject_ChildChange);
            base.Dispose(disposing);
        }
    }
}
