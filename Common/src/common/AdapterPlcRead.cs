/*
 * Keeps one PLC's read-message configuration in two lists: one for the custom protocol and one
 * shared by every other protocol type. Each method takes a protocol type, or reads one from an
 * EachPlcConfig, and uses it to pick a list: Custom selects the custom list, and any other value
 * selects the specify list. OtherConvertThis rebuilds both lists from an external EachPlcConfig.
 * ThisConvertOther writes them back and derives the signal start, signal count, level start and
 * level count. CheckingParam appends validation errors to a list the caller owns, and Clone hands
 * the whole object to Serializer.CloneObject.
 */
using Common.ExternalAdapter;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 本类防止多线程访问，本类的所有get方法都采用复制引用对象。
    /// Set方法必需判断传入对象是否为NULL
    /// </summary>
    [Serializable]
    public class AdapterPlcRead
    {
        /// <summary>
        /// 使用用户协议访问PLC 读取指令 全局定义
        /// </summary>
        public List<ReadCustomMsg> ListCustomMsg
        {
            // The getter returns the stored list itself, so adding or removing items through it
            // changes this object's state directly.
            get { return _listCustomMsg; }
            // Any value is accepted, including null. HaveSignal tolerates a null list, but
            // CustomChange, FunTypeChange, GetMsgCount and the conversions read Count or call
            // Clear on it directly.
            set
            { _listCustomMsg = value; }
        }



        /// <summary>
        /// 使用通用协议访问PLC 读取指令 全局定义
        /// </summary>
        public List<ReadSpecifyMsg> ListSpecifyMsg
        {
            get { return _listSpecifyMsg; }
            set
            { _listSpecifyMsg = value; }
        }
        #region 私有变量

        /// <summary>
        /// The constructor assigns both lists again, and OtherConvertThis replaces them with new
        /// instances, so a reference taken earlier can end up detached from this object.
        /// </summary>
        private List<ReadCustomMsg> _listCustomMsg = new List<ReadCustomMsg>();
        private List<ReadSpecifyMsg> _listSpecifyMsg = new List<ReadSpecifyMsg>();
        #endregion

        public AdapterPlcRead()
        {
            // A new instance starts with both lists empty rather than null, so the counting and
            // clearing methods work before any configuration is loaded.
            _listCustomMsg = new List<ReadCustomMsg>();
            _listSpecifyMsg = new List<ReadSpecifyMsg>();
        }

        public AdapterPlcRead Clone()
        {
            // The copy covers both message lists, so a caller can edit the clone and keep or
            // discard it without touching this instance.
            return Serializer.CloneObject(this);
        }
        /// <summary>
        /// PLC协议类型切换时，清空另外一种协议类型的数据。
        /// </summary>
        /// <param name="t">修改成为此协议类型</param>
        public void CustomChange(AdapterEnum.ProtocolTypes t)
        {
            // Any exception is logged and swallowed, so the caller gets no indication that
            // clearing failed.
            try
            {
                // Switching to Custom empties the specify list, and switching to any other type
                // empties the custom list. Afterwards at most one of the two lists holds messages.
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {
                    _listSpecifyMsg.Clear();
                }
                else
                {
                    _listCustomMsg.Clear();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// PLC类型切换时，清空非本类型的所有数据
        /// </summary>
        /// <param name="t">切换为此协议类型</param>
        public void FunTypeChange(AdapterEnum.ProtocolTypes t)
        {
            try
            {
                // Custom and Count both return early with nothing cleared. Every other type clears
                // the specify list, and the custom list is never touched by this method.
                if (t == AdapterEnum.ProtocolTypes.Custom || t == AdapterEnum.ProtocolTypes.Count)
                {
                    return;
                }
                _listSpecifyMsg.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 获取不同协议类型读指令生成的报文条数
        /// </summary>
        /// <param name="t">0:用户协议返回自定义的条数</param>
        /// <returns></returns>
        public int GetMsgCount(AdapterEnum.ProtocolTypes t)
        {
            // Only Custom selects the custom list; every other value, Count included, reports the
            // specify list's size.
            if (t == AdapterEnum.ProtocolTypes.Custom)
            {//0:用户协议返回自定义的条数
                return _listCustomMsg.Count;
            }
            else
            {
                return _listSpecifyMsg.Count;
            }
        }

        /// <summary>
        /// 是否有信号的方法
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool HaveSignal(AdapterEnum.ProtocolTypes t)
        {
            // The method returns true at the first message that carries at least one signal, so
            // its cost depends on how early such a message appears. Null entries are skipped in
            // both branches.
            if (t == AdapterEnum.ProtocolTypes.Custom)
            {
                if (_listCustomMsg == null || _listCustomMsg.Count <= 0)
                {
                    return false;
                }
                foreach (var item in _listCustomMsg)
                {
                    if (item == null)
                        continue;
                    // Special ASCII messages keep their signals in SpecialPackage.ListSignalBase
                    // rather than in ListSignal. A special message with an empty package is
                    // therefore signal-less even if its ListSignal has items.
                    if (item.DataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                    {//特格式ASCII
                        if (item.SpecialPackage == null || item.SpecialPackage.ListSignalBase == null || item.SpecialPackage.ListSignalBase.Count <= 0)
                        {
                            continue;
                        }
                        return true;
                    }
                    else
                    {//兼容包信号
                        if (item.ListSignal != null && item.ListSignal.Count > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            else
            {
                // For non-custom protocols a message counts only through its ListSignal. A null
                // list, an empty list or a null entry falls through to false.
                if (_listSpecifyMsg == null || _listSpecifyMsg.Count <= 0)
                {
                    return false;
                }
                foreach (var item in _listSpecifyMsg)
                {
                    if (item == null || item.ListSignal == null || item.ListSignal.Count <= 0)
                    {
                        continue;
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 获取所有信号的楼层编号，去重
        /// </summary>
        /// <param name="t"></param>
        public List<string> GetAllLevel(AdapterEnum.ProtocolTypes t)
        {
            // Collects LevelIndex strings from every signal of the selected list, first made
            // distinct within each message and then across messages. For example, message A with
            // levels "1","2","2" and message B with "2","3" contribute "1","2" and "2","3", which
            // collapse to "1","2","3". An empty or blank LevelIndex is collected like any other
            // value.
            try
            {
                List<string> listLevel = new List<string>();
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {//0:用户协议返回自定义的条数
                    int count = _listCustomMsg.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // A null entry makes item.DataContentType throw, and the catch below turns
                        // that into an empty result for the whole call.
                        ReadCustomMsg item = _listCustomMsg[i];
                        if (item.DataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                        {
                            // A missing package or signal list skips the message. An empty
                            // ListSignalBase still passes this test but contributes nothing.
                            if (item.SpecialPackage == null || item.SpecialPackage.ListSignalBase == null)
                            {
                                continue;
                            }
                            List<string> addLevel = item.SpecialPackage.ListSignalBase.Select(p => p.LevelIndex).Distinct().ToList();
                            if (addLevel != null && addLevel.Count > 0)
                            {
                                listLevel.AddRange(addLevel);
                            }
                        }
                        else
                        {
                            // Non-special custom messages take their levels from ListSignal, the
                            // same source the specify branch uses.
                            if (item.ListSignal == null || item.ListSignal.Count <= 0)
                            {
                                continue;
                            }
                            List<string> addLevel = item.ListSignal.Select(p => p.LevelIndex).Distinct().ToList();
                            if (addLevel != null && addLevel.Count > 0)
                            {
                                listLevel.AddRange(addLevel);
                            }
                        }
                    }
                }
                else
                {  //1:通用协议电子标签
                    int count = _listSpecifyMsg.Count;
                    for (int i = 0; i < count; i++)
                    {//同读报文多条信息属于同一个楼层
                        // No null check is made on the entry here, so a null message ends the call
                        // through the catch with an empty list.
                        var item = _listSpecifyMsg[i];
                        if (item.ListSignal == null || item.ListSignal.Count <= 0)
                        {
                            continue;
                        }
                        List<string> addLevel = item.ListSignal.Select(p => p.LevelIndex).Distinct().ToList();
                        if (addLevel != null && addLevel.Count > 0)
                        {
                            listLevel.AddRange(addLevel);
                        }
                    }
                }
                if (listLevel.Count > 0)
                {
                    // The per-message Distinct calls do not remove levels that repeat across
                    // messages; this second pass does.
                    return listLevel.Distinct().ToList();
                }
                return new List<string>();
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as an empty list, so a caller cannot tell an
                // error apart from a configuration that has no signals.
                LogFile.LogErr(ex.ToString());
                return new List<string>();
            }
        }


        /// <summary>
        /// 将外部适配层配置转换为本配置对象
        /// </summary>
        /// <param name="plcConfig"></param>
        /// <returns></returns>
        public bool OtherConvertThis(EachPlcConfig plcConfig)
        {
            // Returns false for a null config, for any element that fails its own conversion, or
            // for any exception.
            try
            {
                if (plcConfig == null)
                {
                    return false;
                }
                // Both lists are replaced before converting, so the list for the unused protocol
                // ends up empty. If conversion stops early, this object keeps only the messages
                // converted before the failure.
                _listCustomMsg = new List<ReadCustomMsg>();
                _listSpecifyMsg = new List<ReadSpecifyMsg>();
                // ProtoType is stored as a byte, so it is compared against the enum value cast to
                // byte.
                if (plcConfig.ProtoType == (byte)AdapterEnum.ProtocolTypes.Custom)
                {//使用自定义协议
                    var items = plcConfig.ReadCustomMsg;
                    // A null ReadCustomMsg list on the config throws here and is reported as false
                    // through the catch.
                    int count = items.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ReadCustomFrameMsg item = items[i];
                        ReadCustomMsg addItem = new ReadCustomMsg();
                        // Each frame is converted by the message's own OtherConvertThis. The first
                        // failure is logged and stops the loop.
                        if (!addItem.OtherConvertThis(item))
                        {
                            LogFile.LogErr("转换成ReadCustomMsg失败!");
                            return false;
                        }
                        _listCustomMsg.Add(addItem);
                    }
                }
                else
                {
                    var items = plcConfig.ReadSpecifyMsg;
                    int count = items.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ReadSpecifyFrameMsg item = items[i];
                        ReadSpecifyMsg addItem = new ReadSpecifyMsg();
                        // Specify messages also receive the protocol type, because their
                        // conversion depends on which non-custom protocol is in use.
                        if (!addItem.OtherConvertThis(item, (AdapterEnum.ProtocolTypes)plcConfig.ProtoType))
                        {
                            LogFile.LogErr("转换成ReadSpecifyMsg失败!");
                            return false;
                        }
                        _listSpecifyMsg.Add(addItem);
                    }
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
        /// 将本配置对象转换为外部适配层配置
        /// </summary>
        /// <param name="plcConfig"></param>
        /// <returns></returns>
        public bool ThisConvertOther(EachPlcConfig plcConfig)
        {
            // Fills plcConfig in place. Both frame lists are replaced first, so the list for the
            // unused protocol is left empty, and a null plcConfig throws at once and is reported
            // as false.
            try
            {
                plcConfig.ReadCustomMsg = new List<ReadCustomFrameMsg>();
                plcConfig.ReadSpecifyMsg = new List<ReadSpecifyFrameMsg>();
                // singleStart1 and levelStartId keep running minima that start at Int32.MaxValue
                // as a "nothing seen" marker. singleStart2 sums signal counts into SingleCount,
                // and totalLevel sums per-message distinct level counts into LevelCount.
                int singleStart1 = Int32.MaxValue;
                int singleStart2 = 0;
                int levelStartId = Int32.MaxValue;
                int totalLevel = 0;
                // The branch follows plcConfig.ProtoType, not CustomChange or any other state of
                // this object, so the config's protocol type must already be set before this call.
                if (plcConfig.ProtoType == (byte)AdapterEnum.ProtocolTypes.Custom)
                {
                    var items = _listCustomMsg;
                    int count = items.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ReadCustomMsg item = items[i];
                        ReadCustomFrameMsg readFrameCell = new ReadCustomFrameMsg();
                        // The item converts itself into the frame first; the statistics below are
                        // read from the frame it produced.
                        if (!item.ThisConvertOther(readFrameCell))
                        {
                            LogFile.LogErr("转换成ReadCustomFrameMsg失败!");
                            return false;
                        }
                        if (item.DataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                        {
                            // For special ASCII messages the contribution to SingleCount is
                            // SpecialInfo.SingleCount, not the number of fixed signals.
                            singleStart2 += readFrameCell.SpecialInfo.SingleCount;
                            // A message with no fixed signals yields the sentinel, so it leaves
                            // both minima as they are.
                            singleStart1 = Math.Min(readFrameCell.SpecialInfo.FiexdSingle.Select(p => p.DataIndex).DefaultIfEmpty(Int32.MaxValue).Min(), singleStart1);
                            // Levels are made distinct per message only, so a level shared by two
                            // messages is counted twice. Messages with levels {3,4} and {4,5} give
                            // LevelCount 4 and LevelStart 3.
                            List<int> levels = readFrameCell.SpecialInfo.FiexdSingle.Select(p => p.BelongToLevel).Distinct().ToList();
                            levelStartId = Math.Min(levels.DefaultIfEmpty(Int32.MaxValue).Min(), levelStartId);
                            totalLevel += levels.Count();
                        }
                        else
                        {
                            // Non-special custom messages count their Single entries, which is
                            // also how specify messages are counted below.
                            singleStart2 += readFrameCell.Single.Count;
                            // As with the special ASCII branch, an empty Single list leaves both
                            // minima as they are.
                            singleStart1 = Math.Min(readFrameCell.Single.Select(p => p.DataIndex).DefaultIfEmpty(Int32.MaxValue).Min(), singleStart1);
                            List<int> levels = readFrameCell.Single.Select(p => p.BelongToLevel).Distinct().ToList();
                            levelStartId = Math.Min(levels.DefaultIfEmpty(Int32.MaxValue).Min(), levelStartId);
                            totalLevel += levels.Count();
                        }
                        // A frame is added only after its statistics are taken. On a later
                        // failure, plcConfig keeps the frames added so far but not the four
                        // totals.
                        plcConfig.ReadCustomMsg.Add(readFrameCell);
                    }
                }
                else
                {
                    var items = this._listSpecifyMsg;
                    int count = items.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ReadSpecifyMsg item = items[i];
                        ReadSpecifyFrameMsg readFrameCell = new ReadSpecifyFrameMsg();
                        // The protocol type is passed on because specify frames are built
                        // differently for each non-custom protocol.
                        if (!item.ThisConvertOther(readFrameCell, (AdapterEnum.ProtocolTypes)plcConfig.ProtoType))
                        {
                            LogFile.LogErr("转换成ReadSpecifyFrameMsg失败!");
                            return false;
                        }
                        // Same accounting as the custom branch: add this frame's signal count,
                        // lower the minimum DataIndex, and add this frame's distinct levels.
                        singleStart2 += readFrameCell.Single.Count;
                        singleStart1 = Math.Min(readFrameCell.Single.Select(p => p.DataIndex).DefaultIfEmpty(Int32.MaxValue).Min(), singleStart1);
                        List<int> levels = readFrameCell.Single.Select(p => p.BelongToLevel).Distinct().ToList();
                        levelStartId = Math.Min(levels.DefaultIfEmpty(Int32.MaxValue).Min(), levelStartId);
                        totalLevel += levels.Count();
                        plcConfig.ReadSpecifyMsg.Add(readFrameCell);
                    }
                }
                // If no frame had any signal, the sentinels are replaced with zero. Two messages
                // with empty signal lists therefore give SingleStart 0, SingleCount 0, LevelStart
                // 0 and LevelCount 0.
                if (singleStart1 == Int32.MaxValue)
                {
                    singleStart1 = 0;
                }
                if (levelStartId == Int32.MaxValue)
                {
                    levelStartId = 0;
                }
                // The four totals are written only after every message has converted, so a failed
                // call leaves the config's previous values in place.
                plcConfig.SingleStart = singleStart1;
                plcConfig.SingleCount = singleStart2;
                plcConfig.LevelStart = levelStartId;
                plcConfig.LevelCount = totalLevel;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 合法性校验
        /// </summary>
        /// <param name="listErr"></param>
        ///  <param name="nPlcIndex"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool CheckingParam(List<AdapterErr> listErr, int nPlcIndex, AdapterEnum.ProtocolTypes t)
        {
            // Errors are gathered in a local list and appended to listErr only at the end. An
            // exception part-way leaves listErr unchanged and returns false. True means the checks
            // ran, not that they passed, so callers must inspect listErr.
            try
            {
                List<AdapterErr> listSubInErr = new List<AdapterErr>();
                int count = 0;
                if (t == AdapterEnum.ProtocolTypes.Custom)
                {//0:用户协议返回自定义的条数
                    count = _listCustomMsg.Count;
                    if (count <= 0)
                    {
                        // ListSubIndex and ListSubErrType are parallel paths. Here the path is the
                        // PLC alone; message errors extend it to [nPlcIndex, i] and signal errors
                        // to [nPlcIndex, i, j], each index paired with the error type at the same
                        // position.
                        AdapterErr err = new AdapterErr
                        {
                            ListSubIndex = new List<int> { nPlcIndex },
                            ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo },
                            Err = string.Format(Resource1.empty, "PLC" + Resource.Resource.ReadInfo)
                        };
                        listSubInErr.Add(err);
                    }
                    for (int i = 0; i < count; i++)
                    {
                        ReadCustomMsg item = _listCustomMsg[i];
                        // Blank names include empty and whitespace-only strings. Such a name is
                        // reported here and is skipped by the duplicate check that follows.
                        if (string.IsNullOrWhiteSpace(item.Name))
                        {
                            AdapterErr err = new AdapterErr
                            {
                                ListSubIndex = new List<int> { nPlcIndex, i },
                                ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell },
                                Err = string.Format(Resource1.empty, Resource.Resource.Name)
                            };
                            listSubInErr.Add(err);
                        }
                        // Duplicates are searched only after position i, so a name used at
                        // positions 0, 2 and 5 is reported at 0 and 2 but not at 5. The comparison
                        // is case-sensitive, and a later message whose Name is null makes Equals
                        // throw, which ends the check with false.
                        if (!string.IsNullOrWhiteSpace(item.Name) && i < count - 1 && _listCustomMsg.FindIndex(i + 1, p => p.Name.Equals(item.Name)) != -1)
                        {
                            AdapterErr err = new AdapterErr
                            {
                                ListSubIndex = new List<int> { nPlcIndex, i },
                                ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell },
                                Err = string.Format(Resource1.RepeatMessageName, item.Name)
                            };
                            listSubInErr.Add(err);
                        }

                        #region 报文信号相关校验
                        // Special ASCII messages are checked through two package lists instead of
                        // ListSignal. A missing package, or a missing list, gives a count of zero
                        // and skips those checks.
                        if (item.DataContentType == AdapterEnum.DataContentTypes.SpecialASCII)
                        {//特定格式ASCII
                            int bitCount = 0;
                            if (item.SpecialPackage != null && item.SpecialPackage.ListSpecialStrValidate != null)
                            {
                                bitCount = item.SpecialPackage.ListSpecialStrValidate.Count;
                            }
                            // Entries of ListSpecialStrValidate need a non-blank Count and
                            // SpecialStr. Their errors are tagged ReadMessageCellSignal, while
                            // ListSignalBase errors are tagged ReadMessageCellBit, so the type
                            // tells which list index j refers to.
                            for (int j = 0; j < bitCount; j++)
                            {
                                var signal = item.SpecialPackage.ListSpecialStrValidate[j];
                                if (string.IsNullOrWhiteSpace(signal.Count))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellSignal },
                                        Err = string.Format(Resource1.empty, Resource.Resource.Num)
                                    };
                                    listSubInErr.Add(err);
                                }
                                if (string.IsNullOrWhiteSpace(signal.SpecialStr))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellSignal },
                                        Err = string.Format(Resource1.empty, Resource.Resource.SpecialChar)
                                    };
                                    listSubInErr.Add(err);
                                }
                            }
                            // The counter is reset so that the second list is not walked with the
                            // first list's length.
                            bitCount = 0;
                            if (item.SpecialPackage != null && item.SpecialPackage.ListSignalBase != null)
                            {
                                bitCount = item.SpecialPackage.ListSignalBase.Count;
                            }
                            for (int j = 0; j < bitCount; j++)
                            {
                                var signal = item.SpecialPackage.ListSignalBase[j];
                                if (string.IsNullOrWhiteSpace(signal.Name))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                        Err = string.Format(Resource1.empty, Resource.Resource.Name)
                                    };
                                    listSubInErr.Add(err);
                                }
                                if (string.IsNullOrWhiteSpace(signal.LevelIndex))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                        Err = string.Format(Resource1.empty, Resource.Resource.floorID)
                                    };
                                    listSubInErr.Add(err);
                                }
                                else
                                {
                                    int floor;
                                    // When parsing fails, floor is left at 0 and falls below the
                                    // range. A non-numeric value such as "A" is therefore reported
                                    // as out of range rather than as empty.
                                    Int32.TryParse(signal.LevelIndex, out floor);
                                    // Valid levels run from 1 to 300 inclusive: "1" and "300"
                                    // pass, while "0" and "301" are reported.
                                    if (floor > 300 || floor < 1)
                                    {
                                        AdapterErr err = new AdapterErr
                                        {
                                            ListSubIndex = new List<int> { nPlcIndex, i, j },
                                            ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                            Err = string.Format(Resource2.LevelRange, 1, 300)
                                        };
                                        listSubInErr.Add(err);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Non-special custom messages read ListSignal directly; a null list
                            // throws and ends the whole check with false.
                            int bitCount = item.ListSignal.Count;
                            for (int j = 0; j < bitCount; j++)
                            {
                                var signal = item.ListSignal[j];
                                if (string.IsNullOrWhiteSpace(signal.Name))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                        Err = string.Format(Resource1.empty, Resource.Resource.Name)
                                    };
                                    listSubInErr.Add(err);
                                }
                                if (string.IsNullOrWhiteSpace(signal.LevelIndex))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                        Err = string.Format(Resource1.empty, Resource.Resource.floorID)

                                    };
                                    listSubInErr.Add(err);
                                }
                                else
                                {
                                    int floor;
                                    Int32.TryParse(signal.LevelIndex, out floor);
                                    if (floor > 300 || floor < 1)
                                    {

                                        AdapterErr err = new AdapterErr
                                        {
                                            ListSubIndex = new List<int> { nPlcIndex, i, j },
                                            ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                            Err = string.Format(Resource2.LevelRange, 1, 300)
                                        };
                                        listSubInErr.Add(err);
                                    }
                                }
                                // Only non-special signals are checked for a bit width, and the
                                // check covers blankness only, not whether the text parses as a
                                // number.
                                if (string.IsNullOrWhiteSpace(signal.BitLen))
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                        Err = string.Format(Resource1.empty, Resource.Resource.BitWidth)
                                    };
                                    listSubInErr.Add(err);
                                }
                            }
                        }
                        #endregion
                    }
                }
                else
                {
                    // For non-custom protocols an empty message list is reported against the PLC
                    // itself, as in the custom branch.
                    count = _listSpecifyMsg.Count;
                    if (count <= 0)
                    {
                        AdapterErr err = new AdapterErr
                        {
                            ListSubIndex = new List<int> { nPlcIndex },
                            ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo },
                            Err = string.Format(Resource1.empty, "PLC" + Resource.Resource.ReadInfo)
                        };
                        listSubInErr.Add(err);
                    }
                    for (int i = 0; i < count; i++)
                    {
                        ReadSpecifyMsg item = _listSpecifyMsg[i];
                        if (string.IsNullOrWhiteSpace(item.Name))
                        {
                            AdapterErr err = new AdapterErr
                            {
                                ListSubIndex = new List<int> { nPlcIndex, i },
                                ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell },
                                Err = string.Format(Resource1.empty, Resource.Resource.Name)
                            };
                            listSubInErr.Add(err);
                        }
                        // The same forward-only, case-sensitive duplicate search as the custom
                        // branch, applied to the specify list.
                        if (!string.IsNullOrWhiteSpace(item.Name) && i < count - 1 && this._listSpecifyMsg.FindIndex(i + 1, p => p.Name.Equals(item.Name)) != -1)
                        {
                            AdapterErr err = new AdapterErr
                            {
                                ListSubIndex = new List<int> { nPlcIndex, i },
                                ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell },
                                Err = string.Format(Resource1.RepeatMessageName, item.Name)
                            };
                            listSubInErr.Add(err);
                        }

                        // The message's FunType must belong to the set that
                        // AdapterEnum.GetAllFunTypes returns for this protocol type.
                        if (!AdapterEnum.GetAllFunTypes(t, true).Contains(item.FunType))
                        {
                            AdapterErr err = new AdapterErr
                            {
                                ListSubIndex = new List<int> { nPlcIndex, i },
                                ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell },
                                Err = Resource.Resource.FunTypeErr
                            };
                            listSubInErr.Add(err);
                        }
                        // RegCount is checked only for blankness; its numeric value is not
                        // validated here.
                        if (string.IsNullOrWhiteSpace(item.RegCount))
                        {
                            AdapterErr err = new AdapterErr
                            {
                                ListSubIndex = new List<int> { nPlcIndex, i },
                                ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell },
                                Err = string.Format(Resource1.empty, Resource.Resource.ReadRegCount)
                            };
                            listSubInErr.Add(err);
                        }

                        #region 报文信号相关校验
                        // Each specify signal gets the same name, level and bit-width checks as
                        // non-special custom signals.
                        int bitCount = item.ListSignal.Count;
                        for (int j = 0; j < bitCount; j++)
                        {
                            var signal = item.ListSignal[j];
                            if (string.IsNullOrWhiteSpace(signal.Name))
                            {
                                AdapterErr err = new AdapterErr
                                {
                                    ListSubIndex = new List<int> { nPlcIndex, i, j },
                                    ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                    Err = string.Format(Resource1.empty, Resource.Resource.Name)
                                };
                                listSubInErr.Add(err);
                            }
                            if (string.IsNullOrWhiteSpace(signal.LevelIndex))
                            {
                                AdapterErr err = new AdapterErr
                                {
                                    ListSubIndex = new List<int> { nPlcIndex, i, j },
                                    ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                    Err = string.Format(Resource1.empty, Resource.Resource.floorID)
                                };
                                listSubInErr.Add(err);
                            }
                            else
                            {
                                int floor;
                                Int32.TryParse(signal.LevelIndex, out floor);
                                if (floor > 300 || floor < 1)
                                {
                                    AdapterErr err = new AdapterErr
                                    {
                                        ListSubIndex = new List<int> { nPlcIndex, i, j },
                                        ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                        Err = string.Format(Resource2.LevelRange, 1, 300)
                                    };
                                    listSubInErr.Add(err);
                                }
                            }
                            if (string.IsNullOrWhiteSpace(signal.BitLen))
                            {
                                AdapterErr err = new AdapterErr
                                {
                                    ListSubIndex = new List<int> { nPlcIndex, i, j },
                                    ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.PlcInfo, AdapterEnum.ErrTypes.ReadMessageCell, AdapterEnum.ErrTypes.ReadMessageCellBit },
                                    Err = string.Format(Resource1.empty, Resource.Resource.BitWidth)
                                };
                                listSubInErr.Add(err);
                            }
                        }
                        #endregion
                    }
                }
                // Errors reach the caller's list only here, after every message has been checked
                // without an exception.
                if (listSubInErr.Count > 0)
                {
                    listErr.AddRange(listSubInErr);
                }
                // Returns true even when errors were added; only an exception produces false.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }


    }
}
