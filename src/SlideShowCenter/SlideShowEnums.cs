/* The choices of a slide show: the transition effect, the speed, the play state and the
   background music style. */
namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public enum SlideShowEffectType { Normal }

    public enum SlideShowTransitionSpeed { Fast, Middle, Slow }

    public enum PlayState { Playing, Paused, Stopped }

    public enum BackgroundMusicType { Classical, Country, HipHop, Island, Pop, Techno }
}
