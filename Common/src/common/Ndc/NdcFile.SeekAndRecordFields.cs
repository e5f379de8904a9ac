/*
 * Positions an NDC reader on one record, chosen by an aux key and a sequence number, and then
 * exposes that record's fields in raw form or in display units. SeekData first returns early when
 * the reader is already on the requested record. It then looks in a keyed snapshot cache and walks
 * the appended move files. Only if neither holds the record does it seek inside this file's own
 * version-specific data object, with the accumulated move offset subtracted. CloneCurrData copies
 * record state both into cache snapshots and back from cache hits and move files. Most field
 * accessors return zero or an empty string until a seek succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Weltaren;
using static Common.Weltaren.Curve;




#region NDC数据读取类
namespace Common.Ndc
{

public partial class NdcFile:IDisposable, IBTSFile, IPool
{

    /// <summary>
    /// Copies the current record state of this reader into ndc, so a snapshot or another reader can
    /// be restored later. Fields not assigned here keep the target's own values, for example
    /// _realNdcVersion and the move-file list. Both DF parameter dictionaries on the source must be
    /// non-null, or the foreach loops throw.
    /// </summary>
    public void CloneCurrData(NdcFile ndc)
    {
        ndc._ndcVersion = _ndcVersion;
        ndc._currSeqID = _currSeqID;
        if (_data != null)
        {
            // The data object is cloned rather than shared, so a later seek on either reader
            // cannot move the other one's record.
            ndc._data = _data.Clone();
        }
        else
            ndc._data = null;
        ndc._totalLogCount = _totalLogCount;
        ndc._totalMoveSeqID = _totalMoveSeqID;
        ndc._mergeCap = _mergeCap;
        ndc._mergeEng = _mergeEng;
        ndc._timeZoneAllMin = _timeZoneAllMin;

        // The two per-axis dictionaries are rebuilt with cloned values, so editing a DfParam in
        // the copy leaves the source unchanged.
        ndc._dfSize9 = _dfSize9;
        ndc._dicDfParam9 = new Dictionary<AxisType, DfParam>();
        foreach( KeyValuePair<AxisType, DfParam> kvp in _dicDfParam9)
        {
            ndc._dicDfParam9[kvp.Key] = kvp.Value.Clone();
        }
        ndc._dicAuxData9 = new Dictionary<AxisType, DfParam>();
        foreach( KeyValuePair<AxisType, DfParam> kvp in _dicAuxData9)
        {
            ndc._dicAuxData9[kvp.Key] = kvp.Value.Clone();
        }
        ndc._stepUseGarravexAuxID = _stepUseGarravexAuxID;
    }

    /// <summary>
    /// Public entry point that always counts move files (bAddMove defaults to true), so nSeqID is a
    /// sequence number across the move files and this file together.
    /// </summary>
    public void Seek(long nAuxKey, uint nSeqID)
    {
        SeekData(nAuxKey, nSeqID);
    }
    /// <summary>
    /// Loads the record for nAuxKey at nSeqID. The order is: early exit if already positioned, then
    /// the cache, then the move files, then this file's own data. With bAddMove false, the move
    /// files and the cache are both skipped, and nSeqID is used directly against this file's data.
    /// Exceptions are logged and swallowed, so a failed seek leaves whatever state was set before
    /// the throw.
    /// </summary>
    public void SeekData(long nAuxKey, uint nSeqID,bool bAddMove = true)
    {
        try
        {
            // Key 0 returns early only when the sequence matches, a record is loaded and the
            // current aux key is also 0.
            if (nAuxKey == 0)
            {
                if (nSeqID == _currSeqID)
                {
                    if (IsOK() && nAuxKey == CurrAuxKey())
                        return;
                }
            }
            else if (AuxKey.IsCustomAux(nAuxKey))
            {
                // Custom aux keys never take the early exit. Their extra data info is stripped and
                // the plain key is sought every time.
                nAuxKey = AuxKey.RemoveNdcDataInfo(nAuxKey);
            }
            else if (AuxKey.IsGARRAVEXType(nAuxKey))
            {
                // GARRAVEX keys check their own readiness flag instead of IsOK before skipping the
                // seek.
                if (nSeqID == _currSeqID && IsGarravexOK() && nAuxKey == CurrAuxKey())
                    return;
            }
            else
            {
                if (nSeqID == _currSeqID && IsOK() && nAuxKey == CurrAuxKey())
                    return;
            }

            // The previous position is kept so the data object can seek relative to it, after the
            // same offset is subtracted from both positions.
            uint nOldSeqID = _currSeqID;

            // With bAddMove false, _currSeqID is reset to 0 rather than set to nSeqID.
            if(bAddMove)
                _currSeqID = nSeqID;
            else
                _currSeqID = 0;

            string strKey = string.Empty;
            // The cache key is "auxKey-seqID", for example "0-42". The non-short-circuit & still
            // needs both flags, so without move counting no key is built and SetTmpData later
            // stores nothing.
            if (_enableTmpBuf & bAddMove)
            {
                strKey = string.Format("{0}-{1}", nAuxKey, nSeqID);
                lock(_lockTmpKey)
                {
                    if (_dicTmpNdc.ContainsKey(strKey))
                    {
                        // A cache hit restores the snapshot straight into this reader. Moving the
                        // key to the end of _listTmpKey makes eviction in SetTmpData drop the
                        // least recently used keys first.
                        _dicTmpNdc[strKey].CloneCurrData(this);
                        //Add 20160303 存取时错误修复，列表中需要移除此数据后再添加，否则无法获取早期的缓冲数据
                        _listTmpKey.Remove(strKey);
                        _listTmpKey.Add(strKey);
                        return;
                    }
                }
            }

            // The running totals restart at 0 because SeekMove adds each skipped move file onto
            // them.
            _totalMoveSeqID = 0;
            _totalLogCount = 0;
            // A move file or a cache hit may have overwritten _ndcVersion through CloneCurrData,
            // so the real version is restored before InitNdcTmpData picks the data class.
            _ndcVersion = _realNdcVersion;
            uint totalSeqID = 0;

            if (bAddMove)
            {
                if (ListMoveNdcFile.Count > 0)
                {
                    // On a miss, SeekMove leaves the total of all move files in _totalLogCount or
                    // _totalMoveSeqID. Example: move files of 100 and 50 points with nSeqID 170
                    // give a total of 150, so this file is sought at local position 20.
                    if (SeekMove(nAuxKey, nSeqID, strKey))
                        return;
                }
                // Log, Step and Free records are counted with _totalLogCount, because SeekMove
                // sizes those types by DataCount. Every other type uses the df point counts summed
                // into _totalMoveSeqID.
                NdcDefine.NDC_DATA_TYPE tp = AuxKey.GetNdcDataType(nAuxKey);
                if (tp == NdcDefine.NDC_DATA_TYPE.Log || tp == NdcDefine.NDC_DATA_TYPE.Step || tp == NdcDefine.NDC_DATA_TYPE.Free)
                {
                    totalSeqID = _totalLogCount;
                }
                else
                    totalSeqID = _totalMoveSeqID;
            }

            // This must run after the version restore above, so the data object matches this
            // file's own version.
            InitNdcTmpData();

            if (_data == null)
                return;
            // Both the target and the old position are made local to this file by subtracting the
            // same move offset.
            _data.Seek(this, nAuxKey, nSeqID - totalSeqID, nOldSeqID - totalSeqID);
            if (!_data.IsOK())
                return;
            // Only successful seeks reach here, so the cache never stores a failed position.
            if (bAddMove)
            {
                SetTmpData(strKey);
            }
        }
        catch(Exception ex)
        {
            LogFile.LogHit(ex.ToString());
        }

        
    }

    /// <summary>
    /// Makes sure _data is an instance of the reader class for _ndcVersion. An existing object of
    /// the right class is reused rather than replaced.
    /// </summary>
    private void InitNdcTmpData()
    {
        switch (_ndcVersion)
        {
            case NdcDefine.NdcVer.V1:
                if (!(_data is NdcData1))
                    _data = new NdcData1();
                break;
            case NdcDefine.NdcVer.V2:
                if (!(_data is NdcData2))
                    _data = new NdcData2();
                break;
            case NdcDefine.NdcVer.V5:
                if (!(_data is NdcData5))
                    _data = new NdcData5();
                break;
            case NdcDefine.NdcVer.V6:
                if (!(_data is NdcData6))
                    _data = new NdcData6();
                break;
            case NdcDefine.NdcVer.V7:
                if (!(_data is NdcData7))
                    _data = new NdcData7();
                break;
            case NdcDefine.NdcVer.V8:
                if (!(_data is NdcData8))
                    _data = new NdcData8();
                break;
            case NdcDefine.NdcVer.V9:
                if (!(_data is NdcData9))
                    _data = new NdcData9();
                break;
            case NdcDefine.NdcVer.V11:
                if (!(_data is NdcData11))
                    _data = new NdcData11();
                break;
            case NdcDefine.NdcVer.V12:
                if (!(_data is NdcData12))
                    _data = new NdcData12();
                break;
            case NdcDefine.NdcVer.V13:
                if (!(_data is NdcData13))
                    _data = new NdcData13();
                break;
            case NdcDefine.NdcVer.V14:
                if (!(_data is NdcData14))
                    _data = new NdcData14();
                break;
            case NdcDefine.NdcVer.V15:
                if (!(_data is NdcData15))
                    _data = new NdcData15();
                break;
            case NdcDefine.NdcVer.V16:
                if (!(_data is NdcData16))
                    _data = new NdcData16();
                break;
            case NdcDefine.NdcVer.V17:
                if (!(_data is NdcData17))
                    _data = new NdcData17();
                break;
            // For a version with no case, _data is left as it was, and SeekData then works with
            // that object or stops if it is null.
            default:
                Common.LogFile.LogDebug(string.Format("暂不支持的NDC文件版本:{0}", _ndcVersion));
                break;
        }
    }

    /// <summary>
    /// Walks the move files in list order, treating them as consecutive ranges of sequence numbers
    /// that come before this file's own data. It returns true after loading the record from the
    /// file whose range contains nSeqID. It returns false otherwise, leaving the summed size of all
    /// move files in the running total.
    /// </summary>
    private bool SeekMove(long nAuxKey, uint nSeqID,string strKey)
    {
        for (int i = 0; i < ListMoveNdcFile.Count; i++)
        {
            //item1:ndc文件，item2:ndc文件的Df点数，item3:Channel
            Tuple<NdcFile, uint, Channel> tupleMove = ListMoveNdcFile[i];
            // The data type depends only on nAuxKey, so every iteration picks the same branch.
            NdcDefine.NDC_DATA_TYPE tp = AuxKey.GetNdcDataType(nAuxKey);
            if (tp == NdcDefine.NDC_DATA_TYPE.Log || tp == NdcDefine.NDC_DATA_TYPE.Step || tp == NdcDefine.NDC_DATA_TYPE.Free)
            {
                // The range is (total, total + count], so sequence 1 is the first record of the
                // first move file. Example: with a total of 100 and a file count of 40, sequences
                // 101 to 140 fall in this file.
                if (nSeqID > _totalLogCount && nSeqID <= _totalLogCount + tupleMove.Item1.DataCount(nAuxKey, tupleMove.Item2))
                {
                    // The move file is sought with a local sequence number. Example: 105 - 100 =
                    // 5.
                    tupleMove.Item1.Seek(nAuxKey, nSeqID - _totalLogCount);
                    // CloneCurrData overwrites the totals and _currSeqID with the move file's own
                    // values. Both are saved and put back so this reader keeps reporting the
                    // global position.
                    uint oldTotalLogCount = _totalLogCount;
                    tupleMove.Item1.CloneCurrData(this);

                    _totalLogCount = oldTotalLogCount;
                    _currSeqID = nSeqID;

                    SetTmpData(strKey);
                    return true;
                }
                // This file's count is added to the total so the next file's range starts after
                // it.
                _totalLogCount += tupleMove.Item1.DataCount(nAuxKey, tupleMove.Item2);
            }
            else
            {
                // For non-log types, a file's size is its df point count (Item2), not DataCount.
                if (nSeqID > _totalMoveSeqID && nSeqID <= _totalMoveSeqID + tupleMove.Item2)
                {
                    long nCurrAuxKey = nAuxKey;
                    // Aux numbering can differ between a Plus move file and this reader, so the
                    // key is translated before seeking inside the move file.
                    if (NdcDefine.IsPlus(ListMoveNdcFile[i].Item1.RealNdcVersion))
                    {
                        nCurrAuxKey = GetPlusMoveAuxID(nAuxKey, tupleMove.Item1.DicFullPathAux, DicFullPathAux);
                    }
                    else if (!NdcDefine.IsPlus(ListMoveNdcFile[i].Item1.RealNdcVersion) && NdcDefine.IsPlus(RealNdcVersion))
                    {
                        // Only reached when this file is Plus but the move file is not.
                        int nAuxId = AuxKey.GetAuxID(nAuxKey);
                        if (tp == NdcDefine.NDC_DATA_TYPE.GARRAVEX && nAuxId >= 10001)
                        {
                            // This remaps GARRAVEX ids counted from 10001 onto the GARRAVEX numbering that
                            // starts after _stepUseGarravexAuxID. Example: id 10003 with
                            // _stepUseGarravexAuxID 2 becomes GARRAVEX key 10003 - 10001 + 2 + 1 = 5.
                            nCurrAuxKey = AuxKey.GetGARRAVEXKey(nAuxId - 10001 + (int)_stepUseGarravexAuxID + 1);
                        }
                        else
                        {
                            //9S由Auxid转为chlID
                            foreach (AuxChl ac in ListMoveNdcFile[i].Item3.ListAuxChl)
                            {
                                // Finds the aux channel whose RealChlID plus one equals the
                                // requested id, and replaces the id with that channel's AuxID. If
                                // no channel matches, the id passes through unchanged.
                                if (ac.RealChlID + 1 == nAuxId)
                                {
                                    nAuxId = ac.AuxID;
                                    break;
                                }
                            }

                            // A bare aux id, not a composed key, is what gets sought in the older
                            // move file.
                            nCurrAuxKey = nAuxId;
                        }
                    }

                    // When nCurrAuxKey differs from nAuxKey, the move file and the cache key still
                    // differ in aux key, because strKey was built from the untranslated key.
                    tupleMove.Item1.Seek(nCurrAuxKey, nSeqID - _totalMoveSeqID);
                    uint oldTotalMoveSeqID = _totalMoveSeqID;
                    tupleMove.Item1.CloneCurrData(this);

                    // Same save-and-restore as in the log branch, for the non-log total.
                    _totalMoveSeqID = oldTotalMoveSeqID;
                    _currSeqID = nSeqID;

                    SetTmpData(strKey);

                    // Runs only when this reader is Plus, has no aux data-type map yet, and the
                    // move file has one. The map is then filled from the move file so GetDataPos
                    // can find aux value positions.
                    if (NdcDefine.IsPlus(RealNdcVersion) && DicAuxDataType.Count <= 0 && tupleMove.Item1.DicAuxDataType.Count>0)
                    {
                        //auxid未拿到就削不用9S的数据，从主ndc拿到auxid的数据对应信息
                        foreach (var kitem in tupleMove.Item1.DicAuxDataType)
                        {
                            // Each inner dictionary is rebuilt as a new object, so later changes
                            // on either reader do not show up in the other.
                            Dictionary<NdcDefine.DfDataValueType, int> dicValueType = new Dictionary<NdcDefine.DfDataValueType, int>();
                            foreach(var vitem in kitem.Value)
                            {
                                dicValueType[vitem.Key] = vitem.Value;
                            }
                            DicAuxDataType[kitem.Key] = dicValueType;
                        }
                    }

                    return true;
                }
                // Advances the total by this file's df point count before the next file is
                // checked.
                _totalMoveSeqID += tupleMove.Item2;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the run number stored for the run that contains nSeqID, or 0 when no run is found.
    /// Example: with run starts 1, 50 and 120, sequence 60 selects the second run entry's
    /// nRunInfoIndex.
    /// </summary>
    public uint GetRunSeq(uint nSeqID)
    {
        // The returned index is 1-based, with 0 meaning not found, which is why the entry is read
        // at nIndex - 1.
        int nIndex = GetRunInfoIndex(nSeqID);
        if(nIndex != 0)
        {
            return _runInfo[nIndex - 1].nRunInfoIndex;
        }
        return 0;
    }

    /// <summary>
    /// Returns the 1-based index of the last run entry whose start nSeqID is not above nSeqID, or
    /// 0. _runInfo is searched as if sorted by ascending nSeqID. _lastRunInfoIndex remembers the
    /// previous answer, so forward scans by Next usually avoid the binary search.
    /// </summary>
    private int GetRunInfoIndex(uint nSeqID)
    {
        try
        {
            // Sequence numbers outside 1..DataCount(0, 0) return 0 without touching the cached
            // index.
            if (nSeqID <= 0 || nSeqID > DataCount(0, 0))
            {
                return 0;
            }
            // With no run table, every sequence maps to 0.
            if (_runInfo == null || _runInfo.Count() <= 0)
            {
                return 0;
            }

            //记录上一次的index
            if (_lastRunInfoIndex != 0)
            {
                // When the last answer was the final run, any sequence at or after its start is
                // still in it.
                if (_lastRunInfoIndex == _runInfo.Count())
                {
                    if (nSeqID >= _runInfo[_lastRunInfoIndex - 1].nSeqID)
                    {
                        return _lastRunInfoIndex;
                    }
                }
                else if (_lastRunInfoIndex < _runInfo.Count())
                {
                    // Fast path: the sequence lies between the remembered run's start and the next
                    // run's start.
                    if (nSeqID >= _runInfo[_lastRunInfoIndex - 1].nSeqID && nSeqID < _runInfo[_lastRunInfoIndex].nSeqID)
                    {
                        return _lastRunInfoIndex;
                    }
                    else if (nSeqID == _runInfo[_lastRunInfoIndex - 1].nSeqID && nSeqID == _runInfo[_lastRunInfoIndex].nSeqID)
                    {
                        return _lastRunInfoIndex;
                    }
                    else if(nSeqID == _runInfo[_lastRunInfoIndex].nSeqID)
                    {
                        // Stepping exactly onto the next run's start advances the cached index by
                        // one, which covers a sequential scan crossing a run boundary.
                        _lastRunInfoIndex++;
                        return _lastRunInfoIndex;
                    }
                }
            }

            // The boundary cases are handled without recursion: exactly the first start gives 1,
            // anything before it gives 0, and anything at or after the last start gives the count.
            if (nSeqID == _runInfo[0].nSeqID)
            {
                _lastRunInfoIndex = 1;
                return _lastRunInfoIndex;
            }
            else if(nSeqID < _runInfo[0].nSeqID)
            {
                _lastRunInfoIndex = 0;
                return _lastRunInfoIndex;
            }
            else if(nSeqID >= _runInfo[_runInfo.Count() - 1].nSeqID)
            {
                _lastRunInfoIndex = _runInfo.Count();
                return _lastRunInfoIndex;
            }

            // Converts the 0-based binary-search result to the 1-based convention. Example: starts
            // 1, 50, 120, 200 and sequence 130 search to index 2, giving 3.
            _lastRunInfoIndex = GetRunInfoIndex(nSeqID, 0, _runInfo.Count()-1)+1;
            return _lastRunInfoIndex;
        }
        catch(Exception ex)
        {
            // On any exception, the cache is reset so the next call does a full lookup.
            _lastRunInfoIndex = 0;
            LogFile.LogErr(ex.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Recursive binary search over [nFirstIndex, nLastIndex] for the last entry whose start is not
    /// above nSeqID, returning a 0-based index. It recurses into a half that always keeps the
    /// midpoint, so the range shrinks until it holds one or two entries.
    /// </summary>
    private int GetRunInfoIndex(uint nSeqID, int nFirstIndex, int nLastIndex)
    {
        // A single remaining entry is the answer.
        if (nFirstIndex == nLastIndex)
        {
            return nFirstIndex;
        }
        else if(nFirstIndex == nLastIndex - 1)
        {
            // Two neighbouring entries with the same start resolve to the first one. Otherwise the
            // later one wins if the sequence has reached its start.
            if (_runInfo[nFirstIndex].nSeqID == _runInfo[nLastIndex].nSeqID)
                return nFirstIndex;
            if (nSeqID >= _runInfo[nLastIndex].nSeqID)
            {
                return nLastIndex;
            }
            return nFirstIndex;
        }
        // The midpoint stays in whichever half is chosen, so the search keeps it as a candidate.
        // Example: over 0..3 with starts 1, 50, 120, 200 and sequence 130, the range narrows to
        // 1..3, then 2..3, and returns 2.
        int nMidIndex = (nFirstIndex + nLastIndex) / 2;
        if (_runInfo[nMidIndex].nSeqID > nSeqID)
        {
            return GetRunInfoIndex(nSeqID, nFirstIndex, nMidIndex);
        }
        return GetRunInfoIndex(nSeqID, nMidIndex, nLastIndex);
    }

    /// <summary>
    /// Maps nAuxKey to the matching key in a move file's aux dictionary by aux type and type id.
    /// When several move keys match, it pairs them by position with this file's matching aux ids,
    /// in the enumeration order of the two dictionaries. Example: move keys A and B match, this
    /// file's matching ids are 3 and 7, and a request for id 7 returns B.
    /// </summary>
    public long GetPlusMoveAuxID(long nAuxKey, Dictionary<long, string> dicMoveAux, Dictionary<long, string> dicCurrAux)
    {
        // Collects every move-file key of the same aux type and type id, ignoring the aux id
        // itself.
        List<long> listAuxKey = new List<long>();
        foreach(var item in dicMoveAux)
        {
            int nAuxId = AuxKey.GetAuxID(item.Key);
            int nAuxTp = AuxKey.GetAuxType(item.Key);
            int nAuxTpId = AuxKey.GetAuxTypeID(item.Key);

            if(nAuxTp == AuxKey.GetAuxType(nAuxKey) && nAuxTpId == AuxKey.GetAuxTypeID(nAuxKey))
            {
                listAuxKey.Add(item.Key);
            }
        }

        // With zero candidates, the original key is kept. With exactly one, it is used whatever
        // its aux id.
        if (listAuxKey.Count == 0)
            return nAuxKey;
        else if (listAuxKey.Count == 1)
            return listAuxKey[0];

        // Builds this file's matching aux ids in enumeration order, so the requested id's position
        // can index the move-file candidates.
        List<int> listAuxId = new List<int>();
        foreach(var item in dicCurrAux)
        {
            int nAuxId = AuxKey.GetAuxID(item.Key);
            int nAuxTp = AuxKey.GetAuxType(item.Key);
            int nAuxTpId = AuxKey.GetAuxTypeID(item.Key);
            if (nAuxTp == AuxKey.GetAuxType(nAuxKey) && nAuxTpId == AuxKey.GetAuxTypeID(nAuxKey))
            {
                listAuxId.Add(nAuxId);
            }
        }
        int NewAuxId = AuxKey.GetAuxID(nAuxKey);
        // If the id is not found, or its position has no counterpart among the move keys, the
        // original key is returned.
        int currIndex = listAuxId.IndexOf(NewAuxId);
        if (currIndex >= 0 && currIndex < listAuxKey.Count)
            return listAuxKey[currIndex];

        return nAuxKey;
    }

    /// <summary>
    /// Stores a copy of the current record under strKey. Nothing is stored when buffering is off,
    /// the key is blank (SeekData leaves it empty without move counting), or no valid record is
    /// loaded.
    /// </summary>
    private void SetTmpData(string strKey)
    {
        if (!_enableTmpBuf || string.IsNullOrWhiteSpace(strKey))
            return;

        if (IsOK())
        {
            // A separate NdcFile holds the snapshot, so later seeks on this reader do not change
            // the cached state.
            NdcFile ndc = new NdcFile();
            CloneCurrData(ndc);

            lock(_lockTmpKey)
            {
                _dicTmpNdc[strKey] = ndc;
                _listTmpKey.Add(strKey);
                // Once more than 10000 keys are listed, the 1000 at the front are evicted. Cache
                // hits are moved to the back, so these are the least recently used.
                if (_listTmpKey.Count > 10000)
                {
                    for (int i = 0; i < 1000; i++)
                    {
                        _dicTmpNdc.Remove(_listTmpKey[i]);
                    }
                    _listTmpKey.RemoveRange(0, 1000);
                }
            }

            
        }
    }

    /// <summary>
    /// Steps forward one record on the current aux key. The early-exit and cache checks in SeekData
    /// do not apply because the sequence has changed.
    /// </summary>
    public void Next()
    {
        Seek(CurrAuxKey(), _currSeqID + 1);
    }

    /// <summary>
    /// A reader with no data object reports not ready instead of throwing.
    /// </summary>
    public bool IsOK()
    {
        if (_data == null)
            return false;
        return _data.IsOK();
    }
    public bool IsMainDfOK()
    {
        if (_data == null)
            return false;
        return _data.IsMainDfOK();
    }
    /// <summary>
    /// Returns the column position of value type t in the current record, or -1 if it is unknown.
    /// Aux records use the per-aux map, and version V7 always reads the map stored under aux id 1.
    /// Records with no aux id use the main-channel map.
    /// </summary>
    public int GetDataPos(NdcDefine.DfDataValueType t)
    {
        int nRet = -1;
        int nAuxID = CurrAuxID;
        if (nAuxID > 0)
        {
            if(_ndcVersion == NdcDefine.NdcVer.V7)
            {
                if (_dicAuxDataType.ContainsKey(1) && _dicAuxDataType[1].ContainsKey(t))
                {
                    nRet = _dicAuxDataType[1][t];
                }
            }
            else if (_dicAuxDataType.ContainsKey(nAuxID) && _dicAuxDataType[nAuxID].ContainsKey(t))
            {
                nRet = _dicAuxDataType[nAuxID][t];
            }
        }
        else
        {
            if (_dicDataType.ContainsKey(t))
                nRet = _dicDataType[t];
        }

        return nRet;
    }
    /// <summary>
    /// The accessors below share one pattern: return 0 or empty when no valid record is loaded,
    /// otherwise delegate to the version-specific data object.
    /// </summary>
    public byte DataFlag()
    {
        if (!IsOK())
            return 0;
        return _data.DataFlag(this);
    }

    public byte UnitID()
    {
        if (!IsOK())
            return 0;
        return _data.UnitID();
    }

    public byte ChlID()
    {
        if (!IsOK())
            return 0;
        return _data.ChlID();
    }

    public byte AuxChlID()
    {
        if (!IsOK())
            return 0;
        return _data.AuxChlID();
    }

    public uint TestID()
    {
        if (!IsOK())
            return 0;
        return _data.TestID();
    }

    /// <summary>
    /// The move offset and current global sequence are passed on, so the data object can report
    /// either the global number or the local one, depending on bAddMoveSeqID.
    /// </summary>
    public uint SeqID(bool bAddMoveSeqID = true)
    {
        if (!IsOK())
            return 0;
        return _data.SeqID(this, bAddMoveSeqID, _totalMoveSeqID, _currSeqID);
    }

    public uint FirstSeqID()
    {
        if (!IsOK())
            return 0;
        return _data.FirstSeqID();
    }

    public uint StepIndex()
    {
        if (!IsOK())
            return 0;
        return _data.StepIndex();
    }

    /// <summary>
    /// Looks up the run number for the current global sequence through the run table.
    /// </summary>
    public uint RunIndex()
    {
        if (!IsOK())
            return 0;
        return GetRunSeq(SeqID());
    }

    public uint CycleID()
    {
        if (!IsOK())
            return 0;
        return _data.CycleID(this);
    }

    public uint StepID()
    {
        if (!IsOK())
            return 0;
        return _data.StepID(this);
    }

    public uint SubStepID(int nSubIndex)
    {
        if (!IsOK())
            return 0;
        return _data.SubStepID(nSubIndex);
    }

    public UInt64 FirstTotalTime()
    {
        if (!IsOK())
            return 0;
        return _data.FirstTotalTime();
    }

    public uint SubStepCount()
    {
        if (!IsOK())
            return 0;
        return _data.SubStepCount();
    }

    public string StepIDStr()
    {
        if (!IsOK())
            return string.Empty;
        return _data.StepIDStr(this);
    }

    public byte StepType()
    {
        if (!IsOK())
            return 0;
        return _data.StepType(this);
    }

    public byte StepChgCount()
    {
        if (!IsOK())
            return 0;

        return _data.StepChgCount(this);
    }
    
    /// <summary>
    /// Plus versions encode work type values differently, so they go through ToPlusType instead of
    /// ToType.
    /// </summary>
    public WorkType.type WorkTypee()
    {
        if (!IsOK())
            return Common.WorkType.type.undefine;
        if (NdcDefine.IsPlus(NdcVersion))
        {
            return Common.WorkType.ToPlusType(WorkType());
        }
        return Common.WorkType.ToType(WorkType());
    }


    public uint WorkType()
    {
        if (!IsOK())
            return 0;
        return _data.WorkType(this);
    }

    public UInt64 TestTime()
    {
        if (!IsOK())
            return 0;
        return _data.TestTime(this);
    }

    public double TestTime(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValue(TestTime(), u);
    }

    public string TestTimeStr(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValueStr(TestTime(), u, 1000);
    }

    public double TestTime(SystemUnit u)
    {
        return u.ToDisplayTime(TestTime());
    }

    public string TestTimeStr(SystemUnit u, bool bTrim = true)
    {
        return u.ToDisplayTimeStr(TestTime().ToString(), bTrim);
    }

    public uint TimeInterval()
    {
        if (!IsOK())
            return 0;
        return _data.TimeInterval();
    }

    public int Volt()
    {
        if (!IsOK())
            return 0;
        return _data.Volt(this);
    }

    public float VoltF()
    {
        if (!IsOK())
            return 0;
        return _data.VoltF(this);
    }

    /// <summary>
    /// In Plus versions VoltF is returned as is for volts. For other units it is rescaled by the
    /// ratio of the volt scale to the target unit's scale. Older versions pass VoltF as a base
    /// value to SystemUnit for conversion.
    /// </summary>
    public double Volt(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.V)
                return VoltF();
            else
                return VoltF() * Unit.GetScale(Unit.UnitIndex.V) / Unit.GetScale(u);
        }
        return SystemUnit.ToDisplayValue((double)VoltF(), u);
    }

    /// <summary>
    /// The non-Plus string path passes a fixed 1000 as the third argument, while the current and
    /// capacity strings pass the step's range.
    /// </summary>
    public string VoltStr(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.V)
                return VoltF().ToString();
            else
                return (VoltF() * Unit.GetScale(Unit.UnitIndex.V) / Unit.GetScale(u)).ToString();
        }
        return SystemUnit.ToDisplayValueStr(VoltF(), u, 1000);
    }

    /// <summary>
    /// For Plus versions the volt reading is first multiplied by the volt scale to give a base
    /// value, then converted to the unit that u selects for voltage.
    /// </summary>
    public double Volt(SystemUnit u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return SystemUnit.ToDisplayValue(VoltF() * Unit.GetScale(Unit.UnitIndex.V), u.GetUnitIndex(Unit.type.volt));
        }
        return u.ToDisplayVolt(VoltF());
    }

    public string VoltStr(SystemUnit u, bool bTrim = true)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return u.ToDisplayValueStr(VoltF() * Unit.GetScale(Unit.UnitIndex.V), Unit.type.volt, 1000, bTrim);
        }
        return u.ToDisplayVoltStr(VoltF(), bTrim);
    }

    public int Curr()
    {
        if (!IsOK())
            return 0;
        return _data.Curr(this);
    }

    public float CurrF()
    {
        if (!IsOK())
            return 0;
        return _data.CurrF(this);
    }

    /// <summary>
    /// Same Plus and non-Plus split as Volt, with amperes as the unit that returns CurrF unchanged.
    /// </summary>
    public double Curr(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.A)
                return CurrF();
            else
                return CurrF() * Unit.GetScale(Unit.UnitIndex.A) / Unit.GetScale(u);

        }
        return SystemUnit.ToDisplayValue((double)CurrF(), u);
    }

    public string CurrStr(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.A)
                return CurrF().ToString();
            else
                return (CurrF() * Unit.GetScale(Unit.UnitIndex.A) / Unit.GetScale(u)).ToString();
        }
        // Unlike voltage, the non-Plus current string is formatted with the current step's range.
        return SystemUnit.ToDisplayValueStr(CurrF(), u, CurStepRangeF());
    }

    public double Curr(SystemUnit u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return SystemUnit.ToDisplayValue(CurrF() * Unit.GetScale(Unit.UnitIndex.A), u.GetUnitIndex(Unit.type.curr));
        }
        return u.ToDisplayCurr(CurrF());
    }

    public string CurrStr(SystemUnit u, bool bTrim = true)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return u.ToDisplayValueStr(CurrF() * Unit.GetScale(Unit.UnitIndex.A),Unit.type.curr, 1000, bTrim);
        }
        return u.ToDisplayValueStr(CurrF(),Unit.type.curr, CurStepRangeF(), bTrim);
    }

    /// <summary>
    /// Power is computed as current in A times voltage in V, converted from W to a base value.
    /// Example: 2 A at 3.5 V gives 7 W before conversion. Only 9s files of version V15 whose detail
    /// has a power axis read the stored power instead.
    /// </summary>
    public double Pow()
    {

        if (Is9s())
        {
            if (!IsOK())
                return 0;
            if (DetailExistsType(Weltaren.Curve.AxisType.pow))
            {
                if (_ndcVersion == NdcDefine.NdcVer.V15)
                    return _data.GetValueFloatBase(this, Weltaren.Curve.AxisType.pow);
                return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
            }
            return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
        }
        else
        return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
    }

    public double Pow(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValue(Pow(), u);
    }

    public string PowStr(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return SystemUnit.ToDisplayValueStr(Pow(), u, 1000);
        }
        return SystemUnit.ToDisplayValueStr(Pow(), u, CurStepRangeF());
    }

    public double Pow(SystemUnit u)
    {
        return u.ToDisplayValue(Pow(), Unit.type.pow);

    }

    public string PowStr(SystemUnit u, bool bTrim)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return u.ToDisplayValueStr(Pow(), Unit.type.pow, 1000, bTrim);
        }
        return u.ToDisplayValueStr(Pow(), Unit.type.pow, CurStepRangeF(), bTrim);

    }

    public short IR()
    {
        if (!IsOK())
            return 0;
        return _data.IR(this);
    }

    public double IR(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValue(IR(), u);
    }

    public string IRStr(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValueStr(IR(), u);
    }

    /// <summary>
    /// The SystemUnit overload converts through the reading's string form, not the numeric value.
    /// </summary>
    public double IR(SystemUnit u)
    {
        return u.ToDisplayValue(IR().ToString(), Unit.type.ir);
    }

    public string IRStr(SystemUnit u, bool bTrim = true)
    {
        return u.ToDisplayValueStr(IR(), Unit.type.ir, 1000, bTrim);
    }

    public short Temp()
    {
        if (!IsOK())
            return 0;
        return _data.Temp(this);
    }

    public double Temp(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValue((double)Temp(), u);
    }

    public string TempStr(Unit.UnitIndex u)
    {
        return SystemUnit.ToDisplayValueStr(Temp(), u);
    }

    public double Temp(SystemUnit u)
    {
        return u.ToDisplayValue(Temp().ToString(), Unit.type.temp);
    }

    public string TempStr(SystemUnit u, bool bTrim = true)
    {
        return u.ToDisplayValueStr(Temp(), Unit.type.temp, 1000,  bTrim);
    }

    public Int64 CCap()
    {
        if (!IsOK())
            return 0;
        return _data.CCap(this);
    }

    public double CCapF()
    {
        if (!IsOK())
            return 0;
        return _data.CCapF(this);
    }

    /// <summary>
    /// Plus versions treat CCapF as Ah, rescaling by the Ah scale over the target scale. Other
    /// versions convert it as a base value.
    /// </summary>
    public double CCap(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.Ah)
                return CCapF();
            else
                return CCapF() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u);
        }
        return SystemUnit.ToDisplayValue(CCapF(), u);
    }

    public string CCapStr(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.Ah)
                return CCapF().ToString();
            else
                return (CCapF() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u)).ToString();
        }
        return SystemUnit.ToDisplayValueStr(CCapF(), u, 1000);
    }

    public double CCap(SystemUnit u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return SystemUnit.ToDisplayValue(CCapF() * Unit.GetScale(Unit.UnitIndex.Ah), u.GetUnitIndex(Unit.type.cap));
        }
        return u.ToDisplayValue(CCapF(), Unit.type.cap);
    }

    public string CCapStr(SystemUnit u, bool bTrim = true)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return u.ToDisplayValueStr(CCapF() * Unit.GetScale(Unit.UnitIndex.Ah),Unit.type.cap, 1000, bTrim);
        }
        return u.ToDisplayValueStr(CCapF(),Unit.type.cap, CurStepRangeF(), bTrim);
    }

    public Int64 DCap()
    {
        if (!IsOK())
            return 0;
        return _data.DCap(this);
    }

    public double DCapF()
    {
        if (!IsOK())
            return 0;
        return _data.DCapF(this);
    }

    public double DCap(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.Ah)
                return DCapF();
            else
                return DCapF() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u);
        }
        return SystemUnit.ToDisplayValue(DCapF(), u);
    }

    public string DCapStr(Unit.UnitIndex u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            if (u == Unit.UnitIndex.Ah)
                return DCapF().ToString();
            else
                return (DCapF() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u)).ToString();
        }
        return SystemUnit.ToDisplayValueStr(DCapF(), u, 1000, true);
    }

    public double DCap(SystemUnit u)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return SystemUnit.ToDisplayValue(DCapF() * Unit.GetScale(Unit.UnitIndex.Ah), u.GetUnitIndex(Unit.type.cap));
        }
        return u.ToDisplayValue(DCapF(), Unit.type.cap);
    }

    public string DCapStr(SystemUnit u, bool bTrim = true)
    {
        if (NdcDefine.IsPlus(_ndcVersion))
        {
            return u.ToDisplayValueStr(DCapF() * Unit.GetScale(Unit.UnitIndex.Ah),Unit.type.cap, 1000, bTrim);
        }
        return u.ToDisplayValueStr(DCapF(),Unit.type.cap, CurStepRangeF(), bTrim);
    }

    /// <summary>
    /// Charge steps report charge capacity and discharge steps report discharge capacity. Any other
    /// step reports the net value. Example: a charge capacity of 500 and a discharge capacity of
    /// 200 on a rest step give 300.
    /// </summary>
    public Int64 Cap()
    {
        if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            return CCap();
        if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            return DCap();
        Int64 ret = CCap() - DCap();

        return ret;
    }

    /// <summary>
    /// For 9s files only version V15 yields a capacity. The value is read as mAs, converted to a
    /// base value, and kept signed only for step type 17, otherwise made absolute. Every other 9s
    /// version returns 0.
    /// </summary>
    public double CapF()
    {
        if (Is9s())
        {
            if (!IsOK())
                return 0;
            if (_ndcVersion == NdcDefine.NdcVer.V15)
            {
                double dRet;
                // The float is parsed through its string form. If parsing fails, dRet is 0 and the
                // result is 0.
                double.TryParse(_data.CapF().ToString(), out dRet);
                double dBase = SystemUnit.ToBaseValue(dRet, Unit.UnitIndex.mAs);
                if (StepType() == 17)
                    return dBase;
                return Math.Abs(dBase);
            }
            else
                return 0;
        }
        if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            return CCapF();
        if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            return DCapF();
        return CCapF() - DCapF();
    }

    /// <summary>
    /// 9s versions convert the combined capacity from CapF directly. Other versions choose charge,
    /// discharge or net capacity by step type, each already in unit u.
    /// </summary>
    public double Cap(Unit.UnitIndex u)
    {
        if (NdcDefine.Is9s(_ndcVersion))
        {
            return SystemUnit.ToDisplayValue(CapF(), u);
        }
        if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            return CCap(u);
        if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            return DCap(u);
        return CCap(u) - DCap(u);
    }
}
}
#endregion
