/* The background music of one style: the file it starts with, the file that comes next, a short
   preview, and GetNextFile, which moves on and tells OnNextFileChanged. */
namespace ZenneVio.RenmeVex.SlideShowCenter
{
    public delegate void NextFileChangedHandler();

    public interface IBackgroundMusic
    {
        event NextFileChangedHandler OnNextFileChanged;
        string StartFile { get; }
        string NextFile { get; }
        string PreviewFile { get; }
        void GetNextFile();
    }
}
