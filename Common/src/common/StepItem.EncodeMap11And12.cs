/*
 * Packs a charge/discharge step's optional settings into two extension blocks, each returned as a
 * 32-bit presence mask with the settings' bytes appended to a shared buffer. EncodeMap11 and
 * EncodeMap12 work the same way. Each starts from an all-clear 32-bit BitArray and returns early
 * through SetMap for older device types. Otherwise it checks each setting in turn: when the
 * setting is filled in, and the step type and device flags allow it, it appends the bytes to
 * listBuf and sets the matching bit. Bits are tested in ascending order, so the appended data
 * follows the same order as the set bits. The helper methods write fixed-size groups of values,
 * filling in zeros for absent parts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 工步类
    /// </summary>
    public partial class StepItem : StepBase
    {
        #region [Encode Function]

        //编辑map1
        protected void EncodeMap11(List<byte> listBuf, out uint iMap, DevType.type devType, Device dev)
        {
            // A single zero int gives 32 bits, all clear; a bit is set only when its data has been
            // appended to listBuf.
            var bit = new BitArray(new[] { 0 });
            // Device types at or below BTS79 in the enum get an empty mask and no bytes, and the
            // rest of the method is skipped.
            if (devType <= DevType.type.BTS79)
            {
                SetMap(bit, out iMap);
                return;
            }
            // The V9 and V10 groups are read from _telletia, so when it is null neither is written
            // and bits 0 and 1 stay clear.
            if (_telletia != null)
            {
                #region Map9-0老版本电压回落
                if (_telletia.Safe.V9 != null)
                {
                    bit[0] = true;
                    // Writes the added voltage from its text form, then the time parsed as a
                    // double and converted with BTS.ToUInt32; a non-numeric or null Time makes
                    // double.Parse throw partway through the block.
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V9.AddVolt, false);
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Safe.V9.Time)), false);
                }
                #endregion
                #region Map9-1老版本波动保护
                if (_telletia.Safe.V10 != null)
                {
                    bit[1] = true;
                    #region 波动保护门限补充7020新增判断高低端波动保护门限判断
                    // Records which thresholds are present: bit 0 for high and bit 1 for low; for
                    // example, only VoltL filled gives 2, and both filled gives 3.
                    byte flag = 0;
                    //高端门限有值，flag标志位最低位设为1
                    if (!string.IsNullOrWhiteSpace(_telletia.Safe.V10.VoltH))
                    {
                        flag = 1;
                    }
                    //低端门限有值，flag标志位第二位设为1
                    if (!string.IsNullOrWhiteSpace(_telletia.Safe.V10.VoltL))
                    {
                        flag |= 0x2;
                    }
                    EncodeDecodeBase.EncodeValue(listBuf, flag);
                    #endregion
                    // The fixed bytes 4 and 6 come before the high and low values. Both values are
                    // written even when the flag marks one as absent, so the block keeps the same
                    // size.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)4);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V10.VoltH, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)6);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V10.VoltL, false);
                    // The duration comes last and is converted from text to a 32-bit unsigned
                    // value.
                    EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.V10.Time, false);
                }
                #endregion
            }

            #region  Map9-3 放循环内阻时电流差值保护
            // float.Parse throws on text that is not a number, which stops the rest of this mask
            // from being built.
            if (!string.IsNullOrWhiteSpace(_prt.CycleIrDiffCurr))
            {
                bit[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.CycleIrDiffCurr), false);
            }
            #endregion

            #region  Map9-4 放循环内阻时电流上线差值保护
            // Written only when the section list exists and has at least one entry.
            if (_prt.CycleIrCurrSectionn != null && _prt.CycleIrCurrSectionn.ListSections.Count > 0)
            {
                bit[4] = true;
                // The count is cast to a byte. With 300 sections it becomes 44, and only the first
                // 44 are written, so the count byte and the entries written stay consistent.
                var count = (byte)_prt.CycleIrCurrSectionn.ListSections.Count;
                EncodeDecodeBase.EncodeValue(listBuf, count);
                for (var i = 0; i < count; i++)
                {
                    var item = _prt.CycleIrCurrSectionn.ListSections[i];
                    // Each section is written as three values in a fixed order: upper current,
                    // lower current, then IR.
                    EncodeDecodeBase.EncodeValue(listBuf, item.CurrH, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.CurrL, false);
                    EncodeDecodeBase.EncodeValue(listBuf, item.IR, false);
                }
            }
            #endregion

            #region  Map9-7 老版本恒压充电定时保护
            // Only cc_chg and cccv_chg steps supply values; for any other step type, time stays
            // empty and the block is skipped.
            if (_telletia != null)
            {
                var time = string.Empty;
                var voltL = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    time = _telletia.CCChg.SetVoltTime;
                    voltL = _telletia.CCChg.SetVoltVoltL;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    time = _telletia.CCCVChg.SetVoltTime;
                    voltL = _telletia.CCCVChg.SetVoltVoltL;
                }
                if (!string.IsNullOrWhiteSpace(time) && !string.IsNullOrWhiteSpace(voltL))
                {
                    bit[7] = true;
                    // The leading 9 is the block's total size including itself: one length byte, a
                    // 4-byte time and a 4-byte voltage.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)9);
                    EncodeDecodeBase.EncodeValueStrUInt32(listBuf, time, false);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, voltL, false);
                }

            }
            #endregion
            #region Map9-8 ATL止转参数
            // Laid out the same way as bit 7, but with the time and upper voltage that trigger the
            // stop.
            if (_telletia != null)
            {
                var time = string.Empty;
                var voltH = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    time = _telletia.CCChg.MoreThanSetVoltTime;
                    voltH = _telletia.CCChg.MoreThanSetVoltH;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    time = _telletia.CCCVChg.MoreThanSetVoltTime;
                    voltH = _telletia.CCCVChg.MoreThanSetVoltH;
                }
                if (!string.IsNullOrWhiteSpace(time) && !string.IsNullOrWhiteSpace(voltH))
                {
                    bit[8] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)9);
                    EncodeDecodeBase.EncodeValueStrUInt32(listBuf, time, false);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, voltH, false);
                }

            }
            #endregion

            #region Map9-11 倍率保护
            // Both rate settings need the device's EnableCRate flag; a value with the flag off is
            // silently left out.
            if (!string.IsNullOrWhiteSpace(_limit.limitRate) && dev.EnableCRate)
            {
                bit[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitRate), false);
            }

            #endregion
            #region Map9-12

            if (!string.IsNullOrWhiteSpace(_limit.cutoffRate) && dev.EnableCRate)
            {
                bit[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.cutoffRate), false);
            }
            #endregion

            #region  Map9-13 老版本恒压充电电压上升速率保护
            // list starts empty, so step types other than cc_chg and cccv_chg fail the count check
            // below and write nothing.
            if (_telletia != null)
            {
                var list = new List<SectionPrt>();
                if (_stepType == StepType.type.cc_chg)
                {
                    list = _telletia.CCChg.ListVoltRiseSpeed;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    list = _telletia.CCCVChg.ListVoltRiseSpeed;
                }
                if (list != null && list.Count > 0)
                {
                    bit[13] = true;
                    var sectionCount = list.Count;
                    // The length counts one length byte, one count byte and 12 bytes per section;
                    // 3 sections give 38. The byte cast wraps above 21 sections: 22 give 266,
                    // which is written as 10.
                    var len = (byte)(sectionCount * 12 + 2);
                    EncodeDecodeBase.EncodeValue(listBuf, len);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)sectionCount);
                    for (var i = 0; i < sectionCount; i++)
                    {
                        // Each section's values are written by EncodeSectionPrtVoltSpeed, with
                        // missing values sent as zero.
                        EncodeSectionPrtVoltSpeed(listBuf, list[i]);
                    }
                }
            }
            #endregion
            #region  Map9-14 老版本区间电压下限保护
            // Unlike bits 7, 8 and 13, this block also applies to cc_dchg steps.
            if (_telletia != null)
            {
                var startCap = string.Empty;
                var endCap = string.Empty;
                var dip = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    startCap = _telletia.CCChg.StartCap;
                    endCap = _telletia.CCChg.EndCap;
                    dip = _telletia.CCChg.VoltDip;
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    startCap = _telletia.CCDChg.StartCap;
                    endCap = _telletia.CCDChg.EndCap;
                    dip = _telletia.CCDChg.VoltDip;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    startCap = _telletia.CCCVChg.StartCap;
                    endCap = _telletia.CCCVChg.EndCap;
                    dip = _telletia.CCCVChg.VoltDip;
                }
                // All three values must be present. The leading 13 is one length byte plus three
                // 4-byte floats.
                if (!string.IsNullOrWhiteSpace(dip)
                    && !string.IsNullOrWhiteSpace(startCap)
                    && !string.IsNullOrWhiteSpace(endCap))
                {
                    bit[14] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)13);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, startCap, false);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, endCap, false);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, dip, false);
                }
            }


            #endregion
            #region  Map9-15 老版本区间电流上限保护
            if (_telletia != null)
            {
                var startCap = string.Empty;
                var endCap = string.Empty;
                var jump = string.Empty;
                // Only cv_chg and cccv_chg steps carry the current-jump settings.
                if (_stepType == StepType.type.cv_chg)
                {
                    startCap = _telletia.CVChg.CurrJumpStartCap;
                    endCap = _telletia.CVChg.CurrJumpEndCap;
                    jump = _telletia.CVChg.CurrJump;

                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    startCap = _telletia.CCCVChg.CurrJumpStartCap;
                    endCap = _telletia.CCCVChg.CurrJumpEndCap;
                    jump = _telletia.CCCVChg.CurrJump;

                }
                if (!string.IsNullOrWhiteSpace(jump)
                    && !string.IsNullOrWhiteSpace(startCap)
                    && !string.IsNullOrWhiteSpace(endCap))
                {
                    // Same 13-byte layout as bit 14: start capacity, end capacity, then the jump
                    // limit.
                    bit[15] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)13);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, startCap, false);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, endCap, false);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, jump, false);
                }
            }
            #endregion

            #region Map9-16: 优先100ms回路温度保护

            if (_prt.TempFloww != null)
            {
                bit[16] = true;
                // The byte layout for this block is produced by TempFloww's own Encode method.
                _prt.TempFloww.Encode(listBuf);
            }
            #endregion

            #region Map9-17 绝对时间截止

            if (_limit.CutoffAbsTime != null)
            {
                bit[17] = true;
                // Hour, minute and second are written as they are stored, followed by DTime.
                EncodeDecodeBase.EncodeValue(listBuf, _limit.CutoffAbsTime.Hour);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.CutoffAbsTime.Min);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.CutoffAbsTime.Sec);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.CutoffAbsTime.DTime, false);
            }
            #endregion

            #region Map9-18 dV/dT保护
            if (_limit.dVdtValue != null)
            {
                bit[18] = true;
                // The leading 9 is the size byte for this block. dV is converted with BTS.ToFloat
                // before writing.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)9);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_limit.dVdtValue.dV), false);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.dVdtValue.dT, false);
            }
            #endregion

            #region Map9-19 环境温度判断

            if (_limit.Environment != null)
            {
                bit[19] = true;
                // The environment object appends its own bytes.
                _limit.Environment.Encode(listBuf);
            }

            #endregion
            #region Map9-20 功率保护
            if (_prt != null)
            {
                // Either power limit alone sets the bit. The leading 12 is one length byte, the
                // flag byte, the two fixed marker bytes and two 4-byte floats.
                if (!string.IsNullOrWhiteSpace(_prt.prtPowerL) || !string.IsNullOrWhiteSpace(_prt.prtPowerH))
                {
                    bit[20] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)12);
                    byte flag = 0;
                    // Same flag scheme as the fluctuation thresholds: high is bit 0 and low is bit
                    // 1.
                    if (!string.IsNullOrWhiteSpace(_prt.prtPowerH))
                    {
                        flag = 1;
                    }
                    if (!string.IsNullOrWhiteSpace(_prt.prtPowerL))
                    {
                        flag |= 0x2;
                    }
                    EncodeDecodeBase.EncodeValue(listBuf, flag);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)4);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, _prt.prtPowerH, false);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)6);
                    EncodeDecodeBase.EncodeValueStrFloat(listBuf, _prt.prtPowerL, false);

                }
            }

            #endregion

            #region Map9-21 电流低于一定时间后截止
            if (_prt != null)
            {
                if (!string.IsNullOrWhiteSpace(_prt.StepStartCurrLowerDelay))
                {
                    bit[21] = true;
                    // The delay text is parsed as a double and sent as a 32-bit signed integer
                    // through BTS.ToInt32.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.StepStartCurrLowerDelay)), false);

                }
            }
            #endregion
            #region Map9-22:起始容量清零

            if (_limit.CapEngStartValue != null)
            {
                bit[22] = true;
                // 10 is one length byte, the clear flag byte, and 4-byte capacity and energy
                // values.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)10);
                byte clearValue = 0;
                // Any ClearValue other than 1 is normalised to 0; for example, 2 is sent as 0.
                if (_limit.CapEngStartValue.ClearValue == 1)
                {
                    clearValue = 1;
                }

                EncodeDecodeBase.EncodeValue(listBuf, clearValue);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_limit.CapEngStartValue.Cap), false);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_limit.CapEngStartValue.Eng), false);
            }
            #endregion

            #region Map9-23:ATL充放电正负短路保护

            if (_prt != null)
            {
                if (!string.IsNullOrWhiteSpace(_prt.VoltJumpDiff))
                {
                    bit[23] = true;
                    // The text is parsed as a double and narrowed to float by BTS.ToFloat before
                    // writing.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(double.Parse(_prt.VoltJumpDiff)), false);
                }
            }

            #endregion

            #region Map9-24:信号量判断

            if (_limit.SignalLimit != null && _limit.SignalLimit.ListSigLimit != null && _limit.SignalLimit.ListSigLimit.Count > 0)
            {
                bit[24] = true;
                int count = _limit.SignalLimit.ListSigLimit.Count;

                // Length is two header bytes plus 6 per signal entry, so 4 entries give 26. The
                // byte wraps above 42 entries: 43 would give 260, which is written as 4.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)(count * 6 + 2));
                EncodeDecodeBase.EncodeValue(listBuf, (byte)count);
                for (int i = 0; i < count; i++)
                {
                    ChgDchgSigLimit sigLimit = _limit.SignalLimit.ListSigLimit[i];
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)sigLimit.LimitType);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)sigLimit.LimitMode);
                    EncodeDecodeBase.EncodeValue(listBuf, (UInt16)sigLimit.SigGlobal, false);
                    // The stored unit index is zero-based but is written one-based, so index 0
                    // goes out as 1.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(sigLimit.UnitIndex + 1));
                    EncodeDecodeBase.EncodeValue(listBuf, sigLimit.AbsCmp);
                }
            }


            #endregion

            #region  Map9-25 恒压最小时间
            // The minimum-duration block is only built for cv_chg and cv_dchg steps.
            if (_stepType == StepType.type.cv_chg || _stepType == StepType.type.cv_dchg)
            {
                if (!string.IsNullOrWhiteSpace(_limit.StepMinDuration))
                {
                    bit[25] = true;
                    // Size 6 covers the length byte, the zero byte and the 4-byte duration.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)6);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                    var temp = uint.MinValue;
                    // Unlike the other blocks, unparsable text does not throw: TryParse leaves
                    // temp at 0, so 0 is sent.
                    uint.TryParse(_limit.StepMinDuration, out temp);
                    EncodeDecodeBase.EncodeValue(listBuf, temp, false);
                }
            }
            #endregion

            #region Map9-26 转CV电压
            // The value comes from _limit, but the block is also gated on _prt being non-null.
            if (_prt != null && !string.IsNullOrWhiteSpace(_limit.ChangeCVPre))
            {
                bit[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf,BTS.ToFloat( double.Parse(_limit.ChangeCVPre)), false);
            }

            #endregion

            #region Map9-27 气体压力速率保护
            if (_prt.PressRate != null)
            {
                bit[27] = true;
                // 9 is written as the block's leading size byte, followed by the rate value and
                // its time.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)9);
                EncodeDecodeBase.EncodeValue(listBuf, _prt.PressRate.Value, false);
                EncodeDecodeBase.EncodeValue(listBuf, _prt.PressRate.Time, false);
            }

            #endregion
            #region Map9-28 转接板动作指令

            // HaveAdapterParamSet decides whether the block is built; the nested buffer then
            // collects one record per adapter condition.
            if (_limit != null && _limit.HaveAdapterParamSet())
            {
                bit[28] = true;
                var buf = new List<byte>();
                // The header is a zero byte followed by the 16-bit count of adapter conditions
                // reported by _limit.
                EncodeDecodeBase.EncodeValue(buf, (byte)0);
                EncodeDecodeBase.EncodeValue(buf, (UInt16)_limit.GetAdapterParamSetCndCount(), false);
                var count = 0;
                if (_limit.ListCondition != null)
                {
                    for (var i = 0; i < _limit.ListCondition.Count; i++)
                    {
                        var item = _limit.ListCondition[i];
                        if (item.ConditionType == ConditionStep.type.AdapterParamSet)
                        {
                            var temp = new List<byte>();
                            // Each record starts with the condition's 1-based number in its list,
                            // followed by the adapter control bytes.
                            EncodeDecodeBase.EncodeValue(temp, (UInt16)(i + 1), false);
                            // The text names the step and the condition. It is handed to Encode
                            // along with the bytes so that errors point to the right entry.
                            string err = $"工步{StepID}({StepType.Text(StepTypee)}),如果条件{i + 1}";
                            item.AdapterParamSetCnd.AdapterCtrlFun.Encode(temp, err);
                            // Each record is prefixed by a 32-bit length that counts itself; an
                            // adapter encoding of 10 bytes gives a 12-byte record and a length of
                            // 16.
                            EncodeDecodeBase.EncodeValue(buf, (uint)temp.Count + 4, false);
                            EncodeDecodeBase.EncodeValue(buf, temp);
                        }
                    }
                    // Condition numbers run on across the three lists: the count of every entry in
                    // the earlier list, adapter or not, is added, so the first GARRAVEX entry after 5
                    // plain conditions is numbered 6.
                    count += _limit.ListCondition.Count;
                }

                if (_limit.ListGARRAVEX != null)
                {
                    for (var i = 0; i < _limit.ListGARRAVEX.Count; i++)
                    {
                        var item = _limit.ListGARRAVEX[i];
                        if (item.ConditionType == ConditionStep.type.AdapterParamSet)
                        {
                            var temp = new List<byte>();
                            // GARRAVEX entries are numbered after every ListCondition entry.
                            EncodeDecodeBase.EncodeValue(temp, (UInt16)(i + 1 + count), false);
                            string err = $"工步{StepID}({StepType.Text(StepTypee)}),DBC条件{i + 1}";
                            item.AdapterParamSet.AdapterCtrlFun.Encode(temp, err);
                            EncodeDecodeBase.EncodeValue(buf, (uint)temp.Count + 4, false);
                            EncodeDecodeBase.EncodeValue(buf, temp);

                        }
                    }
                    // SMBus numbering also skips all GARRAVEX entries; with 5 plain and 3 GARRAVEX
                    // conditions, the first SMBus entry is 9.
                    count += _limit.ListGARRAVEX.Count;
                }

                if (_limit.ListSmbusCnd != null)
                {
                    for (var i = 0; i < _limit.ListSmbusCnd.Count; i++)
                    {
                        var item = _limit.ListSmbusCnd[i];
                        if (item.ConditionType == ConditionStep.type.AdapterParamSet)
                        {
                            var temp = new List<byte>();
                            EncodeDecodeBase.EncodeValue(temp, (UInt16)(i + 1 + count), false);
                            string err = $"工步{StepID}({StepType.Text(StepTypee)}),SMBUS条件{i + 1}";
                            item.AdapterParamSet.AdapterCtrlFun.Encode(temp, err);
                            EncodeDecodeBase.EncodeValue(buf, (uint)temp.Count + 4, false);
                            EncodeDecodeBase.EncodeValue(buf, temp);

                        }
                    }
                }

                // The whole nested block is written with a 32-bit length that includes its own 4
                // bytes, followed by the collected records.
                EncodeDecodeBase.EncodeValue(listBuf, (uint)buf.Count + 4, false);
                EncodeDecodeBase.EncodeValue(listBuf, buf);
            }
            #endregion
            #region Map9-29

            if (_prt != null && !string.IsNullOrWhiteSpace(_prt.VoltWiringPrt))
            {
                bit[29] = true;
                // Size 5 covers the length byte plus the 4-byte float.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)5);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(float.Parse(_prt.VoltWiringPrt)), false);
            }
            #endregion
            #region Map9-30
            if (_prt != null && !string.IsNullOrWhiteSpace(_prt.CycleIRDelay))
            {
                bit[30] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)5);
                // uint.Parse throws on negative or non-numeric delay text. The parsed value passes
                // through BTS.ToUInt32 before it is written.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(uint.Parse(_prt.CycleIRDelay)), false);
            }
            #endregion
            var map = new int[1];
            // CopyTo packs bit i of the array into bit i of the int; for example, bits 0 and 3 set
            // give 9. No bit above 30 is used, so the int is never negative.
            bit.CopyTo(map, 0);
            iMap = BTS.ToUInt32(map[0]);
        }


        //编辑map2
        protected void EncodeMap12(List<byte> listBuf, out uint iMap
            , DevType.type devType
            , Device dev
            , SystemSet sysSet)
        {
            var bit = new BitArray(new[] { 0 });
            // The cutoff here is strictly below BTS80; those device types get an empty mask and no
            // bytes.
            if (devType < DevType.type.BTS80)
            {
                SetMap(bit, out iMap);
                return;
            }

            #region MAP0:循环恒压判断
            // Requires the device's EnableCV flag as well as a configured CV step value.
            if (_limit.CVStepValue != null && dev.EnableCV)
            {
                bit[0] = true;
                List<byte> buf = new List<byte>();
                // CycleCount is parsed with int.Parse, so an empty or non-numeric count throws.
                EncodeDecodeBase.EncodeValue(buf, int.Parse(_limit.CVStepValue.CycleCount), false);
                this.EncodeCVStepValue(buf, _limit.CVStepValue.StartVolt);
                // The end-voltage flag tells whether EndVolt is real. The end-voltage slot is
                // written either way, filled with zeros when EndVolt is null.
                byte flag = (_limit.CVStepValue.EndVolt != null) ? (byte)1 : (byte)0;
                EncodeDecodeBase.EncodeValue(buf, flag);
                this.EncodeCVStepValue(buf, _limit.CVStepValue.EndVolt);
                this.EncodeCVStepValue(buf, _limit.CVStepValue.E1);
                this.EncodeCVStepValue(buf, _limit.CVStepValue.E2);
                EncodeDecodeBase.EncodeValue(buf, float.Parse(_limit.CVStepValue.Speed), false);
                float currRange = 0f;
                byte curr = 0;
                // When no current range is given, flag 0 and 0f are written, so the block size
                // stays the same.
                if (!string.IsNullOrWhiteSpace(_limit.CVStepValue.CurrRange))
                {
                    curr = 1;
                    currRange = float.Parse(_limit.CVStepValue.CurrRange);
                }
                EncodeDecodeBase.EncodeValue(buf, curr);
                EncodeDecodeBase.EncodeValue(buf, currRange, false);
                // The record voltage goes through ToDisplayValue in volts, like the CV step
                // voltages, before BTS.ToFloat.
                EncodeDecodeBase.EncodeValue(buf, BTS.ToFloat(SystemUnit.ToDisplayValue(_limit.CVStepValue.Record, Unit.UnitIndex.V)), false);
                // The length is a 4-byte int that counts itself. A full block is 4 + 5 + 1 + 5 + 5
                // + 5 + 4 + 1 + 4 + 4 = 38 data bytes, so iLen is 42.
                var iLen = buf.Count + 4;
                EncodeDecodeBase.EncodeValue(listBuf, iLen, false);
                EncodeDecodeBase.EncodeValue(listBuf, buf);
            }
            #endregion
            #region MAP1:CCDC端口差压保护阈值

            // Sent only in the start modes accepted by IsALDETOR and when the device supports port
            // differential voltage.
            if (!string.IsNullOrWhiteSpace(_prt.CCDCPortDiffVolt) && SystemSet.IsALDETOR(sysSet.StartModee) && dev.EnableCC_DCPortDiffVolt)
            {
                bit[1] = true;
                List<byte> buf = new List<byte>();
                EncodeDecodeBase.EncodeValue(buf, float.Parse(_prt.CCDCPortDiffVolt), false);
                // One length byte plus one 4-byte float gives 5.
                var len = (byte)(buf.Count + 1);
                EncodeDecodeBase.EncodeValue(listBuf, len);
                EncodeDecodeBase.EncodeValue(listBuf, buf);
            }

            #endregion

            #region MAP2/MAP3:单体电压上下限
            // The upper and lower cell-voltage limits are separate bits. Each is a bare 4-byte
            // float with no length byte, and each needs EnableSimLimitVolt.
            if (_limit.simStep != null)
            {
                if (!string.IsNullOrWhiteSpace(_limit.simStep.LimitVoltH) && dev.EnableSimLimitVolt)
                {
                    bit[2] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.simStep.LimitVoltH), false);
                }

                if (!string.IsNullOrWhiteSpace(_limit.simStep.LimitVoltL) && dev.EnableSimLimitVolt)
                {
                    bit[3] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.simStep.LimitVoltL), false);
                }
            }
            #endregion

            #region MAP4:二次判断--前产品气压判断
            // Needs the device capability, a non-null Whole section with its enable flag set, and
            // both time values.
            if (dev.EnablePressPrtSecondJudg && _telletia != null && _telletia.Whole != null && _telletia.Whole.enablePressPrtSecondJudg)
            {
                if (!string.IsNullOrWhiteSpace(_telletia.Whole.pressPrtSecondJudgVacuumBreakTime) && !string.IsNullOrWhiteSpace(_telletia.Whole.pressPrtSecondJudgTime))
                {
                    bit[4] = true;
                    List<byte> buf = new List<byte>();

                    EncodeDecodeBase.EncodeValue(buf, uint.Parse(_telletia.Whole.pressPrtSecondJudgVacuumBreakTime), false);
                    EncodeDecodeBase.EncodeValue(buf, uint.Parse(_telletia.Whole.pressPrtSecondJudgTime), false);
                    // Two 4-byte times plus the length byte gives 9.
                    byte len = (byte)(buf.Count + 1);
                    EncodeDecodeBase.EncodeValue(listBuf, len);
                    EncodeDecodeBase.EncodeValue(listBuf, buf);
                }
            }
            #endregion

            #region MAP5:二次判断--正压值
            if (dev.EnablePressPrtSecondJudg
                && _telletia != null
                && !string.IsNullOrWhiteSpace(_telletia.Whole.prtPressureHSigned))
            {
                bit[5] = true;
                List<byte> buf = new List<byte>();

                // The positive pressure threshold goes out as one float with a size byte of 5.
                EncodeDecodeBase.EncodeValue(buf, float.Parse(_telletia.Whole.prtPressureHSigned), false);
                byte len = (byte)(buf.Count + 1);
                EncodeDecodeBase.EncodeValue(listBuf, len);
                EncodeDecodeBase.EncodeValue(listBuf, buf);
            }
            #endregion


            #region MAP6:二次判断--负压值
            if (dev.EnablePressPrtSecondJudg
                && _telletia != null
                &&!string.IsNullOrWhiteSpace(_telletia.Whole.prtPressureLSigned))
            {
                bit[6] = true;
                List<byte> buf = new List<byte>();
                // The negative pressure threshold is laid out the same way as bit 5.
                EncodeDecodeBase.EncodeValue(buf, float.Parse(_telletia.Whole.prtPressureLSigned), false);
                byte len = (byte)(buf.Count + 1);
                EncodeDecodeBase.EncodeValue(listBuf, len);
                EncodeDecodeBase.EncodeValue(listBuf, buf);
            }
            #endregion

            #region  MAP7: 高压充放电开启判断
            if ((dev.EnablePressPrtSecondJudg)
            && (_telletia != null)
            && (_telletia.Safe.P1 != null)
            && !string.IsNullOrWhiteSpace(_telletia.Safe.P1.PressHFSigned))
            {

                bit[7] = true;
                List<byte> buf = new List<byte>();
                // The pressure threshold is followed by P1's Time, and the size byte is computed
                // from the bytes actually written.
                EncodeDecodeBase.EncodeValue(buf, float.Parse(_telletia.Safe.P1.PressHFSigned), false);
                EncodeDecodeBase.EncodeValue(buf, _telletia.Safe.P1.Time, false);
                byte len = (byte)(buf.Count + 1);
                EncodeDecodeBase.EncodeValue(listBuf, len);
                EncodeDecodeBase.EncodeValue(listBuf, buf);
            }
            #endregion

            #region MAP8/MAP9 温电压综合判断
            // Both combination checks need the device's EnableFireComboPrt flag and a non-null
            // Safe section.
            if (dev.EnableFireComboPrt && _telletia != null && _telletia.Safe != null)
            {
                #region  温电压电压组合
                if (!string.IsNullOrWhiteSpace(_telletia.Safe.TempVoltComboPrtTp1Count)
                    && !string.IsNullOrWhiteSpace(_telletia.Safe.TempVoltComboPrtTp2Count)
                    && !string.IsNullOrWhiteSpace(_telletia.Safe.TempVoltComboPrtVoltH)
                    && !string.IsNullOrWhiteSpace(_telletia.Safe.TempVoltComboPrtVoltL))
                {
                    bit[8] = true;

                    // A fixed code is written first as a 4-byte value. The block is 4 + 2 + 2 + 4
                    // + 4 = 16 bytes, so the size byte is 17.
                    uint code = 0x0f;
                    var buf = new List<byte>();
                    EncodeDecodeBase.EncodeValue(buf, code, false);
                    EncodeDecodeBase.EncodeValue(buf, ushort.Parse(_telletia.Safe.TempVoltComboPrtTp1Count), false);
                    EncodeDecodeBase.EncodeValue(buf, ushort.Parse(_telletia.Safe.TempVoltComboPrtTp2Count), false);
                    EncodeDecodeBase.EncodeValue(buf, float.Parse(_telletia.Safe.TempVoltComboPrtVoltH), false);
                    EncodeDecodeBase.EncodeValue(buf, float.Parse(_telletia.Safe.TempVoltComboPrtVoltL), false);
                    byte len = (byte)(buf.Count + 1);
                    EncodeDecodeBase.EncodeValue(listBuf, len);
                    EncodeDecodeBase.EncodeValue(listBuf, buf);
                }
                #endregion

                #region 温烟温度组合
                if (!string.IsNullOrWhiteSpace(_telletia.Safe.TempSmokeComboPrtTp2Count)
                    && !string.IsNullOrWhiteSpace(_telletia.Safe.TempSmokeComboPrtSmokeCount))
                {
                    bit[9] = true;
                    // This block carries a different fixed code and two 16-bit counts, so it is 8
                    // bytes long with a size byte of 9.
                    uint code = 0x03;
                    var buf = new List<byte>();
                    EncodeDecodeBase.EncodeValue(buf, code, false);
                    EncodeDecodeBase.EncodeValue(buf, ushort.Parse(_telletia.Safe.TempSmokeComboPrtTp2Count), false);
                    EncodeDecodeBase.EncodeValue(buf, ushort.Parse(_telletia.Safe.TempSmokeComboPrtSmokeCount), false);
                    byte len = (byte)(buf.Count + 1);
                    EncodeDecodeBase.EncodeValue(listBuf, len);
                    EncodeDecodeBase.EncodeValue(listBuf, buf);

                }
                #endregion
            }

            #endregion

            var map = new int[1];
            bit.CopyTo(map, 0);
            iMap = BTS.ToUInt32(map[0]);
        }

        /// <summary>
        /// Always writes 5 bytes: a type byte and a float voltage. A null item is written as type 0
        /// and 0f, which keeps the CV block's layout fixed.
        /// </summary>
        private void EncodeCVStepValue(List<byte> listBuf, CVStepItem item)
        {
            if (item != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)item.T);
                // The stored value is converted to display volts before being narrowed to float.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(SystemUnit.ToDisplayValue(item.Value, Unit.UnitIndex.V)), false);
            }
            else
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                EncodeDecodeBase.EncodeValue(listBuf, 0f, false);
            }
        }

        /// <summary>
        /// Writes three 32-bit intervals and sets the bit named by map when at least one wave has
        /// an interval. Missing waves are sent as 0; for example, only wave2 set to "5" writes 0,
        /// BTS.ToUInt32(5.0) and 0.
        /// </summary>
        private void EncodeWaveTimeInterval(BitArray bit, List<byte> listBuf, StepMap.Map9 map, TelletiaWaveSectionPrt wave1, TelletiaWaveSectionPrt wave2, TelletiaWaveSectionPrt wave3)
        {
            if ((wave1 != null && !string.IsNullOrWhiteSpace(wave1.TimeInterval)) ||
                         (wave2 != null && !string.IsNullOrWhiteSpace(wave2.TimeInterval)) ||
                         (wave3 != null && !string.IsNullOrWhiteSpace(wave3.TimeInterval)))
            {
                var timeInterval = new[] { 0u, 0u, 0u };
                if (wave1 != null && !string.IsNullOrWhiteSpace(wave1.TimeInterval))
                {
                    timeInterval[0] = BTS.ToUInt32(double.Parse(wave1.TimeInterval));
                }
                if (wave2 != null && !string.IsNullOrWhiteSpace(wave2.TimeInterval))
                {
                    timeInterval[1] = BTS.ToUInt32(double.Parse(wave2.TimeInterval));
                }
                if (wave3 != null && !string.IsNullOrWhiteSpace(wave3.TimeInterval))
                {
                    timeInterval[2] = BTS.ToUInt32(double.Parse(wave3.TimeInterval));
                }
                bit[(int)map] = true;


                EncodeDecodeBase.EncodeValue(listBuf, timeInterval[0], false);
                EncodeDecodeBase.EncodeValue(listBuf, timeInterval[1], false);
                EncodeDecodeBase.EncodeValue(listBuf, timeInterval[2], false);
            }
        }

        /// <summary>
        /// Writes StartCap, EndCap and VoltRiseValue in that order, 12 bytes per section as the
        /// length in bit 13 assumes. A null dictionary or a missing key is sent as "0".
        /// </summary>
        private void EncodeSectionPrtVoltSpeed(List<byte> listBuf, SectionPrt prtItem)
        {
            if (prtItem.DicSectionPrt != null && prtItem.DicSectionPrt.ContainsKey(SectionPrt.Type.StartCap))
            {
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, prtItem.DicSectionPrt[SectionPrt.Type.StartCap], false);
            }
            else
            {
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, "0", false);
            }
            if (prtItem.DicSectionPrt != null && prtItem.DicSectionPrt.ContainsKey(SectionPrt.Type.EndCap))
            {
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, prtItem.DicSectionPrt[SectionPrt.Type.EndCap], false);
            }
            else
            {
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, "0", false);
            }
            if (prtItem.DicSectionPrt != null && prtItem.DicSectionPrt.ContainsKey(SectionPrt.Type.VoltRiseValue))
            {
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, prtItem.DicSectionPrt[SectionPrt.Type.VoltRiseValue], false);
            }
            else
            {
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, "0", false);
            }
        }
        #endregion
    }
}
