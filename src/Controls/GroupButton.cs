/*
 * Makes a set of BitmapButtons act like radio buttons: clicking one, or setting its Active,
 * makes it the group's only active button.
 */
using System.Collections.Generic;

namespace ZenneVio.RenmeVex.Controls
{
    public class GroupButton
    {
        private readonly List<BitmapButton> _buttons = new List<BitmapButton>();

        public void AddButton(BitmapButton button)
        {
            _buttons.Add(button);
            button.Group = this;
            button.Click += delegate { ActiveOnce(button); };
        }

        /// <summary>
        /// Makes the given button the active one and all others of the group inactive.
        /// </summary>
        public void ActiveOnce(BitmapButton button)
        {
            foreach (BitmapButton b in _buttons)
                b.Active = b == button;
        }
    }
}
