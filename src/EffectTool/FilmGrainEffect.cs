/*
 * Adds random film grain to a copy of a bitmap. Render calls AddNoise with strength 30, which
 * locks the copy as 32-bit ARGB and shifts each pixel's red, green and blue by one random amount,
 * clamped to 0–255. Name sets the resource culture before reading the localized label.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

using ZenneVio.RenmeVex.ImageFilter.Filters;
using ZenneVio.RenmeVex.EffectTool.Resources;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class FilmGrainEffect : IEffectBase
    {
        /// <summary>
        /// Bytes per pixel in the locked 32bpp ARGB buffer.
        /// </summary>
        public const int BPP = 4;

        #region IEffectBase 成员

        public string Name
        {
            get 
            {
                ResourceCulture rc = new ResourceCulture();
                Strings.Culture = rc.CI;
                return Strings.FilmGrain;
            }
        }

        public string ToolTips
        {
            get { return ""; }
        }

        public Bitmap Render(Bitmap original)
        {
            return AddNoise(original, 30);
        }

        #endregion

        public unsafe Bitmap AddNoise(Bitmap bitmap, int degree)
        {
            // Work on a copy so the caller's bitmap stays unchanged.
            Bitmap sbitmap = new Bitmap(bitmap);

            if (degree < 0) degree = 0;
            if (degree > 255) degree = 255;

            int nWidth = sbitmap.Width, nHeight = sbitmap.Height;


            BitmapData bmData = sbitmap.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                          ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte* pPixel = (byte*)bmData.Scan0;


            // Padding bytes at the end of each row, skipped after the row's pixels.
            int nOffset = bmData.Stride - nWidth * BPP;

            int red, green, blue;


            Random generateRandom = new Random();

            for (int y = 0; y < nHeight; ++y)
            {
                for (int x = 0; x < nWidth; ++x)
                {
                    // The upper bound is exclusive, so offsets run from -degree to degree-1, and
                    // degree 0 gives 0. One offset for all three channels keeps the grain
                    // colorless.
                    int colorDegree = generateRandom.Next(-degree, degree);

                    // Format32bppArgb stores blue, green, red, alpha, so +2 is red; alpha is left
                    // untouched.
                    red = *(pPixel + 2) + colorDegree;
                    green = *(pPixel + 1) + colorDegree;
                    blue = *pPixel + colorDegree;


                    // For example, red 250 plus offset 12 gives 262, which is stored as 255.
                    if (red < 0)
                        red = 0;
                    if (red > 255)
                        red = 255;

                    if (green < 0)
                        green = 0;
                    if (green > 255)
                        green = 255;

                    if (blue < 0)
                        blue = 0;
                    if (blue > 255)
                        blue = 255;

                    *(pPixel + 2) = (byte)red;
                    *(pPixel + 1) = (byte)green;
                    *(pPixel + 0) = (byte)blue;

                    pPixel += BPP;

                }

                pPixel += nOffset;
            }

            sbitmap.UnlockBits(bmData);
            return sbitmap;

        }
    }
}
