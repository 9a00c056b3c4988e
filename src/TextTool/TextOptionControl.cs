/*
 * Collects text and formatting choices for a single TextOption and keeps that option in step with
 * the panel's controls. Button, list and colour handlers update the style fields and then call
 * Preview, which rebuilds the Font from those fields and pushes font, colour and angle to the
 * option and, except for rotations, to the input box. Text edits write straight to the option and
 * reset the angle. InitializeComponent must run before Initialize, which fills the controls and
 * builds the option from the input text; OnLoad later fills the font list, and its first selection
 * triggers the first Preview.
 */
namespace ZenneVio.RenmeVex.TextTool
{
    using DrawEngine;
    using Properties;
    using Resources;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using Utils;
    using Controls;

    /// <summary>
    /// Panel behind the text tool's options; it exposes the single TextOption built here through
    /// DefaultOption, and every handler edits that option in place.
    /// </summary>
    public class TextOptionControl : OptionsControl
    {
        /// <summary>
        /// These are style toggles flipped by btnB, btnU and btnI. They only record the request,
        /// and Preview adds a style to the font only when the chosen family offers it.
        /// </summary>
        protected bool _Bold;
        protected bool _Und;
        protected bool _Ita;
        /// <summary>
        /// Rotation in degrees, changed in 15-degree steps by the arrow buttons and reset to 0
        /// whenever the text changes.
        /// </summary>
        protected float _angle;
        /// <summary>
        /// Starts at 18 to match btnSmall, which Initialize marks active, and the designer
        /// MaxLength of 100.
        /// </summary>
        protected float _size = 18f;
        /// <summary>
        /// Font family name taken from the selected lstFont item; Preview builds a FontFamily from
        /// it on every call.
        /// </summary>
        protected string _name = "";
        /// <summary>
        /// Starts Black, the same colour the designer gives colorPicker, so the first option
        /// matches the picker before any colour change.
        /// </summary>
        protected Color _color = Color.Black;
        /// <summary>
        /// Owned here: Preview disposes the previous instance before building a new one, except
        /// after a rotation, and the input box and the option hold the same instance.
        /// </summary>
        protected Font _font;
        /// <summary>
        /// Null until the end of Initialize; TextChanged and Preview check for null so the events
        /// raised during construction leave it alone.
        /// </summary>
        protected TextOption _option;
        /// <summary>
        /// Holds the three size buttons, added in Initialize.
        /// </summary>
        protected GroupButton _sizeGroup = new GroupButton();
        /// <summary>
        /// Same point as btnDelete's designer location; the delete button is shifted left from here
        /// when the scroll bar shows.
        /// </summary>
        private Point originalLocation = new Point(158, 75);
        private IContainer components;
        protected ColorPicker colorPicker;
        protected ListBoxWithColorBorder lstFont;
        protected BitmapButton btnB;
        protected BitmapButton btnI;
        protected BitmapButton btnU;
        protected BitmapButton btnRight;
        protected BitmapButton btnLeft;
        protected BitmapButton btnBig;
        protected BitmapButton btnMiddle;
        protected BitmapButton btnSmall;
        protected ToolTip toolTip1;
        protected BorderPanel borderPanel1;
        protected RichTextBox txtInput;
        protected BitmapButton btnDelete;

        /// <summary>
        /// Both constructors run the same two steps; Initialize reads txtInput and the buttons, so
        /// it cannot run before InitializeComponent.
        /// </summary>
        public TextOptionControl(DrawArea drawArea) : base(drawArea)
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Parameterless form that calls the base class's parameterless constructor; otherwise the
        /// same as the one taking a DrawArea.
        /// </summary>
        public TextOptionControl()
        {
            InitializeComponent();
            Initialize();
        }

        public override OptionObject DefaultOption
        {
            get
            {
                // The same TextOption instance throughout; handlers change it in place rather than
                // replacing it.
                return _option;
            }
        }

        /// <summary>
        /// Returns the live font. A reference kept by a caller is disposed by the next Preview that
        /// is not a rotation, for example after a click on B or a new font choice.
        /// </summary>
        public Font TextFont
        {
            get
            {
                return _font;
            }
        }

        /// <summary>
        /// Last colour taken from colorPicker, Black until the picker first changes.
        /// </summary>
        public Color TextColor
        {
            get
            {
                return _color;
            }
        }

        /// <summary>
        /// Runs after construction, so the option already exists when the first selection reaches
        /// Preview.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            lstFont.Items.Clear();
            if (TextingTool.AllFonts != null)
            {
                lstFont.Items.AddRange(TextingTool.AllFonts);
                // Selecting index 0 raises SelectedIndexChanged, which sets _name and runs the
                // first Preview. With no fonts the list stays empty and _name keeps its initial
                // value.
                lstFont.SelectedIndex = 0;
            }
            btnLeft.CustomMouseDownSFX = "SFX011";
            btnRight.CustomMouseDownSFX = "SFX011";
            // Base Load runs last, after the font list is filled and the first Preview has run.
            base.OnLoad(e);
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            // Active mirrors the flag so the button shows its on state; a second click turns both
            // off and Preview rebuilds the font without the style.
            _Bold = !_Bold;
            btnB.Active = _Bold;
            Preview(false);
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            _Ita = !_Ita;
            btnI.Active = _Ita;
            Preview(false);
        }

        private void btnU_Click(object sender, EventArgs e)
        {
            _Und = !_Und;
            btnU.Active = _Und;
            Preview(false);
        }

        /// <summary>
        /// Each size button pairs a point size with a character limit: 18pt/100, 24pt/50, 36pt/30.
        /// </summary>
        private void btnSmall_Click(object sender, EventArgs e)
        {
            // Truncation comes first: if the text was too long, its TextChanged resets the angle,
            // and Preview then applies 18pt with angle 0.
            SetInputLength(100);
            _size = 18f;
            Preview(false);
        }

        private void btnMiddle_Click(object sender, EventArgs e)
        {
            SetInputLength(50);
            _size = 24f;
            Preview(false);
        }

        private void btnBig_Click(object sender, EventArgs e)
        {
            // From 50 characters at 24pt, Big keeps the first 30 and applies 36pt.
            SetInputLength(30);
            _size = 36f;
            Preview(false);
        }

        private void colorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // Stored before Preview so the new colour reaches both the input box and the option.
            _color = colorPicker.Color;
            Preview(false);
        }

        private void lstFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text is used as the family name, so each entry in TextingTool.AllFonts must
            // name an installed family, since Preview passes it to the FontFamily constructor.
            _name = lstFont.SelectedItem.ToString();
            Preview(false);
        }

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            // Skipped while _option is null, which is the case when GetResources sets the
            // placeholder during Initialize.
            if (_option != null)
            {
                _option.Value = txtInput.Text;
                // Any edit, including a truncation from a size change, undoes rotation: after two
                // right clicks (30) a typed key sets the angle back to 0.
                _angle = 0f;
                _option.Angle = _angle;
            }

            //hoding point accroading scrollbar state
            if (ScrollBarStatus.IsVerticalScrollBarVisible(txtInput))
            {
                // Keeps the delete button inside the visible area by moving it left by the scroll
                // bar's width.
                btnDelete.Location = new Point(originalLocation.X - SystemInformation.VerticalScrollBarWidth,
                                                originalLocation.Y);
            }
            else
            {
                // Back at the designer point once the scroll bar is gone, for example after the
                // text is deleted.
                btnDelete.Location = originalLocation;
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // The angle is not wrapped: 24 left clicks from 0 give -360 and a 25th gives -375.
            _angle -= 15f;
            // Passing true updates only the option; the input box keeps its font and colour
            // because rotation is not shown there.
            Preview(true);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Adds 15 on each click: from 0, three clicks give 45.
            _angle += 15f;
            Preview(true);
        }

        private void txtInput_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the localized placeholder the first time the box is clicked. Clearing raises
            // TextChanged, which sets the option's text to empty, so the next line then leaves it
            // holding a single space.
            if (string.Equals(Strings.Inputtexthere, txtInput.Text))
            {
                txtInput.Text = string.Empty;
                _option.Value = " ";
            }
        }

        /// <summary>
        /// Truncates before lowering MaxLength, since a lower MaxLength does not trim existing
        /// text. For example, 80 characters with Big chosen become the first 30. The truncation
        /// raises TextChanged, so the option's text is updated and its angle reset.
        /// </summary>
        private void SetInputLength(int length)
        {
            // Only shortens. Text already within the limit is left alone and raises no TextChanged
            // here.
            if (txtInput.Text.Length > length)
            {
                txtInput.Text = txtInput.Text.Substring(0, length);
            }
            // Raising the limit, for example from 30 back to 100, keeps the current text as it is.
            txtInput.MaxLength = length;
        }

        private void Initialize()
        {
            // Placeholder font so TextFont is not null when the option is created below; Preview
            // replaces it once a font name is chosen.
            _font = new Font(new FontFamily("Arial"), 18f);
            // Sets the culture and the placeholder text before the option copies txtInput.Text
            // below.
            GetResources();
            _sizeGroup.AddButton(btnSmall);
            _sizeGroup.AddButton(btnMiddle);
            _sizeGroup.AddButton(btnBig);
            // Marks Small as the starting size, agreeing with _size of 18 and the designer
            // MaxLength of 100.
            btnSmall.Active = true;

            // Created after GetResources, so the option starts with the placeholder text. The
            // TextChanged raised by GetResources ran while _option was still null and so changed
            // nothing.
            _option = new TextOption(TextFont, TextColor, txtInput.Text);
        }

        /// <summary>
        /// Styles the family does not offer are dropped rather than requested; for example, Bold on
        /// a family without a bold face yields Regular.
        /// </summary>
        private void Preview(bool rotationOnly)
        {
            // Returns while the option does not exist yet, so nothing is built before Initialize
            // finishes.
            if (_option == null)
            {
                return;
            }
            // Starts from Regular and ORs in each requested style the family supports; Bold plus
            // Italic on a family with both faces gives Bold | Italic.
            FontStyle style = FontStyle.Regular;
            FontFamily family = new FontFamily(_name);
            if (_Bold && family.IsStyleAvailable(FontStyle.Bold))
            {
                style |= FontStyle.Bold;
            }
            if (_Und && family.IsStyleAvailable(FontStyle.Underline))
            {
                style |= FontStyle.Underline;
            }
            if (_Ita && family.IsStyleAvailable(FontStyle.Italic))
            {
                style |= FontStyle.Italic;
            }
            // A rotation leaves the input box on the font it holds, so that one is not disposed.
            if (_font != null && !rotationOnly)
            {
                _font.Dispose();
            }
            // The size is taken in points, the unit this Font constructor overload uses by
            // default.
            _font = new Font(family, _size, style);
            if (!rotationOnly)
            {
                txtInput.Font = TextFont;
                txtInput.ForeColor = TextColor;
                // Places the caret at the start with nothing selected.
                txtInput.Select(0, 0);
            }
            // Sent on every call, so a rotation also refreshes font and colour on the option, not
            // just the angle.
            _option.Font = TextFont;
            _option.Color = TextColor;
            _option.Angle = _angle;
        }

        private void GetResources()
        {
            // The culture is set before any Strings value is read below, so the placeholder and
            // tooltips use it.
            ResourceCulture culture = new ResourceCulture();
            Strings.Culture = culture.CI;
            // Setting the text here raises TextChanged before _option exists.
            txtInput.Text = Strings.Inputtexthere;
            // Overwrites the designer tooltips with strings from the culture set just above.
            toolTip1.SetToolTip(btnRight, Strings.Right);
            toolTip1.SetToolTip(btnLeft, Strings.Left);
            toolTip1.SetToolTip(btnBig, Strings.Large);
            toolTip1.SetToolTip(btnB, Strings.Bold);
            toolTip1.SetToolTip(btnMiddle, Strings.Medium);
            toolTip1.SetToolTip(btnI, Strings.Italics);
            toolTip1.SetToolTip(btnSmall, Strings.Small);
            toolTip1.SetToolTip(btnU, Strings.Underline);
            toolTip1.SetToolTip(btnDelete, Strings.Delete);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Raises TextChanged, which already empties the option's text and resets the angle.
            txtInput.Text = string.Empty;
            _option.Value = string.Empty;
            // Switching to None and back re-applies the vertical scroll bar setting once the box
            // is empty.
            txtInput.ScrollBars = RichTextBoxScrollBars.None;
            txtInput.ScrollBars = RichTextBoxScrollBars.Vertical;
        }

        private void txtInput_Enter(object sender, EventArgs e)
        {
            // The flag is cleared while the input box has focus and set again when it loses focus.
            if (KeyBordHook.IsLockedSpaceKey)
            {
                KeyBordHook.IsLockedSpaceKey = false;
            }
        }

        private void txtInput_Leave(object sender, EventArgs e)
        {
            // Either path leaves the flag true when focus leaves the box.
            if (KeyBordHook.IsLockedSpaceKey)
            {
                return;
            }
            KeyBordHook.IsLockedSpaceKey = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Runs only on an explicit dispose; components is null only if InitializeComponent
            // never ran.
            if (disposing && (components != null))
            {
                // components owns toolTip1, so the tooltip is released here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnDelete sits inside borderPanel1 on top of the docked txtInput;
        /// handlers are wired here, so renaming a handler needs the matching change in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(components);
            this.btnRight = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnLeft = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnBig = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnMiddle = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnSmall = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.txtInput = new System.Windows.Forms.RichTextBox();
            this.lstFont = new ZenneVio.RenmeVex.Controls.ListBoxWithColorBorder();
            this.btnB = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.btnI = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.colorPicker = new ZenneVio.RenmeVex.Controls.ColorPicker();
            this.btnU = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.borderPanel1 = new ZenneVio.RenmeVex.Controls.BorderPanel();
            this.btnDelete = new ZenneVio.RenmeVex.Controls.BitmapButton();
            this.borderPanel1.SuspendLayout();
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
            this.btnRight.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.rotateRight_btn_s;
            this.btnRight.ImageInactive = null;
            this.btnRight.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.rotateRight_btn_s;
            this.btnRight.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.rotateRight_btn;
            this.btnRight.ImagePressed = null;
            this.btnRight.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnRight.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnRight.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnRight.Location = new System.Drawing.Point(141, 512);
            this.btnRight.Name = "btnRight";
            this.btnRight.OffsetPressedContent = true;
            this.btnRight.Size = new System.Drawing.Size(75, 62);
            this.btnRight.StretchImage = false;
            this.btnRight.TabIndex = 23;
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
            this.btnLeft.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.rotateLeft_btn_s;
            this.btnLeft.ImageInactive = null;
            this.btnLeft.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.rotateLeft_btn_s;
            this.btnLeft.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.rotateLeft_btn;
            this.btnLeft.ImagePressed = null;
            this.btnLeft.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnLeft.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnLeft.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnLeft.Location = new System.Drawing.Point(31, 512);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.OffsetPressedContent = true;
            this.btnLeft.Size = new System.Drawing.Size(75, 62);
            this.btnLeft.StretchImage = false;
            this.btnLeft.TabIndex = 22;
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
            this.btnBig.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.largeSize_btn_s;
            this.btnBig.ImageInactive = null;
            this.btnBig.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.largeSize_btn_s;
            this.btnBig.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.largeSize_btn;
            this.btnBig.ImagePressed = null;
            this.btnBig.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnBig.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnBig.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnBig.Location = new System.Drawing.Point(171, 472);
            this.btnBig.Name = "btnBig";
            this.btnBig.OffsetPressedContent = true;
            this.btnBig.Size = new System.Drawing.Size(45, 38);
            this.btnBig.StretchImage = false;
            this.btnBig.TabIndex = 21;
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
            this.btnMiddle.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.mediumSize_btn_s;
            this.btnMiddle.ImageInactive = null;
            this.btnMiddle.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.mediumSize_btn_s;
            this.btnMiddle.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.mediumSize_btn;
            this.btnMiddle.ImagePressed = null;
            this.btnMiddle.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnMiddle.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnMiddle.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnMiddle.Location = new System.Drawing.Point(102, 472);
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.OffsetPressedContent = true;
            this.btnMiddle.Size = new System.Drawing.Size(45, 38);
            this.btnMiddle.StretchImage = false;
            this.btnMiddle.TabIndex = 20;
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
            this.btnSmall.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.smallSize_btn_s;
            this.btnSmall.ImageInactive = null;
            this.btnSmall.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.smallSize_btn_s;
            this.btnSmall.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.smallSize_btn;
            this.btnSmall.ImagePressed = null;
            this.btnSmall.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSmall.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSmall.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSmall.Location = new System.Drawing.Point(31, 472);
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.OffsetPressedContent = true;
            this.btnSmall.Size = new System.Drawing.Size(45, 38);
            this.btnSmall.StretchImage = false;
            this.btnSmall.TabIndex = 19;
            this.btnSmall.Text = "1";
            this.btnSmall.TextDropShadow = true;
            this.toolTip1.SetToolTip(this.btnSmall, "Small");
            this.btnSmall.UseVisualStyleBackColor = true;
            this.btnSmall.Click += new System.EventHandler(this.btnSmall_Click);
            // 
            // txtInput
            // 
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInput.Location = new System.Drawing.Point(0, 0);
            this.txtInput.MaxLength = 100;
            this.txtInput.Name = "txtInput";
            this.txtInput.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtInput.Size = new System.Drawing.Size(202, 112);
            this.txtInput.TabIndex = 18;
            this.txtInput.Text = "";
            this.txtInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtInput_MouseUp);
            this.txtInput.Enter += new System.EventHandler(this.txtInput_Enter);
            this.txtInput.Leave += new System.EventHandler(this.txtInput_Leave);
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // lstFont
            // 
            this.lstFont.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(19)))));
            this.lstFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstFont.FormattingEnabled = true;
            this.lstFont.Location = new System.Drawing.Point(18, 137);
            this.lstFont.Name = "lstFont";
            this.lstFont.Size = new System.Drawing.Size(204, 145);
            this.lstFont.TabIndex = 6;
            this.lstFont.SelectedIndexChanged += new System.EventHandler(this.lstFont_SelectedIndexChanged);
            // 
            // btnB
            // 
            this.btnB.Active = false;
            this.btnB.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnB.ButtonBorder = false;
            this.btnB.CustomMouseDownSFX = "SFX003";
            this.btnB.FocusRectangleEnabled = true;
            this.btnB.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnB.Image = null;
            this.btnB.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnB.ImageBorderEnabled = true;
            this.btnB.ImageDropShadow = true;
            this.btnB.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.body_s;
            this.btnB.ImageInactive = null;
            this.btnB.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.body_s;
            this.btnB.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.body;
            this.btnB.ImagePressed = null;
            this.btnB.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnB.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnB.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnB.Location = new System.Drawing.Point(31, 288);
            this.btnB.Name = "btnB";
            this.btnB.OffsetPressedContent = true;
            this.btnB.Size = new System.Drawing.Size(45, 40);
            this.btnB.StretchImage = false;
            this.btnB.TabIndex = 7;
            this.btnB.Text = "B";
            this.btnB.TextDropShadow = true;
            this.btnB.UseVisualStyleBackColor = true;
            this.btnB.Click += new System.EventHandler(this.btnB_Click);
            // 
            // btnI
            // 
            this.btnI.Active = false;
            this.btnI.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnI.ButtonBorder = false;
            this.btnI.CustomMouseDownSFX = "SFX003";
            this.btnI.FocusRectangleEnabled = true;
            this.btnI.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnI.Image = null;
            this.btnI.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnI.ImageBorderEnabled = true;
            this.btnI.ImageDropShadow = true;
            this.btnI.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.ita_s;
            this.btnI.ImageInactive = null;
            this.btnI.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.ita_s;
            this.btnI.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.ita;
            this.btnI.ImagePressed = null;
            this.btnI.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnI.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnI.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnI.Location = new System.Drawing.Point(102, 288);
            this.btnI.Name = "btnI";
            this.btnI.OffsetPressedContent = true;
            this.btnI.Size = new System.Drawing.Size(45, 40);
            this.btnI.StretchImage = false;
            this.btnI.TabIndex = 8;
            this.btnI.Text = "I";
            this.btnI.TextDropShadow = true;
            this.btnI.UseVisualStyleBackColor = true;
            this.btnI.Click += new System.EventHandler(this.btnI_Click);
            // 
            // colorPicker
            // 
            this.colorPicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(231)))), ((int)(((byte)(124)))));
            this.colorPicker.Color = System.Drawing.Color.Black;
            this.colorPicker.Location = new System.Drawing.Point(24, 334);
            this.colorPicker.Name = "colorPicker";
            this.colorPicker.Size = new System.Drawing.Size(193, 123);
            this.colorPicker.TabIndex = 5;
            this.colorPicker.SelectedColorChanged += new System.EventHandler(this.colorPicker_SelectedColorChanged);
            // 
            // btnU
            // 
            this.btnU.Active = false;
            this.btnU.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnU.ButtonBorder = false;
            this.btnU.CustomMouseDownSFX = "SFX003";
            this.btnU.FocusRectangleEnabled = true;
            this.btnU.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnU.Image = null;
            this.btnU.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnU.ImageBorderEnabled = true;
            this.btnU.ImageDropShadow = true;
            this.btnU.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.under_s;
            this.btnU.ImageInactive = null;
            this.btnU.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.under_s;
            this.btnU.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.under;
            this.btnU.ImagePressed = null;
            this.btnU.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnU.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnU.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnU.Location = new System.Drawing.Point(171, 288);
            this.btnU.Name = "btnU";
            this.btnU.OffsetPressedContent = true;
            this.btnU.Size = new System.Drawing.Size(45, 40);
            this.btnU.StretchImage = false;
            this.btnU.TabIndex = 9;
            this.btnU.Text = "U";
            this.btnU.TextDropShadow = true;
            this.btnU.UseVisualStyleBackColor = true;
            this.btnU.Click += new System.EventHandler(this.btnU_Click);
            // 
            // borderPanel1
            // 
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(19)))));
            this.borderPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.borderPanel1.Controls.Add(this.btnDelete);
            this.borderPanel1.Controls.Add(this.txtInput);
            this.borderPanel1.Location = new System.Drawing.Point(18, 17);
            this.borderPanel1.Name = "borderPanel1";
            this.borderPanel1.Size = new System.Drawing.Size(204, 114);
            this.borderPanel1.TabIndex = 24;
            // 
            // btnDelete
            // 
            this.btnDelete.Active = false;
            this.btnDelete.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnDelete.ButtonBorder = false;
            this.btnDelete.CustomMouseDownSFX = "SFX003";
            this.btnDelete.FocusRectangleEnabled = true;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = null;
            this.btnDelete.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnDelete.ImageBorderEnabled = true;
            this.btnDelete.ImageDropShadow = true;
            this.btnDelete.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.delete_s;
            this.btnDelete.ImageInactive = null;
            this.btnDelete.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.delete_s;
            this.btnDelete.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.delete;
            this.btnDelete.ImagePressed = null;
            this.btnDelete.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnDelete.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnDelete.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnDelete.Location = new System.Drawing.Point(158, 75);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OffsetPressedContent = true;
            this.btnDelete.Size = new System.Drawing.Size(43, 36);
            this.btnDelete.StretchImage = false;
            this.btnDelete.TabIndex = 25;
            this.btnDelete.Text = "U";
            this.btnDelete.TextDropShadow = true;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // TextOptionControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.photo_text_bg;
            this.Controls.Add(this.borderPanel1);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnBig);
            this.Controls.Add(this.btnMiddle);
            this.Controls.Add(this.lstFont);
            this.Controls.Add(this.btnSmall);
            this.Controls.Add(this.btnB);
            this.Controls.Add(this.btnI);
            this.Controls.Add(this.colorPicker);
            this.Controls.Add(this.btnU);
            this.DoubleBuffered = true;
            this.Name = "TextOptionControl";
            this.Size = new System.Drawing.Size(241, 584);
            this.borderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
