/* The format of a wave file, as its format chunk gives it: the kind of samples and the bytes one
   second of sound takes. */
namespace ZenneVio.RenmeVex.SlideShowCenter.WaveOut
{
    public enum WaveFormats
    {
        Pcm = 1,
        Float = 3
    }

    public class WaveFormat
    {
        public short wFormatTag;
        public int nAvgBytesPerSec;
    }
}
