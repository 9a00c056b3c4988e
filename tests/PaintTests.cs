/*
 * Draws a red stroke with the paint tools at index 5 and 6 and counts reddish pixels, to check
 * that each pen adds colour and that the erasers take it away.
 */
using System.Drawing;
using Xunit;
using ZenneVio.RenmeVex.Controls;

namespace ZenneVio.RenmeVex.Tests
{
	public class PaintTests
	{
		const int Paint = 5, PaintPrj = 6;

		[Fact]
		public void MarkerDragDrawsALineInThePickedColour()
		{
			Assert.True(RedLine(Paint).Count(Ui.Reddish) > 10);
		}

		static Ui RedLine(int tool)
		{
			Ui ui = new Ui();
			ui.Tool(tool);
			((ColorPicker)ui.Find("colorPicker")).Color = Color.Red;
			ui.Drag(new Point(100, 100), new Point(150, 100), new Point(200, 100));
			return ui;
		}

		[Fact]
		public void EachPaintOptionDrawsInThePickedColourInBothVariants()
		{
			foreach (int tool in new[] { Paint, PaintPrj })
				foreach (string button in new[] { "btnPencil", "btnBrush", "btnSpray2" })
				{
					Ui ui = RedLine(tool);
					int line = ui.Count(Ui.Reddish);
					ui.Press(button);
					// The second stroke runs along y = 300, away from the first line at y = 100,
					// so any gain in reddish pixels comes from the pressed pen.
					if (button == "btnSpray2") ui.Hold(new Point(150, 300));
					else ui.Drag(new Point(100, 300), new Point(150, 300), new Point(200, 300));
					Assert.True(ui.Count(Ui.Reddish) > line, button);
				}
		}

		[Fact]
		public void MiddleEraserRemovesMoreThanSmallAndClearRemovesAll()
		{
			int[] left = new int[2];
			string[] sizes = { "btnSmall", "btnMiddle" };
			for (int i = 0; i < 2; i++)
			{
				Ui ui = RedLine(Paint);
				int line = ui.Count(Ui.Reddish);
				ui.Press(sizes[i]);
				// Holding at (150, 100) erases on the middle of the red line; the middle eraser
				// must leave fewer reddish pixels than the small one.
				ui.Hold(new Point(150, 100));
				left[i] = ui.Count(Ui.Reddish);
				Assert.True(left[i] < line);
				ui.Press("btnClear");
				Assert.Equal(0, ui.Count(Ui.Reddish));
			}
			Assert.True(left[1] < left[0]);
		}
	}
}
