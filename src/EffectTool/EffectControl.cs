/*
 * Turns clicks on a panel of picture buttons into effects applied to the draw area's background
 * image. Each click handler builds an effect object and passes it to Render. Render stores the
 * effect in a field, shows the processing dialog modally and, once it shows, starts a worker
 * thread running DoEffect. DoEffect replaces BackImage with the effect's output and then raises CloseWinHandle,
 * whose handler closes that dialog. Both the effect field and the dialog field are shared by the
 * UI thread and the worker thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Controls;
using ZenneVio.RenmeVex.EffectTool.Properties;
using ZenneVio.RenmeVex.EffectTool.Resources;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.EffectTool
{
    /// <summary>
    /// Hosts fourteen picture buttons for the DrawArea given to the constructor, laid out in two
    /// columns at x 33 and 132, with the six tints in the top three rows and the other eight below
    /// a gap. Every button click takes one path: the UI thread waits in the dialog while the worker
    /// thread swaps the picture, and the event unblocks the UI. Button tooltips are localised text
    /// attached after the designer code builds the buttons. The baseEffect and m_pleaseWaitForm
    /// fields link Render, DoEffect and the close handler, and Render overwrites both on each
    /// click.
    /// </summary>
    public class EffectControl : OptionsControl
    {
        /// <summary>
        /// Null until InitializeComponent creates it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Effect chosen by the latest click; Render writes it on the UI thread and DoEffect reads
        /// it on the worker thread.
        /// </summary>
        private IEffectBase baseEffect;
        /// <summary>
        /// Shared dialog instance taken from ProcessingDlg.Instance; Render shows it and the
        /// CloseWinHandle handler closes it.
        /// </summary>
        private ProcessingDlg m_pleaseWaitForm;

        /// <summary>
        /// Disposing the components container also disposes the tooltip, which was created with
        /// that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the disposing path; a call with disposing
            // false skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths so OptionsControl can release what it owns.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnRed = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnOrange = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnBlue = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnYellow = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnPurple = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnGreen = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnSepia = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnBw = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnNegative = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnFilmGrain = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnPaint = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnSketch = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnMosaic = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnSolar = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnRed
            // 
            this.btnRed.Active = false;
            this.btnRed.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRed.ButtonBorder = false;
            this.btnRed.CustomMouseDownSFX = "SFX003";
            this.btnRed.FocusRectangleEnabled = true;
            this.btnRed.Image = null;
            this.btnRed.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnRed.ImageBorderEnabled = true;
            this.btnRed.ImageDropShadow = true;
            this.btnRed.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_red_s;
            this.btnRed.ImageInactive = null;
            this.btnRed.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_red_s;
            this.btnRed.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_red;
            this.btnRed.ImagePressed = null;
            this.btnRed.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnRed.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnRed.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnRed.Location = new System.Drawing.Point(33, 16);
            this.btnRed.Name = "btnRed";
            this.btnRed.OffsetPressedContent = true;
            this.btnRed.Size = new System.Drawing.Size(75, 62);
            this.btnRed.StretchImage = false;
            this.btnRed.TabIndex = 0;
            this.btnRed.TextDropShadow = true;
            this.btnRed.UseVisualStyleBackColor = true;
            this.btnRed.Click += new System.EventHandler(this.btnRed_Click);
            // 
            // btnOrange
            // 
            this.btnOrange.Active = false;
            this.btnOrange.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnOrange.ButtonBorder = false;
            this.btnOrange.CustomMouseDownSFX = "SFX003";
            this.btnOrange.FocusRectangleEnabled = true;
            this.btnOrange.Image = null;
            this.btnOrange.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnOrange.ImageBorderEnabled = true;
            this.btnOrange.ImageDropShadow = true;
            this.btnOrange.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_orange_s;
            this.btnOrange.ImageInactive = null;
            this.btnOrange.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_orange_s;
            this.btnOrange.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_orange;
            this.btnOrange.ImagePressed = null;
            this.btnOrange.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnOrange.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnOrange.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnOrange.Location = new System.Drawing.Point(132, 16);
            this.btnOrange.Name = "btnOrange";
            this.btnOrange.OffsetPressedContent = true;
            this.btnOrange.Size = new System.Drawing.Size(75, 62);
            this.btnOrange.StretchImage = false;
            this.btnOrange.TabIndex = 1;
            this.btnOrange.TextDropShadow = true;
            this.btnOrange.UseVisualStyleBackColor = true;
            this.btnOrange.Click += new System.EventHandler(this.btnOrange_Click);
            // 
            // btnBlue
            // 
            this.btnBlue.Active = false;
            this.btnBlue.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBlue.ButtonBorder = false;
            this.btnBlue.CustomMouseDownSFX = "SFX003";
            this.btnBlue.FocusRectangleEnabled = true;
            this.btnBlue.Image = null;
            this.btnBlue.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnBlue.ImageBorderEnabled = true;
            this.btnBlue.ImageDropShadow = true;
            this.btnBlue.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_blue_s;
            this.btnBlue.ImageInactive = null;
            this.btnBlue.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_blue_s;
            this.btnBlue.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_blue;
            this.btnBlue.ImagePressed = null;
            this.btnBlue.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnBlue.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnBlue.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnBlue.Location = new System.Drawing.Point(132, 84);
            this.btnBlue.Name = "btnBlue";
            this.btnBlue.OffsetPressedContent = true;
            this.btnBlue.Size = new System.Drawing.Size(75, 62);
            this.btnBlue.StretchImage = false;
            this.btnBlue.TabIndex = 3;
            this.btnBlue.TextDropShadow = true;
            this.btnBlue.UseVisualStyleBackColor = true;
            this.btnBlue.Click += new System.EventHandler(this.btnBlue_Click);
            // 
            // btnYellow
            // 
            this.btnYellow.Active = false;
            this.btnYellow.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnYellow.ButtonBorder = false;
            this.btnYellow.CustomMouseDownSFX = "SFX003";
            this.btnYellow.FocusRectangleEnabled = true;
            this.btnYellow.Image = null;
            this.btnYellow.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnYellow.ImageBorderEnabled = true;
            this.btnYellow.ImageDropShadow = true;
            this.btnYellow.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_yellow_s;
            this.btnYellow.ImageInactive = null;
            this.btnYellow.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_yellow_s;
            this.btnYellow.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_yellow;
            this.btnYellow.ImagePressed = null;
            this.btnYellow.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnYellow.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnYellow.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnYellow.Location = new System.Drawing.Point(33, 84);
            this.btnYellow.Name = "btnYellow";
            this.btnYellow.OffsetPressedContent = true;
            this.btnYellow.Size = new System.Drawing.Size(75, 62);
            this.btnYellow.StretchImage = false;
            this.btnYellow.TabIndex = 2;
            this.btnYellow.TextDropShadow = true;
            this.btnYellow.UseVisualStyleBackColor = true;
            this.btnYellow.Click += new System.EventHandler(this.btnYellow_Click);
            // 
            // btnPurple
            // 
            this.btnPurple.Active = false;
            this.btnPurple.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPurple.ButtonBorder = false;
            this.btnPurple.CustomMouseDownSFX = "SFX003";
            this.btnPurple.FocusRectangleEnabled = true;
            this.btnPurple.Image = null;
            this.btnPurple.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnPurple.ImageBorderEnabled = true;
            this.btnPurple.ImageDropShadow = true;
            this.btnPurple.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_Purple_s;
            this.btnPurple.ImageInactive = null;
            this.btnPurple.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_Purple_s;
            this.btnPurple.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_Purple;
            this.btnPurple.ImagePressed = null;
            this.btnPurple.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnPurple.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnPurple.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnPurple.Location = new System.Drawing.Point(132, 152);
            this.btnPurple.Name = "btnPurple";
            this.btnPurple.OffsetPressedContent = true;
            this.btnPurple.Size = new System.Drawing.Size(75, 62);
            this.btnPurple.StretchImage = false;
            this.btnPurple.TabIndex = 5;
            this.btnPurple.TextDropShadow = true;
            this.btnPurple.UseVisualStyleBackColor = true;
            this.btnPurple.Click += new System.EventHandler(this.btnPurple_Click);
            // 
            // btnGreen
            // 
            this.btnGreen.Active = false;
            this.btnGreen.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnGreen.ButtonBorder = false;
            this.btnGreen.CustomMouseDownSFX = "SFX003";
            this.btnGreen.FocusRectangleEnabled = true;
            this.btnGreen.Image = null;
            this.btnGreen.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnGreen.ImageBorderEnabled = true;
            this.btnGreen.ImageDropShadow = true;
            this.btnGreen.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_green_s;
            this.btnGreen.ImageInactive = null;
            this.btnGreen.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_green_s;
            this.btnGreen.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.tint_green;
            this.btnGreen.ImagePressed = null;
            this.btnGreen.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnGreen.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnGreen.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnGreen.Location = new System.Drawing.Point(33, 152);
            this.btnGreen.Name = "btnGreen";
            this.btnGreen.OffsetPressedContent = true;
            this.btnGreen.Size = new System.Drawing.Size(75, 62);
            this.btnGreen.StretchImage = false;
            this.btnGreen.TabIndex = 4;
            this.btnGreen.TextDropShadow = true;
            this.btnGreen.UseVisualStyleBackColor = true;
            this.btnGreen.Click += new System.EventHandler(this.btnGreen_Click);
            // 
            // btnSepia
            // 
            this.btnSepia.Active = false;
            this.btnSepia.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSepia.ButtonBorder = false;
            this.btnSepia.CustomMouseDownSFX = "SFX003";
            this.btnSepia.FocusRectangleEnabled = true;
            this.btnSepia.Image = null;
            this.btnSepia.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnSepia.ImageBorderEnabled = true;
            this.btnSepia.ImageDropShadow = true;
            this.btnSepia.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.sepia_s;
            this.btnSepia.ImageInactive = null;
            this.btnSepia.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.sepia_s;
            this.btnSepia.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.sepia;
            this.btnSepia.ImagePressed = null;
            this.btnSepia.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSepia.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSepia.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSepia.Location = new System.Drawing.Point(132, 274);
            this.btnSepia.Name = "btnSepia";
            this.btnSepia.OffsetPressedContent = true;
            this.btnSepia.Size = new System.Drawing.Size(75, 62);
            this.btnSepia.StretchImage = false;
            this.btnSepia.TabIndex = 7;
            this.btnSepia.TextDropShadow = true;
            this.btnSepia.UseVisualStyleBackColor = true;
            this.btnSepia.Click += new System.EventHandler(this.btnSepia_Click);
            // 
            // btnBw
            // 
            this.btnBw.Active = false;
            this.btnBw.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBw.ButtonBorder = false;
            this.btnBw.CustomMouseDownSFX = "SFX003";
            this.btnBw.FocusRectangleEnabled = true;
            this.btnBw.Image = null;
            this.btnBw.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnBw.ImageBorderEnabled = true;
            this.btnBw.ImageDropShadow = true;
            this.btnBw.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.bw_s;
            this.btnBw.ImageInactive = null;
            this.btnBw.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.bw_s;
            this.btnBw.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.bw;
            this.btnBw.ImagePressed = null;
            this.btnBw.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnBw.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnBw.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnBw.Location = new System.Drawing.Point(33, 274);
            this.btnBw.Name = "btnBw";
            this.btnBw.OffsetPressedContent = true;
            this.btnBw.Size = new System.Drawing.Size(75, 62);
            this.btnBw.StretchImage = false;
            this.btnBw.TabIndex = 6;
            this.btnBw.TextDropShadow = true;
            this.btnBw.UseVisualStyleBackColor = true;
            this.btnBw.Click += new System.EventHandler(this.btnBw_Click);
            // 
            // btnNegative
            // 
            this.btnNegative.Active = false;
            this.btnNegative.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNegative.ButtonBorder = false;
            this.btnNegative.CustomMouseDownSFX = "SFX003";
            this.btnNegative.FocusRectangleEnabled = true;
            this.btnNegative.Image = null;
            this.btnNegative.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnNegative.ImageBorderEnabled = true;
            this.btnNegative.ImageDropShadow = true;
            this.btnNegative.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Negativ_s ;
            this.btnNegative.ImageInactive = null;
            this.btnNegative.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Negativ_s ;
            this.btnNegative.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Negativ;
            this.btnNegative.ImagePressed = null;
            this.btnNegative.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnNegative.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnNegative.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnNegative.Location = new System.Drawing.Point(132, 342);
            this.btnNegative.Name = "btnNegative";
            this.btnNegative.OffsetPressedContent = true;
            this.btnNegative.Size = new System.Drawing.Size(75, 62);
            this.btnNegative.StretchImage = false;
            this.btnNegative.TabIndex = 9;
            this.btnNegative.TextDropShadow = true;
            this.btnNegative.UseVisualStyleBackColor = true;
            this.btnNegative.Click += new System.EventHandler(this.btnNegative_Click);
            // 
            // btnFilmGrain
            // 
            this.btnFilmGrain.Active = false;
            this.btnFilmGrain.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnFilmGrain.ButtonBorder = false;
            this.btnFilmGrain.CustomMouseDownSFX = "SFX003";
            this.btnFilmGrain.FocusRectangleEnabled = true;
            this.btnFilmGrain.Image = null;
            this.btnFilmGrain.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnFilmGrain.ImageBorderEnabled = true;
            this.btnFilmGrain.ImageDropShadow = true;
            this.btnFilmGrain.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.FilmGrain_s;
            this.btnFilmGrain.ImageInactive = null;
            this.btnFilmGrain.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.FilmGrain_s;
            this.btnFilmGrain.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.FilmGrain;
            this.btnFilmGrain.ImagePressed = null;
            this.btnFilmGrain.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnFilmGrain.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnFilmGrain.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnFilmGrain.Location = new System.Drawing.Point(33, 342);
            this.btnFilmGrain.Name = "btnFilmGrain";
            this.btnFilmGrain.OffsetPressedContent = true;
            this.btnFilmGrain.Size = new System.Drawing.Size(75, 62);
            this.btnFilmGrain.StretchImage = false;
            this.btnFilmGrain.TabIndex = 8;
            this.btnFilmGrain.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilmGrain.TextDropShadow = true;
            this.btnFilmGrain.UseVisualStyleBackColor = true;
            this.btnFilmGrain.Click += new System.EventHandler(this.btnFilmGrain_Click);
            // 
            // btnPaint
            // 
            this.btnPaint.Active = false;
            this.btnPaint.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPaint.ButtonBorder = false;
            this.btnPaint.CustomMouseDownSFX = "SFX003";
            this.btnPaint.FocusRectangleEnabled = true;
            this.btnPaint.Image = null;
            this.btnPaint.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnPaint.ImageBorderEnabled = true;
            this.btnPaint.ImageDropShadow = true;
            this.btnPaint.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.paint_s;
            this.btnPaint.ImageInactive = null;
            this.btnPaint.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.paint_s;
            this.btnPaint.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.paint;
            this.btnPaint.ImagePressed = null;
            this.btnPaint.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnPaint.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnPaint.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnPaint.Location = new System.Drawing.Point(132, 410);
            this.btnPaint.Name = "btnPaint";
            this.btnPaint.OffsetPressedContent = true;
            this.btnPaint.Size = new System.Drawing.Size(75, 62);
            this.btnPaint.StretchImage = false;
            this.btnPaint.TabIndex = 11;
            this.btnPaint.TextDropShadow = true;
            this.btnPaint.UseVisualStyleBackColor = true;
            this.btnPaint.Click += new System.EventHandler(this.btnPaint_Click);
            // 
            // btnSketch
            // 
            this.btnSketch.Active = false;
            this.btnSketch.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSketch.ButtonBorder = false;
            this.btnSketch.CustomMouseDownSFX = "SFX003";
            this.btnSketch.FocusRectangleEnabled = true;
            this.btnSketch.Image = null;
            this.btnSketch.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnSketch.ImageBorderEnabled = true;
            this.btnSketch.ImageDropShadow = true;
            this.btnSketch.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Sketch_s;
            this.btnSketch.ImageInactive = null;
            this.btnSketch.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Sketch_s ;
            this.btnSketch.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Sketch;
            this.btnSketch.ImagePressed = null;
            this.btnSketch.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSketch.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSketch.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSketch.Location = new System.Drawing.Point(33, 410);
            this.btnSketch.Name = "btnSketch";
            this.btnSketch.OffsetPressedContent = true;
            this.btnSketch.Size = new System.Drawing.Size(75, 62);
            this.btnSketch.StretchImage = false;
            this.btnSketch.TabIndex = 10;
            this.btnSketch.TextDropShadow = true;
            this.btnSketch.UseVisualStyleBackColor = true;
            this.btnSketch.Click += new System.EventHandler(this.btnSketch_Click);
            // 
            // btnMosaic
            // 
            this.btnMosaic.Active = false;
            this.btnMosaic.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnMosaic.ButtonBorder = false;
            this.btnMosaic.CustomMouseDownSFX = "SFX003";
            this.btnMosaic.FocusRectangleEnabled = true;
            this.btnMosaic.Image = null;
            this.btnMosaic.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnMosaic.ImageBorderEnabled = true;
            this.btnMosaic.ImageDropShadow = true;
            this.btnMosaic.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Mosaic_s;
            this.btnMosaic.ImageInactive = null;
            this.btnMosaic.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Mosaic_s ;
            this.btnMosaic.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Mosaic;
            this.btnMosaic.ImagePressed = null;
            this.btnMosaic.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnMosaic.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnMosaic.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnMosaic.Location = new System.Drawing.Point(132, 478);
            this.btnMosaic.Name = "btnMosaic";
            this.btnMosaic.OffsetPressedContent = true;
            this.btnMosaic.Size = new System.Drawing.Size(75, 62);
            this.btnMosaic.StretchImage = false;
            this.btnMosaic.TabIndex = 13;
            this.btnMosaic.TextDropShadow = true;
            this.btnMosaic.UseVisualStyleBackColor = true;
            this.btnMosaic.Click += new System.EventHandler(this.btnMosaic_Click);
            // 
            // btnSolar
            // 
            this.btnSolar.Active = false;
            this.btnSolar.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSolar.ButtonBorder = false;
            this.btnSolar.CustomMouseDownSFX = "SFX003";
            this.btnSolar.FocusRectangleEnabled = true;
            this.btnSolar.Image = null;
            this.btnSolar.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnSolar.ImageBorderEnabled = true;
            this.btnSolar.ImageDropShadow = true;
            this.btnSolar.ImageFocused = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Sola_s;
            this.btnSolar.ImageInactive = null;
            this.btnSolar.ImageMouseOver = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Sola_s ;
            this.btnSolar.ImageNormal = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.Sola;
            this.btnSolar.ImagePressed = null;
            this.btnSolar.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSolar.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSolar.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSolar.Location = new System.Drawing.Point(33, 478);
            this.btnSolar.Name = "btnSolar";
            this.btnSolar.OffsetPressedContent = true;
            this.btnSolar.Size = new System.Drawing.Size(75, 62);
            this.btnSolar.StretchImage = false;
            this.btnSolar.TabIndex = 12;
            this.btnSolar.TextDropShadow = true;
            this.btnSolar.UseVisualStyleBackColor = true;
            this.btnSolar.Click += new System.EventHandler(this.btnSolar_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // EffectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZenneVio.RenmeVex.EffectTool.Properties.Resources.photo_option_bg;
            this.Controls.Add(this.btnMosaic);
            this.Controls.Add(this.btnSolar);
            this.Controls.Add(this.btnPaint);
            this.Controls.Add(this.btnSketch);
            this.Controls.Add(this.btnNegative);
            this.Controls.Add(this.btnFilmGrain);
            this.Controls.Add(this.btnSepia);
            this.Controls.Add(this.btnBw);
            this.Controls.Add(this.btnPurple);
            this.Controls.Add(this.btnGreen);
            this.Controls.Add(this.btnBlue);
            this.Controls.Add(this.btnYellow);
            this.Controls.Add(this.btnOrange);
            this.Controls.Add(this.btnRed);
            this.DoubleBuffered = true;
            this.Name = "EffectControl";
            this.Size = new System.Drawing.Size(241, 584);
            this.ResumeLayout(false);
        }
        #endregion            

        /// <summary>
        /// One field per effect, each created and wired to its Click handler in
        /// InitializeComponent; TabIndex runs 0 to 13 from left to right and top to bottom, so Red
        /// is 0 and Mosaic is 13.
        /// </summary>
        private BitmapButton btnRed;
        private BitmapButton btnOrange;
        private BitmapButton btnBlue;
        private BitmapButton btnYellow;
        private BitmapButton btnPurple;
        private BitmapButton btnGreen;
        private BitmapButton btnSepia;
        private BitmapButton btnBw;
        private BitmapButton btnNegative;
        private BitmapButton btnFilmGrain;
        private BitmapButton btnPaint;
        private BitmapButton btnSketch;
        private BitmapButton btnMosaic;
        private BitmapButton btnSolar;
        /// <summary>
        /// A single balloon tooltip serves every button; ShowAlways lets tips appear even when the
        /// form is not active.
        /// </summary>
        private ToolTip toolTip1;

        /// <summary>
        /// InitializeComponent must run before GetResources, because GetResources attaches tooltips
        /// to the buttons it creates.
        /// </summary>
        public EffectControl(DrawArea drawArea)
            : base(drawArea)
        {
            InitializeComponent();
            GetResources();
            // Turns off the framework's check on control access from a non-UI thread; DoEffect
            // touches DrawArea and, through the event, the dialog from the worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Without this subscription DoEffect would raise nothing and ShowDialog in Render
            // would never return.
            this.CloseWinHandle += new EventHandler(EffectControl_CloseWinHandle);
        }
        /// <summary>
        /// Runs on the worker thread, because DoEffect raises the event there; closing the dialog
        /// makes ShowDialog in Render return.
        /// </summary>
        void EffectControl_CloseWinHandle(object sender, EventArgs e)
        {
            // Closes whichever instance Render stored last, on the worker thread that raised the
            // event.
            m_pleaseWaitForm.Close();
        }

        public override void Active()
        {
            base.Active();

        }

        /// <summary>
        /// The Strings culture is set from ResourceCulture before any string is read, so every
        /// tooltip comes out in that culture.
        /// </summary>
        private void GetResources()
        {           
                // ResourceCulture supplies the CultureInfo through its CI property.
                ResourceCulture cultureObject = new ResourceCulture();
                Strings.Culture = cultureObject.CI;
                this.toolTip1.SetToolTip(this.btnRed, Strings.Red);
                this.toolTip1.SetToolTip(this.btnOrange, Strings.Orange);
                this.toolTip1.SetToolTip(this.btnYellow, Strings.Yellow);
                this.toolTip1.SetToolTip(this.btnBlue, Strings.Blue);
                this.toolTip1.SetToolTip(this.btnGreen, Strings.Green);
                this.toolTip1.SetToolTip(this.btnPurple, Strings.Purple);
                this.toolTip1.SetToolTip(this.btnBw, Strings.bw);
                this.toolTip1.SetToolTip(this.btnSepia, Strings.Sepia);
                this.toolTip1.SetToolTip(this.btnNegative, Strings.Negative);
                this.toolTip1.SetToolTip(this.btnPaint, Strings.Painting);
                this.toolTip1.SetToolTip(this.btnSketch, Strings.Sketch);
                this.toolTip1.SetToolTip(this.btnSolar, Strings.Solar);
                this.toolTip1.SetToolTip(this.btnMosaic, Strings.Mosaic);
                this.toolTip1.SetToolTip(this.btnFilmGrain, Strings.FilmGrain);
            

        }

        /// <summary>
        /// The thread is started once the dialog shows, so it cannot close the dialog before it
        /// opens. ShowDialog then blocks the UI thread until DoEffect raises CloseWinHandle, so a
        /// click handler returns only after the effect has finished.
        /// </summary>
        private void Render(IEffectBase effect)
        {

            // Stored before the thread is created, so DoEffect reads the effect from this click.
            baseEffect = effect;

            // Created but not started here; the VisibleChanged handler below starts it.
            Thread thread = new Thread(DoEffect);

            m_pleaseWaitForm = ProcessingDlg.Instance;
            EventHandler start = null;
            // The handler removes itself before starting the thread, so only the first visibility
            // change starts it and a later hide or reshow of the shared dialog does not.
            start = delegate { m_pleaseWaitForm.VisibleChanged -= start; thread.Start(); };
            m_pleaseWaitForm.VisibleChanged += start;
            // Blocks here, running the dialog's message loop, until the close handler closes it.
            m_pleaseWaitForm.ShowDialog();

        }
        /// <summary>
        /// Raised by DoEffect on the worker thread once the image has been replaced.
        /// </summary>
        public event EventHandler CloseWinHandle;

        /// <summary>
        /// Does nothing when no effect is stored.
        /// </summary>
        private void DoEffect()
        {
            // With no effect stored the event is not raised either, so the dialog stays open.
            if (baseEffect != null)
            {
              
                
                    // A BackGroundOption stays the active option while the image is replaced, and
                    // is cleared to null afterwards.
                    DrawArea.ActiveOption = new BackGroundOption();
                    SfxSound.Play("SFX016");
                    // BeginCustomDraw and EndCustomDraw(true) bracket the replacement, and the
                    // closing call still runs when the effect throws, because the catch below
                    // absorbs the exception.
                    DrawArea.BeginCustomDraw();
                    // The current back image is cast to Bitmap, handed to the effect, and the
                    // returned image becomes the new back image. An effect that fails is logged
                    // and leaves the picture as it was, and the dialog is still closed.
                    try
                    {
                        // A BackImage that is not a Bitmap makes the cast throw
                        // InvalidCastException, which the catch logs like any other effect
                        // failure.
                        DrawArea.BackImage = baseEffect.Render((Bitmap)DrawArea.BackImage);
                    }
                    catch (Exception ex)
                    {
                        Trace.Error("Can not render the effect {0}", ex.ToString());
                    }
                    DrawArea.EndCustomDraw(true);
                    // Cleared only after EndCustomDraw, so the option stays active for the whole
                    // custom draw.
                    DrawArea.ActiveOption = null;
                   
                    // The constructor subscribes, so in practice this raises the event that closes
                    // the dialog.
                    if (CloseWinHandle != null)
                        CloseWinHandle(this, EventArgs.Empty);


                
            }
        }
        /// <summary>
        /// Centres the dialog in bounds: Left 100, Width 400 and a dialog 200 wide give x = 100 +
        /// 200 - 100 = 200.
        /// </summary>
        private void ShowPleaseWait(Rectangle bounds)
        {
            
            // Unlike Render, this sets TopMost and a centred Location before showing, and starts
            // no thread.
            m_pleaseWaitForm = ProcessingDlg.Instance;
            m_pleaseWaitForm.TopMost = true;
            // The same formula centres y with Top and Height: Top 50, Height 300 and a dialog 100
            // high give y = 50 + 150 - 50 = 150.
            m_pleaseWaitForm.Location = new Point(bounds.Left + bounds.Width / 2 - m_pleaseWaitForm.Width / 2, bounds.Top + bounds.Height / 2 - m_pleaseWaitForm.Height / 2);
            // Returns only when something closes the shared dialog, such as the CloseWinHandle
            // handler.
            m_pleaseWaitForm.ShowDialog();
            
        }
		#region Button Events
		/// <summary>
		/// Each handler passes a fresh effect instance, so no effect state carries over from one
		/// click to the next.
		/// </summary>
		private void btnRed_Click(object sender, EventArgs e)
		{
			Render(new TintsRed());
		}

		private void btnOrange_Click(object sender, EventArgs e)
		{
			Render(new TintsOrange());
		}

		private void btnYellow_Click(object sender, EventArgs e)
		{
			Render(new TintsYellow());
		}

		private void btnBlue_Click(object sender, EventArgs e)
		{
			Render(new TintsBlue());
		}

		private void btnGreen_Click(object sender, EventArgs e)
		{
			Render(new TintsGreen());
		}

		private void btnPurple_Click(object sender, EventArgs e)
		{
			Render(new TintsPurple());
		}

		private void btnBw_Click(object sender, EventArgs e)
		{
			Render(new BlackWhiteEffect());
		}

		private void btnSepia_Click(object sender, EventArgs e)
		{
			Render(new SepiaEffect());
		}

        /// <summary>
        /// Like every handler here, this returns only after the dialog shown by Render closes.
        /// </summary>
        private void btnFilmGrain_Click(object sender, EventArgs e)
        {
            Render(new FilmGrainEffect());
        }

		private void btnNegative_Click(object sender, EventArgs e)
		{
			Render(new NegativeEffect());
		}

        private void btnSketch_Click(object sender, EventArgs e)
        {
            Render(new SketchEffect());
        }

        /// <summary>
        /// The Paint button renders with CrayonEffect.
        /// </summary>
        private void btnPaint_Click(object sender, EventArgs e)
        {
            Render(new CrayonEffect());
        }

        private void btnSolar_Click(object sender, EventArgs e)
        {
            Render(new SolarEffect());
        }

        private void btnMosaic_Click(object sender, EventArgs e)
        {
            // Mosaic, last in tab order, takes the same Render path as the other thirteen buttons.
            Render(new MosaicEffect());
        }

		#endregion
    }
}
