/*
 * Drives the slide show window of tool index 7 over plain-colour pictures in a new temporary
 * folder, and checks the colour at the middle of its screen, its status text and the state of the
 * shared music device. The file list and speed are set straight on the form's private fields, and
 * each button press is followed by a sleep so the running show can move on before anything is
 * read.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenneVio.RenmeVex.SlideShowCenter;

namespace ZenneVio.RenmeVex.Tests
{
	public class SlideShowTests
	{
		const int SlideShow = 7;
		readonly Color[] _colors = { Color.Red, Color.Lime, Color.Blue };

		/// <summary>Saves one plain picture per colour, with an unreadable file put in at the index (-1 for none).</summary>
		string[] Pictures(int unreadable)
		{
			string folder = Path.Combine(Path.GetTempPath(), "slides" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			// One extra slot holds the unreadable file, and c counts colours apart from i so that
			// file uses none: with unreadable 1 the files are red, text, lime and blue.
			string[] files = new string[_colors.Length + (unreadable < 0 ? 0 : 1)];
			for (int i = 0, c = 0; i < files.Length; i++)
			{
				files[i] = Path.Combine(folder, i + ".png");
				if (i == unreadable) { File.WriteAllText(files[i], "not a picture"); continue; }
				using (Bitmap picture = new Bitmap(80, 60))
				{
					using (Graphics g = Graphics.FromImage(picture)) g.Clear(_colors[c++]);
					picture.Save(files[i], ImageFormat.Png);
				}
			}
			return files;
		}

		static SlideShowForm Open(string[] files)
		{
			Ui ui = new Ui();
			ui.Form.Show();
			ui.Tool(SlideShow);
			SlideShowForm show = (SlideShowForm)ui.Form.OwnedForms[0];
			typeof(SlideShowForm).GetField("_files", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(show, files);
			((ComboBox)Ui.Get(show, "_speed")).SelectedItem = "Fast";
			return show;
		}

		static void Press(SlideShowForm show, string text, int wait = 800)
		{
			foreach (Control c in ((Control)Ui.Get(show, "_bar")).Controls)
				if (c.Text == text) Ui.Click(c);
			// Every bar control with that text is clicked; the wait, 800 ms unless given, lets the
			// show act on the press before the next step.
			Thread.Sleep(wait);
		}

		static Color Shown(SlideShowForm show)
		{
			Bitmap screen = (Bitmap)Ui.Get(show, "_screen");
			lock (screen) return screen.GetPixel(screen.Width / 2, screen.Height / 2);
		}

		static string Status(SlideShowForm show) { return ((Control)Ui.Get(show, "_status")).Text; }

		[Fact]
		public void ShowPlaysPausesStepsResumesAndStops()
		{
			SlideShowForm show = Open(Pictures(-1));
			// The music device is the shared player's private WinmmSound, which keeps whatever
			// state the last call left, so playing, paused and closed can be read straight off it.
			ZenneVio.RenmeVex.Stubs.WinmmSound music = (ZenneVio.RenmeVex.Stubs.WinmmSound)Ui.Get(ZenneVio.RenmeVex.Utils.Mp3WmaPlayer.GetPlayer(), "_device");
			Press(show, "Play");
			Assert.True(music.Playing && music.File.EndsWith("CLASSICAL.mp3"));
			Press(show, "Pause");
			Assert.True(music.Paused);
			Assert.Equal(Color.Red.ToArgb(), Shown(show).ToArgb());
			Press(show, "Next");
			Assert.Equal(Color.Lime.ToArgb(), Shown(show).ToArgb());
			Press(show, "Previous");
			Assert.Equal(Color.Red.ToArgb(), Shown(show).ToArgb());
			Press(show, "Resume");
			Assert.True(music.Playing);
			// After Resume the show goes on from red, so lime is on screen once the wait is over.
			Assert.Equal(Color.Lime.ToArgb(), Shown(show).ToArgb());
			Press(show, "Stop");
			Assert.Equal("Stopped", Status(show));
			Assert.True(music.Closed);
			show.Close();
		}

		[Fact]
		public void ResumeDuringATransitionStartsNoSecondShow()
		{
			SlideShowForm show = Open(Pictures(-1));
			((ComboBox)Ui.Get(show, "_speed")).SelectedItem = "Middle";
			Press(show, "Play");
			Press(show, "Pause", 0);
			Press(show, "Resume", 1600);
			Assert.Equal(Color.Red.ToArgb(), Shown(show).ToArgb());
			show.Close();
		}

		[Fact]
		public void UnreadableOrDeletedPictureIsSkipped()
		{
			string[] files = Pictures(1);
			SlideShowForm show = Open(files);
			Press(show, "Play");
			Press(show, "Pause");
			Assert.Equal(Color.Red.ToArgb(), Shown(show).ToArgb());
			Press(show, "Next");
			Assert.Equal(Color.Lime.ToArgb(), Shown(show).ToArgb());
			Press(show, "Previous");
			Assert.Equal(Color.Red.ToArgb(), Shown(show).ToArgb());
			File.Delete(files[2]);
			// With the unreadable file at index 1 and the lime file at index 2 now deleted, Next
			// from red skips both and lands on blue.
			Press(show, "Next");
			Assert.Equal(Color.Blue.ToArgb(), Shown(show).ToArgb());
			show.Close();
		}

		[Fact]
		public void EmptyListDoesNotStart()
		{
			SlideShowForm show = Open(new string[0]);
			Press(show, "Preview music");
			Press(show, "Play");
			Assert.Equal("No pictures to show", Status(show));
			// With an empty list no engine is made at all.
			Assert.Null(Ui.Get(show, "_engine"));
			show.Close();
		}
	}
}
