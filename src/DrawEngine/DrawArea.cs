/*
 * The canvas. The picture is kept in one 32bpp bitmap of the area's size, white at first, lying at
 * the client origin, and painted over white so erased (transparent) pixels show as paper. Mouse
 * events go to the active option with the area itself. Painting and custom drawing from another
 * thread share one lock.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.DrawEngine
{
	public class DrawArea : Control
	{
		private readonly object _drawLock = new object();
		private Bitmap _picture;
		private Graphics _graphics;
		private OptionObject _activeOption;
		private System.Windows.Forms.Timer _animateTimer;

		public DrawArea()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
		}

		public OptionObject ActiveOption
		{
			get { return _activeOption; }
			set
			{
				_activeOption = value;
				if (value != null)
					value.DrawArea = this;
				Cursor = value != null ? value.Cursor : Cursors.Default;
			}
		}

		/// <summary>
		/// The picture; setting it copies the image into the area's own bitmap.
		/// </summary>
		public Image BackImage
		{
			get { return Picture; }
			set
			{
				Bitmap picture = new Bitmap(value.Width, value.Height, PixelFormat.Format32bppArgb);
				using (Graphics g = Graphics.FromImage(picture))
					g.DrawImage(value, 0, 0, value.Width, value.Height);
				SetPicture(picture);
				Invalidate();
			}
		}

		/// <summary>
		/// The bitmap the options draw into, in its own pixels.
		/// </summary>
		public Bitmap DrawImage
		{
			get { return Picture; }
		}

		public Graphics Graphics
		{
			get
			{
				if (_graphics == null)
					_graphics = Graphics.FromImage(Picture);
				return _graphics;
			}
		}

		/// <summary>
		/// The part of the client area that the last drawing changed.
		/// </summary>
		public Rectangle ClipRectangle { get; set; }

		private Bitmap Picture
		{
			get
			{
				if (_picture == null)
				{
					Bitmap picture = new Bitmap(Math.Max(1, Width), Math.Max(1, Height), PixelFormat.Format32bppArgb);
					using (Graphics g = Graphics.FromImage(picture))
						g.Clear(Color.White);
					SetPicture(picture);
				}
				return _picture;
			}
		}

		private void SetPicture(Bitmap picture)
		{
			if (_graphics != null) _graphics.Dispose();
			_graphics = null;
			if (_picture != null) _picture.Dispose();
			_picture = picture;
		}

		/// <summary>
		/// Client point to picture point; the picture lies at the client origin.
		/// </summary>
		public Point TraceDrawAreaPoint(Point clientPoint)
		{
			return clientPoint;
		}

		public Rectangle WorkAreaRect2ClientRect(Rectangle rect)
		{
			return rect;
		}

		/// <summary>
		/// Picture rectangle to the bitmap's own pixels; the picture is kept at its shown size.
		/// </summary>
		public Rectangle GetOrgSizeRectangle(Rectangle rect)
		{
			return rect;
		}

		/// <summary>
		/// Starts a new, white picture.
		/// </summary>
		public void EraseDraw()
		{
			lock (_drawLock)
				Graphics.Clear(Color.White);
			Invalidate();
		}

		public void BeginCustomDraw()
		{
			Monitor.Enter(_drawLock);
		}

		public void EndCustomDraw(bool invalidate)
		{
			Monitor.Exit(_drawLock);
			if (!invalidate) return;
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(Invalidate));
			else
				Invalidate();
		}

		/// <summary>
		/// Plays the frames one after the other in rect, each for its duration in 1/100 s; the
		/// last frame stays on the picture.
		/// </summary>
		public void DrawAnimate(Bitmap[] frames, int[] durations, Rectangle rect)
		{
			if (_animateTimer != null) _animateTimer.Dispose();
			Bitmap under = Picture.Clone(Rectangle.Intersect(rect, new Rectangle(Point.Empty, Picture.Size)), PixelFormat.Format32bppArgb);
			Point underAt = new Point(Math.Max(rect.X, 0), Math.Max(rect.Y, 0));
			int frame = 0;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			EventHandler showFrame = delegate
			{
				Graphics g = Graphics;
				g.SetClip(new Rectangle(underAt, under.Size));
				g.Clear(Color.Transparent);
				g.ResetClip();
				g.DrawImageUnscaled(under, underAt);
				g.DrawImage(frames[frame], rect);
				Invalidate(rect);
				timer.Interval = Math.Max(10, durations[frame] * 10);
				if (++frame == frames.Length)
				{
					timer.Dispose();
					under.Dispose();
				}
			};
			timer.Tick += showFrame;
			_animateTimer = timer;
			showFrame(this, EventArgs.Empty);
			timer.Start();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			lock (_drawLock)
			{
				e.Graphics.Clear(Color.White);
				e.Graphics.DrawImageUnscaled(Picture, 0, 0);
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (_activeOption == null) return;
			_activeOption.OnMouseDown(this, e);
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (_activeOption == null) return;
			_activeOption.OnMouseMoving(this, e);
			Cursor = _activeOption.Cursor;
			_activeOption.OnMouseMove(this, e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (_activeOption == null) return;
			_activeOption.OnMouseUp(this, e);
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (_activeOption != null)
				_activeOption.OnMouseLeave(this, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
		}
	}
}
