/*
 * Tells whether the space key is kept for the drawing window. The text tool clears the flag while
 * its input box has focus, so a space can be typed there, and sets it again when the box loses
 * focus.
 */
namespace ZenneVio.RenmeVex.Utils
{
    public static class KeyBordHook
    {
        private static bool _isLockedSpaceKey = true;

        public static bool IsLockedSpaceKey
        {
            get { return _isLockedSpaceKey; }
            set { _isLockedSpaceKey = value; }
        }
    }
}
