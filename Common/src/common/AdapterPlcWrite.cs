/*
 * Holds the PLC write-message settings of one adapter in two lists: custom-protocol messages and
 * specified-register messages. Which list is meant to be filled depends on a protocol type.
 * OtherConvertThis rebuilds both lists from an external EachPlcConfig, and ThisConvertOther writes
 * them back into one. Each conversion hands every entry to WriteCustomMsg or WriteSpecifyMsg and
 * stops at the first entry that fails. CustomChange and FunTypeChange empty the specified list
 * depending on a protocol type, GetMsgCount reports the size of the list chosen by a type, and
 * CheckingParam validates every entry of that list and appends located errors to a caller's list.
 * The conversion, change and check methods log exceptions through LogFile instead of throwing
 * them.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Clone passes this whole instance, both lists included, to Serializer.CloneObject.
    /// </summary>
    [Serializable]
    public class AdapterPlcWrite
    {
        //自定义
        private List<WriteCustomMsg> _listCustomMsg = new List<WriteCustomMsg>();
        /// <summary>
        /// Custom-protocol write messages. The setter stores whatever list it is given, including
        /// null, without copying it. OtherConvertThis later replaces the field with a new list, so
        /// a reference taken from this getter before that call stops reflecting the object's
        /// contents.
        /// </summary>
        public List<WriteCustomMsg> ListCustomMsg { get => _listCustomMsg; set => _listCustomMsg = value; }

        //指定接收
        private List<WriteSpecifyMsg> _listSpecifyMsg = new List<WriteSpecifyMsg>();
        /// <summary>
        /// Specified-register write messages, used wherever the protocol type is not Custom.
        /// CustomChange and FunTypeChange clear this list in place, so a reference from the getter
        /// sees those clears, unlike a replacement by OtherConvertThis.
        /// </summary>
        public List<WriteSpecifyMsg> ListSpecifyMsg { get => _listSpecifyMsg; set => _listSpecifyMsg = value; }

        /// <summary>
        /// The field initializers already create both lists and the constructor creates them again,
        /// so a new instance starts with two empty, non-null lists either way.
        /// </summary>
        public AdapterPlcWrite()
        {
            //自定义
            _listCustomMsg = new List<WriteCustomMsg>();

            //指定接收
            _listSpecifyMsg = new List<WriteSpecifyMsg>();
        }

        /// <summary>
        /// The copy is made entirely by Serializer.CloneObject; no field is copied by hand here, so
        /// what the copy shares with this object depends only on that helper.
        /// </summary>
        public AdapterPlcWrite Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Empties the specified-register list whichever protocol type is passed, Custom or any
        /// other; the custom list is never touched here. An exception from Clear, for example when
        /// the list was set to null through the property, is logged and swallowed, so the caller
        /// gets no signal.
        /// </summary>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {
                    _listSpecifyMsg.Clear();
                }
                else
                {
                    _listSpecifyMsg.Clear();
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log and the method returns normally.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reacts to a new protocol type. Custom and Count leave both lists unchanged. Every other
        /// value empties the specified-register list. The custom list is untouched in all cases.
        /// </summary>
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (t == AdapterEnum.ProtocolTypes.Custom || t == AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }
                else
                {
                    _listSpecifyMsg.Clear();
                }
            }
            catch (Exception ex)
            {
                // As in CustomChange, a failure is only logged and never reported to the caller.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 转换成当前结构
        /// </summary>
        /// <param name="plcConfig"></param>
        /// <returns></returns>
        public bool OtherConvertThis(Common.ExternalAdapter.EachPlcConfig plcConfig)
        {
            // Rebuilds this object from an external EachPlcConfig, filling only the list chosen by
            // ProtoType. It returns false for a null config, for the first entry whose conversion
            // fails, or for any exception, which is logged.
            try
            {
                if (plcConfig == null)
                {
                    return false;
                }

                // Both lists are replaced before the protocol type is examined. After any return
                // past this point, the list not chosen by ProtoType is empty, and a failed run
                // keeps the entries converted before the failure. For example, with three custom
                // groups where the second fails, the custom list holds one entry and the method
                // returns false.
                _listCustomMsg = new List<WriteCustomMsg>();
                _listSpecifyMsg = new List<WriteSpecifyMsg>();

                // The enum is cast to byte to compare it with the stored ProtoType. Any value
                // other than Custom, including values that name no enum member, takes the
                // specified-register branch.
                if (plcConfig.ProtoType == (byte)AdapterEnum.ProtocolTypes.Custom)
                {
                    //自定义
                    int nCount = plcConfig.WriteCustomGroup.Count;
                    // WriteCustomGroup is read without a null check; a null list makes Count
                    // throw, and the catch below turns that into false.
                    for (int i = 0; i < nCount; i++)
                    {
                        Common.ExternalAdapter.CustomWriteInfoGroup singleHead = plcConfig.WriteCustomGroup[i];
                        WriteCustomMsg customMsg = new WriteCustomMsg();
                        // Each group converts into a new WriteCustomMsg. The first failure ends
                        // the whole conversion instead of skipping that entry.
                        if (!customMsg.OtherConvertThis(singleHead))
                        {
                            LogFile.LogErr("转换成WriteCustomMsg失败!");
                            return false;
                        }
                        _listCustomMsg.Add(customMsg);
                    }
                }
                else
                {
                    //指定接收
                    int nCount = plcConfig.WriteSpecifyGroup.Count;
                    // The same loop shape for specified-register groups, read from
                    // WriteSpecifyGroup.
                    for (int i = 0; i < nCount; i++)
                    {
                        Common.ExternalAdapter.SpecifyWriteInfoGroup singleHead = plcConfig.WriteSpecifyGroup[i];
                        WriteSpecifyMsg specifyMsg = new WriteSpecifyMsg();
                        // Unlike the custom branch, this conversion also receives the protocol
                        // type, cast from the stored byte back to the enum, so WriteSpecifyMsg
                        // knows which non-custom protocol the group belongs to.
                        if (!specifyMsg.OtherConvertThis(singleHead, (AdapterEnum.ProtocolTypes)(byte)plcConfig.ProtoType))
                        {
                            LogFile.LogErr("转换成WriteSpecifyMsg失败!");
                            return false;
                        }
                        _listSpecifyMsg.Add(specifyMsg);
                    }
                }

                // Reached only when every group of the selected list converted. An empty group
                // list also ends here, with true and an empty list.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the nested conversions land here as well, and the lists keep the
                // partial state described above.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 转换成其他结构
        /// </summary>
        /// <param name="plcConfig"></param>
        /// <returns></returns>
        public bool ThisConvertOther(Common.ExternalAdapter.EachPlcConfig plcConfig)
        {
            // Writes this object's messages into an existing EachPlcConfig, the reverse of
            // OtherConvertThis. The direction is decided by plcConfig.ProtoType, not by which of
            // this object's lists has entries, so entries in the other list do not reach the
            // output. A null plcConfig throws on the first assignment and ends as a logged false.
            try
            {
                // Both output groups and the count are reset first, so the group that is not
                // selected stays empty and groups from an earlier call never survive.
                // WriteGroupCount is set only after a loop finishes. A failed entry therefore
                // leaves it at 0, while the selected group list may already hold the entries
                // converted before the failure.
                plcConfig.WriteCustomGroup = new List<Common.ExternalAdapter.CustomWriteInfoGroup>();
                plcConfig.WriteSpecifyGroup = new List<Common.ExternalAdapter.SpecifyWriteInfoGroup>();
                plcConfig.WriteGroupCount = 0;

                if (plcConfig.ProtoType == (byte)AdapterEnum.ProtocolTypes.Custom)
                {
                    //自定义
                    int nCount = _listCustomMsg.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        WriteCustomMsg customMsg = _listCustomMsg[i];
                        Common.ExternalAdapter.CustomWriteInfoGroup headGroup = new Common.ExternalAdapter.CustomWriteInfoGroup();
                        // The custom conversion gets the protocol type from the config, whereas
                        // the specified-register conversion below gets the group alone.
                        if (!customMsg.ThisConvertOther(headGroup, (AdapterEnum.ProtocolTypes)(byte)plcConfig.ProtoType))
                        {
                            LogFile.LogErr("转换成CustomWriteInfoGroup失败!");
                            return false;
                        }
                        plcConfig.WriteCustomGroup.Add(headGroup);
                    }
                    // WriteGroupCount equals the number of groups actually added, so four custom
                    // messages that all convert give four groups and a count of 4.
                    plcConfig.WriteGroupCount = plcConfig.WriteCustomGroup.Count;
                }
                else
                {
                    //指定接收
                    int nCount = _listSpecifyMsg.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        WriteSpecifyMsg customMsg = _listSpecifyMsg[i];
                        Common.ExternalAdapter.SpecifyWriteInfoGroup specifyGroup = new Common.ExternalAdapter.SpecifyWriteInfoGroup();
                        if (!customMsg.ThisConvertOther(specifyGroup))
                        {
                            LogFile.LogErr("转换成SpecifyWriteInfoGroup失败!");
                            return false;
                        }
                        plcConfig.WriteSpecifyGroup.Add(specifyGroup);
                    }
                    // Same counting rule as the custom branch, based on the specified-register
                    // groups.
                    plcConfig.WriteGroupCount = plcConfig.WriteSpecifyGroup.Count;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure in any entry conversion or in the resets above is logged with its full
                // text before false is returned.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取报文数量
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public int GetMsgCount(AdapterEnum.ProtocolTypes t)
        {
            // The list is chosen by the type passed in, not by any config. Custom returns the
            // custom count, and every other value, Count included, returns the specified-register
            // count. There is no catch here, so a list set to null through its property makes this
            // throw.
            if (t == AdapterEnum.ProtocolTypes.Custom)
            {
                return _listCustomMsg.Count;
            }
            else
            {
                return _listSpecifyMsg.Count;
            }
        }

        /// <summary>
        /// 检查参数是否正确
        /// </summary>
        /// <param name="listErr"></param>
        /// <param name="nPlcIndex"></param>
        /// <param name="t"></param>
        /// <param name="listLevel"></param>
        /// <returns></returns>
        public bool CheckingParam(List<AdapterErr> listErr, int nPlcIndex, AdapterEnum.ProtocolTypes t, List<string> listLevel)
        {
            // Validates each message of the list selected by t and records every problem as an
            // AdapterErr with a location path. The return value only says whether the check ran to
            // the end. It is true even when errors were found, and false only after a logged
            // exception, so callers must inspect listErr to learn whether the configuration is
            // valid.
            try
            {
                // Errors are collected locally and appended to listErr only at the end, so an
                // exception partway through adds none of this call's errors to the caller's list.
                List<AdapterErr> listThisErr = new List<AdapterErr>();

                int nCount = 0;
                // The branch follows the caller's t; whichever list t does not select is not
                // examined at all.
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {
                    //自定义
                    nCount = _listCustomMsg.Count;

                    for (int i = 0; i < nCount; i++)
                    {
                        WriteCustomMsg customMsg = _listCustomMsg[i];
                        // Section sizes of the request frame, taken from the message itself, bound
                        // the checksum positions below. nAllSize is their sum; for example, a head
                        // of 6, a data body of 8 and a tail of 2 give 16.
                        int nReqHead = customMsg.GetReqHeadSize();
                        int nDataBodySize = customMsg.GetDataSize();
                        int nReqTail = customMsg.GetReqTailSize();
                        int nAllSize = nReqHead + nDataBodySize + nReqTail;
                        // When this is true, the start, end and length bounds on the full frame or
                        // the data body are skipped, and so is the result insert bound on the data
                        // body. The result insert bound on the full frame and all head and tail
                        // bounds still apply.
                        bool bHaveNewAddValue = customMsg.HaveNewAddValue();

                        //名称
                        if (string.IsNullOrWhiteSpace(customMsg.Name))
                        {
                            // Message-level errors carry the index path [PLC index, message index]
                            // with the type path [WriteMsg, ReqMsg]. Value-level errors further
                            // down extend both paths with the value index and WriteValue.
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.Name);
                            listThisErr.Add(err);
                        }

                        //名称重复
                        if (!string.IsNullOrWhiteSpace(customMsg.Name))
                        {
                            // Duplicates are searched only after the current index, so only the
                            // earlier members of a duplicate set are reported. For names A, B, A
                            // the entry at index 0 is flagged and index 2 is not; three copies at
                            // 0, 1 and 2 flag 0 and 1. string.Equals is ordinal and
                            // case-sensitive, so Pump and pump do not clash. Blank names skip this
                            // search because they were reported as empty above.
                            if (i < nCount - 1)
                            {
                                int nIndex = _listCustomMsg.FindIndex(i + 1, p => p.Name.Equals(customMsg.Name));
                                if (nIndex != -1)
                                {
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.Resource1.RepeatName, customMsg.Name);
                                    listThisErr.Add(err);
                                }
                            }
                        }

                        //楼层索引
                        if (string.IsNullOrWhiteSpace(customMsg.LevelIndex))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.floorID);
                            listThisErr.Add(err);
                        }
                        else
                        {
                            // A filled level index must appear in listLevel, matched by exact
                            // string equality through List.Contains. A null listLevel throws here,
                            // and the call then returns false.
                            if (!listLevel.Contains(customMsg.LevelIndex))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                err.Err = string.Format(Resource.Resource1.PlcWriteLevelIndexNotExist, customMsg.LevelIndex);
                                listThisErr.Add(err);
                            }
                        }

                        //报文解析
                        if (string.IsNullOrWhiteSpace(customMsg.ReqHeadData))
                        {
                            // Only the emptiness of the request head data is checked; its content
                            // is not parsed here.
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.ReqFrameData);
                            listThisErr.Add(err);
                        }

                        //检查结果设置
                        if (customMsg.CheckInfo != null && customMsg.CheckInfo.IsCheck)
                        {
                            //检查范围
                            if (AdapterEnum.IsNeedInputCheckPosTypes(customMsg.CheckInfo.StartPosType))
                            {
                                // A start value has to be typed only for position types that
                                // IsNeedInputCheckPosTypes accepts. Any other start type skips
                                // both the missing-value check and the bound check.
                                if (string.IsNullOrWhiteSpace(customMsg.CheckInfo.Start))
                                {
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.Resource1.NoSetFull, Resource.Resource.Crc + "--" + Resource.Resource.StartByte);
                                    listThisErr.Add(err);
                                }
                                else
                                {
                                    int nStart = 0;
                                    // Start text that cannot be parsed is treated as 0 and is then
                                    // checked as position 0.
                                    int.TryParse(customMsg.CheckInfo.Start, out nStart);

                                    // Each position type is checked against the size of its own
                                    // section as a zero-based index, so the start must be below
                                    // that size. With a head of 6 bytes, a ReqHeadSeq start of 5
                                    // passes and 6 is reported. Each branch tests a different
                                    // position type, so at most one of them matches.
                                    if ((customMsg.CheckInfo.StartPosType == AdapterEnum.CheckPosTypes.StringFullMsg) && !bHaveNewAddValue && (nStart >= nAllSize))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), customMsg.CheckInfo.Start, AdapterEnum.GetParamText(customMsg.CheckInfo.StartPosType), nAllSize);
                                        listThisErr.Add(err);
                                    }
                                    else if ((customMsg.CheckInfo.StartPosType == AdapterEnum.CheckPosTypes.ReqHeadSeq) && (nStart >= nReqHead))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), customMsg.CheckInfo.Start, AdapterEnum.GetParamText(customMsg.CheckInfo.StartPosType), nReqHead);
                                        listThisErr.Add(err);
                                    }
                                    else if ((customMsg.CheckInfo.StartPosType == AdapterEnum.CheckPosTypes.DataContentSeq) && !bHaveNewAddValue && (nStart >= nDataBodySize))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), customMsg.CheckInfo.Start, AdapterEnum.GetParamText(customMsg.CheckInfo.StartPosType), nDataBodySize);
                                        listThisErr.Add(err);
                                    }
                                    else if ((customMsg.CheckInfo.StartPosType == AdapterEnum.CheckPosTypes.ReqTailSeq) && (nStart >= nReqTail))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), customMsg.CheckInfo.Start, AdapterEnum.GetParamText(customMsg.CheckInfo.StartPosType), nReqTail);
                                        listThisErr.Add(err);
                                    }
                                }
                            }

                            // With an end enabled, the checksum range is given by start and end.
                            // Without one, the else branch below uses start and a length instead.
                            if (customMsg.CheckInfo.EndEnabled)
                            {
                                if (AdapterEnum.IsNeedInputCheckPosTypes(customMsg.CheckInfo.EndPosType))
                                {
                                    if (string.IsNullOrWhiteSpace(customMsg.CheckInfo.End))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.Resource1.NoSetFull, Resource.Resource.Crc + "--" + Resource.Resource.EndByte);
                                        listThisErr.Add(err);
                                    }
                                    else
                                    {
                                        int nEnd = 0;
                                        // End text that cannot be parsed counts as 0.
                                        int.TryParse(customMsg.CheckInfo.End, out nEnd);
                                        // The end uses the same per-section bounds as the start,
                                        // again as a zero-based index, so an end equal to the
                                        // section size is reported.
                                        if ((customMsg.CheckInfo.EndPosType == AdapterEnum.CheckPosTypes.StringFullMsg) && !bHaveNewAddValue && (nEnd >= nAllSize))
                                        {
                                            AdapterErr err = new AdapterErr();
                                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                            err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.EndByte, AdapterEnum.Text(customMsg.CheckInfo.EndPosType), customMsg.CheckInfo.End, AdapterEnum.GetParamText(customMsg.CheckInfo.EndPosType), nAllSize);
                                            listThisErr.Add(err);
                                        }
                                        else if ((customMsg.CheckInfo.EndPosType == AdapterEnum.CheckPosTypes.ReqHeadSeq) && (nEnd >= nReqHead))
                                        {
                                            AdapterErr err = new AdapterErr();
                                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                            err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.EndByte, AdapterEnum.Text(customMsg.CheckInfo.EndPosType), customMsg.CheckInfo.End, AdapterEnum.GetParamText(customMsg.CheckInfo.EndPosType), nReqHead);
                                            listThisErr.Add(err);
                                        }
                                        else if ((customMsg.CheckInfo.EndPosType == AdapterEnum.CheckPosTypes.DataContentSeq) && !bHaveNewAddValue && (nEnd >= nDataBodySize))
                                        {
                                            AdapterErr err = new AdapterErr();
                                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                            err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.EndByte, AdapterEnum.Text(customMsg.CheckInfo.EndPosType), customMsg.CheckInfo.End, AdapterEnum.GetParamText(customMsg.CheckInfo.EndPosType), nDataBodySize);
                                            listThisErr.Add(err);
                                        }
                                        else if ((customMsg.CheckInfo.EndPosType == AdapterEnum.CheckPosTypes.ReqTailSeq) && (nEnd >= nReqTail))
                                        {
                                            AdapterErr err = new AdapterErr();
                                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                            err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThanOrEqual, Resource.Resource.EndByte, AdapterEnum.Text(customMsg.CheckInfo.EndPosType), customMsg.CheckInfo.End, AdapterEnum.GetParamText(customMsg.CheckInfo.EndPosType), nReqTail);
                                            listThisErr.Add(err);
                                        }
                                    }
                                }

                                //判断前后关系
                                if (customMsg.CheckInfo.StartPosType > customMsg.CheckInfo.EndPosType)
                                {
                                    // Position types are compared by their enum values, and a
                                    // start type whose value is larger than the end type's is
                                    // reported. This runs whether or not the end value itself
                                    // passed the checks above.
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.ResourceN.AdapterChecPosGreaterThan, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), Resource.Resource.EndByte, AdapterEnum.Text(customMsg.CheckInfo.EndPosType));
                                    listThisErr.Add(err);
                                }
                                else if (customMsg.CheckInfo.StartPosType == customMsg.CheckInfo.EndPosType && AdapterEnum.IsNeedInputCheckPosTypes(customMsg.CheckInfo.StartPosType))
                                {
                                    // Within one input-needing section the numbers are compared
                                    // directly: start 5 with end 3 is reported, and start 3 with
                                    // end 3 is allowed. Both strings are parsed again here, and an
                                    // empty or unparsable one counts as 0. A start of 2 with a
                                    // missing end therefore also gives this error, beside the
                                    // missing-value one.
                                    int nStart = 0;
                                    int.TryParse(customMsg.CheckInfo.Start, out nStart);
                                    int nEnd = 0;
                                    int.TryParse(customMsg.CheckInfo.End, out nEnd);
                                    if (nStart > nEnd)
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.AdapterChecPos, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), customMsg.CheckInfo.Start, Resource.Resource.EndByte, AdapterEnum.Text(customMsg.CheckInfo.EndPosType), customMsg.CheckInfo.End);
                                        listThisErr.Add(err);
                                    }
                                }
                            }
                            else
                            {
                                //字节长度
                                if (string.IsNullOrWhiteSpace(customMsg.CheckInfo.Len))
                                {
                                    // Without an end, a length is required for every start type,
                                    // including types that need no typed start.
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.Crc + "--" + Resource.Resource.ByteLength);
                                    listThisErr.Add(err);
                                }
                                else
                                {
                                    int nStart = 0;
                                    int.TryParse(customMsg.CheckInfo.Start, out nStart);
                                    int nLen = 0;
                                    int.TryParse(customMsg.CheckInfo.Len, out nLen);
                                    // The range covers the positions from start to start + len - 1,
                                    // and its end must stay below the frame size. For example,
                                    // start 10 and length 6 give an end of 15, which is accepted
                                    // when nAllSize is 16.
                                    int nEnd = nStart + nLen - 1;
                                    // This bound applies only to typed start positions that have a
                                    // start value and no new-add values. It compares against the
                                    // full frame size, whatever section the start type names. A
                                    // length that cannot be parsed counts as 0, which puts the
                                    // computed end one below the start.
                                    if (AdapterEnum.IsNeedInputCheckPosTypes(customMsg.CheckInfo.StartPosType) && !string.IsNullOrWhiteSpace(customMsg.CheckInfo.Start) && !bHaveNewAddValue && nEnd >= nAllSize)
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.AdapterChecPosStartLen, Resource.Resource.StartByte, AdapterEnum.Text(customMsg.CheckInfo.StartPosType), customMsg.CheckInfo.Start, Resource.Resource.ByteLength, customMsg.CheckInfo.Len, AdapterEnum.GetParamText(customMsg.CheckInfo.StartPosType), nAllSize);
                                        listThisErr.Add(err);
                                    }
                                }
                            }

                            //结果插入位置
                            if (AdapterEnum.IsNeedInputCheckPosTypes(customMsg.CheckInfo.ResultInsertPosType))
                            {
                                // The result insert position follows the same pattern: a typed
                                // position must be filled and is then bounded by the size of its
                                // section.
                                if (string.IsNullOrWhiteSpace(customMsg.CheckInfo.ResultInsertPos))
                                {
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.Resource1.NoSetFull, Resource.Resource.Crc + "--" + Resource.Resource.CrcResultInsertPos);
                                    listThisErr.Add(err);
                                }
                                else
                                {
                                    int nResultInsertPos = 0;
                                    // Text that cannot be parsed is treated as position 0.
                                    int.TryParse(customMsg.CheckInfo.ResultInsertPos, out nResultInsertPos);

                                    // Unlike start and end, the insert bound uses > instead of >=,
                                    // so a position equal to the section size is allowed, right
                                    // after the section's last byte. With a tail of 2 bytes, a
                                    // ReqTailSeq position of 2 passes and 3 is reported. This
                                    // full-frame bound applies even with new-add values; only the
                                    // data body bound below is skipped for them.
                                    if ((customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.StringFullMsg) && (nResultInsertPos > nAllSize))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.CheckResultWritePosErr, customMsg.CheckInfo.ResultInsertPos, AdapterEnum.GetParamText(customMsg.CheckInfo.ResultInsertPosType), nAllSize);
                                        listThisErr.Add(err);
                                    }
                                    else if ((customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.ReqHeadSeq) && (nResultInsertPos > nReqHead))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.CheckResultWritePosErr, customMsg.CheckInfo.ResultInsertPos, AdapterEnum.GetParamText(customMsg.CheckInfo.ResultInsertPosType), nReqHead);
                                        listThisErr.Add(err);
                                    }
                                    else if ((customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.DataContentSeq) && !bHaveNewAddValue && (nResultInsertPos > nDataBodySize))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.CheckResultWritePosErr, customMsg.CheckInfo.ResultInsertPos, AdapterEnum.GetParamText(customMsg.CheckInfo.ResultInsertPosType), nDataBodySize);
                                        listThisErr.Add(err);
                                    }
                                    else if ((customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.ReqTailSeq) && (nResultInsertPos > nReqTail))
                                    {
                                        AdapterErr err = new AdapterErr();
                                        err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                        err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                        err.Err = string.Format(Resource.ResourceN.CheckResultWritePosErr, customMsg.CheckInfo.ResultInsertPos, AdapterEnum.GetParamText(customMsg.CheckInfo.ResultInsertPosType), nReqTail);
                                        listThisErr.Add(err);
                                    }
                                }
                            }
                            else
                            {
                                // Each of these three untyped insert types is rejected when the
                                // section it is paired with has a size of 0 or less. Because &&
                                // binds tighter than ||, each type is tested only against its own
                                // section size. The message shows the text from GetPosText and a
                                // limit of 0.
                                if ((customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.ReqHeadEndAdd1) && (nReqHead <= 0) ||
                                    (customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.DataContentEndAdd1) && (nDataBodySize <= 0) ||
                                    (customMsg.CheckInfo.ResultInsertPosType == AdapterEnum.CheckPosTypes.ReqTailEndAdd1) && (nReqTail <= 0))
                                {
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.ResourceN.CheckResultWritePosErr, customMsg.CheckInfo.GetPosText(customMsg.CheckInfo.ResultInsertPosType, customMsg.CheckInfo.ResultInsertPos), AdapterEnum.GetParamText(customMsg.CheckInfo.ResultInsertPosType), 0);
                                    listThisErr.Add(err);
                                }
                            }
                        }

                        //写入映射
                        int nWriteCount = 0;
                        // A null ListValue counts as zero mapped values. ListInitValue is read
                        // below without such a guard, so it must not be null; if it is, the
                        // exception ends the check with false.
                        if (customMsg.ListValue != null)
                        {
                            nWriteCount = customMsg.ListValue.Count;
                        }
                        // A message needs at least one mapped value or at least one initial value;
                        // only a message with neither is reported.
                        if ((nWriteCount == 0) && (customMsg.ListInitValue.Count <= 0))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.InitialValue);
                            listThisErr.Add(err);
                        }

                        //交集
                        List<Tuple<uint, uint>> listDataSugars = customMsg.GetWriteDataPosRange();
                        for (int j = 0; j < nWriteCount; j++)
                        {
                            SingleDataWrite singleData = customMsg.ListValue[j];
                            if (string.IsNullOrWhiteSpace(singleData.Pos))
                            {
                                // Value errors add the index j, so the path [PLC index, message
                                // index, value index] points at one mapped value.
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.startt);
                                listThisErr.Add(err);
                            }

                            string strErr = "";
                            // CheckDataType supplies its own message through strErr, and that text
                            // becomes the error unchanged.
                            if (!singleData.InsertFormat.CheckDataType(out strErr))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = strErr;
                                listThisErr.Add(err);
                            }

                            string strIntegerDecimalErr = "";
                            // Custom messages also check the integer and decimal lengths of the
                            // value format against the message's DataContentType; the
                            // specified-register branch has no such check.
                            if (!singleData.InsertFormat.CheckIntegerAndDecimalLen(customMsg.DataContentType, out strIntegerDecimalErr))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = strIntegerDecimalErr;
                                listThisErr.Add(err);
                            }

                            List<int> listIntersect = null;
                            // IsIntersect is called only when at least one range exists, and
                            // listIntersect is read only when it returns true.
                            if ((listDataSugars != null) && (listDataSugars.Count > 0) && customMsg.IsIntersect(listDataSugars, j, out listIntersect))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                // Each index in listIntersect is shown plus one, so indices 0 and
                                // 2 read as 1,3.
                                err.Err = string.Format(Resource.Resource1.WriteDataIntersect, string.Join(",", listIntersect.Select(p => p + 1)));
                                listThisErr.Add(err);
                            }
                        }
                    }
                }
                else
                {
                    //指定接收
                    nCount = _listSpecifyMsg.Count;

                    // Specified-register messages share the name, level and mapping rules of the
                    // custom branch. They add register fields, a bound on the number of initial
                    // values and a bit-level bound per value, and have no checksum checks.
                    for (int i = 0; i < nCount; i++)
                    {
                        WriteSpecifyMsg specifyMsg = _listSpecifyMsg[i];

                        //名称
                        if (string.IsNullOrWhiteSpace(specifyMsg.Name))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.Name);
                            listThisErr.Add(err);
                        }

                        //名称重复
                        if (!string.IsNullOrWhiteSpace(specifyMsg.Name))
                        {
                            if (i < nCount - 1)
                            {
                                // The same forward-only, case-sensitive duplicate search as for
                                // custom messages.
                                int nIndex = _listSpecifyMsg.FindIndex(i + 1, p => p.Name.Equals(specifyMsg.Name));
                                if (nIndex != -1)
                                {
                                    AdapterErr err = new AdapterErr();
                                    err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                    err.Err = string.Format(Resource.Resource1.RepeatName, specifyMsg.Name);
                                    listThisErr.Add(err);
                                }
                            }
                        }

                        //楼层索引
                        if (string.IsNullOrWhiteSpace(specifyMsg.LevelIndex))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.floorID);
                            listThisErr.Add(err);
                        }
                        else
                        {
                            // Level indexes are matched against listLevel exactly as in the custom
                            // branch.
                            if (!listLevel.Contains(specifyMsg.LevelIndex))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                                err.Err = string.Format(Resource.Resource1.PlcWriteLevelIndexNotExist, specifyMsg.LevelIndex);
                                listThisErr.Add(err);
                            }
                        }

                        //功能码
                        if (!AdapterEnum.GetAllFunTypes(t).Contains(specifyMsg.FunType))
                        {
                            // The function code must be one of the codes
                            // AdapterEnum.GetAllFunTypes returns for t, so the same message can
                            // pass for one protocol and fail for another.
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = Resource.Resource.FunTypeErr;
                            listThisErr.Add(err);
                        }

                        //寄存器地址
                        if (string.IsNullOrWhiteSpace(specifyMsg.RegAddr))
                        {
                            // The register address, bit address and write count are checked here
                            // only for being filled; only the write count is used numerically,
                            // further below.
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.RegisterAdrress);
                            listThisErr.Add(err);
                        }

                        //寄存器位
                        if (string.IsNullOrWhiteSpace(specifyMsg.RegBitAddr))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.RegBitAddr);
                            listThisErr.Add(err);
                        }

                        //写入寄存器数量
                        if (string.IsNullOrWhiteSpace(specifyMsg.WriteRegLen))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.WriteRegCount);
                            listThisErr.Add(err);
                        }

                        //写入映射
                        int nWriteCount = 0;
                        if (specifyMsg.ListValue != null)
                        {
                            nWriteCount = specifyMsg.ListValue.Count;
                        }
                        if ((nWriteCount == 0) && (specifyMsg.ListInitValue.Count <= 0))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.InitialValue);
                            listThisErr.Add(err);
                        }

                        uint nWriteRegLen;
                        // A missing or unparsable write count becomes 0, because uint.TryParse
                        // sets its output to 0 on failure; negative text also fails to parse as
                        // uint.
                        uint.TryParse(specifyMsg.WriteRegLen, out nWriteRegLen);
                        // More initial values than registers is an error: with a write count of 2,
                        // three initial values are reported. The emptiness test keeps a missing
                        // count, already reported above, from also firing here.
                        if (!string.IsNullOrWhiteSpace(specifyMsg.WriteRegLen) && (specifyMsg.ListInitValue.Count > nWriteRegLen))
                        {
                            AdapterErr err = new AdapterErr();
                            err.ListSubIndex = new List<int>() { nPlcIndex, i };
                            err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg };
                            err.Err = string.Format(Resource.Resource2.InitValueCountGreaterThanRegLen, specifyMsg.ListInitValue.Count, nWriteRegLen);
                            listThisErr.Add(err);
                        }

                        //交集
                        List<Tuple<uint, uint>> listDataSugars = specifyMsg.GetWriteDataPosRange();
                        for (int j = 0; j < nWriteCount; j++)
                        {
                            SingleDataWrite singleData = specifyMsg.ListValue[j];
                            if (string.IsNullOrWhiteSpace(singleData.Pos))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = string.Format(Resource.Resource1.empty, Resource.Resource.startt);
                                listThisErr.Add(err);
                            }

                            string strErr = "";
                            if (!singleData.InsertFormat.CheckDataType(out strErr))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = strErr;
                                listThisErr.Add(err);
                            }

                            int nDataPos = 0;
                            // A position that is empty or cannot be parsed counts as 0, so the bit
                            // bound below is still checked from position 0. A missing write count
                            // is 0 too, and then any value with a nonzero bit length is reported.
                            int.TryParse(singleData.Pos, out nDataPos);
                            uint nDataTypeBetLen = AdapterEnum.GetDataTypeBitLen(singleData.InsertFormat.DataType);
                            // Each register holds 16 bits, so a write count of n gives n * 16 bits
                            // for values. A value's bit position plus its type's bit length must
                            // fit: with 2 registers, or 32 bits, a 32-bit value at position 0
                            // fits, while the same value at position 16 needs 48 bits and is
                            // reported. The int and uint operands of the sum are widened to long,
                            // so the sum itself does not wrap.
                            if ((nDataPos + nDataTypeBetLen) > (nWriteRegLen * 16))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = string.Format(Resource.ResourceN.WriteDataLenGreaterThanRegLen, nWriteRegLen, nWriteRegLen * 16, nDataPos, nDataTypeBetLen);
                                listThisErr.Add(err);
                            }

                            List<int> listIntersect = null;
                            // Overlaps are found the same way as for custom messages and are shown
                            // one-based as well.
                            if ((listDataSugars != null) && (listDataSugars.Count > 0) && specifyMsg.IsIntersect(listDataSugars, j, out listIntersect))
                            {
                                AdapterErr err = new AdapterErr();
                                err.ListSubIndex = new List<int>() { nPlcIndex, i, j };
                                err.ListSubErrType = new List<AdapterEnum.ErrTypes>() { AdapterEnum.ErrTypes.WriteMsg, AdapterEnum.ErrTypes.ReqMsg, AdapterEnum.ErrTypes.WriteValue };
                                err.Err = string.Format(Resource.Resource1.WriteDataIntersect, string.Join(",", listIntersect.Select(p => p + 1)));
                                listThisErr.Add(err);
                            }
                        }
                    }
                }

                // AddRange runs only when there is something to add, so listErr must be non-null
                // only when errors were found; a run without errors never touches it.
                if (listThisErr.Count > 0)
                {
                    listErr.AddRange(listThisErr);
                }

                // True here means the check completed, not that no errors were found.
                return true;
            }
            catch (Exception ex)
            {
                // An exception from any step, including the message helpers, drops this call's
                // collected errors and shows up only in the log and the false result.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
