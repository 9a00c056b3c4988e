/*
 * Opens the options panel of each tool index from 0 to 6 and checks that it has child controls and
 * draws into a bitmap. It then checks that a pressed paint button becomes the only active one and
 * that a picked colour reaches the active option.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ZenneVio.RenmeVex.Controls;
using ZenneVio.RenmeVex.PaintTool;

namespace ZenneVio.RenmeVex.Tests
{
	public class ControlsTests
	{
		[Fact]
		public void EveryToolPanelOpensAndDraws()
		{
			Ui ui = new Ui();
			for (int tool = 0; tool < 7; tool++)
			{
				ui.Tool(tool);
				Control panel = ui.Options.Controls[0];
				Assert.NotEmpty(panel.Controls);
				// Only DrawToBitmap running without an exception is checked; the shot itself is
				// thrown away.
				using (Bitmap shot = new Bitmap(panel.Width, panel.Height))
					panel.DrawToBitmap(shot, new Rectangle(Point.Empty, panel.Size));
			}
		}

		[Fact]
		public void PressedButtonBecomesTheActiveOneAndTheColourReachesItsOption()
		{
			Ui ui = new Ui();
			ui.Tool(5);
			ui.Press("btnPencil");
			Assert.True(((BitmapButton)ui.Find("btnPencil")).Active);
			Assert.False(((BitmapButton)ui.Find("btnMarker")).Active);
			((ColorPicker)ui.Find("colorPicker")).Color = Color.Blue;
			Assert.Equal(Color.Blue.ToArgb(), ((PaintOption)ui.Area.ActiveOption).Color.ToArgb());
		}
	}
}
