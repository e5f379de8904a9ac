/*
 * Checks a step plan's external-adapter settings against the plan's adapter definition, the
 * channel adapter mappings and the device. It then computes encoded write-function data, copies
 * decoded signal names onto BMS limit entries, and compares a channel's bus-index mapping with the
 * buses the steps use. CheckAdapterParam appends StepErr entries to the shared _listCheckErr and
 * runs CalcAdapterCtrlWriteFunParamEncodeData only when that list is still empty afterwards.
 * GetStepBusIndex builds per-bus-kind ID lists; GetCanBusIndexCount and GetRs485BusIndexCount
 * count them, and SetBusIndexMapEnable compares those counts with a BusIndexMap. Every method
 * catches exceptions and writes them to LogFile.LogErr instead of throwing.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using row_ctrl_object = Common.StepLimitItem;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// Runs two passes: a GUID comparison that happens only when CheckAdapterGuid is set and
        /// ListAdapterMap is non-null, then a walk over every step that checks adapter parameters
        /// and conditions against _adapter's read and write elements and functions. Validation
        /// failures do not change the return value; they are only added to _listCheckErr, so
        /// callers must inspect that list. The method returns false only when an exception is
        /// caught. listSubStep is passed through to GetStepIDStr to build the step label stored on
        /// each error.
        /// </summary>
        private bool CheckAdapterParam(StepCheckCnd stepCheckCnd, List<Int32> listSubStep)
        {
            try
            {
                // Read once up front; at the end of each step it decides whether ctrl steps and
                // steps typed after AdapterEnd advance the displayed step number.
                var hideCtrlStepID = stepCheckCnd.SysSet.HideCtrlStepID;
                if (stepCheckCnd.CheckAdapterGuid && stepCheckCnd.ListAdapterMap != null)
                {
                    var dev = stepCheckCnd.Dev;
                    bool hasSteAdapter = false, hasMapAdapter = false;
                    if (_adapter != null)
                    {
                        hasSteAdapter = _adapter.HasValue();
                    }
                    var listMap = stepCheckCnd.ListAdapterMap;
                    if (listMap.FindIndex(p => p.HasValue()) != -1)
                    {
                        hasMapAdapter = true;
                    }
                    // The GUID checks run when either the plan's own adapter or any mapped adapter
                    // has a value. When only the mapping has one, the missing plan adapter counts
                    // as a mismatch.
                    if (hasSteAdapter || hasMapAdapter)
                    {
                        // Only mapped entries that have a value are compared, and the loop stops
                        // at the first mismatch, so at most one map error is recorded. For
                        // example, with map [empty, A, B] and plan adapter A: entry 0 is skipped,
                        // entry 1 matches, entry 2 differs, and one error is added.
                        var mapCount = listMap.Count;
                        var bMapAdapterErr = false;
                        for (int i = 0; i < mapCount; i++)
                        {
                            var mapItem = listMap[i];
                            if (mapItem.HasValue() && (_adapter == null || !_adapter.GUID.Equals(mapItem.GUID)))
                            {
                                bMapAdapterErr = true;
                                break;
                            }
                        }
                        if (bMapAdapterErr)
                        {
                            //不一致
                            var err = new StepErr();
                            err.Error = Common.Resource.Resource.StepAndMapAdapterGuidErr;
                            _listCheckErr.Add(err);
                        }
                        // The device comparison runs only when a device is given, its adapter type
                        // is not NormalGarvimex, and it reports GUID bytes; otherwise the device
                        // is not checked at all.
                        if (dev != null && dev.AdapterType != DevType.AdapterTypes.NormalGarvimex && dev.AdapterGuid.Count > 0)
                        {
                            // The Guid byte-array constructor needs exactly 16 bytes and throws
                            // otherwise; that exception reaches the outer catch, which logs it and
                            // returns false, so no step below is checked. The plan adapter is
                            // compared with the Guid's string form.
                            var devAdapterGuid = new Guid(dev.AdapterGuid.ToArray());
                            if (_adapter == null || !_adapter.GUID.Equals(devAdapterGuid.ToString()))
                            {
                                //不一致
                                var err = new StepErr();
                                err.Error = Common.Resource.Resource.StepAndGarvimexAdapterGuidErr;
                                _listCheckErr.Add(err);
                            }
                        }
                    }
                }
                // Holds the step number shown in error labels. It starts at 1 and follows the
                // advancing rules at the bottom of the loop, so it can differ from the list index
                // i.
                var stepIDCount = 1;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    StepItem item = ListStep[i];
                    // End steps consume a number but skip every check, so later steps keep the
                    // numbering the user sees.
                    if (item.StepTypee == StepType.type.end)
                    {
                        stepIDCount++;
                        continue;
                    }
                    // The step type only gates entry; which block runs depends on
                    // ctrlValue.ControlType, so a ctrl step can be checked as either a
                    // custom-parameter or a function-parameter step.
                    if (item.StepTypee == StepType.type.ctrl || item.StepTypee == StepType.type.AdapterCustomParam
                        || item.StepTypee == StepType.type.AdapterFunParam)
                    {
                        if (item.Limit.ctrlValue != null && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterCustomParam)
                        {
                            //外设自定义
                            // A custom-parameter step whose list is missing or empty records one
                            // error; its conditions are still checked and it keeps its step number.
                            var customParamsCount = (item.Limit.ctrlValue.AdapterCtrlParam == null || item.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem == null) ? 0 : item.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem.Count;
                            if (customParamsCount <= 0)
                            {
                                var err = new StepErr();
                                err.Error = String.Format(Resource1.NoSetFull, Common.Resource.Resource.ExtDevCustomSetParam);
                                err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                err.StepType = item.StepTypee;
                                _listCheckErr.Add(err);
                            }
                            // Each custom parameter must name an extra action present in
                            // _adapter.ListWriteElement. The message carries the 1-based parameter
                            // position and PlcIndex+1; for example, the third item with PlcIndex 0
                            // reports 3 and 1.
                            for (var j = 0; j < customParamsCount; j++)
                            {
                                var customParam = item.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem[j];
                                if (!customParam.ExistsExtraAction(_adapter.ListWriteElement))
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource1.ExtDevCustomSetParamNotExistAction,j+1, customParam.PlcIndex+1);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                            }

                        }
                        if (item.Limit.ctrlValue != null && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam)
                        {
                            //外设功能参数
                            // As with custom parameters, an incomplete function-parameter step
                            // records one error and the rest of this step is still checked.
                            var paramsFunCount = (item.Limit.ctrlValue.AdapterCtrlFun == null || item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem == null) ? 0 : item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem.Count;
                            if (paramsFunCount <= 0)
                            {
                                var err = new StepErr();
                                err.Error = String.Format(Resource1.NoSetFull, Common.Resource.Resource.AdapterParam);
                                err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                err.StepType = item.StepTypee;
                                _listCheckErr.Add(err);
                            }
                            // Each configured function must match, by FunName, an entry in the
                            // adapter's write functions; one error is added per unmatched
                            // function, and each carries the missing name.
                            for (var j = 0; j < paramsFunCount; j++)
                            {
                                var funItem = item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem[j];
                                if (_adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(funItem.WriteFun.FunName)) == -1)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource1.ExtDevParamFunNameNotExist, funItem.WriteFun.FunName);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                            }
                        }
                    }
                    // Conditions are reported with the 1-based position j+1, so the second
                    // condition appears as 2 in messages. Condition types not handled below are
                    // ignored here.
                    if (item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        for (int j = 0; j < item.Limit.ListCondition.Count; j++)
                        {
                            var cnd = item.Limit.ListCondition[j];
                            if (cnd.ConditionType == ConditionStep.type.ExternalAdapter)
                            {
                                // An ExternalAdapter condition without AdapterCnd gives one
                                // incomplete-setting error; otherwise every listed signal must
                                // match a read element by Name, with one error per missing signal.
                                if (cnd.AdapterCnd == null)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource1.NoSetFull, Common.Resource.Resource.AdapterSignalJudge);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);

                                }
                                else
                                {
                                    foreach (var sig in cnd.AdapterCnd.ListSignal)
                                    {
                                        if (_adapter.ListReadElement.FindIndex(p => p.Name.Equals(sig.Name)) == -1)
                                        {
                                            var err = new StepErr();
                                            err.Error = String.Format(Resource2.AdapterCndNotExist, j + 1, sig.Name);
                                            err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                            err.StepType = item.StepTypee;
                                            _listCheckErr.Add(err);
                                        }
                                    }
                                }
                            }
                            else if (cnd.ConditionType == ConditionStep.type.AdapterConvert)
                            {
                                // A missing convert setting, missing read function, or adapter
                                // with no ReadFuns all give the same incomplete error; the
                                // function-name lookup runs only when all three are present.
                                if (cnd.ConvertFunCnd == null || cnd.ConvertFunCnd.ReadFun == null || _adapter.ReadFuns == null)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource1.NoSetFull, Common.Resource.Resource.ExtParamJudge);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                                else if (_adapter.ReadFuns.ListReadFunItem.FindIndex(p => p.FunName.Equals(cnd.ConvertFunCnd.ReadFun.FunName)) == -1)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource2.IfCndExtParamJudgeFunNameNotExist, j + 1, cnd.ConvertFunCnd.ReadFun.FunName);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                            }
                            else if (cnd.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                // An incomplete AdapterParamSet condition gives one error;
                                // otherwise each write function is looked up by name. Messages
                                // carry both the condition position j+1 and the function position
                                // k+1, so condition 2, function 3 reports 2 and 3.
                                if (cnd.AdapterParamSetCnd == null || cnd.AdapterParamSetCnd.AdapterCtrlFun == null)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource2.IfCndNoSetFull, j + 1, Common.Resource.Resource.ExtParamSet);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                                else
                                {
                                    for (var k = 0; k < cnd.AdapterParamSetCnd.AdapterCtrlFun.ListCtrlFunItem.Count; k++)
                                    {
                                        var adapterCtrlItem = cnd.AdapterParamSetCnd.AdapterCtrlFun.ListCtrlFunItem[k];
                                        if (_adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(adapterCtrlItem.WriteFun.FunName)) == -1)
                                        {
                                            var err = new StepErr();
                                            err.Error = String.Format(ResourceN.IfCndExtParamSetFunNameNotExist, j + 1, k + 1, adapterCtrlItem.WriteFun.FunName);
                                            err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                            err.StepType = item.StepTypee;
                                            _listCheckErr.Add(err);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only GARRAVEX entries of type AdapterParamSet are checked. The rules match
                    // the if-condition case, but the messages use the GARRAVEX resources.
                    if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        for (var j = 0; j < item.Limit.ListGARRAVEX.Count; j++)
                        {
                            var garravex = item.Limit.ListGARRAVEX[j];
                            
                            if (garravex.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (garravex.AdapterParamSet == null || garravex.AdapterParamSet.AdapterCtrlFun == null)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource2.GarravexCndNotSetCompletely, j + 1, Common.Resource.Resource.ExtParamSet);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                                else
                                {
                                    for (var k = 0; k < garravex.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem.Count; k++)
                                    {
                                        var adapterCtrlItem = garravex.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem[k];
                                        if (_adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(adapterCtrlItem.WriteFun.FunName)) == -1)
                                        {
                                            var err = new StepErr();
                                            err.Error = String.Format(ResourceN.GarravexCndFunNameNotExist, j + 1, k + 1, adapterCtrlItem.WriteFun.FunName);
                                            err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                            err.StepType = item.StepTypee;
                                            _listCheckErr.Add(err);
                                        }
                                    }
                                }

                            }
                        }
                    }
                    // The same AdapterParamSet check for SMBus conditions, reported with the SMBus
                    // resources and 1-based condition and function positions.
                    if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        for (var j = 0; j < item.Limit.ListSmbusCnd.Count; j++)
                        {
                            var cnd = item.Limit.ListSmbusCnd[j];
                            if (cnd.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (cnd.AdapterParamSet == null || cnd.AdapterParamSet.AdapterCtrlFun == null)
                                {
                                    var err = new StepErr();
                                    err.Error = String.Format(Resource2.SmbusCndNotSetCompletely, j + 1, Common.Resource.Resource.ExtParamSet);
                                    err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                    err.StepType = item.StepTypee;
                                    _listCheckErr.Add(err);
                                }
                                else
                                {
                                    for (var k = 0; k < cnd.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem.Count; k++)
                                    {

                                        var adapterCtrlItem = cnd.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem[k];
                                        if (_adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(adapterCtrlItem.WriteFun.FunName)) == -1)
                                        {
                                            var err = new StepErr();
                                            err.Error = String.Format(ResourceN.SmbusCndFunNameNotExist, j + 1, k + 1, adapterCtrlItem.WriteFun.FunName);
                                            err.StepID = GetStepIDStr(listSubStep, stepIDCount);
                                            err.StepType = item.StepTypee;
                                            _listCheckErr.Add(err);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Advances the displayed number. ctrl steps, and steps whose type value is
                    // greater than AdapterEnd, advance it only when hideCtrlStepID is false; all
                    // other steps always do. With hiding on, a ctrl step after a step numbered 1
                    // is labelled 2, and the step after it is also labelled 2.
                    if (item.StepTypee == StepType.type.ctrl || item.StepTypee > StepType.type.AdapterEnd)
                    {
                        if (!hideCtrlStepID)
                        {
                            stepIDCount++;
                        }
                    }
                    else
                    {
                        stepIDCount++;
                    }
                }
                // Encoding is attempted only when the list holds no errors. Because _listCheckErr
                // is a field, errors added before this method was called also prevent encoding. An
                // encoding failure adds one error without a step label.
                if (_listCheckErr.Count <= 0)
                {
                    if (!CalcAdapterCtrlWriteFunParamEncodeData())
                    {
                        var err = new StepErr();
                        err.Error = String.Format(Common.Resource.Resource.CalcExtDevParamEncodeErr);
                        _listCheckErr.Add(err);
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors added before the exception stay in _listCheckErr; false signals that
                // checking stopped early.
                LogFile.LogErr(ex.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// 计算外设自定义参数编码数据
        /// </summary>
        public bool CalcAdapterCtrlWriteFunParamEncodeData()
        {
            try
            {
                for (int i = 0; i < ListStep.Count; i++)
                {
                    StepItem item = ListStep[i];
                    // End steps hold no adapter data to encode.
                    if (item.StepTypee == StepType.type.end)
                    {
                        continue;
                    }

                    if (item.StepTypee == StepType.type.ctrl || item.StepTypee == StepType.type.AdapterFunParam)
                    {
                        if (item.Limit.ctrlValue != null && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam)
                        {
                            //外设功能参数
                            if (item.Limit.ctrlValue.AdapterCtrlFun == null || item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem == null)
                            {
                                continue;
                            }
                            // The label passed to CalcEncodeData uses item.StepID and the
                            // step-type text, not the displayed counter that CheckAdapterParam
                            // builds.
                            string tipTitle = String.Format("工步{0}({1})", item.StepID, StepType.Text(item.StepTypee));
                            if (!item.Limit.ctrlValue.AdapterCtrlFun.CalcEncodeData(tipTitle))
                            {
                                return false;
                            }
                        }
                    }
                    if (item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        for (int j = 0; j < item.Limit.ListCondition.Count; j++)
                        {
                            var cnd = item.Limit.ListCondition[j];
                            // Conditions are encoded only when both AdapterParamSetCnd and its
                            // AdapterCtrlFun exist; the label adds the 1-based condition position.
                            if (cnd.ConditionType == ConditionStep.type.AdapterParamSet && cnd.AdapterParamSetCnd != null)
                            {
                                if (cnd.AdapterParamSetCnd.AdapterCtrlFun != null)
                                {
                                    string tipTitle = String.Format("工步{0}({1}),如果条件{2}", item.StepID, StepType.Text(item.StepTypee), j + 1);
                                    if (!cnd.AdapterParamSetCnd.AdapterCtrlFun.CalcEncodeData(tipTitle))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据本身工步存在的变量，依据语句类型，调整不同的下标
        /// </summary>
        public void SetDecodeCndSignal()
        {
            try
            {
                if (Grouping.GetAllSignalAndVarCount(ListGarravex, Smbus, CusVarGroup) == 0)
                {
                    return;
                }
                var listDecodeAllStr = Grouping.GetDecodeAllIfStr(ListGarravex, Smbus, CusVarGroup);
                var listGotoAllStr = Grouping.GetAllGotoStr(ListGarravex, Smbus);
                // With both lists empty, no step is touched, and every step keeps its current
                // indices.
                if (listDecodeAllStr.Count == 0 && listGotoAllStr.Count == 0)
                {
                    return;
                }

                foreach (var item in ListStep)
                {
                    item.SetDecodeCndSignal(ListGarravex, Smbus, CusVarGroup, listDecodeAllStr, listGotoAllStr);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 此处根据编号重新排布
        /// </summary>
        public void SetBmsLimitParamSignal(BmsLimitParam bmsLimit)
        {
            try
            {
                var listDecodeAllStr = Grouping.GetDecodeAllIfStr(ListGarravex, Smbus, CusVarGroup);
                // No decoded names means there is nothing to map, so all entries keep their
                // current names and units.
                if (listDecodeAllStr.Count <= 0)
                {
                    return;
                }
                foreach (var item in bmsLimit.ListSigLimit)
                {
                    if (listDecodeAllStr.Count > item.SigGlobal)
                    {
                        item.SigName = listDecodeAllStr[(int)item.SigGlobal];
                        item.SigUnit = Grouping.GetUnit(item.SigName, ListGarravex, Smbus, CusVarGroup);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Same index-to-name mapping as the BmsLimitParam overload, applied to a charge/discharge
        /// limit set; out-of-range indices are likewise left unchanged.
        /// </summary>
        public void SetBmsLimitParamSignal(BmsChgDchgLimitParam bmsLimit)
        {
            try
            {
                var listDecodeAllStr = Grouping.GetDecodeAllIfStr(ListGarravex, Smbus, CusVarGroup);
                if (listDecodeAllStr.Count <= 0)
                {
                    return;
                }
                foreach (var item in bmsLimit.ListSigLimit)
                {
                    if (listDecodeAllStr.Count > item.SigGlobal)
                    {
                        item.SigName = listDecodeAllStr[(int)item.SigGlobal];
                        item.SigUnit = Grouping.GetUnit(item.SigName, ListGarravex, Smbus, CusVarGroup);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 检查总线序号映射与工步的总线序号设置
        /// </summary>
        public bool SetBusIndexMapEnable(BusIndexMap mapItem, Dictionary<GARRAVEX.Type, List<uint>> dicStepBusIndex, out string strMsg)
        {
            strMsg = string.Empty;
            try
            {
                if (dicStepBusIndex == null || dicStepBusIndex.Count <= 0)
                {
                    return false;
                }
                var canCount = GetCanBusIndexCount(dicStepBusIndex);
                var rs485Count = GetRs485BusIndexCount(dicStepBusIndex);
                if (canCount == 0 && rs485Count == 0)
                {
                    return false;
                }
                // The null and unmapped cases share one message; a null map leaves the channel
                // part of the message empty.
                if (mapItem == null || !mapItem.HasMap())
                {
                    if (mapItem != null)
                    {
                        // strMsg names the channel with DevID_Unit_ChlID_ToString, while the log
                        // line uses DevUid_Unit_ChlID_ToString.
                        strMsg = String.Format(Resource2.ChlNoOperation, mapItem.DevID_Unit_ChlID_ToString(), Common.Resource.Resource.BusIndexMap);
                        LogFile.LogErr(String.Format("通道{0},未进行{1}", mapItem.DevUid_Unit_ChlID_ToString(), Common.Resource.Resource.BusIndexMap)); return false;
                    }
                    else
                    {

                        strMsg = String.Format(Resource2.ChlNoOperation, string.Empty, Common.Resource.Resource.BusIndexMap);
                        LogFile.LogErr(String.Format("通道{0},未进行{1}", string.Empty, Common.Resource.Resource.BusIndexMap));
                        return false;
                    }
                }
                // CAN is checked before RS485, so when both lists are too short only the CAN
                // shortfall is reported.
                if (mapItem.ListCanBusIndex.Count < canCount)
                {
                    strMsg = String.Format(ResourceN.ChlBusIndexCanCountErr, mapItem.DevID_Unit_ChlID_ToString(), mapItem.ListCanBusIndex.Count, canCount);
                    LogFile.LogErr(String.Format("通道{0},总线序号映射中的CAN个数{1}，小于工步中所使用到的CAN接口个数{2}", mapItem.DevUid_Unit_ChlID_ToString(), mapItem.ListCanBusIndex.Count, canCount));
                    return false;
                }
                if (mapItem.ListRs485BusIndex.Count < rs485Count)
                {
                    strMsg = String.Format(ResourceN.ChlBusIndexRs485CountErr, mapItem.DevID_Unit_ChlID_ToString(), mapItem.ListRs485BusIndex.Count, rs485Count);
                    LogFile.LogErr(String.Format("通道{0},总线序号映射中的RS485个数{1}，小于工步中所使用到RS485总线序号个数{2}", mapItem.DevUid_Unit_ChlID_ToString(), mapItem.ListRs485BusIndex.Count, rs485Count));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return true;
            }
        }
        /// <summary>
        /// Derives the bus usage from this plan with GetStepBusIndex and passes it to the full
        /// overload.
        /// </summary>
        public bool SetBusIndexMapEnable(BusIndexMap mapItem, out string strMsg)
        {
            strMsg = string.Empty;
            try
            {

                Dictionary<GARRAVEX.Type, List<uint>> dicStepBusIndex = GetStepBusIndex();
                return SetBusIndexMapEnable(mapItem, dicStepBusIndex, out strMsg);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return true;
            }
        }
        /// <summary>
        /// Collects the distinct bus IDs used, keyed by bus kind, with each list sorted in
        /// ascending order. GARRAVEX entries with no content, and auxiliary-channel entries, are left
        /// out.
        /// </summary>
        public Dictionary<GARRAVEX.Type, List<uint>> GetStepBusIndex()
        {
            // Created before the try so that a partly filled dictionary can be returned from the
            // catch.
            var dicCanID = new Dictionary<GARRAVEX.Type, List<uint>>();
            try
            {
                if (ListGarravex != null && ListGarravex.Count > 0)
                {
                    foreach (var item in ListGarravex)
                    {
                        // The auxiliary-channel filter applies only to ListGarravex; step data
                        // frames below are not filtered this way.
                        if (item.GetAllCount() == 0 || item.IsAuxChl)
                        {
                            continue;
                        }
                        // Bin and None count as CAN, and each CAN ID goes into both the Bin and
                        // Garravex lists; RS485 IDs go into both Rs485 and Rs485Bin. The paired
                        // lists therefore stay identical. Contains keeps IDs distinct: entries
                        // with CanID 2 (Bin), 2 (None) and 5 (Rs485) give Bin [2], Garravex [2],
                        // Rs485 [5] and Rs485Bin [5].
                        if (item.sendType == GARRAVEX.Type.Bin || item.sendType == GARRAVEX.Type.None)
                        {
                            if (!dicCanID.ContainsKey(GARRAVEX.Type.Bin))
                            {
                                dicCanID[GARRAVEX.Type.Bin] = new List<uint>();
                            }
                            if (!dicCanID[GARRAVEX.Type.Bin].Contains(item.CanID))
                            {
                                dicCanID[GARRAVEX.Type.Bin].Add(item.CanID);
                            }
                            if (!dicCanID.ContainsKey(GARRAVEX.Type.Garravex))
                            {
                                dicCanID[GARRAVEX.Type.Garravex] = new List<uint>();
                            }
                            if (!dicCanID[GARRAVEX.Type.Garravex].Contains(item.CanID))
                            {
                                dicCanID[GARRAVEX.Type.Garravex].Add(item.CanID);
                            }
                        }
                        else if (item.sendType == GARRAVEX.Type.Rs485 || item.sendType == GARRAVEX.Type.Rs485Bin)
                        {
                            if (!dicCanID.ContainsKey(GARRAVEX.Type.Rs485))
                            {
                                dicCanID[GARRAVEX.Type.Rs485] = new List<uint>();
                            }
                            if (!dicCanID[GARRAVEX.Type.Rs485].Contains(item.CanID))
                            {
                                dicCanID[GARRAVEX.Type.Rs485].Add(item.CanID);
                            }
                            if (!dicCanID.ContainsKey(GARRAVEX.Type.Rs485Bin))
                            {
                                dicCanID[GARRAVEX.Type.Rs485Bin] = new List<uint>();
                            }
                            if (!dicCanID[GARRAVEX.Type.Rs485Bin].Contains(item.CanID))
                            {
                                dicCanID[GARRAVEX.Type.Rs485Bin].Add(item.CanID);
                            }
                        }
                    }
                }

                foreach (var item in ListStep)
                {
                    // ctrl steps whose control is a non-empty BMS data frame add their frames'
                    // IDs; a null frame list skips only this step.
                    if (item.StepTypee == StepType.type.ctrl && item.Limit != null && item.Limit.ctrlValue != null
                        && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame
                        && item.Limit.ctrlValue.GetBmsDataFrameCount() > 0)
                    {
                        if (item.Limit.ctrlValue.ListBinGarravex == null)
                        {
                            continue;
                        }
                        foreach (var garravex in item.Limit.ctrlValue.ListBinGarravex)
                        {
                            // Frames are skipped by message count here, while ListGarravex entries
                            // use GetAllCount.
                            if (garravex.messages.Count == 0)
                            {
                                continue;
                            }
                            if (garravex.sendType == GARRAVEX.Type.Bin || garravex.sendType == GARRAVEX.Type.None)
                            {
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Bin))
                                {
                                    dicCanID[GARRAVEX.Type.Bin] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Bin].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Bin].Add(garravex.CanID);
                                }
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Garravex))
                                {
                                    dicCanID[GARRAVEX.Type.Garravex] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Garravex].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Garravex].Add(garravex.CanID);
                                }
                            }
                            else if (garravex.sendType == GARRAVEX.Type.Rs485 || garravex.sendType == GARRAVEX.Type.Rs485Bin)
                            {
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Rs485))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Rs485].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485].Add(garravex.CanID);
                                }
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Rs485Bin))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485Bin] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Rs485Bin].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485Bin].Add(garravex.CanID);
                                }

                            }
                        }
                    }
                    // Steps of type BmsDataFrame add their frames under the same rules; a step
                    // matching neither branch contributes nothing.
                    if (item.StepTypee == StepType.type.BmsDataFrame && item.Limit != null && item.Limit.ctrlValue != null
                     && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame
                     && item.Limit.ctrlValue.GetBmsDataFrameCount() > 0 && item.Limit.ctrlValue.ListBinGarravex != null)
                    {
                        foreach (var garravex in item.Limit.ctrlValue.ListBinGarravex)
                        {
                            if (garravex.messages.Count == 0)
                            {
                                continue;
                            }
                            if (garravex.sendType == GARRAVEX.Type.Bin || garravex.sendType == GARRAVEX.Type.None)
                            {
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Bin))
                                {
                                    dicCanID[GARRAVEX.Type.Bin] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Bin].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Bin].Add(garravex.CanID);
                                }
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Garravex))
                                {
                                    dicCanID[GARRAVEX.Type.Garravex] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Garravex].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Garravex].Add(garravex.CanID);
                                }
                            }
                            else if (garravex.sendType == GARRAVEX.Type.Rs485 || garravex.sendType == GARRAVEX.Type.Rs485Bin)
                            {
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Rs485))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Rs485].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485].Add(garravex.CanID);
                                }
                                if (!dicCanID.ContainsKey(GARRAVEX.Type.Rs485Bin))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485Bin] = new List<uint>();
                                }
                                if (!dicCanID[GARRAVEX.Type.Rs485Bin].Contains(garravex.CanID))
                                {
                                    dicCanID[GARRAVEX.Type.Rs485Bin].Add(garravex.CanID);
                                }
                            }

                        }
                    }



                }
                //升序排列
                foreach (var keyValue in dicCanID)
                {
                    // Sorting affects only the order of each list; the counts used by
                    // SetBusIndexMapEnable stay the same.
                    keyValue.Value.Sort();
                }
                return dicCanID;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return dicCanID;
            }
        }
        /// <summary>
        /// Returns the number of distinct CAN IDs. Bin is checked first, which is consistent
        /// because GetStepBusIndex fills Bin and Garravex together.
        /// </summary>
        public int GetCanBusIndexCount(Dictionary<GARRAVEX.Type, List<uint>> dicBusIndex)
        {
            // Returns 0 when neither key is present; a null dictionary is caught and also gives 0.
            var canCount = 0;
            try
            {
                if (dicBusIndex.ContainsKey(GARRAVEX.Type.Bin))
                {
                    return dicBusIndex[GARRAVEX.Type.Bin].Count;
                }
                if (dicBusIndex.ContainsKey(GARRAVEX.Type.Garravex))
                {
                    return dicBusIndex[GARRAVEX.Type.Garravex].Count;
                }
                return canCount;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return canCount;
            }
        }
        /// <summary>
        /// Returns the number of distinct RS485 IDs. Rs485Bin is read first, then Rs485;
        /// GetStepBusIndex fills both together, so either gives the same count. Returns 0 when
        /// neither key exists or when an exception is caught.
        /// </summary>
        public int GetRs485BusIndexCount(Dictionary<GARRAVEX.Type, List<uint>> dicBusIndex)
        {
            var rs485Count = 0;
            try
            {
                if (dicBusIndex.ContainsKey(GARRAVEX.Type.Rs485Bin))
                {
                    return dicBusIndex[GARRAVEX.Type.Rs485Bin].Count;
                }
                if (dicBusIndex.ContainsKey(GARRAVEX.Type.Rs485))
                {
                    return dicBusIndex[GARRAVEX.Type.Rs485].Count;
                }
                return rs485Count;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return rs485Count;
            }
        }
    }
}
