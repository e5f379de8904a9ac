/*
 * Packs a step's optional protection and safety settings into a byte buffer, split across two
 * 32-bit presence maps. EncodeMapF7 and EncodeMapF8 follow the same pattern. Each starts an
 * all-clear bit set and checks its settings in a fixed order. For every setting that is present it
 * sets that setting's bit and appends its value(s) to the caller's listBuf. Last, it hands the
 * bits to SetMap, which produces the out value iMap. The values are appended in ascending bit
 * order, so the buffer can only be read back in step with its map.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Builds the first map. Settings come from _prt, _telletia (its Whole, Safe and Rest
        /// parts), _limit and NominalCapacity. listBuf is only appended to, never cleared, so bytes
        /// already in it stay ahead of this method's output.
        /// </summary>
        protected void EncodeMapF7(List<byte> listBuf, out UInt32 iMap, DevType.type devType, Device dev)
        {
            // One zero int gives a BitArray of exactly 32 false bits, indexes 0 to 31. Bits that
            // are never set stay false, so an empty step yields an all-clear map and no bytes.
            var bytBits = new BitArray(new int[] { 0 });

            // A null, empty or whitespace-only string counts as absent: its bit stays clear and
            // nothing is written. _prt is read without a null check, so it must be set before this
            // method runs.
            if (!string.IsNullOrWhiteSpace(_prt.prtEndVoltH))
            {
                bytBits[0] = true;
                // float.Parse uses the current culture and throws FormatException on text it
                // cannot read. A value like "3.5" therefore depends on the thread's decimal
                // separator.
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtEndVoltH), false);
            }

            if (!string.IsNullOrWhiteSpace(_prt.prtEndVoltL))
            {
                bytBits[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtEndVoltL), false);
            }

            // Unlike _prt, _telletia may be null, and every setting taken from it is then treated
            // as absent. This time-like value is parsed as a double and passed through
            // BTS.ToUInt32 instead of being written as a float.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenStop))
            {
                bytBits[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.recordWhenStop)), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenPrt))
            {
                bytBits[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.recordWhenPrt)), false);
            }

            // NominalCapacity is read from this class itself rather than from _prt. Its bit is 4,
            // between the two record settings and PressStayTime.
            if (!string.IsNullOrWhiteSpace(NominalCapacity))
            {
                bytBits[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(NominalCapacity), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.PressStayTime))
            {
                bytBits[5] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.PressStayTime)), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeVoltRise))
            {
                bytBits[6] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.FreeVoltRise), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeVoltDrop))
            {
                bytBits[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.FreeVoltDrop), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeTempRise))
            {
                bytBits[8] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.FreeTempRise), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeTempDrop))
            {
                bytBits[9] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.FreeTempDrop), false);
            }

            // _limit is dereferenced unguarded like _prt, so it must also be non-null whenever
            // this method runs.
            if (!string.IsNullOrWhiteSpace(_limit.limitPow))
            {
                bytBits[10] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitPow), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Rest.RestVoltRise))
            {
                bytBits[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Rest.RestVoltRise), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Rest.RestVoltDrop))
            {
                bytBits[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Rest.RestVoltDrop), false);
            }

            // Bit 13 is the last of the unbroken run 0 to 13. Bit 14 is never set here, so the
            // next block jumps to bit 15.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Rest.RestVoltRiseDropTime))
            {
                bytBits[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Rest.RestVoltRiseDropTime)), false);
            }
            // This check is on an object, not a string. Its bytes come from the object's own
            // EncodeF, so the layout under bit 15 is whatever that method writes.
            if (_telletia != null && _telletia.Safe.SecondPrtAuxTempH != null)
            {
                bytBits[15] = true;
                _telletia.Safe.SecondPrtAuxTempH.EncodeF(listBuf);
            }
            // Bit 16 always carries two floats: CycleIR, then CycleIRDiffVolt. The second slot is
            // written even when its text is blank, so the pair keeps a fixed size.
            if (!string.IsNullOrWhiteSpace(_prt.CycleIR))
            {
                bytBits[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.CycleIR), false);
                // Defaults to zero, so a missing diff still fills its slot. For example, CycleIR
                // "5" with a blank diff writes 5.0f and then 0.0f.
                float cycleIRDiffVolt = 0;
                if (!string.IsNullOrWhiteSpace(_prt.CycleIRDiffVolt))
                {
                    cycleIRDiffVolt = float.Parse(_prt.CycleIRDiffVolt);
                }
                EncodeDecodeBase.EncodeValue(listBuf, cycleIRDiffVolt, false);
            }
            // Bits 17 to 20 are the temperature box high and low temperature and pressure bounds,
            // each one float and each independent.
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxTempH))
            {
                bytBits[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.TempBoxTempH), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxTempL))
            {
                bytBits[18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.TempBoxTempL), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxPressH))
            {
                bytBits[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.TempBoxPressH), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxPressL))
            {
                bytBits[20] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.TempBoxPressL), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.prtCapL))
            {
                bytBits[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtCapL), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.auxTempRise))
            {
                bytBits[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.auxTempRise), false);
            }
            // Bits 23 to 25 are never set here, so this setting jumps from bit 22 to bit 26.
            if (!string.IsNullOrWhiteSpace(_prt.CycleIRMainAuxDiffVolt))
            {
                bytBits[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.CycleIRMainAuxDiffVolt), false);
            }



            // From bit 27 on, each bit covers a whole object from _telletia.Safe. All of its
            // fields are written back to back in the order shown, and a null object leaves the bit
            // clear.
            if (_telletia != null && _telletia.Safe.V1 != null)
            {
                bytBits[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V1.DVF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V1.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V1.Time, false);
            }

            if (_telletia != null && _telletia.Safe.V2 != null)
            {
                bytBits[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V2.VoltDropF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V2.Time, false);
            }

            // V3_1 and V3_2 write five values each, in the same order: CapLF, CapHF, DVF,
            // ErrCount, Time. Bit 30 is the highest index either method uses.
            if (_telletia != null && _telletia.Safe.V3_1 != null) {
                bytBits[29] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.CapLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.CapHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.DVF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.Time, false);
            }
            if (_telletia != null && _telletia.Safe.V3_2 != null) {
                bytBits[30] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.CapLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.CapHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.DVF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.Time, false);
            }
            // SetMap turns the 32 flags into iMap. If a parse threw earlier, this line is never
            // reached, and listBuf keeps whatever was appended before the failure.
            SetMap(bytBits, out iMap);
        }

        /// <summary>
        /// Builds the second map the same way, with its own 32 bits starting again at 0. Most of
        /// its bits cover objects from _telletia.Safe. Bits 8 and 10 can fall back to per-mode text
        /// settings, and bit 12 holds the auxiliary temperature bounds from _prt.
        /// </summary>
        protected void EncodeMapF8(List<byte> listBuf, out UInt32 iMap, DevType.type devType, Device dev)
        {
            // A new BitArray, so no bit set by EncodeMapF7 carries over. Bit 0 here is unrelated
            // to bit 0 of the first map.
            var bytBits = new BitArray(new int[] { 0 });

            if (_telletia != null && _telletia.Safe.V3_3 != null) {
                bytBits[0] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.CapLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.CapHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.DVF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.Time, false);
            }

            // V4.VoltDropF goes through BTS.ToFloat before encoding. V2's field of the same name
            // is written directly in EncodeMapF7.
            if (_telletia != null && _telletia.Safe.V4 != null)
            {
                bytBits[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_telletia.Safe.V4.VoltDropF), false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V4.Time, false);
            }

            if (_telletia != null && _telletia.Safe.V5 != null)
            {
                bytBits[2] = true;
				// V5's Map is written first and without the false argument the other calls pass,
				// so it may use a different EncodeValue overload from the four values after it.
				EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.Map);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.VoltRiseF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.VoltDropF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.Delay, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.TimeInterval, false);
            }

            if (_telletia != null && _telletia.Safe.V6 != null)
            {
                bytBits[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V6.VoltJumpF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V6.Time, false);
            }

            if (_telletia != null && _telletia.Safe.V7 != null)
            {
                bytBits[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V7.VoltDiffAbsF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V7.VoltDiffPercentF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V7.Time, false);
            }

            if (_telletia != null && _telletia.Safe.T1 != null)
            {
                bytBits[5] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T1.DTF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T1.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T1.Time, false);
            }

            if (_telletia != null && _telletia.Safe.T2 != null)
            {
                bytBits[6] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T2.TempRiseF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T2.Time, false);
            }

            if (_telletia != null && _telletia.Safe.T3 != null)
            {
                bytBits[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T3.AuxTempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T3.Time, false);
            }

            if (_telletia != null)
            {
                // Bit 8 takes its value from the first source present, in this order: Safe.T4,
                // then T4Temp from CCChg, CVChg, CCCVChg, CCDChg and Rest. Only one source is ever
                // written, so later non-blank T4Temp strings are ignored. These sub-objects are
                // read without null checks.
                if (_telletia.Safe.T4 != null)
                {
                    bytBits[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T4.TempRiseF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T4.Time, false);
                }
                else if (!string.IsNullOrWhiteSpace(_telletia.CCChg.T4Temp))
                {
                    bytBits[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCChg.T4Temp), false);//恒温箱温度
                    // In the text fallbacks, a literal 0 takes the slot that T4.Time holds in the
                    // object case, so the slot count under bit 8 is the same on every path.
                    EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                }
                else if (!string.IsNullOrWhiteSpace(_telletia.CVChg.T4Temp))
                {
                    bytBits[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CVChg.T4Temp), false);//恒温箱温度
                    EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                }
                else if (!string.IsNullOrWhiteSpace(_telletia.CCCVChg.T4Temp))
                {
                    bytBits[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCCVChg.T4Temp), false);//恒温箱温度
                    EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                }
                else if (!string.IsNullOrWhiteSpace(_telletia.CCDChg.T4Temp))
                {
                    bytBits[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCDChg.T4Temp), false);//恒温箱温度
                    EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                }
                else if (!string.IsNullOrWhiteSpace(_telletia.Rest.T4Temp))
                {
                    bytBits[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Rest.T4Temp), false);//恒温箱温度
                    EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                }

                // P1 counts only when PressHFSigned is blank. When that string holds text, bit 9
                // stays clear and nothing is written, even though P1 exists.
                if (_telletia != null && _telletia.Safe.P1 != null && string.IsNullOrWhiteSpace(_telletia.Safe.P1.PressHFSigned))
                {
                    bytBits[9] = true;
                    // The value is negated before encoding. For example, a PressHF of 50 is
                    // written as -50, followed by P1.Time.
                    EncodeDecodeBase.EncodeValue(listBuf, -_telletia.Safe.P1.PressHF, false);
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.P1.Time, false);
                }
                if (_telletia != null)
                {
                    // Bit 10 uses the same first-present order as bit 8: the Safe.P2 object first,
                    // then P2Press from CCChg, CVChg, CCCVChg, CCDChg and Rest. A literal 0 fills
                    // the time slot in every text fallback.
                    if (_telletia.Safe.P2 != null)
                    {
                        bytBits[10] = true;
                        // PressRiseF passes through BTS.ToFloat here, the same way V4.VoltDropF
                        // does. The text fallbacks use float.Parse instead.
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_telletia.Safe.P2.PressRiseF), false);
                        EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.P2.Time, false);
                    }
                    else if (!string.IsNullOrWhiteSpace(_telletia.CCChg.P2Press))
                    {
                        bytBits[10] = true;
                        EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCChg.P2Press), false);
                        EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                    }
                    else if (!string.IsNullOrWhiteSpace(_telletia.CVChg.P2Press))
                    {
                        bytBits[10] = true;
                        EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CVChg.P2Press), false);
                        EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                    }
                    else if (!string.IsNullOrWhiteSpace(_telletia.CCCVChg.P2Press))
                    {
                        bytBits[10] = true;
                        EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCCVChg.P2Press), false);
                        EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                    }
                    else if (!string.IsNullOrWhiteSpace(_telletia.CCDChg.P2Press))
                    {
                        bytBits[10] = true;
                        EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCDChg.P2Press), false);
                        EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                    }
                    else if (!string.IsNullOrWhiteSpace(_telletia.Rest.P2Press))
                    {
                        bytBits[10] = true;
                        EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Rest.P2Press), false);
                        EncodeDecodeBase.EncodeValue(listBuf, 0, false);
                    }
                }
            }


            // Bits 8 to 10 sit inside the _telletia block. S1 follows at bit 11, before the
            // _prt-driven bit 12.
            if (_telletia != null && _telletia.Safe.S1 != null)
            {
                bytBits[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.S1.SmokeCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.S1.Time, false);
            }

            // Bit 12 is set when either bound is given, and both float slots are always written.
            // Byte boundFlags tells which bounds are real: 0x01 means the low bound, 0x02 means
            // the high bound. For example, only the high bound at 60 gives byte 0x02, then 0.0f,
            // then 60.0f.
            if (!string.IsNullOrWhiteSpace(_prt.auxTempContinueL) || !string.IsNullOrWhiteSpace(_prt.auxTempContinueH))
            {
                bytBits[12] = true;
                byte boundFlags = 0;
                float auxTempL = 0;
                float auxTempH = 0;
                if (!string.IsNullOrWhiteSpace(_prt.auxTempContinueL))
                {
                    boundFlags = (byte)(boundFlags | 0x01);
                    auxTempL = float.Parse(_prt.auxTempContinueL);
                }
                if (!string.IsNullOrWhiteSpace(_prt.auxTempContinueH))
                {
                    boundFlags = (byte)(boundFlags | 0x02);
                    auxTempH = float.Parse(_prt.auxTempContinueH);
                }
                EncodeDecodeBase.EncodeValue(listBuf, boundFlags);
                EncodeDecodeBase.EncodeValue(listBuf, auxTempL, false);
                EncodeDecodeBase.EncodeValue(listBuf, auxTempH, false);
            }

            // Bits 13 to 30 cover four groups of five objects in a fixed pattern. The 1st and 2nd
            // objects write TempHF, TempLF and Time. The 3rd writes DTF, ErrCount and Time. The
            // 4th and 5th write TempF and Time.
            if (_telletia != null && _telletia.Safe.FTL1 != null)
            {
                bytBits[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL1.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL1.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL1.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTL2 != null)
            {
                bytBits[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL2.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL2.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL2.Time, false);
            }

            // FTL3 is the third of its group. Its layout matches T1 and V1 (a DTF-style value,
            // then ErrCount, then Time) rather than its FTL neighbours.
            if (_telletia != null && _telletia.Safe.FTL3 != null)
            {
                bytBits[15] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL3.DTF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL3.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL3.Time, false);
            }

            // FTL4 and FTL5 each write just two values, TempF and Time, so they are shorter than
            // FTL1 to FTL3.
            if (_telletia != null && _telletia.Safe.FTL4 != null)
            {
                bytBits[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL4.TempF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL4.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTL5 != null)
            {
                bytBits[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL5.TempF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL5.Time, false);
            }

            // The FTR group repeats the FTL layout on bits 18 to 22. Moving a block would shift
            // every later value in listBuf relative to its bit.
            if (_telletia != null && _telletia.Safe.FTR1 != null)
            {
                bytBits[18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR1.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR1.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR1.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTR2 != null)
            {
                bytBits[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR2.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR2.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR2.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTR3 != null)
            {
                bytBits[20] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR3.DTF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR3.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR3.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTR4 != null)
            {
                bytBits[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR4.TempF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR4.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTR5 != null)
            {
                bytBits[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR5.TempF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR5.Time, false);
            }

            // The FTU group repeats the same layout on bits 23 to 27.
            if (_telletia != null && _telletia.Safe.FTU1 != null)
            {
                bytBits[23] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU1.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU1.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU1.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTU2 != null)
            {
                bytBits[24] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU2.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU2.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU2.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTU3 != null)
            {
                bytBits[25] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU3.DTF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU3.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU3.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTU4 != null)
            {
                bytBits[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU4.TempF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU4.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTU5 != null)
            {
                bytBits[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU5.TempF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU5.Time, false);
            }

            // The FTD group fills bits 28 to 30 with only its first three objects. Bit 31 is never
            // set in either map.
            if (_telletia != null && _telletia.Safe.FTD1 != null)
            {
                bytBits[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD1.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD1.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD1.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTD2 != null)
            {
                bytBits[29] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD2.TempHF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD2.TempLF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD2.Time, false);
            }

            if (_telletia != null && _telletia.Safe.FTD3 != null)
            {
                bytBits[30] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD3.DTF, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD3.ErrCount, false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD3.Time, false);
            }

            // Produces the second map the same way EncodeMapF7 does. The caller gets one iMap per
            // method and the bytes of both appended to listBuf, each in its own bit order.
            SetMap(bytBits, out iMap);
        }
    }
}
