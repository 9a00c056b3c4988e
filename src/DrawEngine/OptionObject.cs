/*
 * Base of every drawing option. DrawArea hands its mouse events to the active option with itself;
 * the base handlers remember that area in DrawArea and a press plays the option's SFX when sound
 * is on. The geometry helpers serve the options that repaint only the part they changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.DrawEngine
{
	public class OptionObject
	{
		private DrawArea _drawArea;

		/// <summary>
		/// The area this option draws on; set when the option becomes the area's active one.
		/// </summary>
		public DrawArea DrawArea
		{
			get { return _drawArea; }
			set { _drawArea = value; }
		}

		public virtual Cursor Cursor
		{
			get { return Cursors.Default; }
		}

		public virtual string SFX
		{
			get { return null; }
		}

		public virtual bool SFXLoop
		{
			get { return false; }
		}

		public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			_drawArea = drawArea;
			if (PCCfgObject.IsSound && !string.IsNullOrEmpty(SFX))
				SfxSound.Play(SFX);
		}

		public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Called on every move before OnMouseMove, so an option can refresh its cursor.
		/// </summary>
		public virtual void OnMouseMoving(DrawArea drawArea, MouseEventArgs e)
		{
		}

		public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
		{
		}

		public virtual void OnMouseLeave(DrawArea drawArea, MouseEventArgs e)
		{
		}

		protected static float Magnitude(PointF p)
		{
			return (float)Math.Sqrt(p.X * p.X + p.Y * p.Y);
		}

		protected static Rectangle RectangleFromCenter(Point center, int radius)
		{
			return new Rectangle(center.X - radius, center.Y - radius, radius * 2, radius * 2);
		}

		protected Rectangle PointsToRectangle(Point a, Point b)
		{
			return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y),
				Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
		}
	}
}
