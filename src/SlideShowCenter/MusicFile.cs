/* Where the music lives: the Music folder beside the program, and the music list in it, which
   MusicConfigFile writes there when it is not there yet. */
using System;
using System.Data;
using System.IO;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public static class MusicFile
    {
        public static string GetMusicFolder()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Music");
        }

        public static DataSet GetMusicList()
        {
            string path = Path.Combine(GetMusicFolder(), "MusicList.xml");
            if (!File.Exists(path))
                new MusicConfigFile().WriteMusicConfig(path);
            DataSet list = new DataSet();
            list.ReadXml(path);
            return list;
        }
    }
}
