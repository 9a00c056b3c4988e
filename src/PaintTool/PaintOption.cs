/*
 * Abstract base for colour drawing options. Setting Color also replaces the brush with a solid
 * one, while setting Brush leaves Color unchanged. CreateCursor copies a back image, draws a
 * recoloured overlay on the copy at its origin and turns it into a cursor with the hotspot at x,
 * y.
 */
using System.Drawing;
using System.Windows.Forms;

using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.PaintTool
{
	public abstract class PaintOption : OptionObject
	{
		protected Brush _brush = Brushes.Black;
		private Color _color = Color.Black;

		public Brush Brush
		{
			get
			{
				return _brush;
			}
			set
			{
				_brush = value;
			}
		}

		public virtual Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
				_brush = new SolidBrush( value );
			}
		}

		public override bool SFXLoop
		{
			get
			{
				return true;
			}
		}

		protected Cursor CreateCursor( Image back, Image change, Color color, int x, int y )
		{
			// Drawing goes onto a copy, so the image passed in is not altered.
			using ( Image backImage = new Bitmap( back ) )
			using ( Graphics g = Graphics.FromImage( backImage ) )
			using ( Image modifier = BitmapHelper.ChangeBrush( (Bitmap)change, color ) )
			{
				g.DrawImage( modifier, 0, 0 );

				return CursorTool.CreateCursor( (Bitmap)backImage, x, y );
			}
		}
	}
}
