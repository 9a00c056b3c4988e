/*
 * Bitmap work for the tools. ChangeBrush paints a brush shape in a colour: every pixel that is not
 * fully transparent takes the colour and keeps its own alpha, so the soft edges stay soft.
 * RotateImage turns a picture about its centre onto a bitmap just large enough to hold it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenneVio.RenmeVex.Utils
{
    public static class BitmapHelper
    {
        /// <summary>
        /// Returns a new bitmap; the one passed in is left as it was, so a brush can be recoloured
        /// from its original again and again.
        /// </summary>
        public static Bitmap ChangeBrush(Bitmap brush, Color color)
        {
            Bitmap result = new Bitmap(brush.Width, brush.Height);
            for (int y = 0; y < brush.Height; y++)
            {
                for (int x = 0; x < brush.Width; x++)
                {
                    int alpha = brush.GetPixel(x, y).A;
                    if (alpha > 0)
                    {
                        result.SetPixel(x, y, Color.FromArgb(alpha, color));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Positive angles, in degrees, turn clockwise on the screen. The corners outside the
        /// turned picture stay transparent.
        /// </summary>
        public static Bitmap RotateImage(Bitmap image, float angle)
        {
            double r = angle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(r));
            double sin = Math.Abs(Math.Sin(r));
            // The small margin keeps rounding noise (cos 90 is not exactly 0) from adding a pixel.
            int width = (int)Math.Ceiling(image.Width * cos + image.Height * sin - 0.001);
            int height = (int)Math.Ceiling(image.Width * sin + image.Height * cos - 0.001);
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(width / 2f, height / 2f);
                g.RotateTransform(angle);
                g.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            return result;
        }
    }
}
