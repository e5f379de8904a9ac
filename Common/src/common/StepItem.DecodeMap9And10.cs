/*
 * Decodes two optional-field blocks of a step's binary parameter record into this StepItem's
 * _telletia, _prt, _limit and _other settings. DecodeMap9 and DecodeMap10 each take a 32-bit
 * presence map and walk its bits in ascending order. For each set bit they read that field's
 * values from listBuf at iPos, so the caller's cursor ends just past the last field read. A clear
 * bit consumes nothing, and several fields are read whatever the step type but kept only for some
 * step types, which keeps later fields aligned. Follow-step fields go through
 * DecodeFollowStepItem, which fills the already created _limit.followValue and copies initial
 * values from _limit.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Data;
using System.Drawing.Imaging;
using Google.ProtocolBuffers;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Reads the fields flagged in iMap from listBuf starting at iPos and advances iPos past
        /// them. The buffer must hold the flagged fields in ascending bit order, because each block
        /// reads from wherever the previous one stopped. Bit 31 is not examined here.
        /// </summary>
        protected void DecodeMap9(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // BitConverter yields the uint's bytes in machine order, and BitArray numbers bits
            // from the low bit of byte 0. On a little-endian machine bits[n] is therefore (iMap >>
            // n) & 1, so iMap = 0x5 selects bits 0 and 2.
            BitArray bits = new BitArray(BitConverter.GetBytes(iMap));
            if (bits[0])
            {
                // FTD4 and FTD5 share the SecondGroupFT4 layout of a signed value followed by an
                // unsigned time. Each set bit replaces the previous object rather than updating
                // it.
                _telletia.Safe.FTD4 = new SecondGroupFT4();
                _telletia.Safe.FTD4.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[1])
            {
                _telletia.Safe.FTD5 = new SecondGroupFT4();
                _telletia.Safe.FTD5.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[2])
            {
                // FP1 and FP2 both use SecondGroupFP1, read as high value, low value, then time.
                _telletia.Safe.FP1 = new SecondGroupFP1();
                _telletia.Safe.FP1.PressHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP1.PressLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[3])
            {
                _telletia.Safe.FP2 = new SecondGroupFP1();
                _telletia.Safe.FP2.PressHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP2.PressLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[4])
            {
                // FP3 has a narrower middle field: an Int32, then a UInt16 error count, then a
                // UInt32 time.
                _telletia.Safe.FP3 = new SecondGroupFP3();
                _telletia.Safe.FP3.DPF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.FP3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[5])
            {
                // FP4 and FP5 use the same two-field SecondGroupFP4 layout of one value plus a
                // time.
                _telletia.Safe.FP4 = new SecondGroupFP4();
                _telletia.Safe.FP4.PressF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[6])
            {
                _telletia.Safe.FP5 = new SecondGroupFP4();
                _telletia.Safe.FP5.PressF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FP5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[7])
            {
                // Both values are read as signed integers and stored as their decimal text, as are
                // most of the scalar settings below.
                _prt.DTemp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                _prt.DTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[8])
            {
                // The wire value is in hundredths. A raw 8050 becomes 80.5 and is then formatted
                // with the current culture, so it may print as "80,5" under some locales.
                _limit.cutoffSOC = (EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false) / 100.0).ToString();
            }
            if (bits[9])
            {
                _prt.prtVoltLContinueDelayTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[10])
            {
                // Interval is read before value, and both come under the same bit.
                _telletia.Safe.prtCCDCDVInterval = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                _telletia.Safe.prtCCDCDVValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[11])
            {
                _prt.DeltaVUpper = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[12])
            {
                _prt.DeltaVLower = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[13])
            {
                _prt.DeltaIUpper = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[14])
            {
                _prt.DeltaILower = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[15])
            {
                // This one is read as unsigned even though the fields around it are signed, so a
                // large wire value does not turn negative.
                _prt.voltInspectCnd = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[16])
            {
                _telletia.Safe.fireTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[17])
            {
                _telletia.Safe.fireTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[18])
            {
                _telletia.Safe.fireTempH2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[19])
            {
                _telletia.Safe.fireTempL2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[20])
            {
                // cv电流波动上升检测范围

                byte lCond = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                // The count is one byte, so at most 255 entries follow. A count of 0 consumes only
                // the count byte.
                for (int i = 0; i < lCond; i++)
                {
                    var temp = new TelletiaCurrSectionPrt();

                    temp.Low = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                    temp.Upper = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                    temp.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                    // The comparison type arrives as a full Int32 and is cast straight to the enum
                    // without a range check.
                    temp.Compare = (TelletiaCurrSectionPrt.CompareType)EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                    temp.Value = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);

                    // Entries are appended to the existing ListCurrRiseSpeed, not to a new list,
                    // so anything already in it stays ahead of the decoded entries.
                    _telletia.CVChg.ListCurrRiseSpeed.Add(temp);
                }
            }
            if (bits[21])
            {
                byte vi = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Only a byte value of exactly 1 enables the range; 0 and every other value give
                // false.
                _telletia.Whole.UsingTempRange = (vi == 1);
            }
            if (bits[22])
            {
                // The byte is consumed before the step type is checked. This keeps iPos aligned
                // even for step types that store nothing here.
                byte remainVoltCaution = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                if (StepTypee == StepType.type.cc_chg)
                {
                    _telletia.CCChg.PrtCurrSafe = remainVoltCaution.ToString();
                }
                else if (StepTypee == StepType.type.cc_dchg)
                {
                    _telletia.CCDChg.PrtCurrSafe = remainVoltCaution.ToString();
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.PrtCurrSafe = remainVoltCaution.ToString();
                }
                else if (StepTypee == StepType.type.cv_chg)
                {
                    _telletia.CVChg.PrtCurrSafe = remainVoltCaution.ToString();
                }
            }

            if (bits[23])
            {
                // This is a pure flag: the bit alone sets SplitCCCV, and no bytes are read for it.
                _other.SplitCCCV = true;
            }

            if (bits[24])
            {
                // All three UInt32 values are read before branching, so the 12 bytes are consumed
                // even when the step type matches neither branch and the values are dropped.
                UInt32[] arry = new UInt32[3];

                arry[0] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                arry[1] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                arry[2] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);

                // cc_chg and cccv_chg use the voltage wave-bias targets, and the three array slots
                // are passed alongside the three targets in the same order.
                if (StepTypee == StepType.type.cc_chg)
                {
                    DecodeWaveTimeInterval(arry, _telletia.CCChg.voltWaveBias1, _telletia.CCChg.voltWaveBias2, _telletia.CCChg.voltWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    DecodeWaveTimeInterval(arry, _telletia.CCCVChg.voltWaveBias1, _telletia.CCCVChg.voltWaveBias2, _telletia.CCCVChg.voltWaveBias3);
                }
            }
            if (bits[25])
            {
                UInt32[] arry = new UInt32[3];

                arry[0] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                arry[1] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                arry[2] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);

                // This bit serves the discharge step only. Its 12 bytes are skipped without effect
                // for other step types.
                if (StepTypee == StepType.type.cc_dchg)
                {
                    DecodeWaveTimeInterval(arry, _telletia.CCDChg.voltWaveBias1, _telletia.CCDChg.voltWaveBias2, _telletia.CCDChg.voltWaveBias3);
                }
            }
            if (bits[26])
            {
                UInt32[] arry = new UInt32[3];

                arry[0] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                arry[1] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                arry[2] = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);

                // Unlike bits 24 and 25, this bit fills the current wave-bias targets, for cv_chg
                // and cccv_chg.
                if (StepTypee == StepType.type.cv_chg)
                {
                    DecodeWaveTimeInterval(arry, _telletia.CVChg.currWaveBias1, _telletia.CVChg.currWaveBias2, _telletia.CVChg.currWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    DecodeWaveTimeInterval(arry, _telletia.CCCVChg.currWaveBias1, _telletia.CCCVChg.currWaveBias2, _telletia.CCCVChg.currWaveBias3);
                }
            }

            if (bits[27])
            {
                _prt.prtCVDeltaIDelay = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[28])
            {
                _prt.PresetReserveTimePause = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[29])
            {
                // A single byte is stored as its decimal text, for example "1".
                _prt.SwitchAuxElectrode = EncodeDecodeBase.DecodeByte(listBuf, ref iPos).ToString();
            }
            if (bits[30])
            {
                // A fresh WaterCoolerParam replaces any earlier one, then temperature and flow are
                // read in that order.
                _limit.WaterCooler = new WaterCoolerParam();
                _limit.WaterCooler.Temp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _limit.WaterCooler.Flow = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
            }
        }

        /// <summary>
        /// Same scheme as DecodeMap9 for the next presence map: iPos must point at this map's first
        /// flagged field, and it ends past the last one read. Step-type checks here use _stepType.
        /// </summary>
        protected void DecodeMap10(List<byte> listBuf, uint iMap, ref int iPos)
        {
            BitArray bits = new BitArray(BitConverter.GetBytes(iMap));
            if (bits[0])
            {
                // Drop value comes first, then drop time, both read as signed.
                _telletia.Safe.prtVoltDropValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                _telletia.Safe.PrtVoltDropTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[1])
            {
                // Three unsigned fields in order: record time, interval time, voltage difference.
                _prt.VoltIntervalDiff = new VoltIntervalDiffParam();
                _prt.VoltIntervalDiff.RecordTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _prt.VoltIntervalDiff.IntervalTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _prt.VoltIntervalDiff.DiffVolt = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (bits[2])
            {
                _prt.StepStartVoltDelay = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[3])
            {
                // This is the only 8-byte signed field in either map.
                _prt.ChgDchgTimePrt = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[4])
            {
                _prt.ChgDchgStartVoltRate = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                _prt.ChgDchgStartVoltRateVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[5])
            {
                // Bits 5 to 7 each begin with one byte that is read and thrown away before the
                // actual value. Removing these reads would shift every later field by one byte.
                byte skippedByte = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.CycleCCapChange = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
            }
            if (bits[6])
            {
                byte skippedByte = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.CycleDCapChange = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
            }
            if (bits[7])
            {
                byte skippedByte = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The end-capacity value is a UInt64 stored as text.
                _prt.CycleEndCCap = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[8])
            {
                _prt.StepStartCurrDelay = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            // The layout is a follow-type byte and then one 19-byte follow item. The limit time
            // and cutoffs are copied from _limit as they stand at this point, so they must
            // already be decoded.
            if (bits[9])
            {
                // The new FollowStep must exist before DecodeFollowStepItem runs, because that
                // method stores the item into _limit.followValue. If the type byte is not Current,
                // Power or Volt, the item is still read but stored nowhere.
                _limit.followValue = new FollowStep();
                _limit.followValue.FolType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                DecodeFollowStepItem(_limit.followValue.FolType, listBuf, ref iPos);
                _limit.followValue.LimitTime = _limit.limitTime;
                _limit.followValue.LimitVolt = _limit.cutoffVolt;
                _limit.followValue.LimitCurr = _limit.cutoffCurr;
            }
            if (bits[10])
            {
                // Each signal entry takes 6 bytes: type byte, UInt16 signal id, unit byte,
                // absolute-compare byte and compare-type byte.
                _limit.BmsLimit = new BmsLimitParam();
                int cn = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                for (int i = 0; i < cn; i++)
                {
                    SignalLimit sig = new SignalLimit();
                    sig.LimitType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    sig.SigGlobal = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                    // The unit byte on the wire is one-based, so 1 becomes index 0, and a wire 0
                    // gives -1.
                    sig.UnitIndex = EncodeDecodeBase.DecodeByte(listBuf, ref iPos) - 1;
                    sig.AbsCmp = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    sig.CmpType = 	(CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                    _limit.BmsLimit.ListSigLimit.Add(sig);
                }
            }
            if (bits[11])
            {
                byte enableType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The raw byte is cast to the enum without validation, so unknown values pass
                // through as undefined enum values.
                _prt.CycleCapEnable = new CycleCapEnableType() { T = (CycleCapEnableType.Type)enableType };
            }
            if (bits[12])
            {
                byte enableType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.CapCountEnable = new CapCountEnableType() { T = (CapCountEnableType.Type)enableType };
            }
            if (bits[13])
            {
                // The remark is a fixed 50-byte field decoded with the platform's default
                // encoding. NUL padding is trimmed from both ends, while NULs inside the text
                // remain.
                _prt.Remark = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 50)).Trim('\0');
            }
            if (bits[14])
            {
                _limit.SlopeValue = new SlopeStep();

                // A leading Int32 is read and discarded so that Cycle lines up with its bytes.
                EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _limit.SlopeValue.Cycle = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _limit.SlopeValue.SlopeType = (SlopeStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Item count is a single byte. Each item then takes 20 bytes: two floats, two
                // UInt32 times and one float slope.
                byte itemCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                for (int i = 0; i < itemCount; i++)
                {
                    SlopeStepItem item = new SlopeStepItem();

                    // The slope type decides the unit of start and end: amperes for current
                    // slopes, volts for every other type. Times are converted with the millisecond
                    // unit in both branches.
                    if (_limit.SlopeValue.SlopeType == SlopeStep.type.current)
                    {
                        item.StartValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.A);

                        item.EndValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.A);

                        item.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));

                        item.TimeGrain = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));

                        item.SlopeValue = BTS.ToDouble(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false));

                    }
                    else
                    {
                        item.StartValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.V);

                        item.EndValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.V);

                        item.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));

                        item.TimeGrain = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));

                        item.SlopeValue = BTS.ToDouble(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false));
                    }

                    // Items are added to the ListSlopeItem of the SlopeStep created above, so the
                    // list holds only this record's items.
                    _limit.SlopeValue.ListSlopeItem.Add(item);
                }
            }
            if (bits[15])
            {
                _telletia.Whole.TailBatteryCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
                _telletia.Whole.TailBatteryTimeOut = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[16])
            {
                _limit.BmsPrtValue = new BmsPrtSetValue();
                _limit.BmsPrtValue.ParaValue = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // Decode is called only after ParaValue has been read, so it works on the value
                // just decoded.
                _limit.BmsPrtValue.Decode();
            }

            if (bits[17])
            {
                // Each adjacent-drop entry takes 17 bytes: three floats, one error-count byte and
                // a UInt32 time.
                byte itemCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                var list = new List<TelletiaWaveSectionPrt>();

                for (int i = 0; i < itemCount; i++)
                {
                    TelletiaWaveSectionPrt telletiaTmp = new TelletiaWaveSectionPrt();

                    telletiaTmp.Low = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.Ah);
                    telletiaTmp.Upper = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.Ah);
                    telletiaTmp.Value = (float)SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.V);
                    telletiaTmp.ErrCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                    var iTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);

                    // A zero time means none, and TimeInterval then keeps its default instead of
                    // becoming "0".
                    if (iTime != 0)
                    {
                        telletiaTmp.TimeInterval = iTime.ToString();
                    }

                    list.Add(telletiaTmp);
                }

                // The whole list is built and its bytes consumed for any step type, but only a
                // cc_chg step keeps it. Assigning replaces the existing list.
                if (_stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.ListAdjacentVoltDrop = list;
                }
            }
            if (bits[18])
            {
                // The float is always consumed. It is converted and stored only when the step is
                // cv_chg.
                var iRate = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);

                if (_stepType == StepType.type.cv_chg)
                {
                    _telletia.CVChg.prtCurrRisePer = SystemUnit.ToBaseValueStr(iRate.ToString(), Unit.UnitIndex.humidity);
                }
            }
            if (bits[19])
            {
                _telletia.Whole.recordWhenPause = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[20])
            {
                _telletia.Whole.recordWhenFinish = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[21])
            {
                _telletia.Whole.RecordIntervalWhenStop = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[22])
            {
                _telletia.Whole.RecordIntervalWhenPrt = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[23])
            {
                _telletia.Whole.RecordIntervalWhenPause = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[24])
            {
                _telletia.Whole.RecordIntervalWhenFinish = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[25])
            {
                // Flag only: the bit sets the value "1" and reads no bytes.
                _telletia.Whole.WholeStopAndPrt = "1";
            }
            if (bits[26])
            {
                _limit.BmsCommTime = new BmsCommTimeParam();
                // Each bus entry takes 9 bytes: bus type byte, UInt32 single timeout, UInt16 count
                // and UInt16 RS485 reread count. The count itself is one byte.
                int itemCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                for (int i = 0; i < itemCount; i++)
                {
                    BusCommTime item = new BusCommTime();

                    item.BusIndex = (BusCommTime.BusType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    item.SingleTimeOut = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                    item.Num = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                    item.Rs485RereadNum = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();

                    _limit.BmsCommTime.ListBusCommTime.Add(item);
                }
            }
            if (bits[27])
            {
                // This replaces any followValue built under bit 9, so when both bits are set this
                // layout wins. One leading byte is skipped before the type byte.
                _limit.followValue = new FollowStep();
                byte skippedByte = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.followValue.FolType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // bf makes sure the signal-type byte is read only once, after the first follow
                // item. For CurrentVolt the bytes are: skip byte, type byte, current item (19
                // bytes), signal byte, then the volt item with no second signal byte, 41 bytes in
                // all.
                bool bf = true;
                if (_limit.followValue.FolType == FollowStep.FollowType.Current
                   || _limit.followValue.FolType == FollowStep.FollowType.CurrentVolt)
                {
                    DecodeFollowStepItem(FollowStep.FollowType.Current, listBuf, ref iPos);
                    if (bf)
                    {
                        var signalType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        _limit.followValue.SigType = (FollowStep.SignalType)signalType;
                        bf = false;
                    }
                }
                // A Power follow reads one power item and then the signal byte. Power is not
                // combined with current or volt here.
                if (_limit.followValue.FolType == FollowStep.FollowType.Power)
                {
                    DecodeFollowStepItem(FollowStep.FollowType.Power, listBuf, ref iPos);
                    if (bf)
                    {
                        var signalType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        _limit.followValue.SigType = (FollowStep.SignalType)signalType;
                        bf = false;
                    }
                }
                // CurrentVolt matches both the first and this branch, which is how it yields both
                // a current and a volt item. A type matching no branch reads only the two leading
                // bytes and leaves SigType unset.
                if (_limit.followValue.FolType == FollowStep.FollowType.Volt
                   || _limit.followValue.FolType == FollowStep.FollowType.CurrentVolt)
                {
                    DecodeFollowStepItem(FollowStep.FollowType.Volt, listBuf, ref iPos);
                    if (bf)
                    {
                        var signalType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        _limit.followValue.SigType = (FollowStep.SignalType)signalType;
                        bf = false;
                    }
                }
                // The limit time and cutoffs are copied from _limit as they stand at this point,
                // exactly as under bit 9.
                _limit.followValue.LimitTime = _limit.limitTime;
                _limit.followValue.LimitVolt = _limit.cutoffVolt;
                _limit.followValue.LimitCurr = _limit.cutoffCurr;

            }
            if (bits[28])
            {
                // Both values are read before the step-type check, so their 6 bytes are consumed
                // even when neither cc_chg nor cc_dchg applies.
                string ecValue = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
                string ecRange = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();

                if (_stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.prtErrCountValue = ecValue;
                    _telletia.CCChg.prtErrRange = ecRange;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    _telletia.CCDChg.prtErrCountValue = ecValue;
                    _telletia.CCDChg.prtErrRange = ecRange;
                }
            }
            if (bits[29])
            {
                // V8 is read as interval, idle voltage difference, running voltage difference and
                // time. The floats are stored as text formatted with the current culture.
                _telletia.Safe.V8 = new SecondGroupV8();
                _telletia.Safe.V8.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
                _telletia.Safe.V8.FreeVoltDiff = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
                _telletia.Safe.V8.RunVoltDiff = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
                _telletia.Safe.V8.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[30])
            {
                // I1 holds one float current followed by a UInt32 time, both stored as text.
                _telletia.Safe.I1 = new SecondGroupI1();
                _telletia.Safe.I1.FreeCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
                _telletia.Safe.I1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
        }

        /// <summary>
        /// Reads one 19-byte follow item: UInt16 signal id, four floats, then a unit byte. It
        /// stores the item in the followValue slot that matches t and takes its initial value from
        /// the matching _limit setting, so _limit.followValue must already exist. For any other t
        /// the item is read and dropped.
        /// </summary>
        protected void DecodeFollowStepItem(FollowStep.FollowType t, List<byte> listBuf, ref int iPos)
        {
            FollowStep.FollowStepItem item = new FollowStep.FollowStepItem();
            item.SigGlobal = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);

            var temp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            // Sending the float through decimal turns exponent text into plain digits, so 1E-05 is
            // stored as 0.00001. A NaN, an infinity or a value beyond decimal's range cannot be
            // parsed and throws.
            item.OutputMax = decimal.Parse(temp.ToString(), System.Globalization.NumberStyles.Float).ToString();
            temp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            item.OutputMin = decimal.Parse(temp.ToString(), System.Globalization.NumberStyles.Float).ToString();
            temp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            item.Cutoff = decimal.Parse(temp.ToString(), System.Globalization.NumberStyles.Float).ToString();
            temp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
            item.CutoffDeviation = decimal.Parse(temp.ToString(), System.Globalization.NumberStyles.Float).ToString();
            // The wire unit is one-based, as with the signal limits, so 1 maps to index 0.
            item.UnitIndex = EncodeDecodeBase.DecodeByte(listBuf, ref iPos) - 1;

            // t picks both the initial-value source and the target slot. Current takes limitCurr
            // into CurrFollow, Power takes limitPow into PowerFollow, and Volt takes limitVolt
            // into VoltFollow.
            if (t == FollowStep.FollowType.Current)
            {
                item.InitialValue = _limit.limitCurr;
                _limit.followValue.CurrFollow = item;
            }
            if (t == FollowStep.FollowType.Power)
            {
                item.InitialValue = _limit.limitPow;
                _limit.followValue.PowerFollow = item;
            }
            if (t == FollowStep.FollowType.Volt)
            {
                item.InitialValue = _limit.limitVolt;
                _limit.followValue.VoltFollow = item;
            }
        }
    }
}
