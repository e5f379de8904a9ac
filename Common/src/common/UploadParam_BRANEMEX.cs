/*
 * Converts between BRANEMEXDataType values and display text taken from the Resource.Resource
 * strings. Text maps a value to its text and TextToType maps the text back, so both methods must
 * stay in step when a case is added. Undefine, dischargeStartTime and dischargeEndTime have no
 * entry in either direction.
 */
using Common.Resource;

namespace Common
{
    public class UploadParam_BRANEMEX
    {
        public string ParamName { set; get; }

        /// <summary>
        /// Values are numbered explicitly, so a new member with a new number leaves the existing
        /// values unchanged.
        /// </summary>
        public enum BRANEMEXDataType
        {
            Undefine = 0,
            loadCutoffVoltage = 1,//负载截至电压
            dischargeCapacity = 2,//放电容量
            dischargeTime = 3,//放电时间
            pulseCycleNumber = 4,//脉冲循环次数
            pulseDischargeTime = 5,//脉冲放电时间
            pulseCutoffVoltage = 6,//脉冲截至电压
            dischargeStartTime = 7,
            dischargeEndTime = 8
        }

        public static string Text(BRANEMEXDataType t)
        {
            string ret = string.Empty;
            switch (t)
            {
                case BRANEMEXDataType.loadCutoffVoltage:
                    ret = Resource.Resource.loadCutoffVoltage;
                    break;
                case BRANEMEXDataType.dischargeCapacity:
                    ret = Resource.Resource.dchgCap;
                    break;
                case BRANEMEXDataType.dischargeTime:
                    ret = Resource.Resource.dchgTime;
                    break;
                case BRANEMEXDataType.pulseCycleNumber:
                    ret = Resource.Resource.pulseCycleNumber;
                    break;
                case BRANEMEXDataType.pulseDischargeTime:
                    ret = Resource.Resource.pulseDischargeTime;
                    break;
                // pulseCutoffVoltage reuses the cutoffVolt resource instead of a pulse-specific
                // one, and TextToType checks the same key, so the pair still round-trips.
                case BRANEMEXDataType.pulseCutoffVoltage:
                    ret = Resource.Resource.cutoffVolt;
                    break;
                // Undefine, dischargeStartTime, dischargeEndTime and any out-of-range cast value
                // end up here and return string.Empty.
                default:
                    break;
            }
            return ret;

        }


        public static BRANEMEXDataType TextToType(string str)
        {
            // Each branch is a case-sensitive ordinal == comparison. If two resources held the
            // same text, the earlier branch would win. Text that matches nothing leaves the result
            // at Undefine.
            BRANEMEXDataType ret = BRANEMEXDataType.Undefine;
            if (str == Resource.Resource.loadCutoffVoltage)
            {
                ret = BRANEMEXDataType.loadCutoffVoltage;
            }
            else if (str == Resource.Resource.dchgCap)
            {
                ret = BRANEMEXDataType.dischargeCapacity;
            }
            else if (str == Resource.Resource.dchgTime)
            {
                ret = BRANEMEXDataType.dischargeTime;
            }
            else if (str == Resource.Resource.pulseCycleNumber)
            {
                ret = BRANEMEXDataType.pulseCycleNumber;
            }
            else if (str == Resource.Resource.pulseDischargeTime)
            {
                ret = BRANEMEXDataType.pulseDischargeTime;
            }
            else if (str == Resource.Resource.cutoffVolt)
            {
                ret = BRANEMEXDataType.pulseCutoffVoltage;
            }



            return ret;
        }
    }
}
