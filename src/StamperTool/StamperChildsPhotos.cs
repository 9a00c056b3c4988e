/*
 * Builds 512 by 512 stamp images: CreateImage draws a title centred in black on a blank bitmap,
 * and UpdateImage copies part of a picture file into a fresh bitmap and writes the title over it
 * before saving. ChildPhotosName gathers the child names from PCCfgObject, and ImageFolder fetches
 * the stampers folder once and keeps it in a static field.
 */
using System.Collections.Generic;
using ZenneVio.RenmeVex.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace ZenneVio.RenmeVex.StamperTool
{
    public class StamperChildsPhotos
    {

        #region [ Private ]
        static string imageFolder;
        static Font imageFont;

        static int ImagesWidth {get{return 512;}}

        static int ImagesHeight  { get { return 512; } }

        /// <summary>
        /// The Tahoma 42 Font is built on the first read and shared by every later use.
        /// </summary>
        static Font ImageFont { get { return imageFont ?? (imageFont = new Font("Tahoma", 42)); } }

        static string ImageTemplate { get { return null; } }

        /// <summary>
        /// Rebuilt on each read in the order ChildName1, ChildName2, ChildName3, skipping null or
        /// empty names; if only ChildName2 is empty, the list holds names 1 and 3. Duplicates are
        /// kept.
        /// </summary>
        public static List<string> ChildPhotosName
        {
            get {
                List<string> list = new List<string>();
                if (!string.IsNullOrEmpty(PCCfgObject.ChildName1))
                {
                    list.Add(PCCfgObject.ChildName1);
                }

                if (!string.IsNullOrEmpty(PCCfgObject.ChildName2))
                {
                    list.Add(PCCfgObject.ChildName2);
                }

                if (!string.IsNullOrEmpty(PCCfgObject.ChildName3))
                {
                    list.Add(PCCfgObject.ChildName3);
                }
                return list;
            }
        }

        static string ImageFormats { get { return ".png"; } }

        static string ImageFolder
        {
            get
            {
                // A null result from GetStampersFolder leaves the field null, so the folder is
                // requested again on the next read.
                if (imageFolder == null)
                {
                    imageFolder = RenmeVex.Utils.Folder.GetStampersFolder();
                }
                return imageFolder;
            }
        }
        #endregion


        /// <summary>
        /// Passing null or empty for saveAsFullName returns the image without writing a file.
        /// </summary>
        public static Bitmap CreateImage(string title, string saveAsFullName)
        {
            Bitmap img = new System.Drawing.Bitmap(ImagesWidth, ImagesHeight);
            Graphics graphic = Graphics.FromImage(img);
            Rectangle rect = new Rectangle(0, 0, ImagesWidth, ImagesHeight);
            try
            {
                graphic.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                graphic.SmoothingMode = SmoothingMode.HighQuality;
                graphic.CompositingQuality = CompositingQuality.HighQuality;
                graphic.InterpolationMode = InterpolationMode.High;
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                // The rectangle covers the whole bitmap, and both alignments are centred, so the
                // title sits in the middle.
                graphic.DrawString(title, ImageFont, Brushes.Black, rect, strFormat);
                return img;
            }
            finally
            {
                // The finally block runs after the return value is taken, so the file is written
                // before the caller gets the bitmap, and a save is tried even if drawing throws.
                if (!string.IsNullOrEmpty(saveAsFullName))
                {
                    img.Save(saveAsFullName);
                }
                graphic.Dispose();
            }

        }

        public static void UpdateImage(string title, string originalImageFullName, string targetFullName)
        {
            Image fromImage = Image.FromFile(originalImageFullName);
            Bitmap img = new Bitmap(ImagesWidth, ImagesHeight);
            Graphics graphic = Graphics.FromImage(img);
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.CompositingQuality = CompositingQuality.HighQuality;
            graphic.InterpolationMode = InterpolationMode.High;

            Rectangle rect = new Rectangle(0, 0, ImagesWidth, ImagesHeight);

            // Copies the source's top-left 512 by 512 pixel region into the whole bitmap.
            graphic.DrawImage(fromImage, rect, 0, 0, ImagesWidth, ImagesHeight, GraphicsUnit.Pixel);

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            int x = 0;
            // The title is left-aligned at x 0, and its top sits two font line heights above the
            // vertical centre (256).
            int y = ImagesHeight / 2 - ImageFont.Height * 2;

            graphic.DrawString(title, ImageFont, drawBrush, x, y);
        
            //image saving
            img.Save(targetFullName);
              
            drawBrush.Dispose();
            graphic.Dispose();
            img.Dispose();
            fromImage.Dispose();
        }

    }
}
