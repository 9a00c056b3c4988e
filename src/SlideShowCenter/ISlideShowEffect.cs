/* A transition from one picture to the next. DoProcess starts it and returns; OnCompleted is
   raised when it ends or is aborted. */
using System.Drawing;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public delegate void EffectCompletedHandler();

    public interface ISlideShowEffect
    {
        event EffectCompletedHandler OnCompleted;
        Size ClientSize { set; }
        Graphics DrawingGraphics { set; }
        bool Completed { get; }
        void DoProcess(Image initImage, Image movingImage, SlideShowTransitionSpeed speed);
        void Abort();
    }
}
