using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZenneVio.RenmeVex;
using ZenneVio.RenmeVex.DrawEngine;

namespace ZenneVio.RenmeVex.Tests
{
	/// <summary>
	/// Drives the main window as a user would: tool buttons, panel buttons and the mouse on the canvas.
	/// </summary>
	public class Ui
	{
		public readonly MainForm Form;

		static Ui()
		{
			// The same loading Program.Main does before it opens the window.
			ZenneVio.RenmeVex.TextTool.TextingTool.LoadFonts();
			ZenneVio.RenmeVex.StamperTool.StamperItem.LoadStaticStampers();
		}

		public Ui() { Form = new MainForm(); }

		public DrawArea Area { get { return (DrawArea)Get(Form, "_drawArea"); } }
		public Panel Options { get { return (Panel)Get(Form, "_optionsPanel"); } }

		public static object Get(object owner, string field)
		{
			return owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static void Call(object target, string method, params object[] args)
		{
			target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		}

		/// <summary>Presses the toolbar button at the index: tools in the order MainForm adds them, then the slide show.</summary>
		public void Tool(int index)
		{
			Click(((Control)Get(Form, "_toolBar")).Controls[index]);
		}

		public static void Click(Control control)
		{
			Call(control, "OnClick", EventArgs.Empty);
		}

		public Control Find(string name)
		{
			Control[] found = Options.Controls.Find(name, true);
			if (found.Length == 0) throw new ArgumentException("no control " + name);
			return found[0];
		}

		public void Press(string name) { Click(Find(name)); }

		public void Drag(params Point[] points)
		{
			Call(Area, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, points[0].X, points[0].Y, 0));
			foreach (Point p in points)
				Call(Area, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y, 0));
			Point last = points[points.Length - 1];
			Call(Area, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, last.X, last.Y, 0));
		}

		/// <summary>Holds the button down at the point while the tool's own thread works, as spray and eraser do.</summary>
		public void Hold(Point point)
		{
			if (!Form.Visible) Form.Show();
			Cursor.Position = Area.PointToScreen(point);
			Call(Area, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
			for (int i = 0; i < 30; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Call(Area, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
			Application.DoEvents();
		}

		public static bool Reddish(Color c) { return c.R > 150 && c.G < 100 && c.B < 100; }

		/// <summary>Counts the picture's pixels that the test accepts.</summary>
		public int Count(Func<Color, bool> accept)
		{
			Bitmap picture = (Bitmap)Area.BackImage;
			int n = 0;
			for (int y = 0; y < picture.Height; y += 2)
				for (int x = 0; x < picture.Width; x += 2)
					if (accept(picture.GetPixel(x, y))) n++;
			return n;
		}
	}
}
