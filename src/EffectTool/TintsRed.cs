/*
 * Tints a bitmap red by passing it to a TintModifer filter built with Color.Red, returning null
 * for null input. Name sets the shared Strings culture before reading the label.
 */
using System.Drawing;

using ZenneVio.RenmeVex.ImageFilter.Filters;
using ZenneVio.RenmeVex.EffectTool.Resources;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class TintsRed : IEffectBase
    {
        private ResourceCulture rc = new ResourceCulture();
        /// <summary>
        /// Created once per effect and reused by every Render call.
        /// </summary>
        private IFilter filter = new TintModifer(Color.Red);

        #region IEffectBase 成员

        public string Name
        {
            get
            {
                Strings.Culture = rc.CI;
                return Strings.Red;
            }
        }

        public string ToolTips
        {
            get { return ""; }
        }

        public Bitmap Render(Bitmap original)
        {
            if (original == null)
                return null;

            return filter.Apply(original);
        }

        #endregion
    }
}
