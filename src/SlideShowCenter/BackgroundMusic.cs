/* The background music of one style, following its table of the music list. It starts at the
   table's first track, and GetNextFile picks at random one of the tracks that the current one may
   be followed by (the lists of all rows with its code, together). Track MUSnnn is the file
   MUSnnn.wav in the music folder. */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;

namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public class BackgroundMusic : IBackgroundMusic
    {
        DataTable m_Table;
        string m_Current;
        Random m_Random = new Random();

        public event NextFileChangedHandler OnNextFileChanged;

        public BackgroundMusic(DataTable table, string previewFile)
        {
            m_Table = table;
            m_Current = (string)table.Rows[0]["ItemName"];
            StartFile = GetFile(m_Current);
            PreviewFile = Path.Combine(MusicFile.GetMusicFolder(), previewFile);
        }

        public string StartFile { get; private set; }

        public string NextFile { get; private set; }

        public string PreviewFile { get; private set; }

        /// <summary>
        /// The event is raised on a pool thread, because MusicPlayer's handler waits there until
        /// the file that plays now runs out.
        /// </summary>
        public void GetNextFile()
        {
            List<string> codes = new List<string>();
            foreach (DataRow row in m_Table.Select("ItemName = '" + m_Current + "'"))
                codes.AddRange(((string)row["ItemValue"]).Split(','));
            m_Current = codes[m_Random.Next(codes.Count)];
            NextFile = GetFile(m_Current);
            NextFileChangedHandler handler = OnNextFileChanged;
            if (handler != null)
                ThreadPool.QueueUserWorkItem(delegate { handler(); });
        }

        static string GetFile(string code)
        {
            return Path.Combine(MusicFile.GetMusicFolder(), code + ".wav");
        }
    }
}
