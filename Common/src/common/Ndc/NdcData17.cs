/*
 * Exposes one record of a version-17 NDC data pool through the NdcFileData accessors, keeping each
 * kind of record the current key can select in its own nullable field. Seek must run before the
 * accessors. It finds the NdcPool17 for the sequence ID and aux key and fills the field for that
 * key type. For main data it also chains from the data record to its run info (through GetRunSeq),
 * from the run info's step index to the step record, and then primes _addCapEng. Accessors branch
 * on the key type and mostly return 0, an empty string or DateTime.MinValue for kinds they don't
 * serve. Main-data times are the run-info start plus the sequence offset times the interval, and
 * main-data capacity and energy are the run-info values plus the amounts held by _addCapEng.
 */
using static Common.Weltaren.Curve;
using static Common.Ndc.NdcPool;
using static Common.Ndc.NdcDefine;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Ndc
{
    public class NdcData17 : NdcFileData
    {
        /// <summary>
        /// Each of these fields holds the last record Seek loaded for one key type; a Seek for
        /// another type leaves the others as they were, so accessors pick the field through the
        /// key-type checks rather than through null tests alone.
        /// </summary>
        private DFDATADBC_V12? _garravex;
        private LogDFDATA_V17? _log;
        private StepDFDATA16? _stepData;
        private DFDATARunInfo16? _runInfo;
        private FreeDFDATA_V12? _free;
        private AuxDFDATA_V6? _auxDf;
        private DFDATA? _df;
        /// <summary>
        /// Created per instance so that clones get their own engine; the capacity and energy
        /// getters add its amounts to the run-info values for main data only.
        /// </summary>
        private NdcAddCapEng _addCapEng = new NdcAddCapEng();

        public NdcData17()
        {
            // Marks the instance as version 17 so base-class code can tell it apart from the other
            // NdcFileData versions.
            Ver = NdcVer.V17;
        }

        #region 通用函数实现
        public override NdcFileData Clone()
        {
            // Builds a fresh instance, lets the base copy its own state, then copies every record
            // field and clones the add-cap engine into the new object's own engine instead of
            // sharing this one.
            NdcData17 dataDec = new NdcData17();
            base.Clone(dataDec);
            dataDec._garravex = this._garravex;
            dataDec._log = this._log;
            dataDec._stepData = this._stepData;
            dataDec._runInfo = this._runInfo;
            dataDec._free = this._free;
            dataDec._auxDf = this._auxDf;
            dataDec._df = this._df;
            this._addCapEng.Clone(dataDec._addCapEng);
            return dataDec;
        }

        public override void Clone(NdcFileData dataDec)
        {
            // Copies only when the target is also an NdcData17; any other target is left
            // untouched, base state included.
            if (dataDec is NdcData17 cast)
            {
                base.Clone(dataDec);
                cast._garravex = this._garravex;
                cast._log = this._log;
                cast._stepData = this._stepData;
                cast._runInfo = this._runInfo;
                cast._free = this._free;
                cast._auxDf = this._auxDf;
                cast._df = this._df;
                this._addCapEng.Clone(cast._addCapEng);
            }
        }

        public override bool IsMainDfOK()
        {
            if (this._df != null)
            {
                return true;
            }
            return false;
        }

        public override bool IsOK()
        {
            // Readiness depends on the key type: main data needs both the data record and its run
            // info, since nearly every main-data getter reads _runInfo. Free type with AuxIDInKey
            // 0 needs _free and otherwise _auxDf; other keys need an aux ID above 0 and _auxDf.
            if (IsMainData())
            {
                if ((this._df != null) && (this._runInfo != null))
                {
                    return true;
                }
            }
            else if (IsLogType())
            {
                if (this._log != null)
                {
                    return true;
                }
            }
            else if (IsStepLayer())
            {
                if (this._stepData != null)
                {
                    return true;
                }
            }
            else if (IsRunInfo())
            {
                if (this._runInfo != null)
                {
                    return true;
                }
            }
            else if (IsFreeType())
            {
                if (AuxIDInKey == 0)
                {
                    if (this._free != null)
                    {
                        return true;
                    }
                }
                else if (this._auxDf != null)
                {
                    return true;
                }
            }
            else
            {
                if (AuxIDInKey > 0)
                {
                    if (this._auxDf != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public override bool IsGarravexOK()
        {
            if (this._garravex != null)
            {
                return true;
            }
            return false;
        }

        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // The base Seek runs first, and only then are the type checks below consulted for this
            // key.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            // The as-cast yields null both when no pool exists and when it isn't a version-17
            // pool; either case clears every record field in the final else.
            NdcPool17 pool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool17;
            if (pool != null)
            {
                if (IsMainData())
                {
                    this._df = pool.GetDf(nSeqID);
                    // With no data record the method stops here and run info and step data are not
                    // reloaded, but IsOK still reports false because _df is null.
                    if (this._df == null)
                    {//没有这笔记录
                        return;
                    }
                    //获取接下来的RunInfo
                    uint nRunSeq = iPool.GetRunSeq(nSeqID);
                    // A run sequence of 0 means no run info is linked, so both run info and step
                    // data are cleared and the add-cap engine is not reset.
                    if (nRunSeq != 0)
                    {
                        NdcPool17 poolT = iPool.GetNdcPool(nRunSeq, AuxKey.GetRunInfoKey()) as NdcPool17;
                        if (poolT != null)
                        {
                            this._runInfo = poolT.GetRunInfo(nRunSeq);
                        }
                        else
                        {
                            this._runInfo = null;
                        }
                        //获取Step信息
                        if (this._runInfo != null)
                        {
                            // Step records are keyed by the run info's step index, not by the data
                            // sequence ID, so the run info must be loaded before this lookup.
                            NdcPool17 poolS = iPool.GetNdcPool(this._runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool17;
                            if (poolS != null)
                            {
                                this._stepData = poolS.GetStepData(this._runInfo.Value.nStepIndex);
                            }
                            else
                            {
                                this._stepData = null;
                            }

                            //计算补加容
                            if (this._stepData != null)
                            {
                                // The current sample's voltage and current are handed to the
                                // engine together with the step type and run position, so the
                                // capacity and energy getters can add its amounts to the run-info
                                // totals.
                                NdcAddCapEng.Data data = new NdcAddCapEng.Data
                                {
                                    Volt = this._df.Value.fVoltage,
                                    Curr = this._df.Value.fCurrent
                                };
                                // Converts the interval from milliseconds to hours, e.g. 1000 ms
                                // gives 1000 / 1000 / 3600 ≈ 0.000278 h.
                                var timeDP = (this._runInfo.Value.nTimeInterval / 1000.0) / 3600.0;
                                this._addCapEng.Reset(pool, nSeqID, nLastSeqID,
                                    (StepType.type)this._stepData.Value.btStepType,
                                    this._runInfo.Value.nFirstSeqID, timeDP, data);
                            }
                        }
                        else
                        {
                            LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息1", nSeqID));
                            this._stepData = null;
                        }
                    }
                    else
                    {
                        LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息2", nSeqID));
                        this._runInfo = null;
                        this._stepData = null;
                    }
                }
                else
                {
                    // For non-main keys only the one matching record is loaded; records from
                    // earlier seeks stay in the other fields.
                    if (IsGARRAVEXType())
                    {
                        this._garravex = pool.GetGarravex(nSeqID);
                    }
                    else if (IsLogType())
                    {
                        this._log = pool.GetLog(nSeqID);
                    }
                    else if (IsStepLayer())
                    {
                        this._stepData = pool.GetStepData(nSeqID);
                    }
                    else if (IsRunInfo())
                    {
                        this._runInfo = pool.GetRunInfo(nSeqID);
                    }
                    else if (IsFreeType())
                    {
                        if (AuxIDInKey == 0)
                        {
                            this._free = pool.GetFree(nSeqID);
                        }
                        else
                        {
                            this._auxDf = pool.GetAux(nSeqID);
                        }
                    }
                    else
                    {
                        // An unmatched key type with an aux ID loads aux data; without one, the
                        // main data and run info are dropped.
                        if (AuxIDInKey > 0)
                        {
                            this._auxDf = pool.GetAux(nSeqID);
                        }
                        else
                        {
                            this._df = null;
                            this._runInfo = null;
                        }
                    }
                }
            }
            else
            {
                this._garravex = null;
                this._log = null;
                this._stepData = null;
                this._runInfo = null;
                this._free = null;
                this._auxDf = null;
                this._df = null;
            }
        }

        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint nAdd = 0;
            if (bAddMoveSeqID)
            {
                nAdd = nAddMove;
            }
            // Log records carry their own main sequence ID, which gets the move added only when
            // bAddMoveSeqID is set.
            if (IsLogType())
            {
                return (this._log.Value.dwMainSeqID + nAdd);
            }
            // For other types the current ID is returned as-is when the move is applied, or with
            // the move taken off when it isn't, e.g. 50 with a move of 10 gives 40.
            if (bAddMoveSeqID)
            {
                return nCurrSeqID;
            }
            else
            {
                return (nCurrSeqID - nAddMove);
            }
        }

        public override uint FirstSeqID()
        {
            // Only step-layer and run-info records carry a first sequence ID; other types report
            // 0.
            if (IsStepLayer())
            {
                return this._stepData.Value.nFirstSeqID;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.nFirstSeqID;
            }
            return 0;
        }

        public override uint StepIndex()
        {
            // Needs run info to be loaded, which Seek does for main data when a run sequence
            // exists.
            return this._runInfo.Value.nStepIndex;
        }

        public override uint CycleID(IPool iPool)
        {
            if (IsStepLayer())
            {
                return this._stepData.Value.nCycleID;
            }
            // Main data reports the cycle of the step record Seek chained to through its run info.
            if (IsMainData() && (this._stepData != null))
            {
                return this._stepData.Value.nCycleID;
            }
            return 0;
        }

        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && (this._stepData != null))
            {
                // The first StepIDs entry is the top-level step; deeper levels come from
                // SubStepID.
                return this._stepData.Value.StepIDs[0];
            }
            return 0;
        }

        public override uint SubStepID(int nSubIndex)
        {
            // StepIDs is read at indexes 0 to 4, so any other index returns 0 before the array is
            // touched.
            if ((nSubIndex < 0) || (nSubIndex >= 5))
            {
                return 0;
            }
            if (IsMainData() && (this._stepData != null))
            {
                return this._stepData.Value.StepIDs[nSubIndex];
            }
            if (IsStepLayer())
            {
                return this._stepData.Value.StepIDs[nSubIndex];
            }
            return 0;
        }

        public override ulong FirstTotalTime()
        {
            if (IsStepLayer())
            {
                return this._stepData.Value.nFirstTotalTime;
            }
            return 0;
        }

        public override uint SubStepCount()
        {
            if (IsMainData() && (this._stepData != null))
            {
                // The count starts at 1 and grows until the first zero entry, e.g. StepIDs {3, 2,
                // 0, 0, 0} gives 2; a zero in the first slot is not checked and still counts as
                // one.
                uint nSubCount = 1;
                for (uint n = 1; n < 5; n++)
                {
                    if (this._stepData.Value.StepIDs[n] == 0)
                    {
                        break;
                    }
                    else
                    {
                        nSubCount = n + 1;
                    }
                }
                return nSubCount;
            }
            return 0;
        }

        public override string StepIDStr(IPool iPool)
        {
            if (IsMainData() && (this._stepData != null))
            {
                string result = string.Empty;
                // Joins the nonzero IDs up to the first zero with dashes, e.g. {3, 2, 7, 0, 0}
                // gives "3-2-7".
                for (uint n = 0; n < 5; n++)
                {
                    if (this._stepData.Value.StepIDs[n] == 0)
                    {
                        break;
                    }
                    else
                    {
                        if (n != 0)
                        {
                            result += "-";
                        }
                        result += this._stepData.Value.StepIDs[n];
                    }
                }
                return result;
            }
            return string.Empty;
        }

        public override byte StepType(IPool iPool)
        {
            if (IsMainData() && (this._stepData != null))
            {
                return this._stepData.Value.btStepType;
            }
            if (IsStepLayer())
            {
                return this._stepData.Value.btStepType;
            }
            return 0;
        }

        public override byte StepChgCount(IPool iPool)
        {
            // Unlike most run-info getters, this one checks for null and returns 0 when no run
            // info is loaded.
            if ((IsMainData() || IsRunInfo()) && (this._runInfo != null))
            {
                return this._runInfo.Value.btStepChangeCount;
            }
            return 0;
        }

        public override uint WorkType(IPool iPool)
        {
            // Main data and run info take the work type from run info, while free records carry
            // their own single-byte value.
            if (IsMainData() || IsRunInfo())
            {
                return this._runInfo.Value.dwWorkType;
            }
            if (IsFreeType())
            {
                return this._free.Value.btWorkType;
            }
            return 0;
        }

        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                // The stored test time is 40 bits wide, with btTestTimeHigh on top of dwTestTime.
                // For main data the position inside the run is then added. E.g. dwTestTime 5000,
                // high byte 0, current ID 103, first ID 100, no move and interval 1000 gives 5000
                // + 3 × 1000 = 8000.
                if (iPool.SeqID(true) != 0)
                {
                    return this._runInfo.Value.dwTestTime +
                         ((ulong)this._runInfo.Value.btTestTimeHigh << 32) +
                         (iPool.SeqID(true) - this._runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) *
                        this._runInfo.Value.nTimeInterval;
                }
                // With a current sequence ID of 0 no offset is added, and the run's starting test
                // time is returned.
                return this._runInfo.Value.dwTestTime + ((ulong)this._runInfo.Value.btTestTimeHigh << 32);
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.dwTestTime + ((ulong)this._runInfo.Value.btTestTimeHigh << 32);
            }
            return 0;
        }

        public override uint TimeInterval()
        {
            if (IsMainData() || IsRunInfo())
            {
                // Run info supplies the interval for both main data and run-info keys, and this
                // value scales the offsets in TestTime, ATime and ATimeMs.
                return this._runInfo.Value.nTimeInterval;
            }
            return 0;
        }

        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
            {
                // Main data reads the data record and free records their own fields; all other
                // types give 0.
                return this._df.Value.fVoltage;
            }
            if (IsFreeType())
            {
                return this._free.Value.fVolt;
            }
            return 0;
        }

        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                return this._df.Value.fCurrent;
            }
            if (IsFreeType())
            {
                return this._free.Value.fCurr;
            }
            return 0;
        }

        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Adds the engine's amount for the current sample to the run-info charge capacity;
                // a plain run-info key returns the stored value without it.
                return this._runInfo.Value.fCCap + this._addCapEng.AddCCap;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fCCap;
            }
            return 0;
        }

        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Same pattern as CCapF: the stored run-info discharge capacity plus the engine's
                // AddDCap, for main data only.
                return this._runInfo.Value.fDCap + this._addCapEng.AddDCap;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fDCap;
            }
            return 0;
        }

        public override double TotalCap()
        {
            if (IsMainData())
            {
                // The total capacity and total energy getters below follow the same split: the
                // engine's share is added only when the key is main data.
                return this._runInfo.Value.fTotalCap + this._addCapEng.AddTotalCap;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fTotalCap;
            }
            return 0;
        }

        public override double TotalEng()
        {
            if (IsMainData())
            {
                return this._runInfo.Value.fTotalEng + this._addCapEng.AddTotalEng;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fTotalEng;
            }
            return 0;
        }

        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // Main data adds AddCEng to the stored charge energy; run-info keys return the
                // stored value alone.
                return this._runInfo.Value.fCEng + this._addCapEng.AddCEng;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fCEng;
            }
            return 0;
        }

        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // Main data adds AddDEng to the stored discharge energy, and run-info keys get the
                // stored value alone.
                return this._runInfo.Value.fDEng + this._addCapEng.AddDEng;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fDEng;
            }
            return 0;
        }

        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Uses the same run-info base as CCapF but adds the engine's AddTotalCCap instead
                // of AddCCap.
                return this._runInfo.Value.fCCap + this._addCapEng.AddTotalCCap;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fCCap;
            }
            return 0;
        }

        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Same run-info base as DCapF, with AddTotalDCap as the engine's share.
                return this._runInfo.Value.fDCap + this._addCapEng.AddTotalDCap;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fDCap;
            }
            return 0;
        }

        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // Same run-info base as CEngF, with AddTotalCEng as the engine's share.
                return this._runInfo.Value.fCEng + this._addCapEng.AddTotalCEng;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fCEng;
            }
            return 0;
        }

        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // Same run-info base as DEngF, with AddTotalDEng as the engine's share.
                return this._runInfo.Value.fDEng + this._addCapEng.AddTotalDEng;
            }
            if (IsRunInfo())
            {
                return this._runInfo.Value.fDEng;
            }
            return 0;
        }

        public override DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    // Main-data time is the run start, plus its millisecond part, plus offset
                    // times interval in milliseconds. E.g. wATimeMS 500, two samples past the
                    // first ID and an interval of 1000 add 500 + 2000 ms.
                    DateTime t = UtcToATime(this._runInfo.Value.nATime, iPool);
                    t = t.AddMilliseconds(this._runInfo.Value.wATimeMS);
                    //再根据时间增量进行补偿
                    t = t.AddMilliseconds(
                        (iPool.SeqID(true) - this._runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) *
                        this._runInfo.Value.nTimeInterval);
                    return t;
                }
                if (IsRunInfo())
                {
                    return UtcToATime(this._runInfo.Value.nATime, iPool);
                }
                if (IsLogType())
                {
                    return UtcToATime(this._log.Value.dwATime, iPool);
                }
                if (IsFreeType())
                {
                    return UtcToATime(this._free.Value.dwATime, iPool);
                }
                return DateTime.MinValue;
            }
            catch (Exception e)
            {//不可能发生
                // Any exception raised above, such as AddMilliseconds leaving the DateTime range,
                // is logged and answered with DateTime.MinValue.
                LogFile.LogDebug(e.ToString());
                return DateTime.MinValue;
            }
        }

        public override ushort ATimeYear(IPool iPool)
        {
            // Each of these component getters calls ATime again rather than sharing one result,
            // and types outside these four give 0 rather than the year of DateTime.MinValue.
            if (IsMainData() || IsFreeType() || IsRunInfo() || IsLogType())
            {
                return (ushort)ATime(iPool).Year;
            }
            return 0;
        }

        public override byte ATimeMonth(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo() || IsLogType())
            {
                return (byte)ATime(iPool).Month;
            }
            return 0;
        }

        public override byte ATimeDay(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo() || IsLogType())
            {
                return (byte)ATime(iPool).Day;
            }
            return 0;
        }

        public override byte ATimeHour(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo() || IsLogType())
            {
                return (byte)ATime(iPool).Hour;
            }
            return 0;
        }

        public override byte ATimeMin(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo() || IsLogType())
            {
                return (byte)ATime(iPool).Minute;
            }
            return 0;
        }

        public override byte ATimeSec(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo() || IsLogType())
            {
                return (byte)ATime(iPool).Second;
            }
            return 0;
        }

        public override ushort ATimeMs(IPool iPool)
        {
            if (IsFreeType())
            {
                return this._free.Value.wATimeMs;
            }
            if (IsLogType())
            {
                return this._log.Value.wATimeMs;
            }
            // For main data the millisecond part shifts with the sample offset and wraps at 1000.
            // E.g. wATimeMS 800, offset 3 and interval 250 give (800 + 750) % 1000 = 550.
            if (this._runInfo != null)
            {
                return (ushort)((this._runInfo.Value.wATimeMS +
                    (iPool.SeqID(true) - this._runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) *
                this._runInfo.Value.nTimeInterval) % 1000);
            }
            return 0;
        }

        public override float CurStepRangeF(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return this._runInfo.Value.fCurrRange;
            }
            return 0;
        }

        public override ulong TotalTime(IPool iPool)
        {
            if (IsMainData() && (this._stepData != null))
            {
                // Adds the step's starting total time to this sample's test time from TestTime, so
                // that the result carries the offset within the run.
                return this._stepData.Value.nFirstTotalTime + TestTime(iPool);
            }
            return 0;
        }

        public override uint FreeDataSeqID(IPool iPool)
        {
            // The main sequence ID comes from the free record only when the key has no aux ID; aux
            // keys give 0.
            if (AuxIDInKey == 0)
            {
                return this._free.Value.dwMainSeqID;
            }
            return 0;
        }

        public override float AuxValue(IPool iPool)
        {
            // Any positive aux ID in the key means the aux record is loaded, and its value is
            // returned.
            if (AuxIDInKey > 0)
            {
                return this._auxDf.Value.fValue;
            }
            return 0;
        }

        public override uint LogCode(IPool iPool)
        {
            if (IsLogType())
            {
                return this._log.Value.dwLogCode;
            }
            return 0;
        }

        public override float LogValue(int nValueIndex)
        {
            // Log records hold five values, so indexes outside 0 to 4, or a non-log key, give 0.
            if (IsLogType() && (nValueIndex >= 0) && (nValueIndex < 5))
            {
                return this._log.Value.LogValue[nValueIndex];
            }
            return 0;
        }

        /// <summary>
        /// Reads the signal's bits from the current GARRAVEX buffer and scales them. Requires a loaded
        /// GARRAVEX record, which IsGarravexOK checks.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            // ToList makes a new list from the buffer on every call, and the signal's data
            // position and length pick the bits passed to GetRawValue.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(this._garravex.Value.GARRAVEXBuf.ToList(),
                (int)sig.DataPos, (int)sig.GetLength()),
                sig.dFactor, sig.dOffset, sig.IsSigned, (int)sig.iLength,
                out strResult, sig.DataType, sig.DataFormat);
        }

        public override List<byte> GetAuxDataGarravex()
        {
            // A new list is built on each call, so CustomVarValue and callers get their own list
            // to work on.
            return this._garravex.Value.GARRAVEXBuf.ToList();
        }

        public override double CustomVarValue(CustomVar group)
        {
            return group.GetNumValue(GetAuxDataGarravex());
        }

        public override double SmbusValue(BitRegister bit)
        {
            // Same raw read as GarravexValue, but scaled with the register's format, length,
            // factor and offset.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(this._garravex.Value.GARRAVEXBuf.ToList(),
                (int)bit.DataPos, (int)bit.Length),
                bit.nFormat, (int)bit.Length,
                bit.dFactor, bit.dOffset);
        }

        public override double AdapterValue(AdapterRtDfItem item)
        {
            var ret = 0.0;
            // Four bytes at DataPos are read as a float in the machine's byte order. GetRange
            // throws if fewer than four bytes remain. Routing the result through its string form
            // gives the short decimal, e.g. 3.7f becomes 3.7 rather than 3.700000047…, and a
            // failed parse leaves 0.
            double.TryParse(BitConverter.ToSingle(this._garravex.Value.GARRAVEXBuf.ToList()
                .GetRange((int)item.DataPos, 4).ToArray(), 0).ToString(), out ret);
            return ret;
        }
        #endregion
    }
}
