/*
 * Restyles the inherited text-options panel. InitializeComponent gives the inherited controls
 * their positions, colours, button images and tooltips. OnLoad then fills the font list and sets
 * the rotate sounds before the base load runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.TextTool.Resources;
using ZenneVio.RenmeVex.TextTool.Properties;

namespace ZenneVio.RenmeVex.TextTool
{
    public class PrjTextOpControl : TextOptionControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.borderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorPicker
            // 
            this.colorPicker.BackColor = System.Drawing.Color.FromArgb(253, 216, 105);
            this.colorPicker.Location = new System.Drawing.Point(24, 335);
            this.lstFont.BorderColor = System.Drawing.Color.FromArgb(164, 75, 7);
            // 
            // btnB
            // 
            this.btnB.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_body_s;
            this.btnB.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_body_s;
            this.btnB.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_body;
            this.btnB.Location = new System.Drawing.Point(24, 287);
            this.toolTip1.SetToolTip(this.btnB, Strings.Bold);
            // 
            // btnI
            // 
            this.btnI.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_ita_s;
            this.btnI.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_ita_s;
            this.btnI.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_ita;
            this.btnI.Location = new System.Drawing.Point(98, 287);
            this.toolTip1.SetToolTip(this.btnI, Strings.Italics);
            // 
            // btnU
            // 
            this.btnU.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_under_s;
            this.btnU.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_under_s;
            this.btnU.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_under;
            this.btnU.Location = new System.Drawing.Point(177, 287);
            this.toolTip1.SetToolTip(this.btnU, Strings.Underline);

            // 
            // btnRight
            // 
            this.btnRight.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_rotateRight_btn_s;
            this.btnRight.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_rotateRight_btn_s;
            this.btnRight.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_rotateRight_btn;
            this.btnRight.Location = new System.Drawing.Point(143, 516);
            this.toolTip1.SetToolTip(this.btnRight, Strings.Right);

            // 
            // btnLeft
            // 
            this.btnLeft.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_rotateLeft_btn_s;
            this.btnLeft.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_rotateLeft_btn_s;
            this.btnLeft.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_rotateLeft_btn;
            this.btnLeft.Location = new System.Drawing.Point(24, 516);
            this.toolTip1.SetToolTip(this.btnLeft, Strings.Left);

            // 
            // btnBig
            // 
            this.btnBig.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_largeSize_btn_s;
            this.btnBig.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_largeSize_btn_s;
            this.btnBig.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_largeSize_btn;
            this.btnBig.Location = new System.Drawing.Point(172, 470);
            this.btnBig.Size = new System.Drawing.Size(45, 40);
            this.toolTip1.SetToolTip(this.btnBig, Strings.Large);
            // 
            // btnMiddle
            // 
            this.btnMiddle.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_mediumSize_btn_s;
            this.btnMiddle.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_mediumSize_btn_s;
            this.btnMiddle.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_mediumSize_btn;
            this.btnMiddle.Location = new System.Drawing.Point(98, 470);
            this.btnMiddle.Size = new System.Drawing.Size(45, 40);
            this.toolTip1.SetToolTip(this.btnMiddle, Strings.Medium);
            // 
            // btnSmall
            // 
            this.btnSmall.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_smallSize_btn_s;
            this.btnSmall.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_smallSize_btn_s;
            this.btnSmall.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_smallSize_btn;
            this.btnSmall.Location = new System.Drawing.Point(24, 470);
            this.btnSmall.Size = new System.Drawing.Size(45, 40);
            this.toolTip1.SetToolTip(this.btnSmall, Strings.Small);
            // 
            // borderPanel1
            // 
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(164, 75, 7);
            // 
            // txtInput
            //             
            this.txtInput.Font = new System.Drawing.Font("Agency FB", 12F);
            this.txtInput.ForeColor = System.Drawing.Color.Black;
            // 
            // btnDelete
            // 
            this.btnDelete.ImageFocused = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_delete_s;
            this.btnDelete.ImageMouseOver = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_delete_s;
            this.btnDelete.ImageNormal = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_delete;
            this.btnDelete.Location = new System.Drawing.Point(161, 79);
            this.btnDelete.Size = new System.Drawing.Size(41, 33);
            // 
            // PrjTextOpControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZenneVio.RenmeVex.TextTool.Properties.Resources.prj_text_bg;
            this.Name = "PrjTextOpControl";
            this.borderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public PrjTextOpControl(DrawArea drawArea)
            : base(drawArea)
        {
            InitializeComponent();
        }
        public PrjTextOpControl()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            this.lstFont.Items.Clear();
            this.lstFont.Items.AddRange(TextingTool.AllFonts);
            // TextingTool.AllFonts must hold at least one font, or selecting index 0 throws.
            this.lstFont.SelectedIndex = 0;

            btnLeft.CustomMouseDownSFX = "SFX011";
            btnRight.CustomMouseDownSFX = "SFX011";

            // Called last, so Load handlers already see a filled list with a font selected.
            base.OnLoad(e);
        }
    }
}
