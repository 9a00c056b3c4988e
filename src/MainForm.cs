/*
 * The main window: the canvas, a button per tool and one for the slide show. Choosing a tool
 * shows its options panel beside the canvas, activates it and deactivates the tool left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.EffectTool;
using ZenneVio.RenmeVex.PaintTool;
using ZenneVio.RenmeVex.SlideShowCenter;
using ZenneVio.RenmeVex.StamperTool;
using ZenneVio.RenmeVex.TextTool;

namespace ZenneVio.RenmeVex
{
	public class MainForm : Form
	{
		private DrawArea _drawArea = new DrawArea();
		private Panel _optionsPanel = new Panel();
		private FlowLayoutPanel _toolBar = new FlowLayoutPanel();
		private ToolTip _toolTip = new ToolTip();
		private BaseTool _activeTool;

		public MainForm()
		{
			Text = "RenmeVex";
			ClientSize = new Size(1100, 700);
			_toolBar.Dock = DockStyle.Top;
			_toolBar.AutoSize = true;
			_optionsPanel.Dock = DockStyle.Right;
			_optionsPanel.Width = 300;
			_optionsPanel.AutoScroll = true;
			_drawArea.Size = new Size(780, 600);
			_drawArea.Location = new Point(4, 4);
			Panel canvasPanel = new Panel();
			canvasPanel.Dock = DockStyle.Fill;
			canvasPanel.Controls.Add(_drawArea);
			Controls.Add(canvasPanel);
			Controls.Add(_optionsPanel);
			Controls.Add(_toolBar);

			AddTool(new StamperingTool(_optionsPanel, _drawArea), "");
			AddTool(new StamperPrjTool(_optionsPanel, _drawArea), " (project)");
			AddTool(new TextingTool(_optionsPanel, _drawArea), "");
			AddTool(new TextPrjTool(_optionsPanel, _drawArea), " (project)");
			AddTool(new EffectingTool(_optionsPanel, _drawArea), "");
			AddTool(new PaintingTool(_optionsPanel, _drawArea), "");
			AddTool(new PaintingTool(_optionsPanel, _drawArea, true), " (project)");
			Button slideShow = new Button();
			slideShow.Text = "Slide show";
			slideShow.AutoSize = true;
			slideShow.Click += delegate { new SlideShowForm().Show(this); };
			_toolBar.Controls.Add(slideShow);
		}

		private void AddTool(BaseTool tool, string variant)
		{
			Button button = new Button();
			button.Text = tool.Name + variant;
			button.AutoSize = true;
			_toolTip.SetToolTip(button, tool.ToolTips);
			button.Click += delegate { SelectTool(tool); };
			_toolBar.Controls.Add(button);
		}

		private void SelectTool(BaseTool tool)
		{
			if (tool == _activeTool) return;
			if (_activeTool != null) _activeTool.DeActive();
			_optionsPanel.Controls.Clear();
			_activeTool = tool;
			_optionsPanel.Controls.Add(tool.Options);
			tool.Options.Active();
		}
	}
}
