/*
 * Sprays random dots around the pointer while the left button is held. A press starts a worker
 * thread that calls Refresh every 10 ms, using Invoke to run it on the DrawArea's thread when
 * needed. Refresh reads the live cursor position. If the pointer jumped more than 20 pixels since
 * the last tick, it sprays along the gap in 10-pixel steps so fast moves still leave a trail.
 * RandomPoint scatters one-pixel dots inside a circle Size.Width across and repaints the square
 * around it. Release, or the next press, aborts the worker.
 */
using System;
using ZenneVio.RenmeVex.DrawEngine;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;
using System.Threading;

namespace ZenneVio.RenmeVex.PaintTool
{
	public class SprayCanOption : PaintOption
	{
		delegate void DelegateRefresh();

		private Point _lastPoint;
		/// <summary>
		/// One generator for all puffs, so puffs drawn in the same tick do not repeat one pattern.
		/// </summary>
		private Random ran = new Random();

		/// <summary>
		/// Area of each puff; the width sets the circle's diameter and width times height sets how
		/// many dots are tried.
		/// </summary>
		private Size _size = new Size(60, 60);
		private Cursor _cursor;

		
		public SprayCanOption()
		{
			 _cursor=CreateCursor(Properties.Resources.span_back,
				Properties.Resources.span_body,
				this.Color,4,19);
		}

		#region 属性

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
				return "SFX028";
			}
		}
		public override Color Color
		{
			get
			{
				return base.Color;
			}
			set
			{
				base.Color = value;
				if (_cursor != null)
				{
					CursorTool.DestroyIcon(_cursor.Handle);
					_cursor.Dispose();
				}
                _cursor = CreateCursor(Properties.Resources.span_back,
                               Properties.Resources.span_body,
                               Color, 4, 19);
			}
		}
		public Size Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}
		#endregion

		private Thread sprayThread;

		public override void OnMouseDown(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Stops any worker left from an earlier press so only one sprays at a time.
				if (sprayThread != null)
				{
					sprayThread.Abort();
				}
				// Point.Empty marks that no tick has run yet, so the first Refresh sprays only at
				// the current point.
				_lastPoint = Point.Empty;
				sprayThread = new Thread(new ThreadStart(this.KeepSpray));
				sprayThread.Start();
			}
			base.OnMouseDown(drawArea, e);
		}
		public override void OnMouseUp(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			if (sprayThread != null)
			{
				sprayThread.Abort();
			}
			base.OnMouseUp(drawArea, e);
		}

		public override void OnMouseMove(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove(drawArea, e);
		}
		public override void OnMouseLeave(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			// (0,0) equals Point.Empty, so after the pointer leaves, the next tick does not spray
			// along a line back to the old position.
			_lastPoint.X = 0;
			_lastPoint.Y = 0;
			base.OnMouseLeave(drawArea, e);
		}

		private void KeepSpray()
		{
			while (true)
			{
				// The control is drawn and read on its own thread, so the worker marshals Refresh
				// through Invoke when it is off that thread.
				if (DrawArea.InvokeRequired)
				{
					DrawArea.Invoke(new DelegateRefresh(this.Refresh));
				}
				else
				{
					Refresh();
				}
				Thread.Sleep(10);
			}
		}
		private void Refresh()
		{
			// The worker has no mouse event, so it reads the screen cursor position and converts
			// it to drawing coordinates.
			Point loc = DrawArea.PointToClient(Cursor.Position);
			Point p = DrawArea.TraceDrawAreaPoint(loc);
			if (_lastPoint == Point.Empty)
			{
				RandomPoint(p);
			}
			else
			{
				PointF diff = new PointF(p.X - _lastPoint.X, p.Y - _lastPoint.Y);
				float magnitude = Magnitude(diff);

				// Example: a 35-pixel jump passes magnitudes 25, 15, 5 and -5, so puffs land at
				// those distances along the line from _lastPoint.
				if (magnitude > 20)
				{
					float xUnit = diff.X / magnitude;
					float yUnit = diff.Y / magnitude;
					while (magnitude > 0)
					{
						magnitude -= 10;
						int x = (int)(magnitude * xUnit);
						int y = (int)(magnitude * yUnit);
						RandomPoint(new Point(x + _lastPoint.X, y + _lastPoint.Y));
					}
				}
				else
				{
					RandomPoint(p);
				}
			}
			this._lastPoint = p;
		}
		private void RandomPoint(Point currentPoint)
		{
			Rectangle rect=Rectangle.Empty;
			int minx = currentPoint.X - Size.Width / 2;
			int maxx = currentPoint.X + Size.Width / 2;
			int miny = currentPoint.Y - Size.Height / 2;
			int maxy = currentPoint.Y + Size.Height / 2;
			// The dot count is random, from a twentieth up to just under a tenth of the box area.
			// A 60x60 box gives 180 to 359 tries per call.
			int max = Size.Height * Size.Width;
			int length = ran.Next(max / 20, max / 10);
			SolidBrush brush = new SolidBrush(Color);
			for (int i = 0; i < length; i++)
			{
				double x = ran.Next(minx, maxx);
				double y = ran.Next(miny, maxy);
				int dist = (int)Math.Sqrt(Math.Pow(currentPoint.X - x, 2) + Math.Pow(currentPoint.Y - y, 2));
				// Keeping only samples closer than half the width turns the square into a round
				// puff. Rejected samples are skipped, so fewer dots than length are drawn.
				if (dist * 2 < Size.Width)
				{
					Rectangle rectPoint = new Rectangle((int)x,(int)y,1,1);
					DrawArea.WorkAreaRect2ClientRect(rectPoint);
					DrawArea.Graphics.FillRectangle(brush,rectPoint );
					
				}
			}
			brush.Dispose();

			// After drawing, the client square around the centre becomes the clip rectangle and is
			// repainted.
			rect = RectangleFromCenter(currentPoint, Size.Width / 2);
			rect = DrawArea.WorkAreaRect2ClientRect(rect);
			DrawArea.ClipRectangle = rect;
			DrawArea.Invalidate(rect);
		}
	}
}
