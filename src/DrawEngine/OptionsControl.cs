/*
 * Base of the tools' option panels. Active makes the panel's default option the area's active
 * one, and OnOptionSelect does the same for the option the user picks.
 */
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.DrawEngine
{
	public class OptionsControl : UserControl
	{
		private DrawArea _drawArea;

		public OptionsControl(DrawArea drawArea)
		{
			_drawArea = drawArea;
		}

		/// <summary>
		/// For the panels' designer constructors; such a panel has no area.
		/// </summary>
		protected OptionsControl()
		{
		}

		public DrawArea DrawArea
		{
			get { return _drawArea; }
		}

		public virtual OptionObject DefaultOption
		{
			get { return null; }
		}

		public virtual void Active()
		{
			OnOptionSelect(DefaultOption);
		}

		protected void OnOptionSelect(OptionObject option)
		{
			_drawArea.ActiveOption = option;
		}
	}
}
