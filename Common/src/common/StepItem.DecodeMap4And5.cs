/*
 * Decodes two groups of optional test-step settings from a byte buffer, and a 32-bit presence
 * bitmap drives each group. DecodeMap4 and DecodeMap5 test the bits from low to high. For each set
 * bit they read that field at the shared cursor iPos and advance it, so on the wire the set fields
 * sit back to back in bit order. DecodeMap4 fills limit conditions, pulse, record, linkage, delay
 * and pressure settings and the main cap-rate sections across _other, _prt, _limit and _telletia.
 * DecodeMap5 writes only under _telletia.Aux. A read whose size differs from what was written
 * shifts every later field, and fields whose bit is clear keep their previous values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using static Common.TelletiaCapSectionPrt;

namespace Common
{
    /// <summary>
    /// 注：测试步骤的新增及修改请严格依据设计规则， 步骤更新之后、请及时更新协议编解码、客户端界面和相关的Excel
    /// </summary>
    public partial class StepItem : StepBase
    {       
        /// <summary>
        /// Reads the map-4 fields selected by iMap from listBuf, starting at iPos, and leaves iPos
        /// just past the last field read. Bits are tested in ascending order and each read advances
        /// iPos, so the order of these branches is the wire order. Moving a branch would misalign
        /// every field after it. Example: iMap = 0x103 has bits 0, 1 and 8 set, so it reads three
        /// bare 4-byte values (mainDcr, auxDcr, auxCVVolt) and moves iPos forward by 12.
        /// </summary>
        protected void DecodeMap4(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // BitConverter.GetBytes emits the host's byte order, and BitArray numbers bits from
            // the low bit of the first byte. On little-endian hosts ba[i] is therefore bit i of
            // iMap: ba[0] is the value 1 and ba[8] is 0x100. The array holds 32 bits, so indices 0
            // to 31 are valid.
            BitArray ba = new BitArray(BitConverter.GetBytes(iMap));
            // Scratch cursor used only to peek at a condition's type byte. Each condition slot
            // resets it from iPos, so the peek never moves the real cursor.
            int iCheck = 0;
            // 主控辅控比较
            if (ba[0])
            {
                // Four bytes read as an Int32 with no leading data-type byte, unlike the delay and
                // pressure fields further down. The number is kept as its decimal string, so 250
                // becomes "250".
                _other.mainDcr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // 主控辅控辅口比较
            if (ba[1])
            {
                // Same layout as mainDcr: a bare 4-byte Int32 stored as a string.
                _other.auxDcr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // 限制条件 1-6
            if (ba[2])
            {
                // Bits 2 to 6 are five condition slots that share the same dispatch. Copying iPos
                // into iCheck lets the type byte be read without advancing iPos, so the chosen
                // decoder starts at the type byte itself.
                iCheck = iPos;
                // The peeked byte is cast straight to ConditionStep.type. A byte matching none of
                // the named cases below falls through to the generic DecodeCondition branch.
                ConditionStep.type type = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iCheck);
                if (ConditionStep.type.GARRAVEX == type)
                {
                    // GARRAVEX conditions go to their own list. Each set slot appends one entry,
                    // so two slots of this type give two entries in slot order.
                    _limit.ListGARRAVEX.Add(DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == type || ConditionStep.type.SmbusFloat == type)
                {
                    // SMBUS and SmbusFloat both go through DecodeSmbusCnd into the same list,
                    // ListSmbusCnd.
                    _limit.ListSmbusCnd.Add(DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == type)
                {
                    // Nothing is added to a list here. The call is still needed because it
                    // advances iPos past this condition's bytes through the ref argument.
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == type)//环境
                {
                    // As with the signal case, only the shared iPos links this call to the rest of
                    // the decode.
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == type)//恒压电源参数设置
                {
                    // Called with null as its third argument; iPos is advanced by reference like
                    // every other decoder here.
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    // Every remaining type, including byte values with no named case, is decoded
                    // as a generic condition into ListCondition.
                    _limit.ListCondition.Add(DecodeCondition(listBuf, 0, ref iPos));
                }
            }
            // Second condition slot, with the same dispatch as the first. Entries from all five
            // slots accumulate with Add and this method never clears the lists, so decoding the
            // same item twice would duplicate them.
            if (ba[3])
            {
                iCheck = iPos;
                ConditionStep.type type = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iCheck);
                if (ConditionStep.type.GARRAVEX == type)
                {
                    _limit.ListGARRAVEX.Add(DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == type || ConditionStep.type.SmbusFloat == type)
                {
                    _limit.ListSmbusCnd.Add(DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == type)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == type)//环境
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == type)//恒压电源参数设置
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(DecodeCondition(listBuf, 0, ref iPos));
                }
            }

            // Third condition slot; same peek-then-dispatch steps as the slots before it.
            if (ba[4])
            {
                iCheck = iPos;
                ConditionStep.type type = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iCheck);
                if (ConditionStep.type.GARRAVEX == type)
                {
                    _limit.ListGARRAVEX.Add(DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == type || ConditionStep.type.SmbusFloat == type)
                {
                    _limit.ListSmbusCnd.Add(DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == type)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == type)//环境
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == type)//恒压电源参数设置
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(DecodeCondition(listBuf, 0, ref iPos));
                }
            }
            // Fourth condition slot; the peek again starts from the current iPos, which already
            // moved past any earlier slots.
            if (ba[5])
            {
                iCheck = iPos;
                ConditionStep.type type = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iCheck);
                if (ConditionStep.type.GARRAVEX == type)
                {
                    _limit.ListGARRAVEX.Add(DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == type || ConditionStep.type.SmbusFloat == type)
                {
                    _limit.ListSmbusCnd.Add(DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == type)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == type)//环境
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == type)//恒压电源参数设置
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(DecodeCondition(listBuf, 0, ref iPos));
                }
            }
            // Fifth and last condition slot.
            if (ba[6])
            {
                iCheck = iPos;
                ConditionStep.type type = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iCheck);
                if (ConditionStep.type.GARRAVEX == type)
                {
                    _limit.ListGARRAVEX.Add(DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == type || ConditionStep.type.SmbusFloat == type)
                {
                    _limit.ListSmbusCnd.Add(DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == type)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == type)//环境
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == type)//恒压电源参数设置
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(DecodeCondition(listBuf, 0, ref iPos));
                }
            }

            // 主反馈通道
            if (ba[7])
            {
                // 反馈电压通道
                EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 电流档位
                int iRange = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // The voltage-channel Int32 just above is read only to skip its 4 bytes. The range
                // code goes through Unit.GetCurrRange and that result's string form is stored, so
                // this bit consumes 8 bytes.
                _prt.CurrRange = Unit.GetCurrRange(iRange).ToString();
            }

            // 辅控cv限压
            if (ba[8])
            {
                // Read as an unsigned 32-bit value, so numbers above Int32.MaxValue stay positive
                // in the stored string: 3000000000 becomes "3000000000".
                _other.auxCVVolt = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }

            // 脉冲
            if (ba[9] || ba[10] || ba[11])
            {
                // Any of bits 9 to 11 creates a fresh PulseStep, replacing whatever an earlier
                // decode left. With only bit 10 or 11 set, the pulse list stays empty.
                _limit.pulseValue = new PulseStep();
                // The order inside the pulse group is fixed: list data for bit 9, then the
                // trapezoid voltage for bit 10, then the output type for bit 11.
                if (ba[9])
                {
                    // 脉冲列表
                    int iPulseNum = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false) / 14;
                    // 脉冲圈数
                    _limit.pulseValue.Cycle = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                    // The first Int32 is a byte length, not a count. Each pulse takes 4+4+1+1+4 =
                    // 14 bytes, so a length of 42 gives 3 pulses. Integer division drops any
                    // remainder, and a zero or negative length skips the loop. The Cycle UInt32
                    // sits between the length and the first item.
                    for (int i = 0; i < iPulseNum; ++i)
                    {
                        // Each item's five fields are read in this exact order. The two one-byte
                        // fields are cast to their enums without checking that the value is
                        // defined.
                        PulseStepItem item = new PulseStepItem();
                        item.Value = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                        item.PulseTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                        item.RecordType = (PulseStepItem.recordType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        item.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        item.RecordValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                        // Items are appended in wire order, so ListPulse keeps the order in which
                        // they were transmitted.
                        _limit.pulseValue.ListPulse.Add(item);
                    }
                }
                if (ba[10])
                {
                    // 梯形波左电压
                    EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    // A one-byte data-type marker is read and discarded before the Int32, so this
                    // bit consumes 5 bytes.
                    _limit.pulseValue.VoltL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                }
                // The output type is sent as a full 4-byte Int32 and cast to PulseStep.type, not a
                // single byte.
                if (ba[11])
                {
                    // 脉冲波输出类型
                    _limit.pulseValue.PulseType = (PulseStep.type)EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                }
                // VoltH is not read from this group. It copies whatever _limit.limitVolt holds
                // when this runs, and it is set whenever any of bits 9 to 11 is set.
                _limit.pulseValue.VoltH = _limit.limitVolt;
            }

            // atl充放电电压上升速率区间1
            if (ba[12])
            {
                // Every TelletiaCapSectionPrt block takes 28 bytes: a UInt64 low bound, a UInt64
                // upper bound, then UInt32 interval, compare type and value. Low and Upper are 8
                // bytes each here, whereas the aux voltage sections use 4.
                _telletia.CapSection.chgRiseSpeedCap1 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.CapSection.chgRiseSpeedCap1.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.CapSection.chgRiseSpeedCap1.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.CapSection.chgRiseSpeedCap1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.CapSection.chgRiseSpeedCap1.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.CapSection.chgRiseSpeedCap1.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // atl充放电电压上升速率区间2
            if (ba[13])
            {
                // Same 28-byte block as interval 1. With bits 12 to 14 all set, these three
                // sections take 84 bytes together.
                _telletia.CapSection.chgRiseSpeedCap2 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.CapSection.chgRiseSpeedCap2.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.CapSection.chgRiseSpeedCap2.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.CapSection.chgRiseSpeedCap2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.CapSection.chgRiseSpeedCap2.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.CapSection.chgRiseSpeedCap2.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // atl充放电电压上升速率区间3
            if (ba[14])
            {
                // Third charge-rate cap section, read field by field in the same order as the
                // first two.
                _telletia.CapSection.chgRiseSpeedCap3 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.CapSection.chgRiseSpeedCap3.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.CapSection.chgRiseSpeedCap3.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.CapSection.chgRiseSpeedCap3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.CapSection.chgRiseSpeedCap3.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.CapSection.chgRiseSpeedCap3.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // atl放电电压下降速率区间1
            if (ba[15])
            {
                // Discharge cap sections use the same 28-byte layout as the charge ones and are
                // stored in the dchgRiseDescendCap fields. Bits 15 to 17 together take another 84
                // bytes.
                _telletia.CapSection.dchgRiseDescendCap1 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.CapSection.dchgRiseDescendCap1.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.CapSection.dchgRiseDescendCap1.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.CapSection.dchgRiseDescendCap1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.CapSection.dchgRiseDescendCap1.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.CapSection.dchgRiseDescendCap1.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // atl放电电压下降速率区间2
            if (ba[16])
            {
                // Second discharge cap section; a new object replaces any previous one only when
                // this bit is set.
                _telletia.CapSection.dchgRiseDescendCap2 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.CapSection.dchgRiseDescendCap2.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.CapSection.dchgRiseDescendCap2.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.CapSection.dchgRiseDescendCap2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.CapSection.dchgRiseDescendCap2.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.CapSection.dchgRiseDescendCap2.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // atl放电电压下降速率区间3
            if (ba[17])
            {
                // Third discharge cap section; after it, iPos points at the record data, if any.
                _telletia.CapSection.dchgRiseDescendCap3 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.CapSection.dchgRiseDescendCap3.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.CapSection.dchgRiseDescendCap3.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.CapSection.dchgRiseDescendCap3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.CapSection.dchgRiseDescendCap3.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.CapSection.dchgRiseDescendCap3.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // Bits 18 to 20 each build a new RecordStep. RecordStep.Decode reads its own layout
            // and advances the shared iPos, so that method decides how many bytes each record
            // takes.
            if (ba[18])
            {
                _limit.record1 = new RecordStep();
                _limit.record1.Decode(listBuf, ref iPos);
            }
            // Second record slot; it is decoded after record1, so its bytes must follow record1's
            // on the wire.
            if (ba[19])
            {
                _limit.record2 = new RecordStep();
                _limit.record2.Decode(listBuf, ref iPos);
            }
            // Third record slot, decoded last of the three.
            if (ba[20])
            {
                _limit.record3 = new RecordStep();
                _limit.record3.Decode(listBuf, ref iPos);
            }
            // 联动
            if (ba[21] || ba[22] || ba[23])
            {
                // Any of bits 21 to 23 creates a fresh SimStepParam. Each sub-field is read only
                // when its own bit is set, so unset ones keep the values of a newly built
                // SimStepParam.
                _limit.simStep = new SimStepParam();
                if (ba[21])
                {
                    // Exactly 16 bytes are taken and passed to the Guid byte-array constructor.
                    // That constructor needs 16 bytes and reads its first three groups in
                    // little-endian order.
                    _limit.simStep.GUID = new Guid(EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 16));
                }
                if (ba[22])
                {
                    // SimMode is a single byte cast to SimStepParam.type.
                    _limit.simStep.SimMode = (SimStepParam.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                }
                if (ba[23])
                {
                    // SimMult is an unsigned 4-byte value.
                    _limit.simStep.SimMult = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                }
            }
            
            // 主控建立辅控时间
            if (ba[24])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bits 24 to 29 share one shape: a discarded data-type byte, then an Int32, 5
                // bytes each. The Int32 is kept as a decimal string.
                _prt.delayMainAux = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // 主控等待辅控发送步骤开启命令时间
            if (ba[25])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Same type-byte-plus-Int32 shape; stored in _prt.delayStep.
                _prt.delayStep = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // 开启辅通道后等待时间
            if (ba[26])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Same shape again; stored in _prt.delayContinue.
                _prt.delayContinue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            //绝对气压变化时间间隔
            if (ba[27])
            {
                // The type byte is skipped here too. The three pressure fields are written under
                // _telletia.Whole rather than _prt.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.delayPressure = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            //步骤气压上限
            if (ba[28])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Upper pressure limit, 5 bytes, kept as a string.
                _telletia.Whole.prtPressureH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            //步骤气压下限
            if (ba[29])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Lower pressure limit, 5 bytes, kept as a string.
                _telletia.Whole.prtPressureL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // SOC默认Soc值参数
            if (ba[30])
            {
                // Bit 30 covers 14 bytes that are stepped over without being read, which keeps
                // later data aligned while nothing is stored. Bit 31 is not tested in this group.
                iPos = iPos + 14;
            }
        }

        /// <summary>
        /// Reads the map-5 fields in ascending bit order from iPos and leaves iPos past the last
        /// one; every field lands in _telletia.Aux. Only bits 0 to 24 are tested. Example: iMap =
        /// 0x21 has bits 0 and 5 set, so it reads a 5-byte time field and a 20-byte voltage section
        /// and advances iPos by 25.
        /// </summary>
        protected void DecodeMap5(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // Same bit numbering as in DecodeMap4: on little-endian hosts ba[i] is bit i of iMap.
            BitArray ba = new BitArray(BitConverter.GetBytes(iMap));
            // 辅口充电时间
            if (ba[0])
            {
                // The scalar fields in this group start with a data-type byte that is read and
                // dropped, followed by an Int32, so each set bit takes 5 bytes.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Aux.auxChgTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // atl辅口电压上限超差
            if (ba[1])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Upper voltage tolerance for the aux channel, 5 bytes, stored as a string.
                _telletia.Aux.auxTelletiaPrtVoltH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // atl辅口电压下限超差
            if (ba[2])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Lower voltage tolerance, same 5-byte shape.
                _telletia.Aux.auxTelletiaPrtVoltL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // atl辅口电流平均温度一
            if (ba[3])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // First average-temperature field, same 5-byte shape.
                _telletia.Aux.auxPrtCCTemp1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // atl辅口电流平均温度二
            if (ba[4])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Second average-temperature field, same 5-byte shape.
                _telletia.Aux.auxPrtCCTemp2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // 辅通道充电电压上升速率区间1
            if (ba[5])
            {
                // Every TelletiaVoltSectionPrt block takes 20 bytes: Int32 low and upper bounds,
                // then UInt32 interval, compare type and value. It is smaller than the 28-byte cap
                // sections, so the two kinds must not be swapped.
                _telletia.Aux.auxChgVoltSpeed1 = new TelletiaVoltSectionPrt();
                // 下限
                _telletia.Aux.auxChgVoltSpeed1.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxChgVoltSpeed1.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxChgVoltSpeed1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxChgVoltSpeed1.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxChgVoltSpeed1.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // 辅通道充电电压上升速率区间2
            if (ba[6])
            {
                // Same 20-byte voltage layout as interval 1. The bounds are signed Int32, while
                // Interval, Compare and ValueF are read unsigned.
                _telletia.Aux.auxChgVoltSpeed2 = new TelletiaVoltSectionPrt();
                // 下限
                _telletia.Aux.auxChgVoltSpeed2.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxChgVoltSpeed2.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxChgVoltSpeed2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxChgVoltSpeed2.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxChgVoltSpeed2.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // 辅通道充电电压上升速率区间3
            if (ba[7])
            {
                // Third aux charge-rate voltage section. Bits 5 to 7 together take 60 bytes.
                _telletia.Aux.auxChgVoltSpeed3 = new TelletiaVoltSectionPrt();
                // 下限
                _telletia.Aux.auxChgVoltSpeed3.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxChgVoltSpeed3.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxChgVoltSpeed3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxChgVoltSpeed3.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxChgVoltSpeed3.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }


            // atl充放电电压上升速率区间1
            if (ba[8])
            {
                // The aux sections switch here to the 28-byte cap layout with UInt64 bounds,
                // stored in the auxChgVoltSpeedCap fields. Bits 8 to 10 together take 84 bytes.
                _telletia.Aux.auxChgVoltSpeedCap1 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.Aux.auxChgVoltSpeedCap1.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxChgVoltSpeedCap1.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxChgVoltSpeedCap1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxChgVoltSpeedCap1.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxChgVoltSpeedCap1.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // Second aux charge cap section, same 28-byte layout.
            if (ba[9])
            {
                // A new object replaces any previous one only when this bit is set; otherwise the
                // old section is kept.
                _telletia.Aux.auxChgVoltSpeedCap2 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.Aux.auxChgVoltSpeedCap2.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxChgVoltSpeedCap2.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxChgVoltSpeedCap2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxChgVoltSpeedCap2.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxChgVoltSpeedCap2.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            if (ba[10])
            {
                // Third aux charge cap section; after it, iPos points at the bit-11 scalar, if
                // present.
                _telletia.Aux.auxChgVoltSpeedCap3 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.Aux.auxChgVoltSpeedCap3.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxChgVoltSpeedCap3.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxChgVoltSpeedCap3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxChgVoltSpeedCap3.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxChgVoltSpeedCap3.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);

            }

            // atl允许连续电压下降次数
            if (ba[11])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Allowed count of consecutive drops, sent like the other scalars as a type byte
                // plus an Int32 and kept as a string.
                _telletia.Aux.auxVoltDescntErrCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // PRT充电电压绝对值
            if (ba[12])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Absolute voltage value, same 5-byte shape.
                _telletia.Aux.auxPrtVoltAbs = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // PRT充电电压百分比
            if (ba[13])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Percentage voltage value, same 5-byte shape, stored as the integer's string,
                // e.g. 95 becomes "95".
                _telletia.Aux.auxPrtVoltPercent = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // 辅通道放电电压下降速率区间1
            if (ba[14])
            {
                // Aux discharge descent sections reuse the 20-byte voltage layout: two Int32
                // bounds, then three UInt32 values for interval, compare type and value.
                _telletia.Aux.auxDchgVoltDescent1 = new TelletiaVoltSectionPrt();
                _telletia.Aux.auxDchgVoltDescent1.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent1.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent1.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent1.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // 辅通道放电电压下降速率区间2
            if (ba[15])
            {
                // Second aux discharge voltage section, same 20-byte read order.
                _telletia.Aux.auxDchgVoltDescent2 = new TelletiaVoltSectionPrt();
                _telletia.Aux.auxDchgVoltDescent2.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent2.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent2.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent2.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // 辅通道放电电压下降速率区间3
            if (ba[16])
            {
                // Third aux discharge voltage section. Bits 14 to 16 together take 60 bytes.
                _telletia.Aux.auxDchgVoltDescent3 = new TelletiaVoltSectionPrt();
                _telletia.Aux.auxDchgVoltDescent3.LowF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent3.UpperF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent3.Compare = (TelletiaVoltSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Aux.auxDchgVoltDescent3.ValueF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }


            // atl放电电压下降速率区间1
            if (ba[17])
            {
                // Aux discharge cap sections, bits 17 to 19, use the 28-byte layout. With bits 14
                // to 19 all set, the discharge sections consume 3×20 + 3×28 = 144 bytes.
                _telletia.Aux.auxDchgVoltDescentCap1 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.Aux.auxDchgVoltDescentCap1.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxDchgVoltDescentCap1.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxDchgVoltDescentCap1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxDchgVoltDescentCap1.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxDchgVoltDescentCap1.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            if (ba[18])
            {
                // Second aux discharge cap section, same 28-byte layout.
                _telletia.Aux.auxDchgVoltDescentCap2 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.Aux.auxDchgVoltDescentCap2.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxDchgVoltDescentCap2.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxDchgVoltDescentCap2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxDchgVoltDescentCap2.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxDchgVoltDescentCap2.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            if (ba[19])
            {
                // Third aux discharge cap section, same 28-byte layout.
                _telletia.Aux.auxDchgVoltDescentCap3 = new TelletiaCapSectionPrt();
                // 下限
                _telletia.Aux.auxDchgVoltDescentCap3.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 上限
                _telletia.Aux.auxDchgVoltDescentCap3.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                // 间隔时间
                _telletia.Aux.auxDchgVoltDescentCap3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较类型
                _telletia.Aux.auxDchgVoltDescentCap3.Compare = (CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // 比较值
                _telletia.Aux.auxDchgVoltDescentCap3.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }


            // atl允许连续电压下降速率次数
            if (ba[20])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Allowed count of consecutive rate errors; type byte plus Int32, kept as a
                // string.
                _telletia.Aux.auxVoltSpeedErrCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            //电压跳变值和温度跳变值
            //数据类型
            if (ba[21])
            {
                // Voltage jump value (bit 21); the leading type byte is dropped before the Int32.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Aux.auxVoltJumpValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[22])
            {
                // Temperature jump value (bit 22), same 5-byte shape.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Aux.auxTempJumpValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // Bits 23 and 24 close this group with two more type-byte-plus-Int32 fields. Bits 25
            // to 31 are not tested, so any bytes sent for them would be left unread at iPos.
            if (ba[23])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Aux.auxPrtCVTemp1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[24])
            {
                // 数据类型
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Last field of the group; once it is read, iPos marks the end of the map-5 data.
                _telletia.Aux.auxPrtCVTemp2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
        }
    }
}
