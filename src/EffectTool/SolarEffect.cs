/*
 * Solar effect: Render solarizes a copy of the picture, then inverts that copy in place.
 */
using System;
using System.Drawing;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class SolarEffect : AdditionalEffect, IEffectBase
    {

        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Solar;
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
            // Per color byte, a value below 128 comes back unchanged and any other becomes 255 -
            // v, so 40 stays 40 and 200 becomes 55.
            return this.Invert(this.Solarize(original));
        }
        #endregion
    }
}
