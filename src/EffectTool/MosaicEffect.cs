/*
 * Mosaic effect: Render cuts the picture into square blocks and fills each block with the mean
 * ARGB of its pixels. The block side is a fiftieth of the shorter side, at least 8 pixels; null
 * for a null input.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class MosaicEffect : IEffectBase
    {
        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Mosaic;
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
            int width = original.Width;
            int height = original.Height;
            int size = Math.Max(8, Math.Min(width, height) / 50);
            Rectangle rect = new Rectangle(0, 0, width, height);
            int[] pixels = new int[width * height];
            BitmapData data = original.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            original.UnlockBits(data);
            for (int top = 0; top < height; top += size)
            {
                for (int left = 0; left < width; left += size)
                {
                    // Blocks on the right and bottom edges are cut short by the picture.
                    int bottom = Math.Min(top + size, height);
                    int right = Math.Min(left + size, width);
                    int a = 0, r = 0, g = 0, b = 0;
                    for (int y = top; y < bottom; y++)
                        for (int x = left; x < right; x++)
                        {
                            Color c = Color.FromArgb(pixels[y * width + x]);
                            a += c.A;
                            r += c.R;
                            g += c.G;
                            b += c.B;
                        }
                    int n = (bottom - top) * (right - left);
                    int mean = Color.FromArgb(a / n, r / n, g / n, b / n).ToArgb();
                    for (int y = top; y < bottom; y++)
                        for (int x = left; x < right; x++)
                            pixels[y * width + x] = mean;
                }
            }
            Bitmap newBitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            data = newBitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            newBitmap.UnlockBits(data);
            return newBitmap;
        }
        #endregion
    }
}
