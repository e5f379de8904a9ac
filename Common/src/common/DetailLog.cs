/*
 * Unpacks one detailed-log record, given as four 64-bit words plus a byte buffer, into display
 * fields and renders it as one text line for the client. The constructor splits the words into bit
 * fields. CCap holds a seconds timestamp and the set value. DCap holds the channel, step type,
 * global variable index and a float. CEng and DEng carry further 32-bit halves, which GetValue
 * reinterprets as dValue1 to dValue5. ToString picks a name prefix by step type and a value layout
 * by LogCode, and feeds both into the stored ValueFormat; GetUnitIndex supplies the unit suffix
 * for some codes. ToString, GetUnitIndex and GetValue log exceptions and fall back instead of
 * throwing.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 详细日志 客户端显示的结构
    /// </summary>
    public class DetailLog
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        public uint LogCode { get; set; }

        /// <summary>
        /// 设置值
        /// </summary>
        public double SetValue { get; set; }

        /// <summary>
        /// 实时值
        /// </summary>
        private double dValue1 { get; set; }

        /// <summary>
        /// 平均值
        /// </summary>
        private double dValue2 { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        private double dValue3 { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        private double dValue4 { get; set; }

        /// <summary>
        /// 终止值
        /// </summary>
        private double dValue5 { get; set; }

        /// <summary>
        /// 通道
        /// </summary>
        public uint ChlIndex { get; set; }

        /// <summary>
        /// 全局变量ID
        /// </summary>
        public uint GlobalVariable { get; set; }

        /// <summary>
        /// ADC通道
        /// </summary>
        public uint AdapterFunIndex { get; set; }

        /// <summary>
        /// cnd type
        /// </summary>
        public ConditionStep.type CndType { get; set; }

        /// <summary>
        /// 工步名
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 时间
        /// </summary>
        public string Time { get; set; } = string.Empty;

        /// <summary>
        /// 信号变量名
        /// </summary>
        private string SignalName { get; set; } = string.Empty;

        /// <summary>
        /// 方程名
        /// </summary>
        private string FunName { get; set; } = string.Empty;

        /// <summary>
        /// 数据值格式化
        /// </summary>
        private string ValueFormat { get; set; } = string.Empty;

        /// <summary>
        /// 语言设置
        /// </summary>
        private SysConfigParam.Language_Tpye LanguageType { get; set; }

        /// <summary>
        /// 校正计算比较复杂，单位显示在计算函数中，校正计算保存原始值XWJCode
        /// </summary>
        private UInt64 ZaldemexCode { get; set; }

        /// <summary>
        /// 备用数据缓冲
        /// </summary>
        private List<byte> ListReuse { get; set; } = new List<byte>();

        /// <summary>
        /// 构造函数 日志编码 值格式化 容量 电量
        /// </summary>
        /// <param name="iLog">日志编码</param>
        /// <param name="strFormat">字符串格式化</param>
        /// <param name="CCap">当前容量 时间戳(单位s)</param>
        /// <param name="DCap">最大容量</param>
        /// <param name="CEng">电量信号 1-0小时</param>
        /// <param name="DEng">能量信号 1-0分钟</param>
        /// <param name="strSigname">信号名</param>
        /// <param name="strFunName">函数名</param>
        /// <param name="language">语言</param>
        public DetailLog(uint iLog, string strFormat, UInt64 CCap, UInt64 DCap,
            UInt64 CEng, UInt64 DEng, string strSigname, string strFunName, SysConfigParam.Language_Tpye language, List<byte> listReuse)
        {
            //日志编码
            this.LogCode = iLog;
            //格式化
            this.ValueFormat = strFormat;
            //当前容量
            uint CapTimeStamp = (uint)(CCap & 0xFFFFFFFF);
            //设置值
            this.SetValue = BitConverter.ToSingle(BitConverter.GetBytes((uint)(CCap >> 32)), 0);
            //状态 + 0x8000
            this.ZaldemexCode = DCap;
            //切换语言
            this.LanguageType = language;
            //通道 参数
            this.ChlIndex = (uint)(DCap & 0xFF);
            //当前工步类型
            this.CndType = (ConditionStep.type)((int)(DCap >> 8) & 0xFF);
            //全局变量
            this.GlobalVariable = (uint)((DCap >> 16) & 0xFFFF);
            //ADC值
            this.AdapterFunIndex = (uint)(CEng & 0xFFFFFFFF);
            //信号名
            this.SignalName = strSigname;
            //函数名
            this.FunName = strFunName;
            //时间戳转换成时间
            DateTime dtStart = new DateTime(1970, 1, 1);
            // The low 32 bits of CCap are added as seconds to a DateTime with unspecified kind,
            // and no time-zone conversion is applied. For example, a stamp of 86400 gives
            // 1970-01-02 00:00:00.
            DateTime dtLocal = dtStart.AddSeconds(CapTimeStamp);
            // HH is the 24-hour clock. This text is the first argument passed to ValueFormat in
            // every branch of ToString except the 755/756 branch.
            this.Time = dtLocal.ToString("yyyy-MM-dd HH:mm:ss");
            //备用
            this.ListReuse = listReuse;
            //赋值给 各种类型的值变量
            GetValue(DCap, CEng, DEng);
        }

        /// <summary>
        /// 转换成字符串 主窗口使用-详细日志
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The result is built in two parts: an optional name prefix chosen by step type, then
            // the value text chosen by LogCode.
            string NameString = string.Empty;
            try
            {
                // These three step types show only the bare signal name. ExternalAdapter and
                // AdapterConvert add localized labels, and every other step type leaves the prefix
                // empty.
                if (this.CndType == ConditionStep.type.GARRAVEX ||
                    this.CndType == ConditionStep.type.SMBUS ||
                    this.CndType == ConditionStep.type.SmbusFloat)
                {
                    NameString = string.Format($"{SignalName}:");
                }
                else if (this.CndType == ConditionStep.type.ExternalAdapter)
                {
                    NameString = string.Format($"{Resource.Resource.SignalName}:{SignalName},");
                }
                else if (this.CndType == ConditionStep.type.AdapterConvert)
                {
                    NameString = string.Format($"{Resource.Resource.FunName}:{FunName},{Resource.Resource.SignalName}:{SignalName},");
                }
                // Log code 704 is the only branch that shows SetValue and dValue1 as clock times
                // rather than as plain numbers.
                if (this.LogCode == 704)
                {
                    DateTime FirstTime = new DateTime();
                    // SetValue is taken as a millisecond count and added to DateTime.MinValue, so
                    // only the time of day is shown. For example, 3723000 ms gives 01:02:03, and a
                    // count of 24 hours or more wraps around the clock.
                    FirstTime = FirstTime.AddMilliseconds(this.SetValue);
                    string strFirst = FirstTime.ToString("HH:mm:ss");
                    DateTime DryTime = new DateTime();
                    DryTime = DryTime.AddMilliseconds(dValue1);
                    string strDry = DryTime.ToString("HH:mm:ss");
                    // ValueFormat receives seven arguments here: the timestamp, the two clock
                    // strings and dValue2 to dValue5. The pattern 0.###### prints up to six
                    // decimals and drops trailing zeros.
                    NameString += string.Format(ValueFormat, Time, strFirst, strDry, dValue2.ToString("0.######"),
                        dValue3.ToString("0.######"),
                        dValue4.ToString("0.######"),
                        dValue5.ToString("0.######"));
                }
                else if (this.LogCode == 445 || this.LogCode == 150)
                {
                    // One unit string, chosen from the step type, is appended to all six values.
                    // When GetUnitIndex yields undefine, the text depends on what Unit.GetUnit
                    // returns for that index.
                    string Unit = Common.Unit.GetUnit(GetUnitIndex());
                    NameString += string.Format(ValueFormat, Time,
                    SetValue.ToString("0.######") + Unit,
                    dValue1.ToString("0.######") + Unit,
                    dValue2.ToString("0.######") + Unit,
                    dValue3.ToString("0.######") + Unit,
                    dValue4.ToString("0.######") + Unit,
                    dValue5.ToString("0.######") + Unit);
                }
                else if (this.LogCode == 749)/*安规数据*/
                {
                    string AuCode = string.Empty;
                    // ZaldemexCode is the whole DCap value, so the lookup key includes the channel and
                    // step-type bytes as well as the value bits.
                    if (ZaldemexLog.GetInstance().DicCodes.ContainsKey(ZaldemexCode))
                    {
                        // Known codes are shown as device code, fault code and text in the
                        // configured language.
                        ZaldemexLogItem AuLog = ZaldemexLog.GetInstance().DicCodes[ZaldemexCode];
                        AuCode = string.Format($"{AuLog.DevCode}-{AuLog.FaultCode}({AuLog.Text(LanguageType)})");
                    }
                    else
                    {
                        // For codes missing from the dictionary, the two 32-bit halves are printed
                        // in decimal. For example, 0x0000000500000102 gives 5-258 followed by the
                        // localized undefined label.
                        AuCode = string.Format($"{(uint)(ZaldemexCode >> 32)}-{(uint)(ZaldemexCode & 0xFFFFFFFF)}({Resource.Resource.undefine})");
                    }
                    // Only the timestamp and the code text are passed in, so ValueFormat for this
                    // code uses just two placeholders.
                    NameString += string.Format(ValueFormat, Time, AuCode);
                }
                else if (this.LogCode == 755 || this.LogCode == 756)/*密度*/
                {
                    // If ListReuse is null or holds fewer than 16 bytes, nothing is appended and
                    // only the name prefix is returned.
                    if (ListReuse != null && ListReuse.Count >= 16)
                    {
                        // Only the first 16 bytes are passed, and ValueFormat gets that one string
                        // without the timestamp.
                        NameString += string.Format(ValueFormat, StrChg.BufToStr16(ListReuse.GetRange(0, 16).ToArray(), false));
                    }
                }
                else/*测试数据条目一般为5*/
                {
                    // This default layout matches the 445/150 branch but has no unit suffix:
                    // timestamp, SetValue, then dValue1 to dValue5.
                    NameString += string.Format(ValueFormat, Time,
                    SetValue.ToString("0.######"),
                    dValue1.ToString("0.######"),
                    dValue2.ToString("0.######"),
                    dValue3.ToString("0.######"),
                    dValue4.ToString("0.######"),
                    dValue5.ToString("0.######"));
                }
                return NameString;
            }
            catch (Exception ex)
            {
                // Any failure, including a FormatException when ValueFormat asks for more
                // placeholders than this branch supplies, is logged. The caller then receives an
                // empty string rather than an exception, and extra unused arguments are simply
                // ignored by string.Format.
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取格子值的单位
        /// </summary>
        /// <returns></returns>
        public Unit.UnitIndex GetUnitIndex()
        {
            // Index starts as undefine, so this value is returned for the undefine step type, for
            // unlisted types and after an exception.
            Unit.UnitIndex Index = Unit.UnitIndex.undefine;
            try
            {
                if (CndType != ConditionStep.type.undefine)
                {
                    // Several step types share a unit: all temperature types map to oC, press and
                    // PressureSensor map to kg, and time and durationTime map to ms.
                    switch (CndType)
                    {
                        case ConditionStep.type.volt:
                            Index = Unit.UnitIndex.V;
                            break;
                        case ConditionStep.type.curr:
                            Index = Unit.UnitIndex.A;
                            break;
                        case ConditionStep.type.time:
                            Index = Unit.UnitIndex.ms;
                            break;
                        case ConditionStep.type.mainTemp:
                            Index = Unit.UnitIndex.oC;
                            break;
                        case ConditionStep.type.cap:
                            Index = Unit.UnitIndex.Ah;
                            break;
                        case ConditionStep.type.eng:
                            Index = Unit.UnitIndex.Wh;
                            break;
                        case ConditionStep.type.ir:
                            Index = Unit.UnitIndex.Ohm;
                            break;
                        case ConditionStep.type.pow:
                            Index = Unit.UnitIndex.W;
                            break;
                        case ConditionStep.type.durationTime:
                            Index = Unit.UnitIndex.ms;
                            break;
                        case ConditionStep.type.environmentTemp:
                            Index = Unit.UnitIndex.oC;
                            break;
                        case ConditionStep.type.auxTemp:
                            Index = Unit.UnitIndex.oC;
                            break;
                        case ConditionStep.type.airPress:
                            Index = Unit.UnitIndex.kPa;
                            break;
                        case ConditionStep.type.press:
                            Index = Unit.UnitIndex.kg;
                            break;
                        case ConditionStep.type.AuxVolt:
                            Index = Unit.UnitIndex.V;
                            break;
                        case ConditionStep.type.Humidity:
                            Index = Unit.UnitIndex.humidity;
                            break;
                        case ConditionStep.type.FixTemp:
                            Index = Unit.UnitIndex.oC;
                            break;
                        case ConditionStep.type.Flow:
                            Index = Unit.UnitIndex.Flow;
                            break;
                        case ConditionStep.type.PressureSensor:
                            Index = Unit.UnitIndex.kg;
                            break;
                        case ConditionStep.type.PressureBar:
                            Index = Unit.UnitIndex.Bar;
                            break;
                        case ConditionStep.type.Newton:
                            Index = Unit.UnitIndex.N;
                            break;
                        case ConditionStep.type.TempIn:
                            Index = Unit.UnitIndex.oC;
                            break;
                        case ConditionStep.type.TempOut:
                            Index = Unit.UnitIndex.oC;
                            break;
                        case ConditionStep.type.TotalCap:
                            Index = Unit.UnitIndex.Ah;
                            break;
                        case ConditionStep.type.TotalEng:
                            Index = Unit.UnitIndex.Wh;
                            break;
                        // Step types not listed here get no unit, so the 445/150 layout prints
                        // their values bare.
                        default://其余工步不显示细节日志
                            Index = Unit.UnitIndex.undefine;
                            break;
                    }
                }
                return Index;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return Index;
            }
        }

        /// <summary>
        /// 将DCap CEng中的值赋值给 dValue1~5
        /// </summary>
        /// <param name="DCap">DCap</param>
        /// <param name="CEng">CEng</param>
        /// <param name="DEng">DEng</param>
        private void GetValue(UInt64 DCap, UInt64 CEng, UInt64 DEng)
        {
            try
            {
                // Each 32-bit half is reinterpreted as the bit pattern of an IEEE single-precision
                // float, not converted numerically. For example, 0x3F800000 becomes 1.0. GetBytes
                // and ToSingle use the same machine byte order, so the bits carry over unchanged.
                dValue1 = BitConverter.ToSingle(BitConverter.GetBytes((uint)(DCap >> 32)), 0);
                // These are the same low 32 bits of CEng that the constructor stores as
                // AdapterFunIndex, read here as a float.
                dValue2 = BitConverter.ToSingle(BitConverter.GetBytes((uint)(CEng & 0xFFFFFFFF)), 0);
                dValue3 = BitConverter.ToSingle(BitConverter.GetBytes((uint)(CEng >> 32)), 0);
                dValue4 = BitConverter.ToSingle(BitConverter.GetBytes((uint)(DEng & 0xFFFFFFFF)), 0);
                // Widening each float to double keeps its rounding error. For example, 0.1f is
                // stored as 0.100000001490116, which the 0.###### format in ToString prints as
                // 0.1.
                dValue5 = BitConverter.ToSingle(BitConverter.GetBytes((uint)(DEng >> 32)), 0);
            }
            catch (Exception ex)
            {
                // If a conversion throws, the dValue fields not yet assigned keep their default of
                // 0.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
