/* Stand-in for the winmm/MCI sound device: it takes the open, play, pause and close calls and
 * keeps their state (file, playing, paused, looping, closed), and plays nothing. A played sound
 * stays playing until it is paused or closed, since nothing here ends it.
 */
namespace ZenneVio.RenmeVex.Stubs
{
    public class WinmmSound
    {
        private string _file;
        private bool _playing;
        private bool _paused;
        private bool _looping;
        private bool _closed = true;

        public string File { get { return _file; } }
        public bool Playing { get { return _playing; } }
        public bool Paused { get { return _paused; } }
        public bool Looping { get { return _looping; } }
        public bool Closed { get { return _closed; } }

        public void Open(string file)
        {
            _file = file;
            _closed = false;
            _playing = false;
            _paused = false;
            _looping = false;
        }

        public void Play(bool loop)
        {
            _playing = true;
            _paused = false;
            _looping = loop;
        }

        public void Pause()
        {
            _playing = false;
            _paused = true;
        }

        public void Close()
        {
            _file = null;
            _closed = true;
            _playing = false;
            _paused = false;
            _looping = false;
        }
    }
}
