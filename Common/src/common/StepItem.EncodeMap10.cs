/*
 * Serializes a test step's optional settings into a byte list and builds a 32-bit mask that
 * records which setting groups were written. EncodeMap10 checks each group in a fixed order. When
 * a group is present, and for some groups when the Device reports support, it sets that group's
 * bit and appends the group's fields to listBuf. Groups therefore land in the buffer in ascending
 * bit order. Device types ordered at or below BTS79 skip all of this and take their mask from
 * SetMap. EncodeFollowStepItem writes one signal record for the follow group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    public partial class StepItem : StepBase
    {
        #region MyRegion

        /// <summary>
        /// Appends optional groups to listBuf and returns their presence mask in iMap. dScale is
        /// used only for the cycle end charge capacity, and dev only gates some groups. _prt and
        /// _limit are dereferenced without null checks, so they must be set before calling.
        /// _telletia is checked for null before each use. double.Parse throws on text that is not
        /// numeric; if that happens, listBuf keeps whatever groups were already appended. Bit 9 is
        /// never set here, and bit 0x19 carries no payload.
        /// </summary>
        protected void EncodeMap10(List<byte> listBuf, out uint iMap, double dScale, DevType.type devType, Device dev)
        {
            //存储标识符的信息
            BitArray bitArray = new BitArray(new int[1]);
            // This relies on the enum order: every type up to TELLETIA210_H gets the basic map from
            // SetMap and has nothing appended here.
            if (devType <= DevType.type.BTS79)
            {
                // The mask comes from SetMap, and nothing is appended to listBuf for these device
                // types.
                SetMap(bitArray, out iMap);
                return;
            }

            //10v11v12-------------
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.prtVoltDropValue) && !string.IsNullOrWhiteSpace(_telletia.Safe.PrtVoltDropTime))
            {
                // Bit 0 needs both the drop value and the drop time to be non-blank; when it is
                // set, two Int32 fields follow.
                bitArray[0] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Safe.prtVoltDropValue)), false);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Safe.PrtVoltDropTime)), false);
            }
            // Bit 1 appends three Int32 fields in a fixed order: record time, interval time, then
            // voltage difference.
            if (_prt.VoltIntervalDiff != null)
            {
                bitArray[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_prt.VoltIntervalDiff.RecordTime), false);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_prt.VoltIntervalDiff.IntervalTime), false);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_prt.VoltIntervalDiff.DiffVolt), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.StepStartVoltDelay))
            {
                bitArray[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.StepStartVoltDelay)), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.ChgDchgTimePrt))
            {
                bitArray[3] = true;
                // This group is written as a 64-bit value, while the neighbouring time and delay
                // groups use 32-bit values.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.ChgDchgTimePrt)), false);
            }

            if (!string.IsNullOrWhiteSpace(_prt.ChgDchgStartVoltRate))
            {
                bitArray[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.ChgDchgStartVoltRate)), false);
                // Bit 4 always carries two Int32 fields. When the second string is blank, it
                // defaults to 1 mV converted to base units.
                int tempVal;
                if (!string.IsNullOrWhiteSpace(_prt.ChgDchgStartVoltRateVolt))
                {
                    tempVal = BTS.ToInt32(double.Parse(_prt.ChgDchgStartVoltRateVolt));
                }
                else
                {
                    tempVal = BTS.ToInt32(SystemUnit.ToBaseValue(1f, Unit.UnitIndex.mV));
                }
                EncodeDecodeBase.EncodeValue(listBuf, tempVal, false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.CycleCCapChange))
            {
                bitArray[5] = true;
                // Bits 5, 6 and 7 each write a fixed type byte of 2 ahead of their value.
                byte uTempType = 2;
                EncodeDecodeBase.EncodeValue(listBuf, uTempType);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(_prt.CycleCCapChange)), false);
            }

            if (!string.IsNullOrWhiteSpace(_prt.CycleDCapChange))
            {
                bitArray[6] = true;
                byte uTempType = 2;
                EncodeDecodeBase.EncodeValue(listBuf, uTempType);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(_prt.CycleDCapChange)), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.CycleEndCCap))
            {
                bitArray[7] = true;
                byte uTempType = 2;
                EncodeDecodeBase.EncodeValue(listBuf, uTempType);
                // The capacity is multiplied by dScale before the conversion. For example, "2.5"
                // with dScale 1000 passes 2500 to ToUInt64.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt64(double.Parse(_prt.CycleEndCCap) * dScale), false);
            }
            if (!string.IsNullOrWhiteSpace(_prt.StepStartCurrDelay))
            {
                bitArray[8] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.StepStartCurrDelay)), false);
            }
            if (_limit.BmsLimit != null)
            {
                // Bit 0xa is set only when the list has entries, so an existing but empty list
                // writes nothing. The count is cast to a byte, so it is written modulo 256.
                if (_limit.BmsLimit.ListSigLimit.Count > 0)
                {
                    bitArray[0xa] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.BmsLimit.ListSigLimit.Count);
                    foreach (SignalLimit limit in _limit.BmsLimit.ListSigLimit)
                    {
                        // Each limit record holds a type byte, a ushort signal id, the unit index
                        // plus one (index 0 is written as 1), the AbsCmp value and a compare-type
                        // byte.
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)limit.LimitType);
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)limit.SigGlobal, false);
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)(limit.UnitIndex + 1));
                        EncodeDecodeBase.EncodeValue(listBuf, limit.AbsCmp);
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)limit.CmpType);
                    }
                }

            }
            if (_prt.CycleCapEnable != null)
            {
                bitArray[0xb] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_prt.CycleCapEnable.T);
            }

            if (_prt.CapCountEnable != null)
            {
                // When the device lacks support, an error is logged, bit 0xc stays clear and
                // nothing is appended. Encoding of the rest of the step continues.
                if (dev.EnableCapEnable)
                {
                    bitArray[0xc] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)_prt.CapCountEnable.T);
                }
                else
                {
                    LogFile.LogErr(string.Format("设备{0}过滤打包工步{1}参数，暂不支持容量使能", dev.ToString(), StepID));
                }
            }
            //备注信息
            if (!string.IsNullOrWhiteSpace(_prt.Remark))
            {
                // The remark group is gated by the same EnableCapEnable flag as the capacity
                // group.
                if (dev.EnableCapEnable)
                {
                    bitArray[0xd] = true;
                    // The remark always takes exactly 50 bytes: longer text is cut at 50 bytes,
                    // and shorter text is zero-padded. For example, "abc" becomes 3 bytes followed
                    // by 47 zeros. Because the cut is made on bytes, it can split a multi-byte
                    // character from Encoding.Default.
                    byte[] remarkBuf = Encoding.Default.GetBytes(_prt.Remark);
                    if (remarkBuf.Count() >= 50)
                    {
                        remarkBuf = remarkBuf.Skip(0).Take(50).ToArray();
                        EncodeDecodeBase.EncodeValue(listBuf, remarkBuf, 0);
                    }
                    else
                    {
                        var listTemp = new List<byte>();
                        listTemp.AddRange(remarkBuf);
                        while (listTemp.Count < 50)
                        {
                            listTemp.Add(0);
                        }
                        EncodeDecodeBase.EncodeValue(listBuf, listTemp.ToArray(), 0);
                    }
                }
                else
                {
                    LogFile.LogErr(string.Format("设备{0}过滤打包工步{1}参数，暂不支持单工步备注信息", dev.ToString(), StepID));
                }
            }
            //斜率控制
            if (_limit.SlopeValue != null && dev.EnableSlope)
            {
                bitArray[0xe] = true;
                // The header holds length, cycle, a slope type byte and an item-count byte. After
                // it comes one record per slope item.
                EncodeDecodeBase.EncodeValue(listBuf, _limit.SlopeValue.Length, false);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.SlopeValue.Cycle, false);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.SlopeValue.SlopeType);
                var itemCount = (byte)_limit.SlopeValue.ListSlopeItem.Count();
                EncodeDecodeBase.EncodeValue(listBuf, itemCount);
                foreach (SlopeStepItem item in _limit.SlopeValue.ListSlopeItem)
                {
                    // Current slopes convert start and end values in A; any other slope type uses
                    // V. Time and time grain are written as UInt32 in ms, and the slope itself as
                    // a float.
                    if (_limit.SlopeValue.SlopeType == SlopeStep.type.Curr)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.StartValue, Unit.UnitIndex.A), false);
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.EndValue, Unit.UnitIndex.A), false);
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(item.Time, Unit.UnitIndex.ms)), false);
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(item.TimeGrain, Unit.UnitIndex.ms)), false);
                        EncodeDecodeBase.EncodeValue(listBuf, (float)item.SlopeValue, false);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.StartValue, Unit.UnitIndex.V), false);
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.EndValue, Unit.UnitIndex.V), false);
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(item.Time, Unit.UnitIndex.ms)), false);
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(item.TimeGrain, Unit.UnitIndex.ms)), false);
                        EncodeDecodeBase.EncodeValue(listBuf, (float)item.SlopeValue, false);
                    }
                }
            }

            //tailBattery超时时间
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.TailBatteryCount) && !string.IsNullOrWhiteSpace(_telletia.Whole.TailBatteryTimeOut))
            {
                // Bit 0xf needs both strings plus the device flag. It writes a UInt16 battery
                // count followed by a UInt32 timeout.
                if (dev.EnableTailBattery)
                {
                    bitArray[0xf] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(_telletia.Whole.TailBatteryCount)), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.TailBatteryTimeOut)), false);
                }
            }
            //BMS Minitor
            if (_limit.BmsPrtValue != null)
            {
                // Only ParaValue is written; the entries of ListPrtSet are not serialized, and the
                // list only has to be non-empty for the group to appear.
                if (_limit.BmsPrtValue.ListPrtSet.Count > 0)
                {
                    bitArray[0x10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, _limit.BmsPrtValue.ParaValue, false);
                }
            }

            //S002
            if (_stepType == StepType.type.cc_chg)
            {
                if (_telletia != null && _telletia.CCChg.ListAdjacentVoltDrop.Count > 0)
                {
                    if (dev.EnableAdjacentVoltDrop)
                    {
                        bitArray[0x11] = true;
                        // This writes a byte count followed by one record per wave section: low
                        // and upper bounds in Ah, the value in V, an error-count byte and a UInt32
                        // interval.
                        byte waveCount = (byte)_telletia.CCChg.ListAdjacentVoltDrop.Count;
                        EncodeDecodeBase.EncodeValue(listBuf, waveCount);
                        foreach (TelletiaWaveSectionPrt item in _telletia.CCChg.ListAdjacentVoltDrop)
                        {
                            EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.Low, Unit.UnitIndex.Ah), false);
                            EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.Upper, Unit.UnitIndex.Ah), false);
                            EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(item.Value, Unit.UnitIndex.V), false);
                            EncodeDecodeBase.EncodeValue(listBuf, (byte)item.ErrCount);
                            if (!string.IsNullOrWhiteSpace(item.TimeInterval))
                            {
                                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(item.TimeInterval)), false);
                            }
                            else
                            {
                                // A blank interval is written as 0, so every record keeps the same
                                // layout.
                                EncodeDecodeBase.EncodeValue(listBuf, 0u, false);
                            }
                        }
                    }
                }
            }

            if (_telletia != null)
            {
                string temp = string.Empty;
                // Only constant-voltage charge steps fill temp. For other step types it stays
                // empty, so bit 0x12 is not set.
                if (_stepType == StepType.type.cv_chg)
                {
                    temp = _telletia.CVChg.prtCurrRisePer;
                }
                if (!string.IsNullOrWhiteSpace(temp))
                {
                    if (dev.EnableCVCurrRisePer)
                    {
                        bitArray[0x12] = true;
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(temp, Unit.UnitIndex.humidity), false);
                    }
                }
            }
            // Bits 0x13 through 0x18 each carry one UInt32 parsed from its own string in
            // _telletia.Whole, and each is set independently.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenPause))
            {
                bitArray[0x13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.recordWhenPause)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenFinish))
            {
                bitArray[0x14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.recordWhenFinish)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenStop))
            {
                bitArray[0x15] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenStop)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenPrt))
            {
                bitArray[0x16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenPrt)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenPause))
            {
                bitArray[0x17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenPause)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenFinish))
            {
                bitArray[0x18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenFinish)), false);
            }

            if (_telletia != null)
            {
                // Bit 0x19 is a flag with no payload. It is set only when the string is exactly
                // "1", so " 1" or "true" leave it clear.
                if (_telletia.Whole.WholeStopAndPrt == "1")
                {
                    bitArray[0x19] = true;
                }
            }

            if (_limit.BmsCommTime != null)
            {
                // Each bus record holds a bus index byte, the single timeout, a ushort count and a
                // ushort reread count.
                if (_limit.BmsCommTime.ListBusCommTime.Count > 0)
                {
                    bitArray[0x1a] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.BmsCommTime.ListBusCommTime.Count);
                    foreach (BusCommTime item in _limit.BmsCommTime.ListBusCommTime)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)item.BusIndex);
                        EncodeDecodeBase.EncodeValue(listBuf, item.SingleTimeOut, false);
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)item.Num, false);
                        uint rs485RereadNum = 0;
                        // If Rs485RereadNum is not a valid uint, TryParse leaves 0 in the
                        // variable. Buses ordered before CAN1 are then forced to 1, so only buses
                        // from CAN1 on send the parsed or zero value.
                        uint.TryParse(item.Rs485RereadNum, out rs485RereadNum);
                        if (item.BusIndex < BusCommTime.BusType.CAN1)
                        {
                            rs485RereadNum = 1;
                        }
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)rs485RereadNum, false);
                    }
                }
            }
            //follow step             
            if (_stepType == StepType.type.follow)
            {
                if (_limit.followValue != null)
                {
                    bitArray[0x1b] = true;
                    // len counts the enabled follow signals, from 0 to 3.
                    var len = 0;
                    if (_limit.followValue.HasCurrFollow)
                        len += 1;
                    if (_limit.followValue.HasPowerFollow)
                        len += 1;
                    if (_limit.followValue.HasVoltFollow)
                        len += 1;

                    // The length byte is 3 plus 19 per enabled signal, and 19 matches the ushort,
                    // four floats and byte written by EncodeFollowStepItem. For example, current
                    // plus voltage gives 3 + 38 = 41.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(3 + len * 19));
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.FolType));
                    // SigType is written once, right after the first enabled signal record. If no
                    // signal is enabled, only the length and FolType bytes follow the group bit.
                    bool beFirst = true;
                    if (_limit.followValue.HasCurrFollow)
                    {
                        EncodeFollowStepItem(listBuf, _limit.followValue.CurrFollow);
                        if (beFirst)
                        {
                            EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.SigType));
                            beFirst = false;
                        }
                    }
                    if (_limit.followValue.HasPowerFollow)
                    {
                        EncodeFollowStepItem(listBuf, _limit.followValue.PowerFollow);
                        if (beFirst)
                        {
                            EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.SigType));
                            beFirst = false;
                        }
                    }
                    if (_limit.followValue.HasVoltFollow)
                    {
                        EncodeFollowStepItem(listBuf, _limit.followValue.VoltFollow);
                        if (beFirst)
                        {
                            EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.SigType));
                            beFirst = false;
                        }
                    }
                }
            }

            //S008  错误计数
            if (_telletia != null)
            {
                // Error counting applies only to constant-current charge and discharge steps. Any
                // other step type leaves both strings empty, so bit 0x1c stays clear.
                string prtErrCountValue = string.Empty;
                string prtErrRange = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    prtErrCountValue = _telletia.CCChg.prtErrCountValue;
                    prtErrRange = _telletia.CCChg.prtErrRange;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    prtErrCountValue = _telletia.CCDChg.prtErrCountValue;
                    prtErrRange = _telletia.CCDChg.prtErrRange;
                }
                if (!string.IsNullOrWhiteSpace(prtErrCountValue) && !string.IsNullOrWhiteSpace(prtErrRange))
                {
                    bitArray[0x1c] = true;
                    // This writes a UInt16 error count followed by a UInt32 range.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(prtErrCountValue)), false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(prtErrRange)), false);
                }
            }

            //电压漂移判据
            if (_telletia != null && _telletia.Safe.V8 != null)
            {
                bitArray[0x1d] = true;
                // These helpers take the strings directly. Interval and time go out as UInt32
                // fields, and the two voltage differences as floats.
                EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.V8.Interval, false);
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V8.FreeVoltDiff, false);
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V8.RunVoltDiff, false);
                EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.V8.Time, false);
            }
            //电流异常判据
            if (_telletia != null && _telletia.Safe.I1 != null)
            {
                bitArray[0x1e] = true;
                // Bit 0x1e writes the free-current threshold as a float, then its time as a
                // UInt32.
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.I1.FreeCurr, false);
                EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.I1.Time, false);
            }
            int[] map = new int[1];
            // CopyTo packs bit i of the BitArray into bit i of the int. For example, bits 0 and
            // 0xa give 0x401.
            bitArray.CopyTo(map, 0);
            iMap = BTS.ToUInt32(map[0]);
        }

        #endregion

        /// <summary>
        /// Writes one follow signal as a ushort signal id, four floats (output max, output min,
        /// cutoff and cutoff deviation) and the unit index plus one. Single.TryParse sets tempf to
        /// 0 when a string fails to parse, so a blank or non-numeric field is written as 0.0 rather
        /// than the previous field's value.
        /// </summary>
        protected void EncodeFollowStepItem(List<byte> listBuf, FollowStep.FollowStepItem item)
        {
            EncodeDecodeBase.EncodeValue(listBuf, (ushort)item.SigGlobal, false);
            Single tempf = 0.0f;
            Single.TryParse(item.OutputMax, out tempf);
            EncodeDecodeBase.EncodeValue(listBuf, tempf, false);
            Single.TryParse(item.OutputMin, out tempf);
            EncodeDecodeBase.EncodeValue(listBuf, tempf, false);
            Single.TryParse(item.Cutoff, out tempf);
            EncodeDecodeBase.EncodeValue(listBuf, tempf, false);
            Single.TryParse(item.CutoffDeviation, out tempf);
            EncodeDecodeBase.EncodeValue(listBuf, tempf, false);
            EncodeDecodeBase.EncodeValue(listBuf, (byte)(item.UnitIndex + 1));
        }

    }
}
