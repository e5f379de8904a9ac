/*
 * Groups the enums for auto-line settings: heartbeat source, L52 link mode, R7 process feedback
 * codes, third-party channel status and where advanced protection parameters come from. Only the
 * heartbeat choice has a text helper, which reads its labels from the resource class.
 */
using Common.Resource;

namespace Common
{
    public class AutoLineConfigEnum
    {
        public enum HeartbeatFunctionSelection
        {
            HeartbeatPackage,
            CylinderValue,
        }

        public static string HeartbeatFunctionSelectionText(HeartbeatFunctionSelection t)
        {
            // A value outside the two defined members, for example a cast integer, returns this
            // empty string.
            string strRet = "";
            switch (t)
            {
                case HeartbeatFunctionSelection.HeartbeatPackage:
                    strRet = Resource.Resource.HeartbeatPack;
                    break;
                case HeartbeatFunctionSelection.CylinderValue:
                    strRet = Resource.Resource.CylinderValue;
                    break;
                default:
                    break;
            }
            return strRet;
        }


        //L52适配选择
        public enum L52SelectMode
        {
            /// <summary>
            /// Numbered implicitly from zero: ModBus_52 is 0, TCP is 1 and TCP_52 is 2.
            /// </summary>
            ModBus_52,
            TCP,
            TCP_52
        }

        public enum R7MESProcessResults //R7工序反馈值
        {
            /// <summary>
            /// no is 0 and qualified is 1, both implicit.
            /// </summary>
            no,
            qualified,
            /// <summary>
            /// Failure codes restart at 301 and come in low/high pairs per quantity: capacity
            /// 301/302, voltage 303/304, temperature 305/306.
            /// </summary>
            capacityLow = 301,
            capacityHigh = 302,
            voltageLow = 303,
            voltageHigh = 304,
            temperatureLow = 305,
            temperatureHigh = 306
        }

        //SeqInSortCodeExtend表ChannelStatus字段三方定义
        public enum ChannelStatus_ThirdParty
        {
            /// <summary>
            /// Values run from Normal at 0 to NA at 4 by implicit numbering.
            /// </summary>
            Normal,
            LockAuto,
            LockManual,
            Failure,    //异常
            NA         //未知状态
        }

        //高级保护三方参数路径
        public enum AdvancedProtectionParamPath
        {
            DefaultPath,
            SpecifiedPath,
        }
    }
}
