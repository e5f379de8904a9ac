/*
 * Builds the v3 protection-condition payload for one step. Each configured condition appends its
 * bytes to listBuf and sets one bit in a 32-bit presence map, which is returned through iMap.
 * Conditions come from _telletia (the section for the current step type, plus the Whole section)
 * and from _prt, and _stepType picks which section supplies each one. Blocks are written in
 * ascending bit order, bits 0 through 30, and an absent condition writes nothing, so each block's
 * byte offset depends on the bits set before it. Values pass through double.Parse, optional
 * scaling by dScale and a BTS integer conversion before EncodeDecodeBase.EncodeValue appends them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace Common
{
    public partial class StepItem : StepBase
    {

        //v3版本协议编码
        protected void EncodeMap3(List<byte> listBuf, out UInt32 iMap, double dScale, int nStandardCap,
                                  DevType.type devType, Device dev, SystemSet sysSet)
        {
            // Presence map: the single zero int gives 32 bits, all clear. Each block below sets
            // its bit in the same step that writes its bytes, so a bit is set exactly when its
            // block added data. At the end the map is folded back into iMap.
            BitArray map = new BitArray(new int[] { 0 });
            //0-dchgTimeH-time
            if (_telletia != null)
            {
                // Only cc_chg and cccv_chg supply the time. For any other step type the string
                // stays empty and bit 0 stays clear.
                String strTime = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    strTime = _telletia.CCChg.chg_time;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    strTime = _telletia.CCCVChg.chg_time;
                }
                // Whitespace-only text counts as not configured. A string that double.Parse cannot
                // read throws out of the method, and by then the map bit and the operator are
                // already set.
                if (!string.IsNullOrWhiteSpace(strTime))
                {
                    map[0] = true;
                    // EncodeOperator appends the comparison code before the value; every scalar
                    // block in this method uses this operator-then-value order.
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // The time is converted without dScale; only the current and capacity values
                    // further down are multiplied by it.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(strTime)), false);
                }
            }
            //1-chgVoltAbsHH
            if (_telletia != null)
            {
                // Upper voltage limit for cc_chg and cccv_chg, written with greaterOrEqual and no
                // scaling.
                String chgVoltAbsHH = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    chgVoltAbsHH = _telletia.CCChg.prtTelletiaVoltH;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chgVoltAbsHH = _telletia.CCCVChg.prtTelletiaVoltH;
                }
                if (!string.IsNullOrWhiteSpace(chgVoltAbsHH))
                {
                    map[1] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgVoltAbsHH)), false);
                }
            }
            //2-chgVoltAbsLL
            if (_telletia != null)
            {
                // Lower voltage limit, the counterpart of bit 1, but encoded with lessOrEqual
                // instead of greaterOrEqual.
                String chgVoltAbsLL = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    chgVoltAbsLL = _telletia.CCChg.prtTelletiaVoltL;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chgVoltAbsLL = _telletia.CCCVChg.prtTelletiaVoltL;
                }
                if (!string.IsNullOrWhiteSpace(chgVoltAbsLL))
                {
                    map[2] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgVoltAbsLL)), false);
                }
            }
            //3-chgVoltRiseSpeed1RangeL
            //4-chgVoltRiseSpeed1RangeUpper
            //5-chgVoltRiseSpeed1Interval
            //6-chgVoltRiseSpeed1Base
            //7-chgVoltRiseSpeed1RangeRate
            if (_telletia != null)
            {
                // Each of the three rise-speed sections (bits 3, 4 and 5) writes five values and
                // no separate operator. The numbers in the field comments above count those five
                // values, but the map uses only one bit per section.
                TelletiaVoltSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.chgVoltRiseSpeed1;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.chgVoltRiseSpeed1;
                }
                // A present section is written in full; there is no check on the individual
                // values, so each of the five is sent as it stands.
                if (telletiaInfo != null)
                {
                    map[3] = true;
                    // LowF and UpperF go through BTS.ToInt32 without dScale, unlike the
                    // current-related fields later on.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.LowF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.UpperF), false);
                    // Interval is passed straight to EncodeValue without a BTS conversion.
                    EncodeDecodeBase.EncodeValue(listBuf, telletiaInfo.Interval, false);
                    // The comparison is sent as the integer value of the Compare enum, so it sits
                    // in the middle of the five values and not before them as in the scalar
                    // blocks.
                    EncodeDecodeBase.EncodeValue(listBuf, (int)telletiaInfo.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.ValueF), false);
                }
            }
            //8-chgVoltRiseSpeed2RangeL
            //9-chgVoltRiseSpeed2RangeUpper
            //10-chgVoltRiseSpeed2Interval
            //11-chgVoltRiseSpeed2Base
            //12-chgVoltRiseSpeed2RangeRate
            if (_telletia != null)
            {
                // Second rise-speed section, bit 4, with the same five-value layout and the same
                // two step types.
                TelletiaVoltSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.chgVoltRiseSpeed2;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.chgVoltRiseSpeed2;
                }
                if (telletiaInfo != null)
                {
                    map[4] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.LowF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.UpperF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, telletiaInfo.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)telletiaInfo.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.ValueF), false);
                }
            }
            //13-chgVoltRiseSpeed3RangeL
            //14-chgVoltRiseSpeed3RangeUpper
            //15-chgVoltRiseSpeed3Interval
            //16-chgVoltRiseSpeed3Base
            //17-chgVoltRiseSpeed3RangeRate
            if (_telletia != null)
            {
                // Third rise-speed section, bit 5. The three sections always follow this fixed
                // order in the buffer.
                TelletiaVoltSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.chgVoltRiseSpeed3;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.chgVoltRiseSpeed3;
                }
                if (telletiaInfo != null)
                {
                    map[5] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.LowF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.UpperF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, telletiaInfo.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)telletiaInfo.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.ValueF), false);
                }
            }

            /////////////////////
            //18-chgCurrAbs
            if (_telletia != null)
            {
                // The numbers in the field comments are not bit indexes: chgCurrAbs sets bit 6.
                // From this group on, cc_dchg is also a source.
                String chgCurrAbs = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    chgCurrAbs = _telletia.CCChg.prtCurrAbs;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chgCurrAbs = _telletia.CCCVChg.prtCurrAbs;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    chgCurrAbs = _telletia.CCDChg.prtCurrAbs;
                }
                if (!string.IsNullOrWhiteSpace(chgCurrAbs))
                {
                    map[6] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Absolute current is multiplied by dScale before conversion. For example,
                    // "2.5" with dScale 1000 is converted from 2500.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgCurrAbs) * dScale), false);
                }
            }
            //19-chgCurrPercent
            if (_telletia != null)
            {
                // Percent value for the same three step types.
                String chgCurrPercent = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    chgCurrPercent = _telletia.CCChg.prtCurrPercent;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chgCurrPercent = _telletia.CCCVChg.prtCurrPercent;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    chgCurrPercent = _telletia.CCDChg.prtCurrPercent;
                }
                if (!string.IsNullOrWhiteSpace(chgCurrPercent))
                {
                    map[7] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Unlike the absolute current above, the percentage is not scaled by dScale.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgCurrPercent)), false);
                }
            }
            //20-chgCurrSectionBias1
            //21-chgCurrSectionBias2
            //22-chgCurrSectionBias3
            if (_telletia != null)
            {
                // Voltage-wave sections for bits 8 to 10. Low and Upper are scaled by dScale and
                // written as 64-bit values, and Value is written as a 32-bit value without
                // scaling.
                TelletiaWaveSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.voltWaveBias1;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.voltWaveBias1;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    telletiaInfo = _telletia.CCDChg.voltWaveBias1;
                }
                if (telletiaInfo != null)
                {
                    map[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Low * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Upper * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.Value), false);
                    // In the wave sections the operator comes after the three values, not before
                    // them as in the scalar blocks.
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                }
            }
            // Second voltage-wave section, bit 9, with the same layout and the same three step
            // types.
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.voltWaveBias2;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.voltWaveBias2;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    telletiaInfo = _telletia.CCDChg.voltWaveBias2;
                }
                if (telletiaInfo != null)
                {
                    map[9] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Low * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Upper * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.Value), false);
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                }
            }
            // Third voltage-wave section, bit 10.
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.voltWaveBias3;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.voltWaveBias3;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    telletiaInfo = _telletia.CCDChg.voltWaveBias3;
                }
                if (telletiaInfo != null)
                {
                    map[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Low * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Upper * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.Value), false);
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                }
            }
            if (_telletia != null)
            {
                // Voltage-drop error counter, bit 11, read only for cc_chg and cccv_chg.
                ErrorCount telletiaInfo = null;
                if (_stepType == StepType.type.cc_chg)
                {
                    telletiaInfo = _telletia.CCChg.VoltDropErrCount;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.VoltDropErrCount;
                }
                if (telletiaInfo != null)
                {
                    map[11] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // The ErrorCount object writes its own bytes through Encode, after the
                    // operator, so the length of this block is set by that class.
                    telletiaInfo.Encode(listBuf);
                }
            }
            /////////////////////
            //24-chgVoltAbs
            if (_telletia != null)
            {
                // Constant-voltage group, bits 12 to 17, read from CVChg or CCCVChg only; cc_chg
                // and cc_dchg leave these bits clear.
                String chgVoltAbs = string.Empty;
                if (_stepType == StepType.type.cv_chg)
                {
                    chgVoltAbs = _telletia.CVChg.prtVoltAbs;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chgVoltAbs = _telletia.CCCVChg.prtVoltAbs;
                }
                if (!string.IsNullOrWhiteSpace(chgVoltAbs))
                {
                    map[12] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Absolute voltage is written unscaled, with greaterOrEqual.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgVoltAbs)), false);
                }
            }
            //25-chgVoltPercent
            if (_telletia != null)
            {
                // Voltage percent, bit 13, unscaled like the current percent at bit 7.
                String chgVoltPercent = string.Empty;
                if (_stepType == StepType.type.cv_chg)
                {
                    chgVoltPercent = _telletia.CVChg.prtVoltPercent;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chgVoltPercent = _telletia.CCCVChg.prtVoltPercent;
                }
                if (!string.IsNullOrWhiteSpace(chgVoltPercent))
                {
                    map[13] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgVoltPercent)), false);
                }
            }
            //26-chgVoltSectionBias1
            //27-chgVoltSectionBias2
            //28-chgVoltSectionBias3
            if (_telletia != null)
            {
                // Current-wave sections, bits 14 to 16, share the wave layout of bits 8 to 10,
                // except that Value is also multiplied by dScale here.
                TelletiaWaveSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cv_chg)
                {
                    telletiaInfo = _telletia.CVChg.currWaveBias1;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.currWaveBias1;
                }
                if (telletiaInfo != null)
                {
                    map[14] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Low * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Upper * dScale), false);
                    // With Value 0.5 and dScale 1000, the 32-bit value is converted from 500. In
                    // the voltage-wave blocks the same Value would be sent from 0.5.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.Value * dScale), false);
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                }
            }
            // Second current-wave section, bit 15.
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cv_chg)
                {
                    telletiaInfo = _telletia.CVChg.currWaveBias2;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.currWaveBias2;
                }
                if (telletiaInfo != null)
                {
                    map[15] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Low * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Upper * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.Value * dScale), false);
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                }
            }
            // Third current-wave section, bit 16.
            if (_telletia != null)
            {
                TelletiaWaveSectionPrt telletiaInfo = null;
                if (_stepType == StepType.type.cv_chg)
                {
                    telletiaInfo = _telletia.CVChg.currWaveBias3;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.currWaveBias3;
                }
                if (telletiaInfo != null)
                {
                    map[16] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Low * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(telletiaInfo.Upper * dScale), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(telletiaInfo.Value * dScale), false);
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                }
            }
            if (_telletia != null)
            {
                // Current-rise error counter, bit 17, with the same operator-then-Encode layout as
                // bit 11.
                ErrorCount telletiaInfo = null;
                if (_stepType == StepType.type.cv_chg)
                {
                    telletiaInfo = _telletia.CVChg.CurrRiseErrCount;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    telletiaInfo = _telletia.CCCVChg.CurrRiseErrCount;
                }
                if (telletiaInfo != null)
                {
                    map[17] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    telletiaInfo.Encode(listBuf);
                }
            }
            //40-dchgVoltRiseErrCount
            if (_stepType == StepType.type.cc_dchg)
            {
                // Only the discharge section is read here, and only for cc_dchg steps. The
                // _telletia null check comes first in the condition, so CCDChg is not touched when
                // _telletia is null.
                if (null != _telletia && _telletia.CCDChg.VoltRiseErrCount != null)
                {
                    // Bit 18 comes right after bit 17 in the map even though it is read from the
                    // discharge section.
                    map[18] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    _telletia.CCDChg.VoltRiseErrCount.Encode(listBuf);
                }
            }
            //41-dchgVoltSectionRange1L
            //42-dchgVoltSectionRange1Upper
            //43-dchgVoltSectionRange1Interval
            //44-dchgVoltSectionRange1Base
            //45-dchgVoltSectionRange1Rate
            //46-dchgVoltSectionRange2L
            //47-dchgVoltSectionRange2Upper
            //48-dchgVoltSectionRange2Interval
            //49-dchgVoltSectionRange2Base
            //50-dchgVoltSectionRange2Rate
            //51-dchgVoltSectionRange3L
            //52-dchgVoltSectionRange3Upper
            //53-dchgVoltSectionRange3Interval
            //54-dchgVoltSectionRange3Base
            //55-dchgVoltSectionRange3Rate
            if (_stepType == StepType.type.cc_dchg)
            {
                // Discharge descend sections, bits 19 to 21, use the five-value layout of bits 3
                // to 5. The _telletia null check again comes first in the condition.
                if (null != _telletia && _telletia.CCDChg.dchgVoltDescend1 != null)
                {
                    map[19] = true;
                    // The same scaling rules apply here as for the rise-speed sections: LowF,
                    // UpperF and ValueF are unscaled, and Interval is passed as it stands.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend1.LowF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend1.UpperF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend1.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CCDChg.dchgVoltDescend1.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend1.ValueF), false);
                }
            }
            if (_stepType == StepType.type.cc_dchg)
            {
                // Second descend section, bit 20.
                if (null != _telletia && _telletia.CCDChg.dchgVoltDescend2 != null)
                {
                    map[20] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend2.LowF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend2.UpperF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend2.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CCDChg.dchgVoltDescend2.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend2.ValueF), false);
                }
            }
            if (_stepType == StepType.type.cc_dchg)
            {
                // Third descend section, bit 21.
                if (null != _telletia && _telletia.CCDChg.dchgVoltDescend3 != null)
                {
                    map[21] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend3.LowF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend3.UpperF), false);
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.CCDChg.dchgVoltDescend3.Interval, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CCDChg.dchgVoltDescend3.Compare, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.CCDChg.dchgVoltDescend3.ValueF), false);
                }
            }
            /////////////////////
            //56-PRTvoltJumpThreshold
            if (!string.IsNullOrWhiteSpace(_prt.voltJumpValue))
            {
                // The voltage jump threshold comes from _prt, not _telletia, so it does not depend
                // on step type or on _telletia being present.
                map[22] = true;
                this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.voltJumpValue)), false);
            }
            //57-POATLChgUnaccVoltH
            if (_telletia != null)
            {
                // Whole-section limits apply to every step type, as long as _telletia is present.
                if (!string.IsNullOrWhiteSpace(_telletia.Whole.poVoltH))
                {
                    map[23] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.poVoltH)), false);
                }
            }
            //58-POATLChgUnaccVoltL
            if (_telletia != null)
            {
                // Lower voltage limit of the Whole section, encoded with lessOrEqual, as with bit
                // 2.
                if (!string.IsNullOrWhiteSpace(_telletia.Whole.poVoltL))
                {
                    map[24] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.poVoltL)), false);
                }
            }
            //59-chgMaxCapacity
            if (_telletia != null)
            {
                // Bit 25 is set if either text is present. When both are present, capMultUnitmAs
                // is used and capMult is ignored.
                if (!string.IsNullOrWhiteSpace(_telletia.Whole.capMult) || !string.IsNullOrWhiteSpace(_telletia.Whole.capMultUnitmAs))
                {
                    map[25] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);

                    if (!string.IsNullOrWhiteSpace(_telletia.Whole.capMultUnitmAs))
                    {
                        // Direct form: the parsed value times dScale, written as a 64-bit value.
                        var dcapMultunitmAs = double.Parse(_telletia.Whole.capMultUnitmAs) * dScale;
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(dcapMultunitmAs), false);
                    }
                    else
                    {
                        // Fallback form multiplies by dScale, 3600 and nStandardCap. For example,
                        // capMult "1.5" with dScale 1 and nStandardCap 1000 gives 1.5 × 3600 ×
                        // 1000 = 5,400,000. Products like this can exceed the Int32 range, so the
                        // value is converted through BTS.ToInt64.
                        var dcapMult = double.Parse(_telletia.Whole.capMult) * dScale * 3600 * nStandardCap;
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(dcapMult), false);//兼容旧的计算方法，以后都走capMultUnitmAs
                    }
                }
            }
            ///60-chgVoltInspect
            if (!string.IsNullOrWhiteSpace(_prt.voltInspect) || (!string.IsNullOrWhiteSpace(_prt.CCDCPortDiffVolt) && SystemSet.IsALDETOR(sysSet.StartModee) && !dev.EnableCC_DCPortDiffVolt && (_stepType == StepType.type.cc_chg || _stepType == StepType.type.cc_dchg)))
            {
                // The block is entered when voltInspect is set. It is also entered when
                // CCDCPortDiffVolt is set, IsALDETOR is true for StartModee, the device has
                // EnableCC_DCPortDiffVolt false and the step is cc_chg or cc_dchg. voltInspect is
                // the starting value.
                String voltInspect = _prt.voltInspect;
                // Under that same second condition, the port-difference value replaces voltInspect
                // even when voltInspect is also set. For example, voltInspect "" and
                // CCDCPortDiffVolt "200", with IsALDETOR true, the flag false and step cc_chg,
                // give "200", and bit 26 is written with 200.
                if (!string.IsNullOrWhiteSpace(_prt.CCDCPortDiffVolt) && SystemSet.IsALDETOR(sysSet.StartModee) && !dev.EnableCC_DCPortDiffVolt)
                {
                    if (_stepType == StepType.type.cc_chg || _stepType == StepType.type.cc_dchg)
                    {
                        voltInspect = _prt.CCDCPortDiffVolt;
                    }
                }

                ///兼容镭速灭屏协议屏蔽适配器线阻检测功能
                if (SystemSet.IsALDETOR(sysSet.StartModee)                 //镭速状态
                    && dev.EnableCC_DCPortDiffVolt                      //镭速灭屏
                    && (_stepType == StepType.type.cc_chg || _stepType == StepType.type.cc_dchg))  //工步为cc_chg或cc_dchg
                {
                    ///镭速灭屏协议屏蔽适配器线阻检测功能
                }
                else
                {
                    // Bit 26 stays clear only when IsALDETOR is true, EnableCC_DCPortDiffVolt is
                    // true and the step is cc_chg or cc_dchg. That case arises only when
                    // voltInspect itself was set, because the replacement path needs the flag to
                    // be false.
                    map[26] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // voltInspect is never blank here: either it was set on entry, or the
                    // replacement path filled it.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(voltInspect)), false);
                }               
            }
            //61-chgMaxCapacityH
            if (_telletia != null)
            {
                // Upper capacity limit, bit 27. It chooses between the two texts the same way as
                // bit 25 and uses greaterOrEqual.
                if (!string.IsNullOrWhiteSpace(_telletia.Whole.capMultH) || !string.IsNullOrWhiteSpace(_telletia.Whole.capMultUnitmAsH))
                {
                    map[27] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    if (!string.IsNullOrWhiteSpace(_telletia.Whole.capMultUnitmAsH))
                    {
                        var dcapMultunitmAs = double.Parse(_telletia.Whole.capMultUnitmAsH) * dScale;
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(dcapMultunitmAs), false);
                    }
                    else
                    {
                        // Same fallback arithmetic as bit 25, using capMultH.
                        var dcapMult = double.Parse(_telletia.Whole.capMultH) * dScale * 3600 * nStandardCap;
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(dcapMult), false);//兼容旧的计算方法，以后都走capMultUnitmAs
                    }
                }
            }
            //62-chgMaxCapacityL
            if (_telletia != null)
            {
                // Lower capacity limit, bit 28. It uses the same choice of texts, but with
                // lessOrEqual.
                if (!string.IsNullOrWhiteSpace(_telletia.Whole.capMultL) || !string.IsNullOrWhiteSpace(_telletia.Whole.capMultUnitmAsL))
                {
                    map[28] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    if (!string.IsNullOrWhiteSpace(_telletia.Whole.capMultUnitmAsL))
                    {
                        var dcapMultunitmAs = double.Parse(_telletia.Whole.capMultUnitmAsL) * dScale;
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(dcapMultunitmAs), false);
                    }
                    else
                    {
                        // Same fallback arithmetic as bit 25, using capMultL.
                        var dcapMult = double.Parse(_telletia.Whole.capMultL) * dScale * 3600 * nStandardCap;
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(dcapMult), false);//兼容旧的计算方法，以后都走capMultUnitmAs
                    }
                }
            }
            //63-chgCurrRiseMore
            if (_telletia != null)
            {
                // Current-rise value, bit 29, for cccv_chg and cv_chg only.
                String chgOverCharge = string.Empty;
                if (_stepType == StepType.type.cccv_chg)
                {
                    chgOverCharge = _telletia.CCCVChg.prtCurrRise;
                }
                else if (_stepType == StepType.type.cv_chg)
                {
                    chgOverCharge = _telletia.CVChg.prtCurrRise;
                }
                if (!string.IsNullOrWhiteSpace(chgOverCharge))
                {
                    map[29] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Scaled by dScale like the absolute current at bit 6, and converted to 32
                    // bits.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgOverCharge) * dScale), false);
                }
            }
            //64-chgVoltDrop
            if (_telletia != null)
            {
                // Bit 30 has the widest set of sources, so most step types can supply it.
                String chgVoltDrop = string.Empty;
                if (_stepType == StepType.type.cccv_chg)
                {
                    chgVoltDrop = _telletia.CCCVChg.prtVoltDrop;
                }
                else if (_stepType == StepType.type.cc_chg)
                {
                    chgVoltDrop = _telletia.CCChg.prtVoltDrop;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    // For cc_dchg the value is prtVoltRise, not a drop value, but it still goes
                    // into bit 30 with greaterOrEqual.
                    chgVoltDrop = _telletia.CCDChg.prtVoltRise;
                }
                else if (_stepType == StepType.type.rest)
                {
                    chgVoltDrop = _telletia.Rest.prtVoltDrop;
                }
                else if (_stepType == StepType.type.ctrl || (int)_stepType > 31)
                {
                    // rest, ctrl and any step type whose numeric value is above 31 all read the
                    // Rest section's prtVoltDrop. A cast value of 32 or more takes this branch
                    // even if it has no named member.
                    chgVoltDrop = _telletia.Rest.prtVoltDrop;
                }
                if (!string.IsNullOrWhiteSpace(chgVoltDrop))
                {
                    map[30] = true;
                    this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    // Written unscaled. A step type that matches none of the branches leaves the
                    // string empty and bit 30 clear.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(chgVoltDrop)), false);
                }
            }

            Int32[] val = new Int32[1];
            // CopyTo puts map bit 0 into the least significant bit of val[0]. For example, bits 0
            // and 2 alone give 5, and bit 31 would give a negative int.
            map.CopyTo(val, 0);
            // The signed word becomes the unsigned out value through BTS.ToUInt32. iMap is
            // assigned only here, after every block has run.
            iMap = BTS.ToUInt32(val[0]);
        }
    }
}
