/*
 * Builds the paint tool's side panel, which turns button clicks and colour choices into drawing
 * options for the base options control. The constructor builds the controls, replaces their
 * tooltips with localized text, puts six drawing and eraser buttons into one group and highlights
 * the marker. A tool click builds or updates an option in the picker's current colour and passes
 * it to OnOptionSelect. Both eraser buttons share one erase option and only change its type. A
 * colour change recolours the draw area's active option when that option is a PaintOption.
 */
namespace ZenneVio.RenmeVex.PaintTool
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ZenneVio.RenmeVex.DrawEngine;
	using ZenneVio.RenmeVex.Utils;


	public class PrjPaintOptControl : OptionsControl
	{
		/// <summary>
		/// Container that owns toolTip1; disposing it in Dispose also disposes the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnPencil;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnMarker;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnBrush;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnSpray2;
		private System.Windows.Forms.ToolTip toolTip1;
		private ZenneVio.RenmeVex.Controls.ColorPicker colorPicker;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnMiddle;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnSmall;
		private ZenneVio.RenmeVex.Controls.BitmapButton btnClear;

		/// <summary>
		/// These three fields are replaced with a new object on each click of their button, so each
		/// holds only the option made by the most recent click.
		/// </summary>
		private PencilOption _pencil;
		private PaintBrushOption _paint;
		private SprayCanOption _spray;
		/// <summary>
		/// Created once and reused, so DefaultOption, Active and the marker button all hand out the
		/// same object.
		/// </summary>
		private MarkerOption _marker = new MarkerOption();
		private EraseOption _eraseOption;
		/// <summary>
		/// Holds the six drawing and eraser buttons added in the constructor; Active calls
		/// ActiveOnce on it with the marker button.
		/// </summary>
		private ZenneVio.RenmeVex.Controls.GroupButton _optionGroup = new ZenneVio.RenmeVex.Controls.GroupButton();

		public PrjPaintOptControl( DrawArea drawArea )
			: base( drawArea )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must run after InitializeComponent, because it uses toolTip1 and the buttons created
			// there; it overwrites the designer's fixed tooltip texts.
			GetResources();
			// The clear button is not added to the group.
			this._optionGroup.AddButton( this.btnMarker );
			this._optionGroup.AddButton( this.btnPencil );
			this._optionGroup.AddButton( this.btnSpray2 );
			this._optionGroup.AddButton( this.btnBrush );
			this._optionGroup.AddButton( this.btnMiddle );
			this._optionGroup.AddButton( this.btnSmall );

			// Created once, so the small and big eraser clicks change only its Type and reselect
			// the same object.
			this._eraseOption = new EraseOption( EraseOption.EraseType.Small );

			// Set last so the marker button is shown as chosen at start, which matches
			// DefaultOption returning _marker.
			this.btnMarker.Active = true;
		}

		/// <summary>
		/// components is disposed only when disposing is true; on the finalizer path only the base
		/// runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Each drawing or eraser button gets its own Click handler here, and btnSpray2 is wired to
		/// btnSpray_Click; the tooltip texts set here are later overwritten by GetResources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
			this.btnClear = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.btnMiddle = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.btnSmall = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.btnPencil = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.btnBrush = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.btnSpray2 = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.btnMarker = new ZenneVio.RenmeVex.Controls.BitmapButton();
			this.colorPicker = new ZenneVio.RenmeVex.Controls.ColorPicker();
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			// 
			// btnClear
			// 
			this.btnClear.Active = false;
			this.btnClear.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnClear.ButtonBorder = false;
			this.btnClear.CustomMouseDownSFX = "SFX031";
			this.btnClear.FocusRectangleEnabled = true;
			this.btnClear.Image = null;
			this.btnClear.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnClear.ImageBorderEnabled = true;
			this.btnClear.ImageDropShadow = true;
			this.btnClear.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_clear_s;
			this.btnClear.ImageInactive = null;
			this.btnClear.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_clear_s;
			this.btnClear.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_clear;
			this.btnClear.ImagePressed = null;
			this.btnClear.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnClear.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnClear.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnClear.Location = new System.Drawing.Point( 35, 264 );
			this.btnClear.Name = "btnClear";
			this.btnClear.OffsetPressedContent = true;
			this.btnClear.Size = new System.Drawing.Size( 75, 62 );
			this.btnClear.StretchImage = false;
			this.btnClear.TabIndex = 14;
			this.btnClear.Text = "Clear";
			this.btnClear.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnClear, "Clear" );
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler( this.btnClear_Click );
			// 
			// btnMiddle
			// 
			this.btnMiddle.Active = false;
			this.btnMiddle.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnMiddle.ButtonBorder = false;
			this.btnMiddle.CustomMouseDownSFX = "SFX003";
			this.btnMiddle.FocusRectangleEnabled = true;
			this.btnMiddle.Image = null;
			this.btnMiddle.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnMiddle.ImageBorderEnabled = true;
			this.btnMiddle.ImageDropShadow = true;
			this.btnMiddle.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_eraser_big_s;
			this.btnMiddle.ImageInactive = null;
			this.btnMiddle.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_eraser_big_s;
			this.btnMiddle.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_eraser_big;
			this.btnMiddle.ImagePressed = null;
			this.btnMiddle.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnMiddle.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnMiddle.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnMiddle.Location = new System.Drawing.Point( 130, 196 );
			this.btnMiddle.Name = "btnMiddle";
			this.btnMiddle.OffsetPressedContent = true;
			this.btnMiddle.Size = new System.Drawing.Size( 75, 62 );
			this.btnMiddle.StretchImage = false;
			this.btnMiddle.TabIndex = 13;
			this.btnMiddle.Text = "Middle";
			this.btnMiddle.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnMiddle, "Middle" );
			this.btnMiddle.UseVisualStyleBackColor = true;
			this.btnMiddle.Click += new System.EventHandler( this.btnMiddle_Click );
			// 
			// btnSmall
			// 
			this.btnSmall.Active = false;
			this.btnSmall.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnSmall.ButtonBorder = false;
			this.btnSmall.CustomMouseDownSFX = "SFX003";
			this.btnSmall.FocusRectangleEnabled = true;
			this.btnSmall.Image = null;
			this.btnSmall.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnSmall.ImageBorderEnabled = true;
			this.btnSmall.ImageDropShadow = true;
			this.btnSmall.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_eraser_s;
			this.btnSmall.ImageInactive = null;
			this.btnSmall.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_eraser_s;
			this.btnSmall.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_eraser;
			this.btnSmall.ImagePressed = null;
			this.btnSmall.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnSmall.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnSmall.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnSmall.Location = new System.Drawing.Point( 35, 196 );
			this.btnSmall.Name = "btnSmall";
			this.btnSmall.OffsetPressedContent = true;
			this.btnSmall.Size = new System.Drawing.Size( 75, 62 );
			this.btnSmall.StretchImage = false;
			this.btnSmall.TabIndex = 12;
			this.btnSmall.Text = "Small";
			this.btnSmall.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnSmall, "Small" );
			this.btnSmall.UseVisualStyleBackColor = true;
			this.btnSmall.Click += new System.EventHandler( this.btnSmall_Click );
			// 
			// btnPencil
			// 
			this.btnPencil.Active = false;
			this.btnPencil.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnPencil.ButtonBorder = false;
			this.btnPencil.CustomMouseDownSFX = "SFX003";
			this.btnPencil.FocusRectangleEnabled = true;
			this.btnPencil.Image = null;
			this.btnPencil.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnPencil.ImageBorderEnabled = true;
			this.btnPencil.ImageDropShadow = true;
			this.btnPencil.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_pen;
			this.btnPencil.ImageInactive = null;
			this.btnPencil.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_pen;
			this.btnPencil.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_pen_s;
			this.btnPencil.ImagePressed = null;
			this.btnPencil.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnPencil.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnPencil.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnPencil.Location = new System.Drawing.Point( 35, 12 );
			this.btnPencil.Name = "btnPencil";
			this.btnPencil.OffsetPressedContent = true;
			this.btnPencil.Size = new System.Drawing.Size( 75, 62 );
			this.btnPencil.StretchImage = false;
			this.btnPencil.TabIndex = 0;
			this.btnPencil.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnPencil, "Pen" );
			this.btnPencil.UseVisualStyleBackColor = true;
			this.btnPencil.Click += new System.EventHandler( this.btnPencil_Click );
			// 
			// btnBrush
			// 
			this.btnBrush.Active = false;
			this.btnBrush.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnBrush.ButtonBorder = false;
			this.btnBrush.CustomMouseDownSFX = "SFX003";
			this.btnBrush.FocusRectangleEnabled = true;
			this.btnBrush.Image = null;
			this.btnBrush.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnBrush.ImageBorderEnabled = true;
			this.btnBrush.ImageDropShadow = true;
			this.btnBrush.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.pjr_brush_s;
			this.btnBrush.ImageInactive = null;
			this.btnBrush.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.pjr_brush_s;
			this.btnBrush.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_brush;
			this.btnBrush.ImagePressed = null;
			this.btnBrush.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnBrush.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnBrush.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnBrush.Location = new System.Drawing.Point( 35, 80 );
			this.btnBrush.Name = "btnBrush";
			this.btnBrush.OffsetPressedContent = true;
			this.btnBrush.Size = new System.Drawing.Size( 75, 62 );
			this.btnBrush.StretchImage = true;
			this.btnBrush.TabIndex = 2;
			this.btnBrush.Text = "Start";
			this.btnBrush.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnBrush, "Paintbrush" );
			this.btnBrush.UseVisualStyleBackColor = true;
			this.btnBrush.Click += new System.EventHandler( this.btnBrush_Click );
			// 
			// btnSpray2
			// 
			this.btnSpray2.Active = false;
			this.btnSpray2.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnSpray2.ButtonBorder = false;
			this.btnSpray2.CustomMouseDownSFX = "SFX003";
			this.btnSpray2.FocusRectangleEnabled = true;
			this.btnSpray2.Image = null;
			this.btnSpray2.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnSpray2.ImageBorderEnabled = true;
			this.btnSpray2.ImageDropShadow = true;
			this.btnSpray2.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_spray_s;
			this.btnSpray2.ImageInactive = null;
			this.btnSpray2.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_spray_s;
			this.btnSpray2.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_spray;
			this.btnSpray2.ImagePressed = null;
			this.btnSpray2.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnSpray2.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnSpray2.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnSpray2.Location = new System.Drawing.Point( 130, 80 );
			this.btnSpray2.Name = "btnSpray2";
			this.btnSpray2.OffsetPressedContent = true;
			this.btnSpray2.Size = new System.Drawing.Size( 75, 62 );
			this.btnSpray2.StretchImage = true;
			this.btnSpray2.TabIndex = 3;
			this.btnSpray2.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnSpray2, "Spray Can" );
			this.btnSpray2.UseVisualStyleBackColor = true;
			this.btnSpray2.Click += new System.EventHandler( this.btnSpray_Click );
			// 
			// btnMarker
			// 
			this.btnMarker.Active = false;
			this.btnMarker.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnMarker.ButtonBorder = false;
			this.btnMarker.CustomMouseDownSFX = "SFX003";
			this.btnMarker.FocusRectangleEnabled = true;
			this.btnMarker.Image = null;
			this.btnMarker.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnMarker.ImageBorderEnabled = true;
			this.btnMarker.ImageDropShadow = true;
			this.btnMarker.ImageFocused = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_marker;
			this.btnMarker.ImageInactive = null;
			this.btnMarker.ImageMouseOver = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_marker;
			this.btnMarker.ImageNormal = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_marker_s;
			this.btnMarker.ImagePressed = null;
			this.btnMarker.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnMarker.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnMarker.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnMarker.Location = new System.Drawing.Point( 130, 12 );
			this.btnMarker.Name = "btnMarker";
			this.btnMarker.OffsetPressedContent = true;
			this.btnMarker.Size = new System.Drawing.Size( 75, 62 );
			this.btnMarker.StretchImage = true;
			this.btnMarker.TabIndex = 1;
			this.btnMarker.TextDropShadow = true;
			this.toolTip1.SetToolTip( this.btnMarker, "Marker" );
			this.btnMarker.UseVisualStyleBackColor = true;
			this.btnMarker.Click += new System.EventHandler( this.btnMarker_Click );
			// 
			// colorPicker
			// 
			this.colorPicker.BackColor = System.Drawing.Color.FromArgb( 253, 216, 105 );
			this.colorPicker.Color = System.Drawing.Color.Black;
			this.colorPicker.Location = new System.Drawing.Point( 22, 428 );
			this.colorPicker.Name = "colorPicker";
			this.colorPicker.Size = new System.Drawing.Size( 196, 125 );
			this.colorPicker.TabIndex = 4;
			this.colorPicker.SelectedColorChanged += new System.EventHandler( this.colorPicker_SelectedColorChanged );
			// 
			// PrjPaintOptControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = ZenneVio.RenmeVex.PaintTool.Properties.Resources.prj_normal_bg;
			this.Controls.Add( this.btnClear );
			this.Controls.Add( this.btnMiddle );
			this.Controls.Add( this.btnSmall );
			this.Controls.Add( this.colorPicker );
			this.Controls.Add( this.btnPencil );
			this.Controls.Add( this.btnBrush );
			this.Controls.Add( this.btnSpray2 );
			this.Controls.Add( this.btnMarker );
			this.DoubleBuffered = true;
			this.Name = "PrjPaintOptControl";
			this.Size = new System.Drawing.Size( 241, 584 );
			this.ResumeLayout( false );
		}
		#endregion


		/// <summary>
		/// Returns the one shared marker object, so any colour given to it through a click, Active
		/// or a colour change is what the default option carries.
		/// </summary>
		public override OptionObject DefaultOption
		{
			get
			{
				return _marker;
			}
		}

		/// <summary>
		/// Brings the marker up to date with the picker's colour and highlights its button before
		/// the base activation runs.
		/// </summary>
		public override void Active()
		{
			// The picker is read again each time, so a colour chosen while another tool was active
			// carries over to the marker here.
			_marker.Color = this.colorPicker.Color;
			_marker.Brush = new SolidBrush( this.colorPicker.Color );

			this._optionGroup.ActiveOnce( btnMarker );

			base.Active();
		}

		private void btnPencil_Click( object sender, EventArgs e )
		{
			// A new pencil is made on each click, so a pencil chosen earlier keeps its own colour.
			_pencil = new PencilOption();
			_pencil.Color = this.colorPicker.Color;
			_pencil.Brush = new SolidBrush( this.colorPicker.Color );

			// The option is passed on only after its colour and brush are set, so the base
			// receives a fully coloured option.
			base.OnOptionSelect( _pencil );
		}

		private void btnMarker_Click( object sender, EventArgs e )
		{
			// The marker is recoloured in place rather than rebuilt, unlike the pencil, spray and
			// brush buttons.
			_marker.Color = this.colorPicker.Color;
			_marker.Brush = new SolidBrush( this.colorPicker.Color );

			base.OnOptionSelect( _marker );
		}

		private void btnSpray_Click( object sender, EventArgs e )
		{
			// A fresh spray option per click, coloured from the picker; its size is left at the
			// option's own default.
			_spray = new SprayCanOption();
			_spray.Color = this.colorPicker.Color;

			base.OnOptionSelect( _spray );
		}

		/// <summary>
		/// Only the active option changes; another option keeps its old colour until its button is
		/// clicked again, which reapplies the picker's colour.
		/// </summary>
		private void colorPicker_SelectedColorChanged( object sender, EventArgs e )
		{

			// Only a PaintOption is recoloured; any other active option, or none, is left
			// unchanged.
			PaintOption option = base.DrawArea.ActiveOption as PaintOption;

			// as yields null both when no option is active and when the active one is not a
			// PaintOption, so both cases skip the update.
			if ( option != null )
			{
				option.Color = this.colorPicker.Color;
				option.Brush = new SolidBrush( this.colorPicker.Color );
			}
		}

		private void GetResources()
		{
			// The culture is set before any string is read, so every tooltip uses the culture from
			// ResourceCulture.
			ResourceCulture rc = new ResourceCulture();
			// Strings.Culture is set on the shared resource class, so it also holds for later
			// reads of Strings outside this method.
			ZenneVio.RenmeVex.PaintTool.Resources.Strings.Culture = rc.CI;

			toolTip1.SetToolTip( this.btnSpray2, ZenneVio.RenmeVex.PaintTool.Resources.Strings.SprayCan );
			toolTip1.SetToolTip( this.btnBrush, ZenneVio.RenmeVex.PaintTool.Resources.Strings.Paintbrush );
			toolTip1.SetToolTip( this.btnMarker, ZenneVio.RenmeVex.PaintTool.Resources.Strings.Marker );
			toolTip1.SetToolTip( this.btnPencil, ZenneVio.RenmeVex.PaintTool.Resources.Strings.Pencil );
			toolTip1.SetToolTip( this.btnClear, ZenneVio.RenmeVex.PaintTool.Resources.Strings.Clear );
			toolTip1.SetToolTip( this.btnSmall, ZenneVio.RenmeVex.PaintTool.Resources.Strings.Small );
			// The button named btnMiddle shows the Big string.
			toolTip1.SetToolTip( this.btnMiddle, ZenneVio.RenmeVex.PaintTool.Resources.Strings.Big );
		}

		private void btnSpray0_Click( object sender, EventArgs e )
		{
			_spray = new SprayCanOption();
			_spray.Size = new Size( 20, 20 );

			base.OnOptionSelect( _spray );
		}

		/// <summary>
		/// Because the erase option is one shared object, setting Type here also changes it for any
		/// holder of that reference, such as the draw area if it is already active.
		/// </summary>
		private void btnSmall_Click( object sender, EventArgs e )
		{
			_eraseOption.Type = EraseOption.EraseType.Small;

			base.OnOptionSelect( _eraseOption );
		}

		/// <summary>
		/// Picks the Middle type on the same shared erase object used by the small eraser button.
		/// </summary>
		private void btnMiddle_Click( object sender, EventArgs e )
		{
			_eraseOption.Type = EraseOption.EraseType.Middle;

			base.OnOptionSelect( _eraseOption );
		}

		private void btnLarge_Click( object sender, EventArgs e )
		{
			_eraseOption.Type = EraseOption.EraseType.Large;

			base.OnOptionSelect( _eraseOption );
		}

		private void btnClear_Click( object sender, EventArgs e )
		{
			// The selected option stays as it was; only the drawing is erased.
			base.DrawArea.EraseDraw();
		}

		/// <summary>
		/// Unlike the marker, a new brush option replaces _paint on each click, so an earlier brush
		/// option is not reused.
		/// </summary>
		private void btnBrush_Click( object sender, EventArgs e )
		{
			// Built from an image resource on each click, then given the picker's colour.
			_paint = new PaintBrushOption( ZenneVio.RenmeVex.PaintTool.Properties.Resources.painbrush );
			_paint.Color = this.colorPicker.Color;

			base.OnOptionSelect( _paint );
		}
    }
}
