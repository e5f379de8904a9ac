/*
 * Holds one PLC's template-follow items and moves them between this structure and
 * EachPlcConfig.AuxChlFolTempArray, with AdapterTempFollowItem converting each entry.
 * CheckingParam checks each item and its sub-entries and appends AdapterErr records that carry
 * index paths. RefreshElementInfo rebinds each extra action to the write element of the same name
 * and drops actions whose names are gone. CustomChange and FunTypeChange empty the list when the
 * protocol type is switched. Whether the custom or the specify sub-list is checked or refreshed
 * depends only on whether the protocol type is Custom.
 */
using Common.ExternalAdapter;
using Common.Resource;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 模板跟随配置信息
    /// </summary>
    [Serializable]
    public class AdapterTempFollow
    {
        /// <summary>
        /// Items for one PLC; OtherConvertThis replaces the whole list. The setter accepts null.
        /// The two change methods skip a null list, while the other methods turn it into a logged
        /// exception and, where they return bool, false.
        /// </summary>
        private List<AdapterTempFollowItem> _listTempFollowItem = new List<AdapterTempFollowItem>();
        public List<AdapterTempFollowItem> ListTempFollowItem
        {
            get { return _listTempFollowItem; }
            set { _listTempFollowItem = value; }
        }

        public AdapterTempFollow()
        {
            _listTempFollowItem = new List<AdapterTempFollowItem>();
        }

        /// <summary>
        /// 克隆当前对象的值到新对象
        /// </summary>
        /// <returns></returns>
        public AdapterTempFollow Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 自定义方式需要切换的处理
        /// </summary>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // t is not consulted here: a non-empty list is always cleared, and the check only
                // keeps Clear from running on null.
                if(_listTempFollowItem==null||_listTempFollowItem.Count<=0)
                {
                    return;
                }

                _listTempFollowItem.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 功能码模式需要切换的处理
        /// </summary>
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Custom and Count leave the list alone. Any other protocol type empties it,
                // dropping every item together with its sub-entries.
                if (t == AdapterEnum.ProtocolTypes.Custom||t==AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }

                if (_listTempFollowItem == null || _listTempFollowItem.Count <= 0)
                {
                    return;
                }

                _listTempFollowItem.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// 从其他的结构转换到本结构中
        /// </summary>
        /// <param name="plcConfig"></param>
        /// <returns></returns>
        public bool OtherConvertThis(EachPlcConfig plcConfig)
        {
            try
            {
                // A null config returns false and leaves the current list untouched.
                if (plcConfig == null)
                {
                    return false;
                }

                // The list is replaced before conversion starts, so a failure part way leaves only
                // the items converted before it.
                _listTempFollowItem = new List<AdapterTempFollowItem>();

                int nTotal = plcConfig.AuxChlFolTempArray.Count;
                for (int i = 0; i < nTotal; i++)
                {
                    AuxChlFollowTempInfo auxInfo = plcConfig.AuxChlFolTempArray[i];
                    AdapterTempFollowItem tempItem = new AdapterTempFollowItem();
                    // Each item converts itself, and the config's numeric ProtoType is passed as
                    // the protocol enum.
                    if (!tempItem.OtherConvertThis(auxInfo, (AdapterEnum.ProtocolTypes)plcConfig.ProtoType))
                    {
                        LogFile.LogErr("转换成AdapterTempFollowItem失败!");
                        return false;
                    }
                    _listTempFollowItem.Add(tempItem);
                }

                return true;
            }

            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 从本结构转换到其他的结构
        /// </summary>
        /// <param name="plcConfig"></param>
        /// <returns></returns>
        public bool ThisConvertOther(EachPlcConfig plcConfig)
        {
            try
            {
                // The config's array is overwritten first. On failure it keeps the entries added
                // so far, while AuxChlFolTempCount keeps its old value, because the count is set
                // only after every item converts.
                plcConfig.AuxChlFolTempArray = new List<AuxChlFollowTempInfo>();
                int nTotal = _listTempFollowItem.Count;
                for (int i = 0; i < nTotal; i++)
                {
                    AdapterTempFollowItem tempItem = _listTempFollowItem[i];

                    AuxChlFollowTempInfo auxInfo = new AuxChlFollowTempInfo();
                    if (!tempItem.ThisConvertOther(auxInfo, (AdapterEnum.ProtocolTypes)plcConfig.ProtoType))
                    {
                        LogFile.LogErr("转换成AuxChlFollowTempInfo失败!");
                        return false;
                    }
                    plcConfig.AuxChlFolTempArray.Add(auxInfo);
                }

                plcConfig.AuxChlFolTempCount = plcConfig.AuxChlFolTempArray.Count;

                return true;
            }

            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 检查模板跟随数据的合法性
        /// </summary>
        /// <param name="listErr"></param>
        /// <param name="nPlcIndex"></param>
        /// <param name="listElement"></param>
        /// <returns></returns>
        public bool CheckingParam(List<AdapterErr> listErr, int nPlcIndex,AdapterEnum.ProtocolTypes t, List<AdapterWriteElement> listElement)
        {
            try
            {
                // Errors for one item are gathered here and moved to listErr once that item is
                // done. An exception part way loses only the current item's pending errors, since
                // those of earlier items are already in listErr.
                List<AdapterErr> listErrNone = new List<AdapterErr>();
                int nTotal = 0;

                nTotal = _listTempFollowItem.Count;       
                for (int i = 0; i < nTotal; i++)
                {
                    AdapterTempFollowItem item = _listTempFollowItem[i];

                    if (string.IsNullOrWhiteSpace(item.LevelIndex))
                    {
                        AdapterErr errItem = new AdapterErr();
                        // Item-level errors are addressed by {PLC index, item index} and carry the
                        // types PLCHead and Temp.
                        errItem.ListSubIndex = new List<int>() { nPlcIndex, i };
                        errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead, AdapterEnum.ErrTypes.Temp };
                        errItem.Err = string.Format(Resource1.empty, Resource.Resource.floorID);
                        listErrNone.Add(errItem);
                    }
                    else
                    {
                        int nLevelIndex;
                        // A failed parse leaves 0, which is below 1 and so reports the same range
                        // error: "abc" and "301" fail, while "1" and "300" pass.
                        int.TryParse(item.LevelIndex, out nLevelIndex);
                        if (nLevelIndex > 300 || nLevelIndex < 1)
                        {
                            AdapterErr errItem = new AdapterErr();
                            errItem.ListSubIndex = new List<int>() { nPlcIndex, i };
                            errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead, AdapterEnum.ErrTypes.Temp };
                            errItem.Err= string.Format(Resource2.LevelRange, 1, 300);
                            listErrNone.Add(errItem);
                        }
                    }

                    // The IP must not be blank; its format is not checked here.
                    if (string.IsNullOrWhiteSpace(item.GarvimexIp))
                    {
                        AdapterErr errItem = new AdapterErr();
                        errItem.ListSubIndex = new List<int>() { nPlcIndex, i };
                        errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead, AdapterEnum.ErrTypes.Temp };
                        errItem.Err = string.Format(Resource1.empty, Resource.Resource.garvimexIP);
                        listErrNone.Add(errItem);
                    }

                    // When t is Custom, only the custom sub-list is checked, and for every other
                    // type only the specify sub-list is checked, so entries in the unused list are
                    // never validated.
                    if (t==AdapterEnum.ProtocolTypes.Custom)
                    {
                        int nTotal2 = item.ListTempFollowCustomInfo.Count;
                        for (int j = 0; j < nTotal2; j++)
                        {
                            TempFollowCustomInfo info = item.ListTempFollowCustomInfo[j];
                            // Only both being blank is an error, so a head or a tail alone is
                            // enough.
                            if (string.IsNullOrWhiteSpace(info.ReqHeadData)
                                && string.IsNullOrWhiteSpace(info.ReqTailData))
                            {
                                AdapterErr errItem = new AdapterErr();
                                // Sub-entry errors add the sub-entry index j to the path and add
                                // the Custom type.
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead, 
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = Resource.Resource.ReqHeadTailEmpty;
                                listErrNone.Add(errItem);
                            }

                            // Each action must name an element in listElement, compared
                            // case-sensitively by Name. The break stops at the first missing name,
                            // so each sub-entry gets at most one such error.
                            if (info.ListExtraAction.Count>0)
                            {
                                int nTotal3 = info.ListExtraAction.Count;
                                for (int m = 0; m < nTotal3; m++)
                                {
                                    AdapterWriteElement actionItem = info.ListExtraAction[m];
                                    if (listElement.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1)
                                    {
                                        AdapterErr errItem = new AdapterErr();
                                        errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                        errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                        AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                        errItem.Err = Resource.Resource.ActionNameNotExist;
                                        listErrNone.Add(errItem);
                                        break;
                                    }
                                }
                            }

                            string strErr2;
                            // CheckDataType supplies its own message, which is used as the error
                            // text unchanged.
                            if (!info.InsertFormat.CheckDataType(out strErr2))
                            {
                                AdapterErr errItem = new AdapterErr();
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = strErr2;
                                listErrNone .Add(errItem);
                            }
                        }
                    }
                    else
                    {
                        int nTotal2 = item.ListTempFollowSpecifyInfo.Count;
                        for (int j = 0; j < nTotal2; j++)
                        {
                            TempFollowSpecifyInfo info = item.ListTempFollowSpecifyInfo[j];

                            // FunType must be one of the function types that AdapterEnum lists for
                            // this protocol type.
                            if (!AdapterEnum.GetAllFunTypes(t, false).Contains(info.FunType))
                            {
                                AdapterErr errItem = new AdapterErr();
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                // The specify branch uses the same three error types as the custom
                                // branch, Custom included.
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = Resource.Resource.FunTypeErr;
                                listErrNone .Add(errItem);
                            }

                            // The register address, bit address and write length are only checked
                            // for being blank; they are not parsed.
                            if (string.IsNullOrWhiteSpace(info.RegAddr))
                            {
                                AdapterErr errItem = new AdapterErr();
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = string.Format(Resource1.empty, Resource.Resource.RegisterAdrress);
                                listErrNone.Add(errItem);
                            }

                            if (string.IsNullOrWhiteSpace(info.RegBitAddr))
                            {
                                AdapterErr errItem = new AdapterErr();
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = string.Format(Resource1.empty, Resource.Resource.RegBitAddr);
                                listErrNone.Add(errItem);
                            }

                            if (string.IsNullOrWhiteSpace(info.WriteRegLen))
                            {
                                AdapterErr errItem = new AdapterErr();
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = string.Format(Resource1.empty, Resource.Resource.WriteRegCount);
                                listErrNone.Add(errItem);
                            }

                            if (info.ListExtraAction.Count > 0)
                            {
                                int nTotal3 = info.ListExtraAction.Count;
                                for (int m = 0; m < nTotal3; m++)
                                {
                                    AdapterWriteElement actionItem = info.ListExtraAction[m];
                                    // Same name rule as in the custom branch: only the first
                                    // missing action per sub-entry is reported.
                                    if (listElement.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1)
                                    {
                                        AdapterErr errItem = new AdapterErr();
                                        errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                        errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                        AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                        errItem.Err = Resource.Resource.ActionNameNotExist;
                                        listErrNone.Add(errItem);
                                        break;
                                    }
                                }
                            }

                            string strErr2;
                            // The InsertFormat check applies in both branches, with its own
                            // message as the error text.
                            if (!info.InsertFormat.CheckDataType(out strErr2))
                            {
                                AdapterErr errItem = new AdapterErr();
                                errItem.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                errItem.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.PLCHead,
                                    AdapterEnum.ErrTypes.Temp, AdapterEnum.ErrTypes.Custom };
                                errItem.Err = strErr2;
                                listErrNone.Add(errItem);
                            }
                        }
                    }

                    // Pending errors are flushed after every item, whether or not the item had
                    // any.
                    if (listErrNone.Count > 0)
                    {
                        listErr.AddRange(listErrNone);
                        listErrNone.Clear();
                    }
                }

                // true means the check ran without an exception, not that the data is valid; the
                // problems are in listErr.
                return true;
            }

            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 刷新执行后操作列表中的元素名称
        /// </summary>
        /// <param name="listWriteElement"></param>
        /// <param name="t"></param>
        public void RefreshElementInfo(List<AdapterWriteElement> listWriteElement, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Every extra action is replaced by the element of the same name, compared
                // case-sensitively, from listWriteElement, and actions whose name is no longer
                // there are removed.
                int nTotal = _listTempFollowItem.Count;
                for (int i = 0; i < nTotal; i++)
                {
                    AdapterTempFollowItem item = _listTempFollowItem[i];

                    // As in CheckingParam, only the sub-list matching t is refreshed, and the
                    // other sub-list is left as it is.
                    if (t == AdapterEnum.ProtocolTypes.Custom)
                    {
                        int nTotal2 = item.ListTempFollowCustomInfo.Count;
                        for (int j = 0; j < nTotal2; j++)
                        {
                            TempFollowCustomInfo info = item.ListTempFollowCustomInfo[j];
                            // Count is read on every pass because items are removed inside the
                            // loop.
                            for (int k = 0; k < info.ListExtraAction.Count; k++)
                            {
                                AdapterWriteElement actionItem = info.ListExtraAction[k];
                                int nIndex = listWriteElement.FindIndex(p => p.Name.Equals(actionItem.Name));
                                if (nIndex == -1)
                                {
                                    info.ListExtraAction.RemoveAt(k);
                                    // After RemoveAt the next action shifts into slot k, and k--
                                    // makes the loop look at it. For [A, B, C] with B gone, B is
                                    // removed at k 1, and C, now at index 1, is checked next.
                                    k--;
                                }
                                else
                                {
                                    // The slot now holds the list's own entry, so the action
                                    // carries that element's current values.
                                    info.ListExtraAction[k] = listWriteElement[nIndex];
                                }
                            }
                        }
                    }
                    else
                    {
                        int nTotal2 = item.ListTempFollowSpecifyInfo.Count;
                        for (int j = 0; j < nTotal2; j++)
                        {
                            TempFollowSpecifyInfo info = item.ListTempFollowSpecifyInfo[j];

                            for (int k = 0; k < info.ListExtraAction.Count; k++)
                            {
                                AdapterWriteElement actionItem = info.ListExtraAction[k];
                                int nIndex = listWriteElement.FindIndex(p => p.Name.Equals(actionItem.Name));
                                if (nIndex == -1)
                                {
                                    info.ListExtraAction.RemoveAt(k);
                                    k--;
                                }
                                else
                                {
                                    info.ListExtraAction[k] = listWriteElement[nIndex];
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // An exception stops the refresh, and the replacements and removals made before it
                // are kept.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
