/*
 * Paints a thick marker stroke with round ends. A press records the start in _lastPoint and clears
 * m_isMoved. Every move fills a capsule from the last point to the current one, then makes the
 * current point the new last point. A release with no move fills a single dot, so a plain click
 * still leaves a mark. GetLinePath builds the capsule outline from the two end points and the
 * fixed half-width pressure. DrawMarker fills that outline with the brush, repaints the padded
 * bounding box and advances _lastPoint.
 */
using System;
using System.Drawing;
using ZenneVio.RenmeVex.DrawEngine;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.PaintTool
{
	public class MarkerOption : PaintOption
	{
		private PointF lastMouseXY;
		Point _lastPoint;
		PointF lastNorm;
		PointF lastDir;
		private Cursor _cursor;
		bool m_isMoved;
		/// <summary>
		/// Half-width of the stroke in pixels, so a stroke is 9 pixels wide and a click dot is a
		/// 9-pixel circle.
		/// </summary>
		private float pressure = 4.5f;

		
		#region 属性
		public MarkerOption()
		{
			_cursor = CreateCursor(Properties.Resources.marker_back,
				Properties.Resources.marker_body,
				Color, 1, 46);
		}


		public override Cursor Cursor
		{
			get
			{
				return _cursor;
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
				// Only a real change of colour frees and rebuilds the tinted cursor.
				if (Color != value)
				{
					base.Color = value;
					if (_cursor != null)
					{
						CursorTool.DestroyIcon(_cursor.Handle);
						_cursor.Dispose();
					}
					_cursor = CreateCursor(Properties.Resources.marker_back,
					Properties.Resources.marker_body,
					Color, 1, 46);

				}
			}
		}
		public override string SFX
		{
			get
			{
				return "SFX026";
			}
		}
		#endregion


		public override void OnMouseDown(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			_lastPoint = drawArea.TraceDrawAreaPoint(new Point(e.X, e.Y));
			m_isMoved = false;
			lastMouseXY.X = _lastPoint.X;
			lastMouseXY.Y = _lastPoint.Y;
			base.OnMouseDown(drawArea, e);
		}
		public override void OnMouseMove(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{

			// There is no button check here; every move draws and sets m_isMoved, so a later
			// release adds no dot.
			base.OnMouseMove(drawArea, e);
			this.DrawMarker(drawArea, e);
			m_isMoved = true;
			
		}
		public override void OnMouseUp(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			// With no move since the press, the release point usually equals _lastPoint, and
			// GetLinePath then returns the dot circle.
			if (!m_isMoved)
			{
				DrawMarker(drawArea, e);
			}
			base.OnMouseUp(drawArea, e);
		}


		/// <summary>
		/// Builds a closed outline around the segment: an edge offset by pressure on one side, a
		/// 180-degree cap around the end, the opposite edge back, then a cap around the start. Four
		/// cases are handled: equal points, horizontal, vertical and slanted.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath GetLinePath(Point start,Point end)
		{
			 
			System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
			// Equal points give a circle of diameter 2*pressure centred on the point.
			if (start.X==end.X && start.Y==end.Y)
				p.AddEllipse(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2);
			else if(start.X!=end.X && start.Y==end.Y)
			{
				// For a horizontal segment the edges lie at y-pressure and y+pressure. The cap
				// start angles (-90 or 90) make each half-circle bulge away from the segment:
				// moving right, the end cap sweeps from -90 through 0 to 90.
				if (end.X > start.X)
				{
					p.AddLine(start.X, start.Y - pressure, end.X, end.Y - pressure);
					p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2, -90, 180);
					p.AddLine(end.X, end.Y + pressure, start.X, start.Y + pressure);
					p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2, 90, 180);
				}
				else
				{
					p.AddLine(start.X, start.Y - pressure, end.X, end.Y - pressure);
					p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2, 90, 180);
					p.AddLine(end.X, end.Y + pressure, start.X, start.Y + pressure);
					p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2, -90, 180);
				}
					
			}
			else if(start.X==end.X && start.Y!=end.Y)
			{
				// Moving up (start.Y > end.Y), the end cap starts at 180 and sweeps through 270,
				// which is straight up in screen angles, and the start cap covers the bottom.
				if (start.Y > end.Y)
				{
					p.AddLine(start.X + pressure, start.Y, end.X + pressure, end.Y);
					p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2, 180, 180);
					p.AddLine(end.X - pressure, end.Y, start.X - pressure, start.Y);
					p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2, 0, 180);
				}
				else
				{
					p.AddLine(start.X + pressure, start.Y, end.X + pressure, end.Y);
					p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2, 0, 180);
					p.AddLine(end.X - pressure, end.Y, start.X - pressure, start.Y);
					p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2, 180, 180);
				}
			}
			else
			{
				// Both dx and dy are non-zero here, so the division is safe, and the 1.00f factor
				// forces float division. The angle is the segment's slope in 0..90 degrees and
				// angle2 is that angle in degrees for the arc starts. Example: start (0,0) to end
				// (10,10) gives 45 degrees with sin = cos ≈ 0.707, so each edge is offset about
				// 3.18 pixels along x and y.
				float angle = Convert.ToSingle(Math.Atan((Math.Abs(start.Y - end.Y) * 1.00f) / Math.Abs(start.X - end.X)));
				float angle2=Convert.ToSingle(angle*180/Math.PI);
				float sin = Convert.ToSingle(Math.Sin(angle));
				float cos = Convert.ToSingle(Math.Cos(angle));
				// The four combinations of direction choose the signs of the sin and cos offsets,
				// so the two edges stay perpendicular to the segment in every quadrant and the
				// caps face outward.
				if (start.Y > end.Y)
				{
					if (end.X > start.X)
					{
						p.AddLine(start.X - pressure * sin, start.Y - pressure * cos,
							end.X - pressure * sin, end.Y - pressure * cos);
						p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2,
							-90 - angle2, 180);
						p.AddLine(end.X + pressure * sin, end.Y + pressure * cos,
							start.X + pressure * sin, start.Y + pressure * cos);
						p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2,
							90 - angle2, 180);
					}
					else
					{
						p.AddLine(start.X + pressure * sin, start.Y - pressure * cos,
							end.X + pressure * sin, end.Y - pressure * cos);
						p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2,
							90 + angle2, 180);
						p.AddLine(end.X - pressure * sin, end.Y + pressure * cos,
							start.X - pressure * sin, start.Y + pressure * cos);
						p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2,
							-90 + angle2, 180);
					}
				}
				else
				{
					if (end.X > start.X)
					{
						p.AddLine(start.X + pressure * sin, start.Y - pressure * cos,
							end.X + pressure * sin, end.Y - pressure * cos);
						p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2,
							-90 + angle2, 180);
						p.AddLine(end.X - pressure * sin, end.Y + pressure * cos,
							start.X - pressure * sin, start.Y + pressure * cos);
						p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2,
							90 + angle2, 180);
					}
					else
					{
						p.AddLine(start.X - pressure * sin, start.Y - pressure * cos,
							end.X - pressure * sin, end.Y - pressure * cos);
						p.AddArc(end.X - pressure, end.Y - pressure, pressure * 2, pressure * 2,
							90 - angle2, 180);
						p.AddLine(end.X + pressure * sin, end.Y + pressure * cos,
							start.X + pressure * sin, start.Y + pressure * cos);
						p.AddArc(start.X - pressure, start.Y - pressure, pressure * 2, pressure * 2,
							-90 - angle2, 180);
					}
				}
			}
			// Closing joins the last arc back to the first line so FillPath gets one closed shape.
			p.CloseAllFigures();
			return p;
		}
		private void DrawMarker(DrawArea drawArea, MouseEventArgs e)
		{
			// Uses the traced event location, so the same routine serves both move and release.
			Point ppt = drawArea.TraceDrawAreaPoint(e.Location);
			using (System.Drawing.Drawing2D.GraphicsPath p =GetLinePath(ppt,_lastPoint))
				drawArea.Graphics.FillPath(Brush, p);
			//局部刷新
			Rectangle rect = PointsToRectangle(ppt, _lastPoint);
			// The 5-pixel padding covers the 4.5-pixel half-width that reaches past the box of the
			// two centre points.
			rect.Inflate(5, 5);
			Rectangle clientRect = drawArea.WorkAreaRect2ClientRect(rect);
			drawArea.Invalidate(clientRect);
			// The next capsule starts where this one ended, so consecutive capsules overlap at
			// their round caps and leave no gaps.
			_lastPoint = ppt;



		}
		
	}
}
