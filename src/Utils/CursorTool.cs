/*
 * Makes cursors from bitmaps with managed code. CreateCursor writes the bitmap as a 32-bit .cur
 * file in memory, with its hotspot, and loads the cursor from that; pixels with no alpha are
 * marked transparent in the file's mask. CreateCircleCursor draws a ring the size of the eraser
 * with its hotspot at the centre, and TransparentBitmap fades a bitmap to a given opacity.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Utils
{
    public static class CursorTool
    {
        /// <summary>
        /// x and y are the hotspot, in pixels from the bitmap's top-left corner.
        /// </summary>
        public static Cursor CreateCursor(Bitmap bitmap, int x, int y)
        {
            // Mono's X11 cursor code reads past the end of its mask buffer when the width is not
            // a multiple of 8, so the width is padded to one with clear pixels.
            int width = (bitmap.Width + 7) / 8 * 8;
            int height = bitmap.Height;
            // Mask rows are padded to whole 32-bit words.
            int maskStride = (width + 31) / 32 * 4;
            int imageSize = 40 + width * height * 4 + maskStride * height;

            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            // Header: reserved, type 2 (cursor), one image.
            w.Write((short)0);
            w.Write((short)2);
            w.Write((short)1);
            // Directory entry; a size of 256 or more is written as 0.
            w.Write((byte)(width < 256 ? width : 0));
            w.Write((byte)(height < 256 ? height : 0));
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write((short)x);
            w.Write((short)y);
            w.Write(imageSize);
            w.Write(22);
            // BITMAPINFOHEADER; the height counts the colour rows and the mask rows.
            w.Write(40);
            w.Write(width);
            w.Write(height * 2);
            w.Write((short)1);
            w.Write((short)32);
            w.Write(0);
            w.Write(imageSize - 40);
            w.Write(0);
            w.Write(0);
            w.Write(0);
            w.Write(0);
            // Rows go bottom-up, pixels as blue, green, red, alpha.
            byte[] mask = new byte[maskStride * height];
            for (int row = height - 1; row >= 0; row--)
            {
                for (int col = 0; col < width; col++)
                {
                    Color c = col < bitmap.Width ? bitmap.GetPixel(col, row) : Color.Empty;
                    w.Write(c.B);
                    w.Write(c.G);
                    w.Write(c.R);
                    w.Write(c.A);
                    if (c.A == 0)
                    {
                        mask[(height - 1 - row) * maskStride + col / 8] |= (byte)(0x80 >> (col % 8));
                    }
                }
            }
            w.Write(mask);
            stream.Position = 0;
            return new Cursor(stream);
        }

        /// <summary>
        /// The ring is black with a white ring inside it, so it shows on dark and light pictures.
        /// </summary>
        public static Cursor CreateCircleCursor(Size size)
        {
            using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawEllipse(Pens.Black, 0, 0, size.Width - 1, size.Height - 1);
                    g.DrawEllipse(Pens.White, 1, 1, size.Width - 3, size.Height - 3);
                }
                return CreateCursor(bitmap, size.Width / 2, size.Height / 2);
            }
        }

        /// <summary>
        /// Returns a new bitmap whose every pixel has its alpha multiplied by opacity (0 to 1).
        /// </summary>
        public static Bitmap TransparentBitmap(Bitmap bitmap, float opacity)
        {
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height);
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = opacity;
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics g = Graphics.FromImage(result))
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        /// <summary>
        /// The cursors here hold no icon handle of their own (Cursor.Dispose frees what they
        /// have), so there is nothing to free.
        /// </summary>
        public static void DestroyIcon(IntPtr handle)
        {
        }
    }
}
