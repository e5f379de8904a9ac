/*
 * Classifies MilaviaBox objects by box type and tool range type, looks up values in their voltage
 * (CVRangeHigh) and current (CCRangeHigh) range tables, and turns range, date and version fields
 * into display strings. In both range lookups a negative rangeIndex selects the table's largest
 * range instead of a specific entry. GetRangeVal, GetRangeVal2 and GetRangeValstr pick the current
 * or voltage lookup from the multimeter type of the calibration type, and AutoCaliTypeToString
 * builds its label on top of GetRangeValstr. The methods keep no state of their own;
 * GetTypeFromMode hands back its result through a ref parameter.
 */
using System;
using System.Linq;

namespace Common.Milavia.Calculate
{
    /// <summary>
    /// Stateless helpers that read range tables and type fields from a MilaviaBox. Range lookups throw
    /// on an unknown index instead of returning a default value.
    /// </summary>
    public static partial class BoxCalc
    {
        /// <summary>
        /// 判断校准工具是不是具有多量程的校准工具
        /// </summary>
        /// <param name="box">要判断校准工具</param>
        /// <returns>如果是具有多量程的校准工具返回true,否则为false</returns>
        public static bool IsMultRangeTool(MilaviaBox box)
        {
            //这四种类型工具为具有多量程的工具
            return ((box.boxType == MilaviaEnum.BoxType.eTool)&&
                (box.RangeType==MilaviaEnum.eToolRangeType.BMultiRange || box.RangeType == MilaviaEnum.eToolRangeType.ASingleRange ||
                box.RangeType==MilaviaEnum.eToolRangeType.EMultiChlSelfCaliTool || box.RangeType== MilaviaEnum.eToolRangeType.FMultiChlMutualCaliTool));
        }
        /// <summary>
        /// Makes exactly the same test as IsMultiChlCaliTool below: true only for a tool box whose
        /// range type is one of the two multi-channel calibration kinds.
        /// </summary>
        public static bool IsMultChlCaliTool(MilaviaBox box)
        {
            //这两种类型工具为多通道校准工具
            return ((box.boxType == MilaviaEnum.BoxType.eTool) &&
                (box.RangeType == MilaviaEnum.eToolRangeType.EMultiChlSelfCaliTool ||
                 box.RangeType == MilaviaEnum.eToolRangeType.FMultiChlMutualCaliTool));
        }
        /// <summary>
        /// 判断是不是测温校准工具
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public static bool IsTemperatureTool(MilaviaBox box)
        {
            //这种类型为测温工具
            return ((box.boxType == MilaviaEnum.BoxType.eTool) && (box.RangeType == MilaviaEnum.eToolRangeType.CTemperature));
        }

        /// <summary>
        /// 判断是不是以校验工具
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public static bool IsCheckTool(MilaviaBox box)
        {
            //这种类型为校验工具
            return ((box.boxType == MilaviaEnum.BoxType.eTool) && (box.RangeType == MilaviaEnum.eToolRangeType.DCheckTool));
        }
        /// <summary>
        /// 判断校准工具是不是具有多通道的校准工具
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public static bool IsMultiChlCaliTool(MilaviaBox box)
        {
            //这两种类型为多通道校准工具
            return ((box.boxType == MilaviaEnum.BoxType.eTool) && (box.RangeType == MilaviaEnum.eToolRangeType.EMultiChlSelfCaliTool||
                    box.RangeType == MilaviaEnum.eToolRangeType.FMultiChlMutualCaliTool));
        }
        /// <summary>
        /// 返回校准工具箱的类型的字符串
        /// </summary>
        /// <param name="box">具体的校准工具</param>
        /// <returns>校准工具的类型字符串：主机/辅机/工装</returns>
        public static string GetBoxTypeStr(MilaviaBox box)
        {
            string str = string.Empty;
            // Each known box type maps to its own resource string; any other value falls through
            // to the undefine resource.
            if (box.boxType == MilaviaEnum.BoxType.eMain)
            {
                str = Resource.Resource.Main;
            }
            else if (box.boxType == MilaviaEnum.BoxType.eAux)
            {
                str = Resource.Resource.Aux;
            }
            else if (box.boxType == MilaviaEnum.BoxType.eTool)
            {
                str = Resource.Resource.Tooling;
            }
            else if (box.boxType == MilaviaEnum.BoxType.eMeter)
            {
                str = Resource.Resource.Meter;
            }
            else
            {
                str = Resource.Resource.undefine;
            }
            return str;
        }
        /// <summary>
        /// 返回非差分电压量程的实际的值
        /// </summary>
        /// <param name="box"></param>
        /// <param name="rangeIndex"></param>
        /// <returns></returns>
        public static double GetBoxVoltRangeVal(MilaviaBox box, int rangeIndex = -1)
        {
            // A negative index, including the default -1, asks for the largest voltage range in
            // the table rather than a specific entry.
            if (rangeIndex < 0)
            {
                return GetBoxMaxVoltRangeVal(box);
            }
            // The key is checked first so an unknown index raises the formatted unsupported-range
            // error carrying that index instead of reaching the indexer with a missing key.
            if (box.CVRangeHigh.ContainsKey(rangeIndex))
            {
                return box.CVRangeHigh[rangeIndex];
            }
            else
            {
                throw new Exception(string.Format(Resource.Resource1.UnsupportedVoltageRangeIndex, rangeIndex));
            }

        }

        /// <summary>
        /// 返回校准电压量程的最大值
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public static double GetBoxMaxVoltRangeVal(MilaviaBox box)
        {
            double dValue = 0;
            // Max throws on an empty sequence, so the guard makes an empty table give 0; a table
            // {0: 2, 1: 20} gives 20.
            if (box.CVRangeHigh.Count() > 0)
            {
                dValue = box.CVRangeHigh.Max(f => f.Value);
            }
            return dValue;
        }

        /// <summary>
        /// 结合这个工具box及rangeIndex返回对应的校准工具量程的数值
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <param name="rangeIndex">量程档位</param>
        /// <returns>校准工具量程的数值</returns>
        public static double GetBoxCurrRangeVal(MilaviaBox box, int rangeIndex = -1)
        {
            // Same scheme as the voltage lookup but over CCRangeHigh: negative means the largest
            // current range, and a missing index throws the current-range error.
            if (rangeIndex < 0)
            {
                return GetBoxMaxCurrRangeVal(box);
            }
            if (box.CCRangeHigh.ContainsKey(rangeIndex))
            {
                return box.CCRangeHigh[rangeIndex];
            }
            else
            {
                throw new Exception(string.Format(Resource.Resource1.UnsupportedCurrRangeIndex, rangeIndex));
            }




        }


        /// <summary>
        /// 返回校准工具电流量程的最大值
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <returns>校准工具量程的数值</returns>
        public static double GetBoxMaxCurrRangeVal(MilaviaBox box)
        {
            double dVal = 0;
            // An empty current table yields 0 rather than an exception from Max.
            if (box.CCRangeHigh.Count() > 0)
            {
                dVal = box.CCRangeHigh.Max(f => f.Value);
            }
            return dVal;
        }
        /// <summary>
        /// 根据校准类型及量程档位索引返回通道的设置值(电压，电流类型)
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <param name="rangeIndex">量程档位</param>
        /// <param name="byCaliType">校准类型，H0080：电压输出自动，H0081：电流输出自动</param>
        /// <returns>量程设置值</returns>
        public static double GetRangeVal(MilaviaBox box, int rangeIndex, byte byCaliType)
        {
            double resultValue = 0;
            // Only a calibration type whose multimeter type is current reads the current table;
            // every other multimeter type, not just voltage, is looked up in the voltage table.
            if (CaliType.GetMultType(byCaliType) == MilaviaEnum.MultType.eCurr)
            {   //电流档
                resultValue = GetBoxCurrRangeVal(box, rangeIndex);
            }
            else
            {
                resultValue = GetBoxVoltRangeVal(box, rangeIndex);
            }
            return resultValue;
        }

        /// <summary>
        /// 根据校准类型及量程档位索引返回通道的设置值(电压，电流类型)
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <param name="rangeIndex">量程档位</param>
        /// <param name="byCaliType">校准类型，H0080：电压输出自动，H0081：电流输出自动</param>
        /// <returns>量程设置值</returns>
        public static double GetRangeVal2(MilaviaBox box, int rangeIndex, byte byCaliType)
        {
            double resultValue = 0;
            if (CaliType.GetMultType(byCaliType) == MilaviaEnum.MultType.eCurr)
            {   //电流档
                resultValue = GetBoxCurrRangeVal(box, rangeIndex);
                // The current range goes through ToDisplayValue with mA as the unit and the
                // voltage range with V, so the result is in display units rather than the raw
                // table value GetRangeVal returns.
                resultValue = SystemUnit.ToDisplayValue(resultValue, Unit.UnitIndex.mA);
            }
            else
            {
                resultValue = GetBoxVoltRangeVal(box, rangeIndex);
                resultValue = SystemUnit.ToDisplayValue(resultValue, Unit.UnitIndex.V);
            }
            return resultValue;
        }

        /// <summary>
        /// 根据校准类型及量程档位索引返回通道的设置值(电压，电流类型)
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <param name="rangeIndex">量程档位</param>
        /// <param name="byCaliType">校准类型，H0080：电压输出自动，H0081：电流输出自动</param>
        /// <returns>量程设置值</returns>
        public static string GetRangeValstr(MilaviaBox box, int rangeIndex, byte byCaliType)
        {
            string resultValue = "";
            double val = 0;
            if (CaliType.GetMultType(byCaliType) == MilaviaEnum.MultType.eCurr)
            {   //电流档
                val = GetBoxCurrRangeVal(box, rangeIndex);
                val = SystemUnit.ToDisplayValue(val, Unit.UnitIndex.mA);
                // Current is shown in amps from 1000 upward: a display value of 1500 becomes
                // "1.5A" while 200 stays "200mA"; voltage always gets a V suffix with no
                // rescaling. string.Format uses the current culture, so the decimal separator
                // follows it.
                if (val >= 1000)
                {
                    resultValue = string.Format("{0}A", val / 1000);
                }
                else
                {
                    resultValue = string.Format("{0}mA", val);
                }
            }
            else
            {
                val = GetBoxVoltRangeVal(box, rangeIndex);
                val = SystemUnit.ToDisplayValue(val, Unit.UnitIndex.V);
                resultValue = string.Format("{0}V", val);
            }
            return resultValue;
        }
        /// <summary>
        /// 返回自动校准项的描述字符串：设备号_通道号_量程_校准类型
        /// </summary>
        /// <param name="caliChl">校准通道</param>
        /// <param name="rangeIndex">量程档位</param>
        /// <param name="byCaliType">校准类型</param>
        /// <returns></returns>
        public static string AutoCaliTypeToString(CaliChannel caliChl, int rangeIndex, byte byCaliType)
        {
            // The range text comes from the channel's own box, so an unknown range index throws
            // here before any label is built; the result reads DevID_ChlID_range_type, e.g. device
            // 1, channel 2 at 200 mA gives "1_2_200mA_" followed by the type text.
            string strRange = GetRangeValstr(caliChl.Box, rangeIndex, byCaliType);
            string strCaliType = CaliType.Text(CaliType.GetType(byCaliType));
            return string.Format("{0}_{1}_{2}_{3}", caliChl.DevID, caliChl.ChlID, strRange, strCaliType);
        }

        /// <summary>
        /// 根据欲微安培的值获取差分量程的索引
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <param name="calType">H0081：要校准电流输出</param>
        /// <param name="fValue">微安值</param>
        /// <returns>量程索引，-1：为没找到对应的量程</returns>
        public static int GetUserRange(MilaviaBox box, int calType, double fValue)
        {
            var ret = -1;

            // Picks the smallest current range that can still hold fValue: with ranges {0: 1000,
            // 1: 10000, 2: 100000} and fValue 5000, keys 1 and 2 qualify and key 1 is returned; a
            // value above every range, or an empty table, leaves -1.
            var ls = box.CCRangeHigh.Where(f => f.Value >= fValue).OrderBy(f => f.Value);
            if (ls.Count() > 0)
            {
                ret = ls.ToList()[0].Key;
            }
            return ret;
        }



        /// <summary>
        /// 非自动校准的档位，获取量程值
        /// </summary>
        /// <param name="box"></param>
        /// <param name="nType"></param>
        /// <param name="rangeIndex"></param>
        /// <returns></returns>
        public static double GetRangeValByType(MilaviaBox box, int nType, int rangeIndex)
        {
            double dValue = 0;
            // Voltage output, voltage output-measure and voltage input read the voltage table;
            // current output and current output-measure read the current table; any other type
            // throws with the type number appended to the message.
            switch (nType)
            {
                case (int)MilaviaEnum.CaliType.eCVOut:
                case (int)MilaviaEnum.CaliType.eCVOutMeasure:
                case (int)MilaviaEnum.CaliType.eCVIn:
                    {
                        dValue = GetBoxVoltRangeVal(box, rangeIndex);
                    }
                    break;
                case (int)MilaviaEnum.CaliType.eCCOut:
                case (int)MilaviaEnum.CaliType.eCCOutMeasure:
                    {
                        dValue = GetBoxCurrRangeVal(box, rangeIndex);
                    }
                    break;
                default:
                    throw new Exception(Resource.Resource.AutoGetRangeValNotSupport + nType);
            }
            return dValue;
        }
        /// <summary>
        /// 返回万用表电压测试档位
        /// </summary>
        /// <param name="box">工具</param>
        /// <returns></returns>
        public static double GetMeterVoltMeasureRange(MilaviaBox box)
        {

            // Maps the meter's voltage range index 0 to 4 to a fixed value; any other index leaves
            // the switch and returns 0.
            switch (box.MeterVoltRange)
            {
                case 0:  //0.2
                    return 0.1f;
                case 1://2
                    return 1;
                case 2://20V
                    return 10;
                case 3://200
                    return 100;
                case 4://1000V
                    return 1000;
                default:
                    break;
            }
            return 0;

        }
        /// <summary>
        /// 根据校准类型及选择的量程ID及量程档位全局结构返回差分校准模式
        /// </summary>        
        /// <param name="type">点击的类型</param>
        /// <param name="rangeIndex">选择的量程档位ID</param>
        /// <param name="box">全局变量</param>
        /// <param name="caliMode">输出的模块校准类型</param>
        /// <returns></returns>
        public static bool GetTypeFromMode(MilaviaBox box, int type, int rangeIndex, ref byte caliMode)
        {
            // Types are tested in order and the first match sets caliMode: voltage types map to
            // the DCV modes and current types to the DCI modes, with output, output-measure and
            // input groups choosing OUT1, OUT2 or HZ respectively.
            if (type == (int)MilaviaEnum.CaliType.eCVOut || type == (int)MilaviaEnum.CaliType.eDVOut)
            {   //电压输出，DV输出
                caliMode = (byte)MilaviaEnum.MultMode.eDCVOUT1;
            }
            else if (type == (int)MilaviaEnum.CaliType.eCCOut)
            {   //电流输出
                caliMode = (byte)MilaviaEnum.MultMode.eDCIOUT1;
            }
            else if (type == (int)MilaviaEnum.CaliType.eCVOutMeasure || type == (int)MilaviaEnum.CaliType.eDCOut)
            {   //电压输出测量,DC输出
                caliMode = (byte)MilaviaEnum.MultMode.eDCVOUT2;
            }
            else if (type == (int)MilaviaEnum.CaliType.eCCOutMeasure)
            {   //电流输出测量
                caliMode = (byte)MilaviaEnum.MultMode.eDCIOUT2;
            }
            else if (type == (int)MilaviaEnum.CaliType.eCVIn || type == (int)MilaviaEnum.CaliType.eDVIn)
            {   //电压测量
                caliMode = (byte)MilaviaEnum.MultMode.eDCVOUTHZ;
            }
            else if (type == (int)MilaviaEnum.CaliType.eCCIn || type == (int)MilaviaEnum.CaliType.eCCInMeasure)
            {   //电流测量
                caliMode = (byte)MilaviaEnum.MultMode.eDCIOUTHZ;
            }
            else
            {
                // An unrecognised type returns false and leaves caliMode exactly as the caller
                // passed it, so callers must check the return value before using it.
                return false;
            }


            return true;
        }

        /// <summary>
        /// 返回校准工具的最后一次校准的日期及时间
        /// </summary>
        /// <param name="box">校准工具</param>
        /// <returns>校准日期字符串：xx-xx-xx xx:xx:xx</returns>
        public static string SoftwareReleaseDateTime(MilaviaBox box)
        {
            var caliDateTime = box.caliDateTime;
            // At least six elements are needed (year, month, day, hour, minute, second); shorter
            // input gives an empty string. The first element is printed as is, the other five are
            // padded to two digits.
            if (caliDateTime.Length < 6)
            {
                return "";
            }
            return
                string.Format("{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}", caliDateTime[0],
                        caliDateTime[1], caliDateTime[2], caliDateTime[3],
                        caliDateTime[4], caliDateTime[5]);
        }

        /// <summary>
        /// 根据校准工具的客户类型返回校准工具箱的类型
        /// </summary>
        /// <param name="clientType">XWJ工具箱的类型</param>
        /// <returns>校准工具箱的类型：eMain，eAux...</returns>
        public static MilaviaEnum.BoxType GetCaliBoxTyp(MilaviaEnum.eZALDEMEXBoxType clientType)
        {
            // Starts as eUnf so any client type not listed below maps to the undefined box type;
            // main and SMBus devices both count as main boxes, aux and VTP aux devices both as aux
            // boxes.
            MilaviaEnum.BoxType boxType = MilaviaEnum.BoxType.eUnf;
            //主机
            if (clientType == MilaviaEnum.eZALDEMEXBoxType.eMainDevice || clientType == MilaviaEnum.eZALDEMEXBoxType.eSmbusDevice)
            {
                boxType = MilaviaEnum.BoxType.eMain;
            }
            //辅机
            else if (clientType == MilaviaEnum.eZALDEMEXBoxType.eAuxDevice || clientType == MilaviaEnum.eZALDEMEXBoxType.eVTPAuxDevice)
            {
                boxType = MilaviaEnum.BoxType.eAux;
            }
            //工装
            else if (clientType == MilaviaEnum.eZALDEMEXBoxType.eToolDevice)
            {
                boxType = MilaviaEnum.BoxType.eTool;
            }
            //万用表
            else if (clientType == MilaviaEnum.eZALDEMEXBoxType.eMeterDevice)
            {
                boxType = MilaviaEnum.BoxType.eMeter;
            }
            return boxType;
        }

        /// <summary>
        /// 获取电阻系数，即一比例，DC1000设备量程1000,则返回1000
        /// </summary>
        /// <param name="rangeIndex">设备的档位</param>
        /// <param name="chlID">通道的索引</param>
        /// <returns></returns>
        public static double GetSplitFlowMr(MilaviaBox box, int rangeIndex, int chlID)
        {
            // Only multi-channel calibration tools have per-channel tables; every other box, tool
            // or not, reads the table stored under channel key 0 and ignores chlID.
            if (!IsMultiChlCaliTool(box))
            {
                if (box.DicChlSplitFlowList.ContainsKey(0) == false)
                {
                    throw new Exception(Resource.Resource.ErrorResisIndex + rangeIndex);
                }
                else
                {
                    if (box.DicChlSplitFlowList[0].ContainsKey(rangeIndex))
                    {
                        return box.DicChlSplitFlowList[0][rangeIndex];
                    }
                    else
                    {
                        throw new Exception(Resource.Resource.ErrorResisIndex + rangeIndex);
                    }
                }
            }
            else
            {
                // Channel IDs are treated as 1-based here, so chlID 3 reads table key 2. A missing
                // channel reports chlID in the error, a missing range within it reports
                // rangeIndex.
                if (box.DicChlSplitFlowList.ContainsKey(chlID - 1) == false)
                {
                    throw new Exception(Resource.Resource.ErrorResisIndex + chlID);
                }
                else
                {
                    if (box.DicChlSplitFlowList[chlID - 1].ContainsKey(rangeIndex))
                    {
                        return box.DicChlSplitFlowList[chlID - 1][rangeIndex];
                    }
                    else
                    {
                        throw new Exception(Resource.Resource.ErrorResisIndex + rangeIndex);
                    }
                }
            }
        }
        /// <summary>
        /// 判断当前量程档位在全局的结构中是否支持放电校准
        /// </summary>
        /// <param name="box">工具</param>
        /// <returns>True：支持，False：不支持</returns>
        public static bool DVSupport(MilaviaBox box)
        {
            // Tools keep discharge support in the VolDischarge enum; every other box type uses
            // ByteDVSupport, where only the value 1 means supported.
            if (box.boxType == MilaviaEnum.BoxType.eTool)
            {
                return (box.VolDischarge == MilaviaEnum.eIsAupportVolDischarge.support);
            }
            else
            {
                return (box.ByteDVSupport == 1 ? true : false);
            }
        }

        /// <summary>
        /// 判断放电校准选项当前软件是否支持
        /// </summary>
        /// <param name="devBox"></param>
        /// <param name="toolBox"></param>
        /// <param name="caliType"></param>
        /// <returns></returns>
        public static bool JudgeDVSuport(MilaviaBox devBox, MilaviaBox toolBox, byte caliType)
        {
            // Returns false only when IsMultRangeTool accepts the tool, the type is voltage
            // output-measure or DC output, and exactly one of tool and device supports discharge;
            // every other combination, including both lacking support, returns true.
            if (IsMultRangeTool(toolBox))
            {
                //选择了数字进行自动校准，判断设备与工装否支持放电校准否
                if ((caliType == (byte)MilaviaEnum.CaliType.eCVOutMeasure) ||
                    (caliType == (byte)MilaviaEnum.CaliType.eDCOut))
                {
                    if ((!DVSupport(toolBox) && DVSupport(devBox)) || (DVSupport(toolBox) && !DVSupport(devBox)))
                    {
                        return false;
                    }
                }
            }
            return true;


        }

        /// <summary>
        /// 将返回的时间字符串按：20-11-21 13:56:28格式封装
        /// </summary>
        /// <param name="byDate"></param>
        /// <returns></returns>
        public static string GetDateString(byte[] byDate)
        {
            // Six bytes are required; the first is a two-digit year prefixed with "20", so {20,
            // 11, 21, 13, 56, 28} gives "2020-11-21 13:56:28".
            if (byDate.Length < 6)
            {
                return "";
            }
            return string.Format("20{0:D2}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", byDate[0], byDate[1], byDate[2], byDate[3], byDate[4], byDate[5]);
        }
        /// <summary>
        /// 返回校准工具箱的软件版本字符串
        /// </summary>
        /// <param name="box">具体的校准工具</param>
        /// <returns>版本字符串：xx.xx.xx.xx(版本描述)</returns>
        public static string GetBoxVersionName(MilaviaBox box)
        {
            string str = string.Empty;
            switch (box.boxType)
            {
                default:
                    // The switch has only a default branch, so every box type gets this format:
                    // SoftVer is split into four bytes from most to least significant, each shown
                    // as two hex digits, e.g. 0x01020A03 gives "01.02.0A.03" followed by strVerStr
                    // in parentheses.
                    str = string.Format("{0:X2}.{1:X2}.{2:X2}.{3:X2}({4})", ((box.SoftVer >> 24) & 0xFF), ((box.SoftVer >> 16) & 0xFF), ((box.SoftVer >> 8) & 0xFF), (box.SoftVer & 0xFF), box.strVerStr);
                    break;
            }

            return str;
        }
    }
}
