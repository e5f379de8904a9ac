/*
 * Translates between the device's byte calibration codes (MODE_*), the eStepType values used on
 * screen, and their text labels, and picks the run mode for one calibration grid row. Labels made
 * by Text are read back by TextToeStepType, and range strings made by GetRangeStr are read back by
 * GetRangeVal, so each pair has to change together. The two GetType overloads map codes and step
 * types in both directions, and CaliGridDate.RowType goes through the byte overload.
 * GetStepAndMeterMode reads a row's calibration code and release value, then writes back its
 * command mode and limit.
 */
using Common.Resource;
using System;
using System.Linq;

namespace Common.Milavia
{
    /// <summary>
    /// Holds the MODE_* byte codes and the eStepType enum. Every method is static and keeps no
    /// state. MAX_AUX_T_RES_VAL is a fixed resistance value, not a mode code, so it has no case in
    /// the code-mapping switches.
    /// </summary>
    public class CaliType
    {
        #region 类型定义

        #region 后台类型定义
        /// <summary>
        /// CV校准-充电
        /// </summary>
        public const int MODE_CV = 0x11;
        /// <summary>
        /// CC校准-充电
        /// </summary>
        public const int MODE_CC = 0x12;
        /// <summary>
        /// DV校准-放电
        /// </summary>
        public const int MODE_DV = 0x13;
        /// <summary>
        /// DC校准-放电
        /// </summary>
        public const int MODE_DC = 0x14;
        /// <summary>
        /// CCCV校准-充电
        /// </summary>
        public const int MODE_CCCV = 0x15;
        /// <summary>
        /// 辅助电压校准-放电
        /// </summary>
        public const int MODE_AUX_DV = 33;
        /// <summary>
        /// 辅助电流校准-放电
        /// </summary>
        public const int MODE_AUX_DC = 34;
        /// <summary>
        /// 辅助电压校准-通道对
        /// </summary>
        public const int MODE_AUX_T_PAIR = 0x23;
        /// <summary>
        /// 辅助电压校准-采样电阻
        /// </summary>
        public const int MODE_AUX_T_RES = 0x24;
        /// <summary>
        /// 辅助温度时使用 固定电阻值
        /// </summary>
        public const int MAX_AUX_T_RES_VAL = 2500;
        /// <summary>
        /// 电阻校准-CCV
        /// </summary>
        public const int MODE_RC_CV = 0x31;
        /// <summary>
        /// 电阻校准-DCV
        /// </summary>
        public const int MODE_RC_DV = 0x32;
        /// <summary>
        /// 辅助电压校准-电阻精度校准
        /// </summary>
        public const int MODE_RC_AUX_DV = 0x41;
        /// <summary>
        ///辅助温度校准-AuxTemp
        /// </summary>
        public const int MODE_AUX_TEMP = 0x51;

        /// <summary>
        /// 正压校准 正充
        /// </summary>
        public const int MODE_NCV = 0x33;
        /// <summary>
        /// 正压校准 正放
        /// </summary>
        public const int MODE_NDV = 0x34;
        #endregion
        /// <summary>
        /// 定义精度点种类
        /// </summary>
        public enum eStepType
        {
            /// <summary>
            /// TextToeStepType returns eUndef (0) for unknown text, and GetType(byte) returns it
            /// for code 0, but GetType(eStepType) throws on it. The members count up from it, so
            /// inserting a member shifts the number of every member after it.
            /// </summary>
            eUndef = 0,
            eChgCurr,           //充电电流CC
            eChgVolt,           //充电电压CV
            eDChgCurr,          //放电电流DC
            eDChgVolt,          //放电电压DV
            eAuxDChgVolt,       //辅助电压
            eResChgVolt,        //电阻充电电压
            eResDChgVolt,       //电阻放电电压
            eAuxTemp,           //辅助温度
            eNegChgVolt,        //正压校准，正充电压
            eNegDChgVolt,       //正压校准，正放电压
        }
        #endregion

        /// <summary>
        /// 是否是主设备类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool IsMainDevType(CaliType.eStepType type)
        {
            // True only for the six charge and discharge current and voltage types, including the
            // NCV/NDV pair. The aux, resistance, temperature and eUndef types give false.
            return type == eStepType.eChgCurr || type == eStepType.eChgVolt || type == eStepType.eNegChgVolt || type == eStepType.eNegDChgVolt ||
                type == eStepType.eDChgCurr || type == eStepType.eDChgVolt;
        }

        /// <summary>
        /// 判断是否属于电流类型
        /// </summary>
        /// <returns></returns>
        public static bool IsCurrentType(CaliType.eStepType type)
        {
            // Only CC and DC count as current. GetRangeStr, GetRangeValWithOutUnit and GetRangeVal
            // choose units through this method and IsVoltType, so eAuxTemp and eUndef, which
            // belong to neither set, make them throw.
            return type == CaliType.eStepType.eChgCurr || type == CaliType.eStepType.eDChgCurr;
        }
        /// <summary>
        /// 判断是否属于电压类型
        /// </summary>
        /// <returns></returns>
        public static bool IsVoltType(CaliType.eStepType type)
        {
            // Covers seven voltage types: every member except eUndef, the two current types and
            // eAuxTemp.
            return type == CaliType.eStepType.eChgVolt || type == CaliType.eStepType.eDChgVolt || type == CaliType.eStepType.eNegChgVolt ||
                type == CaliType.eStepType.eNegDChgVolt || type == CaliType.eStepType.eAuxDChgVolt ||
                type == CaliType.eStepType.eResChgVolt || type == CaliType.eStepType.eResDChgVolt;
        }
        /// <summary>
        /// 返回enum类型的文字表达
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string Text(CaliType.eStepType type)
        {
            // Each label is the type's short name with its display unit in brackets. eUndef has no
            // case and gives an empty string. TextToeStepType matches these exact strings, so a
            // label changed here must also be changed there.
            string str = string.Empty;
            switch (type)
            {
                case CaliType.eStepType.eChgCurr:
                    str = "CC(mA)";
                    break;
                case CaliType.eStepType.eChgVolt:
                    str = "CV(V)";
                    break;
                case CaliType.eStepType.eDChgCurr:
                    str = "DC(mA)";
                    break;
                case CaliType.eStepType.eDChgVolt:
                    str = "DV(V)";
                    break;
                case CaliType.eStepType.eAuxDChgVolt:
                    str = "AuxDV(V)";
                    break;
                case CaliType.eStepType.eAuxTemp:
                    str = "AuxTemp(℃)";
                    break;
                case CaliType.eStepType.eResChgVolt:
                    str = "ResCV(V)";
                    break;
                case CaliType.eStepType.eResDChgVolt:
                    str = "ResDV(V)";
                    break;
                case CaliType.eStepType.eNegChgVolt:
                    str = "NCV(V)";
                    break;
                case CaliType.eStepType.eNegDChgVolt:
                    str = "NDV(V)";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 将字符串表达cailType转换为枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static CaliType.eStepType TextToeStepType(string str)
        {
            // Exact, case-sensitive match on the labels from Text. Any other string, such as "CC"
            // without its unit, gives eUndef rather than throwing.
            CaliType.eStepType type = CaliType.eStepType.eUndef;
            switch (str)
            {
                case "CC(mA)":
                    type = CaliType.eStepType.eChgCurr;
                    break;
                case "CV(V)":
                    type = CaliType.eStepType.eChgVolt;
                    break;
                case "DC(mA)":
                    type = CaliType.eStepType.eDChgCurr;
                    break;
                case "DV(V)":
                    type = CaliType.eStepType.eDChgVolt;
                    break;
                case "AuxDV(V)":
                    type = CaliType.eStepType.eAuxDChgVolt;
                    break;
                case "AuxTemp(℃)":
                    type = CaliType.eStepType.eAuxTemp;
                    break;
                case "ResCV(V)":
                    type = CaliType.eStepType.eResChgVolt;
                    break;
                case "ResDV(V)":
                    type = CaliType.eStepType.eResDChgVolt;
                    break;
                case "NCV(V)":
                    type = CaliType.eStepType.eNegChgVolt;
                    break;
                case "NDV(V)":
                    type = CaliType.eStepType.eNegDChgVolt;
                    break;
            }
            return type;
        }
        /// <summary>
        /// Uses the same short names as Text, without the bracketed unit. A type with no case here
        /// gives an empty string.
        /// </summary>
        public static string TextNoUnit(CaliType.eStepType type)
        {
            string str = string.Empty;
            switch (type)
            {
                case CaliType.eStepType.eChgCurr:
                    str = "CC";
                    break;
                case CaliType.eStepType.eChgVolt:
                    str = "CV";
                    break;
                case CaliType.eStepType.eDChgCurr:
                    str = "DC";
                    break;
                case CaliType.eStepType.eDChgVolt:
                    str = "DV";
                    break;
                case CaliType.eStepType.eAuxDChgVolt:
                    str = "AuxDV";
                    break;
                case CaliType.eStepType.eResChgVolt:
                    str = "ResCV";
                    break;
                case CaliType.eStepType.eResDChgVolt:
                    str = "ResDV";
                    break;
                case CaliType.eStepType.eNegChgVolt:
                    str = "NCV";
                    break;
                case CaliType.eStepType.eNegDChgVolt:
                    str = "NDV";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Returns mA for the two current types and V for the seven voltage types, matching
        /// IsCurrentType and IsVoltType. Any other type gives an empty string.
        /// </summary>
        public static string TextUnit(CaliType.eStepType type)
        {
            string str = string.Empty;
            switch (type)
            {
                case CaliType.eStepType.eChgCurr:
                case CaliType.eStepType.eDChgCurr:
                    str = "mA";
                    break;
                case CaliType.eStepType.eChgVolt:
                case CaliType.eStepType.eDChgVolt:
                case CaliType.eStepType.eAuxDChgVolt:
                case CaliType.eStepType.eResChgVolt:
                case CaliType.eStepType.eResDChgVolt:
                case CaliType.eStepType.eNegChgVolt:
                case CaliType.eStepType.eNegDChgVolt:
                    str = "V";
                    break;
            }
            return str;
        }

        /// <summary>
        /// GET
        /// </summary>
        /// <param name="nRangeValue"></param>
        /// <param name="calType"></param>
        /// <returns></returns>
        public static string GetRangeStr(float nRangeValue, CaliType.eStepType calType, bool IsVoltageUnitUsemV, bool IsCurrentUnitUsemA)
        {
            // nRangeValue is read as V for voltage types and as mA for current types. For voltage,
            // 5 gives "5V", or "5000mV" when IsVoltageUnitUsemV is set. For current, 6000 gives
            // "6A", or "6000mA" when IsCurrentUnitUsemA is set.
            string text = string.Empty;
            if (IsVoltType(calType))
            {
                if (IsVoltageUnitUsemV)
                {
                    text = string.Format("{0}mV", nRangeValue * 1000);
                }
                else
                {
                    text = string.Format("{0}V", nRangeValue);
                }
            }
            else if (IsCurrentType(calType))
            {
                // The threshold applies to the mA value: 999 stays "999mA" even when amps are
                // preferred, while 1000 becomes "1A".
                if (nRangeValue >= 1000)
                {
                    if (IsCurrentUnitUsemA)
                    {
                        text = string.Format("{0}mA", nRangeValue);
                    }
                    else
                    {
                        text = string.Format("{0}A", nRangeValue / 1000);
                    }
                }
                else
                {
                    text = string.Format("{0}mA", nRangeValue);
                }
            }
            else
            {
                // The message is NotSupportCalcMode formatted with the type, so an eAuxTemp or
                // eUndef range stops the caller here.
                throw new Exception(string.Format(Resource1.NotSupportCalcMode, calType));
            }

            return text;
        }

        /// <summary>
        /// Uses the same unit choice and 1000 mA threshold as GetRangeStr but returns only the
        /// number, as a decimal. For a current type, 6000 gives 6, or 6000 when IsCurrentUnitUsemA
        /// is set; 100 gives 100 either way. The scaling is done in float before the cast to
        /// decimal.
        /// </summary>
        public static decimal GetRangeValWithOutUnit(float nRangeValue, CaliType.eStepType calType, bool IsVoltageUnitUsemV, bool IsCurrentUnitUsemA)
        {
            decimal text = 0;
            if (IsVoltType(calType))
            {
                if (IsVoltageUnitUsemV)
                {
                    text = (decimal)(nRangeValue * 1000);
                }
                else
                {
                    text = (decimal)nRangeValue;
                }
            }
            else if (IsCurrentType(calType))
            {
                if (nRangeValue >= 1000)
                {
                    if (IsCurrentUnitUsemA)
                    {
                        text = (decimal)nRangeValue;
                    }
                    else
                    {
                        text = (decimal)(nRangeValue / 1000);
                    }
                }
                else
                {
                    text = (decimal)nRangeValue;
                }
            }
            else
            {
                throw new Exception(string.Format(Resource1.NotSupportCalcMode, calType));
            }
            return text;
        }

        /// <summary>
        /// GET 显示小数四位
        /// </summary>
        /// <param name="nRangeValue">最大量程值</param>
        /// <param name="calType">校准类型</param>
        /// <param name="IsVoltageUnitUsemV">电压是否mV显示</param>
        /// <param name="IsCurrentUnitUsemA">电流是否mA显示</param> 
        /// <returns>不带单位显示（显示小数点后四位）</returns>
        public static string GetRangeStrWithOutUnit(float nRangeValue, CaliType.eStepType calType, bool IsVoltageUnitUsemV, bool IsCurrentUnitUsemA)
        {
            // Formats with Format4Bit ("0.00##"), which shows at least two and at most four
            // decimals, so 6 gives "6.00" and 2.5 gives "2.50".
            return GetRangeValWithOutUnit(nRangeValue, calType, IsVoltageUnitUsemV, IsCurrentUnitUsemA).ToString(PublicDefine.Format4Bit);
        }


        /// <summary>
        /// GET
        /// </summary>
        /// <param name="nRangeValue"></param>
        /// <param name="calType"></param>
        /// <returns></returns>
        public static decimal GetRangeVal(string strRange, CaliType.eStepType calType)
        {
            // Reverses GetRangeStr: returns volts for voltage types and mA for current types.
            // bHaveM is set by a lowercase m anywhere in the text, not only by one just before the
            // unit letter.
            decimal nRangeValue = 0;
            bool bHaveM = false;
            if (strRange.Contains("m"))
            {
                bHaveM = true;
            }
            if (IsVoltType(calType))
            {
                // The trims must come in this order: 'V' first, then 'm', so "500mV" becomes
                // "500".
                decimal.TryParse(strRange.TrimEnd('V').TrimEnd('m'), out nRangeValue);
                // Text without m is already in volts and is kept as parsed, so "5V" gives 5.
                if (bHaveM)
                {
                    // For example, "2500mV" gives 2.5.
                    nRangeValue = nRangeValue / 1000;
                }
            }
            else if (IsCurrentType(calType))
            {
                decimal dRangeValue;
                // Current text ends in "A" or "mA". Trimming A and then m leaves only the number,
                // so both "6A" and "6000mA" end up as 6000 below. If TryParse fails, the value is
                // 0.
                decimal.TryParse(strRange.TrimEnd('A').TrimEnd('m'), out dRangeValue);
                if (!bHaveM)
                {
                    // Text without m is in amps and is scaled to mA: "6A" gives 6000, and a bare
                    // "6" is also read as amps and gives 6000.
                    dRangeValue = dRangeValue * 1000;
                }
                // Current ranges are rounded to whole mA, so "100.4mA" gives 100.
                nRangeValue = (int)Math.Round(dRangeValue);
            }
            else
            {
                throw new Exception(string.Format(Resource1.NotSupportCalcMode, calType));
            }
            return nRangeValue;

        }

        /// <summary>
        /// 电科校准类型转换
        /// </summary>
        public static eStepType GetType(byte nType)
        {
            // Code 0 maps to eUndef. A code with no case throws with the UnsupportedType text plus
            // the code; examples are MODE_CCCV, MODE_AUX_DC, MODE_AUX_T_PAIR, MODE_AUX_T_RES and
            // MODE_RC_AUX_DV. CaliGridDate.RowType calls this method, so reading RowType on a row
            // that holds one of those codes also throws.
            eStepType eStep = eStepType.eUndef;
            switch (nType)
            {
                case 0:
                    eStep = eStepType.eUndef;
                    break;
                case MODE_CC:
                    eStep = eStepType.eChgCurr;
                    break;
                case MODE_DC:
                    eStep = eStepType.eDChgCurr;
                    break;
                case MODE_CV:
                    eStep = eStepType.eChgVolt;
                    break;
                case MODE_DV:
                    eStep = eStepType.eDChgVolt;
                    break;
                case MODE_AUX_DV:
                    eStep = eStepType.eAuxDChgVolt;
                    break;
                case MODE_AUX_TEMP:
                    eStep = eStepType.eAuxTemp;
                    break;
                case MODE_RC_CV:
                    eStep = eStepType.eResChgVolt;
                    break;
                case MODE_RC_DV:
                    eStep = eStepType.eResDChgVolt;
                    break;
                case MODE_NCV:
                    eStep = eStepType.eNegChgVolt;
                    break;
                case MODE_NDV:
                    eStep = eStepType.eNegDChgVolt;
                    break;
                default:
                    throw new Exception(Resource.Resource.UnsupportedType + nType);
            }
            return eStep;
        }

        /// <summary>
        /// 校准类型到量程类型的转换
        /// </summary>
        public static MilaviaEnum.MultType GetMultType(byte byCaliType)
        {
            // Only MODE_CC and MODE_DC give eCurr. The listed voltage codes and every other code,
            // including MODE_AUX_TEMP and unknown values, end as the eVolt default.
            MilaviaEnum.MultType mType = MilaviaEnum.MultType.eVolt;
            switch (byCaliType)
            {
                case CaliType.MODE_CV:
                case CaliType.MODE_DV:
                case CaliType.MODE_AUX_DV:
                case CaliType.MODE_RC_CV:
                case CaliType.MODE_RC_DV:
                case CaliType.MODE_RC_AUX_DV:
                case CaliType.MODE_NCV:
                case CaliType.MODE_NDV:
                    mType = MilaviaEnum.MultType.eVolt;
                    break;
                case CaliType.MODE_CC:
                case CaliType.MODE_DC:
                    mType = MilaviaEnum.MultType.eCurr;
                    break;
            }
            return mType;
        }
        /// <summary>
        /// 校准类型是否是充电
        /// </summary>
        /// <param name="byCaliType"></param>
        /// <returns></returns>
        public static bool IsRecharge(byte byCaliType)
        {
            // True only for MODE_CV, MODE_CC, MODE_RC_CV and MODE_NCV. The listed discharge codes
            // and any other code, for example MODE_AUX_TEMP, give false.
            bool isRecharge = false;
            switch (byCaliType)
            {
                case CaliType.MODE_CV:
                case CaliType.MODE_CC:
                case CaliType.MODE_RC_CV:
                case CaliType.MODE_NCV:
                    isRecharge = true;
                    break;
                case CaliType.MODE_DV:
                case CaliType.MODE_DC:
                case CaliType.MODE_AUX_DV:
                case CaliType.MODE_RC_DV:
                case CaliType.MODE_NDV:
                    isRecharge = false;
                    break;
            }
            return isRecharge;
        }

        /// <summary>
        /// MilaviaBase 类型CaliType转换成下位机的单位
        /// </summary>
        public static byte GetType(eStepType nType)
        {
            // The inverse of GetType(byte) for the ten defined step types, so GetType(GetType(t))
            // returns t. Unlike the byte overload, this one has no case for eUndef and throws on
            // it, as it does on any value outside the enum.
            byte byType = 0;
            switch (nType)
            {
                case eStepType.eChgCurr:
                    byType = MODE_CC;
                    break;
                case eStepType.eChgVolt:
                    byType = MODE_CV;
                    break;
                case eStepType.eDChgCurr:
                    byType = MODE_DC;
                    break;
                case eStepType.eDChgVolt:
                    byType = MODE_DV;
                    break;
                case eStepType.eAuxDChgVolt:
                    byType = MODE_AUX_DV;
                    break;
                case eStepType.eResChgVolt:
                    byType = MODE_RC_CV;
                    break;
                case eStepType.eResDChgVolt:
                    byType = MODE_RC_DV;
                    break;
                case eStepType.eAuxTemp:
                    byType = MODE_AUX_TEMP;
                    break;
                case eStepType.eNegChgVolt:
                    byType = MODE_NCV;
                    break;
                case eStepType.eNegDChgVolt:
                    byType = MODE_NDV;
                    break;
                default:
                    throw new Exception(Resource.Resource.ConvertTypesNotSupportedByGettype + nType);
            }
            return byType;
        }

        /// <summary>
        /// Picks the display unit through GetMultType: mA for MODE_CC and MODE_DC, V for every
        /// other code. SystemUnit.ToDisplayValue does the conversion from the base value.
        /// </summary>
        public static double byCaliTypeDisplayValue(byte byCaliType, double BaseValue)
        {
            MilaviaEnum.MultType multType = CaliType.GetMultType(byCaliType);
            if (multType == MilaviaEnum.MultType.eCurr)
            {
                return SystemUnit.ToDisplayValue(BaseValue, Unit.UnitIndex.mA);
            }
            return SystemUnit.ToDisplayValue(BaseValue, Unit.UnitIndex.V);
        }
        /// <summary>
        /// Same as byCaliTypeDisplayValue, except that current codes are shown in A instead of mA.
        /// </summary>
        public static double byCaliTypeDisplayValue_A(byte byCaliType, double BaseValue)
        {
            MilaviaEnum.MultType multType = CaliType.GetMultType(byCaliType);
            if (multType == MilaviaEnum.MultType.eCurr)
            {
                return SystemUnit.ToDisplayValue(BaseValue, Unit.UnitIndex.A);
            }
            return SystemUnit.ToDisplayValue(BaseValue, Unit.UnitIndex.V);
        }
        /// <summary>
        /// Uses the same unit choice as byCaliTypeDisplayValue, rounds to six decimals and appends
        /// the unit text. For example, a current display value of 1.23456789 gives "1.234568mA".
        /// </summary>
        public static string byCaliTypeDisplayValue_Unit(byte byCaliType, double BaseValue)
        {
            MilaviaEnum.MultType multType = CaliType.GetMultType(byCaliType);
            if (multType == MilaviaEnum.MultType.eCurr)
            {
                return Math.Round(SystemUnit.ToDisplayValue(BaseValue, Unit.UnitIndex.mA), 6).ToString() + "mA";
            }
            return Math.Round(SystemUnit.ToDisplayValue(BaseValue, Unit.UnitIndex.V), 6).ToString() + "V";
        }
    }

    /// <summary>
    /// Holds the device work modes and meter read modes, plus the step that fills in a grid row's
    /// command mode from its calibration code.
    /// </summary>
    public class CaliWorkType
    {
        /// <summary>
        /// The values are numbered explicitly. eStepStop (4) is the mode GetStepAndMeterMode leaves
        /// in place when a code has no output mode.
        /// </summary>
        public enum WorkProcessType
        {
            /// <summary>
            /// 电流充电
            /// </summary>
            eCurrCharge = 0,
            /// <summary>
            /// 电流放电
            /// </summary>
            eCurrDisCharge = 1,
            /// <summary>
            /// 正压充电
            /// </summary>
            eVoltCharge = 2,
            /// <summary>
            /// 正压放电
            /// </summary>
            eVoltDisCharge = 3,
            /// <summary>
            /// 不输出
            /// </summary>
            eStepStop = 4,
            /// <summary>
            /// 负压充电
            /// </summary>
            eNegVoltCharge = 5,
            /// <summary>
            /// 负压放电
            /// </summary>
            eNegVoltDisCharge = 6,
        }
        /// <summary>
        /// 万用表读取类型
        /// </summary>
        public enum MeterReadType
        {
            /// <summary>
            /// 电压反馈为电压
            /// </summary>
            eReadVolt = 0,
            /// <summary>
            /// 电流反馈为电流
            /// </summary>
            eReadCurr = 1,
            /// <summary>
            /// 电阻电流方式 目前电阻方式改为电流方式 两者可以进行相互转换
            /// </summary>
            eReadResisCurr = 2,
            eCurrAndDirectCurr = 3
        }

        /// <summary>
        /// 获取下位机MODE以及万能表读取模式
        /// </summary>
        public static void GetStepAndMeterMode(ref CaliGridDate cgd)
        {
            // eStepStop is the starting value, so any code without a case below, for example
            // MODE_CCCV, MODE_AUX_DC or 0, also ends as eStepStop. cgd.caliChl must not be null,
            // because its Box is read before the switch.
            CaliWorkType.WorkProcessType eModeType = CaliWorkType.WorkProcessType.eStepStop;
            // The cast gives null when the box is not a MilaviaBox; the discharge-voltage branch
            // checks for that and falls back to current discharge.
            MilaviaBox box = cgd.caliChl.Box;
            // hightestRange starts as the row's current ActualReleaseValue and is written back at
            // the end. Every branch except the current-discharge fallback therefore leaves the
            // limit unchanged.
            double hightestRange = cgd.ActualReleaseValue;
            // CV, RC_CV and NCV map to eVoltCharge, CC to eCurrCharge, DC to eCurrDisCharge, and
            // the aux and temperature codes to eStepStop. Only the discharge-voltage group depends
            // on the box. After the switch, only cmdMode and ActualReleaseValue are written on the
            // row.
            switch (cgd.byCaliType)
            {
                case CaliType.MODE_CV:          //充电电压
                case CaliType.MODE_RC_CV:
                case CaliType.MODE_NCV:
                    {
                        eModeType = CaliWorkType.WorkProcessType.eVoltCharge;
                    }
                    break;
                case CaliType.MODE_CC:          //充电电流
                    {
                        eModeType = CaliWorkType.WorkProcessType.eCurrCharge;
                    }
                    break;
                case CaliType.MODE_DV:          //放电电压
                case CaliType.MODE_RC_DV:
                case CaliType.MODE_NDV:
                    {
                        // 如果CCS切换组件不支持正压放点，则按照电流放电 否则按照电压放电 可能正压放电是通过动力切换的方式进行
                        if (null != box && Calculate.BoxCalc.DVSupport(box))
                        {
                            // The box supports voltage discharge, so the step runs as voltage
                            // discharge and keeps its release value as the limit.
                            eModeType = CaliWorkType.WorkProcessType.eVoltDisCharge;
                        }
                        else
                        {
                            // Fallback when the box is null or BoxCalc.DVSupport returns false:
                            // the step runs as current discharge with its limit set to 0. For
                            // example, a MODE_DV row with ActualReleaseValue 4.2 leaves with
                            // eCurrDisCharge and 0.
                            hightestRange = 0;
                            eModeType = CaliWorkType.WorkProcessType.eCurrDisCharge;
                        }
                    }
                    break;
                case CaliType.MODE_DC:          //放电电流
                    {
                        eModeType = CaliWorkType.WorkProcessType.eCurrDisCharge;
                    }
                    break;
                case CaliType.MODE_AUX_TEMP:     //辅助温度温度校准
                case CaliType.MODE_RC_AUX_DV:
                    {
                        eModeType = CaliWorkType.WorkProcessType.eStepStop;
                    }
                    break;
                case CaliType.MODE_AUX_DV:
                    {
                        eModeType = CaliWorkType.WorkProcessType.eStepStop;
                    }
                    break;
                case CaliType.MODE_AUX_T_PAIR:
                    {
                        eModeType = CaliWorkType.WorkProcessType.eStepStop;
                    }
                    break;
                case CaliType.MODE_AUX_T_RES:
                    {
                        eModeType = CaliWorkType.WorkProcessType.eStepStop;
                    }
                    break;
            }

            //设置模式
            cgd.cmdMode = eModeType;
            //设置限制值
            cgd.ActualReleaseValue = hightestRange;
        }


    }

}
