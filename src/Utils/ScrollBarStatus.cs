/*
 * Tells whether a rich text box shows its vertical scroll bar: it must allow one, and its text
 * must be taller than the box. The text height is measured from the first to the last character,
 * so it does not depend on how far the box is scrolled.
 */
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Utils
{
    public static class ScrollBarStatus
    {
        public static bool IsVerticalScrollBarVisible(RichTextBox box)
        {
            if ((box.ScrollBars & RichTextBoxScrollBars.Vertical) == 0 || box.TextLength == 0)
                return false;
            int top = box.GetPositionFromCharIndex(0).Y;
            int bottom = box.GetPositionFromCharIndex(box.TextLength - 1).Y + box.Font.Height;
            return bottom - top > box.ClientSize.Height;
        }
    }
}
