/*
 * Radio button that paints its own small circular indicator and caption in place of the system
 * glyph. The circle's border grows from 1 to 2 pixels while the mouse is over the control, and the
 * checked dot uses SelectColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace CommonCtrl
{
    /// <summary>
    /// 单选 重绘颜色
    /// </summary>
    public class NwRadioButton : RadioButton
    {
        /// <summary>
        /// 选中颜色
        /// </summary>
        [Category("自定义"),Description("选中颜色")]
        public Color SelectColor
        {
            get { return _selectColor; }
            set { _selectColor = value; }
        }
        /// <summary>
        /// Default dot color, exposed to the designer through SelectColor.
        /// </summary>
        private Color _selectColor = Color.FromArgb(47, 47, 54);
        /// <summary>
        /// Outline thickness of the circle; the mouse handlers in OnCreateControl set it and the
        /// next paint reads it.
        /// </summary>
        private int nFrameWidth = 1;

        public NwRadioButton()
        {
            CtrlParameter.InitFont(this);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                Graphics grf = pevent.Graphics;
                grf.SmoothingMode = SmoothingMode.HighQuality;
                grf.InterpolationMode = InterpolationMode.HighQualityBicubic;
                grf.CompositingQuality = CompositingQuality.AssumeLinear;
                grf.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

                // Clears to the parent's color first, then fills only the clip rectangle with this
                // control's own BackColor.
                grf.Clear(Parent.BackColor);
                Region region = new Region(pevent.ClipRectangle);
                grf.FillRegion(new SolidBrush(BackColor), region);

                //前背景绘制
                int nCount = 11;
                // Centers the 11-pixel circle vertically: a control 17 pixels high gives y1 = 3.
                int y1 = (this.Height - nCount) / 2;
                using (SolidBrush solidBrush = new SolidBrush(Color.FromArgb(250, 249, 195)))
                {
                    grf.FillEllipse(solidBrush, 1, y1, nCount, nCount);
                }

                using (Pen pen = new Pen(Color.FromArgb(166, 167, 151), nFrameWidth))
                {
                    grf.DrawEllipse(pen, 1, y1, nCount, nCount);
                }

                using (SolidBrush brush = new SolidBrush(_selectColor))
                {
                    if (Checked)
                    {
                        // The dot is 5 pixels (11 / 2 in integer math) and sits 3 pixels inside
                        // the circle, so both centers fall at 6.5, since 1 + 5.5 = 4 + 2.5.
                        grf.FillEllipse(brush, 4, y1 + 3, nCount / 2, nCount / 2);
                    }
                }
                // The caption starts at x 18, just right of the circle, and 2 pixels above the
                // circle's top.
                grf.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), 18, y1 - 2);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            this.MouseEnter += new EventHandler(delegate(object sender, EventArgs args) { nFrameWidth = 2; });
            this.MouseLeave += new EventHandler(delegate(object sender, EventArgs args) { nFrameWidth = 1; });
            this.MouseDown += new MouseEventHandler(delegate(object sender, MouseEventArgs args) { });
            this.MouseUp += new MouseEventHandler(delegate(object sender, MouseEventArgs args) { });
            this.MouseMove += new MouseEventHandler(delegate(object sender, MouseEventArgs args) { });
        }
    }
}
