/*
 * Erases the drawing to transparency in round patches while the left button is held. The Type
 * setter maps each erase size to a circle size, which chooses both the patch size and a cursor
 * that is built once and shared through static fields. A press sets a step threshold for that size
 * and starts a worker that calls Erase every 10 ms on the DrawArea's thread. Erase reads the live
 * cursor position and, after a jump past the threshold, erases at 5-pixel steps along the gap.
 * Release aborts the worker.
 */
using System;
using ZenneVio.RenmeVex.DrawEngine;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.PaintTool
{
	public class EraseOption : OptionObject
	{
		#region 变量


		/// <summary>
		/// These are static, so all EraseOption instances share one cursor per size once it is
		/// built.
		/// </summary>
		public static Cursor LargeCursor;
		public static Cursor MediumCursor;
		public static Cursor SmallCursor;
		protected Size m_LargeSize = new Size(192, 192);
		protected Size m_MediumSize = new Size(96, 96);
		protected Size m_SmallSize = new Size(32, 32);
		protected CircleSizeType m_CursorSizeType= CircleSizeType.LargeCircle;
		delegate void DelegateErase();
		
		private Point _lastPoint;
		private EraseType _type;
		private Thread _eraseThread;
		private int _minDistance;

		#endregion
		
		
		#region 枚举
		/// <summary>
		/// 橡皮擦类型
		/// </summary>
		public enum EraseType
		{
			Small,
			Middle,
			Large,
			Clear,
			Full
		}
		public enum CircleSizeType
		{
			SmallCircle, MediumCircle, LargeCircle, None
		}
		#endregion
		#region 属性
		public EraseType Type
		{
			get
			{
				return this._type;
			}
			set
			{
				_type = value;
				// Clear and Full have no circle and map to None. CircleSize then falls back to the
				// large size, and Cursor falls back to the base cursor.
				switch (_type)
				{
					case EraseType.Large:
						this.CursorSizeType = CircleSizeType.LargeCircle;
						break;
					case EraseType.Middle:
						this.CursorSizeType = CircleSizeType.MediumCircle;
						break;
					case EraseType.Small:
						this.CursorSizeType = CircleSizeType.SmallCircle;
						break;
					case EraseType.Clear:
						this.CursorSizeType = CircleSizeType.None;
						break;
					case EraseType.Full:
						this.CursorSizeType = CircleSizeType.None;
						break;
					default:
						this.CursorSizeType = CircleSizeType.None;
						break;
				}

			}
		}
		public CircleSizeType CursorSizeType
		{
			get
			{
				return this.m_CursorSizeType;
			}
			set
			{
				this.m_CursorSizeType = value;
			}
		}
		public Size CircleSize
		{
			get
			{
				switch (this.m_CursorSizeType)
				{

					case CircleSizeType.LargeCircle:
						return this.m_LargeSize;
					case CircleSizeType.MediumCircle:
						return this.m_MediumSize;

					case CircleSizeType.SmallCircle:
						return this.m_SmallSize;

					default:
						// None, used by Clear and Full, erases with the 192-pixel patch.
						return this.m_LargeSize;
				}
			}

		}
		public override Cursor Cursor
		{
			get
			{
				switch (this.m_CursorSizeType)
				{
					case CircleSizeType.LargeCircle:
						// Built on first request and reused afterwards.
						if (LargeCursor == null)
						{
							LargeCursor = CursorTool.CreateCircleCursor(this.m_LargeSize);
						}
						return LargeCursor;

					case CircleSizeType.MediumCircle:
						if (MediumCursor == null)
						{
							MediumCursor = CursorTool.CreateCircleCursor(this.m_MediumSize);
						}
						return MediumCursor;

					case CircleSizeType.SmallCircle:
						if (SmallCursor == null)
						{
							SmallCursor = CursorTool.CreateCircleCursor(this.m_SmallSize);
						}
						return SmallCursor;
					default:
						return base.Cursor;
				}
			}

		}
		public override string SFX
		{
			get
			{
				// Small and Middle have their own sounds; Large, Clear and Full use the base
				// value.
				if (this.Type == EraseType.Small)
				{
					return "SFX047";
				}
				else if (this.Type == EraseType.Middle)
				{
					return "SFX029";
				}
				else
				{
					return base.SFX;
				}
			}
		}
		public override bool SFXLoop
		{
			get
			{
				return true;
			}
		}

		#endregion

		public EraseOption(EraseType type)
		{
			// The setter also sets CursorSizeType, so the circle size and cursor follow the type.
			Type = type;
		}

		public override void OnMouseDown(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown(drawArea, e);
			if (e.Button != MouseButtons.Left)
				return;

			// The threshold is 5 for Small and 40 for Middle and Large. Clear and Full keep the
			// previous value, which is 0 on a new instance.
			switch (_type)
			{
				case EraseType.Small:
					_minDistance =5;
					break;
				case EraseType.Middle:
					_minDistance = 40;
					break;
				case EraseType.Large:
					_minDistance = 40;
					break;
				case EraseType.Clear:
					break;
				case EraseType.Full:
					break;
			}
			// Stops any worker left from an earlier press so only one erases at a time.
			if (_eraseThread != null)
			{
				_eraseThread.Abort();
			}
			// Point.Empty marks the first tick, which erases only at the current point.
			_lastPoint = Point.Empty;
			_eraseThread = new Thread(new ThreadStart(this.KeepErase));
			_eraseThread.Start();
			base.OnMouseDown(drawArea, e);
		}
		public override void OnMouseUp(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			if (_eraseThread != null)
				_eraseThread.Abort();

			base.OnMouseUp(drawArea, e);
		}



		private void KeepErase()
		{
			while (true)
			{
				if (DrawArea.InvokeRequired)
				{
					DrawArea.Invoke(new DelegateErase(this.Erase));
				}
				else
				{
					Erase();
				}
				Thread.Sleep(10);
			}
		}


		private void Erase()
		{

			Point loc = DrawArea.PointToClient(Cursor.Position);
			Point p = DrawArea.TraceDrawAreaPoint(loc);
			if (_lastPoint == Point.Empty)
			{
				Erase(p);
			}
			else
			{
				PointF diff = new PointF(p.X - _lastPoint.X, p.Y - _lastPoint.Y);
				float magnitude = Magnitude(diff);

				// Example: Small with a 12-pixel jump passes magnitudes 7, 2 and -3. The 5-pixel
				// spacing keeps the 32-pixel patches overlapping.
				if (magnitude > _minDistance)
				{
					float xUnit = diff.X / magnitude;
					float yUnit = diff.Y / magnitude;

					while (magnitude > 0)
					{
						magnitude -= 5;
						int x = (int)(magnitude * xUnit);
						int y = (int)(magnitude * yUnit);
						Erase(new Point(x + _lastPoint.X, y + _lastPoint.Y));
					}
				}
				else
				{
					Erase(p);
				}
			}

			_lastPoint = p;

		}
		private void Erase(Point ppt)
		{
			// rect, in work-area coordinates, is used for the repaint; orgRect is that rectangle
			// mapped to DrawImage's own pixel space for the actual erase.
			Rectangle rect = RectangleFromCenter(ppt, this.CircleSize.Width / 2);
			Rectangle orgRect = DrawArea.GetOrgSizeRectangle(rect);

			Graphics g = Graphics.FromImage(DrawArea.DrawImage);
			GraphicsPath p = new GraphicsPath();
			p.AddEllipse(orgRect);
			// Clipping to the ellipse limits Clear to a circular area. Clear sets those pixels,
			// alpha included, to transparent.
			g.SetClip(p);
			g.Clear(Color.Transparent);
			g.Dispose();
			p.Dispose();
			DrawArea.Invalidate(DrawArea.WorkAreaRect2ClientRect(rect));
		}
		/// <summary>
		/// Draws a 2-pixel white square outline inset by 2 pixels and a white crosshair 8 pixels
		/// across at the centre onto a transparent bitmap, then wraps its icon handle as a cursor.
		/// </summary>
		private Cursor CreateCircleCursor(Size size)
		{
			PointF center = new PointF(size.Width / 2f, size.Height / 2f);
			Bitmap b = new Bitmap(size.Width, size.Height);
			Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);
			rect.Inflate(-2, -2);
			Graphics g = Graphics.FromImage(b);
			Pen p = new Pen(Color.White, 2);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.DrawRectangle(p, rect);
			g.DrawLine(Pens.White, new PointF(center.X - 4, center.Y), new PointF(center.X + 4, center.Y));
			g.DrawLine(Pens.White, new PointF(center.X, center.Y - 4), new PointF(center.X, center.Y + 4));
			g.Dispose();
			p.Dispose();
			// The cursor uses the icon handle from GetHicon, a separate object, so the bitmap can
			// be disposed afterwards.
			Cursor cur = new Cursor(b.GetHicon());
			b.Dispose();
			return cur;
		}
	}
}
