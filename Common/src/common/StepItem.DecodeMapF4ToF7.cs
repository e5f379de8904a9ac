/*
 * Decodes the optional step settings flagged by the F4, F6 and F7 presence maps from a byte list
 * into this StepItem's _other, _limit, _prt and _telletia data. Each decoder turns its 32-bit map
 * into a BitArray and tests the bits in a fixed order. For each set bit it reads that field at
 * iPos and moves the shared cursor forward, so the order of the tests is the order of the fields
 * in the buffer. A clear bit reads nothing and leaves the target as it was. Because iPos is shared
 * by reference, blocks must be decoded in the order they were written, and any change to a field's
 * byte count shifts every later read. DecodeMapF5 reads nothing.
 */
using static Common.Log;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using static Common.CycleStep;

namespace Common
{
    public partial class StepItem : StepBase
    {
        #region 解码相关
        /// <summary>
        /// Map数据4位的功能解析
        /// </summary>
        protected void DecodeMapF4(List<byte> listBuf,uint iMap, ref int iPos)
        {
            // The map's four bytes become BitArray indexes. On a little-endian host, index n is
            // bit n of iMap, so iMap 0x5 sets indexes 0 and 2, and only the main DCR value and one
            // condition are read. Each STEP_MAP member is cast to int to pick its index.
            BitArray ba = new BitArray(BitConverter.GetBytes(iMap));

            if (ba[(int)STEP_MAP.bit0])
            {
                // The Int32 is stored as decimal text. The decode call moves iPos past the field,
                // so the next set bit reads from the following byte.
                _other.mainDcr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit1])
            {
                // This is the same Int32-to-text read as bit 0, this time for the aux DCR value.
                _other.auxDcr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit2])
            {
                int iTempPos = iPos;
                // The type byte is only peeked through the copy iTempPos, so iPos stays on it and
                // the chosen decoder starts at the type byte. Casting a byte to an enum never
                // throws, so an undefined value simply matches no named branch.
                ConditionStep.type iStepType = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iTempPos);
                if (ConditionStep.type.GARRAVEX == iStepType)
                {
                    // Conditions are routed by type. GARRAVEX and SMBUS go to their own lists. The
                    // BMS signal, environment and adapter types go to their helpers, which store
                    // results themselves. Every other value falls through to DecodeConditionF and
                    // ListCondition.
                    _limit.ListGARRAVEX.Add(this.DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == iStepType)
                {
                    _limit.ListSmbusCnd.Add(this.DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == iStepType)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == iStepType)
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == iStepType)
                {
                    // The adapter helper gets null as its third argument here, in all five
                    // condition slots.
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    // Any type value not matched above ends here, so a new condition kind needs
                    // its own branch in each of the five blocks, or it is parsed as a generic
                    // condition.
                    _limit.ListCondition.Add(this.DecodeConditionF(listBuf, ref iPos));
                }

            }
            if (ba[(int)STEP_MAP.bit3])
            {

                // Bits 3 to 6 repeat the bit-2 dispatch unchanged. Up to five conditions can
                // follow one map, and they are appended to their lists in bit order.
                int iTempPos = iPos;
                ConditionStep.type iStepType = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iTempPos);
                if (ConditionStep.type.GARRAVEX == iStepType)
                {
                    _limit.ListGARRAVEX.Add(this.DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == iStepType)
                {
                    _limit.ListSmbusCnd.Add(this.DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == iStepType)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == iStepType)
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == iStepType)
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(this.DecodeConditionF(listBuf, ref iPos));
                }

            }
            if (ba[(int)STEP_MAP.bit4])
            {

                int iTempPos = iPos;
                ConditionStep.type iStepType = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iTempPos);
                if (ConditionStep.type.GARRAVEX == iStepType)
                {
                    _limit.ListGARRAVEX.Add(this.DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == iStepType)
                {
                    _limit.ListSmbusCnd.Add(this.DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == iStepType)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == iStepType)
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == iStepType)
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(this.DecodeConditionF(listBuf, ref iPos));
                }

            }
            if (ba[(int)STEP_MAP.bit5])
            {

                int iTempPos = iPos;
                ConditionStep.type iStepType = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iTempPos);
                if (ConditionStep.type.GARRAVEX == iStepType)
                {
                    _limit.ListGARRAVEX.Add(this.DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == iStepType)
                {
                    _limit.ListSmbusCnd.Add(this.DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == iStepType)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == iStepType)
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == iStepType)
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(this.DecodeConditionF(listBuf, ref iPos));
                }

            }
            if (ba[(int)STEP_MAP.bit6])
            {

                int iTempPos = iPos;
                ConditionStep.type iStepType = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iTempPos);
                if (ConditionStep.type.GARRAVEX == iStepType)
                {
                    _limit.ListGARRAVEX.Add(this.DecodeGARRAVEXCondition(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.SMBUS == iStepType)
                {
                    _limit.ListSmbusCnd.Add(this.DecodeSmbusCnd(listBuf, 0, ref iPos));
                }
                else if (ConditionStep.type.BmsSendWriteSignal == iStepType)
                {
                    DecodeBmsTriggerSendSignal(listBuf, ref iPos);
                }
                else if (ConditionStep.type.Environment == iStepType)
                {
                    DecodeEnvironment(listBuf, ref iPos);
                }
                else if (ConditionStep.type.AdapterParamSet == iStepType)
                {
                    DecodeAdapterParamSet(listBuf, ref iPos, null);
                }
                else
                {
                    _limit.ListCondition.Add(this.DecodeConditionF(listBuf, ref iPos));
                }

            }
            if (ba[(int)STEP_MAP.bit7])
            {
                // The current range arrives as a float and is kept as text, like most values in
                // these decoders.
                this._prt.CurrRange = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit8])
            {
                // The aux CV voltage is a single float, stored as text.
                _other.auxCVVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();

            }
            // One PulseStep is created when any of bits 9 to 11 is set, and it replaces any
            // earlier pulseValue. Bits left clear keep that new object's defaults.
            if (ba[(int)STEP_MAP.bit9] || ba[(int)STEP_MAP.bit10] || ba[(int)STEP_MAP.bit11])
            {
                _limit.pulseValue = new PulseStep();
                if (ba[(int)STEP_MAP.bit9])
                {
                    // The leading Int32 is the byte length of the pulse table. It is divided by
                    // 14, the item size if float and Int32 take four bytes and Byte one
                    // (4+4+1+1+4), to get the count. For example, 42 gives 3 items, and integer
                    // division drops any remainder. The cycle count sits between the length and
                    // the items.
                    int iCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false) / 14;
                    _limit.pulseValue.Cycle = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                    for (int i = 0; i < iCount; i++)
                    {
                        PulseStepItem tItem = new PulseStepItem();
                        // Each item is read field by field in this exact order: value, time,
                        // record type, compare type, record value. It is added to ListPulse in
                        // buffer order.
                        tItem.Value = BTS.ToDouble(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false));
                        tItem.PulseTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                        tItem.RecordType = (PulseStepItem.recordType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        tItem.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                        tItem.RecordValue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                        _limit.pulseValue.ListPulse.Add(tItem);
                    }
                }
                // The first byte is read into delayRecord only to step past it; its value is not
                // used. VoltL follows as a float.
                if (ba[(int)STEP_MAP.bit10])
                {
                    //取出delayRecord
                    byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                    _limit.pulseValue.VoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
                }
                if (ba[(int)STEP_MAP.bit11])
                {
                    // The pulse type is an Int32 cast straight to the enum, so any value is
                    // accepted.
                    _limit.pulseValue.PulseType = (PulseStep.type)EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                }
                // VoltH is copied from limitVolt rather than read from the buffer. It reflects
                // whatever limitVolt holds when this runs, even when bit 9 is clear.
                _limit.pulseValue.VoltH = _limit.limitVolt;
            }

            // Bits 12 to 17 each carry one capacity-section rule in the same layout: Low and Upper
            // as UInt64, then Interval, Compare and Value as UInt32. A set bit always replaces
            // that slot with a new TelletiaCapSectionPrt.
            if (ba[(int)STEP_MAP.bit12])
            {
                this._telletia.CapSection.chgRiseSpeedCap1 = new TelletiaCapSectionPrt();
                this._telletia.CapSection.chgRiseSpeedCap1.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap1.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap1.Compare = (TelletiaCapSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap1.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // This is the second charge slot, with the bit-12 layout.
            if (ba[(int)STEP_MAP.bit13])
            {
                this._telletia.CapSection.chgRiseSpeedCap2 = new TelletiaCapSectionPrt();
                this._telletia.CapSection.chgRiseSpeedCap2.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap2.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap2.Compare = (TelletiaCapSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap2.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // This is the third charge slot, with the bit-12 layout.
            if (ba[(int)STEP_MAP.bit14])
            {
                this._telletia.CapSection.chgRiseSpeedCap3 = new TelletiaCapSectionPrt();
                this._telletia.CapSection.chgRiseSpeedCap3.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap3.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap3.Compare = (TelletiaCapSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.chgRiseSpeedCap3.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // Bits 15 to 17 fill the three discharge slots with the identical five-field layout.
            if (ba[(int)STEP_MAP.bit15])
            {
                this._telletia.CapSection.dchgRiseDescendCap1 = new TelletiaCapSectionPrt();
                this._telletia.CapSection.dchgRiseDescendCap1.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap1.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap1.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap1.Compare = (TelletiaCapSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap1.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            if (ba[(int)STEP_MAP.bit16])
            {
                this._telletia.CapSection.dchgRiseDescendCap2 = new TelletiaCapSectionPrt();
                this._telletia.CapSection.dchgRiseDescendCap2.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap2.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap2.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap2.Compare = (TelletiaCapSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap2.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            if (ba[(int)STEP_MAP.bit17])
            {
                this._telletia.CapSection.dchgRiseDescendCap3 = new TelletiaCapSectionPrt();
                this._telletia.CapSection.dchgRiseDescendCap3.Low = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap3.Upper = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap3.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap3.Compare = (TelletiaCapSectionPrt.CompareType)EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                this._telletia.CapSection.dchgRiseDescendCap3.Value = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }

            // Each record step parses itself through RecordStep.DecodeF, which moves iPos by
            // however many bytes it reads. Bits 19 and 20 do the same for record2 and record3,
            // always in that order.
            if (ba[(int)STEP_MAP.bit18])
            {
                _limit.record1 = new RecordStep();
                _limit.record1.DecodeF(listBuf, ref iPos);
            }

            if (ba[(int)STEP_MAP.bit19])
            {
                _limit.record2 = new RecordStep();
                _limit.record2.DecodeF(listBuf, ref iPos);
            }

            if (ba[(int)STEP_MAP.bit20])
            {
                _limit.record3 = new RecordStep();
                _limit.record3.DecodeF(listBuf, ref iPos);
            }


            // A new SimStepParam is created if any of bits 21 to 23 is set, so a clear bit leaves
            // that fresh object's default for the matching field.
            if (ba[(int)STEP_MAP.bit21] || ba[(int)STEP_MAP.bit22] || ba[(int)STEP_MAP.bit23])
            {
                _limit.simStep = new SimStepParam();
                if (ba[(int)STEP_MAP.bit21])
                {
                    // Sixteen raw bytes are passed to the Guid(byte[]) constructor, which throws
                    // if the array is not exactly 16 bytes long.
                    _limit.simStep.GUID = new Guid(EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 16));
                }

                if (ba[(int)STEP_MAP.bit22])
                {
                    // The simulation mode is one byte cast to the enum; the multiplier under bit
                    // 23 is a UInt32.
                    _limit.simStep.SimMode = (SimStepParam.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                }

                if (ba[(int)STEP_MAP.bit23])
                {
                    _limit.simStep.SimMult = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                }
            }
            // Bits 24 to 29 each start with one byte that is read and discarded before the value.
            // Dropping that read would shift every later field by one byte.
            if (ba[(int)STEP_MAP.bit24])
            {
                //取出delayRecord
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The delay values under bits 24 to 27 are Int32 values kept as text.
                this._prt.delayMainAux = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit25])
            {
                //取出delayRecord
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._prt.delayStep = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit26])
            {
                //取出delayRecord
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._prt.delayContinue = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (ba[(int)STEP_MAP.bit27])
            {
                //取出delayRecord
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.delayPressure = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit28])
            {
                //取出delayRecord
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The pressure upper and lower limits under bits 28 and 29 are floats rather than
                // Int32, still behind the discarded byte.
                _telletia.Whole.prtPressureH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit29])
            {
                //取出delayRecord
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Whole.prtPressureL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)STEP_MAP.bit30])
            {
                // Bit 30's 14 bytes are skipped without decoding, only to keep iPos aligned for
                // what follows. Bit 31 is never tested, so it reads nothing.
                iPos += 14;
            }
        }



        /// <summary>
        /// This creates a ConditionStep and lets it parse itself from iPos, passing this step's
        /// _stepID. ConditionStep.DecodeConditionF moves the shared cursor, so callers must not
        /// move iPos themselves.
        /// </summary>
        public ConditionStep DecodeConditionF(List<byte> listBuf, ref int iPos)
        {
            ConditionStep condition = new ConditionStep();
            condition.DecodeConditionF(listBuf, _stepID, ref iPos);

            return condition;
        }
        /// <summary>
        /// 功能APP层解码
        /// </summary>
        protected void DecodeMapF5(List<byte> listBuf,UInt32 iMap, ref int iPos)
        {
        }


        protected void DecodeMapF6(List<byte> listBuf,UInt32 iMap, ref int iPos)
        {
            // This uses the same bit-order rule as DecodeMapF4, with CYCLE_MAP1 indexes. Most
            // values here follow one unused byte read into delayRecord. Bit 12, the flag bits 13
            // to 15 and bits 22 to 30 have no such byte.
            BitArray ba = new BitArray(BitConverter.GetBytes(iMap));

            if (ba[(int)CYCLE_MAP1.bit0])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // pressureContimueTime is an Int32 stored as text.
                this._telletia.Whole.pressureContimueTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit1])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The pressure leakage rate is a float, while the leakage-rate time under bit 2 is
                // an Int32.
                this._telletia.Whole.pressureLeakageRate = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (ba[(int)CYCLE_MAP1.bit2])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Whole.pressureLeakageRateTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit3])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The vacuum value is divided by 1000 before it becomes text, so a raw 2500 is
                // stored as "2.5". The bit-7 release value is scaled the same way.
                this._telletia.Whole.vacuumValue = (EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false) / 1000d).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit4])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The vacuum time and the release times below are Int32 values with no scaling.
                this._telletia.Whole.vacuumTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit5])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The release leakage rate is read as an Int32, unlike the float used for the
                // pressure leakage rate under bit 1.
                this._telletia.Whole.releasePressureLeakageRate = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit6])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Whole.releasePressureLeakageRateTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit7])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Whole.releaseValue = (EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false) / 1000d).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit8])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Whole.releaseTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit9])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // beginHoldAfterATime is an Int32 kept as text.
                this._telletia.Whole.beginHoldAfterATime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit10])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The formation pressure goes to _limit rather than _telletia.
                this._limit.FormationPressure = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            // All three parts (unused byte, float change and needle-bed flag byte) are read for
            // every step type. They are stored only for CC or CCCV charge steps; other step types
            // drop them while iPos stays aligned.
            if (ba[(int)CYCLE_MAP1.bit11])//电压值突变量
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                var voltChange = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
                var OpenNeedleBedWhenVoltChange = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                if (this._stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.VoltChange = voltChange;
                    _telletia.CCChg.OpenNeedleBedWhenVoltChange = OpenNeedleBedWhenVoltChange;
                }
                else if (this._stepType == StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.VoltChange = voltChange;
                    _telletia.CCCVChg.OpenNeedleBedWhenVoltChange = OpenNeedleBedWhenVoltChange;
                }
            }
            if (ba[(int)CYCLE_MAP1.bit12])
            {
                // Bit 12 has no unused leading byte: an Int32 time comes first, then a one-byte
                // channel count and a one-byte needle-bed flag.
                _telletia.Safe.TempChangeTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                _telletia.Safe.TempChangeChlCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.OpenNeedleBedWhenTempChange = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            }
            if (ba[(int)CYCLE_MAP1.bit13])
            {
                // Bits 13 to 15 carry no payload. A set bit marks the option as "1" and nothing is
                // read; a clear bit leaves the field untouched rather than resetting it.
                _telletia.Whole.prtVoltUpperBeginStep = "1";
            }
            if (ba[(int)CYCLE_MAP1.bit14])
            {
                _telletia.Whole.prtVoltLowerBeginStep = "1";
            }
            if (ba[(int)CYCLE_MAP1.bit15])
            {
                _telletia.Whole.cutoffVoltBeginStep = "1";
            }


            // Bits 16 to 21 are six free-state voltage and temperature limits, each a float behind
            // one discarded byte.
            if (ba[(int)CYCLE_MAP1.bit16])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Safe.prtVoltUpperFree = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit17])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Safe.prtVoltLowerFree = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit18])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Safe.auxPrtVoltUpperFree = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit19])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Safe.auxPrtVoltLowerFree = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit20])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Safe.auxPrtTempUpperFree = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit21])
            {
                byte delayRecord = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                this._telletia.Safe.auxPrtTempLowerFree = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit22])
            {
                this._limit.LimitExpression1 = new ConditionStep();
                // A limit expression holds only a one-byte type and a 16-byte GUID naming a
                // condition node. ConditionType is forced to expression, and no condition body is
                // read here.
                this._limit.LimitExpression1.LimitExpressionType = (ConditionStep.LimitConditionType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                //取出Condition节点Guid
                byte[] condition1Guid = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 16);
                this._limit.LimitExpression1.ConditionType = ConditionStep.type.expression;
                this._limit.LimitExpression1.GUID = new Guid(condition1Guid);
            }
            if (ba[(int)CYCLE_MAP1.bit23])
            {
                // The second limit expression uses the same two-field layout as bit 22.
                this._limit.LimitExpression2 = new ConditionStep();
                this._limit.LimitExpression2.LimitExpressionType = (ConditionStep.LimitConditionType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                //取出Condition节点Guid
                byte[] condition2Guid = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 16);
                this._limit.LimitExpression2.ConditionType = ConditionStep.type.expression;
                this._limit.LimitExpression2.GUID = new Guid(condition2Guid);
            }
            if (ba[(int)CYCLE_MAP1.bit24])
            {
                // Bits 24 to 29 are three H/L pairs of lead temperature limits, plain floats with
                // no leading byte.
                this._telletia.Lead.prtLeadTempH1 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit25])
            {
                this._telletia.Lead.prtLeadTempL1 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit26])
            {
                this._telletia.Lead.prtLeadTempH2 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit27])
            {
                this._telletia.Lead.prtLeadTempL2 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit28])
            {
                this._telletia.Lead.prtLeadTempH3 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit29])
            {
                this._telletia.Lead.prtLeadTempL3 = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP1.bit30])
            {
                // DecodeCtrl reads its own block and moves iPos. Bit 31 is not tested, so it reads
                // nothing.
                DecodeCtrl(listBuf, ref iPos);
            }

        }





        protected void DecodeMapF7(List<byte> listBuf,uint iMap, ref int iPos)
        {
            // These are CYCLE_MAP2 indexes, and no field here has a discarded leading byte. Bits
            // 14, 25 and 31 are not tested, so nothing is read for them.
            BitArray ba = new BitArray(BitConverter.GetBytes(iMap));

            if (ba[(int)CYCLE_MAP2.bit0])
            {
                // The end-voltage high and low limits under bits 0 and 1 are floats kept as text.
                this._prt.prtEndVoltH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit1])
            {
                this._prt.prtEndVoltL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit2])
            {
                // recordWhenStop and recordWhenPrt are UInt32 values kept as text.
                this._telletia.Whole.recordWhenStop = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit3])
            {
                this._telletia.Whole.recordWhenPrt = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit4])
            {
                // NominalCapacity is set on this step itself rather than on a nested settings
                // object.
                this.NominalCapacity = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit5])
            {
                // PressStayTime is a UInt32.
                this._telletia.Whole.PressStayTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit6])
            {
                // Bits 6 to 9 are free-state voltage and temperature rise and drop values, all
                // floats.
                this._telletia.Safe.FreeVoltRise = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit7])
            {
                this._telletia.Safe.FreeVoltDrop = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit8])
            {
                this._telletia.Safe.FreeTempRise = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit9])
            {
                this._telletia.Safe.FreeTempDrop = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit10])
            {
                // limitPow is a float stored in _limit.
                this._limit.limitPow = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }

            if (ba[(int)CYCLE_MAP2.bit11])
            {
                // The rest-state rise and drop under bits 11 and 12 are floats, and bit 13 adds
                // their UInt32 time.
                this._telletia.Rest.RestVoltRise = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit12])
            {
                this._telletia.Rest.RestVoltDrop = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit13])
            {
                this._telletia.Rest.RestVoltRiseDropTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }

            if (ba[(int)CYCLE_MAP2.bit15])
            {
                // SecondPrtAuxTempH is replaced with a new object that parses its own bytes
                // through DecodeF, which moves iPos.
                this._telletia.Safe.SecondPrtAuxTempH = new SecondPrtAuxTempUpper();
                this._telletia.Safe.SecondPrtAuxTempH.DecodeF(listBuf, ref iPos);
            }
            if (ba[(int)CYCLE_MAP2.bit16])
            {
                // Bit 16 always holds two floats. The IR value is always stored, and the second
                // float is read even when it is then ignored.
                this._prt.CycleIR = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
                var diffVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                // The difference voltage is stored only when BTS.IsZero reports it as non-zero, so
                // a zero leaves CycleIRDiffVolt with its prior value.
                if (!BTS.IsZero(diffVolt))
                {
                    this._prt.CycleIRDiffVolt = diffVolt.ToString();
                }
            }
            if (ba[(int)CYCLE_MAP2.bit17])
            {
                // Bits 17 to 20 are temperature-box temperature and pressure high/low limits, each
                // a float.
                this._prt.TempBoxTempH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit18])
            {
                this._prt.TempBoxTempL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit19])
            {
                this._prt.TempBoxPressH = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit20])
            {
                this._prt.TempBoxPressL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit21])
            {
                // prtCapL is a float; auxTempRise under bit 22 follows with the same format.
                this._prt.prtCapL = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit22])
            {
                this._telletia.Whole.auxTempRise = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (ba[(int)CYCLE_MAP2.bit23])
            {
                // Bits 23 and 24 each skip 10 bytes without decoding them, only to keep later
                // fields aligned.
                iPos += 10;
            }
            if (ba[(int)CYCLE_MAP2.bit24])
            {
                iPos += 10;
            }
            if (ba[(int)CYCLE_MAP2.bit26])//IR主副差
            {
                // The IR main/aux difference is a float stored as text.
                this._prt.CycleIRMainAuxDiffVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            // Bits 27 to 30 each build a new second-group object that replaces the earlier one. V1
            // reads a float, a UInt16 error count and a UInt32 time, in that order.
            if (ba[(int)CYCLE_MAP2.bit27])
            {
                this._telletia.Safe.V1 = new SecondGroupV1();
                this._telletia.Safe.V1.DVF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                this._telletia.Safe.V1.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                this._telletia.Safe.V1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (ba[(int)CYCLE_MAP2.bit28])
            {
                // V2 has no error count: just a float and a UInt32 time.
                this._telletia.Safe.V2 = new SecondGroupV2();
                this._telletia.Safe.V2.VoltDropF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                this._telletia.Safe.V2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (ba[(int)CYCLE_MAP2.bit29])
            {
                this._telletia.Safe.V3_1 = new SecondGroupV3();
                // V3 starts with two doubles, CapLF then CapHF, followed by the same float, UInt16
                // count and UInt32 time as V1.
                this._telletia.Safe.V3_1.CapLF = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this._telletia.Safe.V3_1.CapHF = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this._telletia.Safe.V3_1.DVF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                this._telletia.Safe.V3_1.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                this._telletia.Safe.V3_1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (ba[(int)CYCLE_MAP2.bit30])
            {
                // V3_2 uses exactly the V3_1 layout, read into a separate object.
                this._telletia.Safe.V3_2 = new SecondGroupV3();
                this._telletia.Safe.V3_2.CapLF = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this._telletia.Safe.V3_2.CapHF = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false);
                this._telletia.Safe.V3_2.DVF = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
                this._telletia.Safe.V3_2.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                this._telletia.Safe.V3_2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
        }
        #endregion
    }
}
