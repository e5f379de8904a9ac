/*
 * Holds one decoded record of a version 8 NDC data stream and answers field queries about it. Seek
 * picks the kind of record from the key (main-channel sample, log, step layer, run info or
 * auxiliary channel) and loads it from the matching NdcPool8. For a main sample it then follows
 * the run sequence to the run-info record, follows that record's step index to the step record,
 * and primes the incremental capacity engine. Each accessor reads whichever cached struct fits the
 * current kind and returns 0, an empty string or DateTime.MinValue for kinds that lack the field.
 * Time and capacity for a main sample are extrapolated from its run-info record using the distance
 * in sequence numbers and the sampling interval.
 */
using System;

namespace Common.Ndc
{
    /// <summary>
    /// NDC_V8数据，依附于NdcFile
    /// </summary>
    public class NdcData8 : NdcFileData
    {
        /// <summary>
        /// Nullable cached records, filled by Seek according to the key kind. Many accessors read
        /// .Value without a null check, so they depend on IsOK having returned true after the last
        /// Seek; a null record makes .Value throw InvalidOperationException.
        /// </summary>
        private NdcDefine.LogDFDATA_V6? _log;
        private NdcDefine.StepDFDATA? _stepData;
        private NdcDefine.DFDATARunInfo_V8? _runInfo;
        private NdcDefine.AuxDFDATA_V6? _auxDf;
        private NdcDefine.DFDATA? _df;

        /// <summary>
        /// 增量电量计算工具
        /// </summary>
        private NdcAddCapEng _addCapEng = new NdcAddCapEng();

        /// <summary>
        /// 构造
        /// </summary>
        public NdcData8()
        {
            // Ver is the only state set here; all five cached records stay null until Seek runs.
            Ver = NdcDefine.NdcVer.V8;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override NdcFileData Clone()
        {
            // The five cached records are copied by assignment. The engine is not shared: this
            // engine's Clone is given the new instance's own engine as its target.
            NdcData8 fileData = new NdcData8();
            base.Clone(fileData);
            fileData._log = _log;
            fileData._stepData = _stepData;
            fileData._runInfo = _runInfo;
            fileData._auxDf = _auxDf;
            fileData._df = _df;
            _addCapEng.Clone(fileData._addCapEng);
            return fileData;
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <param name="dataDec"></param>
        public override void Clone(NdcFileData dataDec)
        {
            // If dataDec is null or is not an NdcData8, the as-cast yields null and the call
            // silently does nothing.
            NdcData8 fileData = dataDec as NdcData8;
            if (fileData != null)
            {
                base.Clone(fileData);
                fileData._log = _log;
                fileData._stepData = _stepData;
                fileData._runInfo = _runInfo;
                fileData._auxDf = _auxDf;
                fileData._df = _df;
                _addCapEng.Clone(fileData._addCapEng);
            }
        }

        /// <summary>
        /// 是否主通道数据有效
        /// </summary>
        /// <returns></returns>
        public override bool IsMainDfOK()
        {
            // Only the main-channel record is tested here, whereas IsOK also requires run info for
            // main data.
            if (_df != null)
                return true;
            return false;
        }

        /// <summary>
        /// 是否一次数据有效
        /// </summary>
        /// <returns></returns>
        public override bool IsOK()
        {
            // The kind tests run in a fixed order: main, log, step layer, run info, auxiliary. The
            // first test that matches decides which record must be present, and a key that matches
            // none returns false. Main data needs both _df and _runInfo because the time and
            // capacity accessors read run info; _stepData is not required, and the step accessors
            // check it themselves.
            if (IsMainData())
            {
                if (_df != null && _runInfo != null)
                    return true;
            }
            else if (IsLogType())
            {
                if (_log != null)
                    return true;
            }
            else if (IsStepLayer())
            {
                if (_stepData != null)
                    return true;
            }
            else if (IsRunInfo())
            {
                if (_runInfo != null)
                    return true;
            }
            else if (AuxIDInKey > 0)
            {
                if (_auxDf != null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="iPool"></param>
        /// <param name="nAuxKey"></param>
        /// <param name="nSeqID"></param>
        /// <param name="nLastSeqID"></param>
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // The base class's Seek runs before any pool lookup here.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            // The pool is chosen by sequence number and aux key. A pool that is missing or is not
            // an NdcPool8 gives null and takes the final branch, which clears all five records.
            NdcPool8 ndcPool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool8;
            if (ndcPool != null)
            {
                if (IsMainData())
                {
                    // If the pool has no main record, the early return leaves _runInfo, _stepData
                    // and the engine as the previous Seek left them. IsOK still reports false
                    // because _df is null.
                    _df = ndcPool.GetDf(nSeqID);
                    if (_df == null)
                        return;

                    // runSeq is the sequence number of the run-info record that covers this
                    // sample. A value of 0 takes the branch that clears run info and step data.
                    uint runSeq = iPool.GetRunSeq(nSeqID);
                    if (runSeq != 0)
                    {
                        // Run info lives in its own pool, addressed by runSeq and the run-info key
                        // rather than by the sample's key.
                        NdcPool8 runPool = iPool.GetNdcPool(runSeq, AuxKey.GetRunInfoKey()) as NdcPool8;
                        if (runPool != null)
                            _runInfo = runPool.GetRunInfo(runSeq);
                        else
                            _runInfo = null;

                        if (_runInfo != null)
                        {
                            // The run-info record's nStepIndex is used both to pick the step-layer
                            // pool and as the sequence number passed to GetStepData.
                            NdcPool8 stepPool = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool8;
                            if (stepPool != null)
                                _stepData = stepPool.GetStepData(_runInfo.Value.nStepIndex);
                            else
                                _stepData = null;

                            if (_stepData != null)
                            {
                                // The engine is seeded with this sample's voltage and current.
                                NdcAddCapEng.Data add = new NdcAddCapEng.Data()
                                {
                                    Volt = _df.Value.fVoltage,
                                    Curr = _df.Value.fCurrent,
                                };
                                // Seek treats the interval as milliseconds and converts it to
                                // hours. For example, 1000 ms gives 1000 / 1000.0 / 3600 ≈
                                // 0.000278 h. The 1000.0 makes the division floating-point, so
                                // short intervals do not become 0.
                                double intervalHour = _runInfo.Value.nTimeInterval / 1000.0 / 3600;
                                // Reset receives the pool, the current and last sequence numbers,
                                // the step type, the run's first sequence number, the interval in
                                // hours and the sample. The Add* values the accessors add to
                                // run-info totals come from this engine. When step data is
                                // missing, Reset is skipped and the engine keeps its earlier
                                // state.
                                _addCapEng.Reset(ndcPool, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType, _runInfo.Value.nFirstSeqID, intervalHour, add);
                            }
                        }
                        else
                        {
                            // The two debug messages differ in their final digit. This one means a
                            // run sequence existed but no run-info record was found.
                            LogFile.LogDebug($"数据序号:{nSeqID}无RunInfo信息1");
                            _stepData = null;
                        }
                    }
                    else
                    {
                        // This message means no run sequence was found, so both dependent records
                        // are cleared.
                        LogFile.LogDebug($"数据序号:{nSeqID}无RunInfo信息2");
                        _runInfo = null;
                        _stepData = null;
                    }
                }
                else if (IsLogType())
                {
                    // Non-main kinds load only their own record. The other cached records keep
                    // whatever an earlier Seek left in them.
                    _log = ndcPool.GetLog(nSeqID);
                }
                else if (IsStepLayer())
                {
                    _stepData = ndcPool.GetStepData(nSeqID);
                }
                else if (IsRunInfo())
                {
                    _runInfo = ndcPool.GetRunInfo(nSeqID);
                }
                else if (AuxIDInKey > 0)
                {
                    _auxDf = ndcPool.GetAux(nSeqID);
                }
                else
                {
                    // A key that matches no kind clears step, run and main records, but leaves
                    // _log and _auxDf as they were.
                    _stepData = null;
                    _runInfo = null;
                    _df = null;
                }
            }
            else
            {
                // With no usable pool, all five records are cleared, so IsOK returns false for
                // every kind.
                _log = null;
                _stepData = null;
                _runInfo = null;
                _auxDf = null;
                _df = null;
            }
        }

        /// <summary>
        /// 数据序号
        /// </summary>
        /// <param name="iPool"></param>
        /// <param name="bAddMoveSeqID"></param>
        /// <param name="nAddMove"></param>
        /// <param name="nCurrSeqID"></param>
        /// <returns></returns>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            // Log records carry their own main sequence number, and nAddMove is added only when
            // bAddMoveSeqID is set: dwMainSeqID 100 with nAddMove 20 gives 120 when the flag is
            // set and 100 when it is not. For other kinds, the current number is returned as is
            // when the flag is set; otherwise nAddMove is subtracted, so 120 - 20 gives 100. In an
            // unchecked context, nAddMove larger than nCurrSeqID wraps around.
            uint iAddSeqID = 0;
            if (bAddMoveSeqID)
            {
                iAddSeqID = nAddMove;
            }
            if (IsLogType())
            {
                return _log.Value.dwMainSeqID + iAddSeqID;
            }
            else
            {
                if (bAddMoveSeqID)
                {
                    return nCurrSeqID;
                }
                else
                {
                    return nCurrSeqID - nAddMove;
                }
            }
        }

        /// <summary>
        /// 工步起始数据序号
        /// </summary>
        /// <returns></returns>
        public override uint FirstSeqID()
        {
            // Only step-layer and run-info records report a first sequence number; main data
            // returns 0 even though its run info is loaded.
            if (IsStepLayer())
            {
                return _stepData.Value.nFirstSeqID;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.nFirstSeqID;
            }
            return 0;
        }

        /// <summary>
        /// 工步Index
        /// </summary>
        /// <returns></returns>
        public override uint StepIndex()
        {
            // There is no kind check here, so this works only while _runInfo holds a value, which
            // after Seek is the main-data or run-info case.
            return _runInfo.Value.nStepIndex;
        }

        /// <summary>
        /// 工步循环ID
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override uint CycleID(IPool iPool)
        {
            // For main data, _stepData must be tested because Seek can leave it null. The
            // step-layer branch reads it directly.
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.nCycleID;
            }
            else if (IsStepLayer())
            {
                return _stepData.Value.nCycleID;
            }
            return 0;
        }

        /// <summary>
        /// 工步ID
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                // Slot 0 of StepIDs serves as the step ID. Step-layer records return 0 here,
                // unlike in CycleID.
                return _stepData.Value.StepIDs[0];
            }
            return 0;
        }

        /// <summary>
        /// 子工步ID
        /// </summary>
        /// <param name="nSubIndex"></param>
        /// <returns></returns>
        public override uint SubStepID(int nSubIndex)
        {
            // StepIDs is indexed 0 to 4, so any other index returns 0 before any record is read.
            if (nSubIndex < 0 || nSubIndex >= 5)
            {
                return 0;
            }
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.StepIDs[nSubIndex];
            }
            else if (IsStepLayer())
            {
                return _stepData.Value.StepIDs[nSubIndex];
            }
            return 0;
        }

        /// <summary>
        /// 工步首步数据的测试时间
        /// </summary>
        /// <returns></returns>
        public override ulong FirstTotalTime()
        {
            if (IsStepLayer())
            {
                return _stepData.Value.nFirstTotalTime;
            }
            return 0;
        }

        /// <summary>
        /// 子工步数
        /// </summary>
        /// <returns></returns>
        public override uint SubStepCount()
        {
            // Slot 0 is always counted, and the count stops at the first zero after it. For
            // StepIDs {3, 7, 0, 9, 0}: at i=1, 7 is nonzero so the result is 2; at i=2 a zero
            // breaks the loop, so the result is 2 and the 9 is ignored.
            if (IsMainData() && _stepData != null)
            {
                uint result = 1;
                for (uint i = 1; i < 5; i++)
                {
                    if (_stepData.Value.StepIDs[i] == 0)
                        break;
                    result = (i + 1);
                }
                return result;
            }
            return 0;
        }

        /// <summary>
        /// 子工步ID
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override string StepIDStr(IPool iPool)
        {
            // Nonzero IDs are joined with "-" up to the first zero, so {3, 7, 0, …} gives "3-7".
            // If slot 0 is zero, the result is an empty string.
            if (IsMainData() && _stepData != null)
            {
                string result = string.Empty;
                for (uint i = 0; i < 5; i++)
                {
                    if (_stepData.Value.StepIDs[i] == 0)
                        break;
                    if (i != 0)
                    {
                        result += "-";
                    }
                    result += _stepData.Value.StepIDs[i].ToString();
                }
                return result;
            }
            return string.Empty;
        }

        /// <summary>
        /// 工步类型
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override byte StepType(IPool iPool)
        {
            // The raw byte is returned here; Seek casts the same byte to StepType.type for the
            // engine.
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.btStepType;
            }
            else if (IsStepLayer())
            {
                return _stepData.Value.btStepType;
            }
            return 0;
        }

        /// <summary>
        /// 工作模式
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override uint WorkType(IPool iPool)
        {
            // Both branches read _runInfo. For main data it can be null after a Seek that found no
            // run info.
            if (IsMainData() || IsRunInfo())
            {
                return _runInfo.Value.btWorkType;
            }
            return 0;
        }

        /// <summary>
        /// 测试时间
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override ulong TestTime(IPool iPool)
        {
            // The stored test time is 40 bits: dwTestTime is the low 32 bits and btTestTimeHigh is
            // shifted into bits 32 to 39. For main data, the number of samples since the run's
            // first sequence number (shifted by TotalMoveSeqID) times the interval is added. For
            // example, 5000 + (110 - (100 + 0)) × 1000 gives 15000. When SeqID(true) is 0, no
            // extrapolation is done.
            if (IsMainData())
            {
                if (iPool.SeqID(true) != 0)
                {
                    return (_runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32) + ((iPool.SeqID(true) - (_runInfo.Value.nFirstSeqID + iPool.TotalMoveSeqID)) * _runInfo.Value.nTimeInterval));
                }
                else
                {
                    return _runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32);
                }
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32);
            }
            return 0;
        }

        /// <summary>
        /// 采样时间间隔
        /// </summary>
        /// <returns></returns>
        public override uint TimeInterval()
        {
            // Seek treats this value as milliseconds when it converts the interval to hours.
            if (IsMainData() || IsRunInfo())
            {
                return _runInfo.Value.nTimeInterval;
            }
            return 0;
        }

        /// <summary>
        /// 电压
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override float VoltF(IPool iPool)
        {
            // For main data the value is read straight from the main-channel record, with no run
            // info needed.
            if (IsMainData())
            {
                return _df.Value.fVoltage;
            }
            return 0;
        }

        /// <summary>
        /// 电流
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCurrent;
            }
            return 0;
        }

        /// <summary>
        /// 当次充电容量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double CCapF(IPool iPool)
        {
            // For main data, the value is the run-info record's capacity plus the increment the
            // engine computed from the run start to this sample. For a run-info record alone, only
            // the stored value is returned.
            if (IsMainData())
            {
                return _runInfo.Value.fCCap + _addCapEng.AddCCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCCap;
            }
            return 0;
        }

        /// <summary>
        /// 当次放电容量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fDCap + _addCapEng.AddDCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDCap;
            }
            return 0;
        }

        /// <summary>
        /// 当次充电能量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fCEng + _addCapEng.AddCEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCEng;
            }
            return 0;
        }

        /// <summary>
        /// 当次放电能量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fDEng + _addCapEng.AddDEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDEng;
            }
            return 0;
        }

        /// <summary>
        /// 累计充电容量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double TotalCCapF(IPool iPool)
        {
            // The cumulative accessors start from the same run-info fields as the per-step ones
            // (fCCap, fDCap, fCEng, fDEng) but add the engine's AddTotal* increments instead.
            if (IsMainData())
            {
                return _runInfo.Value.fCCap + _addCapEng.AddTotalCCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCCap;
            }
            return 0;
        }

        /// <summary>
        /// 累计放电容量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fDCap + _addCapEng.AddTotalDCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDCap;
            }
            return 0;
        }

        /// <summary>
        /// 累计充电能量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fCEng + _addCapEng.AddTotalCEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCEng;
            }
            return 0;
        }

        /// <summary>
        /// 累计放电能量
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fDEng + _addCapEng.AddTotalDEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDEng;
            }
            return 0;
        }

        /// <summary>
        /// 记录当前数据的本地时间
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    // The elapsed samples times the interval are divided by 1000, so with a
                    // millisecond interval the offset added to nATime is in seconds. For example,
                    // 10 samples at 500 ms add 5. Any exception, such as .Value on a null record,
                    // is logged and DateTime.MinValue is returned.
                    return UtcToATime(_runInfo.Value.nATime + (iPool.SeqID(true) - (_runInfo.Value.nFirstSeqID + iPool.TotalMoveSeqID)) * _runInfo.Value.nTimeInterval / 1000, iPool);
                }
                else if (IsRunInfo())
                {
                    return UtcToATime(_runInfo.Value.nATime, iPool);
                }
                else if (IsLogType())
                {
                    return UtcToATime(_log.Value.dwATime, iPool);
                }
                return DateTime.MinValue;
            }
            catch (System.Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 当前测试时间的年份
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override ushort ATimeYear(IPool iPool)
        {
            // ATime has no branch for free-type keys. Unless such a key also passes one of ATime's
            // tests, the value comes from DateTime.MinValue, which is year 1.
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (ushort)ATime(iPool).Year;
            }
            return 0;
        }

        /// <summary>
        /// 当前测试时间的月份
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override byte ATimeMonth(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Month;
            }
            return 0;
        }

        /// <summary>
        /// 当前测试时间的天
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override byte ATimeDay(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Day;
            }
            return 0;
        }

        /// <summary>
        /// 当前测试时间的小时
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override byte ATimeHour(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Hour;
            }
            return 0;
        }

        /// <summary>
        /// 当前测试时间的分钟
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override byte ATimeMin(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Minute;
            }
            return 0;
        }


        /// <summary>
        /// 当前测试时间的秒数
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override byte ATimeSec(IPool iPool)
        {
            // Unlike the other date-part accessors, this one does not include run-info keys, so
            // they return 0 here.
            if (IsMainData() || IsFreeType())
            {
                return (byte)ATime(iPool).Second;
            }
            return 0;
        }

        /// <summary>
        /// 电流量程
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override float CurStepRangeF(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                // The current range is taken from the run-info record, both for main data and for
                // a run-info record alone.
                return _runInfo.Value.fCurrRange;
            }
            return 0;
        }

        /// <summary>
        /// 累计时间包括前面步骤的测试时间，单位ms
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override ulong TotalTime(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                // The step's first total time is the time accumulated before the step, and
                // TestTime adds the time within it. For example, 60000 + 15000 gives 75000 ms.
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 自由格式数据的数据序号
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override uint FreeDataSeqID(IPool iPool)
        {
            // Version 8 data has no free-format sequence number, so this always returns 0.
            return 0;
        }

        /// <summary>
        /// 辅助通道值
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override float AuxValue(IPool iPool)
        {
            // A positive AuxIDInKey marks an auxiliary-channel key, whose record Seek stored in
            // _auxDf.
            if (AuxIDInKey > 0)
            {
                return _auxDf.Value.fValue;
            }
            return 0;
        }

        /// <summary>
        /// 日志事件代号
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override uint LogCode(IPool iPool)
        {
            if (IsLogType())
            {
                // Non-log kinds return 0 here, as they do in LogValue.
                return _log.Value.dwLogCode;
            }
            return 0;
        }

        /// <summary>
        /// 日志事件参数
        /// </summary>
        /// <param name="nValueIndex"></param>
        /// <returns></returns>
        public override float LogValue(int nValueIndex)
        {
            // A log record has five parameters, indexed 0 to 4. Any other index, or any non-log
            // kind, returns 0.
            if (IsLogType() && nValueIndex >= 0 && nValueIndex < 5)
            {
                return _log.Value.LogValue[nValueIndex];
            }
            return 0;
        }
    }
}
