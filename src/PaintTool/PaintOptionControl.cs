/*
 * Builds one option object per drawing tool and hands the chosen one to the draw area through
 * OnOptionSelect. Each tool button's Click handler does nothing if its option is already active;
 * otherwise it copies the colour picker's colour into the option under a wait cursor and then
 * selects it. A colour picker change recolours the active option only when it is a PaintOption.
 * The two eraser buttons share one EraseOption and set its Type before selecting it. Active()
 * recolours the marker and makes its button current before the base activation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Controls;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.PaintTool
{
    /// <summary>
    /// Tool panel for painting; every handler passes one of the long-lived option fields to
    /// OnOptionSelect, so an option keeps its settings when the user switches away and back.
    /// </summary>
    public class PaintOptionControl : OptionsControl
    {
        private IContainer components;
        /// <summary>
        /// Each option is created once per control and reused; the Object.Equals checks in the
        /// click handlers depend on DrawArea.ActiveOption holding these same instances.
        /// </summary>
        private PencilOption _pencil = new PencilOption();
        private MarkerOption _marker = new MarkerOption();
        /// <summary>
        /// The paintbrush is the only option built with an image, taken from the project resources.
        /// </summary>
        private PaintBrushOption _paint = new PaintBrushOption(ZenneVio.RenmeVex.PaintTool.Properties.Resources.painbrush);
        private SprayCanOption _spray = new SprayCanOption();

        /// <summary>
        /// Groups the six tool buttons; btnClear is left out of the group.
        /// </summary>
        private GroupButton _optionGroup = new GroupButton();

        /// <summary>
        /// The drawArea is handed to the base class; the handlers below reach it through the
        /// DrawArea property.
        /// </summary>
        public PaintOptionControl(DrawArea drawArea)
            : base(drawArea)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because toolTip1 and the buttons only exist after
            // it; the localized text replaces the tooltips the designer set.
            GetResources();

            // btnClear is not added, so pressing it leaves the highlighted tool button as it was.
            _optionGroup.AddButton(btnMarker);
            _optionGroup.AddButton(btnPencil);
            _optionGroup.AddButton(btnSpray2);
            _optionGroup.AddButton(btnBrush);
            _optionGroup.AddButton(btnMiddle);
            _optionGroup.AddButton(btnSmall);

            // One shared instance starts as Small; the eraser handlers overwrite Type on it rather
            // than creating new options.
            _eraseOption = new EraseOption(EraseOption.EraseType.Small);

            // Highlights the marker button at start-up, matching DefaultOption.
            btnMarker.Active = true;
        }

        /// <summary>
        /// Kept in step with the constructor, which highlights btnMarker; changing one without the
        /// other would show a button that does not match the starting tool.
        /// </summary>
        public override OptionObject DefaultOption
        {
            get { return _marker; }
        }

        /// <summary>
        /// Whatever tool was chosen before, each activation puts the marker back as the highlighted
        /// button, and base.Active runs last.
        /// </summary>
        public override void Active()
        {
            // The marker takes the picker's current colour first, so the tool that becomes current
            // draws in the colour shown.
            _marker.Color = colorPicker.Color;
            _marker.Brush = new SolidBrush(colorPicker.Color);
            // ActiveOnce is called on the group rather than setting btnMarker.Active, as the
            // constructor does.
            _optionGroup.ActiveOnce(btnMarker);

            base.Active();
        }

        /// <summary>
        /// The components container owns toolTip1, which was created with it in
        /// InitializeComponent, so disposing the container releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.btnClear.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.clear_s;
            this.btnClear.ImageInactive = null;
            this.btnClear.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.clear_s;
            this.btnClear.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.clear;
            this.btnClear.ImagePressed = null;
            this.btnClear.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnClear.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnClear.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnClear.Location = new System.Drawing.Point(35, 264);
            this.btnClear.Name = "btnClear";
            this.btnClear.OffsetPressedContent = true;
            this.btnClear.Size = new System.Drawing.Size(75, 62);
            this.btnClear.StretchImage = false;
            this.btnClear.TabIndex = 14;
            this.btnClear.Text = "Clear";
            this.btnClear.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnClear, "Clear");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.btnMiddle.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.eraser_big_s;
            this.btnMiddle.ImageInactive = null;
            this.btnMiddle.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.eraser_big_s;
            this.btnMiddle.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.eraser_big;
            this.btnMiddle.ImagePressed = null;
            this.btnMiddle.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnMiddle.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnMiddle.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnMiddle.Location = new System.Drawing.Point(130, 196);
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.OffsetPressedContent = true;
            this.btnMiddle.Size = new System.Drawing.Size(75, 62);
            this.btnMiddle.StretchImage = false;
            this.btnMiddle.TabIndex = 13;
            this.btnMiddle.Text = "Middle";
            this.btnMiddle.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnMiddle, "Middle");
            this.btnMiddle.UseVisualStyleBackColor = true;
            this.btnMiddle.Click += new System.EventHandler(this.btnMiddle_Click);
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
            this.btnSmall.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.eraser_s;
            this.btnSmall.ImageInactive = null;
            this.btnSmall.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.eraser_s;
            this.btnSmall.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.eraser;
            this.btnSmall.ImagePressed = null;
            this.btnSmall.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSmall.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSmall.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSmall.Location = new System.Drawing.Point(35, 196);
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.OffsetPressedContent = true;
            this.btnSmall.Size = new System.Drawing.Size(75, 62);
            this.btnSmall.StretchImage = false;
            this.btnSmall.TabIndex = 12;
            this.btnSmall.Text = "Small";
            this.btnSmall.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnSmall, "Small");
            this.btnSmall.UseVisualStyleBackColor = true;
            this.btnSmall.Click += new System.EventHandler(this.btnSmall_Click);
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
            this.btnPencil.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.pen_s;
            this.btnPencil.ImageInactive = null;
            this.btnPencil.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.pen_s;
            this.btnPencil.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.pen;
            this.btnPencil.ImagePressed = null;
            this.btnPencil.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnPencil.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnPencil.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnPencil.Location = new System.Drawing.Point(35, 12);
            this.btnPencil.Name = "btnPencil";
            this.btnPencil.OffsetPressedContent = true;
            this.btnPencil.Size = new System.Drawing.Size(75, 62);
            this.btnPencil.StretchImage = false;
            this.btnPencil.TabIndex = 0;
            this.btnPencil.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnPencil, "Pen");
            this.btnPencil.UseVisualStyleBackColor = true;
            this.btnPencil.Click += new System.EventHandler(this.btnPencil_Click);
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
            this.btnBrush.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.brush_s;
            this.btnBrush.ImageInactive = null;
            this.btnBrush.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.brush_s;
            this.btnBrush.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.brush;
            this.btnBrush.ImagePressed = null;
            this.btnBrush.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnBrush.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnBrush.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnBrush.Location = new System.Drawing.Point(35, 80);
            this.btnBrush.Name = "btnBrush";
            this.btnBrush.OffsetPressedContent = true;
            this.btnBrush.Size = new System.Drawing.Size(75, 62);
            this.btnBrush.StretchImage = true;
            this.btnBrush.TabIndex = 2;
            this.btnBrush.Text = "Start";
            this.btnBrush.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnBrush, "Paintbrush");
            this.btnBrush.UseVisualStyleBackColor = true;
            this.btnBrush.Click += new System.EventHandler(this.btnBrush_Click);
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
            this.btnSpray2.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.spray_s;
            this.btnSpray2.ImageInactive = null;
            this.btnSpray2.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.spray_s;
            this.btnSpray2.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.spray;
            this.btnSpray2.ImagePressed = null;
            this.btnSpray2.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSpray2.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSpray2.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSpray2.Location = new System.Drawing.Point(130, 80);
            this.btnSpray2.Name = "btnSpray2";
            this.btnSpray2.OffsetPressedContent = true;
            this.btnSpray2.Size = new System.Drawing.Size(75, 62);
            this.btnSpray2.StretchImage = true;
            this.btnSpray2.TabIndex = 3;
            this.btnSpray2.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnSpray2, "Spray Can");
            this.btnSpray2.UseVisualStyleBackColor = true;
            this.btnSpray2.Click += new System.EventHandler(this.btnSpray_Click);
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
            this.btnMarker.ImageFocused = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.marker_s;
            this.btnMarker.ImageInactive = null;
            this.btnMarker.ImageMouseOver = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.marker_s;
            this.btnMarker.ImageNormal = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.marker;
            this.btnMarker.ImagePressed = null;
            this.btnMarker.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnMarker.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnMarker.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnMarker.Location = new System.Drawing.Point(130, 12);
            this.btnMarker.Name = "btnMarker";
            this.btnMarker.OffsetPressedContent = true;
            this.btnMarker.Size = new System.Drawing.Size(75, 62);
            this.btnMarker.StretchImage = true;
            this.btnMarker.TabIndex = 1;
            this.btnMarker.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnMarker, "Marker");
            this.btnMarker.UseVisualStyleBackColor = true;
            this.btnMarker.Click += new System.EventHandler(this.btnMarker_Click);
            // 
            // colorPicker
            // 
            this.colorPicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(231)))), ((int)(((byte)(124)))));
            this.colorPicker.Color = System.Drawing.Color.Black;
            this.colorPicker.Location = new System.Drawing.Point(22, 428);
            this.colorPicker.Name = "colorPicker";
            this.colorPicker.Size = new System.Drawing.Size(196, 125);
            this.colorPicker.TabIndex = 4;
            this.colorPicker.SelectedColorChanged += new System.EventHandler(this.colorPicker_SelectedColorChanged);
            // 
            // PaintOptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZenneVio.RenmeVex.PaintTool.Properties.Resources.photo_option_bg;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnMiddle);
            this.Controls.Add(this.btnSmall);
            this.Controls.Add(this.colorPicker);
            this.Controls.Add(this.btnPencil);
            this.Controls.Add(this.btnBrush);
            this.Controls.Add(this.btnSpray2);
            this.Controls.Add(this.btnMarker);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "PaintOptionControl";
            this.Size = new System.Drawing.Size(241, 584);
            this.ResumeLayout(false);

        }

        private ZenneVio.RenmeVex.Controls.BitmapButton btnPencil;
        private ZenneVio.RenmeVex.Controls.BitmapButton btnMarker;
        private ZenneVio.RenmeVex.Controls.BitmapButton btnBrush;
        private ZenneVio.RenmeVex.Controls.BitmapButton btnSpray2;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenneVio.RenmeVex.Controls.ColorPicker colorPicker;
        private ZenneVio.RenmeVex.Controls.BitmapButton btnMiddle;
        private ZenneVio.RenmeVex.Controls.BitmapButton btnSmall;
        private ZenneVio.RenmeVex.Controls.BitmapButton btnClear;

        #endregion

        /// <summary>
        /// With the picker at its designer colour, Black, clicking Pencil while the marker is
        /// active makes the pencil black and selects it; a second click finds the pencil already
        /// active and does nothing.
        /// </summary>
        private void btnPencil_Click(object sender, EventArgs e)
        {
            // Object.Equals is true for the same reference, so clicking the tool already in use
            // skips both the recolour and the reselect.
            if (!Object.Equals(DrawArea.ActiveOption, _pencil))
            {
                using (new WaitCursorChanger(this.DrawArea))
                {
                    _pencil.Color = colorPicker.Color;
                    _pencil.Brush = new SolidBrush(colorPicker.Color);
                    // Holds the wait cursor on the draw area for at least 50 ms before the using
                    // block restores it.
                    Thread.Sleep(50);
                }
                // Selection comes after the using block, so the draw area's cursor is restored
                // before OnOptionSelect runs.
                OnOptionSelect(_pencil);
            }
        }

        /// <summary>
        /// Follows the same steps as btnPencil_Click, with the marker option.
        /// </summary>
        private void btnMarker_Click(object sender, EventArgs e)
        {
            if (!Object.Equals(DrawArea.ActiveOption, _marker))
            {
                using (new WaitCursorChanger(this.DrawArea))
                {
                    _marker.Color = colorPicker.Color;
                    _marker.Brush = new SolidBrush(colorPicker.Color);
                    Thread.Sleep(50);
                }
                OnOptionSelect(_marker);
            }
        }

        /// <summary>
        /// Wired to btnSpray2 in InitializeComponent.
        /// </summary>
        private void btnSpray_Click(object sender, EventArgs e)
        {
            if (!Object.Equals(DrawArea.ActiveOption, _spray))
            {
                using (new WaitCursorChanger(this.DrawArea))
                {
                    // Only Color is set here; unlike the pencil and marker handlers, no new
                    // SolidBrush is assigned.
                    _spray.Color = colorPicker.Color;
                    Thread.Sleep(50);
                }
                OnOptionSelect(_spray);
            }
        }

        /// <summary>
        /// This is the only path that changes an active option's colour without a tool click; the
        /// option stays selected and no OnOptionSelect call is made.
        /// </summary>
        private void colorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // The as cast yields null for options that are not PaintOption, such as the eraser. A
            // colour picked then stays only in the picker until the next tool click copies it.
            PaintOption option = DrawArea.ActiveOption as PaintOption;
            if (option != null)
            {
                option.Color = colorPicker.Color;
                option.Brush = new SolidBrush(colorPicker.Color);
            }
        }


        /// <summary>
        /// Called from the constructor; btnMiddle gets the Strings.Big text, although its designer
        /// text and tooltip say Middle.
        /// </summary>
        private void GetResources()
        {
            ResourceCulture r_culture = new ResourceCulture();
            // The culture must be set before the Strings properties are read, or the tooltips come
            // back in the default language.
            Resources.Strings.Culture = r_culture.CI;
            toolTip1.SetToolTip(btnSpray2, Resources.Strings.SprayCan);
            toolTip1.SetToolTip(btnBrush, Resources.Strings.Paintbrush);
            toolTip1.SetToolTip(btnMarker, Resources.Strings.Marker);
            toolTip1.SetToolTip(btnPencil, Resources.Strings.Pencil);
            toolTip1.SetToolTip(btnClear, Resources.Strings.Clear);
            toolTip1.SetToolTip(btnSmall, Resources.Strings.Small);
            toolTip1.SetToolTip(btnMiddle, Resources.Strings.Big);
        }

        /// <summary>
        /// Like the spray handler, only Color is copied here; the paintbrush's Brush is not
        /// replaced.
        /// </summary>
        private void btnBrush_Click(object sender, EventArgs e)
        {
            if (!Object.Equals(DrawArea.ActiveOption, _paint))
            {
                using (new WaitCursorChanger(this.DrawArea))
                {
                    _paint.Color = colorPicker.Color;
                    Thread.Sleep(50);
                }
                OnOptionSelect(_paint);
            }
        }

        #region Erase Option

        /// <summary>
        /// Assigned in the constructor; each eraser handler changes its Type before passing it on.
        /// </summary>
        private EraseOption _eraseOption;

        /// <summary>
        /// Selecting the same instance again is how a size change reaches the draw area, since the
        /// object reference does not change.
        /// </summary>
        private void btnSmall_Click(object sender, EventArgs e)
        {
            // There is no active-option check, so clicking Small while the big eraser is active
            // still reselects the shared option with the new Type.
            _eraseOption.Type = EraseOption.EraseType.Small;
            OnOptionSelect(_eraseOption);
        }

        /// <summary>
        /// Sets the Middle type on the shared option, so a later click on Small switches the same
        /// object back.
        /// </summary>
        private void btnMiddle_Click(object sender, EventArgs e)
        {
            _eraseOption.Type = EraseOption.EraseType.Middle;
            OnOptionSelect(_eraseOption);
        }

        private void btnLarge_Click(object sender, EventArgs e)
        {
            _eraseOption.Type = EraseOption.EraseType.Large;
            OnOptionSelect(_eraseOption);
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the picture only; the active option and the highlighted button stay as they
            // were.
            DrawArea.EraseDraw();
        }
        #endregion
    }
}
