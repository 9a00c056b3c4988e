/*
 * Gives pictures an oil-painting look. Render derives a brush radius from the picture size and
 * passes it, with a fixed coarseness of 128, to OilPainting. OilPainting reads per-pixel
 * intensities from a grayscale clone, built by Gray and read by Image2Array. For each pixel it
 * sorts the surrounding window into intensity bands and writes the mean color of the fullest band
 * into a new bitmap, leaving original unwritten.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    public class CrayonEffect : IEffectBase
    {
        #region IEffectBase Members
        public const int BPP = 4;
        ResourceCulture rc = new ResourceCulture();
        public String Name
        {
            get
            {
                // Sets the shared Strings Culture from rc.CI before the lookup, so this and any
                // later lookup through Strings use it.
                EffectTool.Resources.Strings.Culture = rc.CI;
                return EffectTool.Resources.Strings.Painting;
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
            // The radius grows by one step per 300 pixels of the shorter side, with a floor of 3,
            // and OilPainting caps it at 8. For example, 1200 x 900 gives 900 / 300 = 3, and 3000
            // x 2400 gives 8.
            int brushSize = (int)Math.Round(Math.Min(original.Width, original.Height) / 300f);
            if (brushSize < 3)
                brushSize = 3;
            return OilPainting(original, brushSize, 128);
        }

        #endregion
        Bitmap OilPainting(Bitmap original, int brushSize, byte coarseness)
        {
            Bitmap bitmap = new Bitmap(original);
            if (brushSize < 1)
                brushSize = 1;
            if (brushSize > 8)
                brushSize = 8;
            if (coarseness < 1)
                coarseness = 1;
            if (coarseness > byte.MaxValue)
                coarseness = byte.MaxValue;
            int width = bitmap.Width;
            int height = bitmap.Height;
            // There is one band per level value from 0 to coarseness, so each neighbor's computed
            // level indexes the arrays directly.
            int levels = coarseness + 1;
            int[] counts = new int[levels];
            uint[] sumRed = new uint[levels];
            uint[] sumGreen = new uint[levels];
            uint[] sumBlue = new uint[levels];
            uint[] sumAlpha = new uint[levels];
            // Gray rewrites the bitmap it is given, so it works on a clone and bitmap keeps its
            // colors for the averaging; the clone is disposed once grayValues holds its
            // intensities.
            Bitmap gray = this.Gray((Bitmap)bitmap.Clone());
            byte[,] grayValues = this.Image2Array(gray);
            gray.Dispose();
            Bitmap result = new Bitmap(width, height);
            BitmapData srcData = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData dstData = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int stride = srcData.Stride;
            IntPtr srcScan0 = srcData.Scan0;
            IntPtr dstScan0 = dstData.Scan0;
            // The source stride also serves the destination, since both bitmaps are locked as
            // 32bpp with the same width.
            int dstOffset = stride - width * BPP;
            unsafe
            {
                byte* src = (byte*)srcScan0;
                byte* dst = (byte*)dstScan0;
                for (int y = 0; y < height; ++y)
                {
                    int top = y - brushSize;
                    int bottom = y + brushSize + 1;
                    if (top < 0)
                        top = 0;
                    if (bottom > height)
                        bottom = height;
                    for (int x = 0; x < width; ++x)
                    {
                        int left = x - brushSize;
                        int right = x + brushSize + 1;
                        if (left < 0)
                            left = 0;
                        if (right > width)
                            right = width;
                        for (int i = 0; i < levels; ++i)
                        {
                            counts[i] = 0;
                            sumRed[i] = 0U;
                            sumGreen[i] = 0U;
                            sumBlue[i] = 0U;
                            sumAlpha[i] = 0U;
                        }
                        // The source pointer restarts at the window's top-left corner for every
                        // output pixel; rowSkip jumps from the window's right edge to its left
                        // edge on the next row.
                        src = (byte*)srcScan0 + top * stride + left * BPP;
                        int rowSkip = stride - (right - left) * BPP;
                        for (int row = top; row < bottom; ++row)
                        {
                            for (int col = left; col < right; ++col)
                            {
                                // Intensity 0..255 maps onto bands 0..coarseness. With coarseness
                                // 128, gray 200 gives 128 * 200 / 255 = 100, and gray 255 gives
                                // 128.
                                byte level = (byte)(coarseness * grayValues[col, row] / byte.MaxValue);
                                ++counts[level];
                                sumAlpha[level] += src[3];
                                sumRed[level] += src[2];
                                sumGreen[level] += src[1];
                                sumBlue[level] += *src;
                                src += BPP;
                            }
                            src += rowSkip;
                        }
                        // The strict comparison keeps the lowest band on a tie. maxCount is never
                        // zero, because the window always contains the center pixel.
                        byte maxLevel = 0;
                        int maxCount = counts[0];
                        for (int i = 1; i < levels; ++i)
                        {
                            if (counts[i] > maxCount)
                            {
                                maxLevel = (byte)i;
                                maxCount = counts[i];
                            }
                        }
                        // Writes the mean ARGB of the winning band's pixels, in the B, G, R, A
                        // byte order of 32bpp ARGB memory.
                        dst[3] = (byte)(sumAlpha[maxLevel] / (uint)maxCount);
                        dst[2] = (byte)(sumRed[maxLevel] / (uint)maxCount);
                        dst[1] = (byte)(sumGreen[maxLevel] / (uint)maxCount);
                        *dst = (byte)(sumBlue[maxLevel] / (uint)maxCount);
                        dst += BPP;
                    }
                    dst += dstOffset;
                }
            }
            bitmap.UnlockBits(srcData);
            result.UnlockBits(dstData);
            bitmap.Dispose();
            return result;
        }
        Bitmap Gray(Bitmap b)
        {
            int width = b.Width;
            int height = b.Height;
            BitmapData bitmapdata = b.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            unsafe
            {
                byte* ptr = (byte*)bitmapdata.Scan0;
                int offset = bitmapdata.Stride - width * BPP;
                for (int y = 0; y < height; ++y)
                {
                    for (int x = 0; x < width; ++x)
                    {
                        // The weights 19661, 38666 and 7209 add to 65536, so shifting by 16 gives
                        // about 0.30 R + 0.59 G + 0.11 B, and white stays 255.
                        byte grayValue = (byte)(ptr[2] * 19661 + ptr[1] * 38666 + *ptr * 7209 >> 16);
                        ptr[0] = ptr[1] = ptr[2] = grayValue;
                        ptr += BPP;
                    }
                    ptr += offset;
                }
            }
            b.UnlockBits(bitmapdata);
            return b;
        }
        /// <summary>
        /// Copies each pixel's blue byte into values[x, y]; after Gray that byte holds the gray
        /// level.
        /// </summary>
        byte[,] Image2Array(Bitmap b)
        {
            int width = b.Width;
            int height = b.Height;
            byte[,] values = new byte[width, height];
            BitmapData bitmapdata = b.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            unsafe
            {
                byte* ptr = (byte*)bitmapdata.Scan0;
                int offset = bitmapdata.Stride - width * BPP;
                for (int y = 0; y < height; ++y)
                {
                    for (int x = 0; x < width; ++x)
                    {
                        values[x, y] = *ptr;
                        ptr += BPP;
                    }
                    ptr += offset;
                }
            }
            b.UnlockBits(bitmapdata);
            return values;
        }

    }
}
