/*
 * Holds one progress state per item: a state kind plus an integer progress value, and is marked
 * serializable. ToString maps the kind to a display text, mostly localized resource strings, and
 * TextColor gives the matching text color. Both methods switch on the same field, so a new enum
 * member needs a case in each or it falls back to the default branch.
 */
using System;
using System.Drawing;

namespace TorteNix
{
    /// <summary>
    /// 进度状态
    /// </summary>
    [Serializable]
    public class ProgressStatus
    {
        #region 成员

        /// <summary>
        /// Starts as Undefine, which gives an empty string from ToString and black from TextColor.
        /// </summary>
        private type _t = type.Undefine;
        public type T
        {
            get { return _t; }
            set { _t = value; }
        }

        /// <summary>
        /// Starts at -1; the setter stores any value with no range check, and neither display
        /// method reads it.
        /// </summary>
        private int _progress = -1;
        public int Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
            }
        }


        /// <summary>
        /// 进度状态类型
        /// </summary>
        public enum type
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefine,

            /// <summary>
            /// 进行中
            /// </summary>
            Running,

            /// <summary>
            /// 完成
            /// </summary>
            Success,

            /// <summary>
            /// 上次失败，继续者为继续操作
            /// </summary>
            ContinueErr,

            /// <summary>
            /// 设备已下线，无法进行操作
            /// </summary>
            DevOffline,

            /// <summary>
            /// 失败
            /// </summary>
            Failed,

            /// <summary>
            /// 停止
            /// </summary>
            Stop,

            /// <summary>
            /// 上线
            /// </summary>
            DevOnline

        }
        #endregion //成员

        #region 方法

        public override string ToString()
        {
            switch(_t)
            {
            // Running shows a single "." rather than a resource string.
            case type.Running:
                return ".";
            case type.Success:
                return Common.Resource.Resource.finish;
            case type.ContinueErr:
                return Common.Resource.Resource.continueFailed;
            case type.DevOffline:
                return Common.Resource.Resource.devOffline;
            case type.Failed:
                return Common.Resource.Resource.failed;
            case type.Stop:
                return Common.Resource.Resource.stop;
            case type.DevOnline:
                return Common.Resource.Resource.devOnline;
            // Undefine, and any integer cast to the enum outside its declared members, ends here
            // as empty text.
            default:
                return string.Empty;
            }
        }

        public Color TextColor()
        {
            switch (_t)
            {
            case type.Running:
                return System.Drawing.Color.Black;
            case type.Success:
                // Success and DevOnline share one RGB value; ContinueErr, DevOffline and Failed
                // share another, so those states differ only by their text.
                return Color.FromArgb(50, 150, 50);
            case type.ContinueErr:
                return Color.FromArgb(255, 50, 0);
            case type.DevOffline:
                return Color.FromArgb(255, 50, 0);
            case type.Failed:
                return Color.FromArgb(255, 50, 0);
            case type.Stop:
                return Color.FromArgb(50, 120, 210);
            case type.DevOnline:
                return Color.FromArgb(50, 150, 50);
            default:
                // Undefine and undeclared values get black, the same as Running.
                return System.Drawing.Color.Black;
            }
        }

        #endregion //方法
    }
}
