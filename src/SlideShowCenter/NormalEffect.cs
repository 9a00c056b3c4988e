/* The Normal effect: the new picture, on a client-sized black slide, moves in from the right
   over the last one. Each picture is fitted to the client area keeping its shape. The frames are
   drawn on a thread of their own, which then frees both pictures and raises OnCompleted. */
using System;
using System.Drawing;
using System.Threading;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public class NormalEffect : ISlideShowEffect
    {
        Size m_ClientSize;
        Graphics m_Graphics;
        volatile bool m_Completed;
        volatile bool m_Aborted;

        public event EffectCompletedHandler OnCompleted;

        public Size ClientSize
        {
            set { m_ClientSize = value; }
        }

        public Graphics DrawingGraphics
        {
            set { m_Graphics = value; }
        }

        public bool Completed
        {
            get { return m_Completed; }
        }

        public void Abort()
        {
            m_Aborted = true;
        }

        /// <summary>
        /// Frames come every 40 ms: 12 for Fast, 25 for Middle and 50 for Slow.
        /// </summary>
        public void DoProcess(Image initImage, Image movingImage, SlideShowTransitionSpeed speed)
        {
            int steps = speed == SlideShowTransitionSpeed.Fast ? 12 : speed == SlideShowTransitionSpeed.Slow ? 50 : 25;
            Thread t = new Thread(delegate() { Slide(initImage, movingImage, steps); });
            t.IsBackground = true;
            t.Start();
        }

        void Slide(Image initImage, Image movingImage, int steps)
        {
            int w = m_ClientSize.Width, h = m_ClientSize.Height;
            try
            {
                using (Bitmap frame = new Bitmap(w, h))
                using (Graphics g = Graphics.FromImage(frame))
                {
                    for (int i = 1; i <= steps && !m_Aborted; i++)
                    {
                        int x = w * (steps - i) / steps;
                        g.Clear(Color.Black);
                        g.DrawImage(initImage, Fit(initImage, 0));
                        g.FillRectangle(Brushes.Black, x, 0, w, h);
                        g.DrawImage(movingImage, Fit(movingImage, x));
                        m_Graphics.DrawImage(frame, 0, 0);
                        Thread.Sleep(40);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.Error("exception when sliding a picture {0}", e.ToString());
            }
            initImage.Dispose();
            movingImage.Dispose();
            m_Completed = true;
            if (OnCompleted != null)
                OnCompleted();
        }

        Rectangle Fit(Image image, int x)
        {
            float scale = Math.Min((float)m_ClientSize.Width / image.Width, (float)m_ClientSize.Height / image.Height);
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            return new Rectangle(x + (m_ClientSize.Width - w) / 2, (m_ClientSize.Height - h) / 2, w, h);
        }
    }
}
