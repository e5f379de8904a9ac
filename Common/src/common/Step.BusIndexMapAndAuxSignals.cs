/*
 * Converts the physical bus numbers held in a step's DBC definitions, custom variables and step
 * limits and conditions into PC channel bus numbers, and prunes steps against the signals that
 * will be sampled. SetBusIndexMap drives the main pass: it remaps CanID and MsgChl for each
 * non-auxiliary GARRAVEX, then rewrites "C<n>_" and "R<n>_" signal prefixes through
 * SetSignalNameBusIndex across custom variables and every step. Auxiliary-channel DBCs are handled
 * apart: SetAuxGarravexSignalEnable checks the auxiliary sampling map, SetAuxChlBusIndexMap
 * renumbers them and SetSamplingSignal narrows their signals. SetStartBmsID trims normal DBCs to
 * the message IDs a bus search found. Each try block logs exceptions with LogFile.LogErr and
 * swallows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// 根据BusIndexMap的设置，进行产品的物理CAN序号到PC通道CAN序号的转换
        /// </summary>
        public void SetBusIndexMap(Dictionary<GARRAVEX.Type, List<uint>> dicBusIndexMap, List<byte> listCanBusIndexMap, List<byte> listRs485BusIndexMap, List<byte> listMsgChlBusIndexMap)
        {
            // One exception ends the whole pass: steps already handled keep their new names, later
            // steps stay as they were, and the error is only logged.
            try
            {
                // The step-level DBC list is remapped first; auxiliary-channel entries are passed
                // over inside SetGarravexCanID and keep their CanID.
                SetGarravexCanID(ListGarravex, dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, listMsgChlBusIndexMap);

                // Custom variables refer to signals by the same "C<n>_" and "R<n>_" names, so they
                // are renamed with the same maps to stay consistent with the DBCs.
                SetGroupBusIndex(CusVarGroup, dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap);

                // Names are changed in place, so a second call on the same Step would look up the
                // already converted numbers and map them again.
                foreach (var item in ListStep)
                { //1、计算SigLimit参数中的“物理CAN序号_信号名”，CAN报文信号不考虑多DBC
                    // End steps have nothing to convert and are skipped, but the loop still goes
                    // on to the steps after them.
                    if (item.StepTypee == StepType.type.end)
                    { continue; }
                    if (item.StepTypee == StepType.type.follow)
                    { //电压、电流、功率跟随
                        // A follow step with no followValue is passed over entirely, so its BMS
                        // limits, signal limits and conditions below are not renamed either.
                        if (item.Limit.followValue == null) { continue; }
                        // Only the followed quantities flagged as present are renamed; an
                        // unflagged SigName is left as it is.
                        if (item.Limit.followValue.HasCurrFollow)
                        {
                            item.Limit.followValue.CurrFollow.SigName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, item.Limit.followValue.CurrFollow.SigName);
                        }
                        if (item.Limit.followValue.HasPowerFollow)
                        {
                            item.Limit.followValue.PowerFollow.SigName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, item.Limit.followValue.PowerFollow.SigName);
                        }
                        if (item.Limit.followValue.HasVoltFollow)
                        {
                            item.Limit.followValue.VoltFollow.SigName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, item.Limit.followValue.VoltFollow.SigName);
                        }
                    }

                    //增加报文发送总线切换，动态解析BIN报文
                    if (item.StepTypee == StepType.type.ctrl &&
                        item.Limit != null && item.Limit.ctrlValue != null &&
                        item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame &&
                        item.Limit.ctrlValue.GetBmsDataFrameCount() > 0)
                    {
                        
                        // Control steps that send BMS data frames carry their own BIN DBC list,
                        // which needs the same CanID and MsgChl remap as the step-level list.
                        if (item.Limit.ctrlValue.ListBinGarravex == null)
                        {
                            // continue skips every remaining block for this step, so its limits
                            // and conditions keep their physical bus numbers.
                            continue;
                        }
                        SetGarravexCanID(item.Limit.ctrlValue.ListBinGarravex, dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, listMsgChlBusIndexMap);
                    }

                    // Same handling for steps whose own type is BmsDataFrame; ctrlValue must still
                    // report the BmsDataFrame control type and at least one frame, or this list is
                    // not remapped.
                    if (item.StepTypee == StepType.type.BmsDataFrame &&
                        item.Limit != null && item.Limit.ctrlValue != null &&
                        item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame &&
                        item.Limit.ctrlValue.GetBmsDataFrameCount() > 0)
                    {
                        
                        if (item.Limit.ctrlValue.ListBinGarravex == null)
                        {
                            continue;
                        }
                        SetGarravexCanID(item.Limit.ctrlValue.ListBinGarravex, dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, listMsgChlBusIndexMap);
                    }
                    
                    //限制判定 - Bms信号
                    if (item.Limit.BmsLimit != null)
                    {
                        // Each limit's signal name goes through SetSignalNameBusIndex; a name that
                        // cannot be mapped comes back unchanged.
                        for (int i = 0; i < item.Limit.BmsLimit.ListSigLimit.Count; i++)
                        {
                            var sigLimit = item.Limit.BmsLimit.ListSigLimit[i];
                            sigLimit.SigName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, sigLimit.SigName);
                        }
                    }
                    //限制判定 - 充放电限制
                    if (item.Limit.SignalLimit != null)
                    {
                        for (int i = 0; i < item.Limit.SignalLimit.ListSigLimit.Count; i++)
                        {
                            var sigLimit = item.Limit.SignalLimit.ListSigLimit[i];
                            sigLimit.SigName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, sigLimit.SigName);
                        }
                    }
                    //限制判定 - BMS参数限制
                    if (item.Limit.BmsPrtValue != null)
                    {
                        // BMS parameter entries store their bus as a raw BusIndex byte instead of
                        // a name prefix: 1 to 8 are CAN buses and 9 to 16 are RS485 buses, with 9
                        // meaning RS485 bus 1. Values outside 1 to 16 are left alone.
                        for (int i = 0; i < item.Limit.BmsPrtValue.ListPrtSet.Count; i++)
                        {
                            var prtParam = item.Limit.BmsPrtValue.ListPrtSet[i];
                            if ((byte)prtParam.BusIndex > 0 && (byte)prtParam.BusIndex <= 8)
                            {
                                int nIndex = -1;
                                // When both keys are present, the Bin list is used and the Garravex
                                // list is ignored.
                                if (dicBusIndexMap.ContainsKey(GARRAVEX.Type.Bin))
                                {
                                    // The position of the physical bus in the chosen key's list
                                    // selects the entry in listCanBusIndexMap; IndexOf returns the
                                    // first match, so a repeated physical number always maps
                                    // through its first position.
                                    nIndex = dicBusIndexMap[GARRAVEX.Type.Bin].IndexOf((byte)prtParam.BusIndex);
                                }
                                else if (dicBusIndexMap.ContainsKey(GARRAVEX.Type.Garravex))
                                {
                                    nIndex = dicBusIndexMap[GARRAVEX.Type.Garravex].IndexOf((byte)prtParam.BusIndex);
                                }
                                if (nIndex != -1)
                                {
                                    // Example: dicBusIndexMap[Bin] = {2, 1} and listCanBusIndexMap
                                    // = {4, 5}; BusIndex 1 is found at position 1 and becomes 5.
                                    // If listCanBusIndexMap is shorter than the key's list, this
                                    // index throws and the catch ends the pass.
                                    prtParam.BusIndex = (BmsPrtParam.IdType)(0 + listCanBusIndexMap[nIndex]);
                                }
                            }
                            else if ((byte)prtParam.BusIndex >= 9 && (byte)prtParam.BusIndex <= 16)
                            {
                                int nIndex = -1;
                                if (dicBusIndexMap.ContainsKey(GARRAVEX.Type.Rs485))
                                {
                                    // The BusIndex is turned back into a 1-based RS485 bus number
                                    // (BusIndex − 9 + 1) before the lookup; the Rs485 key wins
                                    // over Rs485Bin when both are present.
                                    nIndex = dicBusIndexMap[GARRAVEX.Type.Rs485].IndexOf((byte)(((byte)prtParam.BusIndex - 9) + 1));
                                }
                                else if (dicBusIndexMap.ContainsKey(GARRAVEX.Type.Rs485Bin))
                                {
                                    //BIN
                                    nIndex = dicBusIndexMap[GARRAVEX.Type.Rs485Bin].IndexOf((byte)(((byte)prtParam.BusIndex - 9) + 1));
                                }
                                if (nIndex != -1)
                                {
                                    // Adding 8 puts the mapped RS485 number back into the 9 to 16
                                    // range. Example: dicBusIndexMap[Rs485] = {2, 1} and
                                    // listRs485BusIndexMap = {3, 4}; BusIndex 10 means bus 2,
                                    // found at position 0, so the new BusIndex is 8 + 3 = 11.
                                    prtParam.BusIndex = (BmsPrtParam.IdType)(8 + listRs485BusIndexMap[nIndex]);
                                }
                            }
                        }
                        // Encode is called once per step after all entries are updated, even when
                        // none of them changed.
                        item.Limit.BmsPrtValue.Encode();
                    }

                    //步骤条件判定 - 电表操作的判定
                    if (item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        // In these conditions only BmsSendWriteSignal entries carry a signal name;
                        // blank names are skipped, so no empty name reaches SetSignalNameBusIndex.
                        for (int i = 0; i < item.Limit.ListCondition.Count; i++)
                        {
                            ConditionStep cnd = item.Limit.ListCondition[i];
                            if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal &&
                                    cnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(cnd.BmsSendSignal.SignalName))
                            {
                                cnd.BmsSendSignal.SignalName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, cnd.BmsSendSignal.SignalName);
                            }
                        }
                    }

                    //步骤条件判定 - 报文判定
                    if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        for (int i = 0; i < item.Limit.ListGARRAVEX.Count; i++)
                        {
                            DBCcndStep cnd = item.Limit.ListGARRAVEX[i];
                            // The DBC condition's own signal is renamed whatever its condition
                            // type; a BmsSendWriteSignal target name is renamed as well when
                            // present.
                            cnd.DBCsignal = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, cnd.DBCsignal);

                            if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal &&
                                    cnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(cnd.BmsSendSignal.SignalName))
                            {
                                cnd.BmsSendSignal.SignalName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, cnd.BmsSendSignal.SignalName);
                            }
                        }
                    }

                    //步骤条件判定 - 开关采集卡判定
                    if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        for (int i = 0; i < item.Limit.ListSmbusCnd.Count; i++)
                        {
                            // Switch-acquisition conditions follow the same rule as the meter
                            // conditions above: only a non-blank BmsSendWriteSignal target is
                            // renamed.
                            SmbusCnd cnd = item.Limit.ListSmbusCnd[i];
                            if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal &&
                                    cnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(cnd.BmsSendSignal.SignalName))
                            {
                                cnd.BmsSendSignal.SignalName = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, cnd.BmsSendSignal.SignalName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, so a caller cannot tell that the remap stopped part
                // way.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Rewrites the bus prefix of a signal name of the form "C&lt;n&gt;_&lt;name&gt;" or
        /// "R&lt;n&gt;_&lt;name&gt;" from a physical bus number to a channel bus number. The
        /// physical number is looked up by position in the Garravex or Rs485 list of dicBusIndexMap, and
        /// the value at that same position in the CAN or RS485 map list becomes the new number. For
        /// example, with dicBusIndexMap[Garravex] = {3, 1} and listCanBusIndexMap = {5, 6}, "C1_SOC"
        /// becomes "C6_SOC". Whenever no mapping can be made, the name is returned unchanged.
        /// </summary>
        public string SetSignalNameBusIndex(Dictionary<GARRAVEX.Type, List<uint>> dicBusIndexMap, List<byte> listCanBusIndexMap, List<byte> listRs485BusIndexMap, string strSig)
        {
            // The original name is the result of every early return and of the catch block.
            string strResult = strSig;
            try
            {
                // The prefix ends at the first underscore, so in "C1_Cell_V" the prefix is "C1"
                // and "_Cell_V" is kept whole as the suffix. A name with no underscore carries no
                // bus number and comes back unchanged.
                int nPos = strSig.IndexOf("_");
                if (nPos == -1)
                {
                    return strResult;
                }

                // A name that starts with "_" gives an empty prefix, and taking its first
                // character throws; the catch then returns the name unchanged. A null name also
                // ends in the catch and returns null.
                string strCRS = strSig.Substring(0, nPos);
                string strSuffix = strSig.Substring(nPos);
                string strC = strCRS.Substring(0, 1);
                // Only the first character picks the bus kind; any other letter falls through both
                // branches and the rebuilt string equals the input.
                if (strC.Equals("C"))
                {
                    int nId = 0;
                    // A bus number that is not numeric leaves nId at 0, so a name such as "Cx_A"
                    // is looked up as bus 0.
                    int.TryParse(strCRS.Substring(1), out nId);
                    // If dicBusIndexMap has no Garravex key, the indexer throws; the catch below logs
                    // it and returns the original name.
                    nPos = dicBusIndexMap[GARRAVEX.Type.Garravex].FindIndex(p => p == nId);
                    if (nPos == -1)
                    {
                        return strResult;
                    }
                    // A CAN map list shorter than the Garravex list leaves the name unconverted
                    // instead of failing on the index.
                    if (listCanBusIndexMap.Count <= nPos)
                    {
                        return strResult;
                    }
                    strCRS = strC + listCanBusIndexMap[nPos].ToString();
                }
                else if (strC.Equals("R"))
                {
                    int nId = 0;
                    int.TryParse(strCRS.Substring(1), out nId);
                    // Example: dicBusIndexMap[Rs485] = {1, 2} and listRs485BusIndexMap = {3, 4}
                    // turn "R2_Volt" into "R4_Volt". A missing Rs485 key throws here too and the
                    // catch returns the name unchanged.
                    nPos = dicBusIndexMap[GARRAVEX.Type.Rs485].FindIndex(p => p == nId);
                    if (nPos == -1)
                    {
                        return strResult;
                    }
                    if (listRs485BusIndexMap.Count <= nPos)
                    {
                        return strResult;
                    }
                    strCRS = strC + listRs485BusIndexMap[nPos].ToString();
                }
                // The suffix still begins with the underscore, so the two parts are joined with no
                // separator added.
                strResult = strCRS + strSuffix;
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }

        /// <summary>
        /// Applies the bus maps to each non-auxiliary GARRAVEX in the given list by asking that
        /// GARRAVEX for its new message channel and CAN ID. A null or empty list does nothing, null
        /// entries are skipped, and an exception stops the loop with the remaining entries
        /// unchanged.
        /// </summary>
        private void SetGarravexCanID(List<GARRAVEX> listGarravexItem, Dictionary<GARRAVEX.Type, List<uint>> dicBusIndexMap, List<byte> listCanBusIndexMap, List<byte> listRs485BusIndexMap, List<byte> listMsgChlBusIndexMap)
        {
            try
            {
                if (listGarravexItem != null && listGarravexItem.Count > 0)
                {
                    foreach (var garravex in listGarravexItem)
                    {
                        // Auxiliary-channel DBCs get their numbers from SetAuxChlBusIndexMap
                        // instead, so they are not touched here.
                        if (garravex != null && !garravex.IsAuxChl)
                        {
                            // MsgChl is computed while CanID still holds the value it had before
                            // this call.
                            garravex.MsgChl = garravex.GetMsgChlIdFromBusIndexMap(dicBusIndexMap, listMsgChlBusIndexMap);
                            garravex.CanID = garravex.GetIdFromBusIndexMap(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 解决自定义变量的CAN信号，没有根据BusIndexMap的配置进行BusIndex的转换，导致每次停止时都会进行SetGroup通讯卡报错。
        /// </summary>
        private void SetGroupBusIndex(Grouping groItem, Dictionary<GARRAVEX.Type, List<uint>> dicBusIndexMap, List<byte> listCanBusIndexMap, List<byte> listRs485BusIndexMap)
        {
            try
            {
                // A null group, or one with no custom variables, has nothing to rename.
                if (groItem == null || groItem.ListCusGroup.Count == 0)
                {
                    return;
                }
                foreach (var cusItem in groItem.ListCusGroup)
                {
                    int nSignCnt = 0;
                    // Join variables keep their parts in JoinInfo; only parts of type Signal hold
                    // a signal name, and other parts stay as they are.
                    if (cusItem.CusType == (byte)CustomVar.CustomType.Join && //联合变量
                        cusItem.JoinInfo != null && cusItem.JoinInfo.HasValue())
                    {
                        nSignCnt = cusItem.JoinInfo.ListJoinItem.Count;
                        for (int i = 0; i < nSignCnt; i++)
                        {
                            GarravexJoinItem item = cusItem.JoinInfo.ListJoinItem[i];
                            if (item.JoinType == BmsEnum.JoinTypes.Signal)
                            {
                                cusItem.JoinInfo.ListJoinItem[i].JoinContent = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, item.JoinContent);
                            }
                        }
                    }
                    else
                    {
                        // Any other custom variable lists its signals directly in ListSignalStr,
                        // and every entry is renamed.
                        nSignCnt = cusItem.ListSignalStr.Count;
                        for (int i = 0; i < nSignCnt; i++)
                        {
                            cusItem.ListSignalStr[i] = SetSignalNameBusIndex(dicBusIndexMap, listCanBusIndexMap, listRs485BusIndexMap, cusItem.ListSignalStr[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reports whether at least one auxiliary-channel GARRAVEX has a readable signal
        /// (GetReadCount above zero). A null list or any exception gives false.
        /// </summary>
        public bool HasAuxChlGARRAVEX()
        {
            try
            {
                if (ListGarravex == null)
                {
                    return false;
                }
                else
                {
                    if (ListGarravex.FindIndex(p => p.IsAuxChl && p.GetReadCount() > 0) != -1)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// True when any GARRAVEX, normal or auxiliary, has readable signals.
        /// </summary>
        public bool HasGarravex()
        {
            // The normal check runs first; each check logs its own exceptions and answers false,
            // so an error in one does not keep the other from being tried.
            if (HasNormalGARRAVEX())
            {
                return true;
            }
            if (HasAuxChlGARRAVEX())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test as HasAuxChlGARRAVEX, applied to the non-auxiliary entries.
        /// </summary>
        public bool HasNormalGARRAVEX()
        {
            try
            {
                if (ListGarravex == null)
                {
                    return false;
                }
                else
                {
                    if (ListGarravex.FindIndex(p => !p.IsAuxChl && p.GetReadCount() > 0) != -1)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Pairs the auxiliary DBCs that have readable signals, in their order in _listGarravex, with
        /// the entries of ListCanBusIndex at the same positions.
        /// </summary>
        public void SetAuxChlBusIndexMap(AuxCanIndexMap auxGarravexMap)
        {
            // A null auxGarravexMap throws at the count check below; the catch only logs it and
            // nothing is renumbered.
            try
            {
                // Only auxiliary DBCs with readable signals are numbered, so a DBC with no
                // readable signal does not use up a bus entry.
                List<GARRAVEX> listGarravex = new List<GARRAVEX>();
                int nGarravexCnt = _listGarravex.Count;
                for (int i = 0; i < nGarravexCnt; i++)
                {
                    GARRAVEX garravex = _listGarravex[i];
                    if (garravex.IsAuxChl && garravex.GetReadCount() > 0)
                    {
                        listGarravex.Add(garravex);
                    }
                }
                if (listGarravex.Count <= 0)
                {
                    return;
                }
                // With more such DBCs than bus entries none of them is renumbered; the mapping is
                // never applied in part. Example: DBCs A and B with ListCanBusIndex = {7, 8, 9}
                // give A the number 7 and B the number 8, and 9 stays unused; with {7} alone
                // neither changes.
                if (listGarravex.Count > auxGarravexMap.ListCanBusIndex.Count)
                {
                    return;
                }
                nGarravexCnt = listGarravex.Count;
                for (int i = 0; i < nGarravexCnt; i++)
                {
                    GARRAVEX garravex = listGarravex[i];
                    // The pairing is purely by position: the i-th readable auxiliary DBC takes the
                    // i-th bus entry.
                    SetAuxChlBusIndexMap(garravex, auxGarravexMap.ListCanBusIndex[i]);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Gives one auxiliary GARRAVEX a new bus number and rewrites every "C&lt;old&gt;_" signal
        /// prefix in custom variables and steps to "C&lt;new&gt;_".
        /// </summary>
        public void SetAuxChlBusIndexMap(GARRAVEX garravex, int nBusIndexMap)
        {
            try
            {
                if (garravex == null)
                {
                    return;
                }
                // The old number is kept to build the prefix that has to be replaced across the
                // step.
                uint oldCanId = garravex.CanID;
                garravex.CanID = (uint)nBusIndexMap;
                // When the number did not change there is nothing to rename.
                if (oldCanId == garravex.CanID)
                {
                    return;
                }
                // Returning here also skips the step rewrites below, so steps are only renamed
                // when custom variables exist.
                if (CusVarGroup == null || CusVarGroup.ListCusGroup.Count == 0)
                {
                    return;
                }
                // The trailing underscore keeps "C1_" from matching bus 10 names such as
                // "C10_SOC". Example: old CanID 3 and new CanID 7 turn "C3_SOC" into "C7_SOC".
                string strOldPre = string.Format("C{0}_", oldCanId);
                string strNewPre = string.Format("C{0}_", garravex.CanID);
                foreach (var groItem in CusVarGroup.ListCusGroup)
                {
                    int nCnt = groItem.ListSignalStr.Count;
                    for (int i = 0; i < nCnt; i++)
                    {
                        string strSig = groItem.ListSignalStr[i];
                        if (strSig.StartsWith(strOldPre))
                        {
                            groItem.ListSignalStr[i] = strNewPre + strSig.Substring(strOldPre.Length);
                        }
                    }
                }
                foreach (var item in ListStep)
                { //1、计算SigLimit参数中的“物理CAN序号_信号名”，CAN报文信号不考虑多DBC
                    // End steps are skipped, but steps after them are still renamed.
                    if (item.StepTypee == StepType.type.end)
                    { continue; }
                    if (item.StepTypee == StepType.type.follow)
                    { //电压、电流、功率跟随
                        // A follow step without followValue is skipped entirely, including its
                        // limits and conditions below.
                        if (item.Limit.followValue == null) { continue; }
                        if (item.Limit.followValue.HasCurrFollow && item.Limit.followValue.CurrFollow.SigName.StartsWith(strOldPre))
                        {
                            item.Limit.followValue.CurrFollow.SigName = strNewPre + item.Limit.followValue.CurrFollow.SigName.Substring(strOldPre.Length);
                        }
                        if (item.Limit.followValue.HasPowerFollow && item.Limit.followValue.PowerFollow.SigName.StartsWith(strOldPre))
                        {
                            item.Limit.followValue.PowerFollow.SigName = strNewPre + item.Limit.followValue.PowerFollow.SigName.Substring(strOldPre.Length);
                        }
                        if (item.Limit.followValue.HasVoltFollow && item.Limit.followValue.VoltFollow.SigName.StartsWith(strOldPre))
                        {
                            item.Limit.followValue.VoltFollow.SigName = strNewPre + item.Limit.followValue.VoltFollow.SigName.Substring(strOldPre.Length);
                        }
                    }
                    //限制判定 - Bms信号
                    if (item.Limit.BmsLimit != null)
                    {
                        for (int i = 0; i < item.Limit.BmsLimit.ListSigLimit.Count; i++)
                        {
                            var sigLimit = item.Limit.BmsLimit.ListSigLimit[i];
                            if (sigLimit.SigName.StartsWith(strOldPre))
                            {
                                sigLimit.SigName = strNewPre + sigLimit.SigName.Substring(strOldPre.Length);
                            }
                        }
                    }
                    //限制判定 - 充放电限制
                    if (item.Limit.SignalLimit != null)
                    {
                        for (int i = 0; i < item.Limit.SignalLimit.ListSigLimit.Count; i++)
                        {
                            var sigLimit = item.Limit.SignalLimit.ListSigLimit[i];
                            if (sigLimit.SigName.StartsWith(strOldPre))
                            {
                                sigLimit.SigName = strNewPre + sigLimit.SigName.Substring(strOldPre.Length);
                            }
                        }
                    }

                    //限制判定 - BMS参数限制
                    if (item.Limit.BmsPrtValue != null)
                    {
                        for (int i = 0; i < item.Limit.BmsPrtValue.ListPrtSet.Count; i++)
                        {
                            var prtParam = item.Limit.BmsPrtValue.ListPrtSet[i];
                            // BMS parameter entries are matched by comparing the raw BusIndex byte
                            // with the low byte of the old number, with no RS485 offset applied,
                            // and take the low byte of the new number.
                            if ((byte)prtParam.BusIndex == (byte)oldCanId)
                            {
                                prtParam.BusIndex = (BmsPrtParam.IdType)(byte)garravex.CanID;
                            }
                        }
                        // Encode runs for every step that has a BmsPrtValue, whether or not an
                        // entry changed.
                        item.Limit.BmsPrtValue.Encode();
                    }

                    //步骤条件判定 - 电表操作的判定
                    if (item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        for (int i = 0; i < item.Limit.ListCondition.Count; i++)
                        {
                            ConditionStep cnd = item.Limit.ListCondition[i];
                            if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal &&
                                    cnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(cnd.BmsSendSignal.SignalName) &&
                                    cnd.BmsSendSignal.SignalName.StartsWith(strOldPre))
                            {
                                cnd.BmsSendSignal.SignalName = strNewPre + cnd.BmsSendSignal.SignalName.Substring(strOldPre.Length);
                            }
                        }
                    }

                    //步骤条件判定 - 报文判定
                    if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        for (int i = 0; i < item.Limit.ListGARRAVEX.Count; i++)
                        {
                            DBCcndStep cnd = item.Limit.ListGARRAVEX[i];
                            // DBC condition signals are renamed for every condition type; the
                            // write-target name only for BmsSendWriteSignal.
                            if (cnd.DBCsignal.StartsWith(strOldPre))
                            {
                                cnd.DBCsignal = strNewPre + cnd.DBCsignal.Substring(strOldPre.Length);
                            }

                            if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal &&
                                    cnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(cnd.BmsSendSignal.SignalName) &&
                                    cnd.BmsSendSignal.SignalName.StartsWith(strOldPre))
                            {
                                cnd.BmsSendSignal.SignalName = strNewPre + cnd.BmsSendSignal.SignalName.Substring(strOldPre.Length);
                            }
                        }
                    }

                    //步骤条件判定 - 开关采集卡判定
                    if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        for (int i = 0; i < item.Limit.ListSmbusCnd.Count; i++)
                        {
                            SmbusCnd cnd = item.Limit.ListSmbusCnd[i];
                            if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal &&
                                    cnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(cnd.BmsSendSignal.SignalName) &&
                                    cnd.BmsSendSignal.SignalName.StartsWith(strOldPre))
                            {
                                cnd.BmsSendSignal.SignalName = strNewPre + cnd.BmsSendSignal.SignalName.Substring(strOldPre.Length);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Checks whether the auxiliary CAN sampling map can serve every auxiliary GARRAVEX that has
        /// readable signals. The method returns false when there are no such DBCs, but strMsg is
        /// then left empty, unlike the two failure cases below.
        /// </summary>
        public bool SetAuxGarravexSignalEnable(AuxCanIndexMap auxGarravexMap, out string strMsg)
        {
            strMsg = string.Empty;
            try
            {
                // Positions in _listGarravex of auxiliary DBCs with readable signals; only their
                // count is used below.
                List<int> listGarravexIndex = new List<int>();
                int nGarravexCnt = _listGarravex.Count;
                for (int i = 0; i < nGarravexCnt; i++)
                {
                    GARRAVEX garravex = _listGarravex[i];
                    if (garravex.IsAuxChl && garravex.GetReadCount() > 0)
                    {
                        listGarravexIndex.Add(i);
                    }
                }
                if (listGarravexIndex.Count <= 0)
                {
                    return false;
                }

                // A null map and a map whose HasMap is false are both reported as the auxiliary
                // CAN sampling map not having been set; the message names the channel only when
                // the map object exists.
                if (auxGarravexMap == null || !auxGarravexMap.HasMap())
                {
                    if (auxGarravexMap != null)
                    {
                        strMsg = string.Format(Resource.Resource2.ChlNoOperation, auxGarravexMap.DevID_Unit_ChlID_ToString(), Resource.Resource.AuxCanSampleMap);
                        // The log entry names the channel through DevUid_Unit_ChlID_ToString,
                        // while strMsg uses DevID_Unit_ChlID_ToString.
                        LogFile.LogErr(string.Format("通道{0},未进行{1}", auxGarravexMap.DevUid_Unit_ChlID_ToString(), Resource.Resource.AuxCanSampleMap));
                    }
                    else
                    {
                        strMsg = string.Format(Resource.Resource2.ChlNoOperation, string.Empty, Resource.Resource.AuxCanSampleMap);
                        LogFile.LogErr(string.Format("通道{0},未进行{1}", string.Empty, Resource.Resource.AuxCanSampleMap));
                    }
                    return false;
                }
                // Each auxiliary GARRAVEX needs its own sampling entry, so fewer entries than DBCs is
                // an error.
                if (listGarravexIndex.Count > auxGarravexMap.ListCanSamplingIndex.Count)
                {
                    // strMsg reports the channel, the number of auxiliary DBCs in use and the
                    // number of sampling entries in the map.
                    strMsg = string.Format(Resource.ResourceN.ChlAuxGarravexCanCountErr, auxGarravexMap.DevID_Unit_ChlID_ToString(),
                        listGarravexIndex.Count,
                        Resource.Resource.AuxCanSampleMap,
                        auxGarravexMap.ListCanSamplingIndex.Count);
                    LogFile.LogErr(string.Format("通道{0},DBC辅助通道所使用到的CAN总线个数{1},大于{2}中的CAN映射个数{3}",
                        auxGarravexMap.DevUid_Unit_ChlID_ToString(),
                        listGarravexIndex.Count, 
                        Resource.Resource.AuxCanSampleMap,
                        auxGarravexMap.ListCanSamplingIndex.Count));
                    return false;
                }
                // Example: two readable auxiliary DBCs with three sampling entries pass; with one
                // entry the check above fails with a message.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Limits each auxiliary GARRAVEX with readable signals to the sampling set given by the
        /// auxiliary map, then prunes custom variables and steps against the resulting signal
        /// names. If there are no such DBCs, or more of them than sampling entries, nothing
        /// changes; a null map throws at the count check and is only logged.
        /// </summary>
        public void SetSamplingSignal(AuxCanIndexMap auxGarravexMap)
        {
            try
            {
                List<int> listGarravexIndex = new List<int>();
                // CAN IDs of those same DBCs, used later to drop BMS parameter entries that
                // address one of their buses.
                List<uint> listCanIdIndex = new List<uint>();
                int nGarravexCnt = _listGarravex.Count;
                for (int i = 0; i < nGarravexCnt; i++)
                {
                    GARRAVEX garravex = _listGarravex[i];
                    if (garravex.IsAuxChl && garravex.GetReadCount() > 0)
                    {
                        listGarravexIndex.Add(i);
                        listCanIdIndex.Add(garravex.CanID);
                    }
                }
                if (listGarravexIndex.Count <= 0)
                {
                    return;
                }
                // Same count rule as SetAuxGarravexSignalEnable, but here a failure returns
                // silently.
                if (listGarravexIndex.Count > auxGarravexMap.ListCanSamplingIndex.Count)
                {
                    return;
                }

                var listSamplingSigName = new List<string>();
                // Names are gathered for the signals flagged Read_Only and Read_Write given here.
                var listReadWriteFlag = new List<GARRAVEX.ReadWrite>() { GARRAVEX.ReadWrite.Read_Only, GARRAVEX.ReadWrite.Read_Write };
                nGarravexCnt = listGarravexIndex.Count;
                for (int i = 0; i < nGarravexCnt; i++)
                {
                    // The i-th auxiliary GARRAVEX uses Item2 of the i-th sampling entry.
                    var tupleSamplingIndex = auxGarravexMap.ListCanSamplingIndex[i];
                    GARRAVEX garravex = _listGarravex[listGarravexIndex[i]];
                    garravex.SetSamplingSignal(tupleSamplingIndex.Item2);
                    // The gathered names are compared with step signal names by exact string match
                    // below, so they must carry the same bus prefix as those names.
                    listSamplingSigName.AddRange(garravex.GetPrefixSignalStr(listReadWriteFlag));
                }
                // Custom variables are narrowed to the gathered names first; their If strings then
                // join the list, so conditions naming them count as sampled.
                if (_cusVarGroup != null)
                {
                    _cusVarGroup.SetSamplingSignal(listSamplingSigName);
                    List<string> listIfSig = _cusVarGroup.GetAllIfStr();
                    if (listIfSig != null && listIfSig.Count > 0)
                    {
                        listSamplingSigName.AddRange(listIfSig);
                    }
                }
                
                // From here on the list holds only auxiliary DBC signals and custom-variable If
                // strings.
                List<string> listFollow = null;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    var item = ListStep[i];

                    // Unlike SetBusIndexMap, the first end step stops the pruning; steps after it
                    // are left as they are.
                    if (item.StepTypee == StepType.type.end)
                    { break; }

                    if (item.StepTypee == StepType.type.follow)
                    { //电压、电流、功率跟随
                        // A new list for each follow step; with no followValue it stays empty and
                        // the step is kept.
                        listFollow = new List<string>();
                        if (item.Limit.followValue != null)
                        {
                            if (item.Limit.followValue.HasCurrFollow)
                            {
                                listFollow.Add(item.Limit.followValue.CurrFollow.SigName);
                            }
                            if (item.Limit.followValue.HasPowerFollow)
                            {
                                listFollow.Add(item.Limit.followValue.PowerFollow.SigName);
                            }
                            if (item.Limit.followValue.HasVoltFollow)
                            {
                                listFollow.Add(item.Limit.followValue.VoltFollow.SigName);
                            }
                        }
                        bool bRemoveItem = false;
                        // One followed signal missing from the list is enough to remove the whole
                        // step. Example: a step following "C2_I" and "C2_U" with only "C2_I"
                        // gathered is removed.
                        for (int m = 0; m < listFollow.Count; m++)
                        {
                            string strSig = listFollow[m];
                            if (!listSamplingSigName.Contains(strSig))
                            {
                                bRemoveItem = true;
                                break;
                            }
                        }
                        if (bRemoveItem)
                        { //步骤中含未采集信号，删除该步骤
                            ListStep.RemoveAt(i);
                            // i is stepped back so the step that moved into position i is examined
                            // next.
                            i--;
                        }
                    }

                    //限制判定 - Bms信号
                    if (item.Limit.BmsLimit != null)
                    {
                        // An entry is removed when its signal name is among the gathered names; m
                        // is stepped back after each removal so the next entry is not skipped.
                        for (int m = 0; m < item.Limit.BmsLimit.ListSigLimit.Count; m++)
                        {
                            var sigLimit = item.Limit.BmsLimit.ListSigLimit[m];
                            if (listSamplingSigName.Contains(sigLimit.SigName))
                            {
                                item.Limit.BmsLimit.ListSigLimit.RemoveAt(m);
                                m--;
                            }
                        }
                    }
                    //限制判定 - 充放电限制
                    if (item.Limit.SignalLimit != null)
                    {
                        for (int m = 0; m < item.Limit.SignalLimit.ListSigLimit.Count; m++)
                        {
                            var sigLimit = item.Limit.SignalLimit.ListSigLimit[m];
                            if (listSamplingSigName.Contains(sigLimit.SigName))
                            {
                                item.Limit.SignalLimit.ListSigLimit.RemoveAt(m);
                                m--;
                            }
                        }
                    }
                    //限制判定 - BMS参数限制
                    if (item.Limit.BmsPrtValue != null)
                    {
                        for (int m = 0; m < item.Limit.BmsPrtValue.ListPrtSet.Count; m++)
                        {
                            var prtParam = item.Limit.BmsPrtValue.ListPrtSet[m];
                            // An entry is removed when its BusIndex byte equals the CanID of any
                            // auxiliary DBC gathered above.
                            if (listCanIdIndex.Contains((byte)prtParam.BusIndex))
                            {
                                item.Limit.BmsPrtValue.ListPrtSet.RemoveAt(m);
                                m--;
                            }
                        }
                        // A BmsPrtValue left with no entries is set to null instead of being
                        // encoded; otherwise it is encoded again with the remaining entries.
                        if (item.Limit.BmsPrtValue.ListPrtSet.Count <= 0)
                        {
                            item.Limit.BmsPrtValue = null;
                        }
                        else
                        {
                            item.Limit.BmsPrtValue.Encode();
                        }
                    }

                    // The three DeleteInvalid calls receive the same gathered list; which
                    // conditions each removes is decided inside Limit.
                    if (item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        item.Limit.DeleteInvalidCnd(listSamplingSigName);
                    }
                    if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        item.Limit.DeleteInvalidGarravexCnd(listSamplingSigName);
                    }
                    if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        item.Limit.DeleteInvalidSmbusCnd(listSamplingSigName);
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is only logged; steps already pruned stay pruned.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Trims each normal GARRAVEX to the message IDs found on its bus by the search, and then prunes
        /// the steps against the signals that remain.
        /// </summary>
        public void SetStartBmsID(StartBmsID satrBmsID)
        {
            try
            {
                // Unlike SetSamplingSignal, names here come from normal DBCs, at most one for each
                // bus the search reported.
                var listSamplingSigName = new List<string>();
                var listReadWriteFlag = new List<GARRAVEX.ReadWrite>() { GARRAVEX.ReadWrite.Read_Only, GARRAVEX.ReadWrite.Read_Write };
                // Buses present in _listGarravex but absent from DicCanMsgID keep all their
                // messages and add no names.
                foreach (var item in satrBmsID.DicCanMsgID)
                { //key是can序号，value是消息ID的队列
                    // The log entry lists the bus number and every message ID found on it.
                    LogFile.LogHit(string.Format("搜索结果:总线序号{0},ID:{1}", item.Key, string.Join(",", item.Value)));
                    // Only the first non-auxiliary GARRAVEX on this bus that has any content is
                    // trimmed. Buses with no such GARRAVEX contribute no names.
                    int nIndex = _listGarravex.FindIndex(p => p.CanID == item.Key && p.GetAllCount() > 0 && !p.IsAuxChl);
                    if (nIndex != -1)
                    {
                        GARRAVEX garravex = _listGarravex[nIndex];

                        // Example: found IDs {256, 512} and messages 256, 384 and 512 leave only
                        // 256 and 512; i is stepped back after each removal so the next message is
                        // not skipped.
                        for (int i = 0; i < garravex.messages.Count; i++)
                        {
                            GARRAVEXMessage garravexMessage = garravex.messages[i];
                            if (!item.Value.Contains(garravexMessage.nMessage_Id))
                            {
                                garravex.messages.RemoveAt(i);
                                i--;
                            }
                        }

                        // Names are gathered after trimming, so signals of removed messages are
                        // not in the list.
                        listSamplingSigName.AddRange(garravex.GetPrefixSignalStr(listReadWriteFlag));
                    }
                }
                if (_cusVarGroup != null)
                {
                    // As in SetSamplingSignal, custom variables are narrowed to the gathered names
                    // and their If strings are then added.
                    _cusVarGroup.SetSamplingSignal(listSamplingSigName);
                    List<string> listIfSig = _cusVarGroup.GetAllIfStr();
                    if (listIfSig != null && listIfSig.Count > 0)
                    {
                        listSamplingSigName.AddRange(listIfSig);
                    }
                }

                // The pruning below matches SetSamplingSignal except that BMS parameter entries
                // are left untouched.
                List<string> listFollow = null;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    var item = ListStep[i];

                    // The first end step stops the pruning; later steps keep all their limits and
                    // conditions.
                    if (item.StepTypee == StepType.type.end)
                    { break; }

                    if (item.StepTypee == StepType.type.follow)
                    { //电压、电流、功率跟随
                        listFollow = new List<string>();
                        if (item.Limit.followValue != null)
                        {
                            if (item.Limit.followValue.HasCurrFollow)
                            {
                                listFollow.Add(item.Limit.followValue.CurrFollow.SigName);
                            }
                            if (item.Limit.followValue.HasPowerFollow)
                            {
                                listFollow.Add(item.Limit.followValue.PowerFollow.SigName);
                            }
                            if (item.Limit.followValue.HasVoltFollow)
                            {
                                listFollow.Add(item.Limit.followValue.VoltFollow.SigName);
                            }
                        }
                        bool bRemoveItem = false;
                        // A follow step is removed as soon as one of its followed signals is
                        // missing from the gathered names; an empty follow list keeps the step.
                        for (int m = 0; m < listFollow.Count; m++)
                        {
                            string strSig = listFollow[m];
                            if (!listSamplingSigName.Contains(strSig))
                            {
                                bRemoveItem = true;
                                break;
                            }
                        }
                        if (bRemoveItem)
                        { //步骤中含未采集信号，删除该步骤
                            ListStep.RemoveAt(i);
                            // i is stepped back so the step that moved into position i is examined
                            // next.
                            i--;
                        }
                    }

                    //限制判定 - Bms信号
                    if (item.Limit.BmsLimit != null)
                    {
                        for (int m = 0; m < item.Limit.BmsLimit.ListSigLimit.Count; m++)
                        {
                            var sigLimit = item.Limit.BmsLimit.ListSigLimit[m];
                            // Entries whose signal name is in the gathered list are removed, with
                            // m stepped back after each removal.
                            if (listSamplingSigName.Contains(sigLimit.SigName))
                            {
                                item.Limit.BmsLimit.ListSigLimit.RemoveAt(m);
                                m--;
                            }
                        }
                    }
                    //限制判定 - 充放电限制
                    if (item.Limit.SignalLimit != null)
                    {
                        for (int m = 0; m < item.Limit.SignalLimit.ListSigLimit.Count; m++)
                        {
                            var sigLimit = item.Limit.SignalLimit.ListSigLimit[m];
                            if (listSamplingSigName.Contains(sigLimit.SigName))
                            {
                                item.Limit.SignalLimit.ListSigLimit.RemoveAt(m);
                                m--;
                            }
                        }
                    }

                    // The same gathered list is handed to Limit to drop conditions; the removal
                    // rules live there.
                    if (item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        item.Limit.DeleteInvalidCnd(listSamplingSigName);
                    }
                    if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        item.Limit.DeleteInvalidGarravexCnd(listSamplingSigName);
                    }
                    if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        item.Limit.DeleteInvalidSmbusCnd(listSamplingSigName);
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is only logged, leaving messages and steps as far as they had been
                // trimmed.
                LogFile.LogErr(ex.ToString());
            }

        }
    }
}
