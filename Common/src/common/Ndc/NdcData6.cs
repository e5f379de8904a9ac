/*
 * Holds one record of the V6 data format and answers the base class's field queries from it. Seek
 * asks the pool for the pool that covers a sequence ID and, depending on the record kind (main
 * data, log, step layer or auxiliary), loads one of four nullable structs; a main record also
 * loads its step record from the step-layer pool. The accessors then read from the struct that
 * matches the record kind and return 0, an empty string or DateTime.MinValue for other kinds.
 * Several accessors read .Value without a null check, so Seek must have loaded the matching struct
 * before they are called.
 */
using System;

namespace Common.Ndc
{
    public class NdcData6 : NdcFileData
    {
        /// <summary>
        /// Only the struct that matches the record kind is filled by Seek; a main record fills both
        /// _df and _stepData.
        /// </summary>
        private NdcDefine.LogDFDATA_V6? _log = null;
        private NdcDefine.StepDFDATA? _stepData = null;
        private NdcDefine.DFDATA_V6? _df = null;
        private NdcDefine.AuxDFDATA_V6? _auxDf = null;

        public NdcData6() : base()
        {
            // Marks the instance as V6 so code working through NdcFileData can tell the format
            // apart.
            Ver = NdcDefine.NdcVer.V6;
        }

        /// <summary>
        /// Creates a new V6 instance, copies base state through base.Clone, then copies the four
        /// nullable structs by value.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData6 aData = new NdcData6();
            base.Clone(aData);
            aData._log = _log;
            aData._stepData = _stepData;
            aData._df = _df;
            aData._auxDf = _auxDf;
            return aData;
        }
        /// <summary>
        /// If the target is not an NdcData6, the as-cast yields null and nothing is copied,
        /// including base state.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            NdcData6 aData = dataDec as NdcData6;
            if (aData != null)
            {
                base.Clone(aData);
                aData._log = _log;
                aData._stepData = _stepData;
                aData._df = _df;
                aData._auxDf = _auxDf;
            }
        }
        /// <summary>
        /// Checks only the main struct, whatever kind the record is.
        /// </summary>
        public override bool IsMainDfOK()
        {
            if (_df != null) return true;
            return false;
        }
        /// <summary>
        /// Kinds are tested in a fixed order (main, log, step layer, aux) and each kind needs its
        /// own struct loaded; a record that matches none of them is never OK.
        /// </summary>
        public override bool IsOK()
        {
            if (IsMainData())
            {
                if (_df != null) return true;
            }
            else if (IsLogType())
            {
                if (_log != null) return true;
            }
            else if (IsStepLayer())
            {
                if (_stepData != null) return true;
            }
            else if (AuxIDInKey > 0)
            {
                if (_auxDf != null) return true;
            }
            return false;
        }
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // Base seek runs before the kind checks below.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            // The as-cast gives null both when no pool is found and when the pool is not a V6
            // pool; either case goes to the else branch that clears every field.
            NdcPool6 pool6 = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool6;
            if (pool6 != null)
            {
                if (IsMainData())
                {
                    _df = pool6.GetDf(nSeqID);
                    // Cleared first so a step record from an earlier Seek is not kept when this
                    // main record or its step-layer pool is missing.
                    _stepData = null;
                    if (_df != null)
                    {
                        // Step records live in a separate step-layer pool keyed by the record's
                        // step index. If that pool is missing, _stepData stays empty.
                        NdcPool6 StepDataPool = iPool.GetNdcPool(_df.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool6;
                        if (StepDataPool != null)
                            _stepData = StepDataPool.GetStepData(_df.Value.nStepIndex);
                    }
                }
                else if (IsLogType())
                {
                    _log = pool6.GetLog(nSeqID);
                }
                else if (IsStepLayer())
                {
                    _stepData = pool6.GetStepData(nSeqID);
                }
                else if (AuxIDInKey > 0)
                {
                    _auxDf = pool6.GetAux(nSeqID);
                }
                else
                {
                    // Only _auxDf and _df are cleared here; _log and _stepData keep whatever they
                    // held.
                    _auxDf = null;
                    _df = null;
                }
            }
            else
            {
                _log = null;
                _stepData = null;
                _df = null;
                _auxDf = null;
            }
        }
        /// <summary>
        /// A log record uses its own main sequence ID, plus nAddMove when bAddMoveSeqID is set.
        /// Other kinds return nCurrSeqID when the flag is set and nCurrSeqID minus nAddMove when it
        /// is not, e.g. 100 and 10 give 100 or 90; a log with main ID 40 and the flag set gives 50.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID) // 현재 SeqID는 CurrSeqID을 기준으로 나옴.
        {
            uint nAMove = 0;
            if (bAddMoveSeqID) nAMove = nAddMove;
            if (IsLogType())
            {
                // Reading .Value on a null nullable throws InvalidOperationException, so _log must
                // have been loaded by Seek.
                return _log.Value.dwMainSeqID + nAMove;
            }

            if (bAddMoveSeqID)
                return nCurrSeqID;
            else
                return nCurrSeqID - nAddMove;
        }
        public override uint FirstSeqID()
        {
            if (IsStepLayer())
            {
                return _stepData.Value.nFirstSeqID;
            }
            return 0;
        }
        public override uint StepIndex()
        {
            if (IsMainData())
            {
                return _df.Value.nStepIndex;
            }
            return 0;
        }
        /// <summary>
        /// A main record answers only when its step record was found; a step-layer record reads its
        /// own step struct directly.
        /// </summary>
        public override uint CycleID(IPool iPool)
        {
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
        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                return _stepData.Value.StepIDs[0];
            }
            return 0;
        }
        public override uint SubStepID(int nSubIndex)
        {
            // Valid sub-step indexes are 0 to 4; anything outside returns 0 before StepIDs is
            // touched.
            if (nSubIndex < 0 || nSubIndex >= 5) return 0;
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
                return _stepData.Value.nFirstTotalTime;
            return 0;
        }
        /// <summary>
        /// Counts the leading non-zero step IDs, with the first always counted. For StepIDs {3, 2,
        /// 0, 7, 0}: n=1 is non-zero so the count becomes 2, n=2 is zero and the loop stops, giving
        /// 2; the 7 after the zero is ignored.
        /// </summary>
        public override uint SubStepCount()
        {
            if (IsMainData() && _stepData != null)
            {
                uint nSubStepCount = 1;
                for (uint n = 1; n < 5; n++ )
                {
                    if (_stepData.Value.StepIDs[n] == 0) break;

                    nSubStepCount = n + 1;
                }
                return nSubStepCount;
            }
            return 0;
        }
        /// <summary>
        /// Joins step IDs with "-" and stops at the first zero, so {3, 2, 0, ...} gives "3-2". If
        /// StepIDs[0] is zero the result is empty.
        /// </summary>
        public override string StepIDStr(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                string strRet = string.Empty;
                for (uint n = 0; n < 5; n ++)
                {
                    if (_stepData.Value.StepIDs[n] == 0) break;

                    if (n != 0) strRet += "-";
                    strRet += _stepData.Value.StepIDs[n];
                }
                return strRet;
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
            if (IsMainData())
            {
                return _df.Value.btWorkType;
            }
            return 0;
        }
        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                // The high byte supplies bits 32 to 39 above the 32-bit low part, e.g. dwTestTime
                // 5 with btTestTimeHigh 1 gives 4294967296 + 5 = 4294967301.
                return _df.Value.dwTestTime + ((ulong)_df.Value.btTestTimeHigh << 32);
            }
            return 0;
        }
        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fVoltage;
            }
            return 0;
        }
        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCurrent;
            }
            return 0;
        }
        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCCap;
            }
            return 0;
        }
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fDCap;
            }
            return 0;
        }
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCEng;
            }
            return 0;
        }
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fDEng;
            }
            return 0;
        }
        /// <summary>
        /// The Total capacity and energy accessors return the same fields as CCapF, DCapF, CEngF
        /// and DEngF.
        /// </summary>
        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCCap;
            }
            return 0;
        }
        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fDCap;
            }
            return 0;
        }
        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fCEng;
            }
            return 0;
        }
        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.Value.fDEng;
            }
            return 0;
        }
        public override DateTime ATime(IPool iPool)
        {
            // Any exception from UtcToATime is logged and DateTime.MinValue is returned. Kinds
            // other than main and log also get MinValue.
            try
            {
                if (IsMainData())
                {
                    return UtcToATime(_df.Value.nATime, iPool);
                }
                if (IsLogType())
                {
                    return UtcToATime(_log.Value.dwATime, iPool);
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
            }
            return DateTime.MinValue;
        }
        public override ushort ATimeYear(IPool iPool)
        {
            // A free-type or run-info record that is neither main data nor log gets
            // DateTime.MinValue from ATime, so this returns year 1 and the other ATime parts below
            // return 1 or 0.
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (ushort)ATime(iPool).Year;
            }
            return 0;
        }
        public override byte ATimeMonth(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Month;
            }
            return 0;
        }
        public override byte ATimeDay(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Day;
            }
            return 0;
        }
        public override byte ATimeHour(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Hour;
            }
            return 0;
        }
        public override byte ATimeMin(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Minute;
            }
            return 0;
        }
        public override byte ATimeSec(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
            {
                return (byte)ATime(iPool).Second;
            }
            return 0;
        }
        /// <summary>
        /// Adds this record's test time to the step's first total time, e.g. 1000 plus a test time
        /// of 250 gives 1250. Returns 0 when the step record was not loaded.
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
        /// V6 records have no free-data sequence ID, so this always returns 0.
        /// </summary>
        public override uint FreeDataSeqID(IPool iPool)
        {
            return 0;
        }
        public override float AuxValue(IPool iPool)
        {
            // Only AuxIDInKey is checked here, not the kind order IsOK uses, so _auxDf must have
            // been loaded.
            if (AuxIDInKey > 0)
            {
                return _auxDf.Value.fValue;
            }
            return 0;
        }
        public override uint LogCode(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.dwLogCode;
            return 0;
        }
        public override float LogValue(int nValueIndex)
        {
            // Log values are indexed 0 to 4; other indexes and other record kinds give 0.
            if (IsLogType() && nValueIndex >= 0 && nValueIndex < 5)
                return _log.Value.LogValue[nValueIndex];
            return 0;
        }
    }
}
