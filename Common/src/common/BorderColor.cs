/*
 * Draws a custom border for a GroupBox: a thin frame with rounded corners, a gap in the top edge
 * for the caption, and the caption in a chosen font colour. Both public overloads call
 * DrawingBackground, the first with a fixed blue palette. Drawing goes into an off-screen buffer
 * the size of the client area, which is then copied to the control in one step. Any other sender
 * type is ignored, and drawing exceptions are logged instead of thrown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
namespace Common
{
    public class BorderColor
    {
        public static void grpBorderColor(object sender)
        {
            try
            {

                // Fixed palette: border colour, caption colour, and a fallback background used
                // when the box has no parent.
                Color tempBColor = Color.FromArgb(113, 147, 180);
                Color tempFColor = Color.FromArgb(25, 65, 112);
                Color defaultBackC = Color.FromArgb(227, 239, 255);

                DrawingBackground(sender, tempBColor, tempFColor, defaultBackC);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("group边框颜色 绘制异常:" + ex.ToString());
            }

        }


        public static void grpBorderColor(object sender, Color borderColor, Color fontColor, Color DefaultBackgroundColor)
        {
            try
            {
                DrawingBackground(sender, borderColor, fontColor, DefaultBackgroundColor);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("group边框颜色 绘制异常:" + ex.ToString());
            }
        }

        private static void DrawingBackground(object sender, Color borderColor, Color fontColor, Color DefaultBackgroundColor)
        {
            try
            {
                if (sender != null && sender is GroupBox)
                {
                    GroupBox group = sender as GroupBox;
                    if (group == null)
                    {
                        return;
                    }

                    using (Graphics gg = group.CreateGraphics())
                    {
                        // Buffering keeps the clear-and-redraw sequence off screen so the box is
                        // updated in a single render.
                        using (var bgc = BufferedGraphicsManager.Current.Allocate(gg, group.ClientRectangle))
                        {
                            using (Graphics g = bgc.Graphics)
                            {
                                // Clearing with the box's own back colour wipes any earlier border
                                // before redrawing.
                                g.Clear(group.BackColor);
                                using (Pen p = new Pen(borderColor, 1))
                                {
                                    int width = group.Width;
                                    int height = group.Height;

                                    Brush bb = null;
                                    // The strip above the frame line is filled with the parent's
                                    // back colour so the box appears to start at y = 8; the
                                    // fallback colour is used only without a parent.
                                    if (group.Parent != null)
                                    {
                                        bb = new SolidBrush(group.Parent.BackColor);
                                    }
                                    else
                                    {
                                        bb = new SolidBrush(DefaultBackgroundColor);
                                    }

                                    // Straight edges stop 3 to 4 pixels short of each corner so
                                    // the 10-by-10 arcs drawn below can join them; the sides run
                                    // from y = 12 down to height − 4.
                                    g.DrawLine(p, 3, height - 1, width - 4, height - 1);
                                    g.DrawLine(p, 0, height - 4, 0, 12);
                                    g.DrawLine(p, width - 1, height - 4, width - 1, 12);
                                    g.FillRectangle(bb, 0, 0, width, 8);//背景色
                                    g.DrawLine(p, 3, 8, 10, 8);
                                    // The top edge is split into two segments, x 3 to 10 and from
                                    // the measured caption width + 8 to the right side, leaving a
                                    // gap where the caption is drawn at x = 10.
                                    g.DrawLine(p, g.MeasureString(group.Text, group.Font).Width + 8, 8, width - 4, 8);
                                    if (bb != null)
                                    {
                                        bb.Dispose();
                                    }

                                    using (Brush bTemp = new SolidBrush(fontColor))
                                    {
                                        g.DrawString(group.Text, group.Font, bTemp, 10, 0);
                                        // Each arc sweeps 90 degrees inside a 10-by-10 square at
                                        // one corner, joining the top or bottom line to the side
                                        // lines.
                                        g.DrawArc(p, new Rectangle(0, 8, 10, 10), 180, 90);
                                        g.DrawArc(p, new Rectangle(width - 11, 8, 10,
                                        10), 270, 90);
                                        g.DrawArc(p, new Rectangle(0, height - 11,
                                        10, 10), 90, 90);
                                        g.DrawArc(p, new Rectangle(width - 11, height - 11, 10, 10), 0, 90);
                                    }
                                }

                                // Copies the finished buffer onto the group box's surface.
                                bgc.Render(gg);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("group边框 绘制背景 绘制异常:" + ex.ToString());
            }
        }
    }
}
