/*
 * Negative effect: Render inverts the red, green and blue of a 32bpp copy of the picture and
 * keeps alpha; null for a null input.
 */
using System;
using System.Drawing;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class NegativeEffect : AdditionalEffect, IEffectBase
    {

        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Negative;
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
                return null;
            // Invert works in place, so it is given a copy; 200 becomes 55.
            return this.Invert(new Bitmap(original));
        }
        #endregion
    }
}
