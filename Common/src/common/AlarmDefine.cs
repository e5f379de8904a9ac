/*
 * Defines the valve categories and alarm start modes as enums, each ending in a Count member, and
 * converts start modes to and from display text held in the resource class. AlarmStartModeText and
 * TextToAlarmStartMode work as a pair: a mode turned into text converts back to the same mode as
 * long as the four resource strings all differ.
 */
using Common.Resource;

namespace Common
{
    public class AlarmDefine
    {
        public enum Firevalve
        {
            /// <summary>
            /// 普通阀门
            /// </summary>
            ValveNormal = 0,

            /// <summary>
            /// 开关阀门
            /// </summary>
            ValveSwitch,

            /// <summary>
            /// 电气箱
            /// </summary>
            ElectricalBox,

            /// <summary>
            /// 消防上报
            /// </summary>
            FirstReport,

            /// <summary>
            /// Count follows FirstReport, so its value equals the number of categories before it
            /// (4), which suits a loop bound or array size.
            /// </summary>
            Count,
        }

        public enum AlarmStartMode
        { 
            eCommon,    //通用模式启动报警
            eModBus,    //ModBus报警
            eSorting,   //分选
            eAutoLine,  //新分选线
            Count,
        }

        /// <summary>
        /// Lists every start mode except Count, in declaration order.
        /// </summary>
        public static AlarmStartMode[] AlarmStartModeDefault = { AlarmStartMode.eCommon, AlarmStartMode.eModBus, AlarmStartMode.eSorting, AlarmStartMode.eAutoLine };

        public static string AlarmStartModeText(AlarmStartMode t)
        {
            // Any value outside the four cases, such as Count, leaves this empty and returns the
            // empty string.
            string strRet = string.Empty;
            switch (t)
            {
                case AlarmStartMode.eCommon: strRet = Resource.Resource.normalMode; break;
                case AlarmStartMode.eModBus: strRet = Resource.Resource.eModBus; break;
                case AlarmStartMode.eSorting: strRet = Resource.Resource.eSorting; break;
                case AlarmStartMode.eAutoLine: strRet = Resource.Resource.eAutoLine; break;
            }
            return strRet;
        }

        public static AlarmStartMode TextToAlarmStartMode(string str)
        {
            // Text that matches none of the four resource strings, including null, falls back to
            // eCommon.
            AlarmStartMode mode = AlarmStartMode.eCommon;
            if (str == Resource.Resource.normalMode) { mode = AlarmStartMode.eCommon; }
            else if (str == Resource.Resource.eModBus) { mode = AlarmStartMode.eModBus; }
            else if (str == Resource.Resource.eSorting) { mode = AlarmStartMode.eSorting; }
            else if (str == Resource.Resource.eAutoLine) { mode = AlarmStartMode.eAutoLine; }
            return mode;
        }
    }
}
