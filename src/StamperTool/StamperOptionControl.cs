/*
 * Side panel control that turns the chosen stamp picture, size step and rotation into a
 * ready-to-draw StamperOption. The list view's selection event, the three size buttons and the two
 * rotate buttons each change one field and then call UpdateStamper. UpdateStamper rebuilds the
 * option's bitmap from the untouched source bitmap, or builds its frames and per-frame durations
 * when the image is animated. Tooltip text is reloaded from culture-specific strings after the
 * designer setup, and the page buttons just forward to the list view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.Controls;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool {
    /// <summary>
    /// Every handler edits the current picture, size step or angle and then calls the one rebuild
    /// method. That method writes into a single StamperOption, so the object returned by
    /// DefaultOption always carries the latest choices. The rebuild also reads the list view's
    /// selected entry for its sound, so OnLoad and the selection handler set the source bitmap and
    /// read the selection together. Animated sources fill the option's frame and duration arrays,
    /// and still sources fill its single bitmap. The three size buttons are registered with one
    /// GroupButton.
    /// </summary>
    public class StamperOptionControl : OptionsControl {
        /// <summary>
        /// Result handed to the drawing area through DefaultOption; it stays null when the
        /// parameterless constructor is used, and then UpdateStamper does nothing.
        /// </summary>
        private StamperOption _stamper;
        /// <summary>
        /// Rotation in degrees, changed in 15-degree steps and reset to 0 when another stamp is
        /// picked; it is not wrapped, so two left clicks give -30.
        /// </summary>
        private float _angle;
        /// <summary>
        /// Source image of the selected stamp; every rebuild scales and rotates from it, so the
        /// angle is applied once to the original rather than stacking on earlier results.
        /// </summary>
        private Bitmap _bitmap;
        /// <summary>
        /// Starts at Middle, so a stamp picked before any size click comes out 200 by 200.
        /// </summary>
        private StamperSize _size = StamperSize.Middle;
        /// <summary>
        /// Base edge length for the small step; medium and large multiply it by 2 and 3, giving
        /// 100, 200 and 300 pixels.
        /// </summary>
        private int _sizeX = 100;
        /// <summary>
        /// Height base for the small step; with both bases at 100, every step produces a square.
        /// </summary>
        private int _sizeY = 100;
        /// <summary>
        /// Holds the three size buttons, which are registered only in the constructor that takes a
        /// DrawArea.
        /// </summary>
        private GroupButton _sizeGroup = new GroupButton();

        /// <summary>
        /// Builds the designer controls first, because the tooltip, button and group calls below
        /// use fields that InitializeComponent creates.
        /// </summary>
        public StamperOptionControl(DrawArea drawArea) : base(drawArea)
		{
		    InitializeComponent();
            // Created once and never replaced; later rebuilds only set properties on this object,
            // so anything holding the DefaultOption reference sees each update.
            _stamper = new StamperOption();

			// Runs after InitializeComponent so the localized tooltips replace the designer's
			// literal English ones.
			GetResources();

			_sizeGroup.AddButton(btnSmall);
			_sizeGroup.AddButton(btnMiddle);
			_sizeGroup.AddButton(btnBig);

			// Marks medium active to match the _size default.
			btnMiddle.Active = true;
		}

		/// <summary>
		/// Creates only the designer layout, with no option, no localized tooltips and no size
		/// group, so DefaultOption returns null.
		/// </summary>
		public StamperOptionControl()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Returns the same instance on every call, or null after the parameterless constructor.
        /// </summary>
        public override OptionObject DefaultOption {
			get {
				return _stamper;
			}
		}

        /// <summary>
        /// Takes the stamp already selected when the control loads, so a usable option exists
        /// before any selection change event fires.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            // Both checks avoid a null dereference when the list view holds no selection at load;
            // when there is one, the first build uses angle 0 and the Middle step.
            if (stamperListView != null && stamperListView.SelectedStamper != null) {
                _bitmap = (Bitmap)stamperListView.SelectedStamper.Image;
                UpdateStamper();
            }

            // Sets the rotate buttons' mouse-down sound again at load, to the same value the
            // designer assigns.
            btnLeft.CustomMouseDownSFX = "SFX011";
            btnRight.CustomMouseDownSFX = "SFX011";

            base.OnLoad(e);
        }

        private void btnPre_Click(object sender, EventArgs e) {
          stamperListView.PrePage();
        }

        private void btnNext_Click(object sender, EventArgs e) {
            stamperListView.NextPage();
        }

        /// <summary>
        /// A new stamp starts unrotated; the chosen size is kept.
        /// </summary>
        private void stamperListView_SelectedStamperChanged(object sender, EventArgs e) {
            // The cast assumes the entry's Image is a Bitmap; any other Image subclass throws
            // InvalidCastException here.
            _bitmap = (Bitmap)stamperListView.SelectedStamper.Image;
            _angle = 0;

            UpdateStamper();
        }

		/// <summary>
		/// Each size handler keeps _angle, so a rotated stamp stays rotated at its new size.
		/// </summary>
		private void btnSmall_Click(object sender, EventArgs e) {
			_size = StamperSize.Small;
			UpdateStamper();
		}

		private void btnMiddle_Click(object sender, EventArgs e) {
			_size = StamperSize.Middle;
			UpdateStamper();
		}

		private void btnBig_Click(object sender, EventArgs e) {
			_size = StamperSize.Big;
			UpdateStamper();
		}

		/// <summary>
		/// Each click rebuilds from the source, so one left click and one right click return
		/// exactly to the unrotated image instead of resampling twice.
		/// </summary>
		private void btnLeft_Click(object sender, EventArgs e) {
			_angle -= 15;
			UpdateStamper();
		}

		private void btnRight_Click(object sender, EventArgs e) {
			_angle += 15;
			UpdateStamper();
		}

        #region private methods
		/// <summary>
		/// Rebuilds the stamper output from _bitmap, _size and _angle; skipped when either the
		/// source bitmap or the option is missing.
		/// </summary>
		private void UpdateStamper() {
			if (_bitmap != null && _stamper != null) {
			    Size size = new Size();

				// Example: Big with both bases at 100 yields 300 by 300 before rotation.
				switch (_size) {
				    case StamperSize.Small:
				        size.Width = _sizeX;
				        size.Height = _sizeY;
                    break;
				    case StamperSize.Middle:
				        size.Height = _sizeX * 2;
				        size.Width = _sizeY * 2;
                    break;
				    case StamperSize.Big:
				        size.Height = _sizeX * 3;
				        size.Width = _sizeY * 3;
                    break;
				}

			    // The sound comes from the selected list entry, so a selection must exist whenever
			    // _bitmap is set.
			    _stamper.StamperSFX = stamperListView.SelectedStamper.SFX;

				// Animated sources become one scaled, rotated bitmap per frame; others produce a
				// single bitmap.
				if (ImageAnimator.CanAnimate(_bitmap)) {
				    // Uses the first frame dimension the image lists; the frame count and the
				    // indexes passed to SelectActiveFrame below all refer to that dimension.
				    System.Drawing.Imaging.FrameDimension fd = new System.Drawing.Imaging.FrameDimension(_bitmap.FrameDimensionsList[0]);
				    int frameCount = _bitmap.GetFrameCount(fd);

				    Bitmap[] bitmaps = new Bitmap[frameCount];

                    // The property value holds 4 bytes per frame; frame i's integer is read from
                    // offset 4 * i, so frame 2 uses bytes 8 to 11.
                    byte[] time = _bitmap.GetPropertyItem(0x5100).Value;
                    int[] durations = new int[frameCount];                   

                    // Frame i's duration and its bitmap are stored at the same index, so both
                    // arrays have frameCount entries in frame order.
                    for (int i = 0; i < frameCount; i++) {
                        durations[i] = (BitConverter.ToInt32(time, 4 * i));

                        // Selecting the active frame changes what new Bitmap(_bitmap, size)
                        // copies, so it must come before the copy.
                        _bitmap.SelectActiveFrame(fd, i);
                        // new Bitmap(_bitmap, size) makes a scaled copy of the active frame, which
                        // is then rotated by the current angle.
                        bitmaps[i] = BitmapHelper.RotateImage(new Bitmap(_bitmap, size), _angle);
                    }

					_stamper.Bitmaps = bitmaps;
                    _stamper.Durations = durations;
				} else {
					// Scales the whole source to the step size, then rotates it by _angle, in the
					// same way as each animated frame.
					_stamper.Bitmap = BitmapHelper.RotateImage(new Bitmap(_bitmap, size), _angle);
				}
            }
        }

		/// <summary>
		/// Sets the resource culture before reading any string, so every tooltip follows the chosen
		/// language.
		/// </summary>
		private void GetResources() {
			// Assigning CI to Resources.Strings.Culture affects every later lookup through that
			// class, not only the tooltips set below.
			ResourceCulture rc = new ResourceCulture();
			Resources.Strings.Culture = rc.CI;

			toolTip1.SetToolTip(btnRight, Resources.Strings.Right);
			toolTip1.SetToolTip(btnLeft, Resources.Strings.Left);
			toolTip1.SetToolTip(btnBig, Resources.Strings.Large);
			toolTip1.SetToolTip(btnMiddle, Resources.Strings.Medium);
			toolTip1.SetToolTip(btnSmall, Resources.Strings.Small);
			toolTip1.SetToolTip(btnNext, Resources.Strings.Next);
			toolTip1.SetToolTip(btnPre, Resources.Strings.Previous);
		}
        #endregion

        /// <summary>
        /// The step chooses the multiplier 1, 2 or 3 that UpdateStamper applies to the base
        /// lengths.
        /// </summary>
        private enum StamperSize {
            Small,
            Middle,
            Big
        }

        #region Component Designer generated code
        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			// The container that owns the tooltip is disposed only on explicit disposal; during
			// finalization only the base call runs.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRight = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnLeft = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnBig = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnMiddle = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnSmall = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnNext = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnPre = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.stamperListView = new StamperTool.StamperListView();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // btnRight
            // 
            this.btnRight.Active = false;
            this.btnRight.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRight.ButtonBorder = false;
            this.btnRight.CustomMouseDownSFX = "SFX011";
            this.btnRight.FocusRectangleEnabled = true;
            this.btnRight.Image = null;
            this.btnRight.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnRight.ImageBorderEnabled = true;
            this.btnRight.ImageDropShadow = true;
            this.btnRight.ImageFocused = null;
            this.btnRight.ImageInactive = null;
            this.btnRight.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.rotateRight_btn_s;
            this.btnRight.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.rotateRight_btn;
            this.btnRight.ImagePressed = null;
            this.btnRight.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnRight.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnRight.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnRight.Location = new System.Drawing.Point(148, 509);
            this.btnRight.Name = "btnRight";
            this.btnRight.OffsetPressedContent = true;
            this.btnRight.Size = new System.Drawing.Size(75, 62);
            this.btnRight.StretchImage = false;
            this.btnRight.TabIndex = 7;
            this.btnRight.Text = "->";
            this.btnRight.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnRight, "Right");
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Active = false;
            this.btnLeft.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnLeft.ButtonBorder = false;
            this.btnLeft.CustomMouseDownSFX = "SFX011";
            this.btnLeft.FocusRectangleEnabled = true;
            this.btnLeft.Image = null;
            this.btnLeft.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnLeft.ImageBorderEnabled = true;
            this.btnLeft.ImageDropShadow = true;
            this.btnLeft.ImageFocused = null;
            this.btnLeft.ImageInactive = null;
            this.btnLeft.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.rotateLeft_btn_s;
            this.btnLeft.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.rotateLeft_btn;
            this.btnLeft.ImagePressed = null;
            this.btnLeft.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnLeft.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnLeft.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnLeft.Location = new System.Drawing.Point(19, 509);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.OffsetPressedContent = true;
            this.btnLeft.Size = new System.Drawing.Size(75, 62);
            this.btnLeft.StretchImage = false;
            this.btnLeft.TabIndex = 6;
            this.btnLeft.Text = "<-";
            this.btnLeft.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnLeft, "Left");
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnBig
            // 
            this.btnBig.Active = false;
            this.btnBig.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBig.ButtonBorder = false;
            this.btnBig.CustomMouseDownSFX = "SFX003";
            this.btnBig.FocusRectangleEnabled = true;
            this.btnBig.Image = null;
            this.btnBig.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnBig.ImageBorderEnabled = true;
            this.btnBig.ImageDropShadow = true;
            this.btnBig.ImageFocused = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.largeSize_btn_s;
            this.btnBig.ImageInactive = null;
            this.btnBig.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.largeSize_btn_s;
            this.btnBig.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.largeSize_btn;
            this.btnBig.ImagePressed = null;
            this.btnBig.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnBig.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnBig.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnBig.Location = new System.Drawing.Point(178, 468);
            this.btnBig.Name = "btnBig";
            this.btnBig.OffsetPressedContent = true;
            this.btnBig.Size = new System.Drawing.Size(45, 38);
            this.btnBig.StretchImage = false;
            this.btnBig.TabIndex = 5;
            this.btnBig.Text = "3";
            this.btnBig.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnBig, "Large");
            this.btnBig.UseVisualStyleBackColor = true;
            this.btnBig.Click += new System.EventHandler(this.btnBig_Click);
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
            this.btnMiddle.ImageFocused = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.mediumSize_btn_s;
            this.btnMiddle.ImageInactive = null;
            this.btnMiddle.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.mediumSize_btn_s;
            this.btnMiddle.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.mediumSize_btn;
            this.btnMiddle.ImagePressed = null;
            this.btnMiddle.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnMiddle.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnMiddle.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnMiddle.Location = new System.Drawing.Point(99, 468);
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.OffsetPressedContent = true;
            this.btnMiddle.Size = new System.Drawing.Size(45, 38);
            this.btnMiddle.StretchImage = false;
            this.btnMiddle.TabIndex = 4;
            this.btnMiddle.Text = "2";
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
            this.btnSmall.ImageFocused = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.smallSize_btn_s;
            this.btnSmall.ImageInactive = null;
            this.btnSmall.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.smallSize_btn_s;
            this.btnSmall.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.smallSize_btn;
            this.btnSmall.ImagePressed = null;
            this.btnSmall.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSmall.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSmall.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSmall.Location = new System.Drawing.Point(20, 468);
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.OffsetPressedContent = true;
            this.btnSmall.Size = new System.Drawing.Size(45, 38);
            this.btnSmall.StretchImage = false;
            this.btnSmall.TabIndex = 3;
            this.btnSmall.Text = "1";
            this.btnSmall.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnSmall, "Small");
            this.btnSmall.UseVisualStyleBackColor = true;
            this.btnSmall.Click += new System.EventHandler(this.btnSmall_Click);
            // 
            // btnNext
            // 
            this.btnNext.Active = false;
            this.btnNext.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNext.ButtonBorder = false;
            this.btnNext.CustomMouseDownSFX = "SFX003";
            this.btnNext.FocusRectangleEnabled = true;
            this.btnNext.Image = null;
            this.btnNext.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnNext.ImageBorderEnabled = true;
            this.btnNext.ImageDropShadow = true;
            this.btnNext.ImageFocused = null;
            this.btnNext.ImageInactive = null;
            this.btnNext.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.arrowDown_btn_s;
            this.btnNext.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.arrowDown_btn;
            this.btnNext.ImagePressed = null;
            this.btnNext.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnNext.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnNext.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnNext.Location = new System.Drawing.Point(100, 414);
            this.btnNext.Name = "btnNext";
            this.btnNext.OffsetPressedContent = true;
            this.btnNext.Size = new System.Drawing.Size(45, 35);
            this.btnNext.StretchImage = true;
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "bitmapButton2";
            this.btnNext.TextDropShadow = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Active = false;
            this.btnPre.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPre.ButtonBorder = false;
            this.btnPre.CustomMouseDownSFX = "SFX003";
            this.btnPre.FocusRectangleEnabled = true;
            this.btnPre.Image = null;
            this.btnPre.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnPre.ImageBorderEnabled = true;
            this.btnPre.ImageDropShadow = true;
            this.btnPre.ImageFocused = null;
            this.btnPre.ImageInactive = null;
            this.btnPre.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.arrowUp_btn_s;
            this.btnPre.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.arrowUp_btn;
            this.btnPre.ImagePressed = null;
            this.btnPre.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnPre.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnPre.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnPre.Location = new System.Drawing.Point(100, 11);
            this.btnPre.Name = "btnPre";
            this.btnPre.OffsetPressedContent = true;
            this.btnPre.Size = new System.Drawing.Size(45, 35);
            this.btnPre.StretchImage = false;
            this.btnPre.TabIndex = 1;
            this.btnPre.Text = "bitmapButton1";
            this.btnPre.TextDropShadow = true;
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // stamperListView
            // 
            this.stamperListView.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(19)))));
            this.stamperListView.Location = new System.Drawing.Point(12, 49);
            this.stamperListView.Name = "stamperListView";
            this.stamperListView.Size = new System.Drawing.Size(217, 361);
            this.stamperListView.TabIndex = 0;
            this.stamperListView.SelectedStamperChanged += new System.EventHandler(this.stamperListView_SelectedStamperChanged);
            // 
            // StamperOptionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.photo_stamper_bg;
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnMiddle);
            this.Controls.Add(this.btnBig);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnSmall);
            this.Controls.Add(this.btnPre);
            this.Controls.Add(this.stamperListView);
            this.DoubleBuffered = true;
            this.Name = "StamperOptionControl";
            this.Size = new System.Drawing.Size(241, 584);
            this.ResumeLayout(false);

        }
        #endregion
		
		/// <summary>
		/// These fields are protected, so derived controls can reach the list view, the buttons and
		/// the tooltip that the designer creates.
		/// </summary>
		protected StamperListView stamperListView;
		protected BitmapButton btnPre;
		protected BitmapButton btnNext;
		protected BitmapButton btnSmall;
		protected BitmapButton btnMiddle;
		protected BitmapButton btnBig;
		protected BitmapButton btnLeft;
		protected BitmapButton btnRight;
		protected System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
		#endregion
	}
}
