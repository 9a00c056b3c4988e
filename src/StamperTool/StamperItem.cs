/*
 * Describes one stamp in the picker and keeps the process-wide list of them. File stamps come from
 * the settings file: LoadConfig reads a name, a sound and an animated flag for each entry.
 * LoadStampers keeps the entries whose picture and derived thumbnail both exist, and
 * LoadStaticStampers stores the result in the static list. LoadChildStampers builds photo stamps
 * for up to three children as a separate list. Stampers stays null until LoadStaticStampers has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool
{
    /// <summary>
    /// A stamper
    /// </summary>
    public class StamperItem
    {
        #region Field defines

        /// <summary>
        /// Folder plus file name for file stamps; stays null for photo stamps, which hold their
        /// picture in _image instead.
        /// </summary>
        private string _filePath;

        private string _thumbName;

        private Image _thumbnail;

        private string _sfx;

        private Image _image;

        /// <summary>
        /// True only for items made by the child-name constructor, so callers can find photo stamps
        /// and drop them as a group.
        /// </summary>
        private bool _childItem = false;

        private bool _animated = false;

        #endregion Field defines

        #region Public members

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="thumb">Thumbnail image</param>
        /// <param name="thumbName">Thumbnail name</param>
        public StamperItem(Image thumb, string thumbName)
        {
            _thumbName = thumbName;
            _thumbnail = thumb;
            _filePath = string.Format(
                "{0}/{1}", Folder.GetStampersFolder(), thumbName);
            _childItem = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="childName"></param>
        public StamperItem(string childName)
        {
            _thumbName = childName;
            _image = StamperChildsPhotos.CreateImage(childName, null);
            // The photo is scaled to a fixed 100x100 thumbnail whatever its aspect ratio, the same
            // size that file-stamp thumbnails get.
            _thumbnail = new Bitmap(_image, 100, 100);
            _childItem = true;
        }

        /// <summary>
        /// Whether the stamper is photo stamper.
        /// </summary>
        public bool ChildItem
        {
            get { return _childItem; }
        }

        /// <summary>
        /// Stamper's thumbnail
        /// </summary>
        public Image Thumbnail
        {
            get { return _thumbnail; }
        }

        /// <summary>
        /// Whether the stamper is animated.
        /// </summary>
        public bool Animated
        {
            get { return _animated; }
            set { _animated = value; }
        }

        /// <summary>
        /// Get or set the stamper's sound effect.
        /// </summary>
        public string SFX
        {
            get { return _sfx; }
            set { _sfx = value; }
        }

        /// <summary>
        /// Load stamper image
        /// </summary>
        public Image Image
        {
            get
            {
                // Photo stamps return their one cached image. File stamps open a new Bitmap from
                // disk on every read, and the caller owns that bitmap.
                if (_image != null)
                {
                    return _image;
                }
                return new Bitmap(_filePath);
            }
        }

        /// <summary>
        /// Whether the stamper is valid for use.
        /// </summary>
        public bool Valid
        {
            get
            {
                // Always true, so every entry whose files exist is kept.
                return true;
            }
        }

        /// <summary>
        /// Get the stamper's full path.
        /// </summary>
        public string FullPath
        {
            get { return _filePath; }
        }


        #endregion Public members

        #region Private static members
        /// <summary>
        /// Load child stampers.
        /// </summary>
        /// <returns>Stampers</returns>
        public static List<StamperItem> LoadChildStampers()
        {
            Trace.Information("Loading child stampers...");
            List<StamperItem> childStampers = new List<StamperItem>();
            // Each of the three configured child names yields one photo stamp, in the order 1, 2,
            // 3. Null or empty names are skipped, so the list holds zero to three items.
            if (!string.IsNullOrEmpty(PCCfgObject.ChildName1))
            {
                childStampers.Add(new StamperItem(PCCfgObject.ChildName1));
            }
            if (!string.IsNullOrEmpty(PCCfgObject.ChildName2))
            {
                childStampers.Add(new StamperItem(PCCfgObject.ChildName2));
            }
            if (!string.IsNullOrEmpty(PCCfgObject.ChildName3))
            {
                childStampers.Add(new StamperItem(PCCfgObject.ChildName3));
            }
            Trace.Information("End loading child stampers.");

            return childStampers;
        }

        /// <summary>
        /// Load stampers from configure file
        /// </summary>
        /// <returns>The stampers loaded</returns>
        private static List<StamperItem> LoadStampers()
        {
            Trace.Information("Loading stampers...");
            List<StamperItem> result = new List<StamperItem>();
            // Called outside the try below, so errors from LoadConfig other than the IOException
            // it catches reach the caller of LoadStampers.
            List<StamperInfo> stampers = LoadConfig();

            // Each entry has its own try: a failing entry is logged and skipped, and the entries
            // after it are still loaded.
            foreach (StamperInfo info in stampers)
            {
                try
                {
                    string filePath = string.Format(
                        "{0}/{1}", Folder.GetStampersFolder(), info.name);
                    // An entry whose picture file is missing is logged and skipped.
                    if (System.IO.File.Exists(filePath))
                    {
                        string thumbFile = info.name;
                        // The thumbnail name inserts "_t" before the last dot, cuts at that dot
                        // and adds ".jpg". So "cat.png" gives "cat_t.jpg", and "a.b.png" gives
                        // "a.b_t.jpg". A name with no dot makes Insert throw, which skips the
                        // entry.
                        string thumbName =
                            thumbFile.Insert(thumbFile.LastIndexOf("."), "_t");
                        thumbName = thumbName.Substring(0, thumbName.LastIndexOf(".")) + ".jpg";

                        string thumbPath = string.Format(
                                "{0}/{1}", Folder.GetStampersFolder(), thumbName);

                        // An entry whose thumbnail is missing is skipped without a warning.
                        if (System.IO.File.Exists(thumbPath))
                        {
                            // The loaded image is scaled to 100x100 and disposed at once, which
                            // releases the file that Image.FromFile keeps open.
                            Image img = Image.FromFile(thumbPath);
                            Bitmap tn = new Bitmap(img, 100, 100);
                            img.Dispose();
                            StamperItem item = new StamperItem(tn, info.name);
                            item.SFX = info.sfx;
                            item._animated = info.animated;

                            if (item.Valid)
                            {
                                result.Add(item);
                            }
                            else
                            {
                                Trace.Warning("The stamper {0} {1} is not valid.",
                                    item._thumbName, item._filePath);
                            }
                        }
                    }
                    else
                    {
                        Trace.Warning("The stamper {0} is not valid.", info.name, filePath);
                    }
                }
                catch (Exception ex)
                {
                    Trace.Error("Can not load stampers DB", ex);
                }
            }
            Trace.Information("End loading stampers.");
            return result;
        }

        internal struct StamperInfo
        {
            public string name;

            public string sfx;

            public bool animated;
        }
        /// <summary>
        /// Load stampers from file and return the config items.
        /// </summary>
        /// <returns>Stampers information</returns>
        private static List<StamperInfo> LoadConfig()
        {
            List<StamperInfo> result = new List<StamperInfo>();
            try
            {
                XmlDataDocument xdoc = new XmlDataDocument();
                // With no resolver, the document's external references are not fetched.
                xdoc.XmlResolver = null;
                xdoc.Load(Folder.GetStampersConfigFile());
                // Only the direct Stamper children of the root element are read, in document
                // order.
                foreach (XmlNode node in xdoc.DocumentElement.SelectNodes("Stamper"))
                {
                    StamperInfo item = new StamperInfo();

                    // A Stamper element without a Name attribute throws here, and this method does
                    // not catch it.
                    item.name = node.Attributes["Name"].Value;
                    if (node.Attributes["SFX"] == null)
                    {
                        item.sfx = "SFX009";
                    }
                    else
                    {
                        item.sfx = node.Attributes["SFX"].Value;
                    }

                    // Animated is true only for the exact, case-sensitive value "Yes"; a missing
                    // attribute means false.
                    if (node.Attributes["Animated"] == null)
                    {
                        item.animated = false;
                    }
                    else
                    {
                        item.animated = node.Attributes["Animated"].Value == "Yes";
                    }
                    result.Add(item);
                }
            }
            catch (System.IO.IOException ex)
            {
                // If the file cannot be opened, an empty list is returned.
                Trace.Error("Can not open stamper configure file", ex);
            }

            return result;
        }
        #endregion Private static members

        #region Public static members

        /// <summary>
        /// Every StamperListView shares this list and appends or removes photo stamps in it, so its
        /// contents change after loading.
        /// </summary>
        private static List<StamperItem> _stampers;
        public static List<StamperItem> Stampers
        {
            get { return _stampers; }
        }

        /// <summary>
        /// Load all of the stampers from file.
        /// </summary>
        public static void LoadStaticStampers()
        {
            // Replaces the list as a whole, so photo stamps that a view added earlier are gone.
            _stampers = LoadStampers();
        }

        #endregion Public static members

    }
}
