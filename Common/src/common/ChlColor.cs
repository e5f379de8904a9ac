/*
 * Classifies a channel into one display category and supplies that category's label and colours.
 * GetType reads a channel's online flags, work state, step type, current, auto-line status and NG
 * flag, and picks one type value. GetForeColor and GetBlackColor pass that value to GetColor,
 * which looks it up in the configured DicChlColor and falls back to the ChlColorItem static
 * defaults when the category has no entry. Text turns a category into its resource string and
 * TextToType reverses that lookup, so both must list the same pairs.
 */
using System.Collections.Generic;

namespace Common
{
    [System.Serializable]
    public class ChlColor
    {
        /// <summary>
        /// Undefine is 0 and the rest count upward in declaration order, so inserting or reordering
        /// a member renumbers every later one.
        /// </summary>
        public enum type
        {
            Undefine = 0,
            Chg,
            DChg,
            Rest,
            Protect,
            Stop,
            Pause,
            Finish,
            Offline,
            synCtrl,  // 系统监控远程控制
            occZaldemex,
            ligth,    //灯控制
            vacuum,   //真空发生控制
            release,  //破真空控制
            leakageRate, //真空检漏控制
            jam,         //过夹爪控制
            waitTimeOut,//自动线流程等待超时
            ICNG,       //化成NG
            AGNG,        // 测容NG
            dcrNG,      //DCR NG
            ReservePause,

        }

        /// <summary>
        /// 颜色的文本对应关系
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            // Starts empty, so Undefine and any value without a case below return an empty string.
            string str = string.Empty;
            switch (t)
            {
                case type.Chg:
                    str = Common.Resource.Resource.chg;
                    break;
                case type.DChg:
                    str = Common.Resource.Resource.dchg;
                    break;
                case type.Rest:
                    str = Common.Resource.Resource.Rest;
                    break;
                case type.Protect:
                    str = Common.Resource.Resource.protect;
                    break;
                case type.Stop:
                    str = Common.Resource.Resource.stop;
                    break;
                case type.Pause:
                    str = Common.Resource.Resource.pause;
                    break;
                case type.ReservePause:
                    str = Common.Resource.Resource.ReservePause;
                    break;
                case type.Finish:
                    str = Common.Resource.Resource.finish;
                    break;
                case type.Offline:
                    str = Common.Resource.Resource.offline;
                    break;
                case type.synCtrl:
                    str = Common.Resource.Resource.sysCtrl;
                    break;
                case type.occZaldemex:
                    str = Common.Resource.Resource.occ;
                    break;
                case type.ligth:
                    str = Common.Resource.Resource.light;
                    break;
                case type.vacuum:
                    str = Common.Resource.Resource.vacuum;
                    break;
                case type.release:
                    str = Common.Resource.Resource.release;
                    break;
                case type.leakageRate:
                    str = Common.Resource.Resource.leakageRate;
                    break;
                case type.jam:
                    str = Common.Resource.Resource.jam;
                    break;
                case type.waitTimeOut:
                    str = Common.Resource.Resource.noContinue;
                    break;
                case type.ICNG:
                    // The NG labels are built by appending " NG" to a resource string, and dcrNG
                    // uses a fixed literal. TextToType rebuilds the same strings the same way, so
                    // a change here must be mirrored there.
                    str = Common.Resource.Resource.formation + " NG";
                    break;
                case type.AGNG:
                    str = Common.Resource.Resource.cap + " NG";
                    break;
                case type.dcrNG:
                    str = "DCR NG";
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// 根据颜色对应字符反查对应枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static type TextToType(string str)
        {
            // Compares against the same strings Text returns, in a fixed order, so the first match
            // wins: if two resources held the same text, the earlier branch would decide. Text
            // matching no label yields Undefine. For each value other than Undefine,
            // TextToType(Text(t)) gives back t as long as all labels differ.
            type t = type.Undefine;
            // The == comparison is ordinal and case-sensitive, so a label that differs only in
            // case or surrounding spaces maps to Undefine.
            if (str == Common.Resource.Resource.chg)
            {
                t = type.Chg;
            }
            else if (str == Common.Resource.Resource.dchg)
            {
                t = type.DChg;
            }
            else if (str == Common.Resource.Resource.Rest)
            {
                t = type.Rest;
            }
            else if (str == Common.Resource.Resource.protect)
            {
                t = type.Protect;
            }
            else if (str == Common.Resource.Resource.stop)
            {
                t = type.Stop;
            }
            else if (str == Common.Resource.Resource.pause)
            {
                t = type.Pause;
            }
            else if (str == Common.Resource.Resource.ReservePause)
            {
                t = type.ReservePause;
            }
            else if (str == Common.Resource.Resource.finish)
            {
                t = type.Finish;
            }
            else if (str == Common.Resource.Resource.offline)
            {
                t = type.Offline;
            }
            else if (str == Common.Resource.Resource.sysCtrl)
            {
                t = type.synCtrl;
            }
            else if (str == Common.Resource.Resource.occ)
            {
                t = type.occZaldemex;
            }
            else if (str == Common.Resource.Resource.light)
            {
                t = type.ligth;
            }
            else if (str == Common.Resource.Resource.vacuum)
            {
                t = type.vacuum;
            }
            else if (str == Common.Resource.Resource.release)
            {
                t = type.release;
            }
            else if (str == Common.Resource.Resource.leakageRate)
            {
                t = type.leakageRate;
            }
            else if (str == Common.Resource.Resource.jam)
            {
                t = type.jam;
            }
            else if (str == Common.Resource.Resource.noContinue)
            {
                t = type.waitTimeOut;
            }
            else if (str == Common.Resource.Resource.formation + " NG")
            {
                t = type.ICNG;
            }
            else if (str == Common.Resource.Resource.cap + " NG")
            {
                t = type.AGNG;
            }
            else if (str == "DCR NG")
            {
                t = type.dcrNG;
            }
            return t;
        }



        /// <summary>
        /// 颜色信息
        /// </summary>
        [IniSpecialAttributes]
        public Dictionary<type, ChlColorItem> DicChlColor
        {
            get
            {
                return _dicChlColor;
            }
            set
            {
                _dicChlColor = value;
            }
        }
        /// <summary>
        /// Starts empty rather than null, so GetColor can be called and fall back to the defaults
        /// before any configuration is assigned; the setter replaces the whole map.
        /// </summary>
        private Dictionary<type, ChlColorItem> _dicChlColor = new Dictionary<type, ChlColorItem>();

        /// <summary>
        /// 颜色配置的类型
        /// </summary>
        [System.Serializable]
        public class ChlColorItem
        {
            /// <summary>
            /// 类型
            /// </summary>
            private type _colorType = type.Undefine;
            /// <summary>
            /// GetColor looks items up by dictionary key, not by this property, so the key and
            /// ColorType should be kept equal when items are added.
            /// </summary>
            [IniConventionalAttributes]
            public type ColorType
            {
                get
                {
                    return _colorType;
                }
                set
                {
                    _colorType = value;
                }
            }

            /// <summary>
            /// Instance fields start from the static defaults further down; static fields are
            /// initialised before any instance is constructed, so their later position in the class
            /// does not matter.
            /// </summary>
            private System.Drawing.Color _foreColor = DefalutForeColor;
            [IniConventionalAttributes]
            public System.Drawing.Color ForeColor
            {
                get
                {
                    return _foreColor;
                }
                set
                {
                    _foreColor = value;
                }
            }

            /// <summary>
            /// BlackColor is the value GetColor returns when called with bBlackColor true, the
            /// background shade of the category.
            /// </summary>
            private System.Drawing.Color _blackColor = DefaultBlackColor;
            [IniConventionalAttributes]
            public System.Drawing.Color BlackColor
            {
                get
                {
                    return _blackColor;
                }
                set
                {
                    _blackColor = value;
                }
            }

            /// <summary>
            /// In the shown code Show only changes the mark at the start of ToString; GetColor
            /// returns the colours whether Show is true or false.
            /// </summary>
            private bool _show = true;
            [IniConventionalAttributes]
            public bool Show
            {
                get
                {
                    return _show;
                }
                set
                {
                    _show = value;
                }
            }

            public ChlColorItem()
            {
            }
            public ChlColorItem(type t)
            {
                _colorType = t;
            }
            /// <summary>
            /// Sets all four settings at once, while the one-argument constructor keeps the default
            /// colours and Show true.
            /// </summary>
            public ChlColorItem(type t, System.Drawing.Color colorFore, System.Drawing.Color colorBlack, bool bShow)
            {
                _colorType = t;
                _foreColor = colorFore;
                _blackColor = colorBlack;
                _show = bShow;
            }

            public override string ToString()
            {
                // Formats as mark, label, fore colour and back colour, with colours as ARGB in
                // uppercase hex. A default Stop item that is shown prints "√", the stop label,
                // "FF000000" and "FFDEDEDE", since three-argument FromArgb sets alpha to 255.
                return string.Format("{0} {1} {2} {3}", _show ? "√" : "×", ChlColor.Text(_colorType), _foreColor.ToArgb().ToString("X"), _blackColor.ToArgb().ToString("X"));
            }
            /// <summary>
            /// Used both as the starting colours of new items and by GetColor when a type has no
            /// dictionary entry: black text on a light grey background with 0xDE in each channel.
            /// </summary>
            public static System.Drawing.Color DefalutForeColor = System.Drawing.Color.FromArgb(0x00, 0x00, 0x00);
            public static System.Drawing.Color DefaultBlackColor = System.Drawing.Color.FromArgb(0xDE, 0xDE, 0xDE);
        }

        /// <summary>
        /// 默认显示的颜色
        /// </summary>
        public static type[] DefaultType = new type[] {
            type.Chg,
            type.DChg,
            type.Rest,
            type.Protect,
            type.Stop,
            type.Pause,
            type.ReservePause,
            type.Finish,
            type.synCtrl,
            type.ligth,
            type.vacuum,
            type.release,
            type.leakageRate,
            type.jam,
            type.waitTimeOut,
            type.Offline,
            type.ICNG,
            type.AGNG,
            type.dcrNG,
        };

        /// <summary>
        /// 获取黑色底色
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public System.Drawing.Color GetBlackColor(Channel chl)
        {
            // Classifies the channel with GetType on every call, so the colour follows the
            // channel's current state, then returns that category's background colour.
            return GetColor(GetType(chl), true);
        }

        /// <summary>
        /// 获取字体色
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public System.Drawing.Color GetForeColor(Channel chl)
        {
            // Same path as GetBlackColor, but returning the text colour.
            return GetColor(GetType(chl), false);
        }

        /// <summary>
        /// 取得颜色
        /// </summary>
        /// <param name="t"></param>
        /// <param name="bBlackColor"></param>
        /// <returns></returns>
        public System.Drawing.Color GetColor(type t, bool bBlackColor)
        {
            // A type missing from the dictionary is not an error: each branch falls back to the
            // matching ChlColorItem default, e.g. GetColor(type.Pause, true) on an empty map
            // returns the 0xDE grey.
            if (bBlackColor == true)
            {
                if (_dicChlColor.ContainsKey(t))
                {
                    return _dicChlColor[t].BlackColor;
                }
                return ChlColorItem.DefaultBlackColor;
            }

            if (_dicChlColor.ContainsKey(t))
            {
                return _dicChlColor[t].ForeColor;
            }

            return ChlColorItem.DefalutForeColor;
        }

        /// <summary>
        /// 通过通道状态得到对应的显示颜色
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static type GetType(Channel chl)
        {
            // Branches are tested top to bottom and the first true one decides, so order sets
            // priority: a lost link outranks every work state, the work-state checks outrank the
            // NG flag, and Finish is the catch-all. Every path assigns t, so Undefine is never
            // returned.
            type t = type.Undefine;

            // Any one of the three flags IsOnline, IsZaldemexOnline or IsAuxOnline being false
            // shows as Offline, whatever the channel was doing.
            if (chl.IsOnline == false)
            {
                t = type.Offline;
            }
            else if (chl.IsZaldemexOnline == false)
            {
                t = type.Offline;
            }
            else if (chl.IsAuxOnline == false)
            {
                t = type.Offline;
            }
            else if (chl.WorkTypee == WorkType.type.running)
            {
                // While running, rest and ctrl steps and any step type whose numeric value is
                // above 31 show as Rest before the charge tests run. For a step that
                // StepType.IsCharge and IsDisCharge both reject, the sign of Curr decides: zero or
                // positive is Chg and negative is DChg, so a current of exactly 0 shows as
                // charging.
                if (chl.StepType == StepType.type.rest || chl.StepType == StepType.type.ctrl || (int)chl.StepType > 31)
                {
                    t = type.Rest;
                }
                else if (StepType.IsCharge(chl.StepType))
                {
                    t = type.Chg;
                }
                else if (StepType.IsDisCharge(chl.StepType))
                {
                    t = type.DChg;
                }
                else if (chl.Curr >= 0)
                {
                    t = type.Chg;
                }
                else
                {
                    t = type.DChg;
                }
            }
            else if (chl.WorkTypee == WorkType.type.protect || chl.WorkTypee == WorkType.type.beep || chl.WorkTypee == WorkType.type.FinshProtect)
            {
                // Three separate work states all show as Protect.
                t = type.Protect;
            }
            else if (chl.WorkTypee == WorkType.type.stop)
            {
                t = type.Stop;
            }
            else if (chl.WorkTypee == WorkType.type.pause)
            {
                t = type.Pause;
            }
            else if (chl.WorkTypee == WorkType.type.ReservePause)
            {
                t = type.ReservePause;
            }
            else if (chl.WorkTypee == WorkType.type.synCtrl)
            {
                t = type.synCtrl;
            }
            else if (chl.WorkTypee == WorkType.type.occZaldemex)
            {
                t = type.occZaldemex;
            }
            else if (chl.WorkTypee == WorkType.type.ligth)
            {
                t = type.ligth;
            }
            else if (chl.WorkTypee == WorkType.type.vacuum)
            {
                t = type.vacuum;
            }
            else if (chl.WorkTypee == WorkType.type.release)
            {
                t = type.release;
            }
            else if (chl.WorkTypee == WorkType.type.leakageRate || chl.AutoLineStatus == WorkType.Text(WorkType.type.leakageRate) + "失败" || chl.AutoLineStatus == WorkType.Text(WorkType.type.leakageRate))
            {
                // Reached when WorkTypee is leakageRate, or when AutoLineStatus equals the
                // WorkType label for it with or without the "失败" suffix. These branches come after
                // the stop and pause checks, so a stopped channel with such a status still shows
                // Stop.
                t = type.leakageRate;
            }
            else if (chl.WorkTypee == WorkType.type.jam || chl.AutoLineStatus == WorkType.Text(WorkType.type.jam) + "失败" || chl.AutoLineStatus == WorkType.Text(WorkType.type.jam))
            {
                // Same status-text matching, for jam; leakage rate is tested first, so it wins
                // when both could apply.
                t = type.jam;
            }
            else if (chl.WorkTypee == WorkType.type.waitTimeOut)
            {
                t = type.waitTimeOut;
            }
            else if (chl.chlNG == true)
            {
                // The NG flag counts only when no earlier state applied; FlowType 2 selects dcrNG
                // and every other value gives ICNG.
                if (chl.FlowType == 2)
                {
                    t = type.dcrNG;
                }
                else
                {
                    t = type.ICNG;
                }
            }
            else
            {
                // An online channel that is not running and is in none of the listed work states
                // ends up as Finish, including work states not named above.
                t = type.Finish;
            }
            return t;
        }
    }
}
