/*
 * Holds one decoded version-11 NDC record and answers field queries from whichever record kind the
 * current key selects. Seek asks IPool for a pool for the sequence ID and key. For main data it
 * loads the main record, follows the run sequence to a run-info record, follows that record's step
 * index to a step record, and resets the accumulator. For other kinds it loads only the matching
 * record. Each accessor then branches on the kind (main, log or free, step layer, run info, or
 * auxiliary custom bytes) and reads a struct field or decodes bytes at a position that IPool gives
 * per value type. Accessors therefore expect a prior Seek that loaded the record their branch
 * dereferences.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Ndc
{
    public class NdcData11 : NdcFileData
    {
        public NdcData11()
        {
            // Set at construction, so every instance, including those created by Clone, reports
            // version 11.
            Ver = NdcDefine.NdcVer.V11;
        }

        /// <summary>
        /// Each record slot is a nullable value that stays null until Seek loads it. Accessors pick
        /// one slot by record kind, and IsOK checks the slot that kind needs.
        /// </summary>
        NdcDefine.DFDATADBC_V9? _garravex = null; //dbc数据
        NdcDefine.DFDATA_V9? _log = null; //log数据
        NdcDefine.StepDFDATA? _stepData = null; //stepdata 数据
        NdcDefine.DFDATARunInfo? _runInfo = null; // runinfo数据
        /// <summary>
        /// Raw bytes of an auxiliary record. Fields are decoded from offsets that iPool.GetDataPos
        /// returns per value type, and each read is checked against the array length first.
        /// </summary>
        Byte[] _custom = null; //自定义数据
        NdcDefine.DFDATA? _df = null; // 主数据
        /// <summary>
        /// Accumulator that main-data capacity and energy getters add to the run-info totals. It is
        /// created once per instance and reset by Seek. Clone passes the target's own instance to
        /// NdcAddCapEng.Clone instead of handing over this reference.
        /// </summary>
        NdcAddCapEng _addCapEng = new NdcAddCapEng();
        /// <summary>
        /// The nullable struct slots are copied by value on assignment, while _custom is an array
        /// reference, so the clone refers to the same byte array as this instance.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData11 data = new NdcData11();
            base.Clone(data);
            data._garravex = _garravex;
            data._log = _log;
            data._stepData = _stepData;
            data._runInfo = _runInfo;
            data._custom = _custom;
            data._df = _df;
            _addCapEng.Clone(data._addCapEng);
            return data;
        }

        /// <summary>
        /// The `as` cast yields null for any other record class, and the call then does nothing,
        /// leaving the target untouched.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            NdcData11 data = dataDec as NdcData11;
            if (data != null)
            {
                base.Clone(data);
                data._garravex = _garravex;
                data._log = _log;
                data._stepData = _stepData;
                data._runInfo = _runInfo;
                data._custom = _custom;
                data._df = _df;
                _addCapEng.Clone(data._addCapEng);
            }

        }

        /// <summary>
        /// Checks only the main record, unlike IsOK, which also requires run info for main data.
        /// </summary>
        public override bool IsMainDfOK()
        {
            if (_df != null)
                return true;
            return false;
        }

        /// <summary>
        /// Main data needs both _df and _runInfo because the main-data getters dereference _runInfo
        /// unconditionally. _stepData is not required, since the getters that use it test it for
        /// null first. Keys with an auxiliary ID need only _custom. Free and Log both rely on _log,
        /// and any kind not listed in the switch reports false.
        /// </summary>
        public override bool IsOK()
        {
            if(IsMainData())
            {
                if (_df != null && _runInfo != null)
                    return true;
            }
            else if (AuxIDInKey > 0)
            {
                if (_custom != null)
                {
                    return true;
                }
            }
            else
            {
                switch (NdcDataType)
                {
                    case NdcDefine.NDC_DATA_TYPE.Free:
                        if (_log != null)
                            return true;
                        break;
                    case NdcDefine.NDC_DATA_TYPE.GARRAVEX:
                        if (_garravex != null)
                            return true;
                        break;
                    case NdcDefine.NDC_DATA_TYPE.Log:
                        if (_log != null)
                            return true;
                        break;
                    case NdcDefine.NDC_DATA_TYPE.Step:
                        if (_stepData != null)
                            return true;
                        break;
                    case NdcDefine.NDC_DATA_TYPE.RunInfo:
                        if (_runInfo != null)
                            return true;
                        break;
                }
            }
            return false;
        }

        public override bool IsGarravexOK()
        {
            if (_garravex != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// base.Seek runs first so that IsMainData, NdcDataType and AuxIDInKey reflect the new key
        /// before the record slots are chosen.
        /// </summary>
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            NdcPool11 pool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool11;

            if (pool != null)
            {
                if (IsMainData())
                {
                    // If the main record is missing, the method returns here without touching run
                    // info, step data or the accumulator; IsOK then reports false because _df is
                    // null.
                    _df = pool.GetDf(nSeqID);
                    if (_df == null)
                        return;
                    // A run sequence of 0 means no run-info record exists. In that case the run
                    // info and step data are cleared, but the accumulator is left as it was
                    // from the previous seek.
                    uint runSeq = iPool.GetRunSeq(nSeqID);
                    if (runSeq != 0)
                    {
                        // Run info lives in its own pool, found by the run sequence together with
                        // the run-info key rather than by the data key.
                        NdcPool11 poolTmp = iPool.GetNdcPool(runSeq, AuxKey.GetRunInfoKey()) as NdcPool11;
                        if (poolTmp != null)
                            _runInfo = poolTmp.GetRunInfo(runSeq);
                        else _runInfo = null;
                        if (_runInfo != null)
                        {
                            // The step record is found through the run info's step index and the
                            // step-layer key, so it can only be looked up after run info has
                            // loaded.
                            NdcPool11 stepDataPool = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool11;

                            if (stepDataPool != null)
                                _stepData = stepDataPool.GetStepData(_runInfo.Value.nStepIndex);
                            else _stepData = null;
                            if (_stepData != null)
                            {
                                // The accumulator is seeded with the current record's voltage
                                // divided by 10000 and its current as stored, whereas VoltF and
                                // CurrF return those fields unscaled.
                                NdcAddCapEng.Data capEngData = new NdcAddCapEng.Data()
                                {
                                    Volt = _df.Value.fVoltage / 10000.0f,
                                    Curr = _df.Value.fCurrent
                                };
                                // ATime adds nTimeInterval as milliseconds per sequence step, so
                                // dividing by 1000 gives seconds; for example, 500 becomes 0.5.
                                double time = _runInfo.Value.nTimeInterval / 1000.0;
                                // Runs only when both run info and step data were found. Otherwise
                                // the accumulator keeps whatever state the previous reset left.
                                _addCapEng.Reset(pool, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType, _runInfo.Value.nFirstSeqID, time, capEngData);
                            }
                        }
                        else
                        {
                            // 找不到会出现累计容量有部分空值
                            LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息1", nSeqID));
                            // Clearing the step data stops the main-data getters that test
                            // _stepData, such as CycleID and StepID, from returning the previous
                            // run's step values.
                            _stepData = null;
                        }

                    }
                    else
                    {
                        // 找不到会出现累计容量有部分空值
                        LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息2", nSeqID));
                        _runInfo = null;
                        _stepData = null;
                    }

                }
                else
                {
                    // Only the slot for this record kind is loaded; the other slots keep their
                    // earlier contents.
                    if (NdcDataType == NdcDefine.NDC_DATA_TYPE.GARRAVEX)
                    {
                        _garravex = pool.GetGarravex(nSeqID);
                    }
                    else if (NdcDataType == NdcDefine.NDC_DATA_TYPE.Free)
                        _log = pool.GetLog(nSeqID);
                    else if (NdcDataType == NdcDefine.NDC_DATA_TYPE.Log)
                    _log = pool.GetLog(nSeqID);
                    else if (NdcDataType == NdcDefine.NDC_DATA_TYPE.Step)
                    _stepData = pool.GetStepData(nSeqID);
                    else if (NdcDataType == NdcDefine.NDC_DATA_TYPE.RunInfo)
                    _runInfo = pool.GetRunInfo(nSeqID);
                    else if (AuxIDInKey > 0)
                    {
                        _custom = pool.GetCustomData(nSeqID);
                    }
                    else
                    {
                        // A key of unknown kind with no auxiliary ID clears _custom, _df and
                        // _garravex, and leaves the other slots as they were.
                        _custom = null;
                        _df = null;
                        _garravex = null;
                    }
                }
            }
            else
            {
                _garravex = null;
                _log = null;
                _stepData = null;
                _runInfo = null;
                _custom = null;
                _df = null;
            }
        }

        /// <summary>
        /// 数据类型，仅对辅助通道和附加数据类型有效
        /// </summary>
        public override byte DataFlag(IPool iPool)
        {
            // Main data reports the fixed flag 0x55 without reading any record. The other kinds
            // read the flag stored in their own record.
            if (IsMainData())
                return 0x55;
            else if (IsGARRAVEXType())
                return _garravex.Value.btDataFlag;
            else if (IsFreeType())
                return _log.Value.btDataFlag;
            else if (IsLogType())
                return _log.Value.btDataFlag;
            else if (IsStepLayer())
                return 0;
            else if (IsRunInfo())
                return 0;
            else if (AuxIDInKey > 0)
            {
                // The flag is a single byte, so the only bounds check is that nPos falls inside
                // the array; any position outside it yields 0.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DataFlag);
                if (nPos < 0 || nPos >= _custom.Count())
                    return 0;
                return _custom[nPos];
            }

            return 0;
        }

        /// <summary>
        /// Log and Free records derive the sequence ID from their stored total time, plus nAddMove
        /// when moving is requested; for example, 3000 with a move of 20 gives 3020. Other kinds
        /// take nCurrSeqID as is when moving, and otherwise subtract the move: 120 minus 20 gives
        /// 100.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint nAdd = 0;
            if (bAddMoveSeqID)
                nAdd = nAddMove;
             if(IsLogType())
            {
                return (uint)_log.Value.nTotalTime + nAdd;
            }
            else if (IsFreeType())
            {
                return (uint)_log.Value.nTotalTime + nAdd;
            }
            else if (bAddMoveSeqID)
            {
                return nCurrSeqID;
            }
            else
                return nCurrSeqID - nAddMove;
        }

        /// <summary>
        /// Only step-layer and run-info records carry a first sequence ID; every other kind returns
        /// 0.
        /// </summary>
        public override uint FirstSeqID()
        {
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
        /// Reads run info with no kind check, so it requires _runInfo to be loaded; .Value on an
        /// empty nullable throws InvalidOperationException.
        /// </summary>
        public override uint StepIndex()
        {
            return _runInfo.Value.nStepIndex;
        }

        /// <summary>
        /// Main data uses the step record only when Seek found one. Otherwise it falls through to
        /// the later branches, which for a main key without an auxiliary ID end at 0.
        /// </summary>
        public override uint CycleID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.nCycleID;
            }
            else if (IsFreeType())
            {
                return _log.Value.dwCycle;
            }
            else if (IsLogType())
            {
                return _log.Value.dwCycle;
            }
            else if (IsStepLayer())
            {
                return _stepData.Value.nCycleID;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Cycle);
                // A cycle is a 4-byte uint, so nPos+4 must not exceed the length. With 10 bytes,
                // nPos 6 is accepted (6+4=10), while nPos 7 returns 0 (11>10).
                if (nPos < 0 || (nPos + 4) > _custom.Count())
                    return 0;
                uint vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// StepIDs[0] is the top-level step ID; SubStepID gives access to the other entries.
        /// </summary>
        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.StepIDs[0];
            }
            else if (IsFreeType())
            {
                return _log.Value.wStepID;
            }
            else if (IsLogType())
            {
                return _log.Value.wStepID;
            }
            else if (IsStepLayer())
            {
                return _stepData.Value.StepIDs[0];
            }


            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.StepID);
                // The auxiliary step ID is a 2-byte ushort, hence the nPos+2 bound.
                if (nPos < 0 || (nPos + 2) > _custom.Count())
                    return 0;
                ushort vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        public override uint SubStepID(int nSubIndex)
        {
            // Restricts the index to 0 through 4 before StepIDs is indexed; for example, 5 or -1
            // returns 0.
            if (nSubIndex < 0 || nSubIndex >= 5)
                return 0;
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
        /// Only step-layer records store a first total time; TotalTime uses the same field for main
        /// data.
        /// </summary>
        public override ulong FirstTotalTime()
        {
            if (IsStepLayer())
            {
                return _stepData.Value.nFirstTotalTime;
            }
            return 0;
        }

        public override byte StepType(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.btStepType;
            }
            else if (IsFreeType())
            {
                return _log.Value.btStepType;
            }
            else if (IsStepLayer())
            {
                return _stepData.Value.btStepType;
            }
            else if (IsLogType())
            {
                return _log.Value.btStepType;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.StepType);
                // Step type is a single byte, so nPos+1 must fit within the custom data.
                if (nPos < 0 || (nPos + 1) > _custom.Count())
                    return 0;
                byte vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }

            return 0;
        }

        /// <summary>
        /// Main and run-info keys both read the work type from run info, so main data needs run
        /// info loaded. Step-layer records have no work type.
        /// </summary>
        public override uint WorkType(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return _runInfo.Value.dwWorkType;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.dwWorkType;
            }
            else if (IsStepLayer())
            {
                return 0;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.WorkType);
                if (nPos < 0 || (nPos + 4) > _custom.Count())
                    return 0;
                uint vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Run-info test time is stored as 40 bits: dwTestTime holds the low 32 and btTestTimeHigh
        /// is shifted above them. For example, high 1 and low 5 give 4294967301.
        /// </summary>
        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                if (iPool.SeqID(true) != 0)
                {
                    // Main data extrapolates from the run's start by adding (current sequence −
                    // the run's first sequence − total move) × interval. With sequence 150, first
                    // 100, move 0 and interval 500, that adds 25000 to the run-info test time.
                    return _runInfo.Value.dwTestTime + (((ulong)_runInfo.Value.btTestTimeHigh) << 32) + ((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);
                }
                else
                    return _runInfo.Value.dwTestTime + (((ulong)_runInfo.Value.btTestTimeHigh) << 32);
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.nTestTime;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.dwTestTime + (((ulong)_runInfo.Value.btTestTimeHigh) << 32);
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.TestTime);
                if (nPos < 0 || (nPos + 8) > _custom.Count())
                    return 0;
                ulong vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Main and run-info keys both take the interval from run info; every other kind reports 0.
        /// </summary>
        public override uint TimeInterval()
        {
            if (IsRunInfo() || IsMainData())
            {
                return _runInfo.Value.nTimeInterval;
            }
            return 0;
        }

        /// <summary>
        /// The cast truncates the float toward zero; for example, 3.99 becomes 3.
        /// </summary>
        public override int Volt(IPool iPool)
        {
            return (int)this.VoltF(iPool);
        }
        public override int Curr(IPool iPool)
        {
            // In the raw unit of the record's range (CurrF = Curr / scale of the range), as the integer versions store it.
            return (int)(this.CurrF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
        }
        /// <summary>
        /// Main data returns fVoltage as stored. An auxiliary voltage is a 4-byte float decoded at
        /// its reported position.
        /// </summary>
        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fVoltage;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.fVolt;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Volt);
                if (nPos < 0 || (nPos + 4) > _custom.Count())
                    return 0;
                float vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Mirrors VoltF: main data uses the main record, log and free use the log, and auxiliary
        /// keys decode a 4-byte float.
        /// </summary>
        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCurrent;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.fCurr;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Curr);
                if (nPos < 0 || (nPos + 4) > _custom.Count())
                    return 0;
                float vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Main records carry no internal resistance and report 0. Auxiliary records decode a
        /// 2-byte signed value.
        /// </summary>
        public override short IR(IPool iPool)
        {
            if (IsMainData())
            {
                return 0;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.wInterRes;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.InterRes);
                if (nPos < 0 || (nPos + 2) > _custom.Count())
                    return 0;
                short vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Same layout as IR: main data gives 0, log and free read the stored value, and auxiliary
        /// keys decode a 2-byte short.
        /// </summary>
        public override short Temp(IPool iPool)
        {
            if (IsMainData())
            {
                return 0;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.sTempature;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Tempature);
                if (nPos < 0 || (nPos + 2) > _custom.Count())
                    return 0;
                short vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Log and Free records already store integer capacities and return them directly.
        /// Auxiliary capacities are 8-byte integers, so nPos+8 must fit.
        /// </summary>
        public override Int64 CCap(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                // In the raw unit of the record's range (CCapF = CCap / scale of the range), as the integer versions store it.
                return (Int64)(this.CCapF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.nCCap;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CCap);
                if (nPos < 0 || (nPos + 8) > _custom.Count())
                    return 0;
                Int64 vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Main data adds the accumulator's increment since the run-info record to the run-info
        /// charge capacity; for example, 1.2 plus 0.05 gives 1.25. Run info on its own has no
        /// increment.
        /// </summary>
        public override double CCapF(IPool iPool)
        {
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
        /// Uses the same range scaling as CCap: DCapF multiplied by the current scale of the
        /// record's range, then truncated to Int64.
        /// </summary>
        public override Int64 DCap(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return (Int64)(this.DCapF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.nDCCap;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DCCap);
                if (nPos < 0 || (nPos + 8) > _custom.Count())
                    return 0;
                Int64 vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;

            }
            return 0;
        }

        /// <summary>
        /// Like CCapF, but for discharge capacity, using the accumulator's AddDCap.
        /// </summary>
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
        /// Scaled from CEngF the same way capacities are, while log and auxiliary records supply
        /// stored 8-byte integers.
        /// </summary>
        public override Int64 CEng(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return (Int64)(this.CEngF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.nCEng;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CEng);
                if (nPos < 0 || (nPos + 8) > _custom.Count())
                    return 0;
                Int64 vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;

            }
            return 0;
        }

        /// <summary>
        /// Main data adds the accumulator's charge-energy increment to the run-info value.
        /// </summary>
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
        /// Same pattern as CEng, applied to discharge energy.
        /// </summary>
        public override Int64 DEng(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return (Int64)(this.DEngF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.nDCEng;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DCEng);
                if (nPos < 0 || (nPos + 8) > _custom.Count())
                    return 0;
                Int64 vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Main data adds AddDEng to the run-info discharge energy; run info alone gives the stored
        /// value.
        /// </summary>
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
        /// Starts from the same run-info value as CCapF but adds the accumulator's total increment
        /// instead of the per-step one. For a run-info key both getters give the same result.
        /// </summary>
        public override double TotalCCapF(IPool iPool)
        {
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
        /// Same pattern as TotalCCapF, using AddTotalDCap.
        /// </summary>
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
        /// Same pattern as TotalCCapF, using AddTotalCEng.
        /// </summary>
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
        /// Same pattern as TotalCCapF, using AddTotalDEng.
        /// </summary>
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
        /// Every path returns DateTime.MinValue on failure instead of throwing: inner catches cover
        /// invalid dates, and the outer catch logs any other exception, such as missing run info.
        /// </summary>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    DateTime time = UtcToATime(_runInfo.Value.nATime, iPool);
                    time = time.AddMilliseconds(_runInfo.Value.wATimeMS);
                    // The elapsed time uses the same sequence offset as TestTime. With wATimeMS
                    // 250, an offset of 4 and an interval of 1000, the result is the run-info time
                    // plus 4.25 seconds.
                    time = time.AddMilliseconds((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);

                    return time;
                }
                else if (IsLogType() || IsFreeType())
                {
                    try
                    {
                        // The DateTime constructor throws on out-of-range fields, such as month 0,
                        // and the catch turns that into MinValue.
                        DateTime timeLog = new DateTime(_log.Value.aTime.nYear, _log.Value.aTime.btMonth, _log.Value.aTime.btDay, _log.Value.aTime.btHour, _log.Value.aTime.btMinute, _log.Value.aTime.btSecond);
                        return timeLog;
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }

                }
                else if (IsRunInfo())
                {
                    DateTime time = UtcToATime(_runInfo.Value.nATime, iPool).AddMilliseconds(_runInfo.Value.wATimeMS);
                    return time;
                }
                else if (AuxIDInKey > 0)
                {
                    int nPos = 0;
                    if (AuxIDInKey > 0)
                        nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(NdcDefine.DfDataValueType.ATime))
                            return DateTime.MinValue;
                        nPos = iPool.DicDataType[NdcDefine.DfDataValueType.ATime];
                    }
                    // The seven bytes are a 2-byte year followed by one byte each for month, day,
                    // hour, minute and second. With nPos 10 they occupy bytes 10 through 16, so
                    // the array needs at least 17 bytes.
                    if (nPos < 0 || (nPos + 7) > _custom.Count())
                        return DateTime.MinValue;
                    NdcDefine.ATime_t atmp = new NdcDefine.ATime_t();
                    EncodeDecodeBase.DecodeValue(_custom, nPos, ref atmp.nYear);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref atmp.btMonth);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref atmp.btDay);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref atmp.btHour);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref atmp.btMinute);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref atmp.btSecond);
                    try
                    {
                        DateTime time = new DateTime(atmp.nYear, atmp.btMonth, atmp.btDay, atmp.btHour, atmp.btMinute, atmp.btSecond);
                        return time;
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }
                else
                    return DateTime.MinValue;
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return DateTime.MinValue;
            }

        }

        /// <summary>
        /// Returns the raw fields without checking that they form a valid date, unlike ATime. Main
        /// and run-info keys get null here.
        /// </summary>
        public override NdcDefine.ATime_t? ATime_t(IPool iPool)
        {
            if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime;
            }
            if (AuxIDInKey > 0)
            {
                int nPos = 0;
                if (AuxIDInKey > 0)
                    nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                else
                {
                    if (!iPool.DicDataType.ContainsKey(NdcDefine.DfDataValueType.ATime))
                        return null;
                    nPos = iPool.DicDataType[NdcDefine.DfDataValueType.ATime];
                }
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return null;
                NdcDefine.ATime_t atmp = new NdcDefine.ATime_t();
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref atmp.nYear);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref atmp.btMonth);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref atmp.btDay);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref atmp.btHour);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref atmp.btMinute);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref atmp.btSecond);
                return atmp;
            }
            return null;
        }

        /// <summary>
        /// Main and run-info keys go through ATime, so the year reflects the extrapolated time and
        /// is 1 when ATime falls back to MinValue. Auxiliary keys read the 2-byte year directly at
        /// the start of the ATime block.
        /// </summary>
        public override ushort ATimeYear(IPool iPool)
        {
            if (IsMainData())
            {
                return (ushort)ATime(iPool).Year;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime.nYear;
            }
            else if (IsRunInfo())
            {
                return (ushort)ATime(iPool).Year;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return 0;
                ushort vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// The auxiliary branch reads one byte at offset 2 of the ATime block but still requires
        /// all seven bytes, as do the day, hour, minute and second getters below.
        /// </summary>
        public override byte ATimeMonth(IPool iPool)
        {
            if (IsMainData())
            {
                return (byte)ATime(iPool).Month;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime.btMonth;
            }
            else if (IsRunInfo())
            {
                return (byte)ATime(iPool).Month;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return 0;
                byte vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref vTmp);
                return vTmp;
            }
            return 0;
        }
        /// <summary>
        /// The day is at offset 3 of the auxiliary ATime block.
        /// </summary>
        public override byte ATimeDay(IPool iPool)
        {
            if (IsMainData())
            {
                return (byte)ATime(iPool).Day;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime.btDay;
            }
            else if (IsRunInfo())
            {
                return (byte)ATime(iPool).Day;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return 0;
                byte vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// The hour is at offset 4 of the auxiliary ATime block.
        /// </summary>
        public override byte ATimeHour(IPool iPool)
        {
            if (IsMainData())
            {
                return (byte)ATime(iPool).Hour;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime.btHour;
            }
            else if (IsRunInfo())
            {
                return (byte)ATime(iPool).Hour;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return 0;
                byte vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// The minute is at offset 5 of the auxiliary ATime block.
        /// </summary>
        public override byte ATimeMin(IPool iPool)
        {
            if (IsMainData())
            {
                return (byte)ATime(iPool).Minute;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime.btMinute;
            }
            else if (IsRunInfo())
            {
                return (byte)ATime(iPool).Minute;
            }

            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return 0;
                byte vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// The second is at offset 6, the last byte of the auxiliary ATime block.
        /// </summary>
        public override byte ATimeSec(IPool iPool)
        {
            if (IsMainData())
            {
                return (byte)ATime(iPool).Second;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.aTime.btSecond;
            }
            else if (IsRunInfo())
            {
                return (byte)ATime(iPool).Second;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || (nPos + 7) > _custom.Count())
                    return 0;
                byte vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref vTmp);
                return vTmp;
            }
            return 0;
        }



        public override int CurStepRange(IPool iPool)
        {
            // In the integer versions' form (a range below 1 A as minus its count of nA), which Unit.GetCurrScale scales as the record's range.
            return Unit.GetBaseCurrRange(BTS.ToDouble(this.CurStepRangeF(iPool)), false);
        }
        /// <summary>
        /// This float range is the input to the range scaling in Curr, CCap, DCap, CEng and DEng,
        /// so for main data those integer results also depend on run info.
        /// </summary>
        public override float CurStepRangeF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fCurrRange;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.fCurStepRange;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCurrRange;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CurStepRange);
                if (nPos < 0 || (nPos + 4) > _custom.Count())
                    return 0;
                float vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            return 0;
        }

        /// <summary>
        /// Main data adds the step record's first total time to TestTime, which already includes
        /// the sequence extrapolation; for example, 60000 plus 25000 gives 85000. The auxiliary
        /// check comes before the log check, so an auxiliary key reads its custom bytes even when
        /// it is also of log type.
        /// </summary>
        public override ulong TotalTime(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.TotalTime);
                if (nPos < 0 || (nPos + 8) > _custom.Count())
                    return 0;
                ulong vTmp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref vTmp);
                return vTmp;
            }
            else if (IsLogType() || IsFreeType())
            {
                return _log.Value.nTotalTime;
            }
            return 0;
        }

        /// <summary>
        /// Decodes only when the stored flag is 0x73, and strResult stays empty on that early
        /// return. The signal's position and length pick the raw bytes, then its factor, offset,
        /// sign, type and format convert them. Requires _garravex to be loaded.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            if (_garravex.Value.btDataFlag != 0x73)
                return 0.0;
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)sig.DataPos, (int)sig.GetLength()), ((double)sig.dFactor),
                ((double)sig.dOffset), sig.IsSigned, (int)sig.iLength, out strResult, sig.DataType, sig.DataFormat);
        }
        /// <summary>
        /// ToList builds a new list on every call, so callers can change the result without
        /// affecting the record. Any other flag yields an empty list.
        /// </summary>
        public override List<byte> GetAuxDataGarravex()
        {
            if (_garravex.Value.btDataFlag != 0x73 && _garravex.Value.btDataFlag != 0x75)
                return new List<byte>();
            return _garravex.Value.dGARRAVEX.ToList();
        }

        /// <summary>
        /// Works from GetAuxDataGarravex, so the custom variable is evaluated against an empty list
        /// when the flag is not accepted.
        /// </summary>
        public override double CustomVarValue(CustomVar group)
        {
            return group.GetNumValue(GetAuxDataGarravex());
        }
        public override double SmbusValue(BitRegister bit)
        {
            // SMBus values accept both flags, 0x75 and 0x73, unlike GarravexValue, which accepts only
            // 0x73.
            if (_garravex.Value.btDataFlag != 0x75 && _garravex.Value.btDataFlag != 0x73)
                return 0.0;

            // The bit register's format, length, factor and offset select a different
            // GARRAVEX.GetValue overload from the one GarravexValue uses.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)bit.DataPos, (int)bit.Length), (int)bit.nFormat, (int)bit.Length, bit.dFactor, bit.dOffset);
        }
        public override double AdapterValue(AdapterRtDfItem item)
        {
            double val = 0;
            if (_garravex.Value.btDataFlag != 0x73)
                return 0.0;

            // Reads four bytes at DataPos as a float in the machine's byte order, then converts it
            // through text to a double, so 0.1f becomes 0.1. val stays 0 if parsing fails, and
            // GetRange throws if fewer than four bytes remain after DataPos.
            double.TryParse(BitConverter.ToSingle(_garravex.Value.dGARRAVEX.ToList().GetRange((int)item.DataPos, 4).
                ToArray(), 0).ToString(), out val);

            return val;
        }
    }
}
