/*
 * The slide show window: picks picture files, an effect, a music style and a speed, and drives
 * SlideShowEngine with play, pause, resume, stop, next and previous. The engine draws from its
 * own threads into a screen bitmap, which the window shows every 40 ms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public class SlideShowForm : Form
    {
        private string[] _files = new string[0];
        private SlideShowEngine _engine;
        private Bitmap _screen;
        private PictureBox _view = new PictureBox();
        private FlowLayoutPanel _bar = new FlowLayoutPanel();
        private ComboBox _effect = NewCombo(Enum.GetNames(typeof(SlideShowEffectType)));
        private ComboBox _music = NewCombo(Enum.GetNames(typeof(BackgroundMusicType)));
        private ComboBox _speed = NewCombo(Enum.GetNames(typeof(SlideShowTransitionSpeed)));
        private Label _status = new Label();
        private Timer _timer = new Timer();

        public SlideShowForm()
        {
            Text = "Slide show";
            ClientSize = new Size(800, 600);
            _bar.Dock = DockStyle.Top;
            _bar.AutoSize = true;
            _view.Dock = DockStyle.Fill;
            _view.BackColor = Color.Black;
            _status.AutoSize = true;
            Controls.Add(_view);
            Controls.Add(_bar);
            AddButton("Pictures...", delegate { PickFiles(); });
            _bar.Controls.Add(_effect);
            _bar.Controls.Add(_music);
            _bar.Controls.Add(_speed);
            AddButton("Preview music", delegate { SlideShowEngine.PlayPreviewMusic(Selected<BackgroundMusicType>(_music)); });
            AddButton("Play", delegate { Play(); });
            AddButton("Pause", delegate { if (_engine != null) _engine.Pause(); });
            AddButton("Resume", delegate { if (_engine != null) _engine.Resume(); });
            AddButton("Stop", delegate { if (_engine != null) _engine.Stop(); });
            AddButton("Previous", delegate { if (_engine != null) _engine.GoPreviousImage(); });
            AddButton("Next", delegate { if (_engine != null) _engine.GoNextImage(); });
            _bar.Controls.Add(_status);
            _timer.Interval = 40;
            _timer.Tick += delegate { _view.Invalidate(); };
            _timer.Start();
        }

        private static ComboBox NewCombo(string[] items)
        {
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.AddRange(items);
            combo.SelectedIndex = 0;
            return combo;
        }

        private static T Selected<T>(ComboBox combo)
        {
            return (T)Enum.Parse(typeof(T), (string)combo.SelectedItem);
        }

        private void AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            _bar.Controls.Add(button);
        }

        private void PickFiles()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _files = dialog.FileNames;
                _status.Text = _files.Length + " pictures";
            }
        }

        /// <summary>
        /// A list with no loadable picture does not start.
        /// </summary>
        private void Play()
        {
            SlideShowEngine.StopPreviewMusic();
            if (_engine != null) _engine.Stop();
            _engine = new SlideShowEngine(_files, 0);
            if (_files.Length == 0 || !_engine.CanDoSlideShow)
            {
                _engine = null;
                _status.Text = "No pictures to show";
                return;
            }
            Size size = _view.ClientSize;
            _screen = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            _view.Image = _screen;
            _engine.DrawingGraphics = Graphics.FromImage(_screen);
            _engine.ClientSize = _screen.Size;
            _engine.Stopped += delegate { SetStatus("Stopped"); };
            _engine.Paused += delegate { SetStatus("Paused"); };
            _engine.Resumed += delegate { SetStatus("Playing"); };
            _status.Text = "Playing";
            _engine.Play(Selected<SlideShowEffectType>(_effect), Selected<BackgroundMusicType>(_music), Selected<SlideShowTransitionSpeed>(_speed));
        }

        private void SetStatus(string text)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(delegate { _status.Text = text; }));
            else
                _status.Text = text;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _timer.Stop();
            if (_engine != null) _engine.Stop();
            SlideShowEngine.StopPreviewMusic();
            base.OnFormClosed(e);
        }
    }
}
