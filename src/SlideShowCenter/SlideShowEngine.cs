using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using ZenneVio.RenmeVex.Utils;
using System.Media;
using System.Threading;
using System.Drawing.Imaging;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    /// <summary>
    /// Runs the slideshow on worker threads. Each transition slides one picture over the previous
    /// one, and the list wraps from the end back to the start. Indexes of files that failed to load
    /// are kept in m_InvalidIndex so they are skipped later without being loaded again.
    /// </summary>
    public class SlideShowEngine
    {
        ISlideShowEffect m_effect;
        SlideShowEffectType m_effectType;
        SlideShowTransitionSpeed m_speed;
        Graphics m_graphics;
        int m_imageIndex;
        Size m_ClientSize;
        string[] m_imageFiles;
        List<int> m_InvalidIndex;
        PlayState m_playState;
        bool isFirst=true;
        bool bNavigating = false; 
        // True from the start of a transition until DoNextShow ends the chain; read and written
        // under m_stateLock together with the play state, so Resume starts no second chain.
        bool m_running;
        readonly object m_stateLock = new object();
        static SoundPlayer m_previewSoundPlayer;
        ZenneVio.RenmeVex.Utils.Mp3WmaPlayer mwPlayer = ZenneVio.RenmeVex.Utils.Mp3WmaPlayer.GetPlayer();

        public SlideShowEngine(string[] files, int startIndex)
        {
            m_imageFiles = files;
            m_imageIndex = startIndex;
            m_InvalidIndex = new List<int>();
        }

        private void DoSlideShow()
        {
            DoSlideShow(EffectFactory.GetEffect(m_effectType));
        }

        private void DoSlideShow(ISlideShowEffect effect)
        {
            Image initImage = null, movingImage = null;
            // Detach the earlier effect before attaching the new one, so that a finished or
            // aborted effect cannot start a second chain of DoNextShow.
            if (m_effect != null)
            {
                m_effect.OnCompleted -= DoNextShow;
                m_effect = null;
            }
            m_effect = effect;
            m_effect.OnCompleted += DoNextShow;
            m_running = true;
            m_effect.ClientSize = m_ClientSize;
            m_effect.DrawingGraphics = m_graphics;
            
            // Each lookup gets the whole list as its budget, so every file is tried once before
            // giving up. After these calls m_imageIndex points at the picture that moved in.
            initImage = LoopForValidImage(m_imageFiles.Length);
            m_imageIndex++;
            movingImage = LoopForValidImage(m_imageFiles.Length);
            // On the first run the show starts from a blank client-sized bitmap. The index steps
            // back and walks backward over unreadable files, so the start picture is the one that
            // moves in. For example, with startIndex 2 the index reaches 3 and then drops back to
            // 2; with startIndex 0 and 1 unreadable, it reaches 2 and walks back over 1 to 0.
            if (isFirst)
            {
                // The two pictures loaded above are not shown on the first run, so they are freed.
                if (initImage != null) initImage.Dispose();
                if (movingImage != null) movingImage.Dispose();
                initImage=new Bitmap(this.m_ClientSize.Width,this.m_ClientSize.Height);
                m_imageIndex--;
                movingImage = ReverseLoopForValidImage(m_imageFiles.Length);
                isFirst = false;
            }
            if (initImage != null && movingImage != null)
            {
                try
                {
                    m_effect.DoProcess(initImage, movingImage,m_speed);
                }
                catch (Exception e)
                {
                    Trace.Error("exception when processing an slideshow effect {0}", e.ToString());
                }
            }
            else
            {
                Trace.Error("Nothing to do slideshow");
            }
        }

        public Graphics DrawingGraphics
        {
            set { m_graphics = value; }
        }

        public Size ClientSize
        {
            set {
                Trace.Information("Slideshow engine: client size is set to {0} X {1}", value.Width, value.Height);
                m_ClientSize = value; }
        }

        /// <summary>
        /// Called when an effect completes. The wait is done in 50 ms slices so that pause, stop or
        /// navigation take effect within one slice. For example, Middle gives 3000 / 50 = 60
        /// slices.
        /// </summary>
        private void DoNextShow()
        {
            if (KeepShowing())
            {
                int iInterval = GetTimerInterval(m_speed);
                int iIncrement = iInterval / 50;
                while (iIncrement-- > 0)
                {
                    if (bNavigating || m_playState != PlayState.Playing)
                        break;
                    Thread.Sleep(50);
                }
                if (KeepShowing())
                {
                    // A transition reached by navigation always uses the Normal effect.
                    if(bNavigating)
                        DoSlideShow(EffectFactory.GetEffect(SlideShowEffectType.Normal));
                    else
                        DoSlideShow();
                }
            }
            // The flag is cleared whether or not another transition was started, and also after a
            // step taken while paused, so a later resume still waits its interval.
            bNavigating = false;
        }

        /// <summary>
        /// Tells whether the show goes on and records the answer as m_running, in one step with
        /// Resume's change of the play state.
        /// </summary>
        private bool KeepShowing()
        {
            lock (m_stateLock)
            {
                m_running = m_playState == PlayState.Playing;
                return m_running;
            }
        }

        #region Public methods
        /// <summary>
        /// A null effect raises Stopped and starts no thread. Music errors are caught and the music
        /// player is closed, so the pictures keep playing.
        /// </summary>
        public void Play(SlideShowEffectType effectType, BackgroundMusicType backgroundMusicType, SlideShowTransitionSpeed speed)
        {
            m_speed = speed;
            m_effectType = effectType;
            m_effect = EffectFactory.GetEffect(effectType);
            if (m_effect == null)
            {
                OnStopped();
                return;
            }
            // Playing is set before the thread starts, so the first effect's completion sees it.
            m_playState = PlayState.Playing;
            Thread t = new Thread(DoSlideShow);
            t.Start();

            try
            {
                if (PCCfgObject.IsSound)
                {
                    string str = GetMusicFile(backgroundMusicType);
                    if (File.Exists(str))
                    {
                        mwPlayer.Play(str,true);
                    }
                }
            }
            catch (Exception ex)
            {
                mwPlayer.Close();
                Trace.Error("maybe the sound cad doesn't installed or it is broken.", ex);
            }
        }

        //MP3 music file
        private string GetMusicFile(BackgroundMusicType musicType)
        {
            string str = string.Empty;
            switch (musicType)
            {
                case BackgroundMusicType.Classical:
                    str = Path.Combine(MusicFile.GetMusicFolder(), "CLASSICAL.mp3");
                    break;
                case BackgroundMusicType.Country:
                    str = Path.Combine(MusicFile.GetMusicFolder(), "COUNTRY-ROCK.mp3");
                    break;
                case BackgroundMusicType.HipHop:
                    str = Path.Combine(MusicFile.GetMusicFolder(), "HIP-HOP.mp3");
                    break;
                case BackgroundMusicType.Island:
                    str = Path.Combine(MusicFile.GetMusicFolder(), "ISLAND.mp3");
                    break;
                case BackgroundMusicType.Pop:
                    str = Path.Combine(MusicFile.GetMusicFolder(), "POP.mp3");
                    break;
                case BackgroundMusicType.Techno:
                    str = Path.Combine(MusicFile.GetMusicFolder(), "TECHNO.mp3");
                    break;
                default:
                    break;
            }
            return str;
        }

        public void Pause()
        {
            Trace.Information("Slideshow engine: pause");
            m_playState = PlayState.Paused;
            
            mwPlayer.Pause();
            OnPaused();
        }

        /// <summary>
        /// A chain still running, with its effect unfinished or its wait not yet given up, goes
        /// on by itself; else the next transition starts on a new thread right away. A step taken
        /// while paused was shown already, so it no longer counts. Music resumes only if it was
        /// paused.
        /// </summary>
        public void Resume()
        {
            Trace.Information("Slideshow engine: resume");
            lock (m_stateLock)
            {
                m_playState = PlayState.Playing;
                bNavigating = false;
                if (!m_running)
                {
                    m_running = true;
                    Thread t = new Thread(DoSlideShow);
                    t.Start();
                }
            }
            if ((mwPlayer != null) && (mwPlayer.IsPaused()))
            {
                mwPlayer.Play(true);
            }
            OnResumed();
        }

        /// <summary>
        /// Repeated calls do nothing. Stopped is raised before the running effect is aborted.
        /// </summary>
        public void Stop()
        {
            if (m_playState == PlayState.Stopped)
                return;
            m_playState = PlayState.Stopped;
            Trace.Information("Slideshow engine: stop");
            
            OnStopped();
            if (m_effect!=null && !m_effect.Completed)
                m_effect.Abort();
            if (PCCfgObject.IsSound)
                mwPlayer.Close();
        }

        /// <summary>
        /// While playing, the waiting DoNextShow sees bNavigating and moves on at once. While
        /// paused, the transition runs on the caller's thread with the Normal effect.
        /// </summary>
        public void GoNextImage()
        {
            bNavigating = true;
            if (m_effect != null && !m_effect.Completed)
                m_effect.Abort();
            if(m_playState ==PlayState.Paused)
                DoSlideShow(EffectFactory.GetEffect(SlideShowEffectType.Normal));
        }

        /// <summary>
        /// m_imageIndex points at the picture on screen, and DoSlideShow moves from that index to
        /// the next readable one, so stepping back two readable pictures shows the previous one.
        /// For example, showing 5 gives a transition from 3 to 4; with 4 unreadable, from 2 to 3.
        /// With 10 files, showing 0 gives 8, a transition from 8 to 9.
        /// </summary>
        public void GoPreviousImage()
        {
            for (int i = 0; i < 2; i++)
            {
                m_imageIndex--;
                ReverseLoopForValidImage(m_imageFiles.Length);
            }
            bNavigating = true;
            if (m_effect != null && !m_effect.Completed)
                m_effect.Abort();
            if (m_playState == PlayState.Paused)
                DoSlideShow(EffectFactory.GetEffect(SlideShowEffectType.Normal));
        }

        public static void StopPreviewMusic()
        {
            if(m_previewSoundPlayer != null)
                m_previewSoundPlayer.Stop();
        }

        /// <summary>
        /// The one shared player means a new preview replaces the one already playing. A type with
        /// no music stops any preview.
        /// </summary>
        public static void PlayPreviewMusic(BackgroundMusicType musicType)
        {
            if (m_previewSoundPlayer == null)
                m_previewSoundPlayer = new SoundPlayer();
            IBackgroundMusic selectedMusic = MusicFactory.GetBackgroundMusic(musicType);
            if (selectedMusic == null)
            {
                m_previewSoundPlayer.Stop();
                return;
            }
            m_previewSoundPlayer.SoundLocation = selectedMusic.PreviewFile;
            m_previewSoundPlayer.Play();
        }

        /// <summary>
        /// Stops counting after two loadable files. True when at least one file loads.
        /// </summary>
        public bool CanDoSlideShow
        {
            get 
            {
                int iCount = 0;
                foreach (string file in m_imageFiles)
                {
                    Image img = null;
                    if (GetImage(file, out img))
                    {
                        iCount++;
                    }
                    img.Dispose();
                    if (iCount > 1)
                        break;
                }
                Trace.Information("Slideshow engine: there are {0} images in {1} selected files", iCount, m_imageFiles.Length);
                if (iCount <= 0)
                    return false;
                return true;
            }
        }
        #endregion

        #region Events

        public delegate void StopEventHandler();
        public event StopEventHandler Stopped;
        public event StopEventHandler Paused;
        public event StopEventHandler Resumed;

        protected void OnPaused()
        {
            if (Paused != null)
                Paused();
        }

        protected void OnStopped()
        {
            if (Stopped != null)
                Stopped();
        }

        protected void OnResumed()
        {
            if (Resumed != null)
                Resumed();
        }
        #endregion
    
        #region Private methods
        int GetTimerInterval(SlideShowTransitionSpeed speed)
        {
            int interval = 0;
            switch (speed)
            {
                case SlideShowTransitionSpeed.Fast:
                    interval = 1000;
                    break;
                case SlideShowTransitionSpeed.Middle:
                    interval = 3000;
                    break;
                case SlideShowTransitionSpeed.Slow:
                    interval = 5000;
                    break;
                default:
                    interval = 3000;
                    break;
            }
            return interval;
        }

        /// <summary>
        /// Walks forward one index per recursive step and spends one unit of the budget on each
        /// step. It returns null once the budget reaches zero, so recursion depth is at most the
        /// file count. Files that fail to load are added to m_InvalidIndex.
        /// </summary>
        private Image LoopForValidImage(int times)
        {
            if (times == 0)
            {
                return null;
            }

            Image img = null;
            if (m_imageIndex > m_imageFiles.Length - 1)
                m_imageIndex = 0;

            if (m_InvalidIndex.Contains(m_imageIndex))
            {
                m_imageIndex++;
                times--;
                img = LoopForValidImage(times);
                if (img != null)
                    return img;

                if (times == 0)
                {
                    return null;
                }
            }
            else if (m_imageIndex == -1)
            {
                GetImage(m_imageFiles[0], out img);
            }
            else
            {
                if (GetImage(m_imageFiles[m_imageIndex], out img))
                    return img;
                img.Dispose();
                if (!m_InvalidIndex.Contains(m_imageIndex))
                    m_InvalidIndex.Add(m_imageIndex);
                m_imageIndex++;
                times--;
                img = LoopForValidImage(times);
                if (img != null)
                    return img;
                if (times == 0)
                {
                    return null;
                }
            }
            return img;
        }

        /// <summary>
        /// Backward counterpart of LoopForValidImage. It wraps from below 0 to the last index.
        /// </summary>
        private Image ReverseLoopForValidImage(int times)
        {
            if (times == 0)
            {
                return null;
            }
            Image img = null;
            if (m_imageIndex < 0)
                m_imageIndex = m_imageFiles.Length - 1;
            if (m_InvalidIndex.Contains(m_imageIndex))
            {
                m_imageIndex--;
                times--;
                img = ReverseLoopForValidImage(times);
                if (img != null)
                    return img;

                if (times == 0)
                {
                    return null;
                }
            }
            else
            {
                if (GetImage(m_imageFiles[m_imageIndex], out img))
                    return img;
                img.Dispose();
                if (!m_InvalidIndex.Contains(m_imageIndex))
                    m_InvalidIndex.Add(m_imageIndex);
                m_imageIndex--;
                times--;
                img = ReverseLoopForValidImage(times);
                if (img != null)
                    return img;
                if (times == 0)
                {
                    return null;
                }
            }
            return img;
        }

        /// <summary>
        /// Image.FromFile reports unsupported or corrupt formats as OutOfMemoryException, and a
        /// missing or unreadable file as another exception; all of them are caught. On failure a
        /// placeholder 800x600 bitmap is still handed out, but the method returns false.
        /// </summary>
        private bool GetImage(string filename, out Image image)
        {
            image = null;
            bool bRet = false;
            try
            {
                image = Image.FromFile(filename);
                bRet = true;
            }
            catch (Exception e)
            {
                image = new Bitmap(800, 600);
                bRet = false;
                Trace.Error("GetImage {0}", e.ToString());
            }
            return bRet;
        }
        #endregion
    }
}
