/*
 * Serializes a step's optional protection settings into two 32-bit presence maps. Each method
 * appends a block of values to the shared byte list for every setting it finds and sets the
 * matching bit. Both methods start from an all-clear 32-bit BitArray, visit the bits in ascending
 * order and write each block right after the previous one, so where a block lands in the bytes
 * depends on which lower bits were set. Values come from the fields _telletia, _prt, _limit and
 * _other and from the step type; text settings are parsed with Double.Parse and passed through BTS
 * converters before EncodeDecodeBase.EncodeValue appends them. The finished bitmap is returned
 * through the out parameter as an unsigned 32-bit number, and a device type at or below unknown
 * skips all encoding and hands the empty map to SetMap.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Fills the first map with bits 0 to 30: the telletia Safe thresholds for voltage,
        /// temperature, pressure and smoke, the FTL, FTR and FTU groups, the first three FTD items,
        /// and one block built from _prt auxiliary-temperature settings. Each set bit is followed
        /// in listBuf by exactly the values of its block, and bit 31 is never set here.
        /// </summary>
        protected void EncodeMap8(List<byte> listBuf, out UInt32 iMap, double dScale, DevType.type devType, Device dev)
        {
            // A one-element int array gives exactly 32 bits, all false, so every bit not set below
            // stays clear in iMap.
            BitArray baStep = new BitArray(new int[1]);
            // For a device type at or below unknown nothing is appended to listBuf; the untouched
            // all-false array goes to SetMap, which supplies iMap.
            if (devType <= DevType.type.unknown)
            {
                SetMap(baStep, out iMap);
                return;
            }
            // Each block checks _telletia on its own, so a null _telletia clears every flag that
            // depends on it while the flags read from _prt and _limit are still encoded.
            if (_telletia != null && _telletia.Safe.V3_3 != null)
            {
                // The bit is set and the block is appended under the same condition, so a flag
                // never appears without its values or the values without their flag.
                baStep[0] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(_telletia.Safe.V3_3.CapLF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(_telletia.Safe.V3_3.CapHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V3_3.DVF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_3.Time);
            }
            // Blocks V4 to V7 and T1 to T3 each send their fields in the order written, with the
            // time value last.
            if (_telletia != null && _telletia.Safe.V4 != null)
            {
                baStep[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V4.VoltDropF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V4.Time);
            }
            if (_telletia != null && _telletia.Safe.V5 != null)
            {
                baStep[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.Map);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V5.VoltRiseF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V5.VoltDropF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.Delay);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V5.TimeInterval);
            }
            if (_telletia != null && _telletia.Safe.V6 != null)
            {
                baStep[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V6.VoltJumpF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V6.Time);
            }
            if (_telletia != null && _telletia.Safe.V7 != null)
            {
                baStep[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V7.VoltDiffAbsF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V7.VoltDiffPercentF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V7.Time);
            }
            if (_telletia != null && _telletia.Safe.T1 != null)
            {
                baStep[5] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.T1.DTF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T1.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T1.Time);
            }
            if (_telletia != null && _telletia.Safe.T2 != null)
            {
                baStep[6] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.T2.TempRiseF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T2.Time);
            }
            if (_telletia != null && _telletia.Safe.T3 != null)
            {
                baStep[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.T3.AuxTempHF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T3.Time);
            }
            // Bit 8 has at most one source. Safe.T4 wins; otherwise the first of CCChg, CVChg,
            // CCCVChg, CCDChg and Rest whose T4Temp text is not blank is used. For example, with
            // no Safe.T4, a blank CCChg.T4Temp and a CVChg.T4Temp of "60", the block is the
            // converted 60 followed by 0.
            if (_telletia != null)
            {
                if (_telletia.Safe.T4 != null)
                {
                    baStep[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.T4.TempRiseF));
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.T4.Time);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CCChg.T4Temp) == false) // ADD cc_chg
                {
                    baStep[8] = true;
                    // Double.Parse uses the current culture and throws on text that is not a
                    // number, which ends the whole encoding. The trailing 0 takes the place of the
                    // time value that the Safe.T4 block carries.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.CCChg.T4Temp)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CVChg.T4Temp) == false) // ADD cv_chg
                {
                    baStep[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.CVChg.T4Temp)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CCCVChg.T4Temp) == false) // ADD cccv_chg
                {
                    baStep[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.CCCVChg.T4Temp)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CCDChg.T4Temp) == false) // ADD cc_dchg
                {
                    baStep[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.CCDChg.T4Temp)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.Rest.T4Temp) == false) // ADD rest
                {
                    baStep[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Rest.T4Temp)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
            }

            // The P1 block is written only while PressHFSigned is blank, and the converted PressHF
            // is negated before encoding, so a converted threshold of 50 goes out as -50.
            if (_telletia != null && _telletia.Safe.P1 != null && String.IsNullOrWhiteSpace(_telletia.Safe.P1.PressHFSigned)) // 保证未使用无符号压力
            {
                baStep[9] = true;
                EncodeDecodeBase.EncodeValue(listBuf, -BTS.ToInt32(_telletia.Safe.P1.PressHF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.P1.Time);
            }
            // Bit 10 follows the same priority as bit 8: Safe.P2 first, then the first non-blank
            // P2Press among CCChg, CVChg, CCCVChg, CCDChg and Rest. The fallback values go through
            // BTS.ToUInt32 rather than BTS.ToInt32 and are followed by 0.
            if (_telletia != null)
            {
                if (_telletia.Safe.P2 != null)
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.P2.PressRiseF));
                    EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.P2.Time);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CCChg.P2Press) == false) // ADD cc_chg
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.CCChg.P2Press)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CVChg.P2Press) == false) // ADD cv_chg
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.CVChg.P2Press)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CCCVChg.P2Press) == false) // ADD cccv_chg
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.CCCVChg.P2Press)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.CCDChg.P2Press) == false) // ADD cc_dchg
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.CCDChg.P2Press)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
                else if (String.IsNullOrWhiteSpace(_telletia.Rest.P2Press) == false) // ADD rest
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.Rest.P2Press)));
                    EncodeDecodeBase.EncodeValue(listBuf, 0);
                }
            }
            // S1 sends the smoke count as stored, without a BTS conversion.
            if (_telletia != null && _telletia.Safe.S1 != null)
            {
                baStep[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.S1.SmokeCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.S1.Time);
            }
            // Bit 12 depends only on _prt, so it is encoded even when _telletia is null.
            if ((String.IsNullOrWhiteSpace(_prt.auxTempContinueL) == false) || (String.IsNullOrWhiteSpace(_prt.auxTempContinueH) == false))
            {
                baStep[12] = true;
                // The block is always three values. The first is a byte in which 0x01 marks a low
                // limit and 0x02 a high limit; low and high follow, with an absent side sent as 0.
                // For example, only auxTempContinueH = "45" gives bitMap 0x02, low 0 and high
                // BTS.ToInt32(45.0).
                byte bitMap = 0;
                int low = 0;
                int high = 0;
                if (String.IsNullOrWhiteSpace(_prt.auxTempContinueL) == false)
                {
                    bitMap |= 0x01;
                    low = BTS.ToInt32(Double.Parse(_prt.auxTempContinueL));
                }
                if (String.IsNullOrWhiteSpace(_prt.auxTempContinueH) == false)
                {
                    bitMap |= 0x02;
                    high = BTS.ToInt32(Double.Parse(_prt.auxTempContinueH));
                }
                EncodeDecodeBase.EncodeValue(listBuf, bitMap);
                EncodeDecodeBase.EncodeValue(listBuf, low);
                EncodeDecodeBase.EncodeValue(listBuf, high);
            }

            // The FTL, FTR, FTU and FTD groups use one layout per position. Items 1 and 2 send
            // high and low thresholds plus time, item 3 sends DTF, error count and time, and items
            // 4 and 5 send one threshold plus time.
            if (_telletia != null && _telletia.Safe.FTL1 != null)
            {
                baStep[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL1.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL1.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL1.Time);
            }
            if (_telletia != null && _telletia.Safe.FTL2 != null)
            {
                baStep[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL2.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL2.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL2.Time);
            }
            if (_telletia != null && _telletia.Safe.FTL3 != null)
            {
                baStep[15] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL3.DTF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL3.Time);
            }
            if (_telletia != null && _telletia.Safe.FTL4 != null)
            {
                baStep[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL4.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL4.Time);
            }
            if (_telletia != null && _telletia.Safe.FTL5 != null)
            {
                baStep[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTL5.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTL5.Time);
            }

            if (_telletia != null && _telletia.Safe.FTR1 != null)
            {
                baStep[18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR1.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR1.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR1.Time);
            }
            if (_telletia != null && _telletia.Safe.FTR2 != null)
            {
                baStep[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR2.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR2.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR2.Time);
            }
            if (_telletia != null && _telletia.Safe.FTR3 != null)
            {
                baStep[20] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR3.DTF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR3.Time);
            }
            if (_telletia != null && _telletia.Safe.FTR4 != null)
            {
                baStep[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR4.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR4.Time);
            }
            if (_telletia != null && _telletia.Safe.FTR5 != null)
            {
                baStep[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTR5.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTR5.Time);
            }

            if (_telletia != null && _telletia.Safe.FTU1 != null)
            {
                baStep[23] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU1.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU1.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU1.Time);
            }
            if (_telletia != null && _telletia.Safe.FTU2 != null)
            {
                baStep[24] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU2.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU2.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU2.Time);
            }
            if (_telletia != null && _telletia.Safe.FTU3 != null)
            {
                baStep[25] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU3.DTF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU3.Time);
            }
            if (_telletia != null && _telletia.Safe.FTU4 != null)
            {
                baStep[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU4.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU4.Time);
            }
            if (_telletia != null && _telletia.Safe.FTU5 != null)
            {
                baStep[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTU5.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTU5.Time);
            }

            if (_telletia != null && _telletia.Safe.FTD1 != null)
            {
                baStep[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD1.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD1.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD1.Time);
            }
            if (_telletia != null && _telletia.Safe.FTD2 != null)
            {
                baStep[29] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD2.TempHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD2.TempLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD2.Time);
            }
            // FTD3 takes bit 30, the highest bit this method sets; the remaining FTD4 and FTD5
            // items open EncodeMap9.
            if (_telletia != null && _telletia.Safe.FTD3 != null)
            {
                baStep[30] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD3.DTF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD3.Time);
            }

            // BitArray.CopyTo into an int array puts bit i at value 2^i, so bits 0 and 2 set give
            // iArr[0] = 5; the result of BTS.ToUInt32 on that int becomes iMap.
            int[] iArr = new int[1];
            baStep.CopyTo(iArr, 0);
            iMap = BTS.ToUInt32(iArr[0]);
        }

        /// <summary>
        /// Fills the second map with the last Safe groups (FTD4, FTD5, FP1 to FP5) and with
        /// settings from _prt, _limit, _other and the step type, using dScale to scale the
        /// current-related values. Some bits carry no payload or only a one-byte marker, and
        /// several depend on the step type, so the same settings can yield different maps for
        /// different steps.
        /// </summary>
        protected void EncodeMap9(List<byte> listBuf, out UInt32 iMap, double dScale, DevType.type devType, Device dev)
        {
            // This method uses the same all-false 32-bit start and the same early exit for unknown
            // device types as EncodeMap8.
            BitArray baStep = new BitArray(new int[1]);
            if (devType <= DevType.type.unknown)
            {
                SetMap(baStep, out iMap);
                return;
            }
            // FTD4 and FTD5 finish the FTD group begun in EncodeMap8 and take bits 0 and 1 here.
            if (_telletia != null && _telletia.Safe.FTD4 != null)
            {
                baStep[0] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD4.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD4.Time);
            }
            if (_telletia != null && _telletia.Safe.FTD5 != null)
            {
                baStep[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FTD5.TempF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD5.Time);
            }

            // FP1 and FP2 send high and low pressure thresholds plus time, FP3 sends DPF, error
            // count and time, and FP4 and FP5 send one threshold plus time, matching the
            // per-position layout of the temperature groups.
            if (_telletia != null && _telletia.Safe.FP1 != null)
            {
                baStep[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP1.PressHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP1.PressLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP1.Time);
            }
            if (_telletia != null && _telletia.Safe.FP2 != null)
            {
                baStep[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP2.PressHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP2.PressLF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP2.Time);
            }
            if (_telletia != null && _telletia.Safe.FP3 != null)
            {
                baStep[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP3.DPF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP3.Time);
            }

            if (_telletia != null && _telletia.Safe.FP4 != null)
            {
                baStep[5] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP4.PressF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP4.Time);
            }
            if (_telletia != null && _telletia.Safe.FP5 != null)
            {
                baStep[6] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.FP5.PressF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP5.Time);
            }

            // D工步温度报警
            // 必须D参数和D时间同时设置才有效
            if (String.IsNullOrWhiteSpace(_prt.DTemp) == false && String.IsNullOrWhiteSpace(_prt.DTime) == false)
            {
                // DTime is parsed as a number and sent through BTS.ToInt32 just like DTemp, so
                // both values travel as converted integers.
                baStep[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.DTemp)));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.DTime)));
            }

            // CutoffSOC
            if (String.IsNullOrWhiteSpace(_limit.cutoffSOC) == false)
            {
                baStep[8] = true;
                // The SOC text is multiplied by 100 before conversion; for example "80.5" becomes
                // 8050.0.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_limit.cutoffSOC) * 100));
            }
            // prtVoltL连续时间
            if (String.IsNullOrWhiteSpace(_prt.prtVoltLContinueDelayTime) == false)
            {
                // This bit depends only on the delay text and not on any other voltage setting,
                // and the delay is sent unsigned.
                baStep[9] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.prtVoltLContinueDelayTime)));
            }

            // 只有CC充放有效
            if (_stepType == StepType.type.cc_chg || _stepType == StepType.type.cc_dchg)
            {
                // _telletia must exist and both the interval text and the value text must be
                // non-blank. Any other step type leaves bit 10 clear even when both are set.
                if (_telletia != null && (String.IsNullOrWhiteSpace(_telletia.Safe.prtCCDCDVInterval) == false) && (String.IsNullOrWhiteSpace(_telletia.Safe.prtCCDCDVValue) == false))
                {
                    baStep[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.prtCCDCDVInterval)));
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.prtCCDCDVValue)));
                }
            }

            // Bits 11 to 14 are independent: each is set only for its own non-blank text and adds
            // one unsigned value. Only the two current limits are multiplied by dScale; for
            // example DeltaIUpper "2" with dScale 1000 is converted from 2000.0.
            if (String.IsNullOrWhiteSpace(_prt.DeltaVUpper) == false)
            {
                baStep[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.DeltaVUpper)));
            }
            if (String.IsNullOrWhiteSpace(_prt.DeltaVLower) == false)
            {
                baStep[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.DeltaVLower)));
            }
            if (String.IsNullOrWhiteSpace(_prt.DeltaIUpper) == false)
            {
                baStep[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.DeltaIUpper) * dScale));
            }
            if (String.IsNullOrWhiteSpace(_prt.DeltaILower) == false)
            {
                baStep[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.DeltaILower) * dScale));
            }
            // Bit 15 applies to rest and ctrl steps and to every step type whose enum value is at
            // or above device_power_on, so this test relies on the declared order of
            // StepType.type.
            if ((_stepType == StepType.type.rest) || (_stepType == StepType.type.ctrl) || (_stepType >= StepType.type.device_power_on))
            {
                if (String.IsNullOrWhiteSpace(_prt.voltInspectCnd) == false)
                {
                    baStep[15] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.voltInspectCnd)));
                }
            }

            // Bits 16 to 19 each carry one converted temperature and are checked separately, so
            // any subset of the four can be present.
            if (_telletia != null && (String.IsNullOrWhiteSpace(_telletia.Safe.fireTempH) == false))
            {
                baStep[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.fireTempH)));
            }
            if (_telletia != null && (String.IsNullOrWhiteSpace(_telletia.Safe.fireTempL) == false))
            {
                baStep[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.fireTempL)));
            }
            if (_telletia != null && (String.IsNullOrWhiteSpace(_telletia.Safe.fireTempH2) == false))
            {
                baStep[18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.fireTempH2)));
            }
            if (_telletia != null && (String.IsNullOrWhiteSpace(_telletia.Safe.fireTempL2) == false))
            {
                baStep[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.fireTempL2)));
            }


            // Bit 20 sends a byte count followed by five values for each CVChg current section,
            // whatever the current step type is.
            if (_telletia != null && _telletia.CVChg.ListCurrRiseSpeed.Count > 0)
            {
                baStep[20] = true;
                // The cast keeps only the low 8 bits of Count, so 256 sections would be written as
                // a count of 0 while all 256 records still follow.
                byte byCnt = (byte)_telletia.CVChg.ListCurrRiseSpeed.Count;
                EncodeDecodeBase.EncodeValue(listBuf, byCnt);
                foreach (TelletiaCurrSectionPrt telletia in _telletia.CVChg.ListCurrRiseSpeed)
                {
                    // The (int) casts truncate toward zero after scaling: Low 1.2345 with dScale
                    // 1000 gives 1234. Interval is sent as stored and Compare as its integer
                    // value.
                    EncodeDecodeBase.EncodeValue(listBuf, (int)(telletia.Low * dScale));
                    EncodeDecodeBase.EncodeValue(listBuf, (int)(telletia.Upper * dScale));
                    EncodeDecodeBase.EncodeValue(listBuf, telletia.Interval);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)telletia.Compare);
                    EncodeDecodeBase.EncodeValue(listBuf, (int)(telletia.Value * dScale));
                }
            }

            // Only a one-byte 0x01 marker is sent; the temperature range itself is not part of
            // this block.
            if (_telletia != null && _telletia.Whole.UsingTempRange)
            {
                baStep[21] = true;
                byte bUsing = 0x01;
                EncodeDecodeBase.EncodeValue(listBuf, bUsing);
            }

            if (_telletia != null)
            {
                // The step type picks which PrtCurrSafe text is checked. Other step types keep the
                // empty string, so bit 22 stays clear for them, and only a 0x01 marker byte is
                // sent, never the text.
                String prtCurrSafe = String.Empty;
                if (StepTypee == StepType.type.cc_chg)
                {
                    prtCurrSafe = _telletia.CCChg.PrtCurrSafe;
                }
                else if (StepTypee == StepType.type.cc_dchg)
                {
                    prtCurrSafe = _telletia.CCDChg.PrtCurrSafe;
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    prtCurrSafe = _telletia.CCCVChg.PrtCurrSafe;
                }
                else if (StepTypee == StepType.type.cv_chg)
                {
                    prtCurrSafe = _telletia.CVChg.PrtCurrSafe;
                }
                if (String.IsNullOrWhiteSpace(prtCurrSafe) == false)
                {
                    baStep[22] = true;
                    byte bPrtCurrUsing = 0x01;
                    EncodeDecodeBase.EncodeValue(listBuf, bPrtCurrUsing);
                }
            }

            // Bit 23 is a flag with no payload, so it adds nothing to listBuf.
            if (_other.SplitCCCV)
            {
                if (StepTypee == StepType.type.cccv_chg || StepTypee == StepType.type.cccv_dchg)
                {
                    baStep[23] = true;
                }
            }

            // Bits 24 to 26 are not set directly in this method. These are separate if chains, so
            // a cccv_chg step runs both the voltage-drop call and the current-rise call, in that
            // order. A cc_chg step gets only the first call, cc_dchg only the voltage-rise call
            // and cv_chg only the current-rise call.
            if (_telletia != null)
            {
                if (StepTypee == StepType.type.cc_chg)
                {
                    EncodeWaveTimeInterval(baStep, listBuf, StepMap.Map9.VoltDropTimeInterval, _telletia.CCChg.voltWaveBias1, _telletia.CCChg.voltWaveBias2, _telletia.CCChg.voltWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    EncodeWaveTimeInterval(baStep, listBuf, StepMap.Map9.VoltDropTimeInterval, _telletia.CCCVChg.voltWaveBias1, _telletia.CCCVChg.voltWaveBias2, _telletia.CCCVChg.voltWaveBias3);
                }

                if (StepTypee == StepType.type.cc_dchg)
                {
                    EncodeWaveTimeInterval(baStep, listBuf, StepMap.Map9.VoltRiseTimeInterval, _telletia.CCDChg.voltWaveBias1, _telletia.CCDChg.voltWaveBias2, _telletia.CCDChg.voltWaveBias3);
                }

                if (StepTypee == StepType.type.cv_chg)
                {
                    EncodeWaveTimeInterval(baStep, listBuf, StepMap.Map9.CurrRiseTimeInterval, _telletia.CVChg.currWaveBias1, _telletia.CVChg.currWaveBias2, _telletia.CVChg.currWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    EncodeWaveTimeInterval(baStep, listBuf, StepMap.Map9.CurrRiseTimeInterval, _telletia.CCCVChg.currWaveBias1, _telletia.CCCVChg.currWaveBias2, _telletia.CCCVChg.currWaveBias3);
                }
            }

            // Bits 27 to 29 each send one value from _prt text when that text is not blank.
            if (String.IsNullOrWhiteSpace(_prt.prtCVDeltaIDelay) == false)
            {
                baStep[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.prtCVDeltaIDelay)));
            }
            if (String.IsNullOrWhiteSpace(_prt.PresetReserveTimePause) == false)
            {
                baStep[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_prt.PresetReserveTimePause)));
            }
            if (String.IsNullOrWhiteSpace(_prt.SwitchAuxElectrode) == false)
            {
                baStep[29] = true;
                // The (byte) cast keeps only the low 8 bits of the converted number, so this
                // setting takes a single byte in listBuf.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)BTS.ToUInt32(Double.Parse(_prt.SwitchAuxElectrode)));
            }

            if (_limit.WaterCooler != null)
            {
                baStep[30] = true;
                // The water cooler block is sent for every step type whenever it is set, and it
                // does not depend on _telletia.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_limit.WaterCooler.Temp));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_limit.WaterCooler.Flow));
            }

            // As in EncodeMap8, bit i of baStep becomes value 2^i in iArr[0] before BTS.ToUInt32
            // produces iMap.
            int[] iArr = new int[1];
            baStep.CopyTo(iArr, 0);
            iMap = BTS.ToUInt32(iArr[0]);
        }
    }

}
