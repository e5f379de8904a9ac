/*
 * Exposes one decoded record of a version-12 NDC data file through the common NdcFileData
 * accessors, so callers read every record type through one interface. Seek is the entry point: it
 * picks the record kind from the key type, fetches the matching structures from NdcPool12 pools,
 * and stores them in nullable fields. For main data it also follows the sample's run-info and step
 * records and resets an additional capacity/energy calculator. The accessors read those fields
 * after Seek and report 0, empty or DateTime.MinValue for types they do not handle. Call Seek
 * before any accessor, because several of them read the stored records without checking for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
    
namespace Common.Ndc
{
    /// <summary>
    /// Holds at most the records that the last Seek filled in for one sequence number, plus the
    /// calculator state derived from them; the type checks such as IsMainData and IsLogType come
    /// from the base class.
    /// </summary>
    public class NdcData12 : NdcFileData
    {
        /// <summary>
        /// Each nullable field is left null when Seek could not find its record, and IsOK checks
        /// these fields according to the record type.
        /// </summary>
        NdcDefine.LogDFDATA_V6? _log = null;
        NdcDefine.StepDFDATA? _stepData = null;
        NdcDefine.DFDATARunInfo? _runInfo = null;
        NdcDefine.FreeDFDATA_V12? _free = null;
        NdcDefine.AuxDFDATA_V6? _auxDf = null;
        NdcDefine.DFDATA? _df = null;
        NdcDefine.DFDATADBC_V12? _garravex = null;
        /// <summary>
        /// Its AddCCap, AddDCap, AddCEng, AddDEng and the Total variants are added to the run-info
        /// sums in the main-data getters. Seek resets it only when run info and step data are both
        /// found.
        /// </summary>
        NdcAddCapEng _addCapEng = new NdcAddCapEng(); //附加电量计算器


        /// <summary>
        /// Marks the instance as version 12 so that base-class logic can tell the file versions
        /// apart.
        /// </summary>
        public NdcData12()
            :base()
        {
            base.Ver = NdcDefine.NdcVer.V12;
        }

        /// <summary>
        /// Copies base state through base.Clone and then copies every record field and the
        /// calculator state into a new instance, so the copy answers the same as this one without a
        /// new Seek.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData12 dataClone = new NdcData12();
            base.Clone(dataClone);

            dataClone._log = _log;
            dataClone._stepData = _stepData;
            dataClone._runInfo = _runInfo;
            dataClone._free = _free;
            dataClone._auxDf = _auxDf;
            dataClone._df = _df;
            dataClone._garravex  = _garravex;
            this._addCapEng.Clone(dataClone._addCapEng);

            return dataClone;
        }

        public override void Clone(NdcFileData dataDec)
        {
            // When the target is not an NdcData12, nothing is copied, not even base state.
            NdcData12 dataClone = dataDec as NdcData12;
            if (dataClone != null)
            {
                base.Clone(dataClone);
                
                dataClone._log = _log;
                dataClone._stepData = _stepData;
                dataClone._runInfo = _runInfo;
                dataClone._free = _free;
                dataClone._auxDf = _auxDf;
                dataClone._df = _df;
                dataClone._garravex = _garravex;
                this._addCapEng.Clone(dataClone._addCapEng);
            }
        }

        public override bool IsMainDfOK()
        {
            if (_df != null)
                return true;
            return false;
        }

        /// <summary>
        /// Main data counts as OK only when its run info was found as well, because the time and
        /// capacity accessors read _runInfo. Free-type keys with a nonzero aux ID are judged by
        /// _auxDf instead of _free.
        /// </summary>
        public override bool IsOK()
        {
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
            else if (IsFreeType())
            {
                if (AuxIDInKey == 0)
                {
                    if (_free != null)
                        return true;
                }
                else if (_auxDf != null)
                    return true;
            }
            else if( AuxIDInKey > 0 )
            {
                if (_auxDf != null)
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
            // The base Seek runs first, so the type checks below see the key that was passed in.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            NdcPool12 ndcPool12 = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool12;
            if (ndcPool12 != null)
            {
                if (IsMainData())
                {
                    // If no main record exists, the method returns here and leaves _runInfo and
                    // _stepData as an earlier Seek set them.
                    _df = ndcPool12.GetDf(nSeqID);
                    if (_df == null)
                        return;

                    // A main sample does not carry its run info itself. The run sequence from the
                    // pool leads to the run-info record, and that record's nStepIndex leads to the
                    // step-layer record, each read from its own pool key.
                    uint nRunSeqID = iPool.GetRunSeq(nSeqID);
                    if (nRunSeqID != 0)
                    {
                        NdcPool12 ndcPool12R = iPool.GetNdcPool(nRunSeqID, AuxKey.GetRunInfoKey()) as NdcPool12;
                        if (ndcPool12R != null)
                        {
                            _runInfo = ndcPool12R.GetRunInfo(nRunSeqID);
                        }
                        else
                            _runInfo = null;

                        if (_runInfo != null)
                        {
                            NdcPool12 ndcPool12SL = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool12;
                            if (ndcPool12SL != null)
                            {
                                _stepData = ndcPool12SL.GetStepData(_runInfo.Value.nStepIndex);
                            }
                            else
                                _stepData = null;

                            if (_stepData != null)
                            {
                                NdcAddCapEng.Data dataCap = new NdcAddCapEng.Data();
                                dataCap.Volt = _df.Value.fVoltage;
                                dataCap.Curr = _df.Value.fCurrent;

                                // nTimeInterval is in milliseconds, so it is converted to hours
                                // for the calculator; for example, 1000 ms gives 1000 / 1000 /
                                // 3600 ≈ 0.000278 h.
                                double dHour = _runInfo.Value.nTimeInterval / 1000.0 / 3600.0;  //这里用工步的时间步长
                                // Passes the sample's voltage and current, the step type and the
                                // run's first sequence, so the calculator can add what was
                                // accumulated between the run-info record and this sample.
                                _addCapEng.Reset(ndcPool12, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType, _runInfo.Value.nFirstSeqID, dHour, dataCap);
                            }
                        }
                        else
                        {
                            LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息1", nSeqID));
                            _stepData = null;
                        }
                    }
                    else
                    {
                        LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息2", nSeqID));
                        _runInfo = null;
                        _stepData = null;
                    }
                }
                else if (IsGARRAVEXType())
                {
                    _garravex = ndcPool12.GetGarravex(nSeqID);
                }
                else if (IsLogType())
                {
                    _log = ndcPool12.GetLog(nSeqID);
                }
                else if (IsStepLayer())
                {
                    _stepData = ndcPool12.GetStepData(nSeqID);
                }
                else if (IsRunInfo())
                {
                    _runInfo = ndcPool12.GetRunInfo(nSeqID);
                }
                else if (IsFreeType())
                {
                    // Free-type keys with aux ID 0 hold free data; any other aux ID holds an aux
                    // channel value.
                    if (AuxIDInKey == 0)
                        _free = ndcPool12.GetFree(nSeqID);
                    else
                        _auxDf = ndcPool12.GetAux(nSeqID);
                }
                else if (AuxIDInKey > 0)
                {
                    _auxDf = ndcPool12.GetAux(nSeqID);
                }
                else
                {
                    _auxDf = null;
                    _df = null;
                }
            }
            else
            {
                // Without a pool for this key, every record is cleared, so IsOK and IsGarravexOK report
                // false.
                _log = null;
                _stepData = null;
                _runInfo = null;
                _free = null;
                _auxDf = null;
                _df = null;
                _garravex = null;
            }
        }
        /// <summary>
        /// For log records, returns the main sequence the log points to, plus nAddMove when
        /// bAddMoveSeqID is set. For other records it returns nCurrSeqID when bAddMoveSeqID is set,
        /// and otherwise nCurrSeqID minus nAddMove.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint nAdd = 0;
            if (bAddMoveSeqID)
                nAdd = nAddMove;

            if (IsLogType())
                return _log.Value.dwMainSeqID + nAdd;

            if (bAddMoveSeqID)
                return nCurrSeqID;

            return nCurrSeqID - nAddMove;
        }
        public override uint FirstSeqID()
        {
            if (IsStepLayer())
                return _stepData.Value.nFirstSeqID;

            else if (IsRunInfo())
                return _runInfo.Value.nFirstSeqID;

            return 0;
        }

        /// <summary>
        /// Reads _runInfo without checking it, so it assumes Seek found run info.
        /// </summary>
        public override uint StepIndex()
        {
            return _runInfo.Value.nStepIndex;
        }

        /// <summary>
        /// Main samples take the cycle from the step record that Seek found through their run info;
        /// the iPool argument is not used.
        /// </summary>
        public override uint CycleID(IPool iPool)
        {
            if (IsStepLayer())
                return _stepData.Value.nCycleID;

            else if (IsMainData() && _stepData != null)
                return _stepData.Value.nCycleID;

            return 0;
        }
        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.StepIDs[0];

            return 0;
        }
        /// <summary>
        /// StepIDs holds five entries, so any index outside 0..4 returns 0 before the array is
        /// read.
        /// </summary>
        public override uint SubStepID(int nSubIndex)
        {
            if (nSubIndex < 0 || nSubIndex >= 5)
                return 0;

            if (IsMainData() && _stepData != null)
                return _stepData.Value.StepIDs[nSubIndex];

            else if (IsStepLayer())
                return _stepData.Value.StepIDs[nSubIndex];

            return 0;
        }

        public override ulong FirstTotalTime()
        {
            if (IsStepLayer())
                return _stepData.Value.nFirstTotalTime;

            return 0;
        }
        /// <summary>
        /// Counts StepIDs entries up to the first zero after slot 0, and slot 0 always counts. For
        /// example, {3, 4, 0, …} sets nCount = 2 at n = 1 and breaks at n = 2, giving 2.
        /// </summary>
        public override uint SubStepCount()
        {
            if (IsMainData() && _stepData != null)
            {
                uint nCount = 1;
                for (uint n = 1; n < 5; n++)
                {
                    if (_stepData.Value.StepIDs[n] == 0)
                        break;

                    nCount = n + 1;
                }

                return nCount;
            }

            return 0;
        }

        /// <summary>
        /// Joins the non-zero leading step IDs with '-': {3, 4, 0, …} gives "3-4". A zero in slot 0
        /// gives an empty string.
        /// </summary>
        public override string StepIDStr(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
            {
                string strIDs = string.Empty;
                for (uint n = 0; n < 5; n++)
                {
                    if (_stepData.Value.StepIDs[n] == 0)
                        break;

                    if( n != 0 )
                        strIDs += "-";

                    strIDs += _stepData.Value.StepIDs[n].ToString();
                }

                return strIDs;
            }

            return string.Empty;
        }

        public override byte StepType(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.btStepType;

            else if (IsStepLayer())
                return _stepData.Value.btStepType;

            return 0;
        }

        /// <summary>
        /// Main data takes the work type from run info; free data widens its byte field to uint.
        /// </summary>
        public override uint WorkType(IPool iPool)
        {
            if ( IsMainData() || IsRunInfo())
                return _runInfo.Value.dwWorkType;
            else if (IsFreeType())
                return _free.Value.btWorkType;

            return 0;
        }

        /// <summary>
        /// The 64-bit base time is dwTestTime plus btTestTimeHigh shifted into the upper 32 bits. A
        /// main sample adds its offset from the run's first sequence, less TotalMoveSeqID, times
        /// the interval. For example: 1000 + (105 − 100 − 0) × 1000 = 6000 ms.
        /// </summary>
        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                // A zero current sequence from the pool means there is no offset to add, so only
                // the run-info base time is returned.
                uint nCount = iPool.SeqID(true);
                if (nCount != 0)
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
            if (IsRunInfo() || IsMainData())
                return _runInfo.Value.nTimeInterval;

            return 0;
        }

        public override int Volt(IPool iPool)
        {
            // In the base unit (VoltF is in V, CurrF in A), as the exports read a plus version's integers.
            return (int)Math.Round(this.VoltF(iPool) * Unit.GetScale(Unit.UnitIndex.V));
        }
        /// <summary>
        /// Math.Round uses banker's rounding by default, so an exact .5 rounds to the even integer.
        /// </summary>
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
                return _df.Value.fVoltage;
            else if (IsFreeType())
                return _free.Value.fVolt;

            return 0;
        }
        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
                return _df.Value.fCurrent;
            else if (IsFreeType())
                return _free.Value.fCurr;

            return 0;
        }
        /// <summary>
        /// For main data the run-info sums are for the point the run-info record was written, and
        /// the calculator adds the part accumulated up to this sample.
        /// </summary>
        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCCap + _addCapEng.AddCCap;
            else if (IsRunInfo())
                return _runInfo.Value.fCCap;

            return 0;
        }
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDCap + _addCapEng.AddDCap;
            else if (IsRunInfo())
                return _runInfo.Value.fDCap;

            return 0;
        }
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCEng + _addCapEng.AddCEng;
            else if (IsRunInfo())
                return _runInfo.Value.fCEng;

            return 0;
        }
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDEng + _addCapEng.AddDEng;
            else if (IsRunInfo())
                return _runInfo.Value.fDEng;

            return 0;
        }

        /// <summary>
        /// Like CCapF, but it adds the calculator's total accumulation instead of its per-step
        /// part.
        /// </summary>
        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCCap + _addCapEng.AddTotalCCap;
            else if (IsRunInfo())
                return _runInfo.Value.fCCap;
            return 0;
        }

        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDCap + _addCapEng.AddTotalDCap;
            else if (IsRunInfo())
                return _runInfo.Value.fDCap;
            return 0;
        }

        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCEng + _addCapEng.AddTotalCEng;
            else if (IsRunInfo())
                return _runInfo.Value.fCEng;
            return 0;
        }

        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDEng + _addCapEng.AddTotalDEng;
            else if (IsRunInfo())
                return _runInfo.Value.fDEng;
            return 0;
        }

        /// <summary>
        /// For main data the absolute time is built from the run-info time, plus its millisecond
        /// part, plus the sample offset × interval, as in TestTime. Any exception thrown while
        /// doing so is logged, and the method falls through to DateTime.MinValue, which is also
        /// returned for unhandled types.
        /// </summary>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    DateTime dtTemp = UtcToATime(_runInfo.Value.nATime, iPool);
                    dtTemp = dtTemp.AddMilliseconds(_runInfo.Value.wATimeMS);
                    dtTemp = dtTemp.AddMilliseconds((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);

                    return dtTemp;
                }
                else if (IsRunInfo())
                    return UtcToATime(_runInfo.Value.nATime, iPool);

                else if (IsLogType())
                    return UtcToATime(_log.Value.dwATime, iPool);

                else if (IsFreeType())
                    return UtcToATime(_free.Value.dwATime, iPool);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Each ATime part accessor calls ATime again, so reading all six fields computes the
        /// timestamp six times.
        /// </summary>
        public override ushort ATimeYear(IPool iPool)
        {
            if ( IsMainData() || IsFreeType() || IsRunInfo() )
                return (ushort)ATime(iPool).Year;

            return 0;
        }

        public override byte ATimeMonth(IPool iPool)
        {
            if ( IsMainData() || IsFreeType() || IsRunInfo())
                return (byte)ATime(iPool).Month;

            return 0;
        }

        public override byte ATimeDay(IPool iPool)
        {
            if ( IsMainData() || IsFreeType() || IsRunInfo())
                return (byte)ATime(iPool).Day;

            return 0;
        }

        public override byte ATimeHour(IPool iPool)
        {
            if (IsMainData() || IsFreeType()|| IsRunInfo())
                return (byte)ATime(iPool).Hour;

            return 0;
        }

        public override byte ATimeMin(IPool iPool)
        {
            if ( IsMainData() || IsFreeType() || IsRunInfo())
                return (byte)ATime(iPool).Minute;

            return 0;
        }

        public override byte ATimeSec(IPool iPool)
        {
            if (IsMainData() || IsFreeType() || IsRunInfo())
                return (byte)ATime(iPool).Second;

            return 0;
        }

        /// <summary>
        /// Free data stores milliseconds directly. Otherwise the run-info milliseconds plus the
        /// sample offset are taken modulo 1000. For example, 500 + 3 × 250 = 1250 gives 250. This
        /// branch is chosen whenever run info is present, whatever the record type.
        /// </summary>
        public override ushort ATimeMs(IPool iPool)
        {
            if (IsFreeType())
                return _free.Value.wATimeMs;

            else if( _runInfo != null )
                return (ushort)((_runInfo.Value.wATimeMS + (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval)%1000);

            return 0;
        }
        public override float CurStepRangeF(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
                return _runInfo.Value.fCurrRange;

            return 0;
        }
        /// <summary>
        /// Adds the step's first total time to TestTime, so TestTime gives the time within the run
        /// and this method gives the cumulative time.
        /// </summary>
        public override ulong TotalTime(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);

            return 0;
        }
        /// <summary>
        /// With aux ID 0 it reads _free whatever the record type, so it assumes Seek loaded free
        /// data.
        /// </summary>
        public override uint FreeDataSeqID(IPool iPool)
        {
            if (AuxIDInKey == 0)
                return _free.Value.dwMainSeqID;

            return 0;
        }
        /// <summary>
        /// Any positive aux ID reads the aux channel value that Seek stored.
        /// </summary>
        public override float AuxValue(IPool iPool)
        {
            if (AuxIDInKey > 0)
                return _auxDf.Value.fValue;

            return 0;
        }

        //------------------------------------------
        //LOG 数据导出处理
        //------------------------------------------
        public override uint LogCode(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.dwLogCode;

            return 0;
        }

        /// <summary>
        /// LogValue has five slots, so indexes outside 0..4 return 0.
        /// </summary>
        public override float LogValue(int nValueIndex)
        {
            if (IsLogType() && nValueIndex >= 0 && nValueIndex < 5)
                return _log.Value.LogValue[nValueIndex];

            return 0;
        }

        //------------------------------------------
        //GARRAVEX 数据导出处理
        //------------------------------------------
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            // Takes the signal's bytes at DataPos for its length from the GARRAVEX buffer and
            // converts them with the signal's factor, offset, sign, type and format; strResult
            // receives any text form from GARRAVEX.GetValue.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.GARRAVEXBuf.ToList(), (int)sig.DataPos, (int)sig.GetLength()), sig.dFactor, sig.dOffset, sig.IsSigned, (int)sig.iLength, out strResult, sig.DataType, sig.DataFormat);
        }

        public override List<byte> GetAuxDataGarravex()
        {
            // Returns a new list each call, so callers can change it without touching the stored
            // record.
            return _garravex.Value.GARRAVEXBuf.ToList();
        }

        //自定义变量组合数据获取
        public override double CustomVarValue(CustomVar group)
        {
            return group.GetNumValue(GetAuxDataGarravex());
        }

        //SMBus数据获取
        public override double SmbusValue(BitRegister bit)
        {
            // Takes the register's bits from the same buffer and scales them by the register's
            // format, factor and offset.
            return GARRAVEX.GetValue(
                GARRAVEX.GetRawValue(_garravex.Value.GARRAVEXBuf.ToList(), (int)bit.DataPos, (int)bit.Length),
                bit.nFormat,
                (int)bit.Length,
                bit.dFactor,
                bit.dOffset);
        }

        //适配器DBC数据获取
        public override double AdapterValue(AdapterRtDfItem item)
        {
            var rawBuffer = _garravex.Value.GARRAVEXBuf.ToList();
            // Reads four bytes at DataPos as a single-precision float in machine byte order;
            // GetRange throws if fewer than four bytes remain.
            var valueBytes = rawBuffer.GetRange((int)item.DataPos, 4).ToArray();
            float value = BitConverter.ToSingle(valueBytes, 0);
            double num = 0;

            // Going through the float's string form gives its short decimal value, so 0.1f becomes
            // 0.1 rather than 0.100000001490116. If the parse fails, the result stays 0.
            double.TryParse(value.ToString(), out num);
            return num;
        }
    }
}
