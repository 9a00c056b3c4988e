/*
 * Sepia effect: Render draws the picture through a GDI+ color matrix into a new bitmap of the same
 * size, and returns null for a null input.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class SepiaEffect : IEffectBase
    {
        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Sepia;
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
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);
            Graphics g = Graphics.FromImage(newBitmap);
            // GDI+ multiplies the color as a row vector, so new R = .393 R + .769 G + .189 B, with
            // G and B taken from the next columns and clamped at full scale; alpha passes
            // unchanged. Mid gray 128 gives about 173, 154, 120.
            ColorMatrix colorMatrix = new ColorMatrix(
              new float[][]
         {
            new float[] {.393f, .349f, .272f, 0, 0},
            new float[] {.769f, .686f, .534f, 0, 0},
            new float[] {.189f, .168f, .131f, 0, 0},
            new float[] {0, 0, 0, 1, 0},
            new float[] {0, 0, 0, 0, 1}
         });


            ImageAttributes attributes = new ImageAttributes();

            attributes.SetColorMatrix(colorMatrix);

            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            g.Dispose();
            attributes.Dispose();
            return newBitmap;
        }
        #endregion
    }
}
