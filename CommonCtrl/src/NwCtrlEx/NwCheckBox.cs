/*
 * Custom-painted checkbox: each paint clears to the parent's back color, draws an 11-pixel box
 * centred vertically, adds a tick glyph in SelectColor when Checked, then draws Text beside the
 * box. The border width is a field that mouse enter and leave handlers change and OnPaint reads on
 * its next run. Any exception while painting is logged instead of thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl.NwCtrlEx
{
    public class NwCheckBox : CheckBox
    {
        [Category("自定义"), Description("选中颜色")]
        public Color SelectColor
        {
            get => _selectColor;
            set => _selectColor = value;
        }
        /// <summary>
        /// Default tick colour; the setter only stores the value, so the new colour appears on the
        /// next paint.
        /// </summary>
        Color _selectColor = Color.FromArgb(47, 47, 54);

        /// <summary>
        /// Border pen width, 1 normally and 2 while the mouse is over the control.
        /// </summary>
        int nFrameWidth = 1;
        public NwCheckBox()
        {
            // OnPaint redraws the whole surface, so double buffering keeps it from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            CtrlParameter.InitFont(this);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                var g = pevent.Graphics;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.AssumeLinear;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                //强制将控件的背景擦除成父项窗体的背景色：不能使用TranparntColor
                g.Clear(this.Parent.BackColor);
                // Box edge in pixels; startY centres it, e.g. Height 17 gives (17 - 11) / 2 = 3.
                int nCheckSize = 11;
                int startY = (this.Height - nCheckSize) / 2;

                //背景颜色
                using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(250, 249, 195)))
                {
                    g.FillRectangle(backBrush, 1, startY, nCheckSize, nCheckSize);
                }
                //绘制矩形框
                using (Pen checkPen = new Pen(Color.FromArgb(166, 167, 151), nFrameWidth))
                {
                    g.DrawRectangle(checkPen, 1, startY, nCheckSize, nCheckSize);
                }
                //绘制对勾
                using (var checkBrush = new SolidBrush(_selectColor))
                {
                    if (Checked)
                    {
                        // The tick is a text glyph drawn at x 0, 3 pixels above the box top, so
                        // its fit inside the box depends on the control's Font.
                        g.DrawString("✔", this.Font, checkBrush, 0, startY - 3);
                    }
                }
                //绘制Text
                using (var textrush = new SolidBrush(this.ForeColor))
                {
                    // Text starts at x 18, clear of the box that spans from x 1, and sits 2 pixels
                    // above the box top.
                    g.DrawString(Text, this.Font, textrush, 18, startY - 2);
                }
            }
            catch (Exception ex)
            {
                // Failures such as a missing Parent when reading Parent.BackColor end up here.
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            //鼠标进入时，边框变粗
            MouseEnter += (sender, args) =>
            {
                // The handlers only change the width and do not repaint; the thicker frame shows
                // when the control is next painted.
                nFrameWidth = 2;
            };

            //鼠标离开时，边框变细
            MouseLeave += (sender, args) =>
            {
                nFrameWidth = 1;
            };
        }
    }
}
