/*
 * Collects Windows message numbers and the interop pieces needed to send a string to another
 * window with WM_COPYDATA. COPYDATASTRUCT_WELTAREN is passed by reference to the User32
 * SendMessage import, which marshals it for the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Common
{
    public class WndDefine
    {
        public const int WM_COPYDATA = 0x004A;       //发送的消息
        public const int WM_EXPORT_EXCEL  = 20090;
        public const int WM_USER = 0x0400;
        /// <summary>
        /// Offsets from WM_USER keep these in the application-defined range: 0x400+0x258 is 1624,
        /// and the next two are 1625 and 1626.
        /// </summary>
        public const int WM_NWBTSDA_PRECHL = WM_USER+0x258;
        public const int WM_NWBTSDA_NEXTCHL = WM_USER+0x259;
        public const int WM_NWBTSDA_CURCHL = WM_USER + 0x25A;
        public const int WM_OPEN_BTSDA = 9000;
        public const int WM_CONFIG = 9001;
        public const int WM_CONFIG_UNIT = 9002;
        public const int WM_CONFIG_DA = 9003;
        public const int WM_CONFIG_COMPARECURVE = 9004;
        public const int WM_LOGIN = 9005;

        #region CopyData
        public struct COPYDATASTRUCT_WELTAREN
        {
            public IntPtr dwData;         // 标识数据    
            public int cbData;             // 数据长度    
            /// <summary>
            /// LPWStr marshals the managed string as a pointer to a null-terminated UTF-16 buffer,
            /// two bytes per character.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpData;          // 数据字符串    
        }
        #endregion CopyData
        #region SendMessage
        /// <summary>
        /// SendMessage does not return until the target window has processed the message, so the
        /// marshaled string stays valid while the receiver reads it.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
                                    IntPtr hWnd,        // handle to destination window   
                                    int Msg,               // message   
                                    int wParam,            // first message parameter   
                                    ref COPYDATASTRUCT_WELTAREN lParam        // second message parameter   
                                    );
        #endregion SendMessage
    }
}
