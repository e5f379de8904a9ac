/*
 * Reads one record from a V9 data pool and serves its fields through the NdcFileData accessors.
 * Seek fetches an NdcPool9 for the sequence ID and aux key. It then tests the key type through the
 * base class: main data, GARRAVEX, free, log, step layer, run info, or custom when AuxIDInKey is
 * positive. It fills only the nullable record fields that the matching branch handles. For main
 * data it also follows the run sequence to a run-info record, goes from that record's step index
 * to a step record, and resets _addCapEng so capacity and energy can grow past the run totals. The
 * accessors branch on the same key tests and read the typed records or decode bytes from _custom,
 * so Seek must run before them.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using static Common.Ndc.NdcDefine;

namespace Common.Ndc
{
    /// <summary>
    /// At most one record of each kind is held; the key type chosen in Seek decides which field an
    /// accessor reads.
    /// </summary>
    public class NdcData9 : NdcFileData
    {
        #region 数据二进制

        // 辅助料号Custom
        byte[] _custom = null;

        /// <summary>
        /// Signal-record payload. It is read only when the key is a GARRAVEX type.
        /// </summary>
        NdcDefine.DFDATADBC_V9? _garravex = null;
        /// <summary>
        /// Shared by the free and log key types; both read the same fields of this record.
        /// </summary>
        NdcDefine.DFDATA_V9? _log = null;

        /// <summary>
        /// Main-data sample holding voltage and current; IsMainDfOK tests only this field.
        /// </summary>
        NdcDefine.DFDATA? _df = null;

        // 新工步
        NdcDefine.StepDFDATA? _stepData = null;
        /// <summary>
        /// Run record with step index, first sequence ID, interval, stored capacities and energies,
        /// current range and start time; main-data accessors build per-sample values from it.
        /// </summary>
        NdcDefine.DFDATARunInfo_V9? _runInfo = null;

        /// <summary>
        /// Increments added on top of the run totals for main data. Seek resets it, and each Clone
        /// copies it into the target's own instance rather than sharing it.
        /// </summary>
        NdcAddCapEng _addCapEng = new NdcAddCapEng();
        #endregion

        #region 构造析构

        public NdcData9()
        {
            // Tags the object as version 9 for code that switches on Ver.
            Ver = NdcDefine.NdcVer.V9;
        }
        #endregion

        /// <summary>
        /// Builds a new object and copies the base state and all six record fields into it. The
        /// nullable struct fields are copied by value. _custom is an array, so the clone refers to
        /// the same bytes.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData9 nData = new NdcData9();

            base.Clone(nData);

            nData._garravex = _garravex;
            nData._log = _log;
            nData._stepData = _stepData;
            nData._runInfo = _runInfo;
            nData._custom = _custom;
            nData._df = this._df;

            _addCapEng.Clone(nData._addCapEng);
            return nData;
        }

        /// <summary>
        /// Does the same copy as the parameterless Clone, but into an existing object. A target
        /// that is not an NdcData9 is left untouched, including its base state.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            var nData = dataDec as NdcData9;
            if(nData != null)
            {
                base.Clone(nData);

                nData._garravex = _garravex;
                nData._log = _log;
                nData._stepData = _stepData;
                nData._runInfo = _runInfo;
                nData._custom = _custom;
                nData._df = this._df;

                _addCapEng.Clone(nData._addCapEng);
            }
        }

        #region 数据

        /// <summary>
        /// True once Seek has found a main sample, whether or not a run record was found with it.
        /// </summary>
        public override bool IsMainDfOK()
        {
            if (_df != null) 
                return true;
            return false;
        }

        /// <summary>
        /// Checks that the record needed by the key type was found. Main data needs both the sample
        /// and the run record, but not the step record. The tests run in the same order as in Seek,
        /// so the first type a key matches decides the result.
        /// </summary>
        public override bool IsOK()
        {
            if (IsMainData())
            {
                if (_df != null && _runInfo != null)
                    return true;
            }
            else if (IsGARRAVEXType())
            {
                if (_garravex != null)
                    return true;
            }
            else if (IsFreeType())
            {
                if (_log != null)
                    return true;
            }
            else if (IsLogType())
            {
                if (_log != null)
                    return true;
            }
            else if(IsStepLayer())
            {
                if (_stepData != null)
                    return true;
            }
            else if(IsRunInfo())
            {
                if (_runInfo != null)
                    return true;
            }
            else if(AuxIDInKey > 0)
            {
                if(_custom != null)
                    return true;
            }
            return false;
        }

        public override bool IsGarravexOK()
        {
            if (_garravex != null)
                return true;
            return false;
        }

        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            // A missing pool, or one that is not an NdcPool9, clears every record field, so IsOK
            // then returns false for any key type.
            NdcPool9 dPool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool9;
            if (dPool == null)
            {
                _garravex = null;
                _log = null;
                _stepData = null;
                _runInfo = null;
                _custom = null;
                _df = null;
                return;
            }

            if(IsMainData())
            {
                // If the sample is missing, the run and step fields keep their values from the
                // previous seek; IsOK still fails because _df is null.
                _df = dPool.GetDf(nSeqID);
                if (_df == null)
                {
                    return;
                }

                // GetRunSeq maps the sample to the sequence number of its run record. A value of 0
                // is treated as no run: both the run and step fields are cleared and a debug line
                // is logged.
                uint runSeq = iPool.GetRunSeq(nSeqID);
                if (runSeq != 0)
                {
                    NdcPool9 stepIdxPool = iPool.GetNdcPool(runSeq, AuxKey.GetRunInfoKey()) as NdcPool9;
                    if (stepIdxPool != null)
                    {
                        _runInfo = stepIdxPool.GetRunInfo(runSeq);
                    }
                    else
                    {
                        _runInfo = null;
                    }

                    if (_runInfo != null)
                    {
                        // The step record is looked up by the run's step index, not by the
                        // sample's sequence ID, so every sample in one run reaches the same step
                        // record.
                        NdcPool9 stepPool = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool9;
                        if (stepPool != null)
                        {
                            _stepData = stepPool.GetStepData(_runInfo.Value.nStepIndex);
                        }
                        else
                        {
                            _stepData = null;
                        }
                        // _addCapEng is reset only when a step record exists; otherwise it keeps
                        // the increments from an earlier seek.
                        if (_stepData != null)
                        {
                            // The voltage handed to the engine is divided by 10000, while the
                            // current is passed as stored; VoltF itself returns fVoltage
                            // undivided.
                            var df = new NdcAddCapEng.Data()
                            {
                                Volt = _df.Value.fVoltage / 10000f,
                                Curr = _df.Value.fCurrent,
                            };
                            // The interval is divided by 1000 as a double, so 500 becomes 0.5.
                            // Reset also receives the step type, the run's first sequence ID and
                            // nLastSeqID.
                            double timeInterval = _runInfo.Value.nTimeInterval / 1000d;
                            _addCapEng.Reset(dPool, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType, _runInfo.Value.nFirstSeqID, timeInterval, df);
                        }
                    }
                    else
                    {
                        LogFile.LogDebug($"数据序号:{nSeqID}无RunInfo信息1");
                        _stepData = null;
                    }
                }
                else
                {
                    LogFile.LogDebug($"数据序号:{nSeqID}无RunInfo信息2");
                    _runInfo = null;
                    _stepData = null;
                }
            }
            else if(IsGARRAVEXType())
            {
                _garravex = dPool.GetGarravex(nSeqID);
            }
            else if(IsFreeType())
            {
                // Free and log keys both fill _log from the same pool call.
                _log = dPool.GetLog(nSeqID);
            }
            else if (IsLogType())
            {
                _log = dPool.GetLog(nSeqID);
            }
            else if(IsStepLayer())
            {
                _stepData = dPool.GetStepData(nSeqID);
            }
            else if(IsRunInfo())
            {
                _runInfo = dPool.GetRunInfo(nSeqID);
            }
            else if(AuxIDInKey > 0)
            {
                _custom = dPool.GetCustomData(nSeqID);
            }
            else
            {
                // A key that matches no type clears only these three fields; _log, _stepData and
                // _runInfo keep their earlier values.
                _custom = null;
                _df = null;
                _garravex = null;
            }
        }

        /// <summary>
        /// Main data always reports 0x55 and step or run records report 0. Typed records return
        /// their own flag byte. Custom records return the single byte at the pool's DataFlag
        /// offset, or 0 when that offset lies outside the array.
        /// </summary>
        public override byte DataFlag(IPool iPool)
        {
            if (IsMainData())
                return 0x55;

            if (IsGARRAVEXType())
                return _garravex.Value.btDataFlag;

            if (IsFreeType())
                return _log.Value.btDataFlag;

            if (IsLogType())
                return _log.Value.btDataFlag;

            if (IsStepLayer())
                return 0;

            if (IsRunInfo())
                return 0;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.DataFlag);
                if (dataPos < 0 || dataPos >= _custom.Count())
                    return 0;

                return _custom[dataPos];
            }

            return 0;
        }

        /// <summary>
        /// Log and free records return their total time, plus nAddMove when bAddMoveSeqID is set.
        /// Other records return nCurrSeqID unchanged when the move is added, or nCurrSeqID minus
        /// nAddMove otherwise; for example, 120 and 20 give 100.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint addMoveSeqID = 0;
            if (bAddMoveSeqID)
            {
                addMoveSeqID = nAddMove;
            }
            if (IsLogType())
            {
                return (uint)_log.Value.nTotalTime + addMoveSeqID;
            }
            if (IsFreeType())
            {
                return (uint)_log.Value.nTotalTime + addMoveSeqID;
            }
            if (bAddMoveSeqID)
            {
                return nCurrSeqID;
            }
            return nCurrSeqID - nAddMove;
        }

        /// <summary>
        /// Only step and run records carry a first sequence ID. Main data returns 0 here, even
        /// though its run record holds one.
        /// </summary>
        public override uint FirstSeqID()
        {
            if (IsStepLayer())
            {
                return _stepData.Value.nFirstSeqID;
            }
            if(IsRunInfo())
            {
                return _runInfo.Value.nFirstSeqID;
            }
            return 0;
        }

        /// <summary>
        /// Reads the run record for every key type, so _runInfo must be set, as it is after a
        /// main-data or run-info seek.
        /// </summary>
        public override uint StepIndex()
        {
            return _runInfo.Value.nStepIndex;
        }

        /// <summary>
        /// Main data takes the cycle from its step record; without one it falls through to the
        /// later tests. Custom records decode a 4-byte unsigned value.
        /// </summary>
        public override uint CycleID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.nCycleID;

            if (IsFreeType())
                return _log.Value.dwCycle;

            if (IsLogType())
                return _log.Value.dwCycle;

            if (IsStepLayer())
                return _stepData.Value.nCycleID;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.Cycle);
                // A field of n bytes at dataPos needs dataPos + n <= length. For example, a 4-byte
                // cycle at offset 10 needs at least 14 bytes; otherwise 0 is returned instead of
                // reading past the end.
                if (dataPos < 0 || dataPos + 4 > _custom.Count())
                    return 0;

                uint cycle = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref cycle);
                return cycle;
            }

            return 0;
        }

        public override uint StepID(IPool iPool)
        {
            // Step records hold an array of step IDs. Entry 0 serves as the step ID, and SubStepID
            // reads entries by index.
            if (IsMainData() && _stepData != null)
                return _stepData.Value.StepIDs[0];


            if (IsFreeType())
                return _log.Value.wStepID;


            if (IsLogType())
                return _log.Value.wStepID;

            if (IsStepLayer())
                return _stepData.Value.StepIDs[0];

            if (AuxIDInKey > 0)
            {
                // Custom records store the step ID as 2 bytes, widened here to uint.
                int dataPos = iPool.GetDataPos(DfDataValueType.StepID);
                if (dataPos < 0 || dataPos + 2 > _custom.Count())
                    return 0;

                ushort stepID = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref stepID);
                return stepID;
            }

            return 0;
        }

        /// <summary>
        /// Only indexes 0 to 4 are accepted; any other index returns 0 before a record is read.
        /// Only main data with a step record, and step-layer records, return a value.
        /// </summary>
        public override uint SubStepID(int nSubIndex)
        {
            if (nSubIndex < 0 || nSubIndex >= 5)
                return 0;

            if (IsMainData() && _stepData != null)
                return _stepData.Value.StepIDs[nSubIndex];

            if (IsStepLayer())
                return _stepData.Value.StepIDs[nSubIndex];

            return 0;
        }

        /// <summary>
        /// Only step records carry this value; TotalTime adds it to TestTime for main data.
        /// </summary>
        public override ulong FirstTotalTime()
        {
            if(IsStepLayer())
            {
                return _stepData.Value.nFirstTotalTime;
            }
            return 0;
        }

        public override byte StepType(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.btStepType;

            if (IsFreeType())
                return _log.Value.btStepType;

            if (IsStepLayer())
                return _stepData.Value.btStepType;

            if (IsLogType())
                return _log.Value.btStepType;

            if (AuxIDInKey > 0)
            {
                // Custom records store the step type as a single byte.
                int dataPos = iPool.GetDataPos(DfDataValueType.StepType);
                if (dataPos < 0 || dataPos + 1 > _custom.Count())
                    return 0;

                byte stepType = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref stepType);
                return stepType;
            }

            return 0;
        }

        /// <summary>
        /// Main data with a step record and step records both report 0; only log, free and custom
        /// records hold a change count.
        /// </summary>
        public override byte StepChgCount(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return 0;

            if (IsFreeType())
                return _log.Value.btStepChgCount;

            if (IsStepLayer())
                return 0;

            if (IsLogType())
                return _log.Value.btStepChgCount;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.StepChgCount);
                if (dataPos < 0 || dataPos + 1 > _custom.Count())
                    return 0;

                byte stepChgCount = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref stepChgCount);
                return stepChgCount;
            }

            return 0;
        }

        /// <summary>
        /// Main and run-info records both read the work type from the run record; step records
        /// report 0.
        /// </summary>
        public override uint WorkType(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.dwWorkType;

            if (IsFreeType())
                return _log.Value.dwWorkType;

            if (IsMainData())
                return _runInfo.Value.dwWorkType;

            if (IsRunInfo())
                return _runInfo.Value.dwWorkType;

            if (IsStepLayer())
                return 0;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.WorkType);
                if (dataPos < 0 || dataPos + 4 > _custom.Count())
                    return 0;

                uint workType = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref workType);
                return workType;
            }

            return 0;
        }

        /// <summary>
        /// Main and run-info records build the time from the run record, log and free records read
        /// it directly, and custom records decode 8 bytes.
        /// </summary>
        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                // The run stores test time as a 32-bit low part plus a high byte, joined as low +
                // (high << 32). For main data, the sample's offset in the run is added: (current
                // ID − run first ID − total moved IDs) × interval. For example, low 5000, high 0,
                // IDs 110 and 100, moved 0 and interval 1000 give 5000 + 10 × 1000 = 15000. When
                // the pool's current ID is 0, the offset is skipped.
                if (iPool.SeqID(true) != 0)
                    return _runInfo.Value.dwTestTime + (((ulong)(_runInfo.Value.btTestTimeHigh)) << 32) + (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval;
                else
                    return _runInfo.Value.dwTestTime + (((ulong)(_runInfo.Value.btTestTimeHigh)) << 32);
            }


            if (IsLogType())
                return _log.Value.nTestTime;

            if (IsFreeType())
                return _log.Value.nTestTime;

            // A run record returns only its stored start value, with no per-sample offset.
            if (IsRunInfo())
                return _runInfo.Value.dwTestTime + (((ulong)(_runInfo.Value.btTestTimeHigh)) << 32);

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.TestTime);
                if (dataPos < 0 || dataPos + 8 > _custom.Count())
                    return 0;

                ulong testTime = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref testTime);
                return testTime;
            }

            return 0;
        }

        /// <summary>
        /// The interval is the step between samples in a run; TestTime and ATime multiply it by the
        /// sample offset.
        /// </summary>
        public override uint TimeInterval()
        {
            if (IsRunInfo() || IsMainData())
                return _runInfo.Value.nTimeInterval;
            return 0;
        }

        /// <summary>
        /// Truncates VoltF toward zero with no range scaling, unlike Curr.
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
        /// Main data returns the stored voltage as it is. Custom records decode a 4-byte float.
        /// </summary>
        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
                return _df.Value.fVoltage;

            if (IsLogType())
                return _log.Value.fVolt;

            if (IsFreeType())
                return _log.Value.fVolt;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.Volt);
                if (dataPos < 0 || dataPos + 4 > _custom.Count())
                    return 0;

                float volt = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref volt);
                return volt;
            }

            return 0;
        }

        /// <summary>
        /// Log, free and main data read their float field directly. Custom records decode a 4-byte
        /// float at the pool's Curr offset.
        /// </summary>
        public override float CurrF(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.fCurr;

            if (IsFreeType())
                return _log.Value.fCurr;

            if (IsMainData())
                return _df.Value.fCurrent;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.Curr);
                if (dataPos < 0 || dataPos + 4 > _custom.Count())
                    return 0;

                float curr = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref curr);
                return curr;
            }

            return 0;
        }

        /// <summary>
        /// Main data has no resistance field and returns 0. Custom records decode a signed 2-byte
        /// value.
        /// </summary>
        public override short IR(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.wInterRes;

            if (IsFreeType())
                return _log.Value.wInterRes;

            if (IsMainData())
                return 0;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.InterRes);
                if (dataPos < 0 || dataPos + 2 > _custom.Count())
                    return 0;

                short ir = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref ir);
                return ir;
            }

            return 0;
        }

        /// <summary>
        /// Main data returns 0 here as well. Custom records decode a signed 2-byte temperature.
        /// </summary>
        public override short Temp(IPool iPool)
        {
            if (IsMainData())
                return 0;

            if (IsLogType())
                return _log.Value.sTempature;

            if (IsFreeType())
                return _log.Value.sTempature;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.Tempature);
                if (dataPos < 0 || dataPos + 2 > _custom.Count())
                    return 0;

                short sTempature = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref sTempature);
                return sTempature;
            }

            return 0;
        }

        /// <summary>
        /// Log, free and custom records store integer capacity. Main and run-info records hold
        /// floats (CCapF and related methods), given here in the raw unit of the record's range.
        /// </summary>
        public override long CCap(IPool iPool)
        {
            // The float is scaled by the range of the same record and truncated. If GetCurrScale
            // returned 1000 for that range, a CCapF of 1.5 would give 1500.
            if (IsMainData() || IsRunInfo())
                return (long)(this.CCapF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));

            if (IsLogType())
                return _log.Value.nCCap;

            if (IsFreeType())
                return _log.Value.nCCap;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.CCap);
                if (dataPos < 0 || dataPos + 8 > _custom.Count())
                    return 0;

                long nCCap = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref nCCap);
                return nCCap;
            }

            return 0;
        }

        /// <summary>
        /// Main data adds the increment computed by Seek's Reset for this sample to the run's
        /// stored value; run-info records return the stored value alone.
        /// </summary>
        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCCap + _addCapEng.AddCCap;

            if (IsRunInfo())
                return _runInfo.Value.fCCap;
            return 0;
        }

        public override long DCap(IPool iPool)
        {
            // Uses the same scaling as CCap; custom records decode 8 bytes at the DCCap offset.
            if (IsMainData() || IsRunInfo())
                return (long)(this.DCapF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));

            if (IsLogType())
                return _log.Value.nDCCap;

            if (IsFreeType())
                return _log.Value.nDCCap;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.DCCap);
                if (dataPos < 0 || dataPos + 8 > _custom.Count())
                    return 0;

                long nDCCap = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref nDCCap);
                return nDCCap;
            }

            return 0;
        }

        /// <summary>
        /// Adds the discharge increment for main data, in the same pattern as CCapF.
        /// </summary>
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDCap + _addCapEng.AddDCap;

            if (IsRunInfo())
                return _runInfo.Value.fDCap;

            return 0;
        }

        public override long CEng(IPool iPool)
        {
            // Uses the same scaling as CCap, applied to CEngF.
            if (IsMainData() || IsRunInfo())
                return (long)(this.CEngF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));

            if (IsLogType())
                return _log.Value.nCEng;

            if (IsFreeType())
                return _log.Value.nCEng;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.CEng);
                if (dataPos < 0 || dataPos + 8 > _custom.Count())
                    return 0;

                long nCEng = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref nCEng);
                return nCEng;
            }

            return 0;
        }

        /// <summary>
        /// Adds the charge-energy increment for main data; run-info records return the stored
        /// value.
        /// </summary>
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCEng + _addCapEng.AddCEng;

            if (IsRunInfo())
                return _runInfo.Value.fCEng;

            return 0;
        }

        public override long DEng(IPool iPool)
        {
            // Uses the same scaling as CCap; custom records decode 8 bytes at the DCEng offset.
            if (IsMainData() || IsRunInfo())
                return (long)(this.DEngF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));

            if (IsLogType())
                return _log.Value.nDCEng;

            if (IsFreeType())
                return _log.Value.nDCEng;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.DCEng);
                if (dataPos < 0 || dataPos + 8 > _custom.Count())
                    return 0;

                long nDCEng = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref nDCEng);
                return nDCEng;
            }

            return 0;
        }

        /// <summary>
        /// Adds the discharge-energy increment for main data; run-info records return the stored
        /// value.
        /// </summary>
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDEng + _addCapEng.AddDEng;

            if (IsRunInfo())
                return _runInfo.Value.fDEng;

            return 0;
        }

        /// <summary>
        /// Differs from CCapF only in the increment it adds: AddTotalCCap instead of AddCCap. Both
        /// start from the same run value.
        /// </summary>
        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fCCap + _addCapEng.AddTotalCCap;
            }

            if (IsRunInfo())
                return _runInfo.Value.fCCap;

            return 0;
        }

        /// <summary>
        /// Uses the same base as DCapF, but adds AddTotalDCap.
        /// </summary>
        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fDCap + _addCapEng.AddTotalDCap;
            }

            if (IsRunInfo())
                return _runInfo.Value.fDCap;

            return 0;
        }

        /// <summary>
        /// Uses the same base as CEngF, but adds AddTotalCEng.
        /// </summary>
        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fCEng + _addCapEng.AddTotalCEng;
            }

            if (IsRunInfo())
                return _runInfo.Value.fCEng;

            return 0;
        }

        /// <summary>
        /// Uses the same base as DEngF, but adds AddTotalDEng.
        /// </summary>
        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _runInfo.Value.fDEng + _addCapEng.AddTotalDEng;
            }

            if (IsRunInfo())
                return _runInfo.Value.fDEng;

            return 0;
        }

        /// <summary>
        /// Any exception not caught inside is logged at debug level, and DateTime.MinValue is
        /// returned.
        /// </summary>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                // Adds the sample offset to the run's nATime, then converts through UtcToATime.
                // The product is divided last in integer arithmetic, so an offset of 10 with
                // interval 1000 adds 10 × 1000 / 1000 = 10.
                if (IsMainData())
                    return UtcToATime(_runInfo.Value.nATime + (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval / 1000, iPool);

                if (IsLogType())
                {
                    try
                    {
                        // Fields that form no valid date make the DateTime constructor throw; that
                        // case returns DateTime.MinValue.
                        return new DateTime(_log.Value.aTime.nYear, _log.Value.aTime.btMonth, _log.Value.aTime.btDay, _log.Value.aTime.btHour, _log.Value.aTime.btMinute, _log.Value.aTime.btSecond);
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }

                if (IsFreeType())
                {
                    try
                    {
                        return new DateTime(_log.Value.aTime.nYear, _log.Value.aTime.btMonth, _log.Value.aTime.btDay, _log.Value.aTime.btHour, _log.Value.aTime.btMinute, _log.Value.aTime.btSecond);
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }

                if (IsRunInfo())
                    return UtcToATime(_runInfo.Value.nATime, iPool);

                if (AuxIDInKey > 0)
                {
                    int dataPos = 0;
                    if(AuxIDInKey > 0)
                    {
                        dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                            return DateTime.MinValue;

                        dataPos = iPool.DicDataType[DfDataValueType.ATime];
                    }
                    // The timestamp takes 7 bytes: a 2-byte year, then one byte each for month,
                    // day, hour, minute and second.
                    if (dataPos < 0 || dataPos + 7 > _custom.Count())
                        return DateTime.MinValue;

                    ATime_t ATime = new ATime_t();
                    EncodeDecodeBase.DecodeValue(_custom, dataPos, ref ATime.nYear);
                    EncodeDecodeBase.DecodeValue(_custom, dataPos + 2, ref ATime.btMonth);
                    EncodeDecodeBase.DecodeValue(_custom, dataPos + 3, ref ATime.btDay);
                    EncodeDecodeBase.DecodeValue(_custom, dataPos + 4, ref ATime.btHour);
                    EncodeDecodeBase.DecodeValue(_custom, dataPos + 5, ref ATime.btMinute);
                    EncodeDecodeBase.DecodeValue(_custom, dataPos + 6, ref ATime.btSecond);

                    try
                    {
                        // Decoded fields that form no valid date return DateTime.MinValue, as in
                        // the log branch.
                        return new DateTime(ATime.nYear, ATime.btMonth, ATime.btDay, ATime.btHour, ATime.btMinute, ATime.btSecond);
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }

                return DateTime.MinValue;
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Returns the raw fields without checking them, unlike ATime. Main and run-info records,
        /// and custom offsets out of range, return null.
        /// </summary>
        public override NdcDefine.ATime_t? ATime_t(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.aTime;

            if (IsFreeType())
                return _log.Value.aTime;

            if (AuxIDInKey > 0)
            {
                int dataPos = 0;
                if (AuxIDInKey > 0)
                {
                    dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                        return null;

                    dataPos = iPool.DicDataType[DfDataValueType.ATime];
                }
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return null;

                ATime_t ATime = new ATime_t();
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref ATime.nYear);
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 2, ref ATime.btMonth);
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 3, ref ATime.btDay);
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 4, ref ATime.btHour);
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 5, ref ATime.btMinute);
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 6, ref ATime.btSecond);
                return ATime;
            }

            return null;
        }

        public override UInt16 ATimeYear(IPool iPool)
        {
            if (IsMainData())
            {
                // Main and run-info records go through ATime, so a time that cannot be built gives
                // year 1, from DateTime.MinValue.
                return (UInt16)ATime(iPool).Year;
            }


            if (IsLogType())
                return _log.Value.aTime.nYear;



            if (IsFreeType())
                return _log.Value.aTime.nYear;


            if (IsRunInfo())
            {
                return (UInt16)ATime(iPool).Year;
            }


            if (AuxIDInKey > 0)
            {
                // Only the first 2 bytes are decoded, but the whole 7-byte timestamp must fit.
                int dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return 0;

                UInt16 nATimeYear = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref nATimeYear);
                return nATimeYear;
            }

            return 0;
        }

        public override byte ATimeMonth(IPool iPool)
        {

            if (IsLogType())
                return _log.Value.aTime.btMonth;

            if (IsFreeType())
                return _log.Value.aTime.btMonth;

            if (IsMainData())
            {
                // Goes through ATime, so a failed conversion gives month 1.
                return (byte)ATime(iPool).Month;
            }

            if (IsRunInfo())
            {
                return (byte)ATime(iPool).Month;
            }

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return 0;

                byte btATimeMonth = 0;
                // The month is the byte right after the 2-byte year.
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 2, ref btATimeMonth);
                return btATimeMonth;
            }

            return 0;
        }

        public override byte ATimeDay(IPool iPool)
        {

            if (IsLogType())
                return _log.Value.aTime.btDay;

            if (IsFreeType())
                return _log.Value.aTime.btDay;

            if (IsMainData())
            {
                // Goes through ATime, so a failed conversion gives day 1.
                return (byte)ATime(iPool).Day;
            }

            if (IsRunInfo())
            {
                return (byte)ATime(iPool).Day;
            }

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return 0;

                byte btATimeDay = 0;
                // The day is at offset 3 within the timestamp.
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 3, ref btATimeDay);
                return btATimeDay;
            }

            return 0;
        }

        public override byte ATimeHour(IPool iPool)
        {

            if (IsLogType())
                return _log.Value.aTime.btHour;

            if (IsFreeType())
                return _log.Value.aTime.btHour;

            if (IsMainData())
            {
                // Goes through ATime, so a failed conversion gives hour 0.
                return (byte)ATime(iPool).Hour;
            }

            if (IsRunInfo())
            {
                return (byte)ATime(iPool).Hour;
            }

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return 0;

                byte btATimeHour = 0;
                // The hour is at offset 4 within the timestamp.
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 4, ref btATimeHour);
                return btATimeHour;
            }

            return 0;
        }

        public override byte ATimeMin(IPool iPool)
        {

            if (IsLogType())
                return _log.Value.aTime.btMinute;

            if (IsFreeType())
                return _log.Value.aTime.btMinute;

            if (IsMainData())
            {
                // Goes through ATime, so a failed conversion gives minute 0.
                return (byte)ATime(iPool).Minute;
            }


            if (IsRunInfo())
            {
                return (byte)ATime(iPool).Minute;
            }

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return 0;

                byte btATimeMinute = 0;
                // The minute is at offset 5 within the timestamp.
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 5, ref btATimeMinute);
                return btATimeMinute;
            }

            return 0;
        }

        public override byte ATimeSec(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.aTime.btSecond;

            if (IsFreeType())
                return _log.Value.aTime.btSecond;

            if (IsMainData())
            {
                // Goes through ATime, so a failed conversion gives second 0.
                return (byte)ATime(iPool).Second;
            }

            if (IsRunInfo())
            {
                return (byte)ATime(iPool).Second;
            }

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.ATime);
                if (dataPos < 0 || dataPos + 7 > _custom.Count())
                    return 0;

                byte btATimeSecond = 0;
                // The second is at offset 6, the last byte of the 7-byte block.
                EncodeDecodeBase.DecodeValue(_custom, dataPos + 6, ref btATimeSecond);
                return btATimeSecond;
            }

            return 0;
        }

        public override int CurStepRange(IPool iPool)
        {
            // In the integer versions' form (a range below 1 A as minus its count of nA), which Unit.GetCurrScale scales as the record's range.
            return Unit.GetBaseCurrRange(BTS.ToDouble(this.CurStepRangeF(iPool)), false);
        }

        /// <summary>
        /// Main data uses the run's range, so Curr and the integer capacity and energy values scale
        /// by the run's range. Custom records decode a 4-byte float.
        /// </summary>
        public override float CurStepRangeF(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.fCurStepRange;

            if (IsFreeType())
                return _log.Value.fCurStepRange;

            if (IsMainData())
                return _runInfo.Value.fCurrRange;

            if (IsRunInfo())
                return _runInfo.Value.fCurrRange;

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.CurStepRange);
                if (dataPos < 0 || dataPos + 4 > _custom.Count())
                    return 0;

                float range = 0;
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref range);
                return range;
            }

            return 0;
        }

        public override ulong TotalTime(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.nTotalTime;

            if (IsFreeType())
                return _log.Value.nTotalTime;

            // Main data adds the step's first total time to TestTime; for example, 1000 and 15000
            // give 16000. Without a step record, main data falls through to the later tests.
            if (IsMainData() && _stepData != null)
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);

            if (AuxIDInKey > 0)
            {
                int dataPos = iPool.GetDataPos(DfDataValueType.TotalTime);
                if (dataPos < 0 || dataPos + 8 > _custom.Count())
                    return 0;

                ulong nTotalTime = 0;
                
                EncodeDecodeBase.DecodeValue(_custom, dataPos, ref nTotalTime);
                return nTotalTime;
            }

            return 0;
        }

        /// <summary>
        /// Decodes one signal from the GARRAVEX byte block. GetRawValue picks the signal's bytes by
        /// position and length, then GetValue applies factor, offset, sign, length, type and
        /// format, writing any text to strResult. Any flag other than 0x73 returns 0 with an empty
        /// string.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            if (_garravex.Value.btDataFlag != 0x73)
                return 0;

            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)sig.DataPos, (int)sig.GetLength()),
                            sig.dFactor,
                            sig.dOffset,
                            sig.IsSigned,
                            (int)sig.iLength,
                            out strResult,
                            sig.DataType,
                            sig.DataFormat);
        }

        /// <summary>
        /// Flags 0x73 and 0x75 return a new list built by ToList, so callers who change it do not
        /// alter the record; any other flag returns an empty list.
        /// </summary>
        public override List<byte> GetAuxDataGarravex()
        {
            if (_garravex.Value.btDataFlag != 0x73 && _garravex.Value.btDataFlag != 0x75)
                return new List<byte>();

            return _garravex.Value.dGARRAVEX.ToList();
        }

        /// <summary>
        /// Passes on the block from GetAuxDataGarravex, which is empty unless the flag is 0x73 or
        /// 0x75.
        /// </summary>
        public override double CustomVarValue(CustomVar group)
        {
            return group.GetNumValue(GetAuxDataGarravex());
        }

        /// <summary>
        /// Accepts both flags 0x73 and 0x75, while GarravexValue and AdapterValue accept only 0x73.
        /// </summary>
        public override double SmbusValue(BitRegister bit)
        {
            if (_garravex.Value.btDataFlag != 0x75 && _garravex.Value.btDataFlag != 0x73)
                return 0;

            // Bit-register form: position and length select the bytes, then format, length, factor
            // and offset convert them.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)bit.DataPos, (int)bit.Length),
                bit.nFormat,
                (int)bit.Length,
                    bit.dFactor,
                    bit.dOffset);
        }

        public override double AdapterValue(AdapterRtDfItem item)
        {
            double dValue = 0.0;
            if (_garravex.Value.btDataFlag != 0x73)
                return 0;

            // Reads 4 bytes at the item's position as a float in the machine's byte order. It then
            // converts the float to a double through its string form, so 0.1f becomes 0.1 rather
            // than 0.100000001490116. If parsing fails, dValue is set to 0.
            double.TryParse(BitConverter.ToSingle(_garravex.Value.dGARRAVEX.ToList().GetRange((int)item.DataPos, 4).ToArray(), 0).ToString(), out dValue);

            return dValue;
        }
        #endregion
    }
}
