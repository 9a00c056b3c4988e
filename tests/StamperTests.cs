/*
 * Picks stamps by clicking cells of the stamp list and stamps them with tools 0 and 1, counting
 * inked pixels before and after. Other tests check the stamp settings, paging through the shared
 * StamperItem.Stampers list and the photo stamp added for a child name; tests that change that
 * list undo it in a finally block.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.StamperTool;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.Tests
{
	public class StamperTests
	{
		const int Stamper = 0, StamperPrj = 1;

		/// <summary>
		/// Any channel below 200 counts as ink, so white and near-white pixels do not.
		/// </summary>
		static bool Inked(Color c) { return c.R < 200 || c.G < 200 || c.B < 200; }

		/// <summary>Picks the stamp in the list cell at the index of the first page (3 columns).</summary>
		static void PickStamp(Ui ui, int index)
		{
			Control list = ui.Find("stamperListView");
			int cellWidth = (list.Width - 8) / 3, cellHeight = (list.Height - 15) / 5;
			// Cells lie 2 pixels apart and the click falls 10 pixels into the cell: with a list
			// 308 wide, cellWidth is 100 and index 5 (column 2, row 1) is clicked at x = 214.
			Point p = new Point((index % 3) * (cellWidth + 2) + 10, (index / 3) * (cellHeight + 2) + 10);
			Ui.Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
		}

		static int Stamp(int tool, int index, string size)
		{
			Ui ui = new Ui();
			ui.Tool(tool);
			PickStamp(ui, index);
			if (size != null) ui.Press(size);
			int before = ui.Count(Inked);
			ui.Drag(new Point(300, 250));
			return ui.Count(Inked) - before;
		}

		[Fact]
		public void ClickStampsThePickedPictureInBothVariants()
		{
			Assert.True(Stamp(Stamper, 0, null) > 100);
			Assert.True(Stamp(StamperPrj, 0, null) > 100);
		}

		[Fact]
		public void LargeStampCoversMoreThanSmall()
		{
			int small = Stamp(Stamper, 1, "btnSmall"), large = Stamp(Stamper, 1, "btnBig");
			Assert.True(small > 100);
			Assert.True(large > small * 4);
		}

		[Fact]
		public void TurnWidensTheSquareStamp()
		{
			Ui ui = new Ui();
			ui.Tool(Stamper);
			PickStamp(ui, 1);
			StamperOption option = (StamperOption)((OptionsControl)ui.Options.Controls[0]).DefaultOption;
			int straight = option.Bitmap.Width;
			ui.Press("btnRight");
			// A square turned by an angle that is not a multiple of 90 degrees needs a wider box;
			// by RotateImage's sizing a 100-pixel square at 45 degrees needs ceil(141.42 - 0.001)
			// = 142 pixels.
			Assert.True(option.Bitmap.Width > straight);
		}

		[Fact]
		public void SettingsGiveDefaultSoundAndAnimateOnlyOnYes()
		{
			Assert.Equal(5, StamperItem.Stampers.FindAll(s => !s.ChildItem).Count);
			StamperItem circle = StamperItem.Stampers[0], square = StamperItem.Stampers[1], diamond = StamperItem.Stampers[3];
			Assert.Equal("SFX003", circle.SFX);
			Assert.Equal("SFX009", square.SFX);
			Assert.False(circle.Animated);
			Assert.True(diamond.Animated);
		}

		[Fact]
		public void NextAndPreviousPageMoveTheListBy15()
		{
			int files = StamperItem.Stampers.Count;
			// Pads the list to 16 stamps, so the second page of 15 starts with Stampers[15]; the
			// finally block removes the padding.
			for (int i = files; i < 16; i++)
				StamperItem.Stampers.Add(new StamperItem(StamperItem.Stampers[0].Thumbnail, "star.png"));
			try
			{
				Ui ui = new Ui();
				ui.Tool(Stamper);
				StamperListView list = (StamperListView)ui.Find("stamperListView");
				ui.Press("btnNext");
				PickStamp(ui, 0);
				Assert.Same(StamperItem.Stampers[15], list.SelectedStamper);
				ui.Press("btnPre");
				PickStamp(ui, 0);
				Assert.Same(StamperItem.Stampers[0], list.SelectedStamper);
			}
			finally { StamperItem.Stampers.RemoveRange(files, 16 - files); }
		}

		[Fact]
		public void ListAtItsDefaultSizePicksTheClickedStamp()
		{
			StamperListView list = new StamperListView();
			Ui.Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
			Assert.Same(StamperItem.Stampers[1], list.SelectedStamper);
		}

		[Fact]
		public void ChildNameAddsAPhotoStampThatIsSelectedAndStamps()
		{
			Ui ui = new Ui();
			ui.Tool(Stamper);
			// Setting the name raises ChildChange; setting it back to null in the finally block
			// raises it once more.
			PCCfgObject.ChildName1 = "Ann";
			try
			{
				Assert.True(((StamperListView)ui.Find("stamperListView")).SelectedStamper.ChildItem);
				Assert.True(Stamp(Stamper, 5, null) > 0);
				Assert.Equal(6, StamperItem.Stampers.Count);
				Assert.True(StamperItem.Stampers[5].ChildItem);
			}
			finally { PCCfgObject.ChildName1 = null; }
		}
	}
}
