using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace CommonCtrl
{
    /// <summary>
    /// 时间控件
    /// </summary>
    public class NwDateTimePicker : DateTimePicker
    {
        public NwDateTimePicker()
        {
            // UserPaint routes drawing through the OnPaint below.
            SetStyle(ControlStyles.UserPaint, true);
            CtrlParameter.InitFont(this);
            // Custom format shows whatever CustomFormat holds; until a caller sets one, the short date
            // (what Windows shows for an empty custom format; Mono shows nothing).
            Format = DateTimePickerFormat.Custom;
            CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Graphics g = this.CreateGraphics();
                // The drop-down button takes the rightmost 17 pixels, 16 high, starting 2 pixels
                // from the top.
                Rectangle sidebar = new Rectangle(this.ClientRectangle.Width - 17, 2, 17, 16);

                //绘制背景
                SolidBrush sbBackgroundBrush = new SolidBrush(Color.FromArgb(250, 249, 195));
                ComboBoxState state;
                // Only the drop-down button reflects the disabled state. The background and text
                // colours stay the same.
                if (this.Enabled)
                    state = ComboBoxState.Normal;
                else
                    state = ComboBoxState.Disabled;

                g.FillRectangle(sbBackgroundBrush, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    g.DrawString(this.Text, this.Font, brush, 0, 4);
                }

                // Without visual styles (Mono) the renderer throws: the classic combo button is drawn.
                if (ComboBoxRenderer.IsSupported)
                    ComboBoxRenderer.DrawDropDownButton(g, sidebar, state);
                else
                    ControlPaint.DrawComboButton(g, sidebar, this.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                g.Dispose();
                sbBackgroundBrush.Dispose();
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
    }
}
