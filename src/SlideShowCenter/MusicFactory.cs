/* Makes the background music of a style from its table of the music list, with the style's
   preview file; null for a style it does not know. */
using System.Data;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public static class MusicFactory
    {
        public static IBackgroundMusic GetBackgroundMusic(BackgroundMusicType musicType)
        {
            DataTableCollection tables = MusicFile.GetMusicList().Tables;
            switch (musicType)
            {
                case BackgroundMusicType.Classical:
                    return new BackgroundMusic(tables["ClassicalMusic"], "CLASSICAL.wav");
                case BackgroundMusicType.Country:
                    return new BackgroundMusic(tables["CountryMusic"], "COUNTRY-ROCK.wav");
                case BackgroundMusicType.HipHop:
                    return new BackgroundMusic(tables["HiphopMusic"], "HIP-HOP.wav");
                case BackgroundMusicType.Island:
                    return new BackgroundMusic(tables["IslandMusic"], "ISLAND.wav");
                case BackgroundMusicType.Pop:
                    return new BackgroundMusic(tables["PopMusic"], "POP.wav");
                case BackgroundMusicType.Techno:
                    return new BackgroundMusic(tables["TechnoMusic"], "TECHNO.wav");
                default:
                    return null;
            }
        }
    }
}
