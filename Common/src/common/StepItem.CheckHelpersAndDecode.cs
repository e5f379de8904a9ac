/*
 * Checks and decodes the settings of one test step. IsPrtSet reports whether a protection or
 * record setting has a value, letting special step types pass unconditionally, while
 * CheckNegative, CheckZero, CheckUp and CheckLower parse text values and append error codes to the
 * shared _listCheckErr list without clearing it. Decode rebuilds the limit, protection, other and
 * telletia items from a byte buffer by walking a list of 32-bit bitmaps in order, each bitmap
 * choosing which fields follow in the buffer and all of them advancing one shared position. After
 * decoding it picks a current range and rescales the stored raw integers. MergeAdapterGloPrt folds
 * adapter protection into the limit item, creating that item when it is missing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
 

namespace Common
{
    public partial class StepItem : StepBase
    { 
        /// <summary>
        /// Returns whether the setting named by t has a value on this step. A step of type cycle,
        /// end, pause or SubStep answers true for every t before any field is examined. For other
        /// step types, a listed t answers false only when its matching field is null or whitespace.
        /// For example, t = prtVoltH with _prt.prtVoltH = " " gives false, and with "4200" gives
        /// true.
        /// </summary>
        internal bool IsPrtSet(SysStepLimit.type t)
        { 
            // 特殊步骤不检查保护
            if (_stepType == StepType.type.cycle || _stepType == StepType.type.end ||
                _stepType == StepType.type.pause || _stepType == StepType.type.SubStep)
            {
                return true;
            }

            // Each case only checks one field and then breaks to the final return true. A t that
            // has no case here also reaches that return, so unlisted setting types always count as
            // set.
            switch (t)
            {
                case SysStepLimit.type.recordTime:
                    if (string.IsNullOrWhiteSpace(_prt.recordTime)) return false;
                    break;
                case SysStepLimit.type.recordVolt:
                    if (string.IsNullOrWhiteSpace(_prt.recordVolt)) return false;
                    break;
                case SysStepLimit.type.recordCurr:
                    if (string.IsNullOrWhiteSpace(_prt.recordCurr)) return false;
                    break;
                case SysStepLimit.type.recordAuxTime:
                    if (string.IsNullOrWhiteSpace(_prt.auxRecordTime)) return false;
                    break;
                case SysStepLimit.type.recordAuxVolt:
                    if (string.IsNullOrWhiteSpace(_prt.auxRecordVolt)) return false;
                    break;
                case SysStepLimit.type.recordAuxTemp:
                    if (string.IsNullOrWhiteSpace(_prt.auxRecordTemp))  return false;
                    break;
                case SysStepLimit.type.prtVoltL:
                    if (string.IsNullOrWhiteSpace(_prt.prtVoltL)) return false;
                    break;
                case SysStepLimit.type.prtVoltLContinueDelayTime:
                    if (string.IsNullOrWhiteSpace(_prt.prtVoltLContinueDelayTime)) return false;
                    break;
                case SysStepLimit.type.prtVoltH:
                    if (string.IsNullOrWhiteSpace(_prt.prtVoltH)) return false;
                    break;
                case SysStepLimit.type.prtEndVoltL:
                    if (string.IsNullOrWhiteSpace(_prt.prtEndVoltL)) return false;
                    break;
                case SysStepLimit.type.prtCVDeltaIDelay:
                    if (string.IsNullOrWhiteSpace(_prt.prtCVDeltaIDelay)) return false;
                    break;
                case SysStepLimit.type.prtEndVoltH:
                    if (string.IsNullOrWhiteSpace(_prt.prtEndVoltH)) return false;
                    break;
                case SysStepLimit.type.prtCurrL:
                    if (string.IsNullOrWhiteSpace(_prt.prtCurrL)) return false;
                    break;
                case SysStepLimit.type.prtCurrH:
                    if (string.IsNullOrWhiteSpace(_prt.prtCurrH)) return false;
                    break;
                case SysStepLimit.type.prtCapH:
                    if (string.IsNullOrWhiteSpace(_prt.prtCapH)) return false;
                    break;
                case SysStepLimit.type.prtCapL:
                    if (string.IsNullOrWhiteSpace(_prt.prtCapL)) return false;
                    break;
                case SysStepLimit.type.prtDelay:
                    if (string.IsNullOrWhiteSpace(_prt.delayTime)) return false;
                    break;
                case SysStepLimit.type.prtAuxVoltL:
                    if (string.IsNullOrWhiteSpace(_prt.auxPrtVoltL)) return false;
                    break;
                case SysStepLimit.type.prtAuxVoltH:
                    if (string.IsNullOrWhiteSpace(_prt.auxPrtVoltH)) return false;
                    break;
                case SysStepLimit.type.prtAuxTempL:
                    if (string.IsNullOrWhiteSpace(_prt.auxPrtTempL)) return false;
                    break;
                case SysStepLimit.type.prtAuxTempH:
                    if (string.IsNullOrWhiteSpace(_prt.auxPrtTempH)) return false;
                    break;
                case SysStepLimit.type.prtTempContinueL:
                    if (string.IsNullOrWhiteSpace(_prt.auxTempContinueL)) return false;
                    break;
                case SysStepLimit.type.prtTempContinueH:
                    if (string.IsNullOrWhiteSpace(_prt.auxTempContinueH)) return false;
                    break;
                case SysStepLimit.type.prtAuxDiffVolt:
                    if (string.IsNullOrWhiteSpace(_prt.auxPrtDiffVolt)) return false;
                    break;
                case SysStepLimit.type.prtDelayStep:
                    if (string.IsNullOrWhiteSpace(_prt.delayStep)) return false;
                    break;
                case SysStepLimit.type.prtDelayContinue:
                    if (string.IsNullOrWhiteSpace(_prt.delayContinue)) return false;
                    break;
                case SysStepLimit.type.prtDelayMainAux:
                    if (string.IsNullOrWhiteSpace(_prt.delayMainAux)) return false;
                    break;
                case SysStepLimit.type.prtCycleIR:
                    if (string.IsNullOrWhiteSpace(_prt.CycleIR)) return false;
                    break;
                case SysStepLimit.type.prtTempBoxTempH:
                    if (string.IsNullOrWhiteSpace(_prt.TempBoxTempH)) return false;
                    break;
                case SysStepLimit.type.prtTempBoxTempL:
                    if (string.IsNullOrWhiteSpace(_prt.TempBoxTempL)) return false;
                    break;
                case SysStepLimit.type.prtTempBoxPressH:
                    if (string.IsNullOrWhiteSpace(_prt.TempBoxPressH)) return false;
                    break;
                case SysStepLimit.type.prtTempBoxPressL:
                    if (string.IsNullOrWhiteSpace(_prt.TempBoxPressL)) return false;
                    break;
                case SysStepLimit.type.prtJumpVolt:
                    // The volt-jump, volt-inspect and delta V/I cases read through the Prt
                    // property rather than the _prt field used by the other cases, so whatever
                    // that property returns is what gets tested.
                    if (string.IsNullOrWhiteSpace(Prt.voltJumpValue)) return false;
                    break;
                case SysStepLimit.type.prtVoltInspect:
                    if (string.IsNullOrWhiteSpace(Prt.voltInspect)) return false;
                    break;
                case SysStepLimit.type.prtVoltInspectCnd:
                    if (string.IsNullOrWhiteSpace(Prt.voltInspectCnd)) return false;
                    break;
                case SysStepLimit.type.prtDeltaVUpper:
                    if (string.IsNullOrWhiteSpace(Prt.DeltaVUpper)) return false;
                    break;
                case SysStepLimit.type.prtDeltaVLower:
                    if (string.IsNullOrWhiteSpace(Prt.DeltaVLower)) return false;
                    break;
                case SysStepLimit.type.prtDeltaIUpper:
                    if (string.IsNullOrWhiteSpace(Prt.DeltaIUpper)) return false;
                    break;
                case SysStepLimit.type.prtDeltaILower:
                    if (string.IsNullOrWhiteSpace(Prt.DeltaILower)) return false;
                    break;
                case SysStepLimit.type.prtDTdt:
                    if (string.IsNullOrWhiteSpace(_prt.DTemp)) return false;
                    break;
                case SysStepLimit.type.VoltIntervalDiff:
                    // VoltIntervalDiff is tested against null rather than as text, so any non-null
                    // value, even an empty one, counts as set. CycleCapEnable and PressRate below
                    // are handled the same way.
                    if (_prt.VoltIntervalDiff == null) return false;
                    break;
                case SysStepLimit.type.prtBfgsVolt:
                    if (string.IsNullOrWhiteSpace(_prt.prtBfgsVolt)) return false;
                    break;
                case SysStepLimit.type.SwitchAuxElectrode:
                    if (string.IsNullOrWhiteSpace(_prt.SwitchAuxElectrode)) return false;
                    break;
                case SysStepLimit.type.plat1:
                    if (string.IsNullOrWhiteSpace(_prt.platVolt1)) return false;
                    break;
                case SysStepLimit.type.plat2:
                    if (string.IsNullOrWhiteSpace(_prt.platVolt2)) return false;
                    break;
                case SysStepLimit.type.plat3:
                    if (string.IsNullOrWhiteSpace(_prt.platVolt3)) return false;
                    break;
                case SysStepLimit.type.range:
                    if (string.IsNullOrWhiteSpace(_prt.CurrRange)) return false;
                    break;
                case SysStepLimit.type.CycleCapEnable:
                    if (_prt.CycleCapEnable==null) return false;
                    break;
                case SysStepLimit.type.StepStartVoltDelay:
                    if (string.IsNullOrWhiteSpace(_prt.StepStartVoltDelay)) return false;
                    break;
                case SysStepLimit.type.PresetReserveTimePause:
                    if (string.IsNullOrWhiteSpace(_prt.PresetReserveTimePause)) return false;
                    break;
                case SysStepLimit.type.StepStartCurrDelay:
                    if (string.IsNullOrWhiteSpace(_prt.StepStartCurrDelay)) return false;
                    break;
                case SysStepLimit.type.StepStartCurrLowerDelay:
                    if (string.IsNullOrWhiteSpace(_prt.StepStartCurrLowerDelay)) return false;
                    break;
                case SysStepLimit.type.ChgDchgTimePrt:
                    if (string.IsNullOrWhiteSpace(_prt.ChgDchgTimePrt)) return false;
                    break;
                case SysStepLimit.type.ChgDchgStartVoltRate:
                    if (string.IsNullOrWhiteSpace(_prt.ChgDchgStartVoltRate)) return false;
                    break;
                case SysStepLimit.type.CycleCCapChange:
                    if (string.IsNullOrWhiteSpace(_prt.CycleCCapChange)) return false;
                    break;
                case SysStepLimit.type.CycleDCapChange:
                    if (string.IsNullOrWhiteSpace(_prt.CycleDCapChange)) return false;
                    break;
                case SysStepLimit.type.CycleEndCCap:
                    if (string.IsNullOrWhiteSpace(_prt.CycleEndCCap)) return false;
                    break;
                case SysStepLimit.type.CndPressRate:
                    if (_prt.PressRate == null) return false;
                    break;
            }

            // Reached when the matched field has a value, or when t has no case in the switch.
            return true;
        }


        /// <summary>
        /// Appends strErrCode when strValue parses as a number below zero. Empty, whitespace or
        /// unparsable text adds nothing. Double.TryParse uses the current culture, so "-0.5" adds
        /// the code while "abc" and "0" do not.
        /// </summary>
        private void CheckNegative(string strValue, string strErrCode)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                Double fv = 0;
                if (Double.TryParse(strValue, out fv))
                {
                    if (fv < 0)
                    {
                        _listCheckErr.Add(strErrCode);
                    }
                }
            }
        }
        /// <summary>
        /// Appends strErrCode when strValue parses and BTS.IsZero accepts the parsed value. Empty
        /// or unparsable text is skipped in the same way as in CheckNegative.
        /// </summary>
        private void CheckZero(string strValue, string strErrCode)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                Double fv = 0;
                if (Double.TryParse(strValue, out fv))
                {
                    // The decision rests entirely on BTS.IsZero. No direct == 0 comparison is made
                    // here.
                    if (BTS.IsZero(fv))
                    {
                        _listCheckErr.Add(strErrCode);
                    }
                }
            }
        }

        /// <summary>
        /// Appends strErrCode when the value reaches or exceeds the limit given by strUp. If either
        /// string is empty or fails to parse, the method returns silently without recording
        /// anything, so a missing limit never produces an error.
        /// </summary>
        internal void CheckUp(string strValue, string strUp, bool bNegative, string strErrCode)
        {
            if (string.IsNullOrWhiteSpace(strValue) || string.IsNullOrWhiteSpace(strUp))
            {
                return;
            }
            Double fv = 0;
            if (!Double.TryParse(strValue, out fv))
            {
                return;
            }
            Double fUp = 0;
            if (!Double.TryParse(strUp, out fUp))
            {
                return;
            }
            // With bNegative set, the sign of the value is flipped before the comparison. For
            // example, value "-5" with strUp "4" becomes 5, and 5 >= 4 records the error. Without
            // the flip, -5 would pass.
            if (bNegative)
            {
                fv *= -1;
            }
            // The comparison is inclusive: a value exactly equal to the limit is an error. Value
            // "4" with strUp "4" records strErrCode.
            if (fv >= fUp)
            {
                _listCheckErr.Add(strErrCode);
            }
        }

        /// <summary>
        /// Mirror of CheckUp for a lower bound, even though the bound parameter is still called
        /// strUp. An error is appended when the possibly negated value is at or below the bound.
        /// Empty or unparsable inputs return without recording anything.
        /// </summary>
        internal void CheckLower(string strValue, string strUp, bool bNegative, string strErrCode)
        {
            if (string.IsNullOrWhiteSpace(strValue) || string.IsNullOrWhiteSpace(strUp))
            {
                return;
            }
            Double fv = 0;
            if (!Double.TryParse(strValue, out fv))
            {
                return;
            }
            Double fUp = 0;
            if (!Double.TryParse(strUp, out fUp))
            {
                return;
            }
            if (bNegative)
            {
                fv *= -1;
            }
            // The comparison is inclusive. Value "3" with bound "3" records the error. With
            // bNegative set, value "-2" becomes 2, and 2 <= 3 also records it.
            if (fv <= fUp)
            {
                _listCheckErr.Add(strErrCode);
            }
        }

 
        /// <summary>
        /// 合并新的通道保护
        /// </summary>
        /// <param name="adapterGloPrt"></param>
        /// <returns></returns>
        public Boolean MergeAdapterGloPrt(AdapterGloProtect adapterGloPrt)
        {
            try
            {
                // A null adapter, or one whose HasPrt reports nothing to merge, counts as success
                // and leaves _limit untouched, including leaving it null.
                if(adapterGloPrt == null || !adapterGloPrt.HasPrt())
                {
                    return true;
                }
               
                // _limit is created on demand, so merging works on a step that has never been
                // decoded. The new item then holds only what the merge writes into it.
                if(_limit == null)
                {
                    _limit = new StepLimitItem();
                }
                // The result of StepLimitItem.MergeAdapterGloPrt is passed straight back to the
                // caller.
                return _limit.MergeAdapterGloPrt(adapterGloPrt);
            }
            catch(Exception e)
            {
                // Any exception from the merge is logged and turned into false, so callers must
                // check the return value rather than catch exceptions.
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 解析 
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="listMap"></param>
        /// <param name="iPos"></param>
        /// <param name="fCurrRange"></param>
        /// <param name="nStandardCap"></param>
        public void Decode(List<byte> listBuf, List<uint> listMap, ref int iPos, float fCurrRange, int nStandardCap, DevType.type devType)
        {
            // All four sub-items are replaced before reading. Any field whose bit is clear in
            // every bitmap therefore keeps the default of a fresh item, and nothing from an
            // earlier decode survives.
            _limit = new StepLimitItem();
            _prt = new StepPrtItem();
            _other = new StepOtherItem();
            _telletia = new StepTelletiaPrtItem();
            // 负数代表小量程
            if (fCurrRange < 0)
            {
                // Only the sign of fCurrRange sets this flag. The value itself is used later as
                // the fallback range.
                _limit.Is10000Accuracy = true;
            }
            // The bitmaps are applied strictly in list order: listMap[0] drives DecodeMap1,
            // listMap[1] drives DecodeMap2, and so on up to twelve. iPos is passed by ref through
            // every call, so where one map's fields end is where the next map's fields begin. A
            // shorter list simply stops earlier. For example, with two maps only DecodeMap1 and
            // DecodeMap2 run, and the remaining sub-item fields stay at their defaults.
            if (listMap.Count > 0)
            {
                DecodeMap1(listBuf, listMap[0], ref iPos);
            }
            if (listMap.Count > 1)
            {
                DecodeMap2(listBuf, listMap[1], ref iPos);
            }
            if (listMap.Count > 2)
            {
                // Only the third bitmap's decoder receives nStandardCap. The other decoders use
                // only the buffer, their bitmap and the position.
                DecodeMap3(listBuf, listMap[2], ref iPos, nStandardCap);
            }
            if (listMap.Count > 3)
            {
                DecodeMap4(listBuf, listMap[3], ref iPos);
            }
            if (listMap.Count > 4)
            {
                DecodeMap5(listBuf, listMap[4], ref iPos);
            }
            if (listMap.Count > 5)
            {
                DecodeMap6(listBuf, listMap[5], ref iPos);
            }
            if (listMap.Count > 6)
            {
                DecodeMap7(listBuf, listMap[6], ref iPos);
            }
            if (listMap.Count > 7)
            {
                DecodeMap8(listBuf, listMap[7], ref iPos);
            }
            if (listMap.Count > 8)
            {
                DecodeMap9(listBuf, listMap[8], ref iPos);
            }
            if (listMap.Count > 9)
            {
                DecodeMap10(listBuf, listMap[9], ref iPos);
            }
            if (listMap.Count > 10)
            {
                DecodeMap11(listBuf, listMap[10], ref iPos);
            }
            if (listMap.Count > 11)
            {
                DecodeMap12(listBuf, listMap[11], ref iPos);
            }

            // The range used for scaling is fCurrRange unless a CurrRange value was decoded, in
            // which case that value replaces it. For example, fCurrRange = -10 with no decoded
            // CurrRange passes -10 on unchanged, while a decoded "20" gives 20.
            float fRangeTmp = fCurrRange;
            if (!string.IsNullOrWhiteSpace(_prt.CurrRange))
            {
                fRangeTmp = float.Parse(_prt.CurrRange);
                // A decoded range is converted by Unit.GetAccuracyCurrRange only when the caller's
                // negative fCurrRange set Is10000Accuracy. The caller's fallback value never goes
                // through this conversion.
                if (_limit.Is10000Accuracy)
                {
                    fRangeTmp = Unit.GetAccuracyCurrRange(fRangeTmp);//调用器件业务接口
                }
            }

            // Scaling runs once, after every bitmap has stored its raw integer text, so
            // ChangeScale sees the complete set of decoded values. The scale depends on both the
            // chosen range and devType.
            double dScale = Unit.GetCurrScale(fRangeTmp, devType);//调用器件业务接口
            ChangeScale(dScale);
        }
         
        /// <summary>
        /// 解析步骤第一行显示的值
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="iMap"></param>
        /// <param name="iPos"></param>
        protected void DecodeMap1(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // BitConverter.GetBytes gives the machine's byte order. On a little-endian machine,
            // index 0 of the BitArray is the least significant bit of iMap, so bits[n] matches bit
            // n of the map. For example, iMap = 0x6001 sets bits 0, 13 and 14: it reads limitCurr,
            // then param1 and param2.
            BitArray bits = new BitArray(BitConverter.GetBytes(iMap));
            if (bits[0])
            {
                // Most fields are preceded by one byte that is read and discarded before the
                // value. Skipping that read would misalign this field and every field after it.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitCurr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[1])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[2])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // limitTime is read with DecodeInt64, unlike the Int32 fields around it. The width
                // chosen for each field must match the buffer layout, because a wrong width shifts
                // every later field. limitCap below is also 64-bit.
                _limit.limitTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[3])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitCap = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();  
            }
            if (bits[4])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitTemp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[5])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitPow = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[6])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.limitIr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            // 容量达到跳转步骤/电压达到跳转步骤/电流达到跳转步骤
            if (bits[7])
            {
                // Bits 7 to 12 fill the cutoff and step-jump fields of _limit, each with the same
                // leading byte followed by an Int32.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cutoffCurr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[8])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cutoffVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[9])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cutoffDV = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[10])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.startStepID = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[11])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.cycleCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[12])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.jumpStepID = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[13])
            {
                // Bits 13 and 14 have no leading byte: param1 and param2 are read directly as
                // Int32 values. With iMap = 0x6001, the reads are byte and Int32 for limitCurr,
                // then Int32 and Int32.
                _other.param1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[14])
            {
                _other.param2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[15])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // From bit 15 onward, the values go into the protection item _prt instead of
                // _limit, keeping the leading-byte-then-value pattern.
                _prt.prtVoltH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[16])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtVoltL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[17])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtCurrH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[18])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtCurrL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[19])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[20])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[21])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.delayTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[22])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtBfgsTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[23])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.prtBfgsVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[24])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // recordTime is a 64-bit value, while the other record fields that follow are
                // 32-bit.
                _prt.recordTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString(); 
            }
            if (bits[25])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.recordCurr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[26])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.recordVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[27])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.recordTemp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[28])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bits 28 to 30 carry the three plat voltages that IsPrtSet checks under plat1,
                // plat2 and plat3.
                _prt.platVolt1 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[29])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.platVolt2 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[30])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.platVolt3 = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
        }

        /// <summary>
        /// 解析辅助温度未显示的值
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="iMap"></param>
        /// <param name="iPos"></param>
        protected void DecodeMap2(List<byte> listBuf, uint iMap, ref int iPos)
        {
            // Decodes the second bitmap, which covers the auxiliary maps, auxiliary limits and
            // protections, auxiliary record intervals, the irdc values and a few extra limit and
            // protection fields. It follows the same bit order rule as DecodeMap1 and continues
            // from the iPos where DecodeMap1 stopped.
            BitArray bits = new BitArray(BitConverter.GetBytes(iMap));
            if (bits[0])
            {  
                // Bits 0 and 1 each create a fresh StepAuxMap. Its Value is filled from a
                // DecodeBuf call of length 32, with no leading byte. When these bits are clear,
                // auxMap and auxRealMap stay at the defaults of the new StepOtherItem made in
                // Decode.
                _other.auxMap = new StepAuxMap();
                _other.auxMap.Value = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 32);
            }
            if (bits[1])
            { 
                _other.auxRealMap = new StepAuxMap();
                _other.auxRealMap.Value = EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 32);
            }
            if (bits[2])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bits 2 to 7 set the high and low auxiliary temperature, voltage and current
                // limits on _limit, each using a leading byte and an Int32.
                _limit.auxLimitTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[3])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[4])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitVoltH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[5])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitVoltL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[6])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitCurrH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[7])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitCurrL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            if (bits[8])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bits 8 to 13 fill the matching auxiliary protection values on _prt, which
                // IsPrtSet checks under the prtAux types.
                _prt.auxPrtTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[9])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[10])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtVoltH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[11])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtVoltL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[12])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtCurrH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[13])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxPrtCurrL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[14])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // auxRecordTime is 64-bit, like recordTime in DecodeMap1. The auxiliary current,
                // voltage and temperature record values after it are 32-bit.
                _prt.auxRecordTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[15])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxRecordCurr = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[16])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxRecordVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[17])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxRecordTemp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }

            // ------------------------------------- 限制结束
            if (bits[18])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // auxLimitTime is read as Int64, so this field takes more bytes in the buffer than
                // its Int32 neighbours.
                _limit.auxLimitTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }

            if (bits[19])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // Bits 19 and 20 carry the auxiliary start step and cycle count. They parallel
                // startStepID and cycleCount from DecodeMap1 but are stored in separate fields.
                _limit.auxStartStepID = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[20])
            { 
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxCycleCount = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            // --------------------------------------- 内阻环境阻抗
            if (bits[21])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // irdcScanTime is 64-bit, while the irdc temperature bounds that follow are
                // 32-bit. All three go into _other rather than _limit or _prt.
                _other.irdcScanTime = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[22])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _other.irdcTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[23])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _other.irdcTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[24])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _prt.auxDelayTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[25])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // prtCapH arrives in the second bitmap as a 64-bit value, even though the other
                // voltage and current protections come from DecodeMap1. IsPrtSet treats it as set
                // only when this bit was present.
                _prt.prtCapH = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[26])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // limitEng is 64-bit like limitCap. Bit 27 then adds auxLimitVolt, a separate
                // field from the auxLimitVoltH and auxLimitVoltL values read under bits 4 and 5.
                _limit.limitEng = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (bits[27])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _limit.auxLimitVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (bits[28])
            {
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // 对应 辅助差电压
                _prt.auxPrtDiffVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
        }

 
    }
}
