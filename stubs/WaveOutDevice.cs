/* Stand-in for the waveOut sound device: it pulls each buffer through the fill handler in turn,
 * one buffer for every stretch of time that buffer would sound, and plays nothing. Close stops
 * the pulling and waits for it to end.
 */
using System;
using System.Threading;
using ZenneVio.RenmeVex.SlideShowCenter.WaveOut;

namespace ZenneVio.RenmeVex.Stubs
{
    public class WaveOutDevice
    {
        private WaveFormat _format;
        private Thread _thread;
        private volatile bool _closed;

        public void Open(int device, WaveFormat format)
        {
            _format = format;
            _closed = false;
        }

        public void Play(IntPtr[] buffers, int bufferSize, BufferFillEventHandler fillProc)
        {
            int sleep = _format.nAvgBytesPerSec > 0 ? (int)(bufferSize * 1000L / _format.nAvgBytesPerSec) : 250;
            _thread = new Thread(delegate()
            {
                for (int i = 0; !_closed; i = (i + 1) % buffers.Length)
                {
                    fillProc(buffers[i], bufferSize);
                    Thread.Sleep(sleep);
                }
            });
            _thread.IsBackground = true;
            _thread.Start();
        }

        public void Close()
        {
            _closed = true;
            if (_thread != null && _thread != Thread.CurrentThread)
                _thread.Join(1000);
        }
    }
}
