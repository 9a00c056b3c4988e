/*
 * Exercises the text tools through the Ui driver: each stamp opens a fresh window, picks a tool,
 * the last listed font and red, presses option buttons, types text, then clicks once on the canvas
 * and returns the rise in sampled red pixels.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ZenneVio.RenmeVex.Controls;

namespace ZenneVio.RenmeVex.Tests
{
	public class TextTests
	{
		/// <summary>
		/// Indexes into the toolbar's controls, as Ui.Tool clicks them.
		/// </summary>
		const int Text = 2, TextPrj = 3;

		/// <summary>Types in the shown panel, presses the buttons, then points at the canvas and clicks; gives the red pixels added.</summary>
		static int StampText(int tool, string text, params string[] buttons)
		{
			Ui ui = new Ui();
			ui.Form.Show();
			ui.Tool(tool);
			ListBox fonts = (ListBox)ui.Find("lstFont");
			fonts.SelectedIndex = fonts.Items.Count - 1;
			((ColorPicker)ui.Find("colorPicker")).Color = Color.Red;
			foreach (string button in buttons) ui.Press(button);
			ui.Find("txtInput").Text = text;
			// Counting before the click keeps red already on the picture out of the result.
			int before = ui.Count(Ui.Reddish);
			// Moves the pointer to (300, 250) with no button held before Drag presses and releases
			// there.
			Ui.Call(ui.Area, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 300, 250, 0));
			ui.Drag(new Point(300, 250));
			int added = ui.Count(Ui.Reddish) - before;
			ui.Form.Close();
			return added;
		}

		[Fact]
		public void TypedTextIsStampedInItsColourInBothVariants()
		{
			Assert.True(StampText(Text, "Hello") > 20);
			Assert.True(StampText(TextPrj, "Hello") > 20);
		}

		[Fact]
		public void EmptyInputStampsNothing()
		{
			Assert.Equal(0, StampText(Text, ""));
		}

		[Fact]
		public void BigBoldTextCoversMoreThanSmallAndTypingAfterATurnWorks()
		{
			int small = StampText(Text, "Hello", "btnSmall");
			// Big must more than double the small count, so a small count of 30 needs over 60.
			Assert.True(StampText(Text, "Hello", "btnBig") > small * 2);
			Assert.True(StampText(Text, "Hello", "btnB") > small);
			Assert.True(StampText(Text, "Hello", "btnRight", "btnLeft", "btnU", "btnI") > 20);
		}
	}
}
