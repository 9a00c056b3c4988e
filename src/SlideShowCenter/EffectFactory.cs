/* Makes a new slide show effect of the given type, or null for a type it does not know. */
namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public static class EffectFactory
    {
        public static ISlideShowEffect GetEffect(SlideShowEffectType effectType)
        {
            switch (effectType)
            {
                case SlideShowEffectType.Normal:
                    return new NormalEffect();
                default:
                    return null;
            }
        }
    }
}
