/*
 * Gives the MINMAXINFO layout used to read and write the lParam of WM_GETMINMAXINFO, and splits a
 * message parameter into two signed 16-bit halves so that screen coordinates left of or above the
 * primary monitor come out negative.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace CommonCtrl
{
    /// <summary>
    /// 弹出框(PopupControlHostAboveLeft)处理窗口消息所用的Win32结构与取值
    /// </summary>
    internal static class BalloonNativeMethods
    {
        /// <summary>
        /// WM_GETMINMAXINFO的lParam指向的结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct MINMAXINFO
        {
            /// <summary>
            /// Field order and sizes must match the native structure. Size stands where Win32 has a
            /// POINT because both are two 32-bit integers.
            /// </summary>
            public Point reserved;
            public Size maxSize;
            public Point maxPosition;
            public Size minTrackSize;
            public Size maxTrackSize;
        }

        /// <summary>
        /// 低16位（如WM_NCHITTEST中的屏幕X坐标），按有符号数取值以支持负坐标
        /// </summary>
        internal static int LOWORD(IntPtr n)
        {
            // The value is cut to 32 bits and the low word is masked, then the short cast
            // sign-extends it. 0x0005FFFB gives -5 here, and HIWORD of the same value gives 5.
            return (short)(unchecked((int)(long)n) & 0xffff);
        }

        /// <summary>
        /// 高16位（如WM_NCHITTEST中的屏幕Y坐标），按有符号数取值以支持负坐标
        /// </summary>
        internal static int HIWORD(IntPtr n)
        {
            return (short)((unchecked((int)(long)n) >> 16) & 0xffff);
        }
    }
}
