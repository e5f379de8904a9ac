/*
 * Builds a rounded-rectangle outline as a GraphicsPath for callers to fill, and the caller owns
 * the returned path.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CommonCtrl
{
    /// <summary>
    /// 圆角矩形路径
    /// </summary>
    public class RoundRectangle
    {
        public static GraphicsPath GetRoundRectangle(Rectangle rectangle, int r)
        {
            // Each corner arc is inscribed in a square of side 2r, so the rectangle must be at
            // least 2r wide and tall; r = 3 gives 6-pixel squares.
            int l = 2 * r;
            GraphicsPath gp = new GraphicsPath();
            // Segments run clockwise from the top edge, each arc sweeping 90 degrees from where
            // the previous line ends.
            gp.AddLine(new Point(rectangle.X + r, rectangle.Y), new Point(rectangle.Right - r, rectangle.Y));
            gp.AddArc(new Rectangle(rectangle.Right - l, rectangle.Y, l, l), 270f,90f);
            gp.AddLine(new Point(rectangle.Right,rectangle.Y+r),new Point(rectangle.Right,rectangle.Bottom-r));
            gp.AddArc(new Rectangle(rectangle.Right-l,rectangle.Bottom-l,l,l),0f,90f);
            gp.AddLine(new Point(rectangle.Right-r,rectangle.Bottom),new Point(rectangle.X+r,rectangle.Bottom));
            gp.AddArc(new Rectangle(rectangle.X,rectangle.Bottom-l,l,l),90f,90f);
            gp.AddLine(new Point(rectangle.X,rectangle.Bottom-r),new Point(rectangle.X,rectangle.Y+r));
            gp.AddArc(new Rectangle(rectangle.X,rectangle.Y,l,l),180f,90f);
            return gp;
        }
    }
}
