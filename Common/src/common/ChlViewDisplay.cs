/*
 * Maps each channel display item to its caption in the shared resource table and back, and to the
 * unit type its value is formatted with. Text and Type are mirror lookups over the same resource
 * strings, so a caption produced by Text turns back into the same item through Type while those
 * strings stay unchanged. The static lists are fixed, ordered selections of items for the
 * different views, and every item they contain has a caption case in Text.
 */
using System.Collections.Generic;
using Common.Resource;
namespace Common
{
    public class ChlViewDisplay
    {
        /// <summary>
        /// Undefine is the zero value and the fallback Type returns for unmatched captions; the
        /// other members number upward from 1 in declaration order, so inserting a member shifts
        /// the numeric value of every later one wherever these values are kept as integers.
        /// </summary>
        public enum type
        {
            Undefine = 0,
            MainVolt,//主路电压
            MainCurr,//主路电流
            MainCap,//主路容量
            MainEng,//主路能量
            StepTime,//步时间
            TotalTime,//总时间
            MainDCR,//直流内阻
            MainSupCap,//超级电容
            FinishTime,//结束时间
            ModeOpenClose,//模式开关
            PolarStatus,//极性
            Curve, //实时曲线
            StartDate,//开始日期
            TotalCap,//总容量
            TotalEng,//总能量
            FreeTime,//间歇时间
            MainCapRate,//效率
            CapRetentionRate,//容量保持率
        }
        
        /// <summary>
        /// Undefine and any value outside the enum fall to default and give string.Empty; every
        /// other member has its own case, and Type mirrors these cases, so a new member needs a
        /// branch in both methods to round-trip.
        /// </summary>
        public static string Text(ChlViewDisplay.type t)
        {
            string retStr = string.Empty;
            switch (t)
            {
                case type.TotalTime:
                    retStr = Common.Resource.Resource.totalTime;
                    break;
                case type.StepTime:
                    retStr = Common.Resource.Resource.stepTime;
                    break;
                case type.MainVolt:
                    retStr = Common.Resource.Resource.volt;
                    break;
                case type.MainCurr:
                    retStr = Common.Resource.Resource.curr;
                    break;
                case type.MainCap:
                    retStr = Common.Resource.Resource.cap;
                    break;
                case type.MainEng:
                    retStr = Common.Resource.Resource.eng;
                    break;
                case type.MainDCR:
                    retStr = Common.Resource.Resource.mainDCR;
                    break;
                case type.MainSupCap:
                    retStr = Common.Resource.Resource.mainSupCap;
                    break;
                case type.FinishTime:
                    retStr = Common.Resource.Resource.endTime;
                    break;
                case type.ModeOpenClose:
                    retStr = Common.Resource.Resource.ModeOpenClose;
                    break;
                case type.PolarStatus:
                    retStr = Common.Resource.Resource.polarStatus;
                    break;
                case type.Curve:
                    retStr = Common.Resource.Resource.RTCuve;
                    break;
                case type.StartDate:
                    retStr = Common.Resource.Resource.startDate;
					break;
                case type.TotalCap:
                    retStr = Common.Resource.Resource.totalCapp;
                    break;
                case type.TotalEng:
                    retStr = Common.Resource.Resource.totalEngg;
                    break;
                case type.FreeTime:
                    retStr = Common.Resource.Resource.freeTime;
                    break;
                case type.MainCapRate:
                    retStr = Common.Resource.Resource.capRate;
                    break;
                case type.CapRetentionRate:
                    retStr = Common.Resource.Resource.CapRetentionRate;
                    break;
                default:
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Compares the caption against each resource string in turn with ordinal, case-sensitive
        /// equality and returns the first match, so if two resources ever held the same text the
        /// earlier branch would win. A null or unrecognized caption gives Undefine. Captions only
        /// match the resource strings currently in effect, so text produced under a different
        /// resource set will not be recognized.
        /// </summary>
        public static ChlViewDisplay.type Type(string str)
        {
            type ret = type.Undefine;
            if (str == Common.Resource.Resource.totalTime)
            {
                ret = ChlViewDisplay.type.TotalTime;
            }
            else if (str == Common.Resource.Resource.stepTime)
            {
                ret = ChlViewDisplay.type.StepTime;
            }
            else if (str == Common.Resource.Resource.volt)
            {
                ret = ChlViewDisplay.type.MainVolt;
            }
            else if (str == Common.Resource.Resource.curr)
            {
                ret = ChlViewDisplay.type.MainCurr;
            }
            else if (str == Common.Resource.Resource.cap)
            {
                ret = ChlViewDisplay.type.MainCap;
            }
            else if (str == Common.Resource.Resource.eng)
            {
                ret = ChlViewDisplay.type.MainEng;
            }
            else if (str == Common.Resource.Resource.mainDCR)
            {
                ret = ChlViewDisplay.type.MainDCR;
            }
            else if (str == Common.Resource.Resource.mainSupCap)
            {
                ret = ChlViewDisplay.type.MainSupCap;
            }
            else if (str == Common.Resource.Resource.endTime)
            {
                ret = ChlViewDisplay.type.FinishTime;
            }
            else if (str == Common.Resource.Resource.ModeOpenClose)
            {
                ret = ChlViewDisplay.type.ModeOpenClose;
            }
            else if (str == Common.Resource.Resource.polarStatus)
            {
                ret = ChlViewDisplay.type.PolarStatus;
            }
            else if (str == Common.Resource.Resource.RTCuve)
            {
                ret = ChlViewDisplay.type.Curve;
            }
            else if (str == Common.Resource.Resource.startDate)
            {
                ret = ChlViewDisplay.type.StartDate;
            }
            else if (str == Common.Resource.Resource.totalCapp)
            {
                ret = ChlViewDisplay.type.TotalCap;
            }
            else if (str == Common.Resource.Resource.totalEngg)
            {
                ret = ChlViewDisplay.type.TotalEng;
            }
            else if (str == Common.Resource.Resource.freeTime)
            {
                ret = ChlViewDisplay.type.FreeTime;
            }
            else if (str == Common.Resource.Resource.capRate)
            {
                ret = ChlViewDisplay.type.MainCapRate;
            }
            else if (str == Common.Resource.Resource.CapRetentionRate)
            {
                ret = ChlViewDisplay.type.CapRetentionRate;
            }
            return ret;
        }

        /// <summary>
        /// Only measured quantities get a unit: MainCap, MainSupCap and TotalCap share cap, MainEng
        /// and TotalEng share eng, MainDCR uses ir and MainCapRate uses CapRate. Time, date,
        /// status, curve and CapRetentionRate items fall to default and return Unit.type.undefine.
        /// </summary>
        public static Unit.type GetUnitType(ChlViewDisplay.type t)
        {
            Unit.type type = Unit.type.undefine;
            switch (t)
            {
                case ChlViewDisplay.type.MainVolt:
                    type = Unit.type.volt;
                    break;
                case ChlViewDisplay.type.MainCurr:
                    type = Unit.type.curr;
                    break;
                case ChlViewDisplay.type.MainCap:
                    type = Unit.type.cap;
                    break;
                case ChlViewDisplay.type.MainEng:
                    type = Unit.type.eng;
                    break;
                case ChlViewDisplay.type.MainDCR:
                    type = Unit.type.ir;
                    break;
                case ChlViewDisplay.type.MainSupCap:
                    type = Unit.type.cap;
                    break;
                case ChlViewDisplay.type.TotalCap:
                    type = Unit.type.cap;
                    break;
                case ChlViewDisplay.type.TotalEng:
                    type = Unit.type.eng;
                    break;
                case ChlViewDisplay.type.MainCapRate:
                    type = Unit.type.CapRate;
                    break;
                default:
                    break;
            }
            return type;
        }

        /// <summary>
        /// These lists are public static mutable fields shared by the whole process, so adding,
        /// removing or reordering entries changes them for every user at once. AllView holds 13
        /// items and is the only list with StartDate and Curve.
        /// </summary>
        public static List<ChlViewDisplay.type> AllView = new List<type>() { 
            type.MainVolt,
            type.MainCurr,
            type.MainCap,
            type.TotalCap,
            type.MainCapRate,
            type.CapRetentionRate,
            type.MainEng,
            type.TotalEng,
            type.StepTime,
            type.TotalTime,
            type.ModeOpenClose,
            type.StartDate,
            type.Curve
        };

        /// <summary>
        /// AllView without StartDate and Curve, leaving 11 items in the same order.
        /// </summary>
        public static List<ChlViewDisplay.type> AllSmallView = new List<type>() { 
            type.MainVolt,
            type.MainCurr,
            type.MainCap,
            type.TotalCap,
            type.MainCapRate,
            type.CapRetentionRate,
            type.MainEng,
            type.TotalEng,
            type.StepTime,
            type.TotalTime,
            type.ModeOpenClose,
        };

        /// <summary>
        /// A five-item subset of AllSmallView; SmallView below keeps only its first three entries,
        /// voltage, current and capacity.
        /// </summary>
        public static List<ChlViewDisplay.type> LargeView = new List<type>() { 
            type.MainVolt,
            type.MainCurr,
            type.MainCap,
            type.MainEng,
            type.StepTime
        };

        public static List<ChlViewDisplay.type> SmallView = new List<type>() { 
            type.MainVolt,
            type.MainCurr,
            type.MainCap
        };

        /// <summary>
        /// The only list containing FinishTime and FreeTime; FinishView below reduces it to
        /// MainVolt alone.
        /// </summary>
        public static List<ChlViewDisplay.type> FinishAllView = new List<type>() { 
            type.MainVolt,
            type.FinishTime,
            type.FreeTime
        };

        public static List<ChlViewDisplay.type> FinishView = new List<type>() { 
            type.MainVolt
        };

        /// <summary>
        /// 高校盒小窗口显示项
        /// <para>电压，电流，容量，能量，效率，步序时间，总时间</para>
        /// </summary>
        public static List<ChlViewDisplay.type> CollegeSmallView = new List<type>() { 
            type.MainVolt,
            type.MainCurr,
            type.MainCap,
            type.MainEng,
            type.MainCapRate,
            type.StepTime,
            type.TotalTime
        };
    }
}
