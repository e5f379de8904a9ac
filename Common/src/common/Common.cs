/*
 * Holds report settings, chart display choices and popup alarm thresholds, and converts enum
 * values to localized resource text and back. JMReportConfig keeps the chosen report columns and
 * the unit for each quantity, and persists them through the IniAttribute helpers. Load reads a
 * per-user file, or else a system-wide file, and then Init fills an empty column list with every
 * column. Save clears the static ComSaveIni.dicPathAndContent, serializes, then writes. LineType
 * and DotType map values to text by exact string comparison. PopupParam keeps two parallel lists
 * indexed by its enum, which Init pads up to the enum's Count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common.Resource;

namespace Common
{
    /// <summary>
    /// 报表参数
    /// </summary>
    public class JMReportConfig
    {
        /// <summary>
        /// Passed as the section argument to both SaveIniConfig and LoadIniConfig, so saving and
        /// loading use the same key in either file.
        /// </summary>
        private const string AutoConfigApp = "SysDA";

        /// <summary>
        /// 报表参数
        /// </summary>
        public enum JmReportParam
        {
            /// <summary>
            /// Value 0. It is absent from AllJmReportParams, so Init never adds it, and Text
            /// returns an empty string for it.
            /// </summary>
            undefine,       //未定义

            /// <summary>
            /// 工步序号
            /// </summary>
            Chl,

            /// <summary>
            /// 循环序号
            /// </summary>
            CycleID,

            /// <summary>
            /// 步次序号
            /// </summary>
            StepID,

            /// <summary>
            /// 工步类型
            /// </summary>
            StepType,

            /// <summary>
            /// 充放电电流条件
            /// </summary>
            CurrCnd,

            /// <summary>
            /// 充放电电压条件
            /// </summary>
            VoltCnd,

            /// <summary>
            /// 启示电压
            /// </summary>
            StartVolt,

            /// <summary>
            /// 结束电压 
            /// </summary>
            EndVolt,

            /// <summary>
            /// 终止容量 
            /// </summary>
            EndCap,

            /// <summary>
            /// 终止时间
            /// </summary>
            EndTime,

            /// <summary>
            /// 终止电流 
            /// </summary>
            EndCurr,

            /// <summary>
            /// 直流内阻
            /// </summary>
            Dcir,

            /// <summary>
            /// Set apart at 1000 and left out of AllJmReportParams, so it only reaches the column
            /// list if a caller or a loaded file puts it there. Text still gives it a label.
            /// </summary>
            SelectAll = 1000,   //全选
        }
        /// <summary>
        /// 报表参数
        /// </summary>
        public static JmReportParam[] AllJmReportParams = new JmReportParam[]
        {
            JmReportParam.Chl,
            JmReportParam.CycleID,
            JmReportParam.StepID,
            JmReportParam.StepType,
            JmReportParam.CurrCnd,
            JmReportParam.VoltCnd,
            JmReportParam.StartVolt,
            JmReportParam.EndVolt,
            JmReportParam.EndCap,
            JmReportParam.EndTime,
            JmReportParam.EndCurr,
            JmReportParam.Dcir,
        };

        /// <summary>
        /// Starts as an empty string until Load assigns a value.
        /// </summary>
        [IniConventionalAttributes]
        public string JmReportDir
        {
            set { _jmReportDir = value; }
            get { return _jmReportDir; }
        }
        /// <summary>
        /// The setter stores whatever it is given, including null. A fresh instance starts with an
        /// empty list, and only Init (run by Load) turns null or empty into the full column set.
        /// </summary>
        [IniConventionalAttributes]
        public List<JmReportParam> ListJmReportParam
        {
            set { _listJmReportParam = value; }
            get { return _listJmReportParam; }
        }
        /// <summary>
        /// Unit defaults come from the field initializers below: V for voltage, A for current, mAh
        /// for capacity, mOhm for internal resistance and min for time.
        /// </summary>
        [IniConventionalAttributes]
        public Unit.UnitIndex JmUnitVolt
        {
            set { _jmUnitVolt = value; }
            get { return _jmUnitVolt; }
        }
        [IniConventionalAttributes]
        public Unit.UnitIndex JmUnitCurr
        {
            set { _jmUnitCurr = value; }
            get { return _jmUnitCurr; }
        }
        [IniConventionalAttributes]
        public Unit.UnitIndex JmUnitCap
        {
            set { _jmUnitCap = value; }
            get { return _jmUnitCap; }
        }
        [IniConventionalAttributes]
        public Unit.UnitIndex JmUnitIr
        {
            set { _jmUnitIr = value; }
            get { return _jmUnitIr; }
        }
        [IniConventionalAttributes]
        public Unit.UnitIndex JmUnitTime
        {
            set { _jmUnitTime = value; }
            get { return _jmUnitTime; }
        }

        /// <summary>
        /// These initial values stay in effect when Load finds neither config file.
        /// </summary>
        private string _jmReportDir = string.Empty;
        private List<JmReportParam> _listJmReportParam = new List<JmReportParam>();
        private Unit.UnitIndex _jmUnitVolt = Unit.UnitIndex.V;
        private Unit.UnitIndex _jmUnitCurr = Unit.UnitIndex.A;
        private Unit.UnitIndex _jmUnitCap = Unit.UnitIndex.mAh;
        private Unit.UnitIndex _jmUnitIr = Unit.UnitIndex.mOhm;
        private Unit.UnitIndex _jmUnitTime = Unit.UnitIndex.min;

        /// <summary>
        /// Runs at the end of every Load, whichever file was read or none. Example: an empty or
        /// null list becomes the 12 entries Chl through Dcir, in AllJmReportParams order.
        /// </summary>
        private void Init()
        {
            if (_listJmReportParam == null)
            {
                _listJmReportParam = new List<JmReportParam>();
            }
            // Only an empty list is refilled. A partial user selection, even one holding just
            // SelectAll, is kept exactly as loaded.
            if (_listJmReportParam.Count == 0)
            {
                _listJmReportParam.AddRange(AllJmReportParams);
            }
        }

        /// <summary>
        /// 参数 -》显示文字
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(JmReportParam t)
        {
            // Starts empty, so undefine and any value without a case return an empty string rather
            // than throwing.
            string text = string.Empty;
            switch (t)
            {
                case JmReportParam.Chl: text = Resource.Resource.StationN; break;
                case JmReportParam.CycleID: text = Resource.Resource.cycleID; break;
                case JmReportParam.StepID: text = Resource.Resource.stepID; break;
                case JmReportParam.StepType: text = Resource.Resource.workStatus; break;
                case JmReportParam.CurrCnd: text = Resource.Resource.SetpointCurr; break;
                case JmReportParam.VoltCnd: text = Resource.Resource.SetpointVolt; break;
                case JmReportParam.StartVolt: text = Resource.Resource.startVolt; break;
                case JmReportParam.EndVolt: text = Resource.Resource.endVoltage; break;
                case JmReportParam.EndCap: text = Resource.Resource.endCap; break;
                case JmReportParam.EndTime: text = Resource.Resource.EndTime2; break;
                case JmReportParam.EndCurr: text = Resource.Resource.endCurrent; break;
                case JmReportParam.Dcir: text = Resource.Resource.AvgIR; break;
                case JmReportParam.SelectAll: text = Resource.Resource.selectAll; break;
            }
            return text;
        }

        #region IniConfigAuto 保存读取相关
        /// <summary>
        /// Always writes to the per-user JMReport.iconf, never to the system-wide fallback file
        /// that Load may have read. The shared dictionary is cleared, then filled by SaveIniConfig,
        /// then written by SaveIni, in that order.
        /// </summary>
        public void Save()
        {
            try
            {
                string path = Path.Combine(BTS.CurrUserConfigDir(), "JMReport.iconf");
                // The null-conditional skips the clear when the dictionary is null.
                ComSaveIni.dicPathAndContent?.Clear();
                // SaveSpecial is handed over as the callback for properties the helper routes to
                // it. It writes nothing itself.
                IniAttribute.SaveIniConfig<JMReportConfig>(this, path, AutoConfigApp, SaveSpecial);
                ComSaveIni.SaveIni(path, null);
            }
            catch (Exception ex)
            {
                // Any exception that escapes is logged and swallowed, so callers get no failure
                // signal. This includes one thrown by SaveSpecial in debug mode, if it propagates.
                // A message box appears only in debug mode.
                LogFile.LogErr(ex.ToString());
                if (TestSimuIni.IsBTSClientDebug()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The per-user file wins. If it is missing, the system-wide SysConfigParam.iconf is tried
        /// under the same section name. If neither exists, the field defaults stay. In each case
        /// LoadAllConfigParams runs before LoadIniConfig on the same path.
        /// </summary>
        public void Load()
        {
            try
            {
                string path = Path.Combine(BTS.CurrUserConfigDir(), "JMReport.iconf");
                if (File.Exists(path))
                {
                    IniAttribute.LoadAllConfigParams(path);
                    IniAttribute.LoadIniConfig<JMReportConfig>(this, path, AutoConfigApp, LoadSpecial);
                }
                else
                {
                    // The fallback reads from the general config directory instead of the current
                    // user's directory.
                    path = Path.Combine(BTS.ConfigDir(), "SysConfigParam.iconf");
                    if (File.Exists(path))
                    {
                        IniAttribute.LoadAllConfigParams(path);
                        IniAttribute.LoadIniConfig<JMReportConfig>(this, path, AutoConfigApp, LoadSpecial);
                    }
                }
                // Placed outside both branches so the column list is filled even when no file was
                // loaded.
                Init();
            }
            catch (Exception ex)
            {
                // Load failures are logged and swallowed, so the instance may be left partly
                // loaded. Note that Init is skipped when the exception comes before it.
                LogFile.LogErr(ex.ToString());
                if (TestSimuIni.IsBTSClientDebug()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Restores nothing for the property. It only logs a message formatted with the property
        /// name, and throws in debug mode so the problem is noticed.
        /// </summary>
        internal void SaveSpecial(JMReportConfig sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            string error = string.Format(Resource1.SysConfSaveIniProcExcept, pinfo.Name);
            LogFile.LogErr(error);
            if (TestSimuIni.IsBTSClientDebug()) throw new Exception(error);
        }
        /// <summary>
        /// Sets nothing on the instance, so a property routed here keeps its current value. The
        /// call only logs, and in debug mode throws.
        /// </summary>
        internal void LoadSpecial(JMReportConfig sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            string error = string.Format(Resource1.SysConfLoadIniProcExcept, pinfo.Name);
            LogFile.LogErr(error);
            if (TestSimuIni.IsBTSClientDebug()) throw new Exception(error);
        }
        #endregion
    }

    /// <summary>
    /// 曲线类型
    /// </summary>
    public class LineType
    {
        /// <summary>
        /// Undefine is 0 and Count is 4, the number of entries before Count.
        /// </summary>
        public enum type
        {
            Undefine,   //未定义
            Line,       //折线
            LineDot,    //点线
            Dot,        //点阵
            Count,      //显示个数
            /// <summary>
            /// These aliases share the numeric values of LineDot and Dot. Text(type.Point)
            /// therefore returns the LineDot text, and TextToType can never yield an alias
            /// distinctly.
            /// </summary>
            Point = LineDot, PointSet = Dot,
        } //曲线类型

        /// <summary> 类型-》中文
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            // Undefine and Count have no case and fall through to an empty string.
            switch (t)
            {
                case type.Line:return Resource.Resource.lineCurve;
                case type.LineDot: return Resource.Resource.lineDotCurve;
                case type.Dot: return Resource.Resource.dotCurve;
            }
            return "";
        }

        /// <summary>
        /// 中文 -》类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static type TextToType(string str)
        {
            // Exact, case-sensitive comparison against the current resource text. Null, an empty
            // string, or text from another language returns Undefine. Output of Text round-trips
            // for Line, LineDot and Dot.
            if (str == Resource.Resource.lineCurve ) return type.Line;
            if (str == Resource.Resource.lineDotCurve) return type.LineDot;
            if (str == Resource.Resource.dotCurve) return type.Dot;

            return type.Undefine;
        }
    }
    /// <summary>
    /// 点阵类型
    /// </summary>
    public class DotType
    {
        /// <summary>
        /// Count is 16, the number of entries before it, including Undefine.
        /// </summary>
        public enum type
        {
            Undefine,               //未定义的
            Square,                 //方形
            SquareHollow,           //空心方形
            Round,                  //圆形
            RoundHollow,            //空心圆形
            Triangle,               //三角形
            TriangleHollow,         //空心三角形
            Rhombus,                //菱形
            RhombusHollow,          //空心菱形
            Hexagon,                //六边形
            HexagonHollow,          //空心六边形
            Pentagon,               //五边形
            PentagonHollow,         //空心五边形
            Star,                   //星型
            StarHollow,             //空心星型
            Ball,                   //球型
            Count,                  //个数
        }

        /// <summary> 类型-》中文
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            switch (t)
            {
                // Undefine and the default branch both give the Default text. TextToType has no
                // branch for that text, so it maps back to Undefine by falling through, which
                // keeps the round trip consistent.
                case type.Undefine: return Resource.Resource.Default;
                case type.Square: return Resource.Resource.SquareSolid;
                case type.SquareHollow: return Resource.Resource.SquareHollow;
                case type.Round: return Resource.Resource.RoundSolid;
                case type.RoundHollow: return Resource.Resource.RoundHollow;
                case type.Triangle: return Resource.Resource.TriangleSolid;
                case type.TriangleHollow: return Resource.Resource.TriangleHollow;
                case type.Rhombus: return Resource.Resource.RhombusSolid;
                case type.RhombusHollow: return Resource.Resource.RhombusHollow;
                case type.Hexagon: return Resource.Resource.HexagonSolid;
                case type.HexagonHollow: return Resource.Resource.HexagonHollow;
                case type.Pentagon: return Resource.Resource.PentagonSolid;
                case type.PentagonHollow: return Resource.Resource.PentagonHollow;
                case type.Star: return Resource.Resource.StarSolid;
                case type.StarHollow: return Resource.Resource.StarHollow;
                case type.Ball: return Resource.Resource.Ball;
                default: return Resource.Resource.Default;
            }
        }

        /// <summary>
        /// 中文 -》类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static type TextToType(string str)
        {
            // Each check is an exact string match, tried in enum order. A string matching none of
            // them returns Undefine.
            if (str == Resource.Resource.SquareSolid) return type.Square;
            if (str == Resource.Resource.SquareHollow) return type.SquareHollow;
            if (str == Resource.Resource.RoundSolid) return type.Round;
            if (str == Resource.Resource.RoundHollow) return type.RoundHollow;
            if (str == Resource.Resource.TriangleSolid) return type.Triangle;
            if (str == Resource.Resource.TriangleHollow) return type.TriangleHollow;
            if (str == Resource.Resource.RhombusSolid) return type.Rhombus;
            if (str == Resource.Resource.RhombusHollow) return type.RhombusHollow;
            if (str == Resource.Resource.HexagonSolid) return type.Hexagon;
            if (str == Resource.Resource.HexagonHollow) return type.HexagonHollow;
            if (str == Resource.Resource.PentagonSolid) return type.Pentagon;
            if (str == Resource.Resource.PentagonHollow) return type.PentagonHollow;
            if (str == Resource.Resource.StarSolid) return type.Star;
            if (str == Resource.Resource.StarHollow) return type.StarHollow;
            if (str == Resource.Resource.Ball) return type.Ball;

            return type.Undefine;
        }
    }
    /// <summary>
    /// Marks the class for .NET serialization, in addition to the INI attributes on its properties.
    /// </summary>
    [Serializable]
    public class PopupParam
    {
        /// <summary>
        /// Each value is an index into both ListItems and ListChecked. Count is 11, the length Init
        /// pads both lists to.
        /// </summary>
        public enum type
        {
            CapH,                       //电池容量高于
            Volt,                       //开路电压低于
            Curr,                       //电池内阻低于
            ChgDChgTime,                //充断电时间低于
            VoltNoChange,                //电压不变的时间
            CCVoltChangeTooLess,         //恒流电压变化过小时间
            ChgCapChange,                //充电容量变化
            DChgCapChange,               //放电容量变化
            TempBoxDeviate,              //环境温度大于
            StyleTempPrt,                //电芯中心温度不属于范围
            SohPrt,                      //soh低于
            Count,
        }

        /// <summary>
        /// Holds one threshold string per enum value, by position. Several defaults are stored
        /// after conversion through SystemUnit.ToBaseValueStr.
        /// </summary>
        [IniConventionalAttributes]
        public List<string> ListItems
        {
            set { _listItems = value; }
            get { return _listItems; }
        }
        /// <summary>
        /// Parallel to ListItems: entry i is the enabled flag for threshold i.
        /// </summary>
        [IniConventionalAttributes]
        public List<bool> ListChecked//升级后的
        {
            set { _listChecked = value; }
            get { return _listChecked; }
        }

        /// <summary>
        /// Count has no case and returns an empty string.
        /// </summary>
        public static string Text(type t)
        {
            switch (t)
            {
                case type.CapH:                     return Resource.Resource.capH;
                case type.Volt:                     return Resource.Resource.volt;
                case type.Curr:                     return Resource.Resource.curr;
                case type.ChgDChgTime:              return Resource.Resource.ChgDchgTime;
                case type.VoltNoChange:             return Resource.Resource.VoltNoChange;
                case type.CCVoltChangeTooLess:      return Resource.Resource.CCVoltChangeTooLess;
                case type.ChgCapChange:             return Resource.Resource.ChgCapChange;
                case type.DChgCapChange:            return Resource.Resource.DChgCapChange;
                case type.TempBoxDeviate:           return Resource.Resource.TempBoxDeviate;
                case type.StyleTempPrt:             return Resource.Resource.StyleTempPrt;
                case type.SohPrt:                   return Resource.Resource.SohPrt;
            }
            return string.Empty;
        }
        private List<string> _listItems = new List<string>();
        private List<bool> _listChecked = new List<bool>();


        /// <summary>
        /// An empty ListItems gets 11 defaults in enum order. For example, index 1 (Volt) gets
        /// "0.05" converted from V, index 9 (StyleTempPrt) is empty, and index 10 (SohPrt) is "60".
        /// A shorter non-empty list, such as 9 entries from an older file, is padded with two empty
        /// strings. A longer list is left unchanged.
        /// </summary>
        public void Init()
        {
            if (ListItems.Count <= 0)
            {
                ListItems.Add("105");
                ListItems.Add(SystemUnit.ToBaseValueStr("0.05", Unit.UnitIndex.V));
                ListItems.Add(SystemUnit.ToBaseValueStr("50", Unit.UnitIndex.mA));
                ListItems.Add(SystemUnit.ToBaseValueStr("2", Unit.UnitIndex.h));
                ListItems.Add(SystemUnit.ToBaseValueStr("3", Unit.UnitIndex.min));
                ListItems.Add(SystemUnit.ToBaseValueStr("100", Unit.UnitIndex.mV));
                // This value and the next are stored as raw strings, without unit conversion.
                ListItems.Add("5");
                ListItems.Add("5");
                ListItems.Add(SystemUnit.ToBaseValueStr("2", Unit.UnitIndex.oC));
                ListItems.Add(string.Empty);
                ListItems.Add("60");
            }
            else
            {
                // Padding preserves the values already present. Only missing trailing slots are
                // added, so positions keep matching the enum.
                while (ListItems.Count < (int)type.Count)
                {
                    ListItems.Add(string.Empty);
                }
            }

            // Missing flags are added as true, so newly added thresholds start enabled, while
            // existing flags are kept.
            while (ListChecked.Count < (int)type.Count)//升级会到这里 全默认打勾 
            {
                ListChecked.Add(true);
            }
        }

        #region IniConfigAuto 保存读取相关
        /// <summary>
        /// Sets nothing for the property. It only logs with the property name, and throws in debug
        /// mode.
        /// </summary>
        internal void LoadSpecial(PopupParam sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            string error = string.Format(Resource1.SysConfLoadIniProcExcept, pinfo.Name);
            LogFile.LogErr(error);
            if (TestSimuIni.IsBTSClientDebug()) throw new Exception(error);
        }
        /// <summary>
        /// Writes nothing for the property. It only logs with the property name, and throws in
        /// debug mode.
        /// </summary>
        internal void SaveSpecial(PopupParam sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            string error = string.Format(Resource1.SysConfSaveIniProcExcept, pinfo.Name);
            LogFile.LogErr(error);
            if (TestSimuIni.IsBTSClientDebug()) throw new Exception(error);
        }
        #endregion
    }
}
