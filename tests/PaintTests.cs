using System.Drawing;
using Xunit;
using ZenneVio.RenmeVex.Controls;

namespace ZenneVio.RenmeVex.Tests
{
	public class PaintTests
	{
		const int Paint = 5;

		static bool Reddish(Color c) { return c.R > 150 && c.G < 100 && c.B < 100; }

		[Fact]
		public void MarkerDragDrawsALineInThePickedColour()
		{
			Ui ui = new Ui();
			ui.Tool(Paint);
			((ColorPicker)ui.Find("colorPicker")).Color = Color.Red;
			ui.Drag(new Point(100, 100), new Point(150, 100), new Point(200, 100));
			Assert.True(ui.Count(Reddish) > 10);
		}
	}
}
