/*
 * Shows the wait cursor on a control while a using block runs: the constructor keeps the
 * control's cursor and sets the wait cursor, and Dispose puts the kept cursor back.
 */
using System;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Utils
{
    public class WaitCursorChanger : IDisposable
    {
        private Control _control;
        private Cursor _oldCursor;

        public WaitCursorChanger(Control control)
        {
            _control = control;
            _oldCursor = control.Cursor;
            control.Cursor = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            _control.Cursor = _oldCursor;
        }
    }
}
