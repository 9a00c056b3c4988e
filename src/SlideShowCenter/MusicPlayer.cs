using System;
using ZenneVio.RenmeVex.SlideShowCenter.WaveOut;
using ZenneVio.RenmeVex.Utils;
using System.IO;
using System.Media;
using System.Threading;
using System.Runtime.InteropServices;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    /// <summary>
    /// Streams WAV data to WaveOutPlayer and chains files supplied by IBackgroundMusic.
    /// m_NextStreamWanted and m_NextStreamReady hand each next stream from the file-change handler
    /// to the buffer filler.
    /// </summary>
    class MusicPlayer
    {
        WaveOutPlayer m_Player;
        WaveFormat m_Format;
        Stream m_AudioStream;
        Stream m_NextStream;
        IBackgroundMusic m_backgroundMusic;
        AutoResetEvent m_NextStreamWanted;
        AutoResetEvent m_NextStreamReady;
        
        internal MusicPlayer()
        {
            m_NextStreamWanted = new AutoResetEvent(false);
            m_NextStreamReady = new AutoResetEvent(false);
        }

        public void Play(IBackgroundMusic music)
        {
            if (music == null)
                return;
            if (m_backgroundMusic != null)
                m_backgroundMusic.OnNextFileChanged -= new NextFileChangedHandler(m_backgroundMusic_OnNextFileChanged);
            m_backgroundMusic = music;
            m_backgroundMusic.OnNextFileChanged += new NextFileChangedHandler(m_backgroundMusic_OnNextFileChanged);
            
            // A player from an earlier Play stops before its file is closed.
            if (m_Player != null)
                m_Player.Dispose();
            CloseFile();
            try
            {
                // Kept in the field at once, so the catch below closes it whatever fails.
                WaveStream WaveFile = new WaveStream(m_backgroundMusic.StartFile);
                m_AudioStream = WaveFile;
                m_backgroundMusic.GetNextFile();
                if (WaveFile.Length <= 0)
                {
                    throw new Exception("Invalid WAV file");
                }

                m_Format = WaveFile.Format;
                // Only PCM and float data are accepted. Any other format throws, the file is
                // closed, and no player is created.
                if (m_Format.wFormatTag != (short)WaveFormats.Pcm && m_Format.wFormatTag != (short)WaveFormats.Float)
                {
                    throw new Exception("Olny PCM files are supported");
                }
            }
            catch (Exception e)
            {
                Trace.Warning("exception when open file {0}", e.ToString());
                CloseFile();
            }

            if (m_AudioStream != null)
            {
                m_AudioStream.Position = 0;
                // Each buffer holds a quarter second of audio, and three are used. For example,
                // 176400 bytes per second gives 44100-byte buffers.
                m_Player = new WaveOutPlayer(-1, m_Format, m_Format.nAvgBytesPerSec / 4, 3, new BufferFillEventHandler(Filler));
            }
        }

        /// <summary>
        /// Waits until Filler signals that the current stream ran short. It then opens the next
        /// stream and releases Filler through m_NextStreamReady; a file that cannot be opened
        /// leaves no next stream, and Filler is released all the same.
        /// </summary>
        void m_backgroundMusic_OnNextFileChanged()
        {
            string strFilePath = m_backgroundMusic.NextFile;
            m_NextStreamWanted.WaitOne();
            if (m_NextStream != null)
                m_NextStream.Close();
            try
            {
                m_NextStream = new WaveStream(strFilePath);
            }
            catch (Exception e)
            {
                m_NextStream = null;
                Trace.Warning("exception when open next file {0}", e.ToString());
            }
            m_NextStreamReady.Set();
            m_NextStreamWanted.Reset();
        }

        public void Pause()
        { }

        public void Resume()
        { }

        /// <summary>
        /// Both events are set so that neither Filler nor the file-change handler stays blocked.
        /// Once the player is gone, both streams are closed and the handler is detached.
        /// </summary>
        public void Stop()
        {
            m_NextStreamWanted.Set();
            m_NextStreamReady.Set();
            Trace.Information("music player stop is called");
            if (m_Player != null)
            {
                try
                {
                    m_Player.Dispose();
                }
                finally
                {
                    m_Player = null;
                }
            }
            CloseFile();
            if (m_NextStream != null)
                m_NextStream.Close();
            m_NextStream = null;
            if (m_backgroundMusic != null)
                m_backgroundMusic.OnNextFileChanged -= new NextFileChangedHandler(m_backgroundMusic_OnNextFileChanged);
        }

        public void CloseFile()
        {
            if (m_AudioStream != null)
            {
                try
                {
                    m_AudioStream.Close();
                }
                catch (Exception e)
                {
                    Trace.Warning("exception when close file {0}", e.ToString());
                }
                finally
                {
                    m_AudioStream = null;
                }
            }
        }

        /// <summary>
        /// Must supply exactly size bytes to the native buffer. When a read comes up short, it
        /// blocks until the next stream is ready, closes the spent one and continues from the
        /// next. With no stream, or no next one after the wait, it writes silence.
        /// </summary>
        private void Filler(IntPtr data, int size)
        {
            byte[] abData = new byte[size];

            if (m_AudioStream != null)
            {
                int Pos = 0;
                while (Pos < size)
                {
                    int Todo = size - Pos;

                    if (!m_AudioStream.CanRead)
                        break;

                    int Size = m_AudioStream.Read(abData, Pos, Todo);

                    if (Size < Todo)
                    {
                        // Clear any earlier signal first, so the wait below lasts until a new
                        // stream has been prepared.
                        m_NextStreamReady.Reset();
                        m_NextStreamWanted.Set();
                        m_NextStreamReady.WaitOne();
                        m_AudioStream.Close();
                        if (m_NextStream != null)
                        {
                            m_AudioStream = m_NextStream;
                            m_NextStream = null;
                            m_backgroundMusic.GetNextFile();
                        }
                        else
                        {
                            // The closed stream can no longer be read, so this call and the
                            // later ones end with silence instead of waiting again.
                            break;
                        }
                    }

                    Pos += Size;
                }
            }
            else
            {
                Trace.Warning("m_audiostream is zero..");
                for (int i = 0; i < abData.Length; i++)
                    abData[i] = 0;
            }
            Marshal.Copy(abData, 0, data, size);
        }

        private void GoToNextFile()
        {
            if (m_AudioStream != null)
            {
                try
                {
                    m_AudioStream.Close();
                }
                catch (Exception e)
                {
                    Trace.Warning("exception when go to next file {0}", e.ToString());
                }
                finally
                {
                    m_AudioStream = null;
                }
            }

            try
            {
                string file = m_backgroundMusic.NextFile;
                m_backgroundMusic.GetNextFile();
                WaveStream WaveFile = new WaveStream(file);
                if (WaveFile.Length <= 0)
                {
                    throw new Exception("Invalid WAV file");
                }

                m_Format = WaveFile.Format;
                if (m_Format.wFormatTag != (short)WaveFormats.Pcm && m_Format.wFormatTag != (short)WaveFormats.Float)
                {
                    throw new Exception("Olny PCM files are supported");
                }

                m_AudioStream = WaveFile;
            }
            catch (Exception e)
            {
                Trace.Warning("exception when getting next file {0}",e);
            }
        }
    }
}
