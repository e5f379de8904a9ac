/*
 * Serializes a step's optional settings into a byte list plus a 32-bit presence map for the F4, F5
 * and F6 map formats. Each encoder starts with an all-clear BitArray; for each field that is set
 * (a non-blank string or a non-null object) it sets one bit and appends that field's payload to
 * listBuf, so payloads land in ascending bit order. SetMap then turns the bits into iMap.
 * EncodeMapF4 hands bits 2 to 6 to EncodeConditionF, which fills up to five condition slots and,
 * when conditions are grouped, stores their bytes in _limit.DicConditionBuf under GUID strings.
 * Conditions, the simulation step and limit expressions get fresh GUIDs on every call, so encoding
 * changes those objects. EncodeMapF5 writes nothing and yields an empty map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// String fields are read with double.Parse or float.Parse, which use the current culture
        /// and throw FormatException on text that is not a number; blank or whitespace-only fields
        /// are skipped and leave their bit clear. Time-like fields are parsed as double, converted
        /// through BTS.ToInt32 and written as int, while limits are written as float.
        /// </summary>
        protected void EncodeMapF4(List<Byte> listBuf, out UInt32 iMap, DevType.type devType, Device dev)
        {
            // new int[1] gives 32 bits, all false, so bit indexes 0 to 31 are available and every
            // field left unset stays zero in the map.
            BitArray bit = new BitArray(new int[1]);
            if (!string.IsNullOrWhiteSpace(_other.mainDcr))
            {
                bit[0] = true;
                // The main and aux DCR values (bits 0 and 1) are written as int with no comparison
                // operator in front.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.mainDcr)));
            }
            if (!string.IsNullOrWhiteSpace(_other.auxDcr))
            {
                bit[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.auxDcr)));
            }
            // Condition slots take bits 2 to 6, and their payloads must go here, between the aux
            // DCR value and CurrRange, to keep the buffer in bit order.
            EncodeConditionF(listBuf, ref bit);
            // Bits 7 and 8 write the parsed floats directly, with no operator.
            if (!string.IsNullOrWhiteSpace(_prt.CurrRange))
            {
                bit[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.CurrRange));
            }
            if (!string.IsNullOrWhiteSpace(_other.auxCVVolt))
            {
                bit[8] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_other.auxCVVolt));
            }
            // Bit 9 covers Length and Cycle, then five values per pulse entry: the value converted
            // through BTS.ToFloat, the pulse time, the record type as a byte, the compare type as
            // a byte, and the record value.
            if (_limit.pulseValue != null)
            {
                bit[9] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.Length);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.Cycle);
                for (int i = 0; i < _limit.pulseValue.ListPulse.Count; i++)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_limit.pulseValue.ListPulse[i].Value));
                    EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.ListPulse[i].PulseTime);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.pulseValue.ListPulse[i].RecordType);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.pulseValue.ListPulse[i].CompareType);
                    EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.ListPulse[i].RecordValue);
                }
                // Bit 10 can only be set when pulseValue exists; VoltL is preceded by a
                // lessOrEqual operator.
                if (!string.IsNullOrWhiteSpace(_limit.pulseValue.VoltL))
                {
                    bit[10] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.pulseValue.VoltL));
                }
                // Bit 11 is set for every non-null pulseValue, so its PulseType int always follows
                // the pulse entries and the optional VoltL.
                bit[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (int)_limit.pulseValue.PulseType);
            }
            // Bits 12 to 17 each carry five values from one capacity section: Low, Upper,
            // Interval, Compare as int, then Value; the three charge sections come before the
            // three discharge sections.
            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap1 != null)
            {
                bit[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap1.Low);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap1.Upper);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap1.Interval);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.chgRiseSpeedCap1.Compare);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap1.Value);
            }
            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap2 != null)
            {
                bit[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap2.Low);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap2.Upper);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap2.Interval);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.chgRiseSpeedCap2.Compare);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap2.Value);
            }
            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap3 != null)
            {
                bit[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap3.Low);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap3.Upper);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap3.Interval);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.chgRiseSpeedCap3.Compare);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap3.Value);
            }
            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap1 != null)
            {
                bit[15] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap1.Low);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap1.Upper);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap1.Interval);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.dchgRiseDescendCap1.Compare);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap1.Value);
            }
            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap2 != null)
            {
                bit[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap2.Low);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap2.Upper);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap2.Interval);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.dchgRiseDescendCap2.Compare);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap2.Value);
            }
            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap3 != null)
            {
                bit[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap3.Low);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap3.Upper);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap3.Interval);
                EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.dchgRiseDescendCap3.Compare);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap3.Value);
            }
            // Bits 18 to 20 only mark presence; each record writes its own payload through
            // EncodeF.
            if (_limit.record1 != null)
            {
                bit[18] = true;
                _limit.record1.EncodeF(listBuf);
            }
            if (_limit.record2 != null)
            {
                bit[19] = true;
                _limit.record2.EncodeF(listBuf);
            }
            if (_limit.record3 != null)
            {
                bit[20] = true;
                _limit.record3.EncodeF(listBuf);
            }
            if (_limit.simStep != null)
            {
                // A new GUID replaces whatever simStep held, and bits 21 to 23 are always set
                // together: the 16 GUID bytes from ToByteArray, SimMode as a byte, then SimMult.
                _limit.simStep.GUID = Guid.NewGuid();
                bit[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _limit.simStep.GUID.ToByteArray(), 0);
                bit[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.simStep.SimMode);
                bit[23] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _limit.simStep.SimMult);
            }
            // The delay limits at bits 24 to 26 each write a greaterOrEqual operator followed by
            // the value parsed as double and passed through BTS.ToInt32.
            if (!string.IsNullOrWhiteSpace(_prt.delayMainAux))
            {
                bit[24] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.delayMainAux)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.delayStep))
            {
                bit[25] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.delayStep)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.delayContinue))
            {
                bit[26] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.delayContinue)));
            }
            // The pressure fields depend on _telletia; when it is null their bits stay clear and
            // nothing is written for them.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.delayPressure))
            {
                // Each pressure field writes its operator before its value: greaterOrEqual for the
                // delay and the upper limit, lessOrEqual for the lower limit; the delay goes out
                // as int, the two limits as float.
                bit[27] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.delayPressure)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.prtPressureH))
            {
                bit[28] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.prtPressureH));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.prtPressureL))
            {
                bit[29] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.prtPressureL));
            }
            // Bits 30 and 31 are never set by this method.
            SetMap(bit, out iMap);
        }
        /// <summary>
        /// Fills up to five condition slots from plain, GARRAVEX and SMBus conditions plus an
        /// optional N2 group file, writing each slot's payload into listBuf and setting bit 2+i for
        /// slot i. It also rebuilds _limit.DicConditionBuf for any grouped files.
        /// </summary>
        protected void EncodeConditionF(List<Byte> listBuf, ref BitArray bit)
        {
            // Clearing first means buffers from an earlier encode never remain; only files created
            // in this call end up in the dictionary.
            _limit.DicConditionBuf.Clear();
            List<ConditionStep> tempListStep = new List<ConditionStep>();
            List<DBCcndStep> tempListGARRAVEX = new List<DBCcndStep>();
            List<SmbusCnd> tempListSmbus = new List<SmbusCnd>();
            // Each plain condition gets a new GUID even if it is later folded into a file;
            // GARRAVEX and SMBus conditions are not given new GUIDs here.
            foreach (var cond in _limit.ListCondition)
            {
                cond.GUID = Guid.NewGuid();
            }
            tempListStep = new List<ConditionStep>();
            tempListGARRAVEX = new List<DBCcndStep>();
            tempListSmbus = new List<SmbusCnd>();
            bool b_SeparationList = false;
            // Example: 3 plain, 2 GARRAVEX and 1 SMBus conditions give a total of 6, which is more than
            // 5, so each kind is grouped into one file entry.
            int total = _limit.ListCondition.Count + _limit.ListGARRAVEX.Count + _limit.ListSmbusCnd.Count;

            if (total > 5) //the maximum number of uploads is 5
                b_SeparationList = true;
            else if (_telletia != null && _telletia.Safe.ListN2Group.Count > 0 && total > 1)
                b_SeparationList = true;
            // Grouping also happens when N2 groups exist and there are at least two conditions. In
            // grouped mode each non-empty kind becomes one placeholder of type conditionFile with
            // its own GUID, and only that placeholder takes a slot; its members are encoded into a
            // separate buffer.
            if (b_SeparationList)
            {
                int l = 0;
                // Example: 3 plain, 2 GARRAVEX and 1 SMBus conditions give three placeholders
                // whose members are encoded with indexes 0 to 2, 3 to 4 and 5.
                if (_limit.ListCondition.Count > 0)
                {
                    ConditionStep st = new ConditionStep();
                    st.ConditionType = ConditionStep.type.conditionFile;
                    st.GUID = Guid.NewGuid();
                    tempListStep.Add(st);
                    List<Byte> listCnd = new List<byte>();
                    for (int i = 0; i < _limit.ListCondition.Count; i++)
                    {
                        // Indexes run on across kinds through l: with 3 plain conditions, the
                        // first GARRAVEX condition is encoded with index 3, so the numbering stays
                        // unique across all the files.
                        _limit.ListCondition[i].EncodeF(listCnd, _stepID, i);
                    }
                    // The dictionary key is the placeholder's GUID string, so the placeholder
                    // later written to listBuf and its stored buffer share one GUID.
                    _limit.DicConditionBuf[st.GUID.ToString()] = listCnd.ToArray();
                    l = _limit.ListCondition.Count;
                }
                if (_limit.ListGARRAVEX.Count > 0)
                {
                    DBCcndStep st = new DBCcndStep();
                    st.ConditionType = ConditionStep.type.conditionFile;
                    st.GUID = Guid.NewGuid();
                    tempListGARRAVEX.Add(st);
                    List<Byte> listGARRAVEX = new List<byte>();
                    for (int i = 0; i < _limit.ListGARRAVEX.Count; i++)
                    {
                        _limit.ListGARRAVEX[i].Encode(listGARRAVEX, _stepID, i + l);
                    }
                    _limit.DicConditionBuf[st.GUID.ToString()] = listGARRAVEX.ToArray();
                    l += _limit.ListGARRAVEX.Count;
                }
                if (_limit.ListSmbusCnd.Count > 0)
                {
                    SmbusCnd st = new SmbusCnd();
                    st.ConditionType = ConditionStep.type.conditionFile;
                    st.GUID = Guid.NewGuid();
                    tempListSmbus.Add(st);
                    List<Byte> listSmbus = new List<byte>();
                    for (int i = 0; i < _limit.ListSmbusCnd.Count; i++)
                    {
                        _limit.ListSmbusCnd[i].Encode(listSmbus, _stepID, i + l);
                    }
                    _limit.DicConditionBuf[st.GUID.ToString()] = listSmbus.ToArray();
                    l += _limit.ListSmbusCnd.Count;
                }
            }
            else if (total > 0)
            {
                // Ungrouped mode covers 1 to 5 conditions without N2 groups, or at most one
                // condition with them; the conditions themselves fill the slots and are encoded
                // straight into listBuf.
                if (_limit.ListCondition.Count > 0)
                {
                    tempListStep.AddRange(_limit.ListCondition);
                }
                if (_limit.ListGARRAVEX.Count > 0)
                {
                    tempListGARRAVEX.AddRange(_limit.ListGARRAVEX);
                }
                if (Limit.ListSmbusCnd.Count > 0)
                {
                    tempListSmbus.AddRange(_limit.ListSmbusCnd);
                }
            }
            // The N2 file goes at the end of tempListStep, so in the slot order it comes after the
            // plain conditions and before the GARRAVEX and SMBus entries.
            if (_telletia != null && _telletia.Safe.ListN2Group.Count > 0)
            {
                // The N2 file is built whether or not grouping happened, and its groups are
                // numbered from 0 inside their own buffer, not continued from l.
                ConditionStep st = new ConditionStep();
                st.ConditionType = ConditionStep.type.conditionFile;
                st.GUID = Guid.NewGuid();
                tempListStep.Add(st);
                List<Byte> listStep = new List<byte>();
                for (int i = 0; i < _telletia.Safe.ListN2Group.Count; i++)
                {
                    _telletia.Safe.ListN2Group[i].EncodeF(listStep, _stepID, i);
                }
                _limit.DicConditionBuf[st.GUID.ToString()] = listStep.ToArray();
            }
            // Slot order is plain conditions, then GARRAVEX, then SMBus; slot i sets bit 2+i and is
            // encoded with index i. Entries past the fifth are never written.
            int total2 = tempListStep.Count + tempListGARRAVEX.Count + tempListSmbus.Count;
            // The grouping rule keeps total2 at most 5: grouped mode gives at most four entries
            // (three kind files plus N2), ungrouped mode without N2 has at most five, and with N2
            // at most two. Example: a plain file, the N2 file, a GARRAVEX file and an SMBus file
            // fill slots 0 and 1 from tempListStep (bits 2 and 3), slot 2 from GARRAVEX (bit 4)
            // and slot 3 from SMBus (bit 5).
            for (int i = 0; i < Math.Min(total2, 5); i++)
            {
                if (i < tempListStep.Count)
                {
                    bit[2 + i] = true;
                    tempListStep[i].EncodeF(listBuf, _stepID, i);
                }
                else if (i >= tempListStep.Count && i < tempListStep.Count + tempListGARRAVEX.Count)
                {
                    bit[2 + i] = true;
                    int ndx = i - tempListStep.Count;
                    tempListGARRAVEX[ndx].Encode(listBuf, _stepID, i);
                }
                else
                {
                    // ndx subtracts the sizes of both earlier lists, so the first SMBus entry is
                    // at ndx 0 whatever comes before it, while the index passed to Encode stays
                    // the slot number.
                    int ndx = i - tempListStep.Count - tempListGARRAVEX.Count;
                    bit[2 + i] = true;
                    tempListSmbus[ndx].Encode(listBuf, _stepID, i);
                }
            }
        }
        /// <summary>
        /// This map has no fields: iMap is set to 0 and listBuf is left untouched.
        /// </summary>
        protected void EncodeMapF5(List<Byte> listBuf, out UInt32 iMap, DevType.type devType, Device dev)
        {
            iMap = 0;
        }
        /// <summary>
        /// Uses the same bit-and-payload pattern for pressure, vacuum, release, voltage-change,
        /// temperature-change, free-protection, limit-expression, lead-temperature and control
        /// fields on bits 0 to 30. Bits 22, 23 and 30 are the only ones that do not need _telletia.
        /// </summary>
        protected void EncodeMapF6(List<Byte> listBuf, out UInt32 iMap, DevType.type devType, Device dev)
        {
            BitArray bit = new BitArray(new int[1]);
            // Every pressure, vacuum and release field here writes a greaterOrEqual operator
            // before its value.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.pressureContimueTime))
            {
                bit[0] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.pressureContimueTime)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.pressureLeakageRate))
            {
                bit[1] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.pressureLeakageRate));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.pressureLeakageRateTime))
            {
                bit[2] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.pressureLeakageRateTime)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.vacuumValue))
            {
                bit[3] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The vacuum value is scaled by 1000 before it is written, so "0.5" becomes 500 as
                // a float; releaseValue at bit 7 is scaled the same way.
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.vacuumValue) * 1000);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.vacuumTime))
            {
                bit[4] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.vacuumTime)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.releasePressureLeakageRate))
            {
                bit[5] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.releasePressureLeakageRate));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.releasePressureLeakageRateTime))
            {
                bit[6] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.releasePressureLeakageRateTime)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.releaseValue))
            {
                bit[7] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Whole.releaseValue) * 1000);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.releaseTime))
            {
                bit[8] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.releaseTime)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.beginHoldAfterATime))
            {
                bit[9] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Whole.beginHoldAfterATime)));
            }
            // FormationPressure is read from _limit, but it is still skipped when _telletia is
            // null.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_limit.FormationPressure))
            {
                bit[10] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.FormationPressure));
            }
            if (_telletia != null)
            {
                // op stays 0 and value stays empty for step types other than cc_chg and cccv_chg,
                // so bit 11 remains clear for them.
                byte op = 0;
                string value = string.Empty;
                if (_stepType == StepType.type.cc_chg)
                {
                    value = _telletia.CCChg.VoltChange;
                    op = _telletia.CCChg.OpenNeedleBedWhenVoltChange;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    value = _telletia.CCCVChg.VoltChange;
                    op = _telletia.CCCVChg.OpenNeedleBedWhenVoltChange;
                }
                // The bit 11 payload is a greaterOrEqual operator, the voltage change as a float,
                // then the op byte.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    bit[11] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(value));
                    EncodeDecodeBase.EncodeValue(listBuf, op);
                }
            }
            // Bit 12 writes the time as int, then the channel count, then a constant byte 1, with
            // no operator.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.TempChangeTime))
            {
                bit[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Safe.TempChangeTime)));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.TempChangeChlCount);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//上升

            }
            // Bits 13 to 15 are flags only: they mark the begin-step fields as set but add nothing
            // to listBuf.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.prtVoltUpperBeginStep))
            {
                bit[13] = true;
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.prtVoltLowerBeginStep))
            {
                bit[14] = true;
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.cutoffVoltBeginStep))
            {
                bit[15] = true;
            }
            // The free-protection limits at bits 16 to 21 pair each upper bound with
            // greaterOrEqual and each lower bound with lessOrEqual.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.prtVoltUpperFree))
            {
                bit[16] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.prtVoltUpperFree));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.prtVoltLowerFree))
            {
                bit[17] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.prtVoltLowerFree));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.auxPrtVoltUpperFree))
            {
                bit[18] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.auxPrtVoltUpperFree));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.auxPrtVoltLowerFree))
            {
                bit[19] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.auxPrtVoltLowerFree));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.auxPrtTempUpperFree))
            {
                bit[20] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.auxPrtTempUpperFree));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.auxPrtTempLowerFree))
            {
                bit[21] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.auxPrtTempLowerFree));
            }
            if (_limit.LimitExpression1 != null)
            {
                bit[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.LimitExpression1.LimitExpressionType);
                // A fresh GUID is created and stored on the expression on every encode, then
                // written as 16 bytes after the expression-type byte.
                _limit.LimitExpression1.GUID = Guid.NewGuid();
                EncodeDecodeBase.EncodeValue(listBuf, _limit.LimitExpression1.GUID.ToByteArray(), 0);
            }
            if (_limit.LimitExpression2 != null)
            {
                bit[23] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.LimitExpression2.LimitExpressionType);
                _limit.LimitExpression2.GUID = Guid.NewGuid();
                EncodeDecodeBase.EncodeValue(listBuf, _limit.LimitExpression2.GUID.ToByteArray(), 0);
            }
            // The lead temperatures at bits 24 to 29 write only the float, with no operator.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempH1))
            {
                bit[24] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Lead.prtLeadTempH1));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempL1))
            {
                bit[25] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Lead.prtLeadTempL1));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempH2))
            {
                bit[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Lead.prtLeadTempH2));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempL2))
            {
                bit[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Lead.prtLeadTempL2));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempH3))
            {
                bit[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Lead.prtLeadTempH3));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempL3))
            {
                bit[29] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Lead.prtLeadTempL3));
            }
            // Bit 30 applies to ctrl steps and to any step type whose enum value is above
            // customDelayEn. GetEncodeCtrlType first maps the control type for dev, and EncodeCtrl
            // then writes the result.
            if (_stepType == StepType.type.ctrl || _stepType > StepType.type.customDelayEn)
            {
                if (_limit.ctrlValue != null)
                {
                    bit[30] = true;
                    ControlStep.CtrlType temp = GetEncodeCtrlType(_limit.ctrlValue.ControlType, dev);
                    EncodeCtrl(listBuf, temp);
                }
            }
            // Bit 31 is never set by this method.
            SetMap(bit, out iMap);
        }
    }
}
