/*
 * Decodes an optional block of step protection settings from a byte list. A 32-bit map says which
 * fields are present, and a shared read position moves past each field in turn. Each set bit is
 * tested from bit 0 upward and consumes its field's bytes, so the fields read earlier fix where
 * later ones start. Most values go into the sub-record that matches the current step type.
 * Integers are kept as decimal strings, while section entries, wave entries and error counters
 * become small objects, and a few fields go to the whole-step record or to _prt whatever the step
 * type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Collections;

using Common;

namespace Common
{
    public partial class StepItem : StepBase
    {

        /// <summary>
        /// Reads fields from listBuf starting at iPos and leaves iPos just after the last field
        /// read, so the caller must pass the map and capacity divisor that belong with this buffer.
        /// Fields follow bit order, so no field can be reached without consuming every present
        /// field before it. When a bit is set but the step type matches none of the branches, the
        /// bytes are still read and dropped, which keeps iPos aligned for later fields. Bits 0 to
        /// 30 are tested; bit 31 is not read.
        /// </summary>
        protected void DecodeMap3(List<byte> listBuf, UInt32 iMap, ref int iPos, int nStandardCap)
        {
            // On a little-endian host BitConverter yields the least significant byte first, and
            // BitArray numbers bits from the low bit of byte 0, so bits[i] equals (iMap >> i) & 1;
            // for example iMap = 0x9 sets only bits 0 and 3.
            BitArray bits = new BitArray(BitConverter.GetBytes(iMap));
            if (bits[0])
            {
                // A one-byte field comes before the value and is read only to advance iPos; the
                // trailing number in these comments is the bit index plus one.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//1
                // Concatenating with an empty string turns the signed integer into its decimal
                // text, so a decoded -150 is stored as "-150".
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chg_time = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chg_time = value;
            }
            if (bits[1])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//2
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // Bits 0 to 5 are stored only for cc_chg and cccv_chg steps; any other step type
                // reads these bytes and discards them.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtTelletiaVoltH = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtTelletiaVoltH = value;
            }
            if (bits[2])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//3
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtTelletiaVoltL = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtTelletiaVoltL = value;
            }
            if (bits[3])
            {
                // Voltage section entries have no leading byte. Five values are read back to back:
                // two signed bounds, an unsigned interval, an unsigned number cast to CompareType,
                // and an unsigned control value. The enum cast keeps any number, even one with no
                // named member.
                TelletiaVoltSectionPrt item = new TelletiaVoltSectionPrt();
                item.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间低
                item.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间高
                item.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制间隔
                item.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的比较方式
                item.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的值
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chgVoltRiseSpeed1 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chgVoltRiseSpeed1 = item;
            }
            // Same five-value layout as bit 3, stored in the second rise-speed slot; bit 5 fills
            // the third.
            if (bits[4])
            {
                TelletiaVoltSectionPrt item = new TelletiaVoltSectionPrt();
                item.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间低
                item.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间高
                item.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制间隔
                item.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的比较方式
                item.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的值
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chgVoltRiseSpeed2 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chgVoltRiseSpeed2 = item;
            }
            if (bits[5])
            {
                TelletiaVoltSectionPrt item = new TelletiaVoltSectionPrt();
                item.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间低
                item.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间高
                item.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制间隔
                item.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的比较方式
                item.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的值
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chgVoltRiseSpeed3 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chgVoltRiseSpeed3 = item;
            }
            if (bits[6])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//7
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // Bits 6 and 7 also apply to cc_dchg steps, in addition to the two charge types.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtCurrAbs = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtCurrAbs = value;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.prtCurrAbs = value;
            }
            if (bits[7])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//8
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtCurrPercent = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtCurrPercent = value;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.prtCurrPercent = value;
            }
            if (bits[8])
            {
                // Wave section entries also have no leading byte: two unsigned 64-bit bounds and a
                // 32-bit value, then one trailing byte that advances iPos but is not stored.
                TelletiaWaveSectionPrt item = new TelletiaWaveSectionPrt();
                item.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//起始时间
                item.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//结束时间
                item.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//设定电压偏位值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);////偏压方式
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.voltWaveBias1 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.voltWaveBias1 = item;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.voltWaveBias1 = item;
            }
            // Bits 9 and 10 repeat the wave layout of bit 8 for the second and third voltage
            // slots, again for three step types.
            if (bits[9])
            {
                TelletiaWaveSectionPrt item = new TelletiaWaveSectionPrt();
                item.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//起始时间
                item.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//结束时间
                item.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//设定电压偏位值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);////偏压方式
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.voltWaveBias2 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.voltWaveBias2 = item;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.voltWaveBias2 = item;
            }
            if (bits[10])
            {
                TelletiaWaveSectionPrt item = new TelletiaWaveSectionPrt();
                item.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//起始时间
                item.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//结束时间
                item.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//设定电压偏位值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);////偏压方式
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.voltWaveBias3 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.voltWaveBias3 = item;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.voltWaveBias3 = item;
            }
            if (bits[11])
            {
                // The counter object decodes its own fields and advances iPos itself, so the
                // length of this field depends on ErrorCount.Decode.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//12
                ErrorCount item = new ErrorCount();
                item.Decode(listBuf, ref iPos);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.VoltDropErrCount = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.VoltDropErrCount = item;
            }

            if (bits[12])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//13
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // Bits 12 to 17 and bit 29 belong to cv_chg and cccv_chg steps; cc_chg and cc_dchg
                // steps read them without storing.
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.prtVoltAbs = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtVoltAbs = value;
            }
            if (bits[13])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//14
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.prtVoltPercent = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtVoltPercent = value;
            }
            if (bits[14])
            {
                // Same wave layout as bit 8, but stored as current wave bias for the
                // constant-voltage step types.
                TelletiaWaveSectionPrt item = new TelletiaWaveSectionPrt();
                item.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//起始时间
                item.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//结束时间
                item.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//设定电压偏位值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);////偏压方式
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.currWaveBias1 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.currWaveBias1 = item;
            }
            if (bits[15])
            {
                TelletiaWaveSectionPrt item = new TelletiaWaveSectionPrt();
                item.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//起始时间
                item.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//结束时间
                item.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//设定电压偏位值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);////偏压方式
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.currWaveBias2 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.currWaveBias2 = item;
            }
            if (bits[16])
            {
                TelletiaWaveSectionPrt item = new TelletiaWaveSectionPrt();
                item.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//起始时间
                item.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);//结束时间
                item.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//设定电压偏位值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);////偏压方式
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.currWaveBias3 = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.currWaveBias3 = item;
            }
            // Same leading byte and self-decoding counter as bit 11, stored as the current-rise
            // counter for cv_chg and cccv_chg.
            if (bits[17])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//18
                ErrorCount item = new ErrorCount();
                item.Decode(listBuf, ref iPos);
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.CurrRiseErrCount = item;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.CurrRiseErrCount = item;
            }
            // Bits 18 to 21 are written to the discharge record whatever the step type, replacing
            // any object that was there before.
            if (bits[18])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//19
                _telletia.CCDChg.VoltRiseErrCount = new ErrorCount();
                _telletia.CCDChg.VoltRiseErrCount.Decode(listBuf, ref iPos);
            }
            if (bits[19])
            {
                // Same five-value layout as bit 3, assigned field by field straight into the
                // discharge record rather than through a local.
                _telletia.CCDChg.dchgVoltDescend1 = new TelletiaVoltSectionPrt();
                _telletia.CCDChg.dchgVoltDescend1.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间低
                _telletia.CCDChg.dchgVoltDescend1.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间高
                _telletia.CCDChg.dchgVoltDescend1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制间隔
                _telletia.CCDChg.dchgVoltDescend1.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的比较方式
                _telletia.CCDChg.dchgVoltDescend1.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的值
            }
            if (bits[20])
            {
                _telletia.CCDChg.dchgVoltDescend2 = new TelletiaVoltSectionPrt();
                _telletia.CCDChg.dchgVoltDescend2.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间低
                _telletia.CCDChg.dchgVoltDescend2.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间高
                _telletia.CCDChg.dchgVoltDescend2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制间隔
                _telletia.CCDChg.dchgVoltDescend2.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的比较方式
                _telletia.CCDChg.dchgVoltDescend2.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的值
            }
            if (bits[21])
            {
                _telletia.CCDChg.dchgVoltDescend3 = new TelletiaVoltSectionPrt();
                _telletia.CCDChg.dchgVoltDescend3.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间低
                _telletia.CCDChg.dchgVoltDescend3.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);//区间高
                _telletia.CCDChg.dchgVoltDescend3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制间隔
                _telletia.CCDChg.dchgVoltDescend3.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的比较方式
                _telletia.CCDChg.dchgVoltDescend3.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);//控制量的值
            }
            if (bits[22])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//23
                // This value is stored in _prt rather than _telletia, and it is independent of the step
                // type.
                _prt.voltJumpValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false) + "";
            }
            // Bits 23 to 28 fill the whole-step record or _prt regardless of step type, each after
            // a discarded leading byte.
            if (bits[23])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//24
                _telletia.Whole.poVoltH = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
            }
            if (bits[24])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//25
                _telletia.Whole.poVoltL = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
            }
            if (bits[25])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//26
                // The signed 64-bit raw value is divided in floating point by 3600 times
                // nStandardCap. For example, a raw 7200000 with nStandardCap 1000 gives 7200000 /
                // 3600000 = 2, stored as "2". A zero nStandardCap gives a zero divisor, which
                // yields infinity or NaN rather than an exception because the dividend is a
                // double.
                double iCap = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false);
                iCap /= (3600 * nStandardCap);
                // Converting the double uses the current culture, so a fractional result may be
                // written with a comma as the decimal separator on some systems.
                _telletia.Whole.capMult = "" + iCap;
            }
            if (bits[26])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//27
                // Like bit 22, this value is stored in _prt and does not depend on the step type.
                _prt.voltInspect = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
            }
            if (bits[27])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//28
                double iCap = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false);
                iCap /= (3600 * nStandardCap);
                // Same scaling by 3600 times nStandardCap as bit 25, stored as the upper capacity
                // multiple; bit 28 stores the lower one.
                _telletia.Whole.capMultH = "" + iCap;
            }
            if (bits[28])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//29
                double iCap = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false);
                iCap /= (3600 * nStandardCap);
                _telletia.Whole.capMultL = "" + iCap;
            }
            if (bits[29])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//30
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // Bit 29 is the last field limited to cv_chg and cccv_chg steps.
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.prtCurrRise = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtCurrRise = value;
            }
            if (bits[30])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);//31
                string value = "" + EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // The target differs by step type. cc_chg and cccv_chg store a drop value, and
                // cc_dchg stores the same number as a rise value. rest, ctrl, or any step type
                // whose numeric value is above 31 stores it in the rest record. Other types read
                // the field and drop it.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtVoltDrop = value;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtVoltDrop = value;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.prtVoltRise = value;
                else if (_stepType == StepType.type.rest || _stepType == StepType.type.ctrl || (int)_stepType > 31)
                    _telletia.Rest.prtVoltDrop = value;
            }
        }        
    }
}
