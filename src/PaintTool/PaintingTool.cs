/*
 * Paint tool entry point that pairs the base tool with a side panel: the two-argument constructor
 * uses PaintOptionControl, and the three-argument one uses PrjPaintOptControl whatever the flag
 * holds.
 */
using System.Windows.Forms;

using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.PaintTool
{
	public class PaintingTool : BaseTool
	{
		private OptionsControl _options;
		private ResourceCulture rc = new ResourceCulture();

		public PaintingTool( Control parent, DrawArea drawArea )
			: base( parent, drawArea )
		{
			_options = new PaintOptionControl( drawArea );
		}

		public PaintingTool( Control parent, DrawArea drawArea, bool bProject )
			: base( parent, drawArea )
		{
			this._options = new PrjPaintOptControl( drawArea );
		}


		public override string Name
		{
			get
			{
				// The culture is set again on every read, so the name follows the culture that
				// ResourceCulture gives at that time.
				ZenneVio.RenmeVex.PaintTool.Resources.Strings.Culture = rc.CI;
				return ZenneVio.RenmeVex.PaintTool.Resources.Strings.Paint;

			}
		}

		public override string ToolTips
		{
			get
			{
				return "";
			}
		}

		public override OptionsControl Options
		{
			get
			{
				return this._options;
			}
		}

		public override void DeActive()
		{
			base.DeActive();
		}

	}

}
