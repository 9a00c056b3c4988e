/*
 * A drawing tool named "text" with an empty tooltip, which hands the base tool its parent control
 * and draw area and supplies a PrjTextOpControl bound to that same draw area as its options panel.
 */
using System.Windows.Forms;

using ZenneVio.RenmeVex.Utils;
using ZenneVio.RenmeVex.DrawEngine;

namespace ZenneVio.RenmeVex.TextTool
{
	public class TextPrjTool:BaseTool
	{
        public override string Name
        {
            get
            {
                return "text";
            }
        }
        public override string ToolTips
        {
            get
            {
                return "";
            }
        }


        private OptionsControl _options;
        public override OptionsControl Options
        {
            get
            {
                return _options;
            }
        }



        private ResourceCulture rc = new ResourceCulture();
        public TextPrjTool(Control parent, DrawArea drawArea) : base(parent, drawArea)
		{
            // The options control is built once per tool and the Options property returns that
            // same instance every time.
            _options = new PrjTextOpControl(drawArea);
		}

	}
}
