/*
 * Holds the shared font and text color for the library's controls, and derives lighter, darker or
 * gray variants of a color. InitFont copies the static font and color onto a control.
 * GetEnabledColor returns a color unchanged or passes it to GrayscaleProcessing, which hands very
 * light or very dark inputs to ChangeColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl
{
    public class CtrlParameter
    {
        /// <summary>
        /// Every control passed to InitFont shares this one instance; reassigning the field later
        /// leaves already initialized controls unchanged.
        /// </summary>
        public static Font FontType = new Font("Microsoft YaHei", 9);
        public static Color FontColor = Color.FromArgb(36, 47, 68);

        public static void InitFont(Control control)
        {
            control.Font = CtrlParameter.FontType;
            control.ForeColor = CtrlParameter.FontColor;
        }

        public static Color GetEnabledColor(Color color, bool bEnabled)
        {
            if (bEnabled)
            {
                return color;
            }

            return GrayscaleProcessing(color);
        }

        /// <summary>
        /// Ligthens or Darkes a Color using a correction factor
        /// </summary>
        /// <param name="color">The color to be corrected.</param>
        /// <param name="correctionFactor">The correction factor.</param>
        /// <returns>Corrected Color structure</returns>
        public static Color ChangeColor(Color color, double correctionFactor)
        {
            double red = color.R;
            double green = color.G;
            double blue = color.B;


            if (correctionFactor < 0)
            {
                // A negative factor scales each channel toward black: -0.2 gives a multiplier of
                // 0.8, so red 230 becomes 184.
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                // A positive factor moves each channel that fraction of the way to 255: with 0.3,
                // red 20 becomes 20 + 235 × 0.3 = 90.5, truncated to 90 by the cast below.
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            if (red < 0)
                red = 0;
            if (red > 255)
                red = 255;

            if (green < 0)
                green = 0;
            if (green > 255)
                green = 255;

            if (blue < 0)
                blue = 0;
            if (blue > 255)
                blue = 255;


            return Color.FromArgb(
                color.A,
                (int)red,
                (int)green,
                (int)blue);
        }

        /// <summary>
        /// 灰度处理
        /// </summary>
        public static Color GrayscaleProcessing(Color color)
        {
            byte max1 = color.R;
            int max2 = color.G;
            int max3 = color.B;
            // Integer average of the channels: (100, 150, 200) averages 150 and returns opaque
            // gray (150, 150, 150), while averages above 200 or below 40 are darkened or lightened
            // instead.
            int gray = (max1 + max3 + max2) / 3;

            if (gray > 200)
                return CtrlParameter.ChangeColor(color, -0.2);
            if (gray < 40)
                return CtrlParameter.ChangeColor(color, 0.3);
            if (gray < 0)
                gray = 0;
            if (gray > 255)
                gray = 255;
            return Color.FromArgb(gray, gray, gray);
        }
    }
}
