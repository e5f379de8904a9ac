/*
 * Defines unit categories and unit indices, plus the static lookups that convert, format and list
 * them. An ordinary UnitIndex carries its category in its high bits and its place within that
 * category in its low nibble, so GetUnitType masks it; the special units near 0xFFFF are mapped
 * case by case. GetScale gives each unit's factor to a fixed stored base, and the two-argument
 * overload divides two of these factors to convert between units of one category. Current ranges
 * travel as floats in which negative values are encoded ints. GetCurrRange and GetBaseCurrRange
 * translate between the two forms, and GetCurrScale and GetRadio turn a range into a reading
 * factor and a count of decimals. GetUnit, GetIndex and Text map units and categories to and from
 * display text, and GetAllUnitIndex and GetAllUnitText build matching unit lists for a category.
 */
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Only static members and nested enums live in this class, so it is used without an instance.
    /// </summary>
    [Serializable]
    public class Unit
    {
        /// <summary>
        /// Categories of units. The ordinary categories are multiples of 0x10, from time (0) to
        /// EngRate (0xD0), and match the high bits of UnitIndex values, so GetUnitType can mask an
        /// index to its category. The special categories from 0xFFEA upward sit outside that
        /// layout.
        /// </summary>
        public enum type
        {
            /// <summary>
            /// type.Speed and type.Rate do not share numbers with UnitIndex.Speed (0xFFED) and
            /// UnitIndex.Rate (0xFFEE). Bar, Newton and the rate-per-size members differ in the
            /// same way, so a plain cast between the two enums lands on the wrong member; convert
            /// through GetUnitType instead.
            /// </summary>
            Speed = 65514,
            Rate = 65515,
            Newton = 0xffec,
            Bar = 0xffed,
            DQDV = 0xffee,
            DQMDV = 0xffef,
            stepEditTime = 0xfff0,
            DisplayTime = 0xfff1,
            Press = 0xfff2,
            Humidity = 0xfff3,
            Flow = 0xfff4,
            VOC = 0xfff5,
            Square = 0xfff6,
            Cube = 0xfff7,
            CapRateLength = 0xfff8,
            CapRateSquare = 0xfff9,
            CapRateCube = 0xfffa,
            EngRateLength = 0xfffb,
            EngRateSquare = 0xfffc,
            EngRateCure = 0xfffd,
            AbsTime = 0xfffe,
            /// <summary>
            /// GetUnitType returns this for UnitIndex.undefine and for indices it cannot place, and
            /// GetAllUnitIndex and GetAllUnitText return an empty list for it.
            /// </summary>
            undefine = 0xffff,
            /// <summary>
            /// The time units h (1) through hhmmssms (9) mask to this value. hhmmss below is an
            /// alias, so type.hhmmss and type.time are one member.
            /// </summary>
            time = 0,
            volt = 0x10,
            curr = 0x20,
            cap = 0x30,
            eng = 0x40,
            pow = 0x50,
            ir = 0x60,
            temp = 0x70,
            weight = 0x80,
            F = 0x90,
            pa = 0xa0,
            length = 0xB0,
            /// <summary>
            /// CapRate and EngRate hold the per-gram units (0xC1 to 0xC5 and 0xD1 to 0xD5). EngRate
            /// is also the upper bound of the categories whose units GetAllUnitIndex can enumerate.
            /// </summary>
            CapRate = 0xC0,
            EngRate = 0xD0,
            hhmmss = time,
        }
        /// <summary>
        /// Unit存储的时候出来Newton外采用默认计量单位，其余均采用基本计量单位
        /// 数值换算时先转换为默认单位，封装库nfloat类型计算时需要关闭默认单位，否则会导致损失精度
        /// </summary>
        public enum UnitIndex
        {
            /// <summary>
            /// Zero means no unit: GetUnit gives an empty string for it, GetScale a factor of 1 and
            /// GetUnitType type.undefine.
            /// </summary>
            undefine = 0,
            /// <summary>
            /// From here to NormalMax each value is a category plus a position. The high bits match
            /// a member of type and the low nibble orders the units inside it, e.g. kA 33 = 0x21, A
            /// 34 = 0x22 and mA 35 = 0x23, all under curr 0x20.
            /// </summary>
            h = 1,
            min = 2,
            s = 3,
            ms = 4,
            day = 5,
            us = 6,
            /// <summary>
            /// hhmmss and hhmmssms are display formats rather than scaled units. GetScale gives
            /// them 1, and GetRadio gives them the default of 1 decimal.
            /// </summary>
            hhmmss = 8,
            hhmmssms = 9,
            kV = 17,
            V = 18,
            mV = 19,
            kA = 33,
            A = 34,
            mA = 35,
            uA = 36,
            kAh = 49,
            Ah = 50,
            mAh = 51,
            uAh = 52,
            mAs = 53,
            kWh = 65,
            Wh = 66,
            mWh = 67,
            uWh = 68,
            mWs = 69,
            kW = 82,
            W = 83,
            mW = 84,
            kOhm = 98,
            Ohm = 99,
            mOhm = 100,
            /// <summary>
            /// Ohm1, oC1, kPa1 and kg1 have no symbol in GetUnit and a scale of 1 in GetScale, so
            /// they never appear in the lists that GetAllUnitIndex and GetAllUnitText build.
            /// </summary>
            Ohm1 = 101,
            MOhm = 102,
            GOhm = 103,
            oC = 113,
            oF = 114,
            oC1 = 115,
            kg = 129,
            g = 130,
            mg = 131,
            ug = 132,
            /// <summary>
            /// t has a higher number than kg (129) but is the largest weight unit, so the list
            /// builders move it to the front.
            /// </summary>
            t = 133,
            kg1 = 134,
            F = 145,
            uF = 146,
            nF = 147,
            pF = 148,
            Pa = 161,
            kPa = 162,
            MPa = 163,
            kPa1 = 164,
            nm = 177,
            um = 178,
            mm = 179,
            cm = 180,
            dm = 181,
            m = 182,
            mAhg = 193,
            Ahg = 194,
            mAhmg = 195,
            uAhg = 196,
            uAhmg = 197,
            mWhg = 209,
            Whg = 210,
            mWhmg = 211,
            uWhg = 212,
            uWhmg = 213,
            NormalMax=214,
            /// <summary>
            /// The special indices from 0xFFED up do not follow the nibble layout, and several
            /// share a number with an unrelated type member (UnitIndex.Bar and type.stepEditTime
            /// are both 0xFFF0). They are therefore converted only through the explicit cases in
            /// GetUnitType.
            /// </summary>
            Speed = 0xffed,
            Rate = 0xffee,
            N = 0xffef,
            Bar = 0xfff0,
            DQDV = 0xfff1,
            DQMDV = 0xfff2,
            humidity = 0xfff3,
            Flow = 0xfff4,
            Flow01 = 0xfff5,
            ppm = 0xfff6,
            cm2 = 0xfff7,
            cm3 = 0xfff8,
            mAhcm = 0xfff9,
            mAhcm2 = 0xfffa,
            mAhcm3 = 0xfffb,
            mWhcm = 0xfffc,
            mWhcm2 = 0xfffd,
            mWhcm3 = 0xfffe,
            /// <summary>
            /// Every name on this and the following lines is an alias of an existing value, so the
            /// switches in this class treat it as its target, e.g. GetUnit(UnitIndex.Capacity)
            /// returns "Ah". Because several names share one value, ToString on such a value may
            /// give any of those names, so names are not a stable key.
            /// </summary>
            Humiditypercent = humidity, FlowLMin = Flow, VOCPPB = ppm, Newton = N, Square = cm2, Cube = cm3, Customize = Rate,
            lg_m = mAhcm, lg_m2 = mAhcm2, lg_m3 = mAhcm3, Whkg_m = mWhcm, Whkg_m2 = mWhcm2, Whkg_m3 = mWhcm3,
            // 新单位: 安秒, 瓦秒, 微伏, 微瓦; 曲线坐标无单位(对数, LaTex)
            Qs = 54, Ws = 70, uV = 20, uW = 85, NONE_AND_LOG = 0xffe0, NONE_AND_LaTex = 0xffe1,
            // 调用处的各种写法
            NONE = undefine, NULL = undefine, None = undefine, Undefine = undefine, AdditionChannel = undefine,
            /// <summary>
            /// An alias added here changes no lookup in this class, since every switch matches on
            /// the shared number.
            /// </summary>
            VOLT = V, Volt = V, Voltage = V, VoltageV = V, UINDEX_VOLT = V, eVOLTAGE = V, ValVolSZ = V, v = V, electric_potential_v = V,
            VoltIndex = V, Volt_Index = V, BatteryVol = V, VoltSpeedAbs = V, VoltMV = mV, Freq = mV,
            CURR_UINT = A, Ampere = A, Current = A, CurrentA = A, UINDEX_CURR = A, eCURRENT = A, ValCuSZ = A, CurrIgnoreDir = A,
            I = A, CurrIndex = A, BatteryCurr = A, electric_current_a = A, ChgDchgCurr = mA,
            AH = Ah, AmpereHour = Ah, Capacity = Ah, CapacityAh = Ah, UINDEX_CAP = Ah, eCAPACITY = Ah,
            Energy = Wh, EnergyWh = Wh, UINDEX_ENG = Wh, eENERGY = Wh, WattHour = Wh,
            POW = W, Power = W, Watt = W, ePOWER = W,
            TEMP = oC, Temp = oC, Temperature = oC, Celsius = oC, UINDEX_TEMP = oC, eTEMP = oC, c = oC, Deg = oC, T = oC,
            AuxTempIgnoreDir = oC, ValTempFX = oC,
            TIME = s, Time = s, UINDEX_TIME = s, S = s, Sec = s, sec = s, Second = s, PassTime = s, PassTimeSecond = s, ValTimeSZ = s,
            TimeNatural = s, eMS = ms, ms_Index = ms, us_Index = us, minute = min, Hour = h, TIME_RATIO = h,
            IR = mOhm, Resistance = mOhm, ValLoopResi = mOhm, SplitFlow = mOhm, AnswerResistance = mOhm, Resistor10RR = mOhm, DVMulti = Ohm1,
            PRESS = kPa, Press = kPa, Pressure = kPa, P = kPa, ValPrssSZ = kPa, ePRESSURE = kPa, PressIgnoreDir = kPa, Kpa = kPa, psia = kPa,
            AIR_PRESSURE = kPa, AirPress = kPa, UINDEX_AIR_PRESS = kPa, UINDEX_SPECIFIC_AIR_PRESS = kPa,
            PressureRate = kPa, PressRateIgnoreDir = kPa, PressSpeedAbs = kPa, PreMBAR = kPa, BAR = Bar, UINDEX_PRESS = Bar,
            FLOW = Flow, UINDEX_AIR_FLOW = Flow, WaterFlow = Flow,
            Percent = Rate, PCT = Rate, ePERCENT = Rate, PercentOrD2NmgRatio = Rate,
            Mass_g = g, CapUnit_g = g, CAPACITY = g, MgPerAh = mg, MULT_CAPACITY = mAhg, normalized_electrical_content_per = mAhg,
            Coyo1000Length = mm,
        }

        /// <summary>
        /// Returns the category of a unit. The special indices are looked up one by one, undefine
        /// maps to type.undefine, and every other value below 0xFFFF keeps only its high bits, e.g.
        /// uAh 52 = 0x34 gives cap 0x30 and Pa 161 = 0xA1 gives pa 0xA0.
        /// </summary>
        public static type GetUnitType(UnitIndex u)
        {
            switch (u)
            {
                // Indices at 0xffed and above do not share the nibble layout of type, so each one
                // is mapped explicitly; masking them would give the wrong category.
                case UnitIndex.humidity:
                    return type.Humidity;
                case UnitIndex.Flow:
                    return type.Flow;
                case UnitIndex.ppm:
                    return type.VOC;
                case UnitIndex.Bar:
                    return type.Bar;
                case UnitIndex.N:
                    return type.Newton;
                case UnitIndex.cm2:
                    return type.Square;
                case UnitIndex.cm3:
                    return type.Cube;
                case UnitIndex.mAhcm:
                    return type.CapRateLength;
                case UnitIndex.mAhcm2:
                    return type.CapRateSquare;
                case UnitIndex.mAhcm3:
                    return type.CapRateCube;
                case UnitIndex.mWhcm:
                    return type.EngRateLength;
                case UnitIndex.mWhcm2:
                    return type.EngRateSquare;
                case UnitIndex.mWhcm3:
                    return type.EngRateCure;
                case UnitIndex.DQDV:
                    return type.DQDV;
                case UnitIndex.DQMDV:
                    return type.DQMDV;
                case UnitIndex.Rate:
                    return type.Rate;
                case UnitIndex.Speed:
                    return type.Speed;
                default:
                    // This test comes before masking because undefine is 0, and 0 & 0xFFF0 is 0,
                    // the value of type.time; without it an unknown unit would be reported as
                    // time.
                    if (u == UnitIndex.undefine)
                    {
                        return type.undefine;
                    }
                    else if ((int)u < 0xffff)
                    {
                        // For ordinary indices the category is the high bits: the low nibble picks
                        // the unit within a category, so mA (35 = 0x23) maps to curr (0x20) and
                        // mWhg (211 = 0xD3) maps to EngRate (0xD0).
                        return (type)((int)u & 0xFFF0);
                    }
                    // Reached for values of 0xFFFF or more, which only a cast from an arbitrary
                    // int can produce.
                    return type.undefine;
            }

        }

        /// <summary>
        /// True only for the per-gram categories CapRate and EngRate and for their per-length,
        /// per-area and per-volume variants; type.Rate is not among them.
        /// </summary>
        public static bool IsRateUnit(type t)
        {
            switch (t)
            {
                case type.CapRate:
                case type.EngRate:
                case type.CapRateLength:
                case type.CapRateSquare:
                case type.CapRateCube:
                case type.EngRateLength:
                case type.EngRateSquare:
                case type.EngRateCure:
                    {
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        /// Classifies a unit through GetUnitType, so mAhg (0xC1) and mWhcm2 are rate units, while
        /// UnitIndex.Rate, which maps to type.Rate, is not.
        /// </summary>
        public static bool IsRateUnit(UnitIndex t)
        {
            type s = GetUnitType(t);
            return IsRateUnit(s);
        }

        /// <summary>
        /// Picks the factor for a raw current reading from the range and the device type, by
        /// turning the device type into the float flag of the other overload.
        /// </summary>
        public static double GetCurrScale(float fRange, DevType.type devType)
        {
            // Device types ordered at or after this value use a float scale of 1; the check relies
            // on the enum's numeric order.
            bool bF = devType >= DevType.type.TALVABEX;
            return GetCurrScale(fRange, bF);
        }

        /// <summary>
        /// Turns a stored range float back into a range value: a positive float is the range
        /// itself, and a negative one is decoded from its int form. Paired with GetBaseCurrRange,
        /// the fraction 0.005 is stored as -5,000,000 and decodes here to 0.005, while the whole
        /// range 5 stored negated as -5 decodes to 5.
        /// </summary>
        public static double GetCurrRange(float fCurrRange)
        {
            if (fCurrRange < 0)
            {
                // A negative range is a signed int carried in a float; if it cannot be read as an
                // int it is logged and treated as zero.
                if (BTS.ToInt32(fCurrRange) <= int.MinValue)
                {
                    LogFile.LogDebug(string.Format("量程{0}转换失败", fCurrRange));
                    // After the reset, the value below is computed from zero, so a range that
                    // fails to decode comes back as 0.
                    fCurrRange = 0;
                }
                // Math.Abs drops the sign added by the encoding, so the result is always zero or
                // positive.
                double d = Math.Abs(BTS.ToDouble(fCurrRange));
                // Decoded magnitudes below one million are taken as whole amperes; larger values
                // carry a fractional range scaled by 1e9, e.g. 5,000,000 becomes 0.005.
                if (d < 1000000)
                {
                    return d;
                }
                else
                {
                    d = d / 1000000000.0;
                    return d;
                }
            }
            else
            {
                // Going through the float's string form gives the short decimal text of the float,
                // so 0.1f becomes 0.1 rather than the widened 0.100000001490116.
                return double.Parse(fCurrRange.ToString());
            }

        }

        /// <summary>
        /// Encodes a range as the int stored for it, the reverse of GetCurrRange. A negative value
        /// is taken as already encoded, a range of 1 or more becomes its whole number (negated when
        /// bNegative is set), and a fractional range becomes a negative nano count. Zero falls into
        /// the fractional branch and gives 0.
        /// </summary>
        public static int GetBaseCurrRange(double dCurrRange, bool bNegative)
        {
            //小于0的都是有符号的int转化的
            if (dCurrRange < 0)
            {
                // The value is only converted to int here; GetCurrRange is what decodes it.
                return BTS.ToInt32(dCurrRange);
            }
            else if (dCurrRange >= 1)
            {
                // With bNegative set, whole ranges below one million are stored negated by
                // GetAccuracyCurrRange, e.g. 5 becomes -5.
                if (bNegative)
                {
                    // bNegative only affects ranges from 1 to just under one million, because
                    // GetAccuracyCurrRange leaves larger values positive, so 2,000,000 stays
                    // 2,000,000.
                    return (int)GetAccuracyCurrRange(dCurrRange);
                }
                else
                {
                    // The cast truncates toward zero, so 5.7 becomes 5 and the fraction is lost.
                    return (int)(dCurrRange);
                }
            }
            else
            {
                // Fractional ranges are encoded as a negative count of nano-units, e.g. 0.005
                // becomes -5,000,000; GetCurrRange reverses this.
                return (int)(dCurrRange * -1000000000);
            }
        }

        /// <summary>
        /// Ranges from 1 up to one million are negated; anything below 1 or at least one million is
        /// returned unchanged.
        /// </summary>
        public static double GetAccuracyCurrRange(double dCurrRange)
        {
            // Both tests are strict, so exactly 1 becomes -1, 999,999 becomes -999,999, and
            // exactly 1,000,000 is returned as it is.
            if (dCurrRange < 1)
            {
                return dCurrRange;
            }
            else if (dCurrRange < 1000000)
            {
                return (-1 * dCurrRange);
            }
            else
            {
                return dCurrRange;
            }
        }

        /// <summary>
        /// Float twin of the double overload with the same thresholds.
        /// </summary>
        public static float GetAccuracyCurrRange(float fCurrRange)
        {
            // The negative result falls in the small-magnitude bands that GetCurrScale and
            // GetCurrBaseRadio use for negative ranges, e.g. 5 becomes -5, which then gives a
            // scale of 100,000 and 5 decimals.
            if (fCurrRange < 1)
            {
                return fCurrRange;
            }
            else if (fCurrRange < 1000000)
            {
                return (-1 * fCurrRange);
            }
            else
            {
                return fCurrRange;
            }
        }

        /// <summary>
        /// Returns the factor between a raw current reading and its value for a given range; the
        /// bands must stay in step with GetCurrBaseRadio, whose decimals rise as this factor rises.
        /// </summary>
        public static double GetCurrScale(float fRange, bool bFloat)
        {
            // Because this test comes first, every range gives 1 when bFloat is set, including one
            // that cannot be decoded.
            if (bFloat)//50A 100A
            {
                return 1;
            }
            // Ranges that cannot be decoded, and a zero range, fall back to a factor of 10.
            if (fRange < -2000000000 || BTS.IsZero(fRange))
            {
                // Ten is also the factor that positive ranges of 1,000 or more get further down.
                return 10;
            }
            if (fRange < 0)
            {
                // Negative ranges are encoded ints: small magnitudes are whole-ampere ranges and
                // magnitudes of a million or more are nano-scaled fractional ranges, so the factor
                // falls again after one million.
                int iTest = Math.Abs(BTS.ToInt32(fRange));
                // For example, -5 gives 100,000, -50 gives 10,000 and -500 gives 1,000, so a range
                // ten times smaller keeps one more decimal.
                if (iTest < 10)
                {
                    return 100000;
                }
                else if (iTest < 100)
                {
                    return 10000;
                }
                else if (iTest < 1000)
                {
                    return 1000;
                }
                else if (iTest < 10000)
                {
                    // Magnitudes from 1,000 up to 999,999 all share the factor 100 across these
                    // three bands.
                    return 100;
                }
                else if (iTest < 100000)
                {
                    return 100;
                }
                else if (iTest < 1000000)
                {
                    return 100;
                }
                else if (iTest < 10000000)
                {
                    // From here on the magnitude is a nano-scaled fraction. -5,000,000 stands for
                    // 0.005 and gets 1e8, the same as a plain 0.005 in the fractional branch
                    // below, and -50,000,000 and 0.05 both get 1e7.
                    return 100000000;
                }
                else if (iTest < 100000000)
                {
                    return 10000000;
                }
                else
                {
                    // Magnitudes of 100,000,000 and more, such as -500,000,000 for 0.5, get 1e6,
                    // like a plain range from 0.1 up to 1.
                    return 1000000;
                }
            }//<1A 1A范围是(0,5A),5A范围是(1,10A),比例从后往前传，显示精确到0.0001
            else if (fRange < 1)
            {
                // Smaller fractional ranges get a larger factor so the reading keeps its
                // resolution, e.g. 0.005 gives 1e8.
                if (fRange < 0.01)
                {
                    return 100000000;
                }
                else if (fRange < 0.1)
                {
                    // For example, 0.05 gives 1e7, and 0.5 falls through to 1e6.
                    return 10000000;
                }
                else
                {
                    return 1000000;
                }
            }//显示精确到0.001、0.01、0.1
            else
            {
                // Only ranges of at least 1 reach here: 5 gives 10,000, 50 gives 1,000 and 500
                // gives 100. A whole range stored positive gets ten times less than the same range
                // negated, since 5 gives 10,000 but -5 gives 100,000.
                int iTest = BTS.ToInt32(fRange);
                double dPlus = 10;
                // Positive ranges at or above 1000 keep the default factor of 10.
                if (iTest == 0)
                {
                    dPlus = 10;
                }
                else if (iTest < 10)
                {
                    dPlus = 10000;
                }
                else if (iTest < 100)
                {
                    dPlus = 1000;
                }
                else if (iTest < 1000)
                {
                    dPlus = 100;
                }
                return dPlus;
            }
        }

        /// <summary>
        /// Returns how many decimals to show for a unit; current, capacity, energy and power units
        /// depend on the current range, shifted by three per prefix step from the milli unit.
        /// </summary>
        public static int GetRadio(UnitIndex u, float fCurrRange)
        {
            // Units the switch does not list, such as hhmmss, DQDV, Qs, Ws, uV and uW, keep this
            // default of 1 decimal.
            int iRadio = 1;
            // Traced for a range encoded as -5,000,000 (0.005): GetCurrBaseRadio gives 8, so A
            // shows 11 decimals, mA 8 and uA 5. For a plain range of 500 the base is 3, giving A
            // 6, mA 3 and uA 0.
            switch (u)
            {
                case UnitIndex.day:
                    iRadio = 3;
                    break;
                case UnitIndex.h:
                    iRadio = 3;
                    break;
                case UnitIndex.min:
                    iRadio = 3;
                    break;
                case UnitIndex.s:
                    iRadio = 3;
                    break;
                case UnitIndex.ms:
                    // ms and us show whole numbers, while s, min, h and day show 3 decimals.
                    iRadio = 0;
                    break;
                case UnitIndex.us:
                    iRadio = 0;
                    break;
                case UnitIndex.kV:
                    iRadio = 4;
                    break;
                case UnitIndex.V:
                    iRadio = 4;
                    break;
                case UnitIndex.mV:
                    iRadio = 1;
                    break;
                case UnitIndex.kA:
                    // A and kA share the same offset here, so kA shows as many decimals as A.
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.A:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.mA:
                    // The milli units take the base count unchanged; the larger prefixes add 3,
                    // and uA, uAh and mAs subtract 3.
                    iRadio = GetCurrBaseRadio(fCurrRange);
                    break;
                case UnitIndex.uA:
                    iRadio = GetCurrBaseRadio(fCurrRange) - 3;
                    break;
                case UnitIndex.kAh:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.Ah:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.mAh:
                    iRadio = GetCurrBaseRadio(fCurrRange);
                    break;
                case UnitIndex.uAh:
                    iRadio = GetCurrBaseRadio(fCurrRange) - 3;
                    break;
                case UnitIndex.mAs:
                    iRadio = GetCurrBaseRadio(fCurrRange) - 3;
                    break;
                case UnitIndex.kWh:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.Wh:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.mWh:
                    iRadio = GetCurrBaseRadio(fCurrRange);
                    break;
                case UnitIndex.uWh:
                    // uWh and mWs use +3 like Wh rather than the -3 used by the other micro units.
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.mWs:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.kW:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.W:
                    iRadio = GetCurrBaseRadio(fCurrRange) + 3;
                    break;
                case UnitIndex.mW:
                    iRadio = GetCurrBaseRadio(fCurrRange);
                    break;
                case UnitIndex.GOhm:
                    iRadio = 3;
                    break;
                case UnitIndex.MOhm:
                    iRadio = 3;
                    break;
                case UnitIndex.kOhm:
                    iRadio = 3;
                    break;
                case UnitIndex.Ohm:
                    iRadio = 3;
                    break;
                case UnitIndex.mOhm:
                    // mOhm shows 2 decimals, while Ohm and the larger resistance units show 3.
                    iRadio = 2;
                    break;
                case UnitIndex.oC:
                    iRadio = 1;
                    break;
                case UnitIndex.oF:
                    iRadio = 1;
                    break;
                case UnitIndex.kg:
                    iRadio = 3;
                    break;
                case UnitIndex.g:
                    iRadio = 3;
                    break;
                case UnitIndex.mg:
                    iRadio = 3;
                    break;
                case UnitIndex.ug:
                    // μg shows whole numbers, while t, kg, g and mg show 3 decimals.
                    iRadio = 0;
                    break;
                case UnitIndex.t:
                    iRadio = 3;
                    break;
                case UnitIndex.F:
                    iRadio = 4;
                    break;
                case UnitIndex.uF:
                    iRadio = 4;
                    break;
                case UnitIndex.nF:
                    iRadio = 4;
                    break;
                case UnitIndex.pF:
                    iRadio = 1;
                    break;
                case UnitIndex.Pa:
                    iRadio = 0;
                    break;
                case UnitIndex.kPa:
                    iRadio = 1;
                    break;
                case UnitIndex.MPa:
                    iRadio = 4;
                    break;
                case UnitIndex.nm:
                    iRadio = 1;
                    break;
                case UnitIndex.um:
                    iRadio = 2;
                    break;
                case UnitIndex.mm:
                    iRadio = 2;
                    break;
                case UnitIndex.cm:
                    iRadio = 2;
                    break;
                case UnitIndex.dm:
                    iRadio = 2;
                    break;
                case UnitIndex.m:
                    iRadio = 3;
                    break;
                case UnitIndex.mAhg:
                    // All per-gram and per-size capacity and energy units show 2 decimals whatever
                    // the range.
                    iRadio = 2;
                    break;
                case UnitIndex.Ahg:
                    iRadio = 2;
                    break;
                case UnitIndex.mAhmg:
                    iRadio = 2;
                    break;
                case UnitIndex.uAhg:
                    iRadio = 2;
                    break;
                case UnitIndex.uAhmg:
                    iRadio = 2;
                    break;
                case UnitIndex.mWhg:
                    iRadio = 2;
                    break;
                case UnitIndex.Whg:
                    iRadio = 2;
                    break;
                case UnitIndex.mWhmg:
                    iRadio = 2;
                    break;
                case UnitIndex.uWhg:
                    iRadio = 2;
                    break;
                case UnitIndex.uWhmg:
                    iRadio = 2;
                    break;
                case UnitIndex.humidity:
                    iRadio = 2;
                    break;
                case UnitIndex.Flow:
                    iRadio = 2;
                    break;
                case UnitIndex.ppm:
                    // ppm shows 4 decimals, more than the other special units.
                    iRadio = 4;
                    break;
                case UnitIndex.Bar:
                    iRadio = 2;
                    break;
                case UnitIndex.N:
                    iRadio = 1;
                    break;
                case UnitIndex.cm2:
                    iRadio = 2;
                    break;
                case UnitIndex.cm3:
                    iRadio = 2;
                    break;
                case UnitIndex.mAhcm:
                    iRadio = 2;
                    break;
                case UnitIndex.mAhcm2:
                    iRadio = 2;
                    break;
                case UnitIndex.mAhcm3:
                    iRadio = 2;
                    break;
                case UnitIndex.mWhcm:
                    iRadio = 2;
                    break;
                case UnitIndex.mWhcm2:
                    iRadio = 2;
                    break;
                case UnitIndex.mWhcm3:
                    iRadio = 2;
                    break;
                case UnitIndex.Rate:
                    iRadio = 2;
                    break;
                case UnitIndex.Speed:
                    iRadio = 3;
                    break;
            }
            // Micro units can push the count below zero for coarse ranges; it is clamped at zero.
            if (iRadio < 0)
            {
                // For example, uA with a positive range of 5,000 gets a base count of 1, and 1 - 3
                // = -2 becomes 0.
                iRadio = 0;
            }
            return iRadio;
        }

        /// <summary>
        /// Decimals for a milli unit at a given current range; ranges below -2e9 and positive
        /// ranges of 1000 or more keep 1.
        /// </summary>
        private static int GetCurrBaseRadio(float fCurrRange)
        {
            // Every value this method assigns is at least 1, so the result never drops below 1
            // here; only GetRadio's subtraction of 3 can take a count below zero.
            int iRadio = 1;
            if (!(fCurrRange < -2000000000.0f))
            {
                if (fCurrRange < 0)
                {
                    // Negative ranges follow the same bands as GetCurrScale: -5 gives 5, -50 gives
                    // 4, -500 gives 3 and -5,000 gives 2, and magnitudes from 10,000 to 999,999
                    // give 1.
                    int iTest = Math.Abs(BTS.ToInt32(fCurrRange));
                    if (iTest < 10)
                    {
                        iRadio = 5;
                    }
                    else if (iTest < 100)
                    {
                        iRadio = 4;
                    }
                    else if (iTest < 1000)
                    {
                        iRadio = 3;
                    }
                    else if (iTest < 10000)
                    {
                        iRadio = 2;
                    }
                    else if (iTest < 100000)
                    {
                        iRadio = 1;
                    }
                    else if (iTest < 1000000)
                    {
                        iRadio = 1;
                    }
                    else if (iTest < 10000000)
                    {
                        // Encoded fractions line up with the plain fractions handled below when
                        // the int conversion there reads those fractions as 0: -5,000,000 and
                        // 0.005 both give 8, -50,000,000 and 0.05 both give 7, and -500,000,000
                        // and 0.5 both give 6.
                        iRadio = 8;
                    }
                    else if (iTest < 100000000)
                    {
                        iRadio = 7;
                    }
                    else
                    {
                        iRadio = 6;
                    }
                }
                else
                {
                    // Positive whole ranges get the same counts as their negated forms: 5 gives 5,
                    // 50 gives 4 and 500 gives 3, while ranges of 1,000 and more keep 1.
                    int iTest = BTS.ToInt32(fCurrRange);
                    if (iTest == 0)
                    {
                        // The small offsets let a range a hair below a decade boundary from float
                        // rounding still land in that decade, e.g. 0.0999 counts as 0.1 and gives
                        // 6.
                        if (fCurrRange + 0.001 >= 0.1)
                        {
                            iRadio = 6;
                        }
                        else if (fCurrRange + 0.0001 >= 0.01)
                        {
                            iRadio = 7;
                        }
                        else if (fCurrRange + 0.00001 >= 0.001)
                        {
                            iRadio = 8;
                        }
                        else if (fCurrRange + 0.000001 >= 0.0001)
                        {
                            iRadio = 9;
                        }
                        else
                        {
                            // Positive ranges below about 0.0001 are treated as unknown and given
                            // 1 decimal.
                            iRadio = 1;
                        }
                    }
                    else if (iTest < 10)
                    {
                        iRadio = 5;
                    }
                    else if (iTest < 100)
                    {
                        iRadio = 4;
                    }
                    else if (iTest < 1000)
                    {
                        iRadio = 3;
                    }
                }
            }
            return iRadio;
        }

        /// <summary>
        /// Factor from the unit to the stored base unit; time is kept in ms, current in mA,
        /// capacity in mA·s, voltage and resistance in tenths of a milli unit. Units not listed,
        /// including hhmmss and hhmmssms, return 1.
        /// </summary>
        public static double GetScale(UnitIndex index)
        {
            // Units the switch does not list, including undefine, hhmmss, hhmmssms, DQDV and
            // DQMDV, fall back to 1.
            double dScale = 1.0;
            switch (index)
            {
                case UnitIndex.Qs:
                case UnitIndex.Ws:
                    // Ampere-seconds and watt-seconds are 1,000 times the milli units mAs and mWs,
                    // which are the stored base.
                    dScale = 1000.0;
                    break;
                case UnitIndex.uV:
                    // With V at 10,000, 1 μV is 0.001 mV, which is 0.01 stored units.
                    dScale = 0.01;
                    break;
                case UnitIndex.uW:
                    dScale = 0.001;
                    break;
                case UnitIndex.day:
                    dScale = 86400000.0;
                    break;
                case UnitIndex.h:
                    dScale = 3600000.0;
                    break;
                // e.g. 2 min is stored as 2 × 60000 = 120000 ms.
                case UnitIndex.min:
                    dScale = 60000.0;
                    break;
                case UnitIndex.s:
                    dScale = 1000.0;
                    break;
                case UnitIndex.ms:
                    dScale = 1.0;
                    break;
                case UnitIndex.us:
                    dScale = 0.001;
                    break;
                case UnitIndex.kV:
                    dScale = 10000000.0;
                    break;
                case UnitIndex.V:
                    // For example, 3.7 V is stored as 3.7 × 10,000 = 37,000.
                    dScale = 10000.0;
                    break;
                case UnitIndex.mV:
                    dScale = 10.0;
                    break;
                case UnitIndex.kA:
                    dScale = 1000000.0;
                    break;
                case UnitIndex.A:
                    dScale = 1000.0;
                    break;
                case UnitIndex.mA:
                    dScale = 1.0;
                    break;
                case UnitIndex.uA:
                    dScale = 0.001;
                    break;
                case UnitIndex.kAh:
                    dScale = 3600000000.0;
                    break;
                case UnitIndex.Ah:
                    // 1 Ah is 3,600 A·s, which is 3,600,000 mA·s.
                    dScale = 3600000.0;
                    break;
                case UnitIndex.mAh:
                    dScale = 3600.0;
                    break;
                case UnitIndex.uAh:
                    // 1 μAh is 3.6 mA·s, so capacity stored from mAh uses 3600.
                    dScale = 3.6;
                    break;
                case UnitIndex.mAs:
                    dScale = 1.0;
                    break;
                case UnitIndex.kWh:
                    dScale = 3600000000.0;
                    break;
                case UnitIndex.Wh:
                    // Energy follows the same pattern with mW·s as its base, so 1 Wh = 3,600,000.
                    dScale = 3600000.0;
                    break;
                case UnitIndex.mWh:
                    dScale = 3600.0;
                    break;
                case UnitIndex.uWh:
                    dScale = 3.6;
                    break;
                case UnitIndex.mWs:
                    dScale = 1.0;
                    break;
                case UnitIndex.kW:
                    dScale = 1000000.0;
                    break;
                case UnitIndex.W:
                    // Power is stored in mW.
                    dScale = 1000.0;
                    break;
                case UnitIndex.mW:
                    dScale = 1.0;
                    break;
                case UnitIndex.GOhm:
                    // 1 GΩ is 1e12 mΩ, which is 1e13 in tenths of a milliohm.
                    dScale = 10000000000000.0;
                    break;
                case UnitIndex.MOhm:
                    dScale = 10000000000.0;
                    break;
                case UnitIndex.kOhm:
                    dScale = 10000000.0;
                    break;
                case UnitIndex.Ohm:
                    dScale = 10000.0;
                    break;
                case UnitIndex.mOhm:
                    dScale = 10.0;
                    break;
                case UnitIndex.Ohm1:
                    dScale = 1.0;
                    break;
                case UnitIndex.oC:
                    // Temperature is stored in tenths, so 25.3 is stored as 253.
                    dScale = 10.0;
                    break;
                case UnitIndex.oF:
                    dScale = 10.0;
                    break;
                case UnitIndex.oC1:
                    dScale = 1.0;
                    break;
                case UnitIndex.t:
                    // A tonne is 1,000 kg, which at 10 per kg gives 10,000.
                    dScale = 10000.0;
                    break;
                // Weight is stored in units of 100 g, so 1 kg = 10 and 1 g = 0.01.
                case UnitIndex.kg:
                    dScale = 10.0;
                    break;
                case UnitIndex.g:
                    dScale = 0.01;
                    break;
                case UnitIndex.mg:
                    dScale = 0.00001;
                    break;
                case UnitIndex.ug:
                    dScale = 0.00000001;
                    break;
                case UnitIndex.kg1:
                    dScale = 1.0;
                    break;
                case UnitIndex.F:
                    // Capacitance is stored in μF.
                    dScale = 1000000.0;
                    break;
                case UnitIndex.uF:
                    dScale = 1.0;
                    break;
                case UnitIndex.nF:
                    dScale = 0.001;
                    break;
                case UnitIndex.pF:
                    dScale = 0.000001;
                    break;
                case UnitIndex.MPa:
                    // Pressure is stored in tenths of a kPa: 1 MPa is 1,000 kPa, giving 10,000,
                    // and 1 Pa is 0.001 kPa, giving 0.01.
                    dScale = 10000.0;
                    break;
                case UnitIndex.kPa:
                    dScale = 10.0;
                    break;
                case UnitIndex.Pa:
                    dScale = 0.01;
                    break;
                case UnitIndex.kPa1:
                    dScale = 1.0;
                    break;
                case UnitIndex.nm:
                    dScale = 0.000001;
                    break;
                case UnitIndex.um:
                    dScale = 0.001;
                    break;
                case UnitIndex.mm:
                    dScale = 1.0;
                    break;
                case UnitIndex.cm:
                    // Length is stored in mm.
                    dScale = 10.0;
                    break;
                case UnitIndex.dm:
                    dScale = 100.0;
                    break;
                case UnitIndex.m:
                    dScale = 1000.0;
                    break;
                case UnitIndex.mAhg:
                    // Per-gram capacity uses mA·s per gram: 1 mAh/g is 3,600, and 1 mAh/mg is
                    // 1,000 mAh/g, giving 3,600,000.
                    dScale = 3600.0;
                    break;
                case UnitIndex.Ahg:
                    dScale = 3600000.0;
                    break;
                case UnitIndex.mAhmg:
                    dScale = 3600000.0;
                    break;
                case UnitIndex.uAhg:
                    dScale = 3.6;
                    break;
                case UnitIndex.uAhmg:
                    dScale = 3600.0;
                    break;
                case UnitIndex.mWhg:
                    dScale = 3600.0;
                    break;
                case UnitIndex.Whg:
                    dScale = 3600000.0;
                    break;
                case UnitIndex.mWhmg:
                    dScale = 3600000.0;
                    break;
                case UnitIndex.uWhg:
                    dScale = 3.6;
                    break;
                case UnitIndex.uWhmg:
                    dScale = 3600.0;
                    break;
                case UnitIndex.humidity:
                    dScale = 100.0;
                    break;
                case UnitIndex.Flow:
                    dScale = 100.0;
                    break;
                case UnitIndex.Flow01:
                    // From here on every factor is 1, the same as the default, so GetScale(a, b)
                    // between any two of these units gives 1.
                    dScale = 1.0;
                    break;
                case UnitIndex.Speed:
                    dScale = 1.0;
                    break;
                case UnitIndex.ppm:
                    dScale = 1.0;
                    break;
                case UnitIndex.Bar:
                    dScale = 1.0;
                    break;
                case UnitIndex.N:
                    dScale = 1.0;
                    break;
                case UnitIndex.cm2:
                    dScale = 1.0;
                    break;
                case UnitIndex.cm3:
                    dScale = 1.0;
                    break;
                case UnitIndex.mAhcm:
                    dScale = 1.0;
                    break;
                case UnitIndex.mAhcm2:
                    dScale = 1.0;
                    break;
                case UnitIndex.mAhcm3:
                    dScale = 1.0;
                    break;
                case UnitIndex.mWhcm:
                    dScale = 1.0;
                    break;
                case UnitIndex.mWhcm2:
                    dScale = 1.0;
                    break;
                case UnitIndex.mWhcm3:
                    dScale = 1.0;
                    break;
                case UnitIndex.Rate:
                    dScale = 1.0;
                    break;
            }
            return dScale;
        }

        /// <summary>
        /// Factor to convert a value from index1 to index2, e.g. A to mA gives 1 / 1000 and mA to A
        /// gives 1000; a value in index1 divided by this gives index2, and equal units
        /// short-circuit to exactly 1.
        /// </summary>
        public static double GetScale(UnitIndex index1, UnitIndex index2)
        {
            // Returning 1.0 directly keeps equal units exact, without dividing two identical
            // factors.
            if (index1 == index2)
            {
                return 1.0;
            }
            else
            {
                double d2 = GetScale(index2);
                double d1 = GetScale(index1);
                // For h to min, GetScale(min) / GetScale(h) = 60,000 / 3,600,000 = 1/60, and 2 h
                // divided by 1/60 gives 120 min. Units from different categories still yield a
                // number, so callers have to keep both units in one category.
                return d2 / d1;
            }
        }

        /// <summary>
        /// Display symbol for a unit, or an empty string when the unit has none; GetAllUnitIndex
        /// relies on that empty string to decide membership.
        /// </summary>
        public static string GetUnit(UnitIndex index)
        {
            // Micro units use the μ character, and GetIndex matches these exact strings, so a
            // change to a symbol here needs the same change there.
            string s = string.Empty;
            switch (index)
            {
                case UnitIndex.Qs:
                    s = "As";
                    break;
                case UnitIndex.Ws:
                    s = "Ws";
                    break;
                case UnitIndex.uV:
                    s = "μV";
                    break;
                case UnitIndex.uW:
                    s = "μW";
                    break;
                case UnitIndex.day:
                    s = "day";
                    break;
                case UnitIndex.h:
                    s = "h";
                    break;
                case UnitIndex.min:
                    s = "min";
                    break;
                case UnitIndex.s:
                    s = "s";
                    break;
                case UnitIndex.ms:
                    s = "ms";
                    break;
                case UnitIndex.hhmmss:
                    // These are format names, not scaled units.
                    s = "hh:mm:ss";
                    break;
                case UnitIndex.hhmmssms:
                    s = "hh:mm:ss.ms";
                    break;
                case UnitIndex.us:
                    s = "μs";
                    break;
                case UnitIndex.kV:
                    s = "kV";
                    break;
                case UnitIndex.V:
                    s = "V";
                    break;
                case UnitIndex.mV:
                    s = "mV";
                    break;
                case UnitIndex.kA:
                    s = "kA";
                    break;
                case UnitIndex.A:
                    s = "A";
                    break;
                case UnitIndex.mA:
                    s = "mA";
                    break;
                case UnitIndex.uA:
                    s = "μA";
                    break;
                case UnitIndex.kAh:
                    s = "kAh";
                    break;
                case UnitIndex.Ah:
                    s = "Ah";
                    break;
                case UnitIndex.mAh:
                    s = "mAh";
                    break;
                case UnitIndex.uAh:
                    s = "μAh";
                    break;
                case UnitIndex.mAs:
                    s = "mAs";
                    break;
                case UnitIndex.kWh:
                    s = "kWh";
                    break;
                case UnitIndex.Wh:
                    s = "Wh";
                    break;
                case UnitIndex.mWh:
                    s = "mWh";
                    break;
                case UnitIndex.uWh:
                    s = "μWh";
                    break;
                case UnitIndex.mWs:
                    s = "mWs";
                    break;
                case UnitIndex.kW:
                    s = "kW";
                    break;
                case UnitIndex.W:
                    s = "W";
                    break;
                case UnitIndex.mW:
                    s = "mW";
                    break;
                case UnitIndex.kOhm:
                    s = "kΩ";
                    break;
                case UnitIndex.Ohm:
                    s = "Ω";
                    break;
                case UnitIndex.mOhm:
                    s = "mΩ";
                    break;
                case UnitIndex.MOhm:
                    s = "MΩ";
                    break;
                case UnitIndex.GOhm:
                    s = "GΩ";
                    break;
                case UnitIndex.oC:
                    s = "℃";
                    break;
                case UnitIndex.oF:
                    s = "℉";
                    break;
                case UnitIndex.t:
                    s = "t";
                    break;
                case UnitIndex.kg:
                    s = "kg";
                    break;
                case UnitIndex.g:
                    s = "g";
                    break;
                case UnitIndex.mg:
                    s = "mg";
                    break;
                case UnitIndex.ug:
                    s = "μg";
                    break;
                case UnitIndex.F:
                    s = "F";
                    break;
                case UnitIndex.uF:
                    s = "μF";
                    break;
                case UnitIndex.nF:
                    s = "nF";
                    break;
                case UnitIndex.pF:
                    s = "pF";
                    break;
                case UnitIndex.Pa:
                    s = "Pa";
                    break;
                case UnitIndex.kPa:
                    s = "kPa";
                    break;
                case UnitIndex.MPa:
                    s = "MPa";
                    break;
                case UnitIndex.nm:
                    s = "nm";
                    break;
                case UnitIndex.um:
                    s = "μm";
                    break;
                case UnitIndex.mm:
                    s = "mm";
                    break;
                case UnitIndex.cm:
                    s = "cm";
                    break;
                case UnitIndex.dm:
                    s = "dm";
                    break;
                case UnitIndex.m:
                    s = "m";
                    break;
                case UnitIndex.mAhg:
                    s = "mAh/g";
                    break;
                case UnitIndex.Ahg:
                    s = "Ah/g";
                    break;
                case UnitIndex.mAhmg:
                    s = "mAh/mg";
                    break;
                case UnitIndex.uAhg:
                    s = "μAh/g";
                    break;
                case UnitIndex.uAhmg:
                    s = "μAh/mg";
                    break;
                case UnitIndex.mWhg:
                    s = "mWh/g";
                    break;
                case UnitIndex.Whg:
                    s = "Wh/g";
                    break;
                case UnitIndex.mWhmg:
                    s = "mWh/mg";
                    break;
                case UnitIndex.uWhg:
                    s = "μWh/g";
                    break;
                case UnitIndex.uWhmg:
                    s = "μWh/mg";
                    break;
                case UnitIndex.humidity:
                    s = "%";
                    break;
                case UnitIndex.Flow:
                    s = "L/min";
                    break;
                case UnitIndex.ppm:
                    s = "ppm";
                    break;
                case UnitIndex.Bar:
                    s = "bar";
                    break;
                case UnitIndex.N:
                    s = "N";
                    break;
                case UnitIndex.cm2:
                    // Powers are written with a caret, and GetIndex expects the same spelling.
                    s = "cm^2";
                    break;
                case UnitIndex.cm3:
                    s = "cm^3";
                    break;
                case UnitIndex.mAhcm:
                    s = "mAh/cm";
                    break;
                case UnitIndex.mAhcm2:
                    s = "mAh/cm^2";
                    break;
                case UnitIndex.mAhcm3:
                    s = "mAh/cm^3";
                    break;
                case UnitIndex.mWhcm:
                    s = "mWh/cm";
                    break;
                case UnitIndex.mWhcm2:
                    s = "mWh/cm^2";
                    break;
                case UnitIndex.mWhcm3:
                    s = "mWh/cm^3";
                    break;
                case UnitIndex.DQDV:
                    s = "mAh/V";
                    break;
                case UnitIndex.DQMDV:
                    s = "mAh/V.g";
                    break;
                case UnitIndex.Rate:
                    s = "C";
                    break;
                case UnitIndex.Speed:
                    s = "mm/s";
                    break;
                default:
                    break;

            }
            return s;
        }

        /// <summary>
        /// Localised category name; unlisted types give an empty string.
        /// </summary>
        public static string Text(type t)
        {
            // type.hhmmss shares time's case because it is the same value. The area, volume and
            // rate-per-size categories, DQDV, DQMDV and AbsTime have no case here.
            string s = string.Empty;
            switch (t)
            {
                case type.time:
                    s = Resource.Resource.time;
                    break;
                case type.volt:
                    s = Resource.Resource.volt;
                    break;
                case type.curr:
                    s = Resource.Resource.curr;
                    break;
                case type.cap:
                    s = Resource.Resource.cap;
                    break;
                case type.eng:
                    s = Resource.Resource.eng;
                    break;
                case type.pow:
                    s = Resource.Resource.pow;
                    break;
                case type.ir:
                    s = Resource.Resource.ir;
                    break;
                case type.temp:
                    s = Resource.Resource.temp;
                    break;
                case type.weight:
                    s = Resource.Resource.weight;
                    break;
                case type.F:
                    s = Resource.Resource.capacitance;
                    break;
                case type.pa:
                    s = Resource.Resource.airPressure;
                    break;
                case type.stepEditTime:
                    s = Resource.Resource.stepEditTime;
                    break;
                case type.DisplayTime:
                    s = Resource.Resource.displayTime;
                    break;
                case type.Press:
                    s = Resource.Resource.press;
                    break;
                case type.Humidity:
                    s = Resource.Resource.Humidity;
                    break;
                case type.Flow:
                    s = Resource.Resource.flow;
                    break;
                case type.length:
                    s = Resource.Resource.length;
                    break;
                case type.VOC:
                    // VOC and bar are fixed text and do not change with the language.
                    s = "VOC";
                    break;
                case type.Bar:
                    s = "bar";
                    break;
                case type.Newton:
                    s = Resource.Resource.Force;
                    break;
                case type.CapRate:
                    s = Resource.Resource.capRate;
                    break;
                case type.EngRate:
                    s = Resource.Resource.engRate;
                    break;
                case type.Rate:
                    s = Resource.Resource.ratio;
                    break;
                case type.Speed:
                    s = Resource.Resource.speed;
                    break;
                default:
                    {
                        break;
                    }
            }
            return s;
        }

        /// <summary>
        /// Reverse of GetUnit; unknown or null text gives undefine. Both ℃ and °C map to oC.
        /// </summary>
        public static UnitIndex GetIndex(string strUnit)
        {
            // Matching is exact and case-sensitive, so "KV" or "ma" give undefine. Some symbols
            // that GetUnit writes have no case here, namely "As", "Ws", "μV", "μW", "%", "L/min"
            // and "C", so they read back as undefine.
            UnitIndex s = UnitIndex.undefine;
            switch (strUnit)
            {
                case "day":
                    s = UnitIndex.day;
                    break;
                case "h":
                    s = UnitIndex.h;
                    break;
                case "min":
                    s = UnitIndex.min;
                    break;
                case "s":
                    s = UnitIndex.s;
                    break;
                case "ms":
                    s = UnitIndex.ms;
                    break;
                case "hh:mm:ss":
                    s = UnitIndex.hhmmss;
                    break;
                case "hh:mm:ss.ms":
                    s = UnitIndex.hhmmssms;
                    break;
                case "μs":
                    s = UnitIndex.us;
                    break;
                case "kV":
                    s = UnitIndex.kV;
                    break;
                case "V":
                    s = UnitIndex.V;
                    break;
                case "mV":
                    s = UnitIndex.mV;
                    break;
                case "kA":
                    s = UnitIndex.kA;
                    break;
                case "A":
                    s = UnitIndex.A;
                    break;
                case "mA":
                    s = UnitIndex.mA;
                    break;
                case "μA":
                    s = UnitIndex.uA;
                    break;
                case "kAh":
                    s = UnitIndex.kAh;
                    break;
                case "Ah":
                    s = UnitIndex.Ah;
                    break;
                case "mAh":
                    s = UnitIndex.mAh;
                    break;
                case "μAh":
                    s = UnitIndex.uAh;
                    break;
                case "mAs":
                    s = UnitIndex.mAs;
                    break;
                case "kWh":
                    s = UnitIndex.kWh;
                    break;
                case "Wh":
                    s = UnitIndex.Wh;
                    break;
                case "mWh":
                    s = UnitIndex.mWh;
                    break;
                case "μWh":
                    s = UnitIndex.uWh;
                    break;
                case "mWs":
                    s = UnitIndex.mWs;
                    break;
                case "kW":
                    s = UnitIndex.kW;
                    break;
                case "W":
                    s = UnitIndex.W;
                    break;
                case "mW":
                    s = UnitIndex.mW;
                    break;
                case "kΩ":
                    s = UnitIndex.kOhm;
                    break;
                case "Ω":
                    s = UnitIndex.Ohm;
                    break;
                case "mΩ":
                    s = UnitIndex.mOhm;
                    break;
                case "MΩ":
                    s = UnitIndex.MOhm;
                    break;
                case "GΩ":
                    s = UnitIndex.GOhm;
                    break;
                case "℃":
                    s = UnitIndex.oC;
                    break;
                case "℉":
                    s = UnitIndex.oF;
                    break;
                // °C written as a degree sign plus the letter C is accepted as well as the single
                // ℃ character.
                case "°C":
                    s = UnitIndex.oC;
                    break;
                case "t":
                    s = UnitIndex.t;
                    break;
                case "kg":
                    s = UnitIndex.kg;
                    break;
                case "g":
                    s = UnitIndex.g;
                    break;
                case "mg":
                    s = UnitIndex.mg;
                    break;
                // Both plain "ug" and the "μg" symbol written by GetUnit read back to ug.
                case "ug":
                case "μg":
                    s = UnitIndex.ug;
                    break;
                case "F":
                    s = UnitIndex.F;
                    break;
                case "μF":
                    s = UnitIndex.uF;
                    break;
                case "nF":
                    s = UnitIndex.nF;
                    break;
                case "pF":
                    s = UnitIndex.pF;
                    break;
                case "Pa":
                    s = UnitIndex.Pa;
                    break;
                case "kPa":
                    s = UnitIndex.kPa;
                    break;
                case "MPa":
                    s = UnitIndex.MPa;
                    break;
                case "nm":
                    s = UnitIndex.nm;
                    break;
                case "μm":
                    s = UnitIndex.um;
                    break;
                case "mm":
                    s = UnitIndex.mm;
                    break;
                case "cm":
                    s = UnitIndex.cm;
                    break;
                case "dm":
                    s = UnitIndex.dm;
                    break;
                case "m":
                    s = UnitIndex.m;
                    break;
                case "mAh/g":
                    s = UnitIndex.mAhg;
                    break;
                case "Ah/g":
                    s = UnitIndex.Ahg;
                    break;
                case "mAh/mg":
                    s = UnitIndex.mAhmg;
                    break;
                case "μAh/g":
                    s = UnitIndex.uAhg;
                    break;
                case "μAh/mg":
                    s = UnitIndex.uAhmg;
                    break;
                case "mWh/g":
                    s = UnitIndex.mWhg;
                    break;
                case "Wh/g":
                    s = UnitIndex.Whg;
                    break;
                case "mWh/mg":
                    s = UnitIndex.mWhmg;
                    break;
                case "μWh/g":
                    s = UnitIndex.uWhg;
                    break;
                case "μWh/mg":
                    s = UnitIndex.uWhmg;
                    break;
                case "ppm":
                    s = UnitIndex.ppm;
                    break;
                case "bar":
                    s = UnitIndex.Bar;
                    break;
                case "N":
                    s = UnitIndex.N;
                    break;
                case "cm^2":
                    s = UnitIndex.cm2;
                    break;
                case "cm^3":
                    s = UnitIndex.cm3;
                    break;
                case "mAh/cm":
                    s = UnitIndex.mAhcm;
                    break;
                case "mAh/cm^2":
                    s = UnitIndex.mAhcm2;
                    break;
                case "mAh/cm^3":
                    s = UnitIndex.mAhcm3;
                    break;
                case "mWh/cm":
                    s = UnitIndex.mWhcm;
                    break;
                case "mWh/cm^2":
                    s = UnitIndex.mWhcm2;
                    break;
                case "mWh/cm^3":
                    s = UnitIndex.mWhcm3;
                    break;
                case "mAh/V":
                    s = UnitIndex.DQDV;
                    break;
                case "mAh/V.g":
                    s = UnitIndex.DQMDV;
                    break;
                case "mm/s":
                    s = UnitIndex.Speed;
                    break;
                default:
                    break;
            }
            return s;
        }

        /// <summary>
        /// 一般显示单位
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static UnitIndex GetPlusDefaultIndex(type t)
        {
            // Time defaults to ms and pa to kPa. DQDV, DQMDV, stepEditTime, DisplayTime, AbsTime
            // and undefine have no case and return undefine.
            switch (t)
            {
                case type.time:
                    return UnitIndex.ms;
                case type.volt:
                    return UnitIndex.V;
                case type.curr:
                    return UnitIndex.A;
                case type.cap:
                    return UnitIndex.Ah;
                case type.eng:
                    return UnitIndex.Wh;
                case type.pow:
                    return UnitIndex.W;
                case type.ir:
                    return UnitIndex.Ohm;
                case type.temp:
                    return UnitIndex.oC;
                case type.weight:
                    return UnitIndex.kg;
                case type.F:
                    return UnitIndex.F;
                case type.pa:
                    return UnitIndex.kPa;
                case type.Press:
                    return UnitIndex.kg;
                case type.length:
                    return UnitIndex.mm;
                case type.VOC:
                    return UnitIndex.ppm;
                case type.Bar:
                    return UnitIndex.Bar;
                case type.Newton:
                    return UnitIndex.N;
                case type.CapRate:
                    return UnitIndex.mAhg;
                case type.EngRate:
                    return UnitIndex.mWhg;
                case type.Square:
                    return UnitIndex.cm2;
                case type.Cube:
                    return UnitIndex.cm3;
                case type.CapRateLength:
                    return UnitIndex.mAhcm;
                case type.CapRateSquare:
                    return UnitIndex.mAhcm2;
                case type.CapRateCube:
                    return UnitIndex.mAhcm3;
                case type.EngRateLength:
                    return UnitIndex.mWhcm;
                case type.EngRateSquare:
                    return UnitIndex.mWhcm2;
                case type.EngRateCure:
                    return UnitIndex.mWhcm3;
                case type.Humidity:
                    return UnitIndex.humidity;
                case type.Flow:
                    return UnitIndex.Flow;
                case type.Rate:
                    return UnitIndex.Rate;
                case type.Speed:
                    return UnitIndex.Speed;
                default:
                    {
                        return UnitIndex.undefine;
                    }
            }
        }

        /// <summary>
        /// Alternative defaults that use the smallest stored units; categories not listed return
        /// undefine.
        /// </summary>
        public static UnitIndex Get9sDefaultIndex(type t)
        {
            // For curr, cap, eng and pow the returned unit has a GetScale factor of 1, so values
            // in it are the stored numbers themselves; time returns us, volt V and temp oC.
            switch (t)
            {
                case type.time:
                    return UnitIndex.us;
                case type.volt:
                    return UnitIndex.V;
                case type.curr:
                    return UnitIndex.mA;
                case type.cap:
                    return UnitIndex.mAs;
                case type.eng:
                    return UnitIndex.mWs;
                case type.pow:
                    return UnitIndex.mW;
                case type.ir:
                    return UnitIndex.mOhm;
                case type.temp:
                    return UnitIndex.oC;
                default:
                    {
                        return UnitIndex.undefine;
                    }
            }
        }

        /// <summary>
        /// Lists the units of a category in display order by scanning its nibble block, e.g. curr
        /// gives kA, A, mA, uA and weight gives t, kg, g, mg, ug. Each call builds a new list.
        /// </summary>
        public static List<UnitIndex> GetAllUnitIndex(type srcT)
        {
            List<UnitIndex> lst = new List<UnitIndex>();
            try
            {
                // This exit comes early, but undefine would also fail the EngRate test below and
                // give an empty list.
                if (srcT == type.undefine)
                {
                    return lst;
                }
                type s = type.undefine;
                // Press shares the weight units, so its list is built from the weight category.
                if (srcT == type.Press)
                {
                    s = type.weight;
                }
                else
                {
                    s = srcT;
                }
                // Only the nibble-encoded categories (up to EngRate) enumerate their units;
                // special types such as Humidity or Bar yield an empty list.
                if ((int)s <= (int)type.EngRate)
                {
                    // The scan covers the low nibble values 1 to 14 of the category, e.g. curr
                    // 0x20 scans 0x21..0x2E; the value ending in 0xF is never included because the
                    // loop stops before iEnd.
                    int iEnd = (int)s | 0x000f;
                    for (int i = (int)s + 0x0001; i < iEnd; i++)
                    {
                        // An index counts as a member only if GetUnit has a symbol for it, so gaps
                        // such as kg1 or Ohm1 that have no symbol are skipped.
                        if (!string.IsNullOrEmpty(GetUnit((UnitIndex)i)))
                        {
                            // The tonne is put first so the weight list runs from the largest unit
                            // down, even though its index (133) comes after mg and ug.
                            if (i == (int)UnitIndex.t)
                            {
                                lst.Insert(0, (UnitIndex)i);
                            }
                            else
                            {
                                lst.Add((UnitIndex)i);
                            }
                        }
                    }
                }
                return lst;
            }
            catch (Exception e)
            {
                // Any exception is logged and turned into an empty list, so callers get a list
                // rather than null.
                LogFile.LogErr(e.ToString());
                return new List<UnitIndex>();
            }
        }

        /// <summary>
        /// Returns the symbols of the units GetAllUnitIndex lists, in the same order, e.g. time
        /// gives h, min, s, ms, day, μs, hh:mm:ss, hh:mm:ss.ms.
        /// </summary>
        public static List<string> GetAllUnitText(type srcT)
        {
            List<string> lst = new List<string>();
            try
            {
                if (srcT == type.undefine)
                {
                    return lst;
                }
                type s = type.undefine;
                // Press uses the weight list here as well; if the two methods picked different
                // categories, the positions would stop matching.
                if (srcT == type.Press)
                {
                    s = type.weight;
                }
                else
                {
                    s = srcT;
                }
                // Same nibble scan as GetAllUnitIndex; the two lists must stay in step so a text
                // at position n names the index at position n.
                if ((int)s <= (int)type.EngRate)
                {
                    int iEnd = (int)s | 0x000f;
                    for (int i = (int)s + 0x0001; i < iEnd; i++)
                    {
                        string s1 = GetUnit((UnitIndex)i);
                        if (!string.IsNullOrEmpty(s1))
                        {
                            // Keeps t at the front, matching the order produced by
                            // GetAllUnitIndex.
                            if (i == (int)UnitIndex.t)
                            {
                                lst.Insert(0, s1);
                            }
                            else
                            {
                                lst.Add(s1);
                            }
                        }
                    }
                }
                return lst;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                // As in GetAllUnitIndex, a failure is logged and an empty list is returned.
                return new List<string>();
            }
        }
    }
}
