/*
 * Draws a group box as its caption followed by one etched horizontal rule in place of the full
 * frame. It composes the image in an off-screen buffer and copies it to the control in one step.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 分组框单线绘制
    /// </summary>
    public class GroupBoxExSingleLine : GroupBox
    {
        public GroupBoxExSingleLine()
        {
            CtrlParameter.InitFont(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                GroupBox box = this;
                if (box == null)
                {
                    return;
                }

                using (Graphics mygraphic = box.CreateGraphics())
                {
                    // The buffer matches the client rectangle, and nothing reaches the screen
                    // until Render copies the buffer at the end.
                    using (BufferedGraphics bufferedGraphic = BufferedGraphicsManager.Current.Allocate(mygraphic, box.ClientRectangle))
                    {
                        using (Graphics g = bufferedGraphic.Graphics)
                        {
                            g.Clear(box.BackColor);

                            using (Pen pen = new Pen(Color.FromArgb(160, 160, 160), 1))
                            {
                                using (Brush textBrush = new SolidBrush(box.ForeColor))
                                {
                                    g.DrawString(box.Text, box.Font, textBrush, 0, 1);
                                }

                                // The rule starts where the measured caption ends, with a gray
                                // line at y 7 and a white line at y 8 beneath it, which together
                                // read as a groove.
                                g.DrawLine(pen, g.MeasureString(box.Text, box.Font).Width, 7, box.Width - 2, 7);
                                g.DrawLine(Pens.White, g.MeasureString(box.Text, box.Font).Width, 8, box.Width - 2, 8);
                            }

                            bufferedGraphic.Render(mygraphic);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Paint errors are logged rather than propagated out of the paint cycle.
                Common.LogFile.LogErr("GroupBoxExSingleLine 绘制背景 绘制异常:" + ex.ToString());
            }
        }
    }
}
