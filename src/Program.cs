/*
 * The program's start: loads the font list the text tool offers and the stamps the stamper tool
 * lists, then opens the main window.
 */
using System;
using System.Windows.Forms;
using ZenneVio.RenmeVex.StamperTool;
using ZenneVio.RenmeVex.TextTool;

namespace ZenneVio.RenmeVex
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			TextingTool.LoadFonts();
			StamperItem.LoadStaticStampers();
			Application.Run(new MainForm());
		}
	}
}
