/*
 * Radio button drawn as a rounded push-button tile: checked tiles are blue, hovered tiles gray,
 * and others take the back color. The mouse overrides keep two flags that OnPaint turns into a
 * style for DrawRoundButton. DrawRoundButton fills a rounded path from RoundRectangle and centers
 * the text, beside the image when one is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 单选-按钮显示
    /// </summary>
    public class RadioButtonBtn : RadioButton
    {
        public RadioButtonBtn()
        {
            // Same font and color values as CtrlParameter, but in a separate Font instance rather
            // than the shared one.
            ForeColor = Color.FromArgb(36, 47, 68);
            Font = new Font("Microsoft YaHei", 9);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);

            // One pixel narrower and two shorter than the control, so the right and bottom edges
            // of the rounded outline fall inside the client area.
            Rectangle rect = new Rectangle(0, 0, this.Size.Width - 1, this.Size.Height - 2);
            // Pressed takes priority over hover, and hover over normal.
            if (_mouseDown)
            {
                //绘制圆角按钮，btnStyle参数为按钮类型                
                DrawRoundButton(this.Text, g, rect, buttonStyle.ButtonClicked);
            }
            else if (_mouseOver)
            {
                DrawRoundButton(this.Text, g, rect, buttonStyle.ButtonMouseOver);
            }
            else
            {
                DrawRoundButton(this.Text, g, rect, buttonStyle.ButtonNormal);
            }
        }

        #region 处理鼠标左键鼠标悬停事件

        private bool _mouseOver = false;
        private bool _mouseDown = false;
        protected override void OnMouseEnter(EventArgs e)
        {
            // Each flag is set before the base call raises the event, so handlers already see the
            // new state.
            _mouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseOver = false;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _mouseDown = true;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            _mouseDown = false;
            base.OnMouseUp(mevent);
        }

        #endregion

        private enum buttonStyle { ButtonNormal, ButtonMouseOver, ButtonClicked};
        private void DrawRoundButton(string Text,Graphics g,Rectangle rect,buttonStyle btnStyle)
        {
            GraphicsPath btnPath = RoundRectangle.GetRoundRectangle(rect, 3);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            //根据按钮类型绘制按钮的背景
            if (Checked)
            {
                //选中时为蓝色
                using (Brush brush = new SolidBrush(Color.FromArgb(1, 153, 252)))
                {
                    g.FillPath(brush, btnPath);
                }
            }
            else if (btnStyle == buttonStyle.ButtonMouseOver)
            {
                //鼠标悬停时为灰色
                using (Brush brush = new SolidBrush(Color.FromArgb(205, 205, 205)))
                {
                    g.FillPath(brush, btnPath);
                }
            }
            else
            {
                using (Brush brush = new SolidBrush(this.BackColor))
                {
                    g.FillPath(brush, btnPath);
                }
            }

            //绘制图片及文字
            Rectangle recttext = new Rectangle(18, 1, this.Size.Width - 17, this.Size.Height - 2);
            // With an image, the image is drawn at (7, 9) and the text is centered in the area
            // from x 18; without one, the text is centered across the whole tile.
            if (this.Image != null)
            {
                g.DrawImage(this.Image, new Point(7, 9));
            }
            else
            {
                recttext = new Rectangle(0, 0, this.Size.Width - 1, this.Size.Height - 2);
            }

            //文字绘制
            using (StringFormat stringFormat = new StringFormat())
            {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;

                //绘制文字
                g.DrawString(Text, this.Font, new SolidBrush(this.ForeColor), recttext, stringFormat);
            }
        }
    }
}
