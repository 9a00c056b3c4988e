/*
 * Drawing tool named "effect" whose Options returns an EffectControl for the given draw area,
 * created once in the constructor.
 */
using System;
using System.Windows.Forms;
using ZenneVio.RenmeVex.DrawEngine;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class EffectingTool : BaseTool
    {
        OptionsControl _options;

        public override string Name
        {
            get { return "effect"; }
        }

        public override String ToolTips
        {
            get { return ""; }
        }

        public override OptionsControl Options
        {
            get { return _options; }
        }

        public EffectingTool(Control parent, DrawArea drawArea)
            : base(parent, drawArea)
        {
            _options = new EffectControl(drawArea);
        }
    }
}
