/*
 * Holds serializable parameter records for second-level protection. SecondPrt and
 * SecondPrtAuxTempUpper write their fields in a fixed order into a shared byte list. Their Decode
 * methods read the same order back, advancing a caller-held position, and have an Int32 variant
 * and a float variant for the thresholds. SecondTempProtect and SecondVoltProtect only hold values
 * and clone them. SecondGroupV1 to SecondGroupV9 derive from SecondGroupBase and pair a
 * member-by-member Clone with a compact ToString and a multi-line ToolTip, both built from
 * SystemUnit display conversion and localized Resource labels.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    #region 二级保护参数格式一
    /// <summary> 二级保护参数格式一
    /// </summary>
    [Serializable]
    public class SecondPrt
    {
        public double DV;        //单体压差阈值
        public UInt16 VoltErrCount;   //单体压差故障计数器
        public double DT;        //单体温差阈值
        /// <summary>
        /// Declared double, yet both encoders cast it to UInt16 and both decoders assign a UInt16,
        /// so any fractional part is dropped by the cast on the way out.
        /// </summary>
        public double TempErrCount;   //单体温差故障计数器
        public UInt32 TimeInterval;   //时间间隔

      
        /// <summary>
        /// Fixed wire order: DV, VoltErrCount, DT, TempErrCount, TimeInterval. Decode must read the
        /// fields in the same order and with the same widths.
        /// </summary>
        public void Encode(List<byte> listBuf)
        {
            // DV and DT go out as scaled 32-bit integers through BTS.ToInt32, while EncodeF sends
            // them as floats. The receiver must use the matching Decode or DecodeF.
            EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(DV));
            EncodeDecodeBase.EncodeValue(listBuf, VoltErrCount);
            EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(DT));
            // TempErrCount is a double, so it is cast to UInt16 here. Decode reads
            // it back as UInt16, so any change to the width must be made on both sides.
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)TempErrCount);
            EncodeDecodeBase.EncodeValue(listBuf, TimeInterval);

        }
        /// <summary>
        /// Writes the fields in the same order as Encode, so a buffer built here must be read with
        /// DecodeF. Reading it with Decode would take the float bit pattern for DV and DT as an
        /// integer.
        /// </summary>
        public void EncodeF(List<byte> listBuf)
        {
            EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(DV));
            EncodeDecodeBase.EncodeValue(listBuf, VoltErrCount);
            EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(DT));
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)TempErrCount);
            EncodeDecodeBase.EncodeValue(listBuf, TimeInterval);

        }
        /// <summary>
        /// iPos is passed by ref through every read, so on return it points just past TimeInterval.
        /// The caller can then decode the next record from the same buffer.
        /// </summary>
        public void Decode(List<byte> listBuf, ref int iPos)
        {
            // Decode assigns the raw Int32 without undoing BTS.ToInt32, so DV and DT hold the
            // encoded value, not the original.
            DV = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
            VoltErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            DT = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
            TempErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            TimeInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
        }
        /// <summary>
        /// Reads the layout that EncodeF writes. DV and DT arrive as floats and are widened to the
        /// double fields.
        /// </summary>
        public void DecodeF(List<byte> listBuf, ref int iPos)
        {
            DV = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
            VoltErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            DT = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
            TempErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            TimeInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
        }
        /// <summary>
        /// Copies the fields one by one rather than serializing, so a field added to the class must
        /// also be added here or clones will silently lose it.
        /// </summary>
        public SecondPrt Clone()
        {
            return new SecondPrt() { DV = DV, VoltErrCount = VoltErrCount, DT = DT, TempErrCount = TempErrCount, TimeInterval = TimeInterval };
        }

        public override string ToString()
        {
            // The unit suffixes here are fixed text. Unit.UnitIndex.mV, oC and s pick the scale
            // that ToDisplayValue applies.
            return string.Format("DV {0}mv,VoltErrCount {1},DT {2}oC,TempErrCount {3},TimeInterval {4}s", SystemUnit.ToDisplayValue(DV, Unit.UnitIndex.mV), VoltErrCount,SystemUnit.ToDisplayValue(DT, Unit.UnitIndex.oC), TempErrCount, SystemUnit.ToDisplayValue(TimeInterval, Unit.UnitIndex.s));
        }

    }
    #endregion

    #region 二级保护参数格式二--辅助传感器温度上限保护
    /// <summary> 二级保护参数格式二--辅助传感器温度上限保护
    /// </summary>
    [Serializable]
    public class SecondPrtAuxTempUpper
    {
        public double TempHF;     //温度绝对值
        public Byte ErrorCount;       //故障计数器
        public Byte SmokeCount;       //产烟计数器

        /// <summary>
        /// Wire layout: a 4-byte TempHF (Int32 here, float in EncodeF), then ErrorCount and
        /// SmokeCount as one byte each.
        /// </summary>
        public void Encode(List<Byte> listBuf)
        {
            EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(TempHF));
            EncodeDecodeBase.EncodeValue(listBuf, ErrorCount);
            EncodeDecodeBase.EncodeValue(listBuf, SmokeCount);
        }
        /// <summary>
        /// Differs from Encode only in how TempHF is written, so the two byte counters land after a
        /// float instead of an Int32 and the reader must use DecodeF.
        /// </summary>
        public void EncodeF(List<Byte> listBuf)
        {
            EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(TempHF));
            EncodeDecodeBase.EncodeValue(listBuf, ErrorCount);
            EncodeDecodeBase.EncodeValue(listBuf, SmokeCount);
        }
        /// <summary>
        /// Advances iPos past TempHF and then one byte for each counter, leaving it at the start of
        /// whatever follows in listBuf.
        /// </summary>
        public void Decode(List<Byte> listBuf, ref int iPos)
        {
            // As in SecondPrt.Decode, the decoded Int32 is stored unscaled.
            TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
            ErrorCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            SmokeCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
        }
        /// <summary>
        /// Mirror of EncodeF. TempHF is read as a float and widened to double, then the two
        /// single-byte counters follow in the same order they were written.
        /// </summary>
        public void DecodeF(List<Byte> listBuf, ref int iPos)
        {
            TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
            ErrorCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            SmokeCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
        }
        /// <summary>
        /// Member-wise copy, like SecondPrt.Clone. A new field needs adding here by hand.
        /// </summary>
        public SecondPrtAuxTempUpper Clone()
        {
            return new SecondPrtAuxTempUpper() { TempHF = TempHF, ErrorCount = ErrorCount, SmokeCount = SmokeCount };
        }

        public override string ToString()
        {
            return string.Format("TempH {0}oC,ErrorCount {1},SmokeCount {2}", SystemUnit.ToDisplayValue(TempHF, Unit.UnitIndex.oC), ErrorCount, SmokeCount );
        }
    }
    #endregion

    #region 二级保护参数格式三--温度跳变保护 /// 与温度梯度二级保护参数格式5相同
    /// <summary> 二级保护参数格式三--温度跳变保护 /// 与温度梯度二级保护参数格式5相同
    /// </summary>
    [Serializable]
    public class SecondTempProtect
    {
        public double DT;        //温度跳变阈值
        public UInt16 ErrCount;   //故障计数器
        public UInt32 TimeInterval;   //时间间隔
        /// <summary>
        /// No encode or decode here. Clone copies the three value fields.
        /// </summary>
        public SecondTempProtect Clone()
        {
            // The three fields are value types, so this copy shares nothing with the source.
            return new SecondTempProtect() { DT = DT, ErrCount = ErrCount, TimeInterval = TimeInterval };
        }
    }
    #endregion

    #region 二级保护参数格式四――电压跳变保护
    /// <summary> 二级保护参数格式四――电压跳变保护
    /// </summary>
    [Serializable]
    public class SecondVoltProtect
    {
        public double DV;        //电压跳变阈值
        public UInt16 ErrCount;   //故障计数器
        public UInt32 TimeInterval;   //时间间隔
        public SecondVoltProtect Clone()
        {
            return new SecondVoltProtect() { DV = DV, ErrCount = ErrCount, TimeInterval = TimeInterval };
        }
    }
    #endregion

    #region 二级保护参数格式一
    /// <summary>
    /// Unlike SecondPrt, the group classes carry no Encode or Decode here. They are copied with
    /// Clone and shown through ToString and ToolTip.
    /// </summary>
    [Serializable]
    public class SecondGroupV1 : SecondGroupBase
    {
        /// <summary>
        /// DVF is shown with 4 decimal places through ToDisplayValueStr.
        /// </summary>
        public float DVF;           ////电压变化量，单位：mv,小数点后4位
        /// <summary>
        /// ToString and ToolTip print ErrCount as a plain number, with no unit conversion.
        /// </summary>
        public UInt16 ErrCount;      //错误次数
        public UInt32 Time;          //时间,单位：s//小数点后0位

        public SecondGroupV1 Clone()
        {
            return new SecondGroupV1() { DVF = DVF, ErrCount = ErrCount, Time = Time };
        }

        public override string ToString()
        {
            // ToString and ToolTip both use a factor of 1000 and 4 decimals for the display
            // conversion.
            return string.Format("{0}mV,{1},{2}s", SystemUnit.ToDisplayValueStr(DVF, Unit.UnitIndex.mV, 1000, true, 4), ErrCount, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            // Builds three lines separated by \n: the ΔV value, then the localized error-count
            // label and the localized time label, each followed by its value.
            return string.Format("ΔV:{0}mV\n{1}:{2}\n{3}:{4}s", SystemUnit.ToDisplayValueStr(DVF, Unit.UnitIndex.mV, 1000, true, 4), Resource.Resource.errCount,ErrCount, Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));
        }
    }
    #endregion

    #region 二级保护参数格式二
    /// <summary>
    /// Both fields reach the display, VoltDropF in mV and Time in s, each converted with a factor
    /// of 1000 and 4 decimals.
    /// </summary>
    [Serializable]
    public class SecondGroupV2 : SecondGroupBase
    {
        public float VoltDropF;     //电压跳降值，单位：mv,小数点后4位
        public UInt32 Time;          //时间,单位：s//小数点后0位

        public SecondGroupV2 Clone()
        {
            return new SecondGroupV2() { VoltDropF = VoltDropF, Time = Time };
        }

        public override string ToString()
        {
            return string.Format("{0}mV,{1}s", SystemUnit.ToDisplayValueStr(VoltDropF, Unit.UnitIndex.mV, 1000, true, 4),  SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            // Two lines, labeled with the localized voltageDrop and time strings, in the same
            // order as ToString.
            return string.Format("{0}:{1}mV\n{2}:{3}s", Resource.Resource.voltageDrop,SystemUnit.ToDisplayValueStr(VoltDropF, Unit.UnitIndex.mV, 1000, true, 4),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));
        }

    }
    #endregion

    #region 二级保护参数格式三
    [Serializable]
    public class SecondGroupV3 : SecondGroupBase
    {
        public double CapLF { get; set; }      //容量低值，小数点后6位
        public double CapHF { get; set; }      //容量高值，小数点后6位
        public float DVF { get; set; }         //压差，小数点后4位
        public UInt16 ErrCount { get; set; }    //错误计数
        public UInt32 Time { get; set; }         //时间,单位：s//小数点后0位

        public SecondGroupV3 Clone()
        {
            return new SecondGroupV3() {CapLF=CapLF,CapHF=CapHF, DVF = DVF, ErrCount = ErrCount, Time = Time };
        }

        public override string ToString()
        {
            // Only Time is shown. The capacity and voltage-difference fields never appear in
            // ToString or ToolTip.
            return string.Format("{0}s", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            return string.Format("{0}:{1}s",  Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));
        }

    }
    #endregion

    #region 二级保护参数格式四
    /// <summary>
    /// Has the same fields as SecondGroupV2, but ToString and ToolTip show only Time, so VoltDropF
    /// is reachable only by reading the field.
    /// </summary>
    [Serializable]
    public class SecondGroupV4 : SecondGroupBase
    {
        public float VoltDropF;     //电压跳降值，单位：mv,小数点后4位
        public UInt32 Time;          //时间,单位：s//小数点后0位

        public SecondGroupV4 Clone()
        {
            return new SecondGroupV4() { VoltDropF = VoltDropF, Time = Time };
        }

        public override string ToString()
        {
            return string.Format("{0}s", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            return string.Format("{0}:{1}s", Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));
        }

    }
    #endregion

    #region 二级保护参数格式五
    /// <summary>
    /// Four thresholds whose nonzero state is summarized in Map. Only TimeInterval is formatted for
    /// display.
    /// </summary>
    [Serializable]
    public class SecondGroupV5 : SecondGroupBase
    {
        public float VoltRiseF;       ////电压上升值，单位：mv,小数点后4位
        public float VoltDropF;        //电压降值，单位：mv,小数点后4位
        public UInt32 Delay;        //延时，单位：s//小数点后0位
        public UInt32 TimeInterval;  //时间间隔，单位：s//小数点后0位
        //使能字节
        public Byte Map
        {
            // Recomputed on every read and has no setter, so the enable bits always follow the
            // current values. Bit 0 is VoltRiseF, bit 1 is VoltDropF, bit 2 is Delay and bit 3 is
            // TimeInterval.
            get
            {
                // Example: VoltDropF 5, TimeInterval 10 and the others 0 give 0x02 | 0x08 = 0x0A.
                Byte value = 0;
                if(VoltRiseF!=0)
                    value |= 0x01;
                if (VoltDropF != 0)
                    value |= 0x02;
                if(Delay!=0)
                    value |= 0x04;
                if(TimeInterval!=0)
                    value |= 0x08;

                // A result of 0 means every one of the four values is zero.
                return value;
            }
        }

        public SecondGroupV5 Clone()
        {
            return new SecondGroupV5() { VoltRiseF = VoltRiseF, VoltDropF = VoltDropF, Delay = Delay, TimeInterval = TimeInterval};
        }

        public override string ToString()
        {
            // Only TimeInterval is shown. The other fields show up in Map alone.
            return string.Format("{0}s", SystemUnit.ToDisplayValueStr(TimeInterval, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            // Labels TimeInterval with the timeRange resource, where V1 to V4, V6 and V7 use the
            // time label.
            return string.Format("{0}:{1}s", Resource.Resource.timeRange, SystemUnit.ToDisplayValueStr(TimeInterval, Unit.UnitIndex.s, 1000, true, 4));
        }

    }
    #endregion

    #region 二级保护参数格式六
    /// <summary>
    /// VoltJumpF is a property while Time is a public field. Clone copies both, but only Time is
    /// shown by ToString and ToolTip.
    /// </summary>
    [Serializable]
    public class SecondGroupV6 : SecondGroupBase
    {
        public float VoltJumpF { get; set; }     //电压回跳值，单位：mv,小数点后4位
        public UInt32 Time;          //时间,单位：s//小数点后0位

        public SecondGroupV6 Clone()
        {
            return new SecondGroupV6() { VoltJumpF = VoltJumpF, Time = Time };
        }

        public override string ToString()
        {
            return string.Format("{0}s", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            return string.Format("{0}:{1}s", Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));
        }

    }
    #endregion

    #region 二级保护参数格式七 
    /// <summary>
    /// Neither VoltDiffAbsF nor VoltDiffPercentF is formatted. ToString and ToolTip show Time
    /// alone, so the two differences are visible only through the fields or a clone.
    /// </summary>
    [Serializable]
    public class SecondGroupV7 : SecondGroupBase
    {
        public float VoltDiffAbsF;        //绝对压差值，单位：mv,小数点后4位
        public float VoltDiffPercentF;       //压差与单体电压比值，单位：%，小数点后4位
        public UInt32 Time;          //时间,单位：s//小数点后0位

        public SecondGroupV7 Clone()
        {
            return new SecondGroupV7() { VoltDiffAbsF = VoltDiffAbsF, VoltDiffPercentF = VoltDiffPercentF, Time = Time };
        }

        public override string ToString()
        {
            return string.Format("{0}s", SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));

        }

        public string ToolTip()
        {
            return string.Format("{0}:{1}s", Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 4));
        }

    }
    #endregion

    #region 二级保护参数格式八
    [Serializable]
    public class SecondGroupV8 : SecondGroupBase
    {
        /// <summary>
        /// The values are kept as strings and converted only for display, with 0 decimals.
        /// </summary>
        public string FreeVoltDiff { get; set; } = string.Empty;
        public string RunVoltDiff { get; set; } = string.Empty;
        public string Interval { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;

        /// <summary>
        /// The four properties are strings, and strings are immutable, so copying the references
        /// gives a clone that changes to the source cannot affect.
        /// </summary>
        public SecondGroupV8 Clone()
        {
            return new SecondGroupV8() { FreeVoltDiff = FreeVoltDiff, RunVoltDiff = RunVoltDiff, Interval = Interval, Time = Time };
        }

        public override string ToString()
        {
            // The display order is Interval, FreeVoltDiff, RunVoltDiff, then Time. This differs
            // from the order the properties are declared in.
            return string.Format("{0}s,{1}mV,{2}mV,{3}s", SystemUnit.ToDisplayValueStr(Interval, Unit.UnitIndex.s, 1000, true, 0), SystemUnit.ToDisplayValueStr(FreeVoltDiff, Unit.UnitIndex.mV, 1000, true, 0), SystemUnit.ToDisplayValueStr(RunVoltDiff, Unit.UnitIndex.mV, 1000, true, 0), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 0));

        }

        /// <summary>
        /// Four lines in the same order as ToString (interval, free-state difference, running
        /// difference, time), each with its localized label.
        /// </summary>
        public string ToolTip()
        {
            return string.Format("{0}:{1}s\n{2}:{3}mV\n{4}:{5}mV\n{6}:{7}s", Resource.Resource.timeInterval, SystemUnit.ToDisplayValueStr(Interval, Unit.UnitIndex.s, 1000, true, 0), 
                Resource.Resource.FreeVoltDiff, SystemUnit.ToDisplayValueStr(FreeVoltDiff, Unit.UnitIndex.mV, 1000, true, 0), Resource.Resource.RunVoltDiff, SystemUnit.ToDisplayValueStr(RunVoltDiff, Unit.UnitIndex.mV, 1000, true, 0),
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 0));
        }

    }
    #endregion

    #region 二级保护参数格式九
    /// <summary>
    /// Like SecondGroupV8, it keeps its values as strings and converts them only when displayed,
    /// with a factor of 1000 and 0 decimals.
    /// </summary>
    [Serializable]
    public class SecondGroupV9 : SecondGroupBase
    {
        public string AddVolt { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;

        public SecondGroupV9 Clone()
        {
            // A reference copy is enough here, since both members are immutable strings.
            return new SecondGroupV9() { AddVolt = AddVolt, Time = Time };
        }

        public override string ToString()
        {
            return string.Format("{0}mV,{1}s", SystemUnit.ToDisplayValueStr(AddVolt, Unit.UnitIndex.mV, 1000, true, 0), SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 0));

        }

        public string ToolTip()
        {
            // Two lines labeled with the localized AddVolt and time strings, in the same order and
            // units as ToString.
            return string.Format("{0}:{1}mV\n{2}:{3}s", Resource.Resource.AddVolt, SystemUnit.ToDisplayValueStr(AddVolt, Unit.UnitIndex.mV, 1000, true, 0), 
                Resource.Resource.time, SystemUnit.ToDisplayValueStr(Time, Unit.UnitIndex.s, 1000, true, 0));
        }

    }
    #endregion

}
