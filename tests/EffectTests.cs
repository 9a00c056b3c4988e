/*
 * Runs the effects of tool index 4 on a 48 by 32 picture of vertical stripes and checks the
 * result, reading pixels of row 10 only. A failing effect must leave the picture as it was, hide
 * the processing dialog and leave no active option.
 */
using System;
using System.Drawing;
using Xunit;
using ZenneVio.RenmeVex.Controls;

namespace ZenneVio.RenmeVex.Tests
{
	public class EffectTests
	{
		const int Effect = 4;
		static readonly Color A = Color.FromArgb(200, 60, 40), B = Color.FromArgb(40, 90, 180);

		/// <summary>A small picture of stripes 3 pixels wide, in the effect panel.</summary>
		static Ui Start()
		{
			Ui ui = new Ui();
			using (Bitmap picture = new Bitmap(48, 32))
			{
				for (int y = 0; y < 32; y++)
					for (int x = 0; x < 48; x++)
						picture.SetPixel(x, y, Stripe(x));
				ui.Area.BackImage = picture;
			}
			ui.Tool(Effect);
			return ui;
		}

		/// <summary>
		/// Columns 0 to 2 take A, 3 to 5 take B and 6 to 8 take A again, so x = 0 and x = 3 sample
		/// one stripe of each colour.
		/// </summary>
		static Color Stripe(int x) { return x / 3 % 2 == 0 ? A : B; }

		static int Changed(Ui ui)
		{
			Bitmap picture = (Bitmap)ui.Area.BackImage;
			int n = 0;
			for (int x = 0; x < 48; x++)
				if (picture.GetPixel(x, 10).ToArgb() != Stripe(x).ToArgb()) n++;
			return n;
		}

		static Color At(Ui ui, int x) { return ((Bitmap)ui.Area.BackImage).GetPixel(x, 10); }

		[Fact]
		public void EachTintTurnsThePictureToItsHue()
		{
			foreach (Color tint in new[] { Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue, Color.Purple })
			{
				Ui ui = Start();
				ui.Press("btn" + tint.Name);
				foreach (Color c in new[] { At(ui, 0), At(ui, 3) })
				{
					// Hue is in degrees, so each sample must lie within 3 degrees of the tint's
					// hue and keep some saturation instead of turning grey.
					Assert.InRange(c.GetHue(), tint.GetHue() - 3, tint.GetHue() + 3);
					Assert.True(c.GetSaturation() > 0.2, tint.Name);
				}
			}
		}

		[Fact]
		public void BlackAndWhiteLeavesNoColour()
		{
			Ui ui = Start();
			ui.Press("btnBw");
			// A pixel counts as coloured when its largest and smallest channels differ by more
			// than 1, which leaves room for rounding.
			Assert.Equal(0, ui.Count(c => Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)) > 1));
		}

		[Fact]
		public void NegativeInvertsEachColour()
		{
			Ui ui = Start();
			ui.Press("btnNegative");
			// Each channel becomes 255 minus itself: A (200, 60, 40) gives (55, 195, 215) and B
			// (40, 90, 180) gives (215, 165, 75).
			Assert.Equal(Color.FromArgb(55, 195, 215).ToArgb(), At(ui, 0).ToArgb());
			Assert.Equal(Color.FromArgb(215, 165, 75).ToArgb(), At(ui, 3).ToArgb());
		}

		class FailingEffect : ZenneVio.RenmeVex.EffectTool.IEffectBase
		{
			public string Name { get { return "Failing"; } }
			public string ToolTips { get { return ""; } }
			public Bitmap Render(Bitmap input) { throw new ArgumentException("cannot handle this picture"); }
		}

		[Fact]
		public void AFailingEffectLeavesThePictureAndClosesTheDialog()
		{
			Ui ui = Start();
			Ui.Call(ui.Options.Controls[0], "Render", new FailingEffect());
			Assert.Equal(0, Changed(ui));
			Assert.False(ProcessingDlg.Instance.Visible);
			Assert.Null(ui.Area.ActiveOption);
		}

		[Fact]
		public void EveryOtherEffectChangesThePictureAndTheDialogCloses()
		{
			foreach (string button in new[] { "btnSepia", "btnFilmGrain", "btnSketch", "btnPaint", "btnSolar", "btnMosaic" })
			{
				Ui ui = Start();
				ui.Press(button);
				Assert.True(Changed(ui) > 10, button);
				Assert.False(ProcessingDlg.Instance.Visible, button);
			}
		}
	}
}
