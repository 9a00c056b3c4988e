/*
 * Gives the culture that the string resources are read in: CI is the current UI culture, so the
 * tooltips and names follow the language the program runs in.
 */
using System.Globalization;

namespace ZenneVio.RenmeVex.Utils
{
    public class ResourceCulture
    {
        public CultureInfo CI
        {
            get { return CultureInfo.CurrentUICulture; }
        }
    }
}
