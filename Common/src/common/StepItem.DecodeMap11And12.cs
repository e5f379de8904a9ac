/*
 * Decodes two optional-field bitmaps from a step's binary parameter buffer into this step's
 * _telletia, _prt and _limit members. Each Decode method takes the shared byte list and a cursor
 * passed by ref. Bits are tested from low to high, and each set bit consumes its field's bytes and
 * moves the cursor on, so the order of the bit checks is the order of fields in the buffer.
 * DecodeMap11 also reads the step's existing condition lists for bit 28, so Limit must already
 * hold them when it runs. DecodeSectionPrtVoltSpeed serves map 11 bit 13, and
 * DecodeWaveTimeInterval copies nonzero intervals onto up to three wave sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Common
{
    /// <summary>
    ///     工步
    /// </summary>
    public partial class StepItem : StepBase
    {
        #region 协议解析函数
        
        /// <summary>
        /// Walks map 11 bits 0–4, 7, 8 and 11–30; bits 5, 6, 9, 10 and 31 are not tested and
        /// consume no bytes. Most numbers are kept as strings through ToString, and several
        /// sections are rebuilt as new objects, so values from an earlier decode of the same
        /// section are dropped.
        /// </summary>
        protected void DecodeMap11(List<byte> listBuf, uint iMap, ref int iPos)
        {   
            //处理map1
            BitArray barr = new BitArray(BitConverter.GetBytes(iMap));
            if (barr[0])
            {//bit0=1--安全设置第二档，电压上升-时间
                // Bit 0 payload is a float voltage rise followed by a UInt32 time, 8 bytes in all.
                _telletia.Safe.V9 = new SecondGroupV9();
                _telletia.Safe.V9.AddVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                _telletia.Safe.V9.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }
            
            if (barr[1])
            {//bit1=1--安全设置第二档，设置、极限电压
                _telletia.Safe.V10 = new SecondGroupV10();
                // flagBit bit 0 enables the high voltage and bit 1 the low one. Both floats are
                // read either way so the cursor stays in step, and a value that is not flagged is
                // dropped, leaving V10's default.
                byte flagBit = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // A single byte sits before each float, giving the layout flag, byte, float, byte,
                // float, UInt32, 15 bytes in all.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                string voltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                if ((flagBit & 0x01) == 0x01)
                {
                    _telletia.Safe.V10.VoltH = voltH;
                }

                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                string voltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                if ((flagBit & 0x02) == 0x02)
                {
                    _telletia.Safe.V10.VoltL = voltL;
                }
                _telletia.Safe.V10.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }
            
            if (barr[2])
            {//bit2=1--控温水套参数
                // TempFlow decodes itself with the false variant here; bit 16 builds a new
                // TempFlow with the true variant, so when both bits are set the bit 16 result
                // replaces this one.
                _prt.TempFloww = new TempFlow();
                _prt.TempFloww.Decode(listBuf, ref iPos, false);
            }
            
            if (barr[3])
            {//bit3=1--差分间（循环IR）
                _prt.CycleIrDiffCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            
            if (barr[4])
            {//bit4 = 1--区间IR参数
                _prt.CycleIrCurrSectionn = new CycleIRCurrSection();
                // Count byte, then that many triples of floats for high current, low current and
                // IR, so the section takes 1 + 12 × num bytes; a count of 0 leaves an empty list.
                byte num = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                for (int i = 0; i < num; i++)
                {
                    CycleIRCurrSectionItem item = new CycleIRCurrSectionItem();
                    item.CurrH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos); ;
                    item.CurrL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos); ;
                    item.IR = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos); ;
                    _prt.CycleIrCurrSectionn.ListSections.Add(item);
                }
            }   
            
            if (barr[7])
            {//bit7 = 1--恒流充电，设置电压到达恒流充电，修改后电压L
                // Leading length byte; the UInt32 time plus float voltage (8 bytes) are read only
                // when it is at least 9, and are stored on CCChg or CCCVChg according to the step
                // type.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) >= 9)
                {
                    if (_stepType == Common.StepType.type.cc_chg)
                    {
                        _telletia.CCChg.SetVoltTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
                        _telletia.CCChg.SetVoltVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                    else if (_stepType == Common.StepType.type.cccv_chg)
                    {
                        _telletia.CCCVChg.SetVoltTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
                        _telletia.CCCVChg.SetVoltVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                }
            }
            
            if (barr[8])
            {//bit8 = 1--恒流充电，大于设定电压修改电压上限
                // Same layout and length rule as bit 7, but the values fill the
                // more-than-set-voltage time and high voltage.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) >= 9)
                {
                    if (_stepType == Common.StepType.type.cc_chg)
                    {
                        _telletia.CCChg.MoreThanSetVoltTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
                        _telletia.CCChg.MoreThanSetVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                    else if (_stepType == Common.StepType.type.cccv_chg)
                    {
                        _telletia.CCCVChg.MoreThanSetVoltTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
                        _telletia.CCCVChg.MoreThanSetVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                }
            }

            if (barr[11])
            {//bit11 = 1--容量量程
                // Bits 11 and 12 each carry one float stored on _limit.
                _limit.limitRate = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            
            if (barr[12])
            {//bit12 = 1--容量百分比截止时间量程
                _limit.cutoffRate = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }

            //新增压升速度档位
            if (barr[13])
            {//bit13 = 1--恒流充电或恒压充电或恒流恒压充电，电压上升速度档位分类设置
                // totalCount counts the two header bytes, so each item's size is (totalCount − 2)
                // / itemCount by integer division; for example totalCount 38 with 3 items gives 36
                // / 3 = 12 bytes per item.
                byte totalCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                int itemCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                int itemSize = itemCount > 0 ? (totalCount - 2) / itemCount : 0;
                List<SectionPrt> listSectionPrt = new List<SectionPrt>();
                // Items are decoded only when itemSize reaches the 12 bytes of three floats that
                // DecodeSectionPrtVoltSpeed reads.
                for (int i = 0; i < itemCount; i++)
                {
                    //这个if兼容，我们把项目加字段，老项目直接覆盖
                    if (itemSize >= 12)
                    {
                        listSectionPrt.Add(DecodeSectionPrtVoltSpeed(listBuf, ref iPos));
                    }
                }

                // The decoded list is assigned only for cc_chg and cccv_chg steps; it replaces any
                // earlier list instead of adding to it.
                if (_stepType == Common.StepType.type.cc_chg)
                {
                    _telletia.CCChg.ListVoltRiseSpeed = listSectionPrt; //电压上升速度分段列表
                }
                else if (_stepType == Common.StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.ListVoltRiseSpeed = listSectionPrt; //电压上升速度分段列表
                }
            }

            if (barr[14])
            {//bit14 = 1--恒流充电、恒流放电、恒流恒压充电截止容量电压跌落
                // A length of at least 13 covers the length byte plus three floats (start
                // capacity, end capacity, voltage dip). Unlike bits 7 and 8, this section also
                // applies to cc_dchg steps.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) >= 13)
                {
                    if (_stepType == Common.StepType.type.cc_chg)
                    {
                        _telletia.CCChg.StartCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCChg.EndCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCChg.VoltDip = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                    else if (_stepType == Common.StepType.type.cc_dchg)
                    {
                        _telletia.CCDChg.StartCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCDChg.EndCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCDChg.VoltDip = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                    else if (_stepType == Common.StepType.type.cccv_chg)
                    {
                        _telletia.CCCVChg.StartCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCCVChg.EndCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCCVChg.VoltDip = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                }
            }
            
            if (barr[15])
            {//bit15 = 1--恒压充电或恒流恒压充电截止容量电流跳变
                // Same 13-byte rule as bit 14, here for the current-jump fields of cv_chg and
                // cccv_chg steps.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) >= 13)
                {
                    if (_stepType == Common.StepType.type.cv_chg)
                    {
                        _telletia.CVChg.CurrJumpStartCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CVChg.CurrJumpEndCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CVChg.CurrJump = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                    else if (_stepType == Common.StepType.type.cccv_chg)
                    {
                        _telletia.CCCVChg.CurrJumpStartCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCCVChg.CurrJumpEndCap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                        _telletia.CCCVChg.CurrJump = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    }
                }
            }
            
            if (barr[16])
            {//bit16 = 1--控温水套参数2
                _prt.TempFloww = new TempFlow();
                _prt.TempFloww.Decode(listBuf, ref iPos, true);
            }
            
            if (barr[17])
            {//bit17 = 1--时间工步绝对时间
                // Hour, minute and second bytes followed by a UInt16 DTime, 5 bytes in all.
                _limit.CutoffAbsTime = new CutoffAbsTimeParam();
                _limit.CutoffAbsTime.Hour = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.CutoffAbsTime.Min = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.CutoffAbsTime.Sec = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.CutoffAbsTime.DTime = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            }

            if (barr[18])
            {//bit18 = 1-dv/dt截止值
                // One byte is skipped, then a float dV and a UInt32 dT are read.
                _limit.dVdtValue = new dVdtParam();
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos); //为了配合长度，占了一个空间
                _limit.dVdtValue.dV = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _limit.dVdtValue.dT = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }

            if (barr[19])
            {//bit19 = 1-环境温度截止值                
                _limit.Environment = new EnvironmentParam();
                // EnvironmentParam.Decode returns the number of bytes it used instead of moving a
                // ref cursor, so that count is added to iPos here.
                iPos += _limit.Environment.Decode(listBuf, iPos);
            }

            
            if (barr[20])//原位点判断修改为功率判断
            {//bit20 = 1--控制设置=>原位判断=>功率
                // A length of at least 12 covers the length byte, flag, byte, float, byte, float
                // (1+1+1+4+1+4). As with bit 1, flag bits 0 and 1 decide whether the high or low
                // power value is kept.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) >= 12)
                {
                    byte prtFlag = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    string prtH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    string prtL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                    if ((prtFlag & 0x01) == 0x01)
                    {
                        _prt.prtPowerH = prtH;
                    }
                    if ((prtFlag & 0x02) == 0x02)
                    {
                        _prt.prtPowerL = prtL;
                    }
                }
            }

            if (barr[21])
            {//bit21 = 1--控制设置=》原位判断参数设置=》电流阈值截止延时
                // Read as a signed Int32, unlike the UInt32 times used elsewhere.
                _prt.StepStartCurrLowerDelay = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
            }

            if (barr[22])
            {//bit22 = 1--从上个工步结束状态开始试验
                // The CapEngStart object is created even when the length check fails, so it then
                // exists with its default values. The payload after the length is a clear byte and
                // two floats, 9 bytes.
                _limit.CapEngStartValue = new CapEngStart();
                /*                             长度      + 1个字节前值   +  2个字节冗余=10*/
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) >= 10)
                {
                    _limit.CapEngStartValue.ClearValue = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    _limit.CapEngStartValue.Cap = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                    _limit.CapEngStartValue.Eng = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                }
            }

            if (barr[23])
            {//增加的。
                // One float stored as the voltage jump difference.
                _prt.VoltJumpDiff = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }

            if (barr[24])
            {//BMS判断
                _limit.SignalLimit = new BmsChgDchgLimitParam();
                // The header is a total-size byte and an item-count byte, and itemSize is derived
                // as in bit 13. Each item decodes 6 bytes, and any larger item size is skipped
                // past, so wider items still keep the cursor aligned. For example, size 18 with 2
                // items gives 8 bytes per item, and 2 are skipped after each.
                byte desiredTotalDataSize = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                int itemCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                int itemSize = itemCount > 0 ? (desiredTotalDataSize - 2) / itemCount : 0;
                for (int i = 0; i < itemCount; i++)
                {
                    // The item's start is recorded so the bytes actually read can be measured
                    // against itemSize.
                    int prtOrgPos = iPos;
                    ChgDchgSigLimit sigLimit = new ChgDchgSigLimit();
                    sigLimit.LimitType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    sigLimit.LimitMode = (ChgDchgSigLimit.LimitModes)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    sigLimit.SigGlobal = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                    // The wire value is one-based: 1 becomes 0, and 0 becomes −1.
                    sigLimit.UnitIndex = EncodeDecodeBase.DecodeByte(listBuf, ref iPos) - 1; //章台具体到子电池的索引
                    sigLimit.AbsCmp = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    int decodedSize = iPos - prtOrgPos;
                    if (itemSize > decodedSize)
                    {
                        iPos += (itemSize - decodedSize);
                    }

                    _limit.SignalLimit.ListSigLimit.Add(sigLimit);
                }
            }

            if (barr[25])
            {//电流电压双电流截止持续时间
                // Two bytes are skipped, then the UInt32 minimum duration is read.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.StepMinDuration = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }

            if (barr[26])
            {//修改电压上限，被动CV平台判断
                _limit.ChangeCVPre = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }

            if (barr[27])
            {//压力速率
                // The rate is tagged with the Newton unit; one byte is skipped, then the float
                // value and UInt32 time are read.
                _prt.PressRate = new RateParam(Unit.type.Newton);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.PressRate.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
                _prt.PressRate.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }

            if (barr[28])
            {//恒流/转恒压点调节
                // The dictionary is rebuilt each time bit 28 is present, and the UInt32 and byte
                // that follow are skipped.
                _dicAdapterParamSetCnd = new Dictionary<int, AdapterCtrlWriteFunParam>();
                EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

                // The index space is ListCondition first, then ListGARRAVEX, then ListSmbusCnd.
                // iNormalCnd marks the end of the first list and iCndCount the end of the second.
                // SMBus conditions only count towards existConditionFile.
                bool existConditionFile = false;
                // iCndCount counts ListCondition plus ListGARRAVEX entries, while iNormalCnd
                // counts ListCondition entries only.
                int iCndCount = 0;
                int iNormalCnd = 0;
                if (Limit.ListCondition != null && Limit.ListCondition.Count > 0)
                {
                    if (Limit.ListCondition.FindIndex(p => p.ConditionType == ConditionStep.type.conditionFile) != -1)
                    {
                        existConditionFile = true; //是否存在条件文件
                    }
                    iCndCount += Limit.ListCondition.Count;
                    iNormalCnd += Limit.ListCondition.Count;
                }

                if (Limit.ListGARRAVEX != null && Limit.ListGARRAVEX.Count > 0)
                {
                    if (Limit.ListGARRAVEX.FindIndex(p => p.ConditionType == ConditionStep.type.conditionFile) != -1)
                    {
                        existConditionFile = true; //是否存在条件文件
                    }
                    iCndCount += Limit.ListGARRAVEX.Count;
                }
                if (Limit.ListSmbusCnd != null && Limit.ListSmbusCnd.Count > 0)
                {
                    if (Limit.ListSmbusCnd.FindIndex(p => p.ConditionType == ConditionStep.type.conditionFile) != -1)
                    {
                        existConditionFile = true; //是否存在条件文件
                    }
                }

                // UInt16 entry count. Each entry starts with a UInt32 total size and a UInt16
                // index, which together take the 6 bytes subtracted when an entry is skipped; a
                // size of 20 skips the remaining 14.
                int total = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                for (int i = 0; i < total; i++)
                {
                    int prtNdxSize = (int)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                    int ndxValue = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                    // The index is one-based in the buffer; 0 stays 0. For example, with 3
                    // conditions and 2 GARRAVEX entries, index 5 becomes 4, which is ListGARRAVEX[1], and
                    // index 6 becomes 5, which is ListSmbusCnd[0].
                    if (ndxValue > 0)
                        ndxValue--;
                    // Without a condition file, each entry is matched to an existing condition.
                    // Only AdapterParamSet conditions decode their payload in place, and entries
                    // for every other condition type are skipped by their size.
                    if (!existConditionFile)
                    {
                        if (ndxValue < iNormalCnd)
                        {
                            if (Limit.ListCondition != null && Limit.ListCondition.Count > ndxValue)
                            {
                                ConditionStep item = Limit.ListCondition[ndxValue];
                                if (item.ConditionType != ConditionStep.type.AdapterParamSet)
                                {
                                    iPos += (prtNdxSize - 6);
                                }
                                else
                                {
                                    item.AdapterParamSetCnd.AdapterCtrlFun.Decode(listBuf, ref iPos);
                                }
                            }
                        }
                        else if (ndxValue >= iNormalCnd && ndxValue < iCndCount)
                        {
                            if (Limit.ListGARRAVEX != null && Limit.ListGARRAVEX.Count > ndxValue - iNormalCnd)
                            {
                                DBCcndStep item = Limit.ListGARRAVEX[ndxValue - iNormalCnd];
                                if (item.ConditionType != ConditionStep.type.AdapterParamSet)
                                {
                                    iPos += (prtNdxSize - 6);
                                }
                                else
                                {
                                    item.AdapterParamSet.AdapterCtrlFun.Decode(listBuf, ref iPos);
                                }
                            }
                        }
                        else
                        {
                            // SMBus conditions come after both other lists, so their position is
                            // the index minus iCndCount.
                            if (Limit.ListSmbusCnd != null && Limit.ListSmbusCnd.Count > ndxValue - iCndCount)
                            {
                                SmbusCnd item = Limit.ListSmbusCnd[ndxValue - iCndCount];
                                if (item.ConditionType != ConditionStep.type.AdapterParamSet)
                                {
                                    iPos += (prtNdxSize - 6);
                                }
                                else
                                {
                                    item.AdapterParamSet.AdapterCtrlFun.Decode(listBuf, ref iPos);
                                }
                            }
                        }
                    }
                    else if (existConditionFile)
                    {
                        // With a condition file, every entry is decoded into the dictionary keyed
                        // by its zero-based index, whatever the condition's type; a repeated index
                        // overwrites the earlier entry.
                        _dicAdapterParamSetCnd[ndxValue] = new AdapterCtrlWriteFunParam();
                        _dicAdapterParamSetCnd[ndxValue].Decode(listBuf, ref iPos);
                    }
                }
            }
            //起脉冲前的电压接线判断修改
            if (barr[29])
            {
                // One byte is skipped before the float wiring-check voltage.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.VoltWiringPrt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }

            //循环IR延时
            if (barr[30])
            {
                // One byte is skipped before the UInt32 cycle IR delay.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.CycleIRDelay = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }
        }
    

        /// <summary>
        /// Decodes map 12 bits 0–9 in the same bit-then-payload order as DecodeMap11; higher bits
        /// are not tested.
        /// </summary>
        protected void DecodeMap12(List<byte> listBuf, uint iMap, ref int iPos)
        {
            BitArray barr = new BitArray(BitConverter.GetBytes(iMap));
            if (barr[0])
            {//CV步骤限制条件
                // The block starts with an Int32 length measured from its own first byte. After
                // the fields are read, the cursor is reset to start + dataCount, so the stored
                // length, not the fields read, decides where the next section begins; for example
                // dataCount 40 sets iPos to start + 40.
                int start = iPos;
                int dataCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
                CVStep cvStep = new CVStep();
                cvStep.CycleCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
                cvStep.StartVolt.T = (CVStepItem.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Voltages are passed through SystemUnit.ToBaseValueStr with the V unit index,
                // while Speed and CurrRange are stored without that conversion.
                cvStep.StartVolt.Value = string.Format("{0}", 
                    SystemUnit.ToBaseValueStr(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos), Unit.UnitIndex.V));
                // A presence byte comes before the end voltage. When it is 0, the type byte and
                // float (5 bytes) that still occupy the buffer are skipped and EndVolt is set to
                // null.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) == 0)//null
                {
                    iPos += 4 + 1;
                    cvStep.EndVolt = null;
                }
                else
                {
                    cvStep.EndVolt.T = (CVStepItem.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    cvStep.EndVolt.Value = string.Format("{0}",SystemUnit.ToBaseValueStr( EncodeDecodeBase.DecodeFloat(listBuf, ref iPos), Unit.UnitIndex.V));
                }
                cvStep.E1.T = (CVStepItem.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                cvStep.E1.Value = string.Format("{0}", SystemUnit.ToBaseValueStr(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos), Unit.UnitIndex.V));
                cvStep.E2.T = (CVStepItem.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                cvStep.E2.Value = string.Format("{0}", SystemUnit.ToBaseValueStr(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos), Unit.UnitIndex.V));
                cvStep.Speed = string.Format("{0}", EncodeDecodeBase.DecodeFloat(listBuf, ref iPos));
                // Presence byte for the current range; when it is 0 the 4-byte float is skipped
                // and CurrRange keeps the value it had when CVStep was constructed.
                if (EncodeDecodeBase.DecodeByte(listBuf, ref iPos) == 0)
                {
                    iPos += 4;
                }
                else
                {
                    cvStep.CurrRange = string.Format("{0}", EncodeDecodeBase.DecodeFloat(listBuf, ref iPos));
                }
                cvStep.Record = string.Format("{0}", SystemUnit.ToBaseValueStr(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos), Unit.UnitIndex.V));
                _limit.CVStepValue = cvStep;
                iPos = start + dataCount;
            }

            if (barr[1])
            {//差分压差
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.CCDCPortDiffVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString(); //压差
            }

            if (barr[2])
            {//电压上限模拟工步
                // An existing simStep is reused, so bits 2 and 3 can fill the high and low limits
                // on the same object; it is created only when missing.
                if (_limit.simStep != null)
                {
                    _limit.simStep.LimitVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                }
                else
                {
                    _limit.simStep = new SimStepParam();
                    _limit.simStep.LimitVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                }

            }

            if (barr[3])
            {//电压下限模拟工步
                if (_limit.simStep != null)
                {
                    _limit.simStep.LimitVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                }
                else
                {
                    _limit.simStep = new SimStepParam();
                    _limit.simStep.LimitVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                }
            }

            if (barr[4])
            {//二次判断压力设置
                // After one skipped byte, the section's presence alone turns the second pressure
                // judgement on, and two UInt32 times follow.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.enablePressPrtSecondJudg = true;
                _telletia.Whole.pressPrtSecondJudgVacuumBreakTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
                _telletia.Whole.pressPrtSecondJudgTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos).ToString();
            }

            if (barr[5])
            {//压力阈值上限
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.prtPressureHSigned = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }

            if (barr[6])
            {//压力阈值下限
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.prtPressureLSigned = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }

            if (barr[7])
            {//二次判断压力值
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // P1 is rebuilt after the skipped byte and filled with a float pressure and a
                // UInt32 time.
                _telletia.Safe.P1 = new SecondGroupP1();
                _telletia.Safe.P1.PressHFSigned = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                _telletia.Safe.P1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            }

            if (barr[8])
            {//温度电压组合判断
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Unlike bits 1 and 20, only the fields whose flag bit is set are in the buffer.
                // For example, checkFlag 0x05 reads one UInt16 and then one float, 6 bytes after
                // the flag.
                uint checkFlag = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                if ((checkFlag & 0x01) == 0x01)
                {
                    _telletia.Safe.TempVoltComboPrtTp1Count = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos).ToString();
                }
                if ((checkFlag & 0x02) == 0x02)
                {
                    _telletia.Safe.TempVoltComboPrtTp2Count = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos).ToString();
                }
                if ((checkFlag & 0x04) == 0x04)
                {
                    _telletia.Safe.TempVoltComboPrtVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                }
                if ((checkFlag & 0x08) == 0x08)
                {
                    _telletia.Safe.TempVoltComboPrtVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                }
            }

            if (barr[9])
            {//烟雾温度组合判断
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Same flag rule: bit 0 brings a UInt16 temperature count and bit 1 a UInt16 smoke
                // count.
                uint checkFlag = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
                if ((checkFlag & 0x01) == 0x01)
                {
                    _telletia.Safe.TempSmokeComboPrtTp2Count = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos).ToString();
                }
                if ((checkFlag & 0x02) == 0x02)
                {
                    _telletia.Safe.TempSmokeComboPrtSmokeCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos).ToString();
                }
            }
        }

        /// <summary>
        /// Reads three floats in a fixed order (start capacity, end capacity, voltage rise value),
        /// 12 bytes in all, into a new dictionary for each section.
        /// </summary>
        protected SectionPrt DecodeSectionPrtVoltSpeed(List<byte> listBuf, ref int iPos)
        {
            SectionPrt sectionPrt = new SectionPrt();
            sectionPrt.DicSectionPrt = new Dictionary<SectionPrt.Type, string>();
            sectionPrt.DicSectionPrt[SectionPrt.Type.StartCap] = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            sectionPrt.DicSectionPrt[SectionPrt.Type.EndCap] = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            sectionPrt.DicSectionPrt[SectionPrt.Type.VoltRiseValue] = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            return sectionPrt;
        }

        /// <summary>
        /// Entry i of timeIntervals goes to wave i + 1. A null wave or a zero interval leaves that
        /// wave's TimeInterval unchanged, and the array needs three entries whenever the waves it
        /// indexes are non-null.
        /// </summary>
        private void DecodeWaveTimeInterval(uint[] timeIntervals, TelletiaWaveSectionPrt wave1, TelletiaWaveSectionPrt wave2, TelletiaWaveSectionPrt wave3)
        {
            if (wave1 != null && timeIntervals[0] != 0)
                wave1.TimeInterval = timeIntervals[0].ToString();
            if (wave2 != null && timeIntervals[1] != 0)
                wave2.TimeInterval = timeIntervals[1].ToString();
            if (wave3 != null && timeIntervals[2] != 0)
                wave3.TimeInterval = timeIntervals[2].ToString();
        }

        #endregion
    }
}
