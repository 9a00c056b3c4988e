/*
 * Sketch effect: Render takes each pixel's grey level, measures the edge strength there with a
 * Sobel operator, and writes a grey from white (flat) to black (strong edge), like pencil lines
 * on paper. Alpha is kept; null for a null input.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class SketchEffect : IEffectBase
    {
        #region IEffectBase Members
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Sketch;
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
            Rectangle rect = new Rectangle(0, 0, width, height);
            int[] pixels = new int[width * height];
            BitmapData data = original.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            original.UnlockBits(data);
            int[] grey = new int[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = Color.FromArgb(pixels[i]);
                grey[i] = (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
            }
            for (int y = 0; y < height; y++)
            {
                // Neighbours past the border repeat the edge row or column.
                int up = Math.Max(y - 1, 0) * width;
                int down = Math.Min(y + 1, height - 1) * width;
                int row = y * width;
                for (int x = 0; x < width; x++)
                {
                    int l = Math.Max(x - 1, 0);
                    int r = Math.Min(x + 1, width - 1);
                    int gx = grey[up + r] + 2 * grey[row + r] + grey[down + r]
                        - grey[up + l] - 2 * grey[row + l] - grey[down + l];
                    int gy = grey[down + l] + 2 * grey[down + x] + grey[down + r]
                        - grey[up + l] - 2 * grey[up + x] - grey[up + r];
                    // A black-on-white step gives about 1020, so half of it already draws black.
                    int v = 255 - Math.Min(255, (int)Math.Sqrt(gx * gx + gy * gy) / 2);
                    pixels[row + x] = Color.FromArgb(Color.FromArgb(pixels[row + x]).A, v, v, v).ToArgb();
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
