/*
 * Variant of the stamp panel that keeps all behavior of StamperOptionControl and only swaps
 * images, positions, sizes, list frame color and background.
 */
using System.Windows.Forms;
using System.Drawing;
using ZenneVio.RenmeVex.Controls;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool {
    public class StamperOpPrjControl : StamperOptionControl {
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // stamperListView
            // 
            this.stamperListView.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(75)))), ((int)(((byte)(7)))));
            this.stamperListView.Location = new System.Drawing.Point(13, 43);
            this.stamperListView.Size = new System.Drawing.Size(215, 349);
            this.btnPre.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_up_s;
            this.btnPre.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_up;
            this.btnPre.Location = new System.Drawing.Point(98, 7);
            this.btnPre.Size = new System.Drawing.Size(45, 35);
            this.btnNext.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_down_s;
            this.btnNext.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_down;
            this.btnNext.Location = new System.Drawing.Point(98, 398);
            this.btnNext.Size = new System.Drawing.Size(45, 35);
            this.btnSmall.ImageFocused = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_smallSize_btn_s;
            this.btnSmall.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_smallSize_btn_s;
            this.btnSmall.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_smallSize_btn;
            this.btnSmall.Location = new System.Drawing.Point(24, 470);
            this.toolTip1.SetToolTip(this.btnSmall, "Small");
            this.btnMiddle.ImageFocused = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_mediumSize_btn_s;
            this.btnMiddle.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_mediumSize_btn_s;
            this.btnMiddle.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_mediumSize_btn;
            this.btnMiddle.Location = new System.Drawing.Point(98, 470);
            this.toolTip1.SetToolTip(this.btnMiddle, "Middle");
            this.btnBig.ImageFocused = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_largeSize_btn_s;
            this.btnBig.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_largeSize_btn_s;
            this.btnBig.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_largeSize_btn;
            this.btnBig.Location = new System.Drawing.Point(172, 470);
            this.toolTip1.SetToolTip(this.btnBig, "Large");
            this.btnLeft.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_rotateLeft_btn_s;
            this.btnLeft.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_rotateLeft_btn;
            this.btnLeft.Location = new System.Drawing.Point(24, 516);
            this.toolTip1.SetToolTip(this.btnLeft, "Left");
            this.btnRight.ImageMouseOver = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_rotateRight_btn_s;
            this.btnRight.ImageNormal = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_rotateRight_btn;
            this.btnRight.Location = new System.Drawing.Point(142, 516);
            this.toolTip1.SetToolTip(this.btnRight, "Right");
            // 
            // StamperOpPrjControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZenneVio.RenmeVex.StamperTool.Properties.Resources.prj_stamper_frame_bg;
            this.Name = "StamperOpPrjControl";
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        #endregion
        #region private methods
        /// <summary>
        /// Repeats the base class's tooltip loader, which is private there and cannot be called
        /// from this class.
        /// </summary>
        private void GetResources() {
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

        public StamperOpPrjControl(DrawArea drawArea)
            : base(drawArea) {
            // Order matters: the base constructor has already set localized tooltips, this
            // InitializeComponent overwrites them with literal English text, and GetResources
            // restores the localized text last.
            InitializeComponent();
            this.GetResources();
        }
        /// <summary>
        /// The base parameterless constructor sets only the designer's literal tooltips, so
        /// GetResources here is what localizes them.
        /// </summary>
        public StamperOpPrjControl() {
            InitializeComponent();
            this.GetResources();
        }
    }

}
