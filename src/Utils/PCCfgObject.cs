/*
 * Holds the program's settings in memory: the names of up to three children, whose photo stamps
 * the stamper tool makes, and whether sound is on. Changing a child name raises ChildChange, so
 * the stamp lists can rebuild their photo stamps.
 */
using System;

namespace ZenneVio.RenmeVex.Utils
{
    public static class PCCfgObject
    {
        private static string _childName1;
        private static string _childName2;
        private static string _childName3;
        private static bool _isSound = true;

        public static event EventHandler ChildChange;

        public static string ChildName1
        {
            get { return _childName1; }
            set { SetChildName(ref _childName1, value); }
        }

        public static string ChildName2
        {
            get { return _childName2; }
            set { SetChildName(ref _childName2, value); }
        }

        public static string ChildName3
        {
            get { return _childName3; }
            set { SetChildName(ref _childName3, value); }
        }

        public static bool IsSound
        {
            get { return _isSound; }
            set { _isSound = value; }
        }

        /// <summary>
        /// Setting the name a child already has raises nothing.
        /// </summary>
        private static void SetChildName(ref string field, string value)
        {
            if (field == value)
                return;
            field = value;
            if (ChildChange != null)
            {
                ChildChange(null, EventArgs.Empty);
            }
        }
    }
}
