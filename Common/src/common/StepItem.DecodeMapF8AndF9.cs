/*
 * Decodes the optional parameter blocks selected by two 32-bit presence maps in a step's byte
 * stream, filling the step's safety, protection, limit and other settings. Each method turns its
 * map into a BitArray and tests bits 0 to 30 in order. For each set bit it reads that block's
 * fields through EncodeDecodeBase and advances the shared iPos; a clear bit reads nothing and
 * leaves the target as it was. Because every read moves iPos, the blocks must be read in exactly
 * this order and each set block must consume all its fields, or every later field is read from the
 * wrong offset. Some values are also copied into the settings of the current step kind, so the
 * step type has to be set before these methods run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    public partial class StepItem : StepBase
    {
        #region  解析功能建混合提前化解
        /// <summary>
        /// Reads one block at iPos for each set bit and stores it. Most blocks become a new object
        /// in _telletia.Safe. On return iPos points just past the last block read, so the caller
        /// can go on from there. A map of zero reads nothing and leaves iPos unchanged.
        /// </summary>
        protected void DecodeMapF8(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // BitConverter.GetBytes follows the machine's byte order, so on a little-endian
            // machine sq[i] is bit i of iMap. For example, iMap 0x5 (bits 0 and 2) decodes the
            // V3_3 and V5 blocks. Bit 31 is never tested below.
            BitArray sq = new BitArray(BitConverter.GetBytes(iMap));         //sq  safeQuits
            if (sq[0])
            {
                // A set bit always replaces the object, so nothing from an earlier decode of V3_3
                // survives, while a clear bit keeps the old object. The same holds for every block
                // below that starts with new.
                _telletia.Safe.V3_3 = new SecondGroupV3();
                _telletia.Safe.V3_3.CapLF = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos);
                _telletia.Safe.V3_3.CapHF = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos);
                _telletia.Safe.V3_3.DVF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V3_3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.V3_3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[1])
            {
                _telletia.Safe.V4 = new SecondGroupV4();
                _telletia.Safe.V4.VoltDropF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[2])
            {
                _telletia.Safe.V5 = new SecondGroupV5();
                // This byte is read and dropped. The read only moves iPos past it, so the two
                // floats and two integers that follow start at the right offset.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.V5.VoltRiseF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V5.VoltDropF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V5.Delay = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                _telletia.Safe.V5.TimeInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[3])
            {
                _telletia.Safe.V6 = new SecondGroupV6();
                _telletia.Safe.V6.VoltJumpF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V6.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[4])
            {
                _telletia.Safe.V7 = new SecondGroupV7();
                _telletia.Safe.V7.VoltDiffAbsF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V7.VoltDiffPercentF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.V7.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[5])
            {
                _telletia.Safe.T1 = new SecondGroupT1();
                _telletia.Safe.T1.DTF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.T1.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.T1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[6])
            {
                _telletia.Safe.T2 = new SecondGroupT2();
                _telletia.Safe.T2.TempRiseF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.T2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[7])
            {
                _telletia.Safe.T3 = new SecondGroupT3();
                _telletia.Safe.T3.AuxTempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.T3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[8])
            {
                _telletia.Safe.T4 = new SecondGroupT4();
                _telletia.Safe.T4.TempRiseF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.T4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                // After the value is stored in Safe.T4, a text copy goes to the settings of the
                // current step kind. Rest, ctrl and any step type whose number is above 31 use
                // Rest, and the four charge and discharge kinds use their own settings. Any other
                // type gets no copy; a type numbered 32, for example, writes Rest.T4Temp. ToString
                // uses the current culture, so the decimal separator can differ between systems.
                if (_stepType == StepType.type.rest || _stepType == StepType.type.ctrl || (int)_stepType > 31)
                    _telletia.Rest.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                else if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                else if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                else if (_stepType == StepType.type.cc_dchg)
                   _telletia.CCDChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
            }
            if (sq[9])
            {
                _telletia.Safe.P1 = new SecondGroupP1();
                // The value is negated before it is stored, so 50 read from the buffer is kept as
                // -50.
                _telletia.Safe.P1.PressHF = -EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.P1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[10])
            {
                _telletia.Safe.P2 = new SecondGroupP2();
                _telletia.Safe.P2.PressRiseF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.P2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                // Uses the same step-type routing as the T4 block above, here copying PressRiseF
                // into the P2Press text of the matching step settings.
                if (_stepType == StepType.type.rest || _stepType == StepType.type.ctrl || (int)_stepType > 31)
                    _telletia.Rest.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                else if (_stepType == StepType.type.cc_chg)
                    _telletia.CCChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                else if (_stepType == StepType.type.cccv_chg)
                    _telletia.CCCVChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                else if (_stepType == StepType.type.cv_chg)
                    _telletia.CVChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                else if (_stepType == StepType.type.cc_dchg)
                   _telletia.CCDChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
            }
            if (sq[11])
            {
                _telletia.Safe.S1 = new SecondGroupS1();
                // The count is read as a 16-bit unsigned integer, not a float like the thresholds
                // of the neighbouring blocks, and is followed by its time.
                _telletia.Safe.S1.SmokeCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.S1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[12])
            {
                // Both floats are always read, whatever boundFlags holds, so the stream length is
                // fixed; boundFlags only chooses which of them are kept. Bit 0 keeps the low value,
                // bit 1 the high one, and a value whose bit is clear leaves the earlier setting
                // unchanged.
                byte boundFlags = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                float auxtemplc = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                float auxtemphc = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                if ((boundFlags & 0x01) != 0)
                    _prt.auxTempContinueL = auxtemplc.ToString();
                if ((boundFlags & 0x02) != 0)
                    _prt.auxTempContinueH = auxtemphc.ToString();
            }
            if (sq[13])
            {
                // FTL1 and FTL2, and entries 1 and 2 of the FTR, FTU and FTD groups, share the
                // SecondGroupFT1 shape: high value, low value, then time, read in that order.
                // Entries 3 use SecondGroupFT3, and entries 4 and 5 use SecondGroupFT4.
                _telletia.Safe.FTL1 = new SecondGroupFT1();
                _telletia.Safe.FTL1.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL1.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[14])
            {
                _telletia.Safe.FTL2 = new SecondGroupFT1();
                _telletia.Safe.FTL2.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL2.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[15])
            {
                // The order is difference threshold, 16-bit error count, then time. Because the
                // count sits between the float and the time, reading them in another order would
                // misplace the time.
                _telletia.Safe.FTL3 = new SecondGroupFT3();
                _telletia.Safe.FTL3.DTF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.FTL3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[16])
            {
                _telletia.Safe.FTL4 = new SecondGroupFT4();
                _telletia.Safe.FTL4.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[17])
            {
                _telletia.Safe.FTL5 = new SecondGroupFT4();
                _telletia.Safe.FTL5.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTL5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[18])
            {
                _telletia.Safe.FTR1 = new SecondGroupFT1();
                _telletia.Safe.FTR1.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR1.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[19])
            {
                _telletia.Safe.FTR2 = new SecondGroupFT1();
                _telletia.Safe.FTR2.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR2.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[20])
            {
                _telletia.Safe.FTR3 = new SecondGroupFT3();
                _telletia.Safe.FTR3.DTF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.FTR3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[21])
            {
                _telletia.Safe.FTR4 = new SecondGroupFT4();
                _telletia.Safe.FTR4.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[22])
            {
                _telletia.Safe.FTR5 = new SecondGroupFT4();
                _telletia.Safe.FTR5.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTR5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[23])
            {
                _telletia.Safe.FTU1 = new SecondGroupFT1();
                _telletia.Safe.FTU1.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU1.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[24])
            {
                _telletia.Safe.FTU2 = new SecondGroupFT1();
                _telletia.Safe.FTU2.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU2.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[25])
            {
                _telletia.Safe.FTU3 = new SecondGroupFT3();
                _telletia.Safe.FTU3.DTF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.FTU3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[26])
            {
                _telletia.Safe.FTU4 = new SecondGroupFT4();
                _telletia.Safe.FTU4.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[27])
            {
                _telletia.Safe.FTU5 = new SecondGroupFT4();
                _telletia.Safe.FTU5.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTU5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[28])
            {
                _telletia.Safe.FTD1 = new SecondGroupFT1();
                _telletia.Safe.FTD1.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD1.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq[29])
            {
                _telletia.Safe.FTD2 = new SecondGroupFT1();
                _telletia.Safe.FTD2.TempHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD2.TempLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            // Bit 30 ends this map. The FTD4 and FTD5 entries of this group are read by
            // DecodeMapF9 under its bits 0 and 1.
            if (sq[30])
            {
                _telletia.Safe.FTD3 = new SecondGroupFT3();
                _telletia.Safe.FTD3.DTF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.FTD3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
        }

        /// <summary>
        /// Walks bits 0 to 30 of a second map the same way as DecodeMapF8. It covers the remaining
        /// FTD and pressure entries, then single settings that are mostly stored as text in _prt,
        /// _limit and _telletia.Safe. Some blocks here have a variable length and one reads no
        /// bytes at all.
        /// </summary>
        protected void DecodeMapF9(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // The same byte-order rule as in DecodeMapF8 applies: on a little-endian machine
            // sq2[i] is bit i of iMap.
            BitArray sq2 = new BitArray(BitConverter.GetBytes(iMap));         //sq  safeQuits
            if (sq2[0])
            {
                _telletia.Safe.FTD4 = new SecondGroupFT4();
                _telletia.Safe.FTD4.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[1])
            {
                _telletia.Safe.FTD5 = new SecondGroupFT4();
                _telletia.Safe.FTD5.TempF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FTD5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[2])
            {
                // FP1 and FP2 share SecondGroupFP1 (high, low, time), and FP4 and FP5 share
                // SecondGroupFP4. Unlike P1 in DecodeMapF8, these pressure values are stored
                // without a sign change.
                _telletia.Safe.FP1 = new SecondGroupFP1();
                _telletia.Safe.FP1.PressHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP1.PressLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[3])
            {
                _telletia.Safe.FP2 = new SecondGroupFP1();
                _telletia.Safe.FP2.PressHF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP2.PressLF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[4])
            {
                _telletia.Safe.FP3 = new SecondGroupFP3();
                _telletia.Safe.FP3.DPF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _telletia.Safe.FP3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[5])
            {
                _telletia.Safe.FP4 = new SecondGroupFP4();
                _telletia.Safe.FP4.PressF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[6])
            {
                _telletia.Safe.FP5 = new SecondGroupFP4();
                _telletia.Safe.FP5.PressF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _telletia.Safe.FP5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }
            if (sq2[7])
            {
                // This block holds two values, a float and then a signed 32-bit integer, and both
                // are kept as text.
                _prt.DTemp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                _prt.DTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
            }
            if (sq2[8])
            {
                // The float is divided by 100 before it becomes text, so 80 read from the buffer
                // is stored as "0.8".
                _limit.cutoffSOC = (EncodeDecodeBase.DecodeFloat(listBuf, ref iPos) / 100d).ToString();
            }
            if (sq2[9])
            {
                _prt.prtVoltLContinueDelayTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }
            if (sq2[10])
            {
                // The interval comes first as a signed integer and the value second as a float.
                // The stream fixes this reading order.
                _telletia.Safe.prtCCDCDVInterval = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
                _telletia.Safe.prtCCDCDVValue = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[11])
            {
                _prt.DeltaVUpper = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[12])
            {
                _prt.DeltaVLower = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[13])
            {
                _prt.DeltaIUpper = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[14])
            {
                _prt.DeltaILower = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[15])
            {
                _prt.voltInspectCnd = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[16])
            {
                // Bits 16 to 19 each carry one float for a separate fire temperature setting,
                // stored as text in _telletia.Safe.
                _telletia.Safe.fireTempH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[17])
            {
                _telletia.Safe.fireTempL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[18])
            {
                _telletia.Safe.fireTempH2 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[19])
            {
                _telletia.Safe.fireTempL2 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if (sq2[20])
            {
                // This block has a variable length: one count byte, then that many five-field
                // records. A count of 0 reads only the byte, and the largest possible count is
                // 255.
                byte cnt = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                for (int i = 0; i < cnt; i++)
                {
                    TelletiaCurrSectionPrt currRiseSpeed = new TelletiaCurrSectionPrt();
                    currRiseSpeed.Low = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                    currRiseSpeed.Upper = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                    currRiseSpeed.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                    // The integer is cast to the enum without a range check. C# keeps any value,
                    // so an unknown number becomes an undefined CompareType value.
                    currRiseSpeed.Compare = (TelletiaCurrSectionPrt.CompareType)EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
                    currRiseSpeed.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                    // Records always go to CVChg's list, whatever the step type. They are appended
                    // after whatever the list already holds, because this method does not clear
                    // it.
                    _telletia.CVChg.ListCurrRiseSpeed.Add(currRiseSpeed);
                }
            }
            if (sq2[21])
            {
                byte usingTempRange = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Only a byte equal to 1 turns the flag on. A 0 or any other value, such as 2,
                // sets it to false.
                _telletia.Whole.UsingTempRange = usingTempRange == 1;
            }
            if (sq2[22])
            {
                byte prtCurrSafe = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The byte is always read, so iPos moves past it, but it is stored only for the
                // four charge and discharge kinds. For rest or any other type it is dropped.
                if (StepTypee == StepType.type.cc_chg)
                    _telletia.CCChg.PrtCurrSafe = prtCurrSafe.ToString();
                else if (StepTypee == StepType.type.cc_dchg)
                    _telletia.CCDChg.PrtCurrSafe = prtCurrSafe.ToString();
                else if (StepTypee == StepType.type.cccv_chg)
                    _telletia.CCCVChg.PrtCurrSafe = prtCurrSafe.ToString();
                else if (StepTypee == StepType.type.cv_chg)
                    _telletia.CVChg.PrtCurrSafe = prtCurrSafe.ToString();
            }
            if (sq2[23])
            {
                // This bit is a flag with no data: nothing is read and iPos does not move. The
                // setting only ever becomes true here, and a clear bit leaves it as it was.
                _other.SplitCCCV = true;
            }
            if (sq2[24])
            {
                // All three integers are read before the step type is checked. This keeps iPos
                // aligned even when the type matches neither branch and the values are discarded.
                uint[] vtm = new uint[3];
                vtm[0] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                vtm[1] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                vtm[2] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                if (StepTypee == StepType.type.cc_chg)
                {
                    // DecodeWaveTimeInterval receives the three times together with the three
                    // voltage bias objects of the cc_chg settings; the cccv_chg branch passes that
                    // kind's objects instead.
                    DecodeWaveTimeInterval(vtm, _telletia.CCChg.voltWaveBias1, _telletia.CCChg.voltWaveBias2, _telletia.CCChg.voltWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    DecodeWaveTimeInterval(vtm, _telletia.CCCVChg.voltWaveBias1, _telletia.CCCVChg.voltWaveBias2, _telletia.CCCVChg.voltWaveBias3);
                }
            }
            if (sq2[25])
            {
                uint[] vtm = new uint[3];
                vtm[0] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                vtm[1] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                vtm[2] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
               // Only a cc_dchg step keeps these three times. For any other type they are read and
               // dropped.
               if (StepTypee == StepType.type.cc_dchg)
                {
                    DecodeWaveTimeInterval(vtm, _telletia.CCDChg.voltWaveBias1, _telletia.CCDChg.voltWaveBias2, _telletia.CCDChg.voltWaveBias3);
                }
            }
            if (sq2[26])
            {
                uint[] vtm = new uint[3];
                vtm[0] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                vtm[1] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                vtm[2] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                // Unlike bits 24 and 25, this block targets the current bias objects, for cv_chg
                // and cccv_chg steps.
                if (StepTypee == StepType.type.cv_chg)
                {
                    DecodeWaveTimeInterval(vtm, _telletia.CVChg.currWaveBias1, _telletia.CVChg.currWaveBias2, _telletia.CVChg.currWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    DecodeWaveTimeInterval(vtm, _telletia.CCCVChg.currWaveBias1, _telletia.CCCVChg.currWaveBias2, _telletia.CCCVChg.currWaveBias3);
                }
            }
            if (sq2[27])
            {
                _prt.prtCVDeltaIDelay = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }
            if (sq2[28])
            {
                _prt.PresetReserveTimePause = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }
            if (sq2[29])
            {
                // A single byte is kept as its decimal text, so 1 becomes "1".
                _prt.SwitchAuxElectrode = EncodeDecodeBase.DecodeByte(listBuf, ref iPos).ToString();
            }
            if (sq2[30])
            {
                // The whole water cooler object is replaced by a new one holding temperature, then
                // flow. A clear bit keeps the earlier object, and bit 31 of this map is not
                // tested.
                _limit.WaterCooler = new WaterCoolerParam();
                _limit.WaterCooler.Temp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _limit.WaterCooler.Flow = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
            }
        }
        #endregion
    }
}
