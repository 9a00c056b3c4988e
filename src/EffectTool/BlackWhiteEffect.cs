/*
 * Black & white effect: Render draws the picture through a GDI+ color matrix that gives each of
 * R, G and B the same grey level, into a new bitmap of the same size; null for a null input.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class BlackWhiteEffect : IEffectBase
    {
        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.bw;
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
            // Every column holds the same weights, so grey = .299 R + .587 G + .114 B lands in all
            // three channels; alpha passes unchanged.
            ColorMatrix colorMatrix = new ColorMatrix(
              new float[][]
         {
            new float[] {.299f, .299f, .299f, 0, 0},
            new float[] {.587f, .587f, .587f, 0, 0},
            new float[] {.114f, .114f, .114f, 0, 0},
            new float[] {0, 0, 0, 1, 0},
            new float[] {0, 0, 0, 0, 1}
         });

            ImageAttributes attributes = new ImageAttributes();

            attributes.SetColorMatrix(colorMatrix);

            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            g.Dispose();
            return newBitmap;
        }
        #endregion
    }
}
