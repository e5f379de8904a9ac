/*
 * Shows a topmost form, kept off the taskbar, that is see-through and lets mouse input fall
 * through to the windows beneath it. On Load it adds the layered and transparent extended styles
 * to its window. It then applies Transparency as the whole-window alpha and TranspColor as a
 * colour key, so pixels of that colour vanish entirely. Both properties are read only at Load, so
 * setting them later has no visible effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonCtrl
{
    /// <summary>
    /// <para>半透明Form</para>
    /// </summary>
    public class TransPenet : System.Windows.Forms.Form
    {
        #region 属性

        /// <summary>
        /// Alpha for the whole window, from 0 (invisible) to 255 (opaque); the default of 90 leaves
        /// it mostly see-through.
        /// </summary>
        private byte _transparency = 90;
        /// <summary>
        /// 透明度。默认值为90。
        /// </summary>
        public byte Transparency
        {
            get
            {
                return _transparency;
            }
            set
            {
                _transparency = value;
            }
        }

        private Color _TranspColor;
        /// <summary>
        /// 背景颜色
        /// </summary>
        public Color TranspColor
        {
            get
            {
                return _TranspColor;
            }
            set
            {
                _TranspColor = value;
            }
        }

        #endregion

        #region 构造函数

        public TransPenet()
        {
            this.InitializeComponent();

            // This is the default colour key, so pixels drawn in DimGray become fully transparent.
            _TranspColor = Color.DimGray;

            TopMost = true;
            ShowInTaskbar = false;
        }

        #endregion

        #region 事件

        private void TransPenet_Load(object sender, System.EventArgs e)
        {
            const int GWL_EXSTYLE = (-20);
            const int WS_EX_TRANSPARENT = 0x20;
            const int WS_EX_LAYERED = 0x80000;

            // The existing extended styles are kept and the two flags are OR-ed in. WS_EX_LAYERED
            // must be set before SetLayeredWindowAttributes takes effect.
            long oldBits = GetWindowLong(Handle, GWL_EXSTYLE);
            long newBits = (oldBits | WS_EX_TRANSPARENT | WS_EX_LAYERED);
            SetWindowLong(Handle, GWL_EXSTYLE, (uint)newBits);

            const int LWA_ALPHA = 0x2;
            const int LWA_COLORKEY = 0x1;
            // Passing LWA_ALPHA and LWA_COLORKEY together applies both the alpha and the colour
            // key in one call.
            SetLayeredWindowAttributes(Handle, ColorTranslator.ToWin32(TranspColor), Transparency, LWA_ALPHA | LWA_COLORKEY);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DllImport("user32.dll")]
        public static extern long GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32")]
        static extern uint SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);

        [DllImport("user32.dll")]
        static extern int SetLayeredWindowAttributes(IntPtr Handle, int crKey, byte bAlpha, int dwFlags);
        

        #endregion

        #region Design

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TransPenet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "TransPenet";
            this.Text = "TransPenet";
            this.Load += new System.EventHandler(this.TransPenet_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
