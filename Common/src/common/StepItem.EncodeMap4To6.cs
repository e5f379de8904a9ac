/*
 * Serializes a step's optional settings into a byte list, paired with 32-bit presence maps, with
 * one encoder method per map. Each encoder starts from an all-clear bit array. For every setting
 * that is present, it sets that setting's bit and appends its payload to listBuf, so the bit order
 * and the byte order follow the same sequence. EncodeMap4 hands bits 2 to 6 to EncodeCondition,
 * which packs up to five condition slots and caches the resulting bytes for later calls.
 * EncodeMap6 gates groups of bits on the device type and uses GetEncodeCtrlType to pick a
 * control-type variant. Several encoders assign fresh GUIDs to the objects they write, so each
 * call changes that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using static Common.ExpressionFile.ErrCode;
using System.Collections;
using Common;
using static Common.Log;
using System.IO.Compression;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Common
{
    public partial class StepItem : StepBase
    {
        #region map编码器
        /// <summary>
        /// Fills listBuf with the payload of every present setting and returns in iMap a bitmap
        /// with one bit per setting. Payloads are appended in ascending bit order, so moving a
        /// block changes the byte layout that pairs with iMap. Numeric text fields go through
        /// double.Parse, which throws FormatException on text that is not a number. Whitespace-only
        /// text counts as absent and is skipped.
        /// </summary>
        protected void EncodeMap4(System.Collections.Generic.List<byte> listBuf, out uint iMap, double dScale, DevType.type devType,Device dev)
        {
            // A single zero int gives a 32-bit array with every bit clear, so the valid indices
            // are 0 to 31. Setting index 32 or higher would throw.
            BitArray bArray = new BitArray(new int[] { 0 });

          
            if (!String.IsNullOrWhiteSpace(_other.mainDcr))
            {
                bArray[0] = true;
                // The parsed value is passed to BTS.ToInt32 without scaling, unlike the pulse and
                // capacity values below, which are multiplied by dScale.
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_other.mainDcr)), false);
            }

            if (!String.IsNullOrWhiteSpace(_other.auxDcr))
            {
                bArray[1] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_other.auxDcr)), false);
            }

            // Bits 2 to 6 belong to EncodeCondition. It must run between the aux value and the
            // current range so that its bytes land in the matching position of the buffer.
            EncodeCondition(listBuf, ref bArray, dScale,devType);
         
            if (!String.IsNullOrWhiteSpace(_prt.CurrRange))
            {
                // Two values are written for the current range: a category that is always 0 here,
                // then the base range from Unit.GetBaseCurrRange, which also takes the accuracy
                // flag from _limit.
                bArray[7] = true;

                int currRangeCategory = 0;
                Common.EncodeDecodeBase.EncodeValue(listBuf, currRangeCategory, false);

                int baseCurrRange = Common.Unit.GetBaseCurrRange(double.Parse(_prt.CurrRange), _limit.Is10000Accuracy);
                Common.EncodeDecodeBase.EncodeValue(listBuf,baseCurrRange, false);
            }

            if (!String.IsNullOrWhiteSpace(_other.auxCVVolt))
            {
                bArray[8] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_other.auxCVVolt)), false);
            }
      
            if(_limit.pulseValue !=null)
            {
                // Bit 9 marks the pulse block. It writes Length and Cycle, then one five-field
                // record for each entry in ListPulse: scaled value, time, record type byte,
                // compare type byte and record value.
                bArray[9] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf,_limit.pulseValue.Length, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.Cycle, false);
                for(int i = 0; i < _limit.pulseValue.ListPulse.Count; i++)
                {
                    // Pulse values are scaled before conversion. For example, a Value of 2.5 with
                    // dScale 1000 gives 2500 to BTS.ToInt32.
                    Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(_limit.pulseValue.ListPulse[i].Value * dScale), false);
                    Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.ListPulse[i].PulseTime, false);
                    Common.EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.pulseValue.ListPulse[i].RecordType);
                    Common.EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.pulseValue.ListPulse[i].CompareType);
                    Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.pulseValue.ListPulse[i].RecordValue, false);
                    
                }
                if(!String.IsNullOrWhiteSpace(_limit.pulseValue.VoltL))
                {

                    // Bit 10 is optional inside the pulse block and is set only when VoltL has
                    // text. It writes a less-or-equal operator and then the value.
                    bArray[10] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                    Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_limit.pulseValue.VoltL)), false);
                }
                // Bit 11 is set whenever a pulse block exists, so PulseType is always the last
                // field of that block.
                bArray[11] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_limit.pulseValue.PulseType, false);
             }

            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap1 != null)
            {
                // Bits 12 to 14 hold the three charge capacity sections, and bits 15 to 17 hold
                // the three discharge sections. Each writes the scaled low and upper bounds as
                // UInt64, then interval, compare type and value. Only _telletia is null-checked
                // here; CapSection is dereferenced directly.
                bArray[12] = true;
                // Low and Upper are multiplied by dScale before conversion, so with dScale 1000 a
                // Low of 0.2 becomes 200.
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.chgRiseSpeedCap1.Low*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.chgRiseSpeedCap1.Upper*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap1.Interval, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.chgRiseSpeedCap1.Compare, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap1.Value, false);
            }

            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap2 != null)
            {
                bArray[13] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.chgRiseSpeedCap2.Low*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.chgRiseSpeedCap2.Upper * dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap2.Interval, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.chgRiseSpeedCap2.Compare, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap2.Value, false);
            }

            if (_telletia != null && _telletia.CapSection.chgRiseSpeedCap3 != null)
            {
                bArray[14] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.chgRiseSpeedCap3.Low*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.chgRiseSpeedCap3.Upper * dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap3.Interval, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.chgRiseSpeedCap3.Compare, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.chgRiseSpeedCap3.Value, false);
            }

            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap1 != null)
            {
                bArray[15] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.dchgRiseDescendCap1.Low*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.dchgRiseDescendCap1.Upper * dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap1.Interval, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.dchgRiseDescendCap1.Compare, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap1.Value, false);
            }

            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap2 != null)
            {
                bArray[16] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.dchgRiseDescendCap2.Low*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.dchgRiseDescendCap2.Upper * dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap2.Interval, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.dchgRiseDescendCap2.Compare, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap2.Value, false);
            }

            if (_telletia != null && _telletia.CapSection.dchgRiseDescendCap3 != null)
            {
                bArray[17] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.dchgRiseDescendCap3.Low*dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToUInt64(_telletia.CapSection.dchgRiseDescendCap3.Upper * dScale), false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap3.Interval, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, (int)_telletia.CapSection.dchgRiseDescendCap3.Compare, false);
                Common.EncodeDecodeBase.EncodeValue(listBuf, _telletia.CapSection.dchgRiseDescendCap3.Value, false);
            }

            if (_limit.record1 != null)
            {
                // Bits 18 to 20 let each record object write its own bytes, with dScale passed
                // through.
                bArray[18] = true;
                _limit.record1.Encode(listBuf, dScale);
            }

            if (_limit.record2 != null)
            {
                bArray[19] = true;
                _limit.record2.Encode(listBuf, dScale);
            }

            if (_limit.record3 != null)
            {
                bArray[20] = true;
                _limit.record3.Encode(listBuf, dScale);
            }

            if (_limit.simStep != null)
            {
                // A new GUID is assigned to simStep on every call, so encoding the same step twice
                // writes different bytes and changes simStep itself.
                _limit.simStep.GUID = Guid.NewGuid();

                // Bits 21 to 23 are always set together when simStep exists: the 16 GUID bytes,
                // the mode as one byte, then SimMult.
                bArray[21] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.simStep.GUID.ToByteArray(), 0);

                bArray[22] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.simStep.SimMode);

                bArray[23] = true;
                Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.simStep.SimMult, false);
            }

            if (!String.IsNullOrWhiteSpace(_prt.delayMainAux))
            {
                // Each delay and pressure field from bit 24 to 29 is written as an operator
                // followed by the parsed value. The low-pressure bound at bit 29 uses
                // less-or-equal; the others use greater-or-equal.
                bArray[24] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_prt.delayMainAux)), false);
            }

            if (!String.IsNullOrWhiteSpace(_prt.delayStep))
            {
                bArray[25] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_prt.delayStep)), false);
            }

            if (!String.IsNullOrWhiteSpace(_prt.delayContinue))
            {
                bArray[26] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_prt.delayContinue)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.delayPressure))
            {
                bArray[27] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.delayPressure)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.prtPressureH))
            {
                bArray[28] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.prtPressureH)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.prtPressureL))
            {
                bArray[29] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.prtPressureL)), false);
            }

            // BitArray.CopyTo packs bit i into bit i of the first int, least significant first.
            // For example, with bits 0 and 2 set, iFg[0] is 5, and BTS.ToUInt32 turns that into
            // iMap.
            int[] iFg;
            iFg = new int[1];
            bArray.CopyTo(iFg, 0);
            iMap = Common.BTS.ToUInt32(iFg[0]);
        }

        /// <summary>
        /// Exposes the cached condition bytes that EncodeCondition fills on its first successful
        /// run and replays on later runs.
        /// </summary>
        public List<byte> ListEncodeCndBuf
        {
            get { return _listEncodeCndBuf; }
            set { _listEncodeCndBuf = value; }
        }
        /// <summary>
        /// Writes up to five condition slots into listBuf and sets bits 2 to 6 of bit to match. The
        /// encoded bytes are kept in _listEncodeCndBuf, and the slot flags in AllEncodeCndMap.
        /// Merged families keep their real bytes in _limit.DicConditionBuf, keyed by the GUID of a
        /// file-type placeholder.
        /// </summary>
        protected void EncodeCondition(System.Collections.Generic.List<byte> listBuf, ref BitArray bit,double dScale,DevType.type devType)
        {
            // When a cache exists, the earlier bytes and slot flags are replayed without change.
            // No GUIDs are regenerated and DicConditionBuf is left as it is, so the bytes stay
            // consistent with the dictionary built on the first run.
            if(_listEncodeCndBuf.Count > 0)
            {
                listBuf.AddRange(_listEncodeCndBuf);
                for (int i = 0; i < 5; i++)
                {
                    // AllEncodeCndMap is read at indices 0 to 4, so it must hold at least five
                    // entries.
                    bit[2 + i] = AllEncodeCndMap[i];
                }
                return;
            }
            // The dictionary is rebuilt from nothing on each uncached run, because every
            // placeholder below gets a new GUID and old keys would no longer match.
            _limit.DicConditionBuf.Clear();

            // Each plain condition gets a fresh GUID before anything is encoded, so whatever its
            // Encode writes reflects this run.
            foreach (ConditionStep limitCnd in _limit.ListCondition)
            {
                limitCnd.GUID = Guid.NewGuid();
            }
            //第一步：找到5个合并到一起的连续的cnd条件。
            List<ConditionStep> listMerge = new List<ConditionStep>();
            List<DBCcndStep> listCDB = new List<DBCcndStep>();
            List<SmbusCnd> listSM = new List<SmbusCnd>();
            // bMerge selects between two modes. Merged mode collapses each family into one
            // placeholder. Unmerged mode uses the conditions directly, one slot each.
            bool bMerge = false;
            // The count covers plain, GARRAVEX and Smbus conditions together. Only five slots exist in
            // the map.
            int iCndCount = _limit.ListCondition.Count + _limit.ListGARRAVEX.Count + _limit.ListSmbusCnd.Count;
            // With more than five conditions, each family is collapsed into a single file-type
            // condition. For example, 4 plain and 3 GARRAVEX conditions become 2 slot entries.
            if (iCndCount > 5) //cnd超过5个，需要合并
            {
                bMerge = true;
            }
            else if (_telletia != null && _telletia.Safe.ListN2Group.Count > 0 && iCndCount > 1)
            {
                // N2 groups always take one extra slot of their own, so any two or more regular
                // conditions are merged. For example, with 5 plain conditions and N2 groups, the
                // result is 2 slots: the merged plain entry and the N2 entry. A single condition
                // with N2 groups stays unmerged and also uses 2 slots.
                bMerge = true; //存在一个条件时（不需压缩）不合并
            }
        
            {
                if (bMerge)//合并
                {
                    //condition合并
                    int iIndex = 0;
                    // Every family with entries produces exactly one placeholder, so merged mode
                    // uses at most three slots before N2 is added.
                    if (_limit.ListCondition.Count > 0)
                    {
                        // The placeholder carries only its type and GUID. The real plain-condition
                        // bytes, encoded with dScale, are stored under that GUID in
                        // DicConditionBuf.
                        ConditionStep merge = new ConditionStep();
                        merge.ConditionType = ConditionStep.type.conditionFile;
                        merge.GUID = Guid.NewGuid();
                        listMerge.Add(merge);
                        System.Collections.Generic.List<byte> listBuf2 = new System.Collections.Generic.List<byte>();
                        for (int i = 0; i < _limit.ListCondition.Count; i++)
                        {
                            _limit.ListCondition[i].Encode(listBuf2, _stepID, dScale);
                        }
                        _limit.DicConditionBuf[merge.GUID.ToString()] = listBuf2.ToArray();
                        // iIndex counts the conditions already numbered, so the next family
                        // continues the numbering. For example, 3 plain and 2 GARRAVEX conditions
                        // give the Smbus entries numbers starting at 5.
                        iIndex += _limit.ListCondition.Count;
                    }

                    if (_limit.ListGARRAVEX.Count > 0)
                    {
                        DBCcndStep merge = new DBCcndStep();
                        merge.ConditionType = ConditionStep.type.conditionFile;
                        merge.GUID = Guid.NewGuid();
                        listCDB.Add(merge);
                        System.Collections.Generic.List<byte> listBuf2 = new System.Collections.Generic.List<byte>();
                        for (int i = 0; i < _limit.ListGARRAVEX.Count; i++)
                        {
                            // The index continues on from the plain conditions, so numbering stays
                            // unique across the merged families. For example, with 3 plain
                            // conditions the GARRAVEX entries are numbered 3, 4 and so on.
                            _limit.ListGARRAVEX[i].Encode(listBuf2, _stepID, i + iIndex);
                        }
                        _limit.DicConditionBuf[merge.GUID.ToString()] = listBuf2.ToArray();
                        iIndex += _limit.ListGARRAVEX.Count;
                    }

                    // The Smbus family is last, so iIndex is not advanced after it.
                    if (_limit.ListSmbusCnd.Count > 0)
                    {
                        SmbusCnd merge = new SmbusCnd();
                        merge.ConditionType = ConditionStep.type.conditionFile;
                        merge.GUID = Guid.NewGuid();
                        listSM.Add(merge);
                        System.Collections.Generic.List<byte> listBuf2 = new System.Collections.Generic.List<byte>();
                        for (int i = 0; i < _limit.ListSmbusCnd.Count; i++)
                        {
                            _limit.ListSmbusCnd[i].Encode(listBuf2, _stepID, i + iIndex);
                        }
                        _limit.DicConditionBuf[merge.GUID.ToString()] = listBuf2.ToArray();
                    }
                }

                else if(iCndCount>0)//不需压缩
                {
                    // In unmerged mode the total is at most five. The original condition objects
                    // go straight into the slot lists and keep the GUIDs assigned above.
                    if (_limit.ListCondition.Count > 0)
                    {
                        listMerge.AddRange(_limit.ListCondition);
                    }
                    if (_limit.ListGARRAVEX.Count>0)
                    {
                        listCDB.AddRange(_limit.ListGARRAVEX);
                    }
                    if (Limit.ListSmbusCnd.Count > 0)
                    {
                        listSM.AddRange(_limit.ListSmbusCnd);
                    }
                }
            }

            
            // N2 groups are appended to listMerge after any plain entry. Their file placeholder
            // therefore takes the slot right after the plain conditions and before GARRAVEX and
            // Smbus. This runs in both modes and whenever N2 groups exist, even with no regular
            // conditions.
            if(_telletia !=null && _telletia.Safe.ListN2Group.Count > 0)
            {
                //根据保存的文件，还原一个条件，所以也要走compress过程
                 
                ConditionStep merge = new ConditionStep();
                merge.ConditionType = ConditionStep.type.conditionFile;
                merge.GUID = Guid.NewGuid();
                listMerge.Add(merge);
                System.Collections.Generic.List<byte> listBuf2 = new System.Collections.Generic.List<byte>();
                // Every N2 group is encoded with dScale into a single buffer stored under the
                // placeholder's GUID.
                for (int i = 0; i < _telletia.Safe.ListN2Group.Count; i++)
                {
                     _telletia.Safe.ListN2Group[i].Encode(listBuf2, _stepID, dScale);
                }
                _limit.DicConditionBuf[merge.GUID.ToString()] = listBuf2.ToArray();
            }

            
            //第二步：编码
            int totalcnt = listMerge.Count + listCDB.Count + listSM.Count;;
            // Slots are filled in this order: plain and N2 entries, then GARRAVEX, then Smbus. Anything
            // beyond five entries is dropped without notice.
            for (int i=0;i<Math.Min(totalcnt,5);i++)
            {
                // Slot i maps to the lists in sequence. For example, with 2 entries in listMerge,
                // 1 in listCDB and 1 in listSM, slots 0 and 1 come from listMerge, slot 2 from
                // listCDB, and slot 3 from listSM, and bits 2 to 5 are set.
                if (i < listMerge.Count)
                {
                    // The slot flag is recorded in AllEncodeCndMap so that a cached replay can
                    // restore the same bits later.
                    AllEncodeCndMap[i] = true;
                    bit[2 + i] = true;
                    // Slot bytes are appended to the cache, not to listBuf. The whole cache is
                    // copied into listBuf once the loop ends.
                    listMerge[i].Encode(_listEncodeCndBuf, _stepID, dScale);
                }
                else if (i >= listMerge.Count && i < listCDB.Count + listMerge.Count)
                {
                    AllEncodeCndMap[i] = true;
                    bit[2 + i] = true;
                    // The list position is the slot number minus the slots already used by
                    // listMerge. For example, slot 2 with 2 listMerge entries reads listCDB[0].
                    int iIndex = i - listMerge.Count; 
                    // GARRAVEX and Smbus entries get the slot number i, while plain entries are encoded
                    // without one.
                    listCDB[iIndex].Encode(_listEncodeCndBuf, _stepID, i);
                }
                else
                {                                       
                    AllEncodeCndMap[i] = true;
                    // This branch is reached only when i is past both listMerge and listCDB, so
                    // the offset subtracts both counts.
                    int iIndex = i - listCDB.Count - listMerge.Count;
                    bit[2 + i] = true;
                    listSM[iIndex].Encode(_listEncodeCndBuf, _stepID, i);
                }
            
            }

            //把压缩后的condtion添加到列表里
            listBuf.AddRange(_listEncodeCndBuf);
        }

        /// <summary>
        /// Appends nothing and always reports an empty map.
        /// </summary>
        protected void EncodeMap5(System.Collections.Generic.List<byte> listBuf, out uint iMap, double dScale, DevType.type devType,Device dev)
        {
            iMap = 0;
        }

        /// <summary>
        /// Fills the sixth map. The bits that can be set depend on devType: only bit 0 below BTS80,
        /// bits 0 to 9 below BTS85, and bits up to 30 otherwise. These checks rely on the declared
        /// order of DevType.type. Payloads again follow ascending bit order.
        /// </summary>
        protected void EncodeMap6(System.Collections.Generic.List<byte> listBuf, out uint iMap, double dScale, DevType.type devType,Device dev)
        {
            BitArray bArray = new BitArray(new int[] { 0 });

            //temp
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.pressureContimueTime))
            {
                // Bit 0 is written for every device type, before any device check.
                bArray[0] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.pressureContimueTime)), false);
            }            

            // Older device types stop here, so later settings are never written for them, even
            // when they have values.
            if(devType < DevType.type.BTS80)
            {
                SetMap(bArray, out iMap);               
                return;
            }
           
            //Air Tightness
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.pressureLeakageRate))
            {
                // Bits 1 to 9 cover air tightness, vacuum, release and hold settings. Each is an
                // operator followed by the parsed value.
                bArray[1] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.pressureLeakageRate)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.pressureLeakageRateTime))
            {
                bArray[2] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.pressureLeakageRateTime)), false);
            }

            //Vacuum
            if(_telletia != null &&!String.IsNullOrWhiteSpace(_telletia.Whole.vacuumValue))
            {
                bArray[3] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                // The vacuum value is multiplied by 1000 before conversion. For example, "1.5"
                // becomes 1500.0. The release value at bit 7 is handled the same way, while the
                // time fields are not scaled.
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.vacuumValue) * 1000.0), false);
            }
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.vacuumTime))
            {
                bArray[4] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.vacuumTime)), false);
            }

            //release
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.releasePressureLeakageRate))
            {
                bArray[5] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.releasePressureLeakageRate)), false);
            }
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.releasePressureLeakageRateTime))
            {
                bArray[6] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.releasePressureLeakageRateTime)), false);
            }
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.releaseValue))
            {
                bArray[7] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.releaseValue) * 1000.0), false);
            }
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.releaseTime))
            {
                bArray[8] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.releaseTime)), false);
            }
            if(_telletia!=null && !String.IsNullOrWhiteSpace(_telletia.Whole.beginHoldAfterATime))
            {
                bArray[9] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Whole.beginHoldAfterATime)), false);                
            }

            // Device types from BTS80 up to, but not including, BTS85 stop after bit 9.
            if (devType<DevType.type.BTS85)
            {
                SetMap(bArray, out iMap);
                return;
            }

            // The guard tests _telletia but the value is read from _limit.FormationPressure, so
            // this bit needs both to be set.
            if (_telletia != null && !String.IsNullOrWhiteSpace(_limit.FormationPressure))
            {
                bArray[10] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_limit.FormationPressure)), false);
            }

            if (_telletia != null)
            {
                byte openNeedleBedWhenVoltChange = 0;
                string chg = string.Empty;
                // A volt-change value exists only for the cc_chg and cccv_chg step types. For
                // every other type, chg stays empty and bit 11 stays clear.
                if (_stepType == StepType.type.cc_chg)
                {
                    chg = _telletia.CCChg.VoltChange;
                    openNeedleBedWhenVoltChange = _telletia.CCChg.OpenNeedleBedWhenVoltChange;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    chg = _telletia.CCCVChg.VoltChange;
                    openNeedleBedWhenVoltChange = _telletia.CCCVChg.OpenNeedleBedWhenVoltChange;
                }
                if (!String.IsNullOrWhiteSpace(chg))
                {
                    bArray[11] = true;
                    EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                    Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(chg)), false);
                    // After the operator and value, the needle-bed flag is written as one raw
                    // byte, with no operator in front of it.
                    Common.EncodeDecodeBase.EncodeValue(listBuf, openNeedleBedWhenVoltChange);
                }
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.TempChangeTime))
            {
                // Bit 12 has no operator prefix. It writes the parsed time, the channel count,
                // then a fixed byte of 1.
                bArray[12] = true;

                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Safe.TempChangeTime)), false);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.TempChangeChlCount);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)1);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.prtVoltUpperBeginStep))
            {
                // Bits 13 to 15 are presence flags only and append no bytes. The buffer therefore
                // does not grow for them.
                bArray[13] = true;
            }
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.prtVoltLowerBeginStep))
            {
                bArray[14] = true;
            }
            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Whole.cutoffVoltBeginStep))
            {
                bArray[15] = true;
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Safe.prtVoltUpperFree))
            {
                // Bits 16 to 21 are free-state limits. Upper bounds use greater-or-equal and lower
                // bounds use less-or-equal.
                bArray[16] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Safe.prtVoltUpperFree)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Safe.prtVoltLowerFree))
            {
                bArray[17] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Safe.prtVoltLowerFree)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Safe.auxPrtVoltUpperFree))
            {
                bArray[18] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Safe.auxPrtVoltUpperFree)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Safe.auxPrtVoltLowerFree))
            {
                bArray[19] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Safe.auxPrtVoltLowerFree)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Safe.auxPrtTempUpperFree))
            {
                bArray[20] = true;
                EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Safe.auxPrtTempUpperFree)), false);
            }

            if (_telletia != null && !String.IsNullOrWhiteSpace(_telletia.Safe.auxPrtTempLowerFree))
            {
                bArray[21] = true;
                EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
                Common.EncodeDecodeBase.EncodeValue(listBuf, Common.BTS.ToInt32(double.Parse(_telletia.Safe.auxPrtTempLowerFree)), false);
            }

    
            if (_limit.LimitExpression1 != null)
            {
                // Each limit expression writes its type as one byte, then 16 bytes of a newly
                // created GUID. The GUID is stored back on the expression, so it changes on every
                // encode.
                bArray[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.LimitExpression1.LimitExpressionType);
                _limit.LimitExpression1.GUID = Guid.NewGuid();
                Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.LimitExpression1.GUID.ToByteArray(), 0); 
            }

            if (_limit.LimitExpression2 != null)
            {
                bArray[23] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.LimitExpression2.LimitExpressionType);               
                _limit.LimitExpression2.GUID = Guid.NewGuid();
                Common.EncodeDecodeBase.EncodeValue(listBuf, _limit.LimitExpression2.GUID.ToByteArray(), 0);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempH1))
            {
                // Bits 24 to 29 are lead temperature upper and lower pairs. Each is written as a
                // bare parsed value with no operator.
                bArray[24] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Lead.prtLeadTempH1)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempL1))
            {
                bArray[25] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Lead.prtLeadTempL1)), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempH2))
            {
                bArray[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Lead.prtLeadTempH2)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempL2))
            {
                bArray[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Lead.prtLeadTempL2)), false);
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempH3))
            {
                bArray[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Lead.prtLeadTempH3)), false);
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Lead.prtLeadTempL3))
            {
                bArray[29] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Lead.prtLeadTempL3)), false);
            }

            // Bit 30 applies to ctrl steps and to every step type declared after cc_chg_back in
            // StepType.type. This relies on the enum order.
            if (_stepType == StepType.type.ctrl || _stepType > StepType.type.cc_chg_back/*all friendly sub is ctrl step*/)
            {
              
                if (_limit.ctrlValue != null)
                {
                    bArray[30] = true;
                    // Before encoding, the stored control type is adjusted to the variant that
                    // suits this device.
                    ControlStep.CtrlType t = GetEncodeCtrlType(_limit.ctrlValue.ControlType, dev);
                    EncodeCtrl(listBuf, t);
                }
            }
         
            // Every device type that passes both gates reaches this point, so bits 0 to 30 can be
            // set here.
            SetMap(bArray, out iMap);
        }

        #endregion map编码器

        /// <summary>
        /// Picks between each pair of plain and F control-type variants according to the device.
        /// Types outside these pairs come back unchanged. dev is dereferenced only when t belongs
        /// to one of the pairs.
        /// </summary>
        private ControlStep.CtrlType GetEncodeCtrlType(ControlStep.CtrlType t, Device dev)
        {
            // In the pressure pair, plus devices get PressF. Other devices also get PressF when
            // EnableFloatPressInCtrlStep is on, and otherwise get press. For example, PressF on a
            // device that is not plus and has the flag off becomes press.
            if (t == ControlStep.CtrlType.press || t == ControlStep.CtrlType.PressF)
            {
                if (Common.DevType.IsPlus(dev.DevType))
                {
                    return ControlStep.CtrlType.PressF;
                }
                if (dev.EnableFloatPressInCtrlStep)
				{
					return ControlStep.CtrlType.PressF;
				}
				return ControlStep.CtrlType.press;
            }
            // Each remaining pair depends only on IsPlus. Plus devices get the F variant, and all
            // others get the plain one, so vacuumF on a device that is not plus becomes vacuum.
            if (t == ControlStep.CtrlType.vacuum || t == ControlStep.CtrlType.vacuumF)
            {
                if (Common.DevType.IsPlus(dev.DevType))
                {
                    return ControlStep.CtrlType.vacuumF;
                }
				return ControlStep.CtrlType.vacuum;
            }
            if (t == ControlStep.CtrlType.release || t == ControlStep.CtrlType.releaseF)
            {
                if (Common.DevType.IsPlus(dev.DevType))
                {
                    return ControlStep.CtrlType.releaseF;
                }
				return ControlStep.CtrlType.release;
            }
            if (t == ControlStep.CtrlType.temp || t == ControlStep.CtrlType.tempF)
            {
                if (Common.DevType.IsPlus(dev.DevType))
                {
                    return ControlStep.CtrlType.tempF;
                }
				return ControlStep.CtrlType.temp;
            }
            if (t == ControlStep.CtrlType.tempPress || t == ControlStep.CtrlType.tempPressF)
            {
                if (Common.DevType.IsPlus(dev.DevType))
                {
                    return ControlStep.CtrlType.tempPressF;
                }
				return ControlStep.CtrlType.tempPress;
            }
            if (t == ControlStep.CtrlType.Humidity || t == ControlStep.CtrlType.HumidityF)
            {
                if (Common.DevType.IsPlus(dev.DevType))
                {
                    return ControlStep.CtrlType.HumidityF;
                }
				return ControlStep.CtrlType.Humidity;
            }
            // Control types outside the listed pairs pass through as given.
            return t;
        }
    }
}
