/*
 * Reads one block of optional step protection settings from a byte list, starting at iPos, and
 * stores each value in the matching settings group of _telletia or _prt. Bits 0 through 30 of iMap
 * are tested from low to high. Each set bit means one field's bytes come next, so fields must be
 * read strictly in bit order: reading one in the wrong place shifts every later read. iPos is
 * shared with the caller by ref and is left just past the last field read. Many fields go to a
 * different group for each _stepType. When no branch matches, the bytes are still consumed and the
 * value is dropped.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    public partial class StepItem : StepBase
    {

        /// <summary>
        /// Expects iPos to point at the first field byte after the map. nStandardCap is used only
        /// as a divisor for bits 25, 27 and 28. The divisor is a double, so a zero capacity does
        /// not throw. It gives Infinity or NaN text instead.
        /// </summary>
        protected void DecodeMapF3(List<byte> listBuf, uint iMap, ref Int32 iPos,int nStandardCap)
        {
            // BitArray index i is bit i of iMap, counted from the least significant bit, on a
            // little-endian host, because BitConverter.GetBytes uses the machine byte order. For
            // example, iMap = 0x9 tests true at map[0] and map[3] only.
            var map = new System.Collections.BitArray(BitConverter.GetBytes(iMap));
            // Bit 0 holds a column-type byte and then an Int32, stored as decimal text.
            // vColumnType is read only so that iPos moves past it; its value is never checked or
            // used.
            if (map[0])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                // The Int32 becomes plain text, so a raw value of 600 is stored as "600". Only
                // cc_chg and cccv_chg steps keep it.
                string strTemp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos,false).ToString();

                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chg_time = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chg_time = strTemp;
            }
            // Bits 1 and 2 share one layout: a type byte, then a float stored as text.
            // float.ToString() uses the current culture, so 4.25 can come out as "4,25" on some
            // machines.
            if (map[1])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                // The converted float is stored in prtTelletiaVoltH for cc_chg or cccv_chg steps
                // only.
                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false)).ToString();

                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtTelletiaVoltH = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtTelletiaVoltH = strTemp;
            }
            // The layout matches bit 1, but the value goes to prtTelletiaVoltL.
            if (map[2])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false)).ToString();

                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtTelletiaVoltL = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtTelletiaVoltL = strTemp;
            }
            // Bits 3 to 5 have no type byte. Each holds five values in fixed order: float LowF,
            // float UpperF, UInt32 Interval, a UInt32 cast to CompareType, and float ValueF. The
            // cast does not check that the number is a defined CompareType member.
            if (map[3])
            {
                // A new object is built on each decode, so any earlier chgVoltRiseSpeed1 is
                // replaced rather than updated.
                var vRiseCCChg = new TelletiaVoltSectionPrt();
                vRiseCCChg.LowF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                vRiseCCChg.UpperF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                vRiseCCChg.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos,false);
                vRiseCCChg.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos,false);
                vRiseCCChg.ValueF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                // For step types other than cc_chg and cccv_chg, the decoded object is dropped.
                // Its bytes have still been consumed.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chgVoltRiseSpeed1 = vRiseCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chgVoltRiseSpeed1 = vRiseCCChg;
            }
            // Bit 4 uses the same five-value layout as bit 3 and fills the second rise-speed slot.
            if (map[4])
            {
                var vRiseCCChg = new TelletiaVoltSectionPrt();
                vRiseCCChg.LowF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                vRiseCCChg.UpperF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                vRiseCCChg.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos,false);
                vRiseCCChg.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos,false);
                vRiseCCChg.ValueF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chgVoltRiseSpeed2 = vRiseCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chgVoltRiseSpeed2 = vRiseCCChg;
            }
            // Bit 5 uses the same five-value layout and fills the third rise-speed slot.
            if (map[5])
            {
                var vRiseCCChg = new TelletiaVoltSectionPrt();
                vRiseCCChg.LowF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                vRiseCCChg.UpperF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                vRiseCCChg.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                vRiseCCChg.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                vRiseCCChg.ValueF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.chgVoltRiseSpeed3 = vRiseCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.chgVoltRiseSpeed3 = vRiseCCChg;
            }
            // Bits 6 and 7 use the type-byte-plus-float layout. Unlike bits 1 and 2, they also
            // apply to cc_dchg steps, through CCDChg.
            if (map[6])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false)).ToString();

                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtCurrAbs = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtCurrAbs = strTemp;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.prtCurrAbs = strTemp;
            }
            // The layout and targets match bit 6, but the value is stored as prtCurrPercent.
            if (map[7])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();

                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtCurrPercent = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtCurrPercent = strTemp;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.prtCurrPercent = strTemp;
            }
            // Bits 8 to 10 hold two doubles (Low, Upper) and a float (Value), followed by one
            // trailing byte. The fields above put their extra byte first; these put it last, so
            // the read order here must stay as it is.
            if (map[8])
            {
                var vWaveCCChg = new TelletiaWaveSectionPrt();
                vWaveCCChg.Low = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos,false);
                vWaveCCChg.Upper = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos,false);
                vWaveCCChg.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                // This trailing byte is read only to advance iPos; its value is discarded.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The voltage wave settings apply to cc_chg, cccv_chg and cc_dchg.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.voltWaveBias1 = vWaveCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.voltWaveBias1 = vWaveCCChg;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.voltWaveBias1 = vWaveCCChg;
            }
            // Bit 9 has the same layout as bit 8 and fills voltWaveBias2.
            if (map[9])
            {
                var vWaveCCChg = new TelletiaWaveSectionPrt();
                vWaveCCChg.Low = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos,false);
                vWaveCCChg.Upper = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos,false);
                vWaveCCChg.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.voltWaveBias2 = vWaveCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.voltWaveBias2 = vWaveCCChg;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.voltWaveBias2 = vWaveCCChg;
            }
            // Bit 10 has the same layout as bit 8 and fills voltWaveBias3.
            if (map[10])
            {
                var vWaveCCChg = new TelletiaWaveSectionPrt();
                vWaveCCChg.Low = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                vWaveCCChg.Upper = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                vWaveCCChg.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.voltWaveBias3 = vWaveCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.voltWaveBias3 = vWaveCCChg;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.voltWaveBias3 = vWaveCCChg;
            }

            // Bit 11 starts with one skipped byte. ErrorCount.Decode then reads its own layout and
            // moves iPos forward itself, so only ErrorCount sets how many bytes this field uses.
            if (map[11])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                var vCntCCChg = new ErrorCount();
                vCntCCChg.Decode(listBuf, ref iPos);
                // Only charge steps keep the voltage-drop error count.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.VoltDropErrCount = vCntCCChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.VoltDropErrCount = vCntCCChg;
            }
            // Bits 12 and 13 are voltage protections. They target CVChg, not CCChg, together with
            // CCCVChg.
            if (map[12])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false)).ToString();

                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.prtVoltAbs = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtVoltAbs = strTemp;
            }
            // The layout matches bit 12, but the value is stored as prtVoltPercent.
            if (map[13])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();

                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.prtVoltPercent = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtVoltPercent = strTemp;
            }
            // Bits 14 to 16 use the same two-double, float and trailing-byte layout as bits 8 to
            // 10. They hold current wave settings for cv_chg and cccv_chg steps.
            if (map[14])
            {
                var vWaveCVChg = new TelletiaWaveSectionPrt();
                vWaveCVChg.Low = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos,false);
                vWaveCVChg.Upper = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos,false);
                vWaveCVChg.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos,false);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.currWaveBias1 = vWaveCVChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.currWaveBias1 = vWaveCVChg;
            }
            // Bit 15 has the same layout as bit 14 and fills currWaveBias2.
            if (map[15])
            {
                var vWaveCVChg = new TelletiaWaveSectionPrt();
                vWaveCVChg.Low = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                vWaveCVChg.Upper = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                vWaveCVChg.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.currWaveBias2 = vWaveCVChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.currWaveBias2 = vWaveCVChg;
            }
            // Bit 16 has the same layout as bit 14 and fills currWaveBias3.
            if (map[16])
            {
                var vWaveCVChg = new TelletiaWaveSectionPrt();
                vWaveCVChg.Low = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                vWaveCVChg.Upper = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                vWaveCVChg.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.currWaveBias3 = vWaveCVChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.currWaveBias3 = vWaveCVChg;
            }
            // Bit 17 uses the same skipped-byte-plus-ErrorCount layout as bit 11. It is kept only
            // for cv_chg and cccv_chg.
            if (map[17])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                var vCntCVChg = new ErrorCount();
                vCntCVChg.Decode(listBuf, ref iPos);
                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.CurrRiseErrCount = vCntCVChg;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.CurrRiseErrCount = vCntCVChg;
            }
            // Unlike the fields above, bit 18 is written to CCDChg whatever the step type, so a
            // charge step with this bit set still changes the discharge group.
            if (map[18])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.CCDChg.VoltRiseErrCount = new ErrorCount();
                _telletia.CCDChg.VoltRiseErrCount.Decode(listBuf, ref iPos);
            }
            // Bits 19 to 21 use the five-value layout of bits 3 to 5. Each is written straight
            // into CCDChg with no step-type check.
            if (map[19])
            {
                _telletia.CCDChg.dchgVoltDescend1 = new TelletiaVoltSectionPrt();
                _telletia.CCDChg.dchgVoltDescend1.LowF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend1.UpperF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend1.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend1.ValueF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            }
            // Bit 20 fills dchgVoltDescend2 with the same five-value layout.
            if (map[20])
            {
                _telletia.CCDChg.dchgVoltDescend2 = new TelletiaVoltSectionPrt();
                _telletia.CCDChg.dchgVoltDescend2.LowF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend2.UpperF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend2.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend2.ValueF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            }
            // Bit 21 fills dchgVoltDescend3 with the same five-value layout.
            if (map[21])
            {
                _telletia.CCDChg.dchgVoltDescend3 = new TelletiaVoltSectionPrt();
                _telletia.CCDChg.dchgVoltDescend3.LowF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend3.UpperF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend3.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.CCDChg.dchgVoltDescend3.ValueF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            }
            // Bits 22 and 26 go to _prt, not _telletia. They are stored no matter what the step
            // type is.
            if (map[22])
            {
                // The leading type byte is skipped, and the float after it becomes text in the
                // current culture.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.voltJumpValue = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();
            }
            // Bits 23 and 24 go to the Whole group for every step type, each as a skipped byte
            // plus a float stored as text.
            if (map[23])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.poVoltH = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();
            }
            if (map[24])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.poVoltL = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();
            }
            // Bit 25 scales the raw float by dividing it by 3600 times nStandardCap. 3600.0 makes
            // the product a double, so large capacities cannot overflow Int32 here.
            if (map[25])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                double vOriValue = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                // Worked example: a raw value of 7200 with nStandardCap 2 gives 7200 / (3600.0 ×
                // 2) = 1, stored as "1". A raw value of 1800 with the same capacity gives "0.25"
                // (culture permitting).
                vOriValue = vOriValue / (3600.0 * nStandardCap);
                _telletia.Whole.capMult = vOriValue.ToString();
                
            }
            // Bit 26 is read like bit 22: a skipped byte, then a float stored as text in _prt.
            if (map[26])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.voltInspect = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();
            }
            // Bit 27 uses the same scaling as bit 25. For example, a raw value of 10800 with
            // nStandardCap 1 gives "3".
            if (map[27])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                double vOriValue = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                vOriValue = vOriValue / (3600.0 * nStandardCap);
                _telletia.Whole.capMultH = vOriValue.ToString();
            }
            // Bit 28 uses the same scaling as bit 25, stored in the lower capacity-multiple limit.
            if (map[28])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                double vOriValue = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                vOriValue = vOriValue / (3600.0 * nStandardCap);
                _telletia.Whole.capMultL = vOriValue.ToString();
            }
            // Bit 29 uses the type-byte-plus-float layout and is kept only for cv_chg and
            // cccv_chg.
            if (map[29])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();

                if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.prtCurrRise = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtCurrRise = strTemp;
            }
            // Bit 30 is the last bit tested. Its value goes to prtVoltDrop for charge steps, but
            // to prtVoltRise for cc_dchg.
            if (map[30])
            {
                //字段数据类型
                byte vColumnType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                string strTemp = System.Convert.ToSingle(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false)).ToString();

                // The branches are checked in order, so a type already matched above never reaches
                // the Rest branch. The Rest group takes rest and ctrl steps, and any step type
                // whose numeric value is above 31. For example, a type with value 32 stores here.
                if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.prtVoltDrop = strTemp;
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.prtVoltDrop = strTemp;
                else if (_stepType == StepType.type.cc_dchg)
                    _telletia.CCDChg.prtVoltRise = strTemp;
                else if (_stepType == StepType.type.rest || _stepType == StepType.type.ctrl || (Int32)_stepType > 31)//搁置工步 控制工步 通用工步
                    _telletia.Rest.prtVoltDrop = strTemp;
            }
        }
    }
}
