/*
 * A GroupBox whose painting is handed entirely to a shared helper, which receives three
 * designer-editable colors for the border, caption text and background. The constructor prepares
 * the font before any painting, and each OnPaint passes the current field values to the helper.
 */
using CommonCtrl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl
{
    public class GroupBoxExBorder : GroupBox
    {
        /// <summary>
        /// 边框颜色
        /// </summary>
        private Color _BorderColor= Color.FromArgb(113, 147, 180);
        /// <summary>
        /// 边框颜色  DesignerSerializationVisibility.Visible 序列化强制保存,问题:否则无法初始化赋值
        /// </summary>
        [Category("外观")]
        [Description("边框颜色")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BorderColor
        {
            get { return _BorderColor; }
            // Assigning a color does not request a repaint; the new value only appears the next
            // time OnPaint runs.
            set { _BorderColor = value; }
        }
        /// <summary>
        /// 文本颜色
        /// </summary>
        private Color _BorderFontColor= System.Drawing.Color.FromArgb(25, 65, 112);
        /// <summary>
        /// 文本颜色  DesignerSerializationVisibility.Visible 序列化强制保存,问题:否则无法初始化赋值
        /// </summary>
        [Category("外观")]
        [Description("边框字体颜色")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BorderFontColor
        {
            get { return _BorderFontColor; }
            set { _BorderFontColor = value; }
        }
        /// <summary>
        /// 默认背景颜色
        /// </summary>
        private Color _DefaultBackgroundColor= System.Drawing.Color.FromArgb(227, 239, 255);
        /// <summary>
        /// 默认背景颜色  DesignerSerializationVisibility.Visible 序列化强制保存,问题:否则无法初始化赋值
        /// </summary>
        [Category("外观")]
        [Description("默认背景颜色")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color DefaultBackgroundColor
        {
            get { return _DefaultBackgroundColor; }
            set { _DefaultBackgroundColor = value; }
        }
        /// <summary>
        /// The font setup runs in the constructor so it is in place before the designer or a form
        /// first paints the control.
        /// </summary>
        public GroupBoxExBorder()
        {
            CtrlParameter.InitFont(this);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base GroupBox drawing is not invoked here, so everything visible comes from this
            // helper call, which uses the backing fields directly.
            global::Common.BorderColor.grpBorderColor(this, this._BorderColor, this._BorderFontColor, this._DefaultBackgroundColor);
        }
    }
}
