/*
 * Yellow tint effect: Render hands the picture to a tint filter set up with Color.Yellow and
 * returns its result, or null for a null input.
 */
using System;
using System.Drawing;
using ZenneVio.RenmeVex.Utils;
using ZenneVio.RenmeVex.ImageFilter.Filters;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class TintsYellow : IEffectBase
    {
        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        /// <summary>
        /// Created once per effect object and reused by each Render call.
        /// </summary>
        IFilter filter = new TintModifer(Color.Yellow);

        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Yellow;
            }
        }

        public String ToolTips
        {
            get
            {
                return "";
            }
        }

        public Bitmap Render(Bitmap original)
        {
            if (original == null)
            {
                return null;
            }
            return filter.Apply(original);
        }
        #endregion
    }
}
