/*
 * Draws a thin pencil line in the brush colour. A press records the start point. Each move with
 * the left button held joins the last point to the new one, repaints only that segment's box and
 * advances the last point. Release stamps a one-pixel dash. The tinted cursor is rebuilt whenever
 * Color is set.
 */
using ZenneVio.RenmeVex.DrawEngine;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.PaintTool
{
	public class PencilOption :PaintOption
	{
		private Point _lastPoint;
		private Cursor _cursor;
		public PencilOption()
		{
			 _cursor=CreateCursor(Properties.Resources.pen_back,
				Properties.Resources.pen_body,
				this.Color,1,46);
		}

		#region 属性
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
				base.Color = value;
				// The old cursor's handle is freed and the cursor rebuilt on every set, even when
				// the colour has not changed.
				if (_cursor != null)
				{
					CursorTool.DestroyIcon(_cursor.Handle);
					_cursor.Dispose();
				}
				_cursor = CreateCursor(Properties.Resources.pen_back,
				Properties.Resources.pen_body,
				this.Color, 1, 46);
			}
		}
		public override string SFX
		{
			get
			{
				return "SFX025";
			}
		}
		#endregion

		
		public override void OnMouseDown(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			_lastPoint = drawArea.TraceDrawAreaPoint(new Point(e.X,e.Y));

			base.OnMouseDown(drawArea, e);
		}
		public override void OnMouseMove(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			Point p=drawArea.TraceDrawAreaPoint(new Point(e.X,e.Y));
			// The point is traced first but used only with the left button held, so hovering draws
			// nothing and leaves _lastPoint unchanged.
			if (e.Button != MouseButtons.Left)
				return;

			Pen pen = new Pen(Brush);
			drawArea.Graphics.DrawLine(pen, p, _lastPoint);
			pen.Dispose();

			//局部刷新
			Rectangle rect=PointsToRectangle(p,_lastPoint);
			// Grows the segment's box by 5 pixels on each side so the ends of the stroke are
			// repainted too.
			rect.Inflate(5,5);
			Rectangle clientRect = drawArea.WorkAreaRect2ClientRect(rect);
			drawArea.Invalidate(clientRect);
			
			_lastPoint = p;
		}
		public override void OnMouseUp(DrawEngine.DrawArea drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			
			Point p=drawArea.TraceDrawAreaPoint(new Point(e.X,e.Y));
			// A one-pixel horizontal line at the release point leaves a visible dot even after a
			// click with no movement.
			Point start=new Point(p.X+1,p.Y);
			using (Pen pen = new Pen(Brush))
				drawArea.Graphics.DrawLine(pen, p, start);
			base.OnMouseUp(drawArea, e);
		}
	}
}
