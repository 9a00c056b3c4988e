/*
 * A picture filter: Apply gives back a filtered picture.
 */
using System.Drawing;

namespace ZenneVio.RenmeVex.ImageFilter.Filters
{
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }
}
