/*
 * Plays one music file (mp3 or wma) at a time through the sound device; GetPlayer gives the one
 * shared player. Play with a path closes the file before and starts the new one; Pause holds a
 * playing file; Play without a path goes on with the held file; Close ends it.
 */
using ZenneVio.RenmeVex.Stubs;

namespace ZenneVio.RenmeVex.Utils
{
    public class Mp3WmaPlayer
    {
        private static Mp3WmaPlayer _player;
        private WinmmSound _device = new WinmmSound();

        private Mp3WmaPlayer()
        {
        }

        public static Mp3WmaPlayer GetPlayer()
        {
            if (_player == null)
            {
                _player = new Mp3WmaPlayer();
            }
            return _player;
        }

        /// <summary>
        /// With loop true the file starts again each time it ends.
        /// </summary>
        public void Play(string path, bool loop)
        {
            _device.Close();
            _device.Open(path);
            _device.Play(loop);
        }

        /// <summary>
        /// Goes on from where the open file was paused; with no file open nothing happens.
        /// </summary>
        public void Play(bool loop)
        {
            if (_device.Closed)
                return;
            _device.Play(loop);
        }

        /// <summary>
        /// Only a playing file is paused, so pausing when nothing plays changes nothing.
        /// </summary>
        public void Pause()
        {
            if (_device.Playing)
            {
                _device.Pause();
            }
        }

        public bool IsPaused()
        {
            return _device.Paused;
        }

        public void Close()
        {
            _device.Close();
        }
    }
}
