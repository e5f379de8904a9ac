/*
 * Turns the current record of a battery test data file into display text or numbers for report
 * columns. ToDisplayValueStr picks the file's own formatter for an axis column, or, when an
 * auxiliary type is set, hands off to ToDisplayAuxValueStr, which unpacks the reading from bit
 * ranges of the capacity and energy fields, from custom values or from AuxValue. GetAuxValue
 * returns the same readings as plain numbers before display formatting, so the two auxiliary
 * switches have to be changed together. UnitType and GetRateScale supply unit categories and scale
 * factors, and GetRate and GetRateStr divide a value by the step's configured mass, length, area
 * or volume. The methods are static and keep no state; every value comes from the file, config,
 * step and SystemUnit passed in.
 */
using Common.Ndc;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 自定义报表数据类型
        /// </summary>
        public enum DataType { Detail, }

        /// <summary>
        /// Returns the text for one column of the file's current record. The auxiliary type is
        /// checked before the axis type. bTrim is passed on to every formatter that takes it, while
        /// the cycle, step, sequence, absolute-time and step-type columns ignore it.
        /// </summary>
        public static string ToDisplayValueStr(IBTSFile file, AxisType t, SystemUnit sysUnit, 
            bool bTrim, AuxDataType.type auxDataType, NdcDefine.NDC_DATA_TYPE customType = NdcDefine.NDC_DATA_TYPE.Normal)
        {
            // Any auxiliary type other than None takes precedence, and the axis type t is ignored
            // in that case.
            if (auxDataType != AuxDataType.type.None)
            {
                // customType is only passed on along this path, and the axis switch below never
                // reads it, so a custom data type given together with AuxDataType.type.None has no
                // effect.
                return ToDisplayAuxValueStr(file, sysUnit, bTrim, auxDataType, customType);
            }

            // An axis type with no case here returns an empty string.
            string strValue = string.Empty;
            var unit = UnitType(t, Step.RateType.MultCap);
            switch (t)
            {
                case AxisType.time:
                    // The time text depends on the current step's range, which comes from
                    // CurStepRangeF.
                    strValue = sysUnit.ToDisplayValueStr(file.TestTime(), Unit.type.DisplayTime, file.CurStepRangeF(), bTrim);
                    break;
                case AxisType.volt:
                    // Voltage, current, capacity, energy and power columns each call a formatter
                    // on the file that takes the unit settings and trim flag, so unit choice and
                    // rounding for these columns are decided inside those formatters, not here.
                    strValue = file.VoltStr(sysUnit, bTrim);
                    break;
                case AxisType.curr:
                    strValue = file.CurrStr(sysUnit, bTrim);
                    break;
                case AxisType.cap:
                    strValue = file.CapStr(sysUnit, bTrim);
                    break;
                case AxisType.ccap:
                    strValue = file.CCapStr(sysUnit, bTrim);
                    break;
                case AxisType.dcap:
                    strValue = file.DCapStr(sysUnit, bTrim);
                    break;
                case AxisType.TotalCapacity:
                    strValue = file.TotalCapStr(sysUnit, bTrim);
                    break;
                case AxisType.eng:
                    strValue = file.EngStr(sysUnit, bTrim);
                    break;
                case AxisType.ceng:
                    strValue = file.CEngStr(sysUnit, bTrim);
                    break;
                case AxisType.deng:
                    strValue = file.DEngStr(sysUnit, bTrim);
                    break;
                case AxisType.TotalEnergy:
                    strValue = file.TotalEngStr(sysUnit, bTrim);
                    break;
                // cycle and CycleID share one case, so both columns show the same number, printed
                // with ToString and with no unit scaling or trimming.
                case AxisType.cycle:
                case AxisType.CycleID:
                    strValue = file.CycleID().ToString();
                    break;
                case AxisType.StepID:
                    strValue = file.StepIDStr();
                    break;
                case AxisType.seqID:
                    // The sequence number comes from SeqID called with true and is likewise
                    // printed as a plain number.
                    strValue = file.SeqID(true).ToString();
                    break;
                case AxisType.pow:
                    strValue = file.PowStr(sysUnit, bTrim);
                    break;
                case AxisType.totalTime:
                    // Total time is formatted with the current step's range from CurStepRangeF,
                    // the same range the time column uses, not with a range of its own.
                    strValue = sysUnit.ToDisplayValueStr(file.TotalTime(), Unit.type.DisplayTime, file.CurStepRangeF(), bTrim);
                    break;
                case AxisType.absTime:
                    // Absolute time takes no trim flag and uses the AbsTime unit type instead of
                    // DisplayTime.
                    strValue = sysUnit.ToAbsTimeStr(file.ATime(), Unit.type.AbsTime);
                    break;
                case AxisType.auxTemp:
                    strValue = file.TempStr(sysUnit, bTrim);
                    break;
                case AxisType.auxVolt:
                    // auxVolt makes the same VoltStr call as volt, so on this path the two columns
                    // print the same text; auxTemp likewise uses the file's TempStr.
                    strValue = file.VoltStr(sysUnit, bTrim);
                    break;
                case AxisType.StepType:
                    // The step-type code from the file is cast to StepType.type and turned into
                    // its label by StepType.Text, so a code with no matching enum member still
                    // reaches Text unchanged.
                    strValue = StepType.Text((StepType.type)file.StepType());
                    break;
            }
            
            // Any axis type without a case here, such as chgTime or DCIR, leaves strValue empty.
            return strValue;
        }

        /// <summary>
        /// 数据列的单位类别; 容量/能量密度列的单位随速率模式(按克、长度、面积、体积, 与GetRate同样分组)
        /// </summary>
        public static Unit.type UnitType(AxisType t, Step.RateType rateType)
        {
            // Many axis types listed here, such as startVolt or DCIR, have no case in
            // ToDisplayValueStr; this mapping only decides a unit category and does not depend on
            // how a value is read.
            switch (t)
            {
                // Every duration column, including charge, discharge, CV, hold and plateau times,
                // maps to DisplayTime, while the absolute time columns go to AbsTime instead.
                case AxisType.time: case AxisType.totalTime: case AxisType.chgTime: case AxisType.dchgTime: case AxisType.DChgTime: case AxisType.CVTime:
                case AxisType.HoldTime: case AxisType.PlatTime: case AxisType.PlatTime1: case AxisType.PlatTime2: case AxisType.PlatTime3:
                    return Unit.type.DisplayTime;
                case AxisType.absTime: case AxisType.StartAbsTime: case AxisType.EndAbsTime:
                    return Unit.type.AbsTime;
                case AxisType.volt: case AxisType.startVolt: case AxisType.endVolt: case AxisType.chgStartVolt: case AxisType.chgEndVolt: case AxisType.chgAvgVolt:
                case AxisType.dchgStartVolt: case AxisType.dchgEndVolt: case AxisType.disAvgVolt: case AxisType.MidVolt: case AxisType.MiddleVoltChg: case AxisType.MiddleVoltDChg:
                case AxisType.ChgStepStartVolt: case AxisType.DchgStepStartVolt: case AxisType.DchgFirstVolt: case AxisType.DchgSecondVolt: case AxisType.SetpointVolt:
                case AxisType.auxVolt: case AxisType.AuxAllVolt: case AxisType.AuxAvgVolt: case AxisType.AuxDiffVolt: case AxisType.AuxEndVolt: case AxisType.AuxMaxVolt:
                case AxisType.AuxMinVolt: case AxisType.AuxStartVolt: case AxisType.MaxSingleVolt: case AxisType.MinSingleVolt: case AxisType.AvgSingleVolt: case AxisType.SingleDiffVolt:
                    return Unit.type.volt;
                case AxisType.curr: case AxisType.StartCurr: case AxisType.EndCurr: case AxisType.dchgStartCurr: case AxisType.SetpointCurr: case AxisType.ChgDiffCurr: case AxisType.DchgDiffCurr:
                    return Unit.type.curr;
                case AxisType.cap: case AxisType.ccap: case AxisType.dcap: case AxisType.TotalCapacity: case AxisType.totalChgCap: case AxisType.totalDChgCap: case AxisType.NetDChgCap:
                case AxisType.CCChgCap: case AxisType.CVCCap: case AxisType.PlatCap: case AxisType.PlatCap1: case AxisType.PlatCap2: case AxisType.PlatCap3: case AxisType.SupperCap:
                    return Unit.type.cap;
                case AxisType.eng: case AxisType.ceng: case AxisType.deng: case AxisType.TotalEnergy: case AxisType.totalChgEng: case AxisType.totalDChgEng: case AxisType.NetDChgEng:
                    return Unit.type.eng;
                case AxisType.pow: case AxisType.endPow: case AxisType.SetpointPow: case AxisType.ChgDiffPow: case AxisType.DchgDiffPow:
                    return Unit.type.pow;
                case AxisType.auxTemp: case AxisType.endTemp: case AxisType.EndTemp: case AxisType.chgStartTemp: case AxisType.dchgStartTemp: case AxisType.AuxT:
                case AxisType.AuxAvgTemp: case AxisType.AuxDiffTemp: case AxisType.AuxEndTemp: case AxisType.AuxMaxTemp: case AxisType.AuxMinTemp: case AxisType.AuxStartTemp:
                case AxisType.BatAvgTemp: case AxisType.BatMaxTemp: case AxisType.BatMinTemp: case AxisType.ChgMaxTemp: case AxisType.ChgMinTemp: case AxisType.DChgMaxTemp:
                case AxisType.DChgMinTemp: case AxisType.ChlDiffTemp: case AxisType.LocationTemp_max: case AxisType.LocationTemp_min: case AxisType.LeftEnvironmentTemp_max:
                case AxisType.RightEnvironmentTemp_max: case AxisType.MaxSingleTemp: case AxisType.MinSingleTemp: case AxisType.AvgSingleTemp: case AxisType.SingleDiffTemp:
                    return Unit.type.temp;
                case AxisType.chgIR: case AxisType.dchgIR: case AxisType.DCIR: case AxisType.DCIR_BMS: case AxisType.ContactIR: case AxisType.AuxEndIR:
                    return Unit.type.ir;
                case AxisType.MaxPressure: case AxisType.MinPressure: case AxisType.MaxAuxPressure: case AxisType.MinAuxPressure:
                    return Unit.type.Press;
                case AxisType.DQDV:
                    return Unit.type.DQDV;
                case AxisType.DQMDV:
                    return Unit.type.DQMDV;
                case AxisType.capRate: case AxisType.chgRateCap: case AxisType.dchgRateCap: case AxisType.PlatCapDensity: case AxisType.PlatCapDensity2: case AxisType.PlatCapDensity3:
                    // The per-unit rate columns depend on rateType, which is compared with <=
                    // against the last member of each group, so the groups must stay in the enum
                    // order mass, length, area, volume. For example, a rate type above
                    // SpecificCapLengthRateMode but not above SpecificCapSquareRateMode gives
                    // CapRateSquare, and any type above SpecificCapSquareRateMode gives
                    // CapRateCube.
                    return rateType <= Step.RateType.MultCapRateModeF ? Unit.type.CapRate : rateType <= Step.RateType.SpecificCapLengthRateMode ? Unit.type.CapRateLength
                        : rateType <= Step.RateType.SpecificCapSquareRateMode ? Unit.type.CapRateSquare : Unit.type.CapRateCube;
                case AxisType.engRate: case AxisType.cengRate: case AxisType.dengRage:
                    // Energy rate columns use the same grouping with the energy categories;
                    // dengRage and EngRateCure are used as the enums spell them.
                    return rateType <= Step.RateType.MultCapRateModeF ? Unit.type.EngRate : rateType <= Step.RateType.SpecificCapLengthRateMode ? Unit.type.EngRateLength
                        : rateType <= Step.RateType.SpecificCapSquareRateMode ? Unit.type.EngRateSquare : Unit.type.EngRateCure;
            }
            // Types with no case, including cycle, StepID, seqID and StepType, return undefine.
            return Unit.type.undefine;
        }

        /// <summary>
        /// This method formats one auxiliary reading from the current record. Several types read
        /// auxiliary data packed into the capacity and energy fields, and each case picks the bit
        /// range that holds its reading. Types that are not handled yield an empty string.
        /// </summary>
        private static string ToDisplayAuxValueStr(IBTSFile file, SystemUnit sysUnit,
            bool bTrim, AuxDataType.type auxDataType, NdcDefine.NDC_DATA_TYPE customType)
        {
            string strValue = string.Empty;
            // The unit category comes from the auxiliary type, not from any axis type, and every
            // sysUnit.ToDisplayValueStr call below passes this same category and the same 1000
            // argument.
            var type = AuxDataType.UnitType(auxDataType);
            switch (auxDataType)
            {
                case AuxDataType.type.U:
                    strValue = file.VoltStr(sysUnit, bTrim);
                    break;
                case AuxDataType.type.T:
                    strValue = file.TempStr(sysUnit, bTrim);
                    break;
                case AuxDataType.type.I:
                    strValue = file.CurrStr(sysUnit, bTrim);
                    break;
                case AuxDataType.type.UTP_P:
                    // Only the low 32 bits of the combined capacity field are kept, and dividing
                    // by 1000.0 makes this floating-point division. For example, a raw value of
                    // 12345 gives 12.345.
                    strValue = sysUnit.ToDisplayValueStr((int)file.CCap() / 1000.0, type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTP_F:
                    // UTP_F reads the same low 32 bits of CCap with the same division by 1000.0 as
                    // UTP_P, so the two types differ only in the unit category that
                    // AuxDataType.UnitType gives them.
                    strValue = sysUnit.ToDisplayValueStr((int)file.CCap() / 1000.0, type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTP_FT1:
                    // The charge-energy field carries two 32-bit readings. This case shows the low
                    // half; UTP_FT2 shows the high half of the same field.
                    strValue = sysUnit.ToDisplayValueStr((int)(file.CEng() & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTP_FT2:
                    // This case alone hands the value over as a string, so it goes through the
                    // string overload of ToDisplayValueStr rather than the numeric one the
                    // low-half case uses.
                    strValue = sysUnit.ToDisplayValueStr(((int)((file.CEng() >> 32) & 0xFFFFFFFF)).ToString(), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTPEar_F:
                    // UTPEar_F repeats the UTP_P conversion on CCap.
                    strValue = sysUnit.ToDisplayValueStr((int)file.CCap() / 1000.0, type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTPEar_T1:
                    // The UTPEar readings T1 and T2 are the low and high 32-bit halves of DCap,
                    // and T3 is the low 32 bits of CEng.
                    strValue = sysUnit.ToDisplayValueStr((int)(file.DCap() & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTPEar_T2:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.DCap() >> 32) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTPEar_T3:
                    // The int cast keeps the low 32 bits of CEng, and the value goes through the
                    // string overload, as UTP_FT2 does.
                    strValue = sysUnit.ToDisplayValueStr(((int)file.CEng()).ToString(), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTPP_FT1:
                    // UTTPP_FT1, FT2 and F read the low 32 bits of CCap, DEng and CEng and pass
                    // them on without dividing by 1000; only UTTPP_P below divides. For example, a
                    // raw 12345 goes to the formatter as 12345 here, but as 12.345 for UTTPP_P.
                    strValue = sysUnit.ToDisplayValueStr((double)((int)file.CCap()), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTPP_FT2:
                    strValue = sysUnit.ToDisplayValueStr((double)((int)file.DEng()), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTPP_F:
                    strValue = sysUnit.ToDisplayValueStr((double)((int)file.CEng()), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTPP_P:
                    strValue = sysUnit.ToDisplayValueStr((int)file.DCap() / 1000.0, type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTFF_FT11:
                    // The UTTFF readings pair the halves of each field: FT11 and FT12 from CCap,
                    // FT21 and FT22 from DCap, F1 and F2 from CEng. For a field of
                    // 0x0000000500000003 the low half gives 3 and the high half gives 5, and a
                    // half of 0xFFFFFFFF becomes -1 after the int cast in an unchecked context.
                    strValue = sysUnit.ToDisplayValueStr((int)(file.CCap() & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTFF_FT12:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.CCap() >> 32) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTFF_FT21:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.DCap()) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTFF_FT22:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.DCap() >> 32) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTFF_F1:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.CEng()) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.UTTFF_F2:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.CEng() >> 32) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TL1:
                    // Four signed 16-bit readings are packed into one 64-bit field, at shifts 0,
                    // 16, 32 and 48. The cast to short keeps negative readings negative. For
                    // example, 0xFFFF becomes -1, not 65535.
                    strValue = sysUnit.ToDisplayValueStr((short)(file.CCap() & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TR1:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap() >> 16) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TU1:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap() >> 32) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TD1:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap() >> 48) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TL2:
                    // The same four-way 16-bit layout is read here from the discharge-capacity
                    // field, so each field holds four readings.
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap()) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TR2:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap() >> 16) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TU2:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap() >> 32) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_TD2:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap() >> 48) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_F1:
                    // T8F2_F1 and F2 take the two 32-bit halves of CEng, the same bits UTTFF_F1
                    // and F2 read, because CCap and DCap already hold the eight 16-bit readings.
                    strValue = sysUnit.ToDisplayValueStr((int)((file.CEng()) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T8F2_F2:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.CEng() >> 32) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                // Twelve 16-bit readings, T1 to T12, are spread across CCap, DCap and CEng, four
                // to each field. The two 32-bit readings, F1 and F2, take DEng.
                case AuxDataType.type.T12PP_T1:
                    // For example, a CCap of 0x0004000300020001 gives T1 = 1, T2 = 2, T3 = 3 and
                    // T4 = 4, and the short cast turns a 16-bit value of 0xFFF6 into -10.
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap()) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T2:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap() >> 16) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T3:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap() >> 32) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T4:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CCap() >> 48) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T5:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap()) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T6:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap() >> 16) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T7:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap() >> 32) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T8:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.DCap() >> 48) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T9:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CEng()) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T10:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CEng() >> 16) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T11:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CEng() >> 32) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_T12:
                    strValue = sysUnit.ToDisplayValueStr((short)((file.CEng() >> 48) & 0xFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_F1:
                    // F1 is the low half of DEng and F2 the high half, each read as a signed
                    // 32-bit value.
                    strValue = sysUnit.ToDisplayValueStr((int)((file.DEng()) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.T12PP_F2:
                    strValue = sysUnit.ToDisplayValueStr((int)((file.DEng() >> 32) & 0xFFFFFFFF), type, 1000, bTrim);
                    break;
                case AuxDataType.type.Temp:
                    // Temp, AirPressure and TempErr narrow the custom value to float. Pressure and
                    // Humidity instead pass an extra data-type selector and do not cast.
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomValue(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.Pressure:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomValue(customType, AuxDataType.DataType.Press), type, 1000, bTrim);
                    break;
                case AuxDataType.type.AirPressure:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomValue(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.Humidity:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomValue(customType, AuxDataType.DataType.Humidity), type, 1000, bTrim);
                    break;
                case AuxDataType.type.TempErr:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomValue(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.VoltD:
                    // Raw voltage and current readings are first converted to base units, so the
                    // unit type from AuxDataType.UnitType can scale them for display. The other
                    // D-suffixed readings are passed through unconverted.
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.GetCustomD(customType), Unit.UnitIndex.V), type, 1000, bTrim);
                    break;
                case AuxDataType.type.CurrD:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.GetCustomD(customType), Unit.UnitIndex.A), type, 1000, bTrim);
                    break;
                case AuxDataType.type.Thickness:
                    // These D-suffixed cases share one identical call, so adding another reading
                    // of this kind needs only a new case label here and a matching label in
                    // GetAuxValue.
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PressD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.FlowD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.IrD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.VocD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.BarD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.AirPressureD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.Newton:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.TempD:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.Speed:
                    strValue = sysUnit.ToDisplayValueStr(file.GetCustomD(customType), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusMAIN:
                    // Each Plus and External reading comes from AuxValue and is converted to base
                    // units with the unit index that fits its quantity, before display scaling.
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.V), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusAUXVOL:
                    // Files that are not NdcFile, and NdcFile data whose version counts as Plus,
                    // read AuxValue. Other NdcFile data falls back to the file's own voltage
                    // formatter.
                    if (file is NdcFile && !NdcDefine.IsPlus(((NdcFile)file).DataVer))
                    {
                        strValue = file.VoltStr(sysUnit, bTrim);
                    }
                    else
                    {
                        // On this branch the reading is handled like PlusMAIN, converted with the
                        // V unit index.
                        strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.V), type, 1000, bTrim);
                    }
                    break;
                case AuxDataType.type.PlusAUXTEMP:
                    // The same version check as PlusAUXVOL applies, falling back to the file's own
                    // temperature formatter.
                    if (file is NdcFile && !NdcDefine.IsPlus(((NdcFile)file).DataVer))
                    {
                        strValue = file.TempStr(sysUnit, bTrim);
                    }
                    else
                    {
                        strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    }
                    break;
                case AuxDataType.type.PlusAUXCUR:
                    // PlusAUXCUR, unlike PlusAUXVOL and PlusAUXTEMP, has no version check and
                    // reads AuxValue for any file.
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.A), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusMULTVOL:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.V), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusMULTTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusMULTCUR:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.A), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusCLAMPTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusCLAMPPRESS:
                    // Clamp pressure uses the kg index and clamp air pressure uses the kPa index,
                    // so the two pressure readings start from different units.
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.kg), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusCLAMPAIRPRESS:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.kPa), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusLEADERTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusREDTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusHUMIDITY:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.humidity), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusTHICK:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.mm), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusFLOW:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.Flow), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusVOC:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.ppm), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusBar:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.Bar), type, 1000, bTrim);
                    break;
                case AuxDataType.type.PlusNewton:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.N), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalAUXVOL:
                    // The External cases repeat the Plus unit indexes one to one, but
                    // ExternalAUXVOL and ExternalAUXTEMP read AuxValue with no file-version check,
                    // and there is no External counterpart of PlusMAIN.
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.V), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalAUXTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalAUXCUR:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.A), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalMULTVOL:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.V), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalMULTTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalMULTCUR:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.A), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalCLAMPTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalCLAMPPRESS:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.kg), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalCLAMPAIRPRESS:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.kPa), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalLEADERTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalREDTEMP:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.oC), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalHUMIDITY:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.humidity), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalTHICK:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.mm), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalFLOW:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.Flow), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalVOC:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.ppm), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalBAR:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.Bar), type, 1000, bTrim);
                    break;
                case AuxDataType.type.ExternalNewton:
                    strValue = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(file.AuxValue(), Unit.UnitIndex.N), type, 1000, bTrim);
                    break;
                // These types have no formatter, so they return an empty string.
                case AuxDataType.type.UTTFF_CFT11:
                    break;
                case AuxDataType.type.UTTFF_CFT12:
                    break;
                case AuxDataType.type.UTTFF_CFT21:
                    break;
                case AuxDataType.type.UTTFF_CFT22:
                    break;
                case AuxDataType.type.UTTFF_CF1:
                    break;
                case AuxDataType.type.UTTFF_CF2:
                    break;
            }

            // The result is empty for the UTTFF_CF types above and for any type without a case.
            return strValue;
        }

        /// <summary>
        /// 当前记录的一个辅助数据值: 与 ToDisplayAuxValueStr 取同一位段, 未显示换算前的值
        /// </summary>
        public static double GetAuxValue(IBTSFile file, AuxDataType.type auxDataType, NdcDefine.NDC_DATA_TYPE customType)
        {
            // Each case returns the same bits ToDisplayAuxValueStr reads for that type, as a
            // double and without display formatting; UTPEar_T3 and UTP_FT2, which the formatter
            // receives as strings, come back here as numbers.
            switch (auxDataType)
            {
                case AuxDataType.type.U: return file.Volt();
                case AuxDataType.type.T: return file.Temp();
                case AuxDataType.type.I: return file.Curr();
                // These three types keep the same division by 1000.0 as the display path, so the
                // number and the shown text agree on the reading.
                case AuxDataType.type.UTP_P: case AuxDataType.type.UTP_F: case AuxDataType.type.UTPEar_F: return (int)file.CCap() / 1000.0;
                case AuxDataType.type.UTTPP_P: return (int)file.DCap() / 1000.0;
                // UTTPP_FT1, FT2 and F return the raw low 32 bits with no division.
                case AuxDataType.type.UTTPP_FT1: return (int)file.CCap();
                case AuxDataType.type.UTTPP_FT2: return (int)file.DEng();
                case AuxDataType.type.UTPEar_T3: case AuxDataType.type.UTTPP_F: return (int)file.CEng();
                case AuxDataType.type.UTP_FT1: case AuxDataType.type.UTTFF_F1: case AuxDataType.type.T8F2_F1: return (int)(file.CEng() & 0xFFFFFFFF);
                case AuxDataType.type.UTP_FT2: case AuxDataType.type.UTTFF_F2: case AuxDataType.type.T8F2_F2: return (int)((file.CEng() >> 32) & 0xFFFFFFFF);
                case AuxDataType.type.UTTFF_FT11: return (int)(file.CCap() & 0xFFFFFFFF);
                case AuxDataType.type.UTTFF_FT12: return (int)((file.CCap() >> 32) & 0xFFFFFFFF);
                case AuxDataType.type.UTPEar_T1: case AuxDataType.type.UTTFF_FT21: return (int)(file.DCap() & 0xFFFFFFFF);
                case AuxDataType.type.UTPEar_T2: case AuxDataType.type.UTTFF_FT22: return (int)((file.DCap() >> 32) & 0xFFFFFFFF);
                case AuxDataType.type.T12PP_F1: return (int)(file.DEng() & 0xFFFFFFFF);
                case AuxDataType.type.T12PP_F2: return (int)((file.DEng() >> 32) & 0xFFFFFFFF);
                // Only VoltD and CurrD below are converted to base units; the other custom and
                // D-suffixed values come back exactly as the file gives them.
                case AuxDataType.type.Temp: case AuxDataType.type.AirPressure: case AuxDataType.type.TempErr: return file.GetCustomValue(customType);
                case AuxDataType.type.Pressure: return file.GetCustomValue(customType, AuxDataType.DataType.Press);
                case AuxDataType.type.Humidity: return file.GetCustomValue(customType, AuxDataType.DataType.Humidity);
                case AuxDataType.type.VoltD: return SystemUnit.ToBaseValue(file.GetCustomD(customType), Unit.UnitIndex.V);
                case AuxDataType.type.CurrD: return SystemUnit.ToBaseValue(file.GetCustomD(customType), Unit.UnitIndex.A);
                case AuxDataType.type.Thickness: case AuxDataType.type.PressD: case AuxDataType.type.FlowD: case AuxDataType.type.IrD: case AuxDataType.type.VocD:
                case AuxDataType.type.BarD: case AuxDataType.type.AirPressureD: case AuxDataType.type.Newton: case AuxDataType.type.TempD: case AuxDataType.type.Speed:
                    return file.GetCustomD(customType);
                case AuxDataType.type.PlusAUXVOL:
                    // If the file is not an NdcFile whose version IsPlus rejects, break leaves the
                    // switch and the checks below decide the result, so the Plus path returns
                    // AuxValue only when the type's number falls in the range tested there.
                    if (file is NdcFile && !NdcDefine.IsPlus(((NdcFile)file).DataVer)) return file.Volt();
                    break;
                case AuxDataType.type.PlusAUXTEMP:
                    if (file is NdcFile && !NdcDefine.IsPlus(((NdcFile)file).DataVer)) return file.Temp();
                    break;
            }
            // T8F2 / T12PP 温度: CCap、DCap、CEng 各4个16位
            if (auxDataType >= AuxDataType.type.T8F2_TL1 && auxDataType <= AuxDataType.type.T8F2_TD2)
            {
                // n is the offset from T8F2_TL1: 0 to 3 read CCap and 4 to 7 read DCap, shifted by
                // 16 times n modulo 4. For example, n = 5 reads bits 16 to 31 of DCap, which is
                // what T8F2_TR2 reads for display. The range check and this arithmetic hold only
                // while the eight members are declared consecutively in the order TL1, TR1, TU1,
                // TD1, TL2, TR2, TU2, TD2.
                int n = auxDataType - AuxDataType.type.T8F2_TL1;
                return (short)(((n < 4 ? file.CCap() : file.DCap()) >> (16 * (n % 4))) & 0xFFFF);
            }
            if (auxDataType >= AuxDataType.type.T12PP_T1 && auxDataType <= AuxDataType.type.T12PP_T12)
            {
                int n = auxDataType - AuxDataType.type.T12PP_T1;
                // Here 0 to 3 read CCap, 4 to 7 DCap and 8 to 11 CEng. For example, T12PP_T10
                // gives n = 9, so it reads CEng with a shift of 16, which matches the display
                // case; the twelve members must likewise be consecutive and in order.
                return (short)(((n < 4 ? file.CCap() : n < 8 ? file.DCap() : file.CEng()) >> (16 * (n % 4))) & 0xFFFF);
            }
            // Plus / External: AuxValue 按其单位换算为基本单位
            int nType = (int)auxDataType;
            // Both bounds are exclusive, so a type numbered exactly 1000 or 10000 is not treated
            // as a Plus or External reading and falls through to return 0.
            if (nType > 1000 && nType < 10000)
            {
                Unit.type ut = AuxDataType.UnitType(auxDataType);
                // The unit category of the type picks the index AuxValue is converted from: weight
                // and Press both map to kg, pa maps to kPa, and any category not listed gives
                // UnitIndex.undefine, which is still passed to ToBaseValue.
                Unit.UnitIndex u = ut == Unit.type.volt ? Unit.UnitIndex.V : ut == Unit.type.temp ? Unit.UnitIndex.oC : ut == Unit.type.curr ? Unit.UnitIndex.A
                    : ut == Unit.type.weight || ut == Unit.type.Press ? Unit.UnitIndex.kg : ut == Unit.type.pa ? Unit.UnitIndex.kPa : ut == Unit.type.Humidity ? Unit.UnitIndex.humidity
                    : ut == Unit.type.length ? Unit.UnitIndex.mm : ut == Unit.type.Flow ? Unit.UnitIndex.Flow : ut == Unit.type.VOC ? Unit.UnitIndex.ppm
                    : ut == Unit.type.Bar ? Unit.UnitIndex.Bar : ut == Unit.type.Newton ? Unit.UnitIndex.N : Unit.UnitIndex.undefine;
                return SystemUnit.ToBaseValue(file.AuxValue(), u);
            }
            // Zero is returned for every type that reaches this point outside that range, so a
            // caller cannot tell an unsupported type from a real zero reading.
            return 0;
        }

        /// <summary>
        /// This method returns the display scale for unit u. For per-mass, per-length, per-area and
        /// per-volume rate units, the scale is multiplied by the cell's size, taken from
        /// strBatteryMass. The string holds a length, area or volume for those units, not just a
        /// mass.
        /// </summary>
        public static double GetRateScale(string strBatteryMass, Unit.UnitIndex u, AuxDataType.type t)
        {
            // The unit's category chooses a branch, and scale starts as the unit's own scale; a
            // category that matches no branch keeps that scale, apart from the auxiliary division
            // at the end.
            var unitType = Unit.GetUnitType(u);
            var scale = Unit.GetScale(u);
            if (unitType == Unit.type.CapRate || unitType == Unit.type.EngRate)
            {
                // The default is 1 mg converted to base units and then, by the ToDisplayValue call
                // below, to grams, so an empty mass string multiplies the scale by 0.001, the same
                // default mass GetRate uses.
                var fQ = SystemUnit.ToBaseValue(1.0f, Unit.UnitIndex.mg);
                if (!string.IsNullOrWhiteSpace(strBatteryMass))
                {
                    // A non-empty mass string is parsed as a raw base-unit number. double.Parse
                    // throws on text that is not a number, and the parse uses the current culture.
                    fQ = double.Parse(strBatteryMass);
                }
                // A parsed mass is taken as a base-unit number, whereas the length, area and
                // volume branches below pass the string to ToDisplayValue together with a unit
                // index.
                scale = scale * SystemUnit.ToDisplayValue(fQ, Unit.UnitIndex.g);
            }
            else if (unitType == Unit.type.CapRateLength || unitType == Unit.type.EngRateLength)
            {
                double fQ = 1;
                if (!string.IsNullOrWhiteSpace(strBatteryMass))
                {
                    // Here the string goes as text to ToDisplayValue with the cm index instead of
                    // being parsed first, and an empty string leaves the factor at 1.
                    fQ = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm);
                }
                // For length, area and volume rates the scale is reset to the mAh scale, and the
                // unit's own scale is dropped.
                scale = Unit.GetScale(Unit.UnitIndex.mAh);
                // For example, a length string that converts to 2 gives twice the mAh scale.
                scale = scale * fQ;
            }
            else if (unitType == Unit.type.EngRateSquare || unitType == Unit.type.CapRateSquare)
            {
                double fQ = 1;
                if (!string.IsNullOrWhiteSpace(strBatteryMass))
                {
                    // Area uses the cm2 index and volume below uses the cm3 index, with the same
                    // default of 1.
                    fQ = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm2);
                }
                scale = Unit.GetScale(Unit.UnitIndex.mAh);
                scale = scale * fQ;
            }
            else if (unitType == Unit.type.CapRateCube || unitType == Unit.type.EngRateCure)
            {
                double fQ = 1;
                if (!string.IsNullOrWhiteSpace(strBatteryMass))
                {
                    fQ = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm3);
                }
                scale = Unit.GetScale(Unit.UnitIndex.mAh);
                scale = scale * fQ;
            }
            else if (unitType == Unit.type.DQMDV)
            {
                // DQMDV follows the mass path of the CapRate branch, with the same 1 mg default
                // and the same double.Parse of the string.
                var fQ = SystemUnit.ToBaseValue(1.0f, Unit.UnitIndex.mg); //电池质量
                if (!string.IsNullOrWhiteSpace(strBatteryMass))
                {
                    fQ = double.Parse(strBatteryMass);
                }
                scale = scale * SystemUnit.ToDisplayValue(fQ, Unit.UnitIndex.g);
            }

            // Auxiliary types numbered between 60000 and 69999, both ends excluded, are divided
            // further by their own aux data scale.
            if ((int)t > 60000 && (int)t < 69999)
            {
                // For example, a GetAuxDataScale9 result of 10 turns a scale of 1000 into 100.
                scale = scale / AuxDataType.GetAuxDataScale9(t);
            }

            return scale;
        }

        /// <summary>
        /// This method converts dValue into a capacity or energy rate for the step's configured
        /// rate type. A null step, or a rate type beyond CubMult5, returns 0. Each branch tests
        /// rateType with &lt;=, so the order of the branches must follow the enum order of the
        /// RateType groups.
        /// </summary>
        public static double GetRate(double dValue, XmlNdaxConfig config, Step step, SystemUnit sysUnit, bool bCap)
        {
            if (step != null)
            {
                // The rate type and the mass string are both read from the config for this step,
                // and GetRateUnit turns the rate type into the unit the result is expressed in;
                // that unit's category is what ToDisplayValue uses at the end of each branch.
                Step.RateType rateType = XmlNdaxConfig.GetRateType(config, step);
                string strBatteryMass = XmlNdaxConfig.GetBatteryMass(config, step);
                var u = Step.GetRateUnit(sysUnit, rateType, bCap);
                var unit = Unit.GetUnitType(u);

                if (rateType <= Step.RateType.MultCapRateModeF)
                {
                    // With no mass given, the default is 0.001 g. For example, a value of 2 then
                    // gives a rate of 2000 per g.
                    double dBatteryMass = 0.001;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        // A non-empty mass string is converted with the g unit index, so the
                        // divisor is in grams.
                        dBatteryMass = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.g);
                    }
                    // A mass, length, area or volume that converts to 0 makes this a division by
                    // zero. For doubles, that yields Infinity or NaN rather than an exception.
                    double rate = dValue / dBatteryMass;
                    // The quotient is taken as mAh/g, converted to base units, and then converted
                    // to the display unit category. For example, a dValue of 2 with a mass string
                    // that converts to 0.5 gives 4, read as 4 mAh/g.
                    return sysUnit.ToDisplayValue(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhg), unit);
                }
                else if (rateType <= Step.RateType.SpecificCapLengthRateMode)
                {
                    // Length, area and volume default to 1, so with no string the rate equals
                    // dValue; only the mass branch has the small default.
                    double dLength = 1;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dLength = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm);
                    }
                    double rate = dValue / dLength;
                    // The length rate is read as mAh/cm, and the area and volume branches below
                    // read theirs as mAh/cm2 and mAh/cm3 in the same way.
                    return sysUnit.ToDisplayValue(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhcm), unit);
                }
                else if (rateType <= Step.RateType.SpecificCapSquareRateMode)
                {
                    double dSquare = 1;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dSquare = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm2);
                    }
                    double rate = dValue / dSquare;
                    return sysUnit.ToDisplayValue(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhcm2), unit);
                }
                else if (rateType <= Step.RateType.SpecificCapCubeRateMode)
                {
                    double dCube = 1;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dCube = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm3);
                    }
                    double rate = dValue / dCube;
                    return sysUnit.ToDisplayValue(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhcm3), unit);
                }
            }

            // A rate type above SpecificCapCubeRateMode matches no branch and also ends here,
            // returning 0 just as a null step does.
            return 0;
        }

        /// <summary>
        /// This is the string form of GetRate, with the same branch order and the same defaults.
        /// </summary>
        public static string GetRateStr(double dValue, XmlNdaxConfig config, Step step, SystemUnit sysUnit, bool bCap, bool bTrim)
        {
            // str stays empty unless a branch runs, and the check at the end turns an empty result
            // into "0.00".
            string str = string.Empty;
            if (step != null)
            {
                Step.RateType rateType = XmlNdaxConfig.GetRateType(config, step);
                string strBatteryMass = XmlNdaxConfig.GetBatteryMass(config, step);
                var u = Step.GetRateUnit(sysUnit, rateType, bCap);
                var unit = Unit.GetUnitType(u);

                if (rateType <= Step.RateType.MultCapRateModeF)
                {
                    double dBatteryMass = 0.001;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dBatteryMass = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.g);
                    }
                    double rate = dValue / dBatteryMass;
                    // Each branch formats with sysUnit.ToDisplayValueStr and the fixed 1000
                    // argument instead of returning a number, so bTrim applies here, while GetRate
                    // has no trim flag.
                    str = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhg), unit, 1000, bTrim);
                }
                else if (rateType <= Step.RateType.SpecificCapLengthRateMode)
                {
                    double dLength = 1;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dLength = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm);
                    }
                    double rate = dValue / dLength;
                    str = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhcm), unit, 1000, bTrim);
                }
                else if (rateType <= Step.RateType.SpecificCapSquareRateMode)
                {
                    double dSquare = 1;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dSquare = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm2);
                    }
                    double rate = dValue / dSquare;
                    str = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhcm2), unit, 1000, bTrim);
                }
                else if (rateType <= Step.RateType.SpecificCapCubeRateMode)
                {
                    double dCube = 1;
                    if (!string.IsNullOrWhiteSpace(strBatteryMass))
                    {
                        dCube = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm3);
                    }
                    double rate = dValue / dCube;
                    str = sysUnit.ToDisplayValueStr(SystemUnit.ToBaseValue(rate, Unit.UnitIndex.mAhcm3), unit, 1000, bTrim);
                }
            }

            // A null step, an unmatched rate type, or empty formatter output all fall back to the
            // literal "0.00".
            if (string.IsNullOrWhiteSpace(str))
            {
                str = "0.00";
            }

            // Unlike GetRate, which returns 0 in the same cases, this method never returns null or
            // a blank string.
            return str;

        }
    }
}
