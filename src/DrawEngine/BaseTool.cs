/*
 * Base of the tools: each tool has a name, a tooltip and an options panel that works on the
 * draw area it was made for. DeActive leaves the area with no active option.
 */
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.DrawEngine
{
	public abstract class BaseTool
	{
		private Control _parent;
		private DrawArea _drawArea;

		protected BaseTool(Control parent, DrawArea drawArea)
		{
			_parent = parent;
			_drawArea = drawArea;
		}

		public abstract string Name { get; }

		public abstract string ToolTips { get; }

		public abstract OptionsControl Options { get; }

		public virtual void DeActive()
		{
			_drawArea.ActiveOption = null;
		}
	}
}
