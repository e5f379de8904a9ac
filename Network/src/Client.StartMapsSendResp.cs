/*
 * Checks and sends a test step to a set of channels, and handles the device replies to the send
 * commands. CheckBusIndexMap compares the step against adapter, auxiliary CAN sampling and bus
 * index mappings read from the database, and appends each problem it finds to a caller-supplied
 * message. The start path runs PretreatmentStartChl, then SendStartBusIndexMap, then
 * SendStartAdapterMap; each may split the channel list into smaller batches before handing it on,
 * and the last one calls a device-family send method. Barcodes travel by position, so
 * listBarcode[i] belongs to listChl[i] at every stage. The later stages change the Step object in
 * place, so each batch must be sent before the next batch's settings are written. The OnResp
 * handlers decode a reply, advance the pending command with SendNextCmd and report success or
 * failure to the parent.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;

namespace Network
{
    using Step = Common.Step;
    using GARRAVEX = Common.GARRAVEX;
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Returns true only when strMsg is blank after every check has run. A caller that passes
        /// in a non-blank strMsg therefore gets false even when all checks pass. Checks do not stop
        /// at the first error; each one appends its own message. When bBusIndexMap is false, only
        /// the adapter check and the auxiliary sampling check run. Any exception is logged and
        /// yields false.
        /// </summary>
        public bool CheckBusIndexMap(List<Channel> listChl, Step step, bool bBusIndexMap, ref string strMsg)
        {
            try
            {
                // Adapter check: every adapter map item for these channels whose GUID differs from
                // the step adapter's GUID counts as a mismatch.
                if (step.HaveAdapterConfig())
                {
                    // One database query covers the whole channel list, keyed by the server
                    // address in SvrIP.
                    List<AdapterMapItem> listAdapter = Common.MySql.GetListAdapterMapItem(SvrIP, listChl);
                    int count = listAdapter.Count;

                    List<string> listErr = new List<string>();
                    for (int i = 0; i < count; i++)
                    {
                        AdapterMapItem item = listAdapter[i];
                        if (!step.Adapter.GUID.Equals(item.GUID))
                        {
                            listErr.Add(item.ToString(false));
                        }
                    }

                    if (listErr.Count > 0)
                    {
                        // All mismatches are joined with commas into a single message. For
                        // example, two channels with the wrong GUID produce one error line that
                        // names both.
                        string strErr = string.Format(Common.Resource.Resource1.StepMapGUID, string.Join(",", listErr));
                        LogFile.LogErr(strErr);

                        // The same append pattern is used for every error in this method. The
                        // "\r\n" separator is added only when strMsg already holds non-whitespace
                        // text, so the first error never starts with a line break.
                        if (!string.IsNullOrWhiteSpace(strMsg))
                        {
                            strMsg += "\r\n" + strErr;
                        }
                        else
                        {
                            strMsg += strErr;
                        }
                    }
                }

                // The result is kept because the overlap check near the end runs only for steps of
                // this kind.
                bool bHasAuxChlGarravex = step.HasAuxChlGARRAVEX();
                List<AuxCanIndexMap> listAuxCanIndexMap = null;
                if (bHasAuxChlGarravex)
                {
                    listAuxCanIndexMap = Common.MySql.GetAllListAuxCANBusIndexMap(SvrIP, listChl);
                    // A step that reads auxiliary channel GARRAVEX data needs at least one auxiliary
                    // CAN sampling map among the channels. At this point the check does not
                    // require one for every channel.
                    if (listAuxCanIndexMap.Count <= 0)
                    {
                        string strErr = Common.Resource.Resource.StepExistGarravexAux;
                        LogFile.LogErr(strErr);

                        if (!string.IsNullOrWhiteSpace(strMsg))
                        {
                            strMsg += "\r\n" + strErr;
                        }
                        else
                        {
                            strMsg += strErr;
                        }
                    }
                    else
                    {
                        // Only the step's GARRAVEX entries that sit on an auxiliary channel and
                        // have a positive read count need a sampling point each.
                        List<GARRAVEX> listGarravex = step.ListGarravex.FindAll(delegate (GARRAVEX p) { return (p.IsAuxChl && p.GetReadCount() > 0); });
                        if (null != listGarravex && listGarravex.Count > 0)
                        {
                            int nGarravexCount = listGarravex.Count;

                            // Each stored sampling map is checked on its own, so several maps can
                            // each add an error.
                            foreach (AuxCanIndexMap item in listAuxCanIndexMap)
                            {
                                // Example: with 5 qualifying GARRAVEX entries, a map with 4
                                // sampling indexes fails and one with 5 or more passes.
                                if (listGarravex.Count > item.ListCanSamplingIndex.Count)
                                {
                                    string strErr = string.Format(Common.Resource.ResourceN.StepCanSampling, nGarravexCount, item.DevUid_Unit_ChlID_ToString(), item.ListCanSamplingIndex.Count);
                                    LogFile.LogErr(strErr);

                                    if (!string.IsNullOrWhiteSpace(strMsg))
                                    {
                                        strMsg += "\r\n" + strErr;
                                    }
                                    else
                                    {
                                        strMsg += strErr;
                                    }
                                }
                            }
                        }
                    }
                }

                // Without bus index mapping, the result depends only on the messages gathered so
                // far.
                if (!bBusIndexMap)
                {
                    if (string.IsNullOrWhiteSpace(strMsg))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                // Both counts come from the same dictionary of bus indexes used by the step, and
                // each Step helper derives one of them.
                Dictionary<GARRAVEX.Type, List<uint>> stepBusIndexs = step.GetStepBusIndex();
                int nStepCanBusIndex = step.GetCanBusIndexCount(stepBusIndexs);
                int nStepRs485BusIndex = step.GetRs485BusIndexCount(stepBusIndexs);
                // A step that uses no CAN or RS485 bus index passes at this point only if strMsg
                // holds no errors from the checks above.
                if (0 == nStepCanBusIndex && 0 == nStepRs485BusIndex)
                {
                    return string.IsNullOrWhiteSpace(strMsg);
                }

                //从数据库中查询已创建的通道总线序号映射
                List<BusIndexMap> listBusIndexMap = Common.MySql.GetListBusIndexMap(SvrIP, listChl);
                if (nStepCanBusIndex > 0)
                {
                    // Every stored bus index map with fewer CAN indexes than the step uses is
                    // reported. A channel with no stored map row is not checked here. Example: a
                    // step using 3 CAN indexes against a channel map holding 2 lists that channel.
                    List<BusIndexMap> listChlLess = listBusIndexMap.FindAll(delegate (BusIndexMap p) { return p.ListCanBusIndex.Count < nStepCanBusIndex; }).ToList();
                    if (null != listChlLess && listChlLess.Count > 0)
                    {
                        // Each failing channel is shown as DevUid-UnitIDDisplay-ChlIDDisplay, and
                        // the entries are comma separated.
                        string strChlLess = string.Join(",", listChlLess.Select(p => string.Format("{0}-{1}-{2}", p.DevUid, p.UnitIDDisplay, p.ChlIDDisplay)).ToList());
                        string strErr = string.Format(Common.Resource.Resource2.ChlBusIndexMapLessStep, strChlLess, nStepCanBusIndex);
                        LogFile.LogErr(strErr);

                        if (!string.IsNullOrWhiteSpace(strMsg))
                        {
                            strMsg += "\r\n" + strErr;
                        }
                        else
                        {
                            strMsg += strErr;
                        }
                    }
                }
                // The RS485 check runs independently of the CAN check, so one channel can add an
                // error from each.
                if (nStepRs485BusIndex > 0)
                {
                    List<BusIndexMap> listChlLess = listBusIndexMap.FindAll(delegate (BusIndexMap p) { return p.ListRs485BusIndex.Count < nStepRs485BusIndex; }).ToList();
                    if (null != listChlLess && listChlLess.Count > 0)
                    {
                        string strChlLess = string.Join(",", listChlLess.Select(p => string.Format("{0}-{1}-{2}", p.DevUid, p.UnitIDDisplay, p.ChlIDDisplay)).ToList());
                        string strErr = string.Format(Common.Resource.Resource2.ChlBusIndexMapLessStepRs485, strChlLess, nStepRs485BusIndex);
                        LogFile.LogErr(strErr);

                        if (!string.IsNullOrWhiteSpace(strMsg))
                        {
                            strMsg += "\r\n" + strErr;
                        }
                        else
                        {
                            strMsg += strErr;
                        }
                    }
                }

                // For steps with auxiliary GARRAVEX reads, a channel's auxiliary CAN sampling map
                // must not use any CAN bus index that its bus index map already uses.
                if (bHasAuxChlGarravex)
                {
                    foreach (var chl in listChl)
                    {
                        //获取通道总线序号映射
                        BusIndexMap busIndexMap = null;
                        //获取辅助通道CAN通讯采样点映射对象
                        AuxCanIndexMap auxCanIndexMap = null;
                        // A channel that lacks either map ends up with a null here and is skipped
                        // by the check below.
                        if (null != listBusIndexMap && listBusIndexMap.Count > 0)
                        {
                            // The lookup matches on DevUid, UnitIDDisplay and ChlID.
                            busIndexMap = listBusIndexMap.Find(delegate (BusIndexMap p) { return (p.DevUid == chl.DevUid && p.UnitIDDisplay == chl.UnitIDDisplay && p.ChlID == chl.ChlID); });
                        }
                        if (null != listAuxCanIndexMap && listAuxCanIndexMap.Count > 0)
                        {
                            auxCanIndexMap = listAuxCanIndexMap.Find(delegate (AuxCanIndexMap p) { return (p.DevUid == chl.DevUid && p.UnitIDDisplay == chl.UnitIDDisplay && p.ChlID == chl.ChlID); });
                        }

                        if (null != busIndexMap && null != auxCanIndexMap)
                        {
                            List<int> listCommonBusIndex = new List<int>();
                            foreach (int busIndex in auxCanIndexMap.ListCanBusIndex)
                            {
                                // Each sampling-map index is compared as a byte against the
                                // channel's mapped CAN indexes.
                                if (busIndexMap.ListCanBusIndex.Contains((byte)busIndex))
                                {
                                    listCommonBusIndex.Add(busIndex);
                                }
                            }

                            // Example: sampling indexes [1,2] against mapped indexes [2,3] give
                            // [2], and the error names that channel and "2".
                            if (listCommonBusIndex.Count > 0)
                            {
                                string strErr = string.Format(Common.Resource.Resource2.ChlGarravexAuxBusIndexRepeat, chl.devUidUnitChl_ID_ToString(), string.Join(",", listCommonBusIndex));
                                LogFile.LogErr(strErr);

                                if (!string.IsNullOrWhiteSpace(strMsg))
                                {
                                    strMsg += "\r\n" + strErr;
                                }
                                else
                                {
                                    strMsg += strErr;
                                }
                            }
                        }
                    }
                }

                // This is the final verdict, and it counts errors from every check above together
                // with any text the caller passed in.
                if (string.IsNullOrWhiteSpace(strMsg))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Entry point for starting a step. It moves the step's XML into a separate info object,
        /// then decides how to batch the channels. A step without auxiliary GARRAVEX reads goes out
        /// as one batch. Otherwise each channel that has an auxiliary CAN sampling map gets its own
        /// cloned step and is sent alone, and the channels without such a map share the original
        /// step. Exceptions are logged only, so the parent is not notified of them.
        /// </summary>
        public void PretreatmentStartChl(DevType.type devType, List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, List<StepDefine> stepList = null, object parent = null, bool bIsBusIndexMap = false)
        {
            try
            {
                StepStartXmlInfo initXmlInfo = null;
                if (step.HasXmlInfo())
                {
                    // This is an enum order comparison. Device types below TALVABEX get no start
                    // XML info, but their step XML is still cleared below.
                    if (devType >= DevType.type.TALVABEX)
                    {
                        initXmlInfo = new StepStartXmlInfo(step.StepFileName, step.XmlInfo.StepXmlInfo, step.XmlInfo.AdvancedPrtXmlInfo);
                    }

                    // After this, the step XML survives only in initXmlInfo, or is dropped for
                    // older device types, so later stages must take it from that object.
                    step.ClearXmlInfo();
                }

                if (!step.HasAuxChlGARRAVEX())
                {
                    SendStartBusIndexMap(devType, listChl, step, listBarcode, initXmlInfo, stepList, parent, bIsBusIndexMap);
                }
                else
                {
                    // When no sampling map exists for any channel, nothing is sent. An
                    // EncodeStepFailed event names the first channel's device, which requires
                    // listChl to be non-empty.
                    List<AuxCanIndexMap> listAuxCanIndexMap = Common.MySql.GetAllListAuxCANBusIndexMap(SvrIP, listChl);
                    if (listAuxCanIndexMap.Count <= 0)
                    {
                        string strErr = "未进行辅助通道CAN通讯采样点映射!";
                        LogFile.LogErr(strErr);

                        SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)listChl[0].DevType, listChl[0].DevID, 0, strErr);
                        return;
                    }

                    int nChlCount = listChl.Count;
                    List<Channel> listNoAuxChl = new List<Channel>();
                    List<BarcodeDefine> listNoAuxBarcode = new List<BarcodeDefine>();
                    for (int i = 0; i < nChlCount; i++)
                    {
                        Channel chl = listChl[i];
                        string strChlName = string.Format("{0}-{1}-{2}", chl.DevUid, chl.UnitID, chl.ChlID);
                        // A channel with no barcode at its index is skipped and never sent, not
                        // even in the fallback batch.
                        if (listBarcode.Count <= i)
                        {
                            LogFile.LogErr(string.Format("未找到通道{0}BarcodeDefine信息", strChlName));
                            continue;
                        }

                        // Matching uses DevUid, UnitIDDisplay and ChlID.
                        AuxCanIndexMap auxCanIndexMap = listAuxCanIndexMap.Find(delegate (AuxCanIndexMap p) { return (p.DevUid == chl.DevUid && p.UnitIDDisplay == chl.UnitIDDisplay && p.ChlID == chl.ChlID); });
                        if (null == auxCanIndexMap)
                        {
                            // Channels without a sampling map keep the unmodified step and are
                            // sent together after the loop.
                            listNoAuxChl.Add(chl);
                            listNoAuxBarcode.Add(listBarcode[i]);

                            LogFile.LogErr(string.Format("未找到通道{0}辅助通道CAN接口", strChlName));
                            continue;
                        }

                        // The step is cloned so that this channel's sampling signal and auxiliary
                        // bus map do not reach other channels or the original step used for the
                        // fallback batch.
                        Step stepTmp = step.Clone();
                        stepTmp.SetSamplingSignal(auxCanIndexMap);
                        stepTmp.SetAuxChlBusIndexMap(auxCanIndexMap);
                        // The custom variables are recalculated after the sampling and auxiliary
                        // map settings have changed the clone.
                        stepTmp.CalcGarravexSmbusCustomVar(new List<int>(), false);
                        StepStartXmlInfo initXmlInfo2 = null;
                        if (null != initXmlInfo)
                        {
                            // Each channel gets its own info object built from the shared one,
                            // with Version carried over.
                            initXmlInfo2 = new StepStartXmlInfo(step.StepFileName, initXmlInfo.StepXmlInfo, initXmlInfo.AdvancedPrtXmlInfo, initXmlInfo.Version);
                        }
                        List<Channel> listChl2 = new List<Channel>() { chl };
                        List<BarcodeDefine> listBarcode2 = new List<BarcodeDefine>() { listBarcode[i] };
                        // One-element lists mean the index lookups in the next stage always
                        // resolve to position 0.
                        SendStartBusIndexMap(devType, listChl2, stepTmp, listBarcode2, initXmlInfo2, stepList, parent, bIsBusIndexMap);
                    }

                    if (listNoAuxChl.Count > 0)
                    {
                        // The fallback batch goes through the same bus index stage with the
                        // original step and XML info.
                        SendStartBusIndexMap(devType, listNoAuxChl, step, listNoAuxBarcode, initXmlInfo, stepList, parent, bIsBusIndexMap);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Second stage of the start path. When bus index mapping is off, or the step uses no CAN
        /// or RS485 bus index, the whole list goes straight to SendStartAdapterMap. Otherwise the
        /// loop walks the stored bus index maps rather than listChl. A channel without a stored map
        /// row is therefore never sent, and a channel with too few mapped indexes is skipped after
        /// a log entry, with no event to the parent.
        /// </summary>
        public void SendStartBusIndexMap(DevType.type devType, List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, StepStartXmlInfo initXmlInfo, List<StepDefine> stepList = null, object parent = null, bool bIsBusIndexMap = false)
        {
            try
            {
                if (!bIsBusIndexMap)
                {
                    SendStartAdapterMap(devType, listChl, step, listBarcode, initXmlInfo, stepList, parent);
                    return;
                }

                Dictionary<GARRAVEX.Type, List<uint>> stepBusIndexs = step.GetStepBusIndex();
                int nStepCanBusIndex = step.GetCanBusIndexCount(stepBusIndexs);
                int nStepRs485BusIndex = step.GetRs485BusIndexCount(stepBusIndexs);
                if (0 == nStepCanBusIndex && 0 == nStepRs485BusIndex)
                {
                    SendStartAdapterMap(devType, listChl, step, listBarcode, initXmlInfo, stepList, parent);
                    return;
                }

                LogFile.LogHit("启用总线序号映射");

                // The query is filtered to the given channels, but its rows are matched back to
                // listChl below.
                List<BusIndexMap> listBusIndexMap = Common.MySql.GetListBusIndexMap(SvrIP, listChl);
                foreach (var busIndexMap in listBusIndexMap)
                {
                    string strChlName = string.Format("{0}-{1}-{2}", busIndexMap.DevUid, busIndexMap.UnitID, busIndexMap.ChlID);
                    // Example: a step using 2 CAN indexes against a map holding 1 skips that
                    // channel.
                    if (busIndexMap.ListCanBusIndex.Count < nStepCanBusIndex)
                    {
                        LogFile.LogErr(string.Format("通道{0},映射的CAN总线序号数小于工步中CAN总线序号数{1}", strChlName, nStepCanBusIndex));
                        continue;
                    }

                    if (busIndexMap.ListRs485BusIndex.Count < nStepRs485BusIndex)
                    {
                        LogFile.LogErr(string.Format("通道{0},映射的RS485总线序号数小于工步中RS485总线序号数{1}", strChlName, nStepRs485BusIndex));
                        continue;
                    }

                    //对应的通道索引
                    int chlIndex = listChl.FindIndex(delegate (Channel p) { return (p.DevUid == busIndexMap.DevUid && p.UnitID == busIndexMap.UnitID && p.ChlID == busIndexMap.ChlID); });
                    Channel chl = chlIndex == -1 ? null : listChl[chlIndex];
                    if (null == chl)
                    {
                        LogFile.LogErr(string.Format("{0}{1}", strChlName, Common.Resource.Resource.chlNotExit));
                        continue;
                    }

                    List<Channel> listChlTmp = new List<Channel>();
                    listChlTmp.Add(chl);
                    // The barcode is picked by the same position as the channel in listChl.
                    if (listBarcode.Count <= chlIndex)
                    {
                        LogFile.LogErr(string.Format("未找到通道{0}BarcodeDefine信息", strChlName));
                        continue;
                    }

                    List<BarcodeDefine> listBarcodeTmp = new List<BarcodeDefine>() { listBarcode[chlIndex] };
                    // The dictionary is read again for each channel, from the step as it stands
                    // after the previous channel's SetBusIndexMap.
                    stepBusIndexs = step.GetStepBusIndex();
                    // SetBusIndexMap and CalcGarravexSmbusCustomVar change the shared step object in
                    // place, and the next channel overwrites them. Each SendStartAdapterMap call
                    // must therefore use the step before the loop moves on. Storing the step for
                    // later use would leave every channel with the last channel's mapping.
                    step.SetBusIndexMap(stepBusIndexs, busIndexMap.ListCanBusIndex, busIndexMap.ListRs485BusIndex, busIndexMap.ListMsgChl);
                    step.CalcGarravexSmbusCustomVar(new List<int>(), false);
                    StepStartXmlInfo initXmlInfo2 = null;
                    if (null != initXmlInfo)
                    {
                        // A fresh info object is built per channel from the caller's one, with
                        // Version carried over.
                        initXmlInfo2 = new StepStartXmlInfo(step.StepFileName, initXmlInfo.StepXmlInfo, initXmlInfo.AdvancedPrtXmlInfo, initXmlInfo.Version);

                    }
                    // Each channel goes to the adapter stage alone, together with the step state
                    // just set for it.
                    SendStartAdapterMap(devType, listChlTmp, step, listBarcodeTmp, initXmlInfo2, stepList, parent);
                }
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Last stage before the device send. The database groups the channels so that every group
        /// shares the same adapter auxiliary assignment. For each group, the step's AdapterRtDf is
        /// set from that group, the adapter XML is rebuilt, and the group is sent with the method
        /// for its device family. A device type that matches none of the branches sends nothing.
        /// </summary>
        public void SendStartAdapterMap(DevType.type devType, List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, StepStartXmlInfo initXmlInfo, List<StepDefine> stepList = null, object parent = null)
        {
            try
            {
                // Read once, and every group's AdapterRtDf is built from this value.
                uint adapterEndAuxID = step.GetUseEndAuxID();
                //将通道以辅助通道方式分组，分组后的辅助通道分配方式相同
                Dictionary<int, List<AdapterMapItem>> chlGroup = Common.MySql.GetChlSameAdapterMap(SvrIP, listChl);
                foreach (var chlMapItem in chlGroup)
                {
                    List<Channel> listChlTmp = new List<Channel>();
                    List<BarcodeDefine> listBarcodeTmp = new List<BarcodeDefine>();
                    int count = chlMapItem.Value.Count;
                    for (int i = 0; i < count; i++)
                    {
                        AdapterMapItem mapItem = chlMapItem.Value[i];
                        // Group items are matched to the passed channels by DevUid, UnitID and
                        // ChlID. Unmatched items are logged and left out.
                        int chlIndex = listChl.FindIndex(delegate (Channel p) { return (p.DevUid == mapItem.DevUid && p.UnitID == mapItem.UnitID && p.ChlID == mapItem.ChlID); });
                        if (chlIndex == -1)
                        {
                            LogFile.LogErr(string.Format("{0}{1}", mapItem.ToString(false), Common.Resource.Resource.chlNotExit));
                            continue;
                        }

                        if (listBarcode.Count <= chlIndex)
                        {
                            LogFile.LogErr(string.Format("未找到通道{0}BarcodeDefine信息", mapItem.ToString(false)));
                            continue;
                        }

                        listChlTmp.Add(listChl[chlIndex]);
                        listBarcodeTmp.Add(listBarcode[chlIndex]);
                    }

                    // A group with no matching channel produces no send.
                    if (listChlTmp.Count <= 0)
                    {
                        continue;
                    }

                    // The first item of the group stands for the whole group, since all of its
                    // members share one assignment.
                    if (chlMapItem.Value[0].HasValue())
                    {
                        if (null == step.StepGlobalPrt)
                        {
                            // StepGlobalPrt is created on demand so that AdapterRtDf can be set on
                            // it.
                            step.StepGlobalPrt = new StepGlobalPrt();
                        }

                        step.StepGlobalPrt.AdapterRtDf = new AdapterRtDf(adapterEndAuxID, chlMapItem.Value[0]);
                    }
                    else
                    {
                        if (null == step.StepGlobalPrt)
                        {
                            step.StepGlobalPrt = new StepGlobalPrt();
                        }

                        // Groups without adapter values get an empty AdapterRtDf. Because the step
                        // is shared, this keeps the previous group's mapping from carrying over.
                        step.StepGlobalPrt.AdapterRtDf = new AdapterRtDf();
                    }

                    //进行适配器转换映射
                    string strAdapterMapStr = XmlStep.GetStepAdapterRtDfXmlStr(step);
                    StepStartXmlInfo initXmlInfo2 = null;
                    if (null != initXmlInfo)
                    {
                        // Cloning keeps the caller's initXmlInfo, which every group reuses, from
                        // taking on this group's adapter XML.
                        initXmlInfo2 = initXmlInfo.Clone();
                        initXmlInfo2.AdapterMapXmlInfo = string.Empty;
                        initXmlInfo2.AdapterMapXmlInfo = strAdapterMapStr;
                    }
                    else
                    {
                        // Without caller info, an info object is created only when the adapter XML
                        // is non-blank. Otherwise the send gets null.
                        if (!string.IsNullOrWhiteSpace(strAdapterMapStr))
                        {
                            initXmlInfo2 = new StepStartXmlInfo();
                            initXmlInfo2.AdapterMapXmlInfo = strAdapterMapStr;
                        }
                    }

                    // WBCS8000 sends always get null XML info, whatever was built above.
                    if (devType == DevType.type.WBCS8000)
                    {
                        SendStart82Child(listChlTmp, step, listBarcodeTmp, stepList, parent, null);
                    }
                    else if (devType == DevType.type.TALVABEX || devType == DevType.type.BTS9Vir)
                    {
                        SendStart83Child(listChlTmp, step, listBarcodeTmp, stepList, parent, initXmlInfo2);
                    }
                    else if (DevType.IsPlus(devType))
                    {
                        SendStart85Chlid(listChlTmp, step, listBarcodeTmp, stepList, parent, initXmlInfo2);
                    }
                }
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Flattens each channel into ChlMap entries in this order: the channel itself, its
        /// parallel channels, its own auxiliary channels, then the parallel channels' auxiliary
        /// channels. Non-auxiliary entries carry AuxChlIDMap 0. Example: one channel with 1
        /// parallel channel, 2 own auxiliary channels and 1 parallel auxiliary channel yields
        /// 1+1+2+1 = 5 entries.
        /// </summary>
        List<PacketSendChlMap70.ChlMap> GetStartMap(List<Channel> listChl)
        {
            List<PacketSendChlMap70.ChlMap> mapList = new List<PacketSendChlMap70.ChlMap>();
            foreach (var chl in listChl)
            {
                PacketSendChlMap70.ChlMap map = new PacketSendChlMap70.ChlMap();
                map.UnitIDMap = chl.UnitID;
                map.ChlIDMap = (byte)chl.ChlID;
                map.AuxChlIDMap = 0;
                map.RealChlID = (byte)chl.RealChlID;
                mapList.Add(map);

                foreach (var parChl in chl.ParallChls)
                {
                    map = new PacketSendChlMap70.ChlMap();
                    map.UnitIDMap = parChl.UnitID;
                    map.ChlIDMap = (byte)parChl.ChlID;
                    map.AuxChlIDMap = 0;
                    map.RealChlID = (byte)parChl.RealChlID;
                    mapList.Add(map);
                }

                foreach (var auxChl in chl.ListAuxChl)
                {
                    map = new PacketSendChlMap70.ChlMap();
                    // An auxiliary entry carries the unit and channel IDs of the channel that owns
                    // it, plus its own AuxID and RealChlID.
                    map.UnitIDMap = chl.UnitID;
                    map.ChlIDMap = (byte)chl.ChlID;
                    map.AuxChlIDMap = (byte)auxChl.AuxID;
                    map.RealChlID = (byte)auxChl.RealChlID;
                    mapList.Add(map);
                }

                foreach (var parChl in chl.ParallChls)
                {
                    foreach (var auxChl in parChl.ListAuxChl)
                    {
                        // Auxiliary channels of a parallel channel are filed under that parallel
                        // channel's IDs.
                        map = new PacketSendChlMap70.ChlMap();
                        map.UnitIDMap = parChl.UnitID;
                        map.ChlIDMap = (byte)parChl.ChlID;
                        map.AuxChlIDMap = (byte)auxChl.AuxID;
                        map.RealChlID = (byte)auxChl.RealChlID;
                        mapList.Add(map);
                    }
                }
            }

            return mapList;
        }

        /// <summary>
        /// This resets the SMBUS, GARRAVEX list, custom variable grouping and adapter mapping, and
        /// empties both virtual auxiliary channel lists.
        /// </summary>
        public void InitVirtualAuxChl(Channel chl)
        {
            try
            {
                // A null channel is ignored, so callers may pass the result of a failed lookup.
                if (null != chl)
                {
                    // Fresh objects replace the old ones, so any other reference to the old
                    // objects keeps their old contents. The two virtual auxiliary lists, by
                    // contrast, are cleared in place.
                    chl.Smbus = new SMBUS();
                    chl.ListGarravex = new List<GARRAVEX>();
                    chl.CusVarGroup = new Grouping();
                    chl.AdapterRt = new AdapterRtDf();
                    chl.ListVirtualAuxChl.Clear();
                    chl.ListCLabVirtualAuxChl.Clear();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Resets the client's own channel objects rather than the passed ones: each entry only
        /// supplies DevType, DevID, UnitID and ChlID for the lookup. If a lookup yields null, the
        /// reset for that channel does nothing.
        /// </summary>
        public void InitListChlVirtualAux(List<Channel> listChl)
        {
            try
            {
                foreach (Channel tmp in listChl)
                {
                    Channel chl = LookForChl(tmp.DevType, tmp.DevID, tmp.UnitID, tmp.ChlID);
                    InitVirtualAuxChl(chl);                    
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// All reply handlers below follow one pattern. A negative Decode result is logged, and the
        /// handler returns without advancing any pending command. Otherwise SendNextCmd is called
        /// with the reply's result before the success check, so the pending command advances on
        /// both success and failure, and the parent then gets the matching failed or success event.
        /// </summary>
        void OnRespSendBarcode(List<byte> data)
        {
            PacketSendBarcodeResp resp = new PacketSendBarcodeResp();
            int reVal = resp.Decode(data.ToArray());
            if (reVal < 0)
            {
                LogErr(string.Format("发送条码回应解包失败", ""));
                return;
            }

            LogDebug(string.Format("发送条码回应，{0}-{1}-{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));

            // The reply is paired with a pending sendBarcode command for this device type and ID.
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.sendBarcode, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                // On failure, the event carries the command's channels, step and parent, as stored
                // with the command.
                base.SendMsgToParent(cmd, resp, NetEvent.type.failedSendBarcode, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            base.SendMsgToParent(cmd, resp, NetEvent.type.successSendBarcode, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
        }

        void OnRespSendBarcode760(List<byte> data)
        {
            PacketSendBarcode760Resp resp = new PacketSendBarcode760Resp();
            int reVal = resp.Decode(data.ToArray());
            if (reVal < 0)
            {
                LogErr(string.Format("发送条码回应解包失败", ""));
                return;
            }

            LogDebug(string.Format("发送条码回应，{0}-{1}-{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));

            // Here the pending command may be either a sendBarcode or a sendExcParaA command.
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.sendBarcode, CmdToSvr.CmdType.sendExcParaA }, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                base.SendMsgToParent(cmd, resp, NetEvent.type.failedSendBarcode, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            base.SendMsgToParent(cmd, resp, NetEvent.type.successSendBarcode, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
        }

        void OnRespSendMap(List<byte> data)
        {
            PacketSendChlMap70Resp resp = new PacketSendChlMap70Resp();
            int reVal = resp.Decode(data.ToArray());
            if (reVal < 0)
            {
                LogErr(string.Format("发送映射回应解包失败", ""));
                return;
            }
            LogDebug(string.Format("发送映射回应，{0}-{1}-{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));

            // Map replies are paired with a pending sendBarcode or sendMap command.
            List<CmdToSvr.CmdType> listSendType = new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.sendBarcode, CmdToSvr.CmdType.sendMap };
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, listSendType, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                base.SendMsgToParent(cmd, resp, NetEvent.type.failedSendMap, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            base.SendMsgToParent(cmd, resp, NetEvent.type.successSendMap, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
        }

        void OnRespSendAux(List<byte> data)
        {
            PacketSendBgsAuxResp resp = new PacketSendBgsAuxResp();
            int reVal = resp.Decode(data.ToArray());
            if (reVal < 0)
            {
                LogErr(string.Format("发送辅助信息回应解包失败", ""));
                return;
            }
            LogDebug(string.Format("发送辅助信息回应，{0}-{1}-{2}-0x{3:X}，result:{4}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.ChannelID, resp.Result));

            // Like the barcode reply, this handler pairs with a pending sendBarcode command type.
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.sendBarcode, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                base.SendMsgToParent(cmd, resp, NetEvent.type.failedSendAux, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            base.SendMsgToParent(cmd, resp, NetEvent.type.successSendAux, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
        }

        void OnRespSendStep76(List<byte> data)
        {
            PacketSendStep76Resp resp = new PacketSendStep76Resp();
            int reVal = resp.Decode(data.ToArray());
            if (reVal < 0)
            {
                LogErr(string.Format("发送工步信息回应解包失败", ""));
                return;
            }
            // The log also records the packet index that the device acknowledged.
            LogDebug(string.Format("发送工步信息回应，{0}-{1}-{2}-0x{3:X}，包序号:{4}，result:{5}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.ChannelID, resp.Index, resp.Result));

            // Step replies also pair with a pending sendBarcode command type.
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.sendBarcode, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                base.SendMsgToParent(cmd, resp, NetEvent.type.failedSendStep, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            base.SendMsgToParent(cmd, resp, NetEvent.type.successSendStep, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
        }

        void OnRespSendStep78(List<byte> data)
        {
            PacketSendStep78Resp resp = new PacketSendStep78Resp();
            int reVal = resp.Decode(data.ToArray());
            if (reVal < 0)
            {
                LogErr(string.Format("发送工步信息回应解包失败", ""));
                return;
            }
            // Same log and pairing as the step 76 reply, but decoded with the 78 packet layout.
            LogDebug(string.Format("发送工步信息回应，{0}-{1}-{2}-0x{3:X}，包序号:{4}，result:{5}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.ChannelID, resp.Index, resp.Result));

            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.sendBarcode, resp.Result);
            // Failure and success raise the same step events as the step 76 reply.
            if (!ResultSuccess(resp.Result))
            {
                base.SendMsgToParent(cmd, resp, NetEvent.type.failedSendStep, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
                return;
            }

            base.SendMsgToParent(cmd, resp, NetEvent.type.successSendStep, resp.Result, GetStartChl(cmd), GetStartStep(cmd), GetStartParent(cmd));
        }
    }
}
