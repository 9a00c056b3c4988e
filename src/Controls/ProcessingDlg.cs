/*
 * The "please wait" box shown modally while a worker thread changes the picture. Instance hands
 * out one shared dialog, or a fresh one once the old one is disposed. The user cannot close it;
 * Close may be called from the worker thread and is passed to the dialog's own thread, which
 * ends ShowDialog; the hidden dialog can then be shown again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.Controls
{
    public class ProcessingDlg : Form
    {
        private static ProcessingDlg _instance;
        private bool _closing;

        private ProcessingDlg()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(240, 80);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(20, 44, 200, 18) });
            Controls.Add(new Label { Text = "Please wait...", TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(0, 12, 240, 24) });
        }

        public static ProcessingDlg Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new ProcessingDlg();
                return _instance;
            }
        }

        public new void Close()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            _closing = true;
            base.Close();
            _closing = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_closing && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }
}
