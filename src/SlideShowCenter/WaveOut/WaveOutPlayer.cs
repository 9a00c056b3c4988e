/* Plays sound through the waveOut device: it keeps bufferCount buffers of bufferSize bytes, which
   the device has filled through the BufferFillEventHandler and plays one after another, until
   the player is disposed. */
using System;
using System.Runtime.InteropServices;
using ZenneVio.RenmeVex.Stubs;

namespace ZenneVio.RenmeVex.SlideShowCenter.WaveOut
{
    public delegate void BufferFillEventHandler(IntPtr data, int size);

    public class WaveOutPlayer : IDisposable
    {
        WaveOutDevice m_Device = new WaveOutDevice();
        IntPtr[] m_Buffers;

        /// <summary>
        /// Device -1 is the default device. Playing starts at once.
        /// </summary>
        public WaveOutPlayer(int device, WaveFormat format, int bufferSize, int bufferCount, BufferFillEventHandler fillProc)
        {
            m_Buffers = new IntPtr[bufferCount];
            for (int i = 0; i < bufferCount; i++)
                m_Buffers[i] = Marshal.AllocHGlobal(bufferSize);
            m_Device.Open(device, format);
            m_Device.Play(m_Buffers, bufferSize, fillProc);
        }

        /// <summary>
        /// The device is closed before the buffers are freed, so nothing fills a freed buffer.
        /// </summary>
        public void Dispose()
        {
            if (m_Buffers == null)
                return;
            m_Device.Close();
            foreach (IntPtr buffer in m_Buffers)
                Marshal.FreeHGlobal(buffer);
            m_Buffers = null;
        }
    }
}
