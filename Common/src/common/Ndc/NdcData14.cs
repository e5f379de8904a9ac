/*
 * Presents one record of a version-14 data file through the common NdcFileData getters. Seek looks
 * up the record that matches the current key kind (main data, log, step layer, run info, free, aux
 * or the raw garravex buffer) in the pool and caches it in one of the nullable fields. The getters
 * then read whichever cached record fits that kind, and fall back to 0, empty or DateTime.MinValue
 * otherwise. For main data, Seek chains the data record to its run-info record and that to its
 * step record, and primes the capacity/energy accumulator whose increments are added to the
 * run-info totals. Seek must run before any getter, and IsOK reports whether the records a kind
 * needs were found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Common.Ndc.NdcDefine;

namespace Common.Ndc
{
    public class NdcData14 : NdcFileData
    {
        /// <summary>
        /// One cache slot per record kind; Seek fills only the slots for the current kind, so the
        /// others keep whatever an earlier Seek left or stay null.
        /// </summary>
        DFDATADBC_V12? _garravex = null;
        LogDFDATA_V6? _log = null;
        StepDFDATA? _stepData = null;
        DFDATARunInfo13? _runInfo = null;
        FreeDFDATA_V12? _free = null;
        AuxDFDATA_V6? _auxDf = null;
        DFDATA? _df = null;
        /// <summary>
        /// Holds the capacity and energy added since the run-info record; it is owned by this
        /// instance and filled by Reset in Seek, and Clone copies it into the target's own
        /// instance.
        /// </summary>
        NdcAddCapEng _addCapEng = new NdcAddCapEng();

        public NdcData14()
        {
            Ver = NdcVer.V14;
        }

        /// <summary>
        /// Builds a new instance and copies the base state and every cached record into it. The
        /// accumulator is filled through its own Clone rather than shared by reference.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData14 data = new NdcData14();
            base.Clone(data);

            data._garravex = _garravex;
            data._log = _log;
            data._stepData = _stepData;
            data._runInfo = _runInfo;
            data._free = _free;
            data._auxDf = _auxDf;
            data._df = _df;

            _addCapEng.Clone(data._addCapEng);

            return data;
        }

        /// <summary>
        /// Copies into an existing object only when it is also an NdcData14; any other type is left
        /// untouched without error.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            NdcData14 data = dataDec as NdcData14;
            if (data != null)
            {
                base.Clone(data);

                data._garravex = _garravex;
                data._log = _log;
                data._stepData = _stepData;
                data._runInfo = _runInfo;
                data._free = _free;
                data._auxDf = _auxDf;
                data._df = _df;

                _addCapEng.Clone(data._addCapEng);
            }
        }

        public override bool  IsMainDfOK()
        {
            if (_df != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks that the records the current kind reads are cached. Main data needs both the data
        /// and run-info records, because its capacity, energy and time getters read run info. A
        /// free key with a non-zero aux ID, or any other kind with a positive aux ID, needs the aux
        /// record. Kinds not matched here return false; the garravex buffer is checked by
        /// IsGarravexOK instead.
        /// </summary>
        public override bool IsOK()
        {
            if (IsMainData())
            {
                if (_df != null && _runInfo != null)
                {
                    return true;
                }
            }
            else if (IsLogType())
            {
                if (_log != null)
                {
                    return true;
                }
            }
            else if (IsStepLayer())
            {
                if (_stepData != null)
                {
                    return true;
                }
            }
            else if (IsRunInfo())
            {
                if (_runInfo != null)
                {
                    return true;
                }
            }
            else if (IsFreeType())
            {
                if (AuxIDInKey == 0)
                {
                    if (_free != null)
                    {
                        return true;
                    }
                }
                else
                {
                    if (_auxDf != null)
                    {
                        return true;
                    }
                }
            }
            else if (AuxIDInKey > 0)
            {
                if (_auxDf != null)
                {
                    return true;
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
        /// For main data, the run record is found through GetRunSeq, and the step record through
        /// the run record's nStepIndex, each in the pool of its own key. If no data record is
        /// found, it returns early and the run-info, step and accumulator state stay as they were.
        /// If the pool itself is missing, every cache slot is cleared.
        /// </summary>
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            NdcPool14 pool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool14;
            if (pool != null)
            {
                if (IsMainData())
                {
                    _df = pool.GetDf(nSeqID);
                    if(_df == null)
                    {
                        return;
                    }

                    // A run sequence of 0 means no run-info record is linked to this data record;
                    // the else branch below clears run info and step data in that case.
                    uint nSeqIDRun =iPool.GetRunSeq(nSeqID);
                    if (nSeqIDRun != 0)
                    {

                        NdcPool14 poolRun = iPool.GetNdcPool(nSeqIDRun, AuxKey.GetRunInfoKey()) as NdcPool14;
                        if (poolRun != null)
                        {
                            _runInfo = poolRun.GetRunInfo(nSeqIDRun);
                        }
                        else
                        {
                            _runInfo = null;
                        }

                        if (_runInfo != null)
                        {
                            NdcPool14 poolStep = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool14;
                            if (poolStep != null)
                            {
                                _stepData = poolStep.GetStepData(_runInfo.Value.nStepIndex);
                            }
                            else
                            {
                                _stepData = null;
                            }

                            if (_stepData != null)
                            {
                                NdcAddCapEng.Data addCapEngData = new NdcAddCapEng.Data();
                                addCapEngData.Volt = _df.Value.fVoltage;
                                addCapEngData.Curr = _df.Value.fCurrent;

                                // nTimeInterval is in milliseconds, as TestTime and ATime also
                                // treat it, so this turns it into hours for the accumulator. For
                                // example, 1000 ms gives 1000 / 1000 / 3600 ≈ 0.000278 h.
                                double nTimeS = _runInfo.Value.nTimeInterval / 1000.0 / 3600.0;

                                // Reset gets the pool, the current and last sequence IDs, the step
                                // type and the run's first sequence ID, so the accumulator can
                                // integrate the records from the run's start up to this one.
                                _addCapEng.Reset(pool, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType, _runInfo.Value.nFirstSeqID, nTimeS, addCapEngData);
                            }
                        }
                        else
                        {
                            // The trailing 1 and 2 in the two debug messages tell apart "run
                            // sequence found but no run-info record" from "no run sequence at
                            // all".
                            LogFile.LogDebug("数据序号:" + nSeqID.ToString() + "无RunInfo信息1");
                            _stepData = null;
                        }
                    }
                    else
                    {
                        LogFile.LogDebug("数据序号:" + nSeqID.ToString() + "无RunInfo信息2");
                        _runInfo = null;
                        _stepData = null;
                    }

                }
                else
                {
                    if (IsGARRAVEXType())
                    {
                        _garravex = pool.GetGarravex(nSeqID);
                    }
                    else if (IsLogType())
                    {
                        _log = pool.GetLog(nSeqID);
                    }
                    else if (IsStepLayer())
                    {
                        _stepData = pool.GetStepData(nSeqID);
                    }
                    else if (IsRunInfo())
                    {
                        _runInfo = pool.GetRunInfo(nSeqID);
                    }
                    else if (IsFreeType())
                    {
                        if (AuxIDInKey == 0)
                        {
                            _free = pool.GetFree(nSeqID);
                        }
                        else
                        {
                            _auxDf = pool.GetAux(nSeqID);
                        }
                    }
                    else if (AuxIDInKey > 0)
                    {
                        _auxDf = pool.GetAux(nSeqID);
                    }
                    else
                    {
                        _df = null;
                        _runInfo = null;
                    }
                }
            }
            else
            {
                _garravex = null;
                _log = null;
                _stepData = null;
                _runInfo = null;
                _free = null;
                _auxDf = null;
                _df = null;
            }
        }

        /// <summary>
        /// For log records the result comes from the log's own main sequence ID, shifted by
        /// nAddMove only when bAddMoveSeqID is set. For other kinds it comes from nCurrSeqID, which
        /// is returned as is when the move is to be included and otherwise has the move taken off.
        /// For example, nCurrSeqID 120 with nAddMove 20 and the flag false gives 100. The
        /// subtraction is unsigned, so nAddMove must not exceed nCurrSeqID.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint nAdd = 0;
            if (bAddMoveSeqID)
            {
                nAdd = nAddMove;
            }

            if (IsLogType())
            {
                return _log.Value.dwMainSeqID + nAdd;
            }
            else
            {
                if (bAddMoveSeqID)
                {
                    return nCurrSeqID;
                }
                return nCurrSeqID - nAddMove;
            }
        }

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
        /// Reads run info without a kind check, so _runInfo must be set; .Value on an empty
        /// nullable throws InvalidOperationException.
        /// </summary>
        public override uint StepIndex()
        {
            return _runInfo.Value.nStepIndex;
        }

        public override uint CycleID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.nCycleID;
            }
            else if(IsStepLayer())
            {
                return _stepData.Value.nCycleID;
            }
            return 0;
        }

        /// <summary>
        /// The first entry of StepIDs is the main step ID; SubStepID gives the others.
        /// </summary>
        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.StepIDs[0];
            }
            return 0;
        }

        /// <summary>
        /// Sub-step indexes 0 to 4 match the five StepIDs entries; anything outside that range
        /// returns 0.
        /// </summary>
        public override uint SubStepID(int nSubIndex)
        {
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

        public override ulong FirstTotalTime()
        {
            if (IsStepLayer())
            {
                return _stepData.Value.nFirstTotalTime;
            }
            return 0;
        }

        /// <summary>
        /// Counts how many leading StepIDs entries are non-zero, starting from index 1, with a
        /// minimum of 1. For example, StepIDs {3, 7, 0, 9, 0} gives 2, because the scan stops at
        /// the first zero, and a zero at index 0 still counts as 1.
        /// </summary>
        public override uint SubStepCount()
        {
            if (IsMainData() && _stepData != null)
            {
                uint nCount = 1;
                for (uint i = 1; i < 5; i++)
                {
                    if (_stepData.Value.StepIDs[i] == 0)
                    {
                        break;
                    }
                    nCount = i + 1;
                }
                return nCount;
            }
            return 0;
        }

        /// <summary>
        /// Joins the leading non-zero step IDs with '-'. For example, {3, 7, 0, …} gives "3-7", and
        /// a zero at index 0 gives an empty string.
        /// </summary>
        public override string StepIDStr(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                string strValue = string.Empty;
                for (uint i = 0; i < 5; i++)
                {
                    if (_stepData.Value.StepIDs[i] == 0)
                    {
                        break;
                    }
                    if (i != 0)
                    {
                        strValue += '-';
                    }
                    strValue += _stepData.Value.StepIDs[i].ToString();
                }
                return strValue;
            }
            return string.Empty;
        }

        public override byte StepType(IPool iPool)
        {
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

        public override uint WorkType(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return _runInfo.Value.dwWorkType;
            }
            else if (IsFreeType())
            {
                return _free.Value.btWorkType;
            }
            return 0;
        }

        /// <summary>
        /// The stored test time is 40 bits wide: dwTestTime plus btTestTimeHigh shifted into bits
        /// 32–39. For main data, the records elapsed since the run's first record (the pool's
        /// current sequence minus nFirstSeqID minus TotalMoveSeqID) are multiplied by the interval
        /// and added. For example, test time 5000, sequence 105, first 100, no move and interval
        /// 1000 gives 5000 + 5 × 1000 = 10000.
        /// </summary>
        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                // A pool sequence of 0 means there is no current position, so only the run's start
                // time is returned without any elapsed offset.
                if (iPool.SeqID(true) != 0)
                {
                    return _runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32) + (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval;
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

        public override uint TimeInterval()
        {
            if (IsMainData() || IsRunInfo())
            {
                return _runInfo.Value.nTimeInterval;
            }
            return 0;
        }

        /// <summary>
        /// Math.Round defaults to rounding halves to even, so for each of these integer getters a
        /// scaled value of 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public override int Volt(IPool iPool)
        {
            // In the base unit (VoltF is in V, CurrF in A), as the exports read a plus version's integers.
            return (int)Math.Round(this.VoltF(iPool) * Unit.GetScale(Unit.UnitIndex.V));
        }
        public override int Curr(IPool iPool)
        {
            return (int)Math.Round(this.CurrF(iPool) * Unit.GetScale(Unit.UnitIndex.A));
        }
        public override long CCap(IPool iPool)
        {
            // In the base unit (CCapF is in Ah, CEngF in Wh), as the exports and NDC->MySQL read a plus version's integers.
            return (long)Math.Round(this.CCapF(iPool) * Unit.GetScale(Unit.UnitIndex.Ah));
        }
        public override long DCap(IPool iPool)
        {
            return (long)Math.Round(this.DCapF(iPool) * Unit.GetScale(Unit.UnitIndex.Ah));
        }
        public override long CEng(IPool iPool)
        {
            return (long)Math.Round(this.CEngF(iPool) * Unit.GetScale(Unit.UnitIndex.Wh));
        }
        public override long DEng(IPool iPool)
        {
            return (long)Math.Round(this.DEngF(iPool) * Unit.GetScale(Unit.UnitIndex.Wh));
        }
        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fVoltage;
            }
            else if (IsFreeType())
            {
                return _free.Value.fVolt;
            }
            return 0;
        }

        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCurrent;
            }
            else if (IsFreeType())
            {
                return _free.Value.fCurr;
            }
            return 0;
        }

        /// <summary>
        /// For main data, the accumulator's increment since the run-info record is added to the
        /// run-info total. A run-info record on its own returns its stored total without any
        /// increment. The other capacity and energy getters below follow the same pattern.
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

        public override double TotalCap()
        {
            if (IsMainData())
            {
                return _runInfo.Value.fTotalCap + _addCapEng.AddTotalCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fTotalCap;
            }
            return 0;
        }

        public override double TotalEng()
        {
            if (IsMainData())
            {
                return _runInfo.Value.fTotalEng + _addCapEng.AddTotalEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fTotalEng;
            }
            return 0;
        }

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
        /// Starts from the same fCCap as CCapF but adds the accumulator's total-charge increment
        /// (AddTotalCCap) instead of AddCCap; the three getters after this one pair their fields in
        /// the same way.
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
        /// For main data, the run's start time is built from nATime, its millisecond field is
        /// added, and then the elapsed records times the interval in milliseconds is added. Any
        /// exception is logged and turns into DateTime.MinValue.
        /// </summary>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    DateTime dt = UtcToATime(_runInfo.Value.nATime, iPool);
                    dt = dt.AddMilliseconds(_runInfo.Value.wATimeMS);
                    dt = dt.AddMilliseconds((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);
                    return dt;
                }
                else if (IsRunInfo())
                {
                    return UtcToATime(_runInfo.Value.nATime, iPool);
                }
                else if (IsLogType())
                {
                    return UtcToATime(_log.Value.dwATime, iPool);
                }
                else if (IsFreeType())
                {
                    return UtcToATime(_free.Value.dwATime, iPool);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// This and the following five getters call ATime once each, so a failed conversion shows
        /// up as the fields of DateTime.MinValue (year 1, month 1, day 1, 00:00:00) rather than 0.
        /// </summary>
        public override ushort ATimeYear(IPool iPool)
        {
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

        /// <summary>
        /// Free records carry their own millisecond field. Otherwise, whenever run info is cached,
        /// the milliseconds are the run's start milliseconds plus elapsed records times the
        /// interval, taken modulo 1000. For example, 800 + 3 × 150 = 1250 gives 250.
        /// </summary>
        public override ushort ATimeMs(IPool iPool)
        {
            if (IsFreeType())
            {
                return _free.Value.wATimeMs;
            }
            else if (_runInfo != null)
            {
                return (ushort)((_runInfo.Value.wATimeMS + (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval) % 1000);
            }
            return 0;
        }

        public override float CurStepRangeF(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                return _runInfo.Value.fCurrRange;
            }
            return 0;
        }

        /// <summary>
        /// Adds the step's starting total time to TestTime, so both must be in the same unit;
        /// TestTime needs the run info that main data caches with the step record.
        /// </summary>
        public override ulong TotalTime(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);
            }
            return 0;
        }

        /// <summary>
        /// Reads the free record only when the key has no aux ID, which is also the case in which
        /// Seek fills _free.
        /// </summary>
        public override uint FreeDataSeqID(IPool iPool)
        {
            if (AuxIDInKey == 0)
            {
                return _free.Value.dwMainSeqID;
            }
            return 0;
        }

        public override float AuxValue(IPool iPool)
        {
            if (AuxIDInKey > 0)
            {
                return _auxDf.Value.fValue;
            }
            return 0;
        }

        public override uint LogCode(IPool iPool)
        {
            if (IsLogType())
            {
                return _log.Value.dwLogCode;
            }
            return 0;
        }

        /// <summary>
        /// Log records carry five values, so indexes 0 to 4 are read and anything else returns 0.
        /// </summary>
        public override float LogValue(int nValueIndex)
        {
            if (IsLogType() && nValueIndex >= 0 && nValueIndex < 5)
            {
                return _log.Value.LogValue[nValueIndex];
            }
            return 0;
        }

        /// <summary>
        /// Takes the signal's bytes at DataPos with the signal's length from the cached buffer and
        /// lets the GARRAVEX helpers scale them by factor and offset and format strResult;
        /// _garravex must have been filled by a Seek on a garravex key.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.GARRAVEXBuf.ToList(), (int)sig.DataPos, (int)sig.GetLength()), sig.dFactor, sig.dOffset, sig.IsSigned, (int)(sig.iLength), out strResult, sig.DataType, sig.DataFormat);
        }

        public override List<byte> GetAuxDataGarravex()
        {
            return _garravex.Value.GARRAVEXBuf.ToList();
        }

        public override double CustomVarValue(CustomVar group)
        {
            return group.GetNumValue(this.GetAuxDataGarravex());
        }

        /// <summary>
        /// Same buffer slice-and-scale route as GarravexValue, but driven by the register's
        /// position, length, format, factor and offset.
        /// </summary>
        public override double SmbusValue(BitRegister bit)
        {
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.GARRAVEXBuf.ToList(), (int)bit.DataPos, (int)bit.Length), bit.nFormat, (int)bit.Length, bit.dFactor, bit.dOffset);
        }

        public override double AdapterValue(AdapterRtDfItem item)
        {
            double value = 0;
            // Reads 4 bytes at DataPos as a float in the machine's byte order. It then passes the
            // float through its string form into a double, so the double gets the float's short
            // decimal form, e.g. 0.1 rather than 0.100000001490116. Formatting and parsing both
            // use the current culture, and a failed parse leaves value at 0.
            double.TryParse(BitConverter.ToSingle(_garravex.Value.GARRAVEXBuf.ToList().GetRange((int)item.DataPos, 4).ToArray(), 0).ToString(), out value);
            return value;
        }
    }
}
