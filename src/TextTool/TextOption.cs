/*
 * Holds the text settings and turns them into a stamp bitmap and a matching cursor. Setting the
 * font, colour, angle or text only raises a dirty flag. The next mouse-moving event rebuilds the
 * bitmap and cursor through UpdateCursor. UpdateCursor measures the text, draws it, rotates it by
 * Angle and makes a half-transparent cursor from the result. A mouse-down then draws that same
 * bitmap onto the draw area's graphics.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.TextTool
{
	public class TextOption:OptionObject
	{

		#region Properties
		Font _font;
		public Font Font
		{
			get
			{
				return _font;
			}
			set
			{
				_font = value;
				_bUpdateCursor = true;
			}
		}
		Color _color;
		public Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
				_bUpdateCursor = true;
			}
		}
		float _angle;
		public float Angle
		{
			get
			{
				return _angle;
			}
			set
			{
				_angle = value;
				_bUpdateCursor = true;
			}
		}
		string _value;
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				_bUpdateCursor = true;
			}
		}

		/// <summary>
		/// When UpdateCursor has cleared the cursor, for example because there is no text, the tool
		/// falls back to the base cursor.
		/// </summary>
		public override Cursor Cursor
		{
			get
			{
				if (_cursor != null)
				{
					return _cursor;
				}
				else
				{
					return base.Cursor;
				}
			}
		}
		public override string SFX
		{
			get
			{
				return "SFX009";
			}
		}
		#endregion

		Bitmap _bitmap;
		Cursor _cursor;
		public TextOption(Font font, Color color, string value)
		{
			_font = font;
			_color = color;
			_value = value;

			UpdateCursor();
		}

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			Point pt = drawArea.TraceDrawAreaPoint(new Point(e.X, e.Y));
			Point ptCenter = this.Cursor.HotSpot;
			// Shifting the point back by the hotspot places the stamped bitmap exactly where the
			// cursor preview was shown.
			pt.Offset( -ptCenter.X, -ptCenter.Y);

			// With no bitmap there is nothing to stamp, and the base mouse-down handling is
			// skipped as well.
			if (_bitmap == null)	return;

			drawArea.Graphics.DrawImage(_bitmap, pt);

			base.OnMouseDown(drawArea, e);
		}

		bool _bUpdateCursor;
		public override void OnMouseMoving(DrawArea drawArea, MouseEventArgs e)
		{
			if (_bUpdateCursor) 
				UpdateCursor();

			base.OnMouseMoving(drawArea, e);
		}
		public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
		{
			base.OnMouseMove(drawArea, e);
		}
		public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
		{
			base.OnMouseUp(drawArea, e);
		}

		public void UpdateCursor()
		{

			// The flag is cleared first, so each change triggers one rebuild even if the rebuild
			// fails or exits early.
			_bUpdateCursor = false;
			if (_font == null || string.IsNullOrEmpty(_value) || this.DrawArea == null)
			{
				if (_bitmap != null) _bitmap.Dispose();
				_bitmap = null;
				if (_cursor != null && _cursor != Cursors.Default)
				{
					CursorTool.DestroyIcon(_cursor.Handle);
					_cursor.Dispose();
				}
				_cursor = null;

				return;
			}

			SizeF sz = this.DrawArea.Graphics.MeasureString(_value, _font);
			// The casts drop the fractions, so one pixel is added to each side. For example, 40.7
			// by 18.2 gives a 41 by 19 bitmap.
			Bitmap bmp = new Bitmap( (int)sz.Width + 1, (int)sz.Height + 1);
			Graphics g = Graphics.FromImage(bmp);

			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Near;
			sf.LineAlignment = StringAlignment.Near;
			using (SolidBrush brush = new SolidBrush( _color))
				g.DrawString(_value, _font, brush, 0.0f, 0.0f);

			if (_bitmap != null) _bitmap.Dispose();
			// A clone is rotated because bmp itself is disposed in the finally block.
			_bitmap = BitmapHelper.RotateImage(bmp.Clone() as Bitmap, this.Angle);

			try
			{
                if (_cursor != null && _cursor != Cursors.Default)
				{
					// The icon handle created by GetHicon is destroyed before the old cursor is
					// disposed; the shared default cursor left by a failed build is kept.
					CursorTool.DestroyIcon(_cursor.Handle);
					_cursor.Dispose();
				}

                Bitmap transparent = CursorTool.TransparentBitmap(_bitmap, 0.5f);
                _cursor = new Cursor(transparent.GetHicon());
                transparent.Dispose();
			}
			catch
			{
                Trace.Error("Can not update cursor  {0} {1}", _font.Name, _font.Size);
				_cursor = Cursors.Default;
			}
			finally
			{
				bmp.Dispose();
				g.Dispose();
				sf.Dispose();
			}
  
		}
	}
}
