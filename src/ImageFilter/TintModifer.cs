/*
 * Tints a picture in one colour: each colour byte becomes the mean of the pixel's grey level and
 * the tint's byte, so every pixel takes the tint's hue; alpha is kept. Apply leaves the given
 * bitmap alone and returns a new 32bpp ARGB one.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ZenneVio.RenmeVex.ImageFilter.Filters
{
    public class TintModifer : IFilter
    {
        private Color m_tint;

        public TintModifer(Color tint)
        {
            m_tint = tint;
        }

        public Bitmap Apply(Bitmap image)
        {
            int width = image.Width;
            int height = image.Height;
            Rectangle rect = new Rectangle(0, 0, width, height);
            // 32bpp rows have no padding, so the whole picture copies as one int per pixel.
            int[] pixels = new int[width * height];
            BitmapData data = image.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            image.UnlockBits(data);
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = Color.FromArgb(pixels[i]);
                int grey = (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
                pixels[i] = Color.FromArgb(c.A, (grey + m_tint.R) / 2, (grey + m_tint.G) / 2,
                    (grey + m_tint.B) / 2).ToArgb();
            }
            Bitmap output = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            data = output.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            output.UnlockBits(data);
            return output;
        }
    }
}
