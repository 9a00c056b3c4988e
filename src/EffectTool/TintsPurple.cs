/*
 * Purple tint effect: Render hands the picture to a tint filter set up with Color.Purple and
 * returns its result, or null for a null input.
 */
using System;
using System.Drawing;
using ZenneVio.RenmeVex.Utils;
using ZenneVio.RenmeVex.ImageFilter.Filters;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class TintsPurple : IEffectBase
    {
        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        /// <summary>
        /// Created once per effect object and reused by each Render call.
        /// </summary>
        IFilter filter = new TintModifer(Color.Purple);

        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Purple;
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
