/*
 * A text tool that gives the base tool its parent control and draw area, and uses a
 * TextOptionControl as its options panel. It also holds a shared list of installed font family
 * names. LoadFonts fills that list, and AllFonts reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.TextTool
{
	public class TextingTool:BaseTool
	{

		#region Name and tip
		public override string Name
		{
			get
			{
				return "text";
			}
		}
		public override string ToolTips
		{
			get
			{
				return "";
			}
		}
		#endregion

		OptionsControl _options;
		public override OptionsControl Options
		{
			get
			{
				return _options;
			}
		}

		/// <summary>
		/// This array is static, so every instance shares it. It stays null until LoadFonts has
		/// run.
		/// </summary>
		static string[] _fonts = null;
		public static string[] AllFonts
		{
			get
			{
				return _fonts;
			}
		}

		private ResourceCulture rc = new ResourceCulture();
		public TextingTool(Control parent, DrawArea drawArea) : base(parent, drawArea)
		{
			_options = new TextOptionControl(drawArea);
		}

		public static void LoadFonts()
		{
			List<string> names = new List<string>();
			using (InstalledFontCollection fonts = new InstalledFontCollection())
			foreach (FontFamily font in fonts.Families)
			{
                // A family is kept only if it supports regular, bold, italic and underline, so any
                // of these styles can later be applied to a listed font.
                if (font.IsStyleAvailable(FontStyle.Bold) &&
                    font.IsStyleAvailable(FontStyle.Italic) &&
                    font.IsStyleAvailable(FontStyle.Regular) &&
                    font.IsStyleAvailable(FontStyle.Underline))
                {
                    names.Add(font.Name);
                }
			}
			// The array is sized exactly to the number of matches, so it is empty rather than null
			// when no family qualifies.
			_fonts = new string[names.Count];
			names.CopyTo(_fonts);
		}
	}
}
