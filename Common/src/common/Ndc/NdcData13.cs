/*
 * Holds one record of a V13 NDC data file and answers field queries for it. Seek loads the record
 * from the pool for a sequence ID and aux key, choosing the layer by the record-kind tests: main
 * data, GARRAVEX, free, log, step layer, RunInfo, or raw custom bytes when AuxIDInKey is positive.
 * For main data it also follows the RunInfo record found by GetRunSeq and the step record named by
 * that RunInfo, and primes the capacity/energy accumulator. Each accessor repeats the same kind
 * tests and reads the loaded layer, or decodes custom bytes at the position the pool reports for
 * that value, so Seek must run before any accessor.
 */
using static Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Ndc
{
    public class NdcData13 : NdcFileData
    {
        /// <summary>
        /// GARRAVEX bus-signal layer, keyed by its data flag.
        /// </summary>
        NdcDefine.DFDATADBC_V9? _garravex = null;
        /// <summary>
        /// 数据层级
        /// </summary>
        NdcDefine.DFDATA_V9? _log = null;
        /// <summary>
        /// 步数据层级
        /// 0号数据 NDC V171 V9.1 （2016年3月11日，增加RunInfo专层。）
        /// </summary>
        NdcDefine.StepDFDATA? _stepData = null;
        /// <summary>
        /// RunInfo层级
        /// </summary>
        NdcDefine.DFDATARunInfo13? _runInfo = null;
        /// <summary>
        /// 辅助数据自定义数据
        /// </summary>
        byte[] _custom = null;
        /// <summary>
        /// 主数据A层
        /// </summary>
        NdcDefine.DFDATA? _df = null;
        /// <summary>
        /// Accumulates capacity and energy added since the RunInfo record; Reset in Seek primes it
        /// for main records, and its Add terms are summed onto the RunInfo totals.
        /// </summary>
        NdcAddCapEng _addCapEng = new NdcAddCapEng();
        /// <summary>
        /// 版本
        /// </summary>
        public NdcData13()
        {
            // The version is fixed at construction, and Clone builds its copy through this
            // constructor, so a copy carries it too.
            Ver = NdcDefine.NdcVer.V13;
        }

        public override NdcFileData Clone()
        {
            // The nullable structs are copied by value; _custom is an array, so the copy shares
            // the same byte array with this record.
            NdcData13 data = new NdcData13();
            base.Clone(data);
            data._garravex = this._garravex;
            data._log = this._log;
            data._stepData = this._stepData;
            data._runInfo = this._runInfo;
            data._custom = this._custom;
            data._df = this._df;
            // The accumulator is not shared: the copy keeps its own instance and receives this
            // one's state through NdcAddCapEng.Clone.
            _addCapEng.Clone(data._addCapEng);

            return data;
        }
        public override void Clone(NdcFileData dataDec)
        {
            // A target of any other subclass is left untouched, with no error.
            if ((dataDec as NdcData13) != null)
            {
                var data = dataDec as NdcData13;
                base.Clone(data);
                data._garravex = this._garravex;
                data._log = this._log;
                data._stepData = this._stepData;
                data._runInfo = this._runInfo;
                data._custom = this._custom;
                data._df = this._df;
                _addCapEng.Clone(data._addCapEng);
            }
        }

        public override bool IsMainDfOK()
        {
            if (this._df.HasValue)
            {
                return true;
            }
            return false;
        }
        public override bool IsOK()
        {
            if (this.IsMainData())
            {
                // A main record needs both its A-layer data and its RunInfo; step data is
                // optional, so a record can pass without it.
                if (this._df.HasValue && this._runInfo.HasValue)
                {
                    return true;
                }
            }
            else if (IsFreeType())
            {
                if (this._log.HasValue)
                {
                    return true;
                }
            }
            else if (IsGARRAVEXType())
            {
                if (this._garravex.HasValue)
                {
                    return true;
                }
            }
            else if (IsLogType())
            {
                if (_log.HasValue)
                {
                    return true;
                }
            }
            else if (IsStepLayer())
            {
                if (this._stepData.HasValue)
                {
                    return true;
                }
            }
            else if (IsRunInfo())
            {
                if (this._runInfo.HasValue)
                {
                    return true;
                }
            }
            else if (AuxIDInKey > 0)
            {
                // Custom records count as loaded only when pool.GetCustomData returned a byte
                // array.
                if (_custom != null)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsGarravexOK()
        {
            if (_garravex.HasValue)
            {
                return true;
            }
            return false;
        }

        /// <param name="nLastSeqID">单次查找时:LastSeqID=SeqID,批量查找时步容量查询:LastSeqID为上一次显示的序号+1</param>
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // The base state is set first; every kind test below is read after it.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            NdcPool13 pool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool13;
            if (pool != null)
            {
                if (this.IsMainData())//主数据层A
                {
                    // Returns early when the pool holds no A-layer data for this sequence ID; IsOK
                    // is then false because _df has no value.
                    _df = pool.GetDf(nSeqID);
                    if (!_df.HasValue)
                    {
                        return;
                    }
                    // A RunInfo sequence ID of 0 means no RunInfo is linked; the else branch logs
                    // that and clears both dependent layers.
                    uint nRunInfoSeqID = iPool.GetRunSeq(nSeqID);
                    if (nRunInfoSeqID != 0)
                    {
                        var pool1 = iPool.GetNdcPool(nRunInfoSeqID, AuxKey.GetRunInfoKey()) as NdcPool13;
                        if (pool1 != null)
                        {
                            _runInfo = pool1.GetRunInfo(nRunInfoSeqID);
                        }
                        else
                        {
                            _runInfo = null;
                        }

                        // Cleared first so that a missing RunInfo or step pool cannot leave step
                        // data from an earlier Seek behind.
                        _stepData = null;
                        if (_runInfo.HasValue)
                        {
                            var pool2 = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool13;
                            if (pool2 != null)
                            {
                                _stepData = pool2.GetStepData(_runInfo.Value.nStepIndex);
                            }
                            else
                            {
                                _stepData = null;
                            }

                            if (_stepData.HasValue)
                            {
                                // The accumulator gets the voltage divided by 10000 while VoltF
                                // returns fVoltage unchanged; current is passed as stored.
                                var currValue = new NdcAddCapEng.Data()
                                {
                                    Volt = _df.Value.fVoltage / 10000,
                                    Curr = _df.Value.fCurrent
                                };
                                // The interval is in milliseconds (ATime adds it as milliseconds),
                                // so 500 becomes 0.5 seconds here.
                                double timeInterval = _runInfo.Value.nTimeInterval / 1000.0;
                                // Reset gets the A-layer pool, the current and last sequence IDs,
                                // the step type and the RunInfo's first sequence ID, so the Add
                                // terms later read by CCapF and the others cover the span since
                                // that RunInfo.
                                _addCapEng.Reset(pool, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType, _runInfo.Value.nFirstSeqID, timeInterval, currValue);
                            }
                        }
                    }
                    else
                    {
                        LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息2", nSeqID));
                        _runInfo = null;
                        _stepData = null;
                    }
                }
                else
                {
                    if (this.IsGARRAVEXType())
                    {
                        // Non-main records fill only the one layer their kind uses; the other
                        // fields keep whatever they held.
                        _garravex = pool.GetGarravex(nSeqID);
                    }
                    else if (this.IsFreeType())//log层F
                    {
                        _log = pool.GetLog(nSeqID);
                    }
                    else if (IsLogType())//log层F
                    {
                        _log = pool.GetLog(nSeqID);
                    }
                    else if (this.IsStepLayer())//0号数据层
                    {
                        _stepData = pool.GetStepData(nSeqID);
                    }
                    else if (IsRunInfo())//RunInfo
                    {
                        _runInfo = pool.GetRunInfo(nSeqID);
                    }
                    else if (AuxIDInKey > 0)
                    {
                        _custom = pool.GetCustomData(nSeqID);
                    }
                    else
                    {
                        // The fallback branch clears only _custom, _df and _garravex; _log, _stepData
                        // and _runInfo keep their previous values.
                        _custom = null;
                        _df = null;
                        _garravex = null;
                    }
                }
            }
            else
            {
                // Without a V13 pool for this key every layer is cleared, so IsOK returns false
                // for any kind.
                _garravex = null;
                _log = null;
                _stepData = null;
                _runInfo = null;
                _custom = null;
                _df = null;
            }
        }

        #region 序列号
        public override byte DataFlag(IPool iPool)
        {
            if (IsMainData())
            {
                // Main records report the constant 85 without reading any layer; step-layer and
                // RunInfo records report 0.
                return 85;
            }
            else if (IsGARRAVEXType())
            {
                return _garravex.Value.btDataFlag;
            }
            else if (IsFreeType())
            {
                return _log.Value.btDataFlag;
            }
            else if (IsLogType())
            {
                return _log.Value.btDataFlag;
            }
            else if (IsStepLayer())
            {
                return 0;
            }
            else if (IsRunInfo())
            {
                return 0;
            }
            else if (AuxIDInKey > 0)
            {
                // The pool maps the value type to a byte offset in the custom record; a negative
                // offset or one whose byte falls past the array yields 0.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DataFlag);

                if (nPos < 0 || nPos + 1 > _custom.Count())
                {
                    return 0;
                }
                return _custom[nPos];
            }
            return 0;
        }
        #endregion

        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            // The shift applies only when bAddMoveSeqID is set; otherwise nAddMoveValue stays 0.
            uint nAddMoveValue = 0;
            if (bAddMoveSeqID)
            {
                nAddMoveValue = nAddMove;
            }

            // Log and free records use their stored total time as the sequence ID, plus the shift
            // when requested.
            if (this.IsLogType())
            {
                return (uint)_log.Value.nTotalTime + nAddMoveValue;
            }
            else if (this.IsFreeType())
            {
                return (uint)_log.Value.nTotalTime + nAddMoveValue;
            }
            // Other kinds derive it from nCurrSeqID: with nCurrSeqID 120 and nAddMove 20, a true
            // flag returns 120 and a false flag returns 100.
            if (bAddMoveSeqID)
            {
                return nCurrSeqID;
            }
            else
            {
                return (nCurrSeqID - nAddMove);
            }
        }
        #region 层级辅助数据属性
        public override uint FirstSeqID()
        {
            // Only step-layer and RunInfo records carry a first sequence ID; other kinds hit the
            // debug assertion and get 0.
            if (this.IsStepLayer())
            {
                return _stepData.Value.nFirstSeqID;
            }
            else if (this.IsRunInfo())
            {
                return _runInfo.Value.nFirstSeqID;
            }
            else
            {
                System.Diagnostics.Debug.Assert(false);
                return 0;
            }
        }
        public override uint StepIndex()
        {
            // Reads _runInfo whatever the record kind, so it relies on a RunInfo having been
            // loaded.
            return _runInfo.Value.nStepIndex;
        }
        public override uint CycleID(IPool iPool)
        {
            // A main record without step data does not return here but falls through to the later
            // kind tests.
            if (IsMainData() && this._stepData.HasValue)
            {
                return _stepData.Value.nCycleID;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.dwCycle;
            }
            else if (this.IsLogType())
            {
                return _log.Value.dwCycle;
            }
            else if (this.IsStepLayer())
            {
                return _stepData.Value.nCycleID;
            }
            else if (AuxIDInKey > 0)
            {
                // The cycle is a 4-byte unsigned value in the custom bytes, so the offset plus 4
                // must fit inside the array.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Cycle);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                {
                    return 0;
                }
                uint nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false); return nTemp;
            }
            return 0;
        }

        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && this._stepData.HasValue)
            {
                // The step ID is the first entry of the step layer's StepIDs; SubStepID reads the
                // others by index.
                return _stepData.Value.StepIDs[0];
            }
            else if (this.IsFreeType())
            {
                return _log.Value.wStepID;
            }
            else if (this.IsLogType())
            {
                return _log.Value.wStepID;
            }
            else if (this.IsStepLayer())
            {
                return _stepData.Value.StepIDs[0];
            }
            else if (AuxIDInKey > 0)
            {
                // The step ID occupies 2 bytes in the custom record and is decoded as ushort.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.StepID);

                if (nPos < 0 || nPos + 2 > _custom.Count())
                {
                    return 0;
                }
                ushort nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        public override uint SubStepID(int nSubIndex)
        {
            // Indices outside 0 to 4 return 0 before StepIDs is indexed.
            if (nSubIndex < 0 || nSubIndex >= 5)
            {
                return 0;
            }
            if (IsMainData() && this._stepData.HasValue)
            {
                return _stepData.Value.StepIDs[nSubIndex];
            }
            else if (this.IsStepLayer())
            {
                return _stepData.Value.StepIDs[nSubIndex];
            }
            return 0;
        }
        public override ulong FirstTotalTime()
        {
            // Only step-layer records hold a first total time; TotalTime adds it to the test time
            // for main records.
            if (this.IsStepLayer())
            {
                return _stepData.Value.nFirstTotalTime;
            }
            else
            {
                System.Diagnostics.Debug.Assert(false);
                return 0;
            }
        }
        public override byte StepType(IPool iPool)
        {
            // Step type follows the same source order as CycleID: step data for main records, the
            // log layer for free and log records, the step layer itself, then one byte of custom
            // data.
            if (this.IsMainData() && this._stepData.HasValue)
            {
                return _stepData.Value.btStepType;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.btStepType;
            }
            else if (this.IsStepLayer())
            {
                return _stepData.Value.btStepType;
            }
            else if (this.IsLogType())
            {
                return _log.Value.btStepType;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.StepType);

                if (nPos < 0 || nPos + 1 > _custom.Count())
                {
                    return 0;
                }
                byte nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp);
                return nTemp;
            }
            else
            {
                return 0;
            }
        }
        public override uint WorkType(IPool iPool)
        {
            // Main and RunInfo records share the RunInfo work type; step-layer records report 0.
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
                // The work type is a 4-byte value in the custom record.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.WorkType);

                if (nPos < 0 || nPos + 4 > _custom.Count())
                {
                    return 0;
                }
                uint nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            else
            {
                return 0;
            }
        }
        public override ulong TestTime(IPool iPool)
        {
            if (this.IsMainData())
            {
                // A current sequence ID of 0 gets no elapsed-time term; the base test time alone
                // is returned.
                if (iPool.SeqID(true) != 0)
                {
                    // Builds a 40-bit base from the low 32-bit word and the high byte, then adds
                    // records elapsed since the RunInfo times the interval: low 1000, high 0,
                    // current 105, first 100, moved 0, interval 500 gives 1000 + 5 × 500 = 3500; a
                    // high byte of 1 adds 4294967296.
                    return _runInfo.Value.dwTestTime
                        + (((ulong)_runInfo.Value.btTestTimeHigh) << 32)
                        + ((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);
                }
                else
                {
                    return _runInfo.Value.dwTestTime + (((ulong)_runInfo.Value.btTestTimeHigh) << 32);
                }
            }
            else if (this.IsLogType())
            {
                return _log.Value.nTestTime;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.nTestTime;
            }
            else if (this.IsRunInfo())
            {
                // A RunInfo record reports its base test time with no elapsed term.
                return _runInfo.Value.dwTestTime + (((ulong)_runInfo.Value.btTestTimeHigh) << 32);
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.TestTime);

                // The test time is an 8-byte value in the custom record.
                if (nPos < 0 || nPos + 8 > _custom.Count())
                {
                    return 0;
                }
                ulong nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            else
            {
                return 0;
            }
        }
        public override uint TimeInterval()
        {
            // Only RunInfo and main records carry an interval; others trip the debug assertion and
            // get 0.
            if (this.IsRunInfo() || this.IsMainData())
            {
                return _runInfo.Value.nTimeInterval;
            }
            else
            {
                System.Diagnostics.Debug.Assert(false);
                return 0;
            }
        }
        public override int Volt(IPool iPool)
        {
            // Truncates the float voltage toward zero, so 3.7 becomes 3.
            return (int)this.VoltF(iPool);
        }
        public override int Curr(IPool iPool)
        {
            // In the raw unit of the record's range (CurrF = Curr / scale of the range), as the integer versions store it.
            return (int)(this.CurrF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
        }
        public override float VoltF(IPool iPool)
        {
            if (this.IsLogType())
            {
                return _log.Value.fVolt;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.fVolt;
            }
            else if (IsMainData())
            {
                // Main records take the A-layer voltage as stored, without the division by 10000
                // applied when priming the accumulator in Seek.
                return _df.Value.fVoltage;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Volt);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                {
                    return 0;
                }
                float nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }

        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                // Main records read current from the A layer, not from RunInfo.
                return _df.Value.fCurrent;
            }
            else if (this.IsLogType())
            {
                return _log.Value.fCurr;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.fCurr;
            }
            else if (AuxIDInKey > 0)
            {
                // The current is a 4-byte float in the custom record.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Curr);

                if (nPos < 0 || nPos + 4 > _custom.Count())
                {
                    return 0;
                }
                float nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }

        public override Int16 IR(IPool iPool)
        {
            // Main records carry no internal resistance and report 0; Temp does the same for
            // temperature.
            if (this.IsMainData())
            {
                return 0;
            }
            else if (this.IsLogType())
            {
                return _log.Value.wInterRes;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.wInterRes;
            }
            else if (AuxIDInKey > 0)
            {
                // Internal resistance is a 2-byte signed value in the custom record.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.InterRes);

                if (nPos < 0 || nPos + 2 > _custom.Count())
                {
                    return 0;
                }
                Int16 nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        public override Int16 Temp(IPool iPool)
        {
            if (this.IsMainData())
            {
                return 0;
            }
            else if (this.IsLogType())
            {
                return _log.Value.sTempature;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.sTempature;
            }
            else if (AuxIDInKey > 0)
            {
                // Temperature is a 2-byte signed value in the custom record.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Tempature);

                if (nPos < 0 || nPos + 2 > _custom.Count())
                {
                    return 0;
                }
                Int16 nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }

        /// <summary>
        /// 单位：uAH
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override long CCap(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                // In the raw unit of the record's range (CCapF = CCap / scale of the range), as the integer versions store it.
                return (long)(this.CCapF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType())
            {
                // Log and free records already store capacity as an integer and return it without
                // scaling.
                return _log.Value.nCCap;
            }
            else if (IsFreeType())
            {
                return _log.Value.nCCap;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CCap);

                if (nPos < 0 || nPos + 8 > _custom.Count())
                {
                    return 0;
                }
                long nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        /// <summary>
        /// 单位：mAH
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Main records add the accumulator's charge capacity gained since the RunInfo onto
                // the RunInfo's stored value; a RunInfo record returns its own value alone.
                return _runInfo.Value.fCCap + _addCapEng.AddCCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCCap;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 单位：uAH
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override long DCap(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                // Scaled from DCapF by the current range's scale factor, in the same way CCap
                // scales CCapF.
                return (long)(this.DCapF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType())
            {
                return _log.Value.nDCCap;
            }
            else if (IsFreeType())
            {
                return _log.Value.nDCCap;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DCCap);

                if (nPos < 0 || nPos + 8 > _custom.Count())
                {
                    return 0;
                }
                long nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        /// <summary>
        /// 单位：mAH
        /// </summary>
        /// <param name="iPool"></param>
        /// <returns></returns>
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Same pattern as CCapF: RunInfo discharge capacity plus the accumulator's AddDCap
                // for main records, 0 for kinds other than main and RunInfo.
                return _runInfo.Value.fDCap + _addCapEng.AddDCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDCap;
            }
            else
            {
                return 0;
            }
        }
        public override double TotalCap()
        {
            if (IsMainData())
            {
                // Total capacity and total energy have no integer form; both follow the
                // RunInfo-plus-accumulator pattern.
                return _runInfo.Value.fTotalCap + _addCapEng.AddTotalCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fTotalCap;
            }
            else
            {
                return 0;
            }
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
            else
            {
                return 0;
            }
        }
        public override long CEng(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                // Scaled from CEngF by the current range's scale factor; log and free records
                // return their stored integer.
                return (long)(this.CEngF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType())
            {
                return _log.Value.nCEng;
            }
            else if (IsFreeType())
            {
                return _log.Value.nCEng;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CEng);

                if (nPos < 0 || nPos + 8 > _custom.Count())
                {
                    return 0;
                }
                long nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // Charge energy of a main record is the RunInfo value plus the accumulator's
                // AddCEng.
                return _runInfo.Value.fCEng + _addCapEng.AddCEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCEng;
            }
            else
            {
                return 0;
            }
        }
        public override long DEng(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
            {
                // Scaled from DEngF by the current range's scale factor; log and free records
                // return their stored integer.
                return (long)(this.DEngF(iPool) * Unit.GetCurrScale(this.CurStepRangeF(iPool), false));
            }
            else if (IsLogType())
            {
                return _log.Value.nDCEng;
            }
            else if (IsFreeType())
            {
                return _log.Value.nDCEng;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DCEng);

                if (nPos < 0 || nPos + 8 > _custom.Count())
                {
                    return 0;
                }
                long nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // Discharge energy of a main record is the RunInfo value plus the accumulator's
                // AddDEng.
                return _runInfo.Value.fDEng + _addCapEng.AddDEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDEng;
            }
            else
            {
                return 0;
            }
        }
        #endregion
        #region 全局辅助数据属性
        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // Uses the same RunInfo field as CCapF but adds the accumulator's AddTotalCCap
                // instead of AddCCap; for a RunInfo record the two methods return the same value.
                return _runInfo.Value.fCCap + _addCapEng.AddTotalCCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCCap;
            }
            else
            {
                return 0;
            }
        }
        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
            {
                // RunInfo discharge capacity plus the accumulator's AddTotalDCap.
                return _runInfo.Value.fDCap + _addCapEng.AddTotalDCap;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDCap;
            }
            else
            {
                return 0;
            }
        }
        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // RunInfo charge energy plus the accumulator's AddTotalCEng.
                return _runInfo.Value.fCEng + _addCapEng.AddTotalCEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fCEng;
            }
            else
            {
                return 0;
            }
        }
        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
            {
                // RunInfo discharge energy plus the accumulator's AddTotalDEng.
                return _runInfo.Value.fDEng + _addCapEng.AddTotalDEng;
            }
            else if (IsRunInfo())
            {
                return _runInfo.Value.fDEng;
            }
            else
            {
                return 0;
            }
        }
        public override DateTime ATime(IPool iPool)
        {
            // Any exception in the branches below is logged and turned into DateTime.MinValue.
            try
            {
                if (this.IsMainData())
                {
                    // The RunInfo's time is converted by UtcToATime, then its millisecond part and
                    // the elapsed records are added: first 100, current 103, moved 0, interval
                    // 1000 adds 3000 ms.
                    DateTime dt = UtcToATime(_runInfo.Value.nATime, iPool);
                    dt = dt.AddMilliseconds(_runInfo.Value.wATimeMS);
                    dt = dt.AddMilliseconds((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);
                    return dt;
                }
                else if (this.IsLogType())
                {
                    try
                    {
                        // Fields that do not form a valid date, such as month 0, make the
                        // constructor throw, and the record reports DateTime.MinValue.
                        return new DateTime(_log.Value.aTime.nYear, _log.Value.aTime.btMonth, _log.Value.aTime.btDay, _log.Value.aTime.btHour, _log.Value.aTime.btMinute, _log.Value.aTime.btSecond);
                    }

                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }
                else if (this.IsFreeType())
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
                else if (this.IsRunInfo())
                {
                    // A RunInfo record gets its base time plus milliseconds, with no
                    // elapsed-record term.
                    return UtcToATime(_runInfo.Value.nATime, iPool).AddMilliseconds(_runInfo.Value.wATimeMS);
                }
                else if (AuxIDInKey > 0)
                {
                    int nPos = 0;

                    if (AuxIDInKey > 0)
                    {
                        nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(NdcDefine.DfDataValueType.ATime))
                        {
                            return DateTime.MinValue;
                        }
                        nPos = iPool.DicDataType[NdcDefine.DfDataValueType.ATime];
                    }

                    
                    // The custom time is 7 bytes: a 2-byte year at the offset, then one byte each
                    // for month, day, hour, minute and second at offsets 2 to 6.
                    if (nPos < 0 || nPos + 7 > _custom.Count())
                    {
                        return DateTime.MinValue;
                    }
                    var ta = new NdcDefine.ATime_t();
                    EncodeDecodeBase.DecodeValue(_custom, nPos, ref ta.nYear, false);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref ta.btMonth);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref ta.btDay);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref ta.btHour);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref ta.btMinute);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref ta.btSecond);
                    try
                    {
                        // Invalid decoded fields make the DateTime constructor throw; that case
                        // returns MinValue here instead of reaching the outer handler.
                        return new DateTime(ta.nYear, ta.btMonth, ta.btDay, ta.btHour, ta.btMinute, ta.btSecond);
                    }

                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }
                return DateTime.MinValue;
            }
            catch (Exception e)
            {
                LogFile.LogDebug(e.ToString());

                return DateTime.MinValue;
            }
        }

        public override NdcDefine.ATime_t? ATime_t(IPool iPool)
        {
            // Returns the raw time struct without validating it; main and RunInfo records have no
            // branch here and get null unless AuxIDInKey is positive.
            if (this.IsLogType())
            {
                return _log.Value.aTime;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = 0;

                if (AuxIDInKey > 0)
                {
                    nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(NdcDefine.DfDataValueType.ATime))
                    {
                        return null;
                    }
                    nPos = iPool.DicDataType[NdcDefine.DfDataValueType.ATime];
                }

                // The same 7-byte layout as in ATime; too short a custom array gives null rather
                // than a struct.
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return null;
                }
                var ta = new NdcDefine.ATime_t();
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref ta.nYear, false);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref ta.btMonth);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref ta.btDay);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref ta.btHour);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref ta.btMinute);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref ta.btSecond);
                return ta;
            }
            return null;
        }

        public override UInt16 ATimeYear(IPool iPool)
        {
            if (this.IsMainData())
            {

                // Main and RunInfo records derive the year from ATime, so a failed conversion
                // yields year 1 from DateTime.MinValue.
                return (ushort)this.ATime(iPool).Year;
            }
            else if (this.IsLogType())
            {
                return _log.Value.aTime.nYear;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime.nYear;
            }
            else if (this.IsRunInfo())
            {
                return (ushort)this.ATime(iPool).Year;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return 0;
                }
                UInt16 nTemp = 0;
                // Decodes only the 2-byte year, but still requires the full 7-byte time to fit.
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            return 0;
        }
        public override byte ATimeMonth(IPool iPool)
        {
            if (this.IsMainData())
            {
                // Derived from ATime, so a failed conversion yields month 1.
                return (byte)this.ATime(iPool).Month;
            }
            else if (this.IsLogType())
            {
                return _log.Value.aTime.btMonth;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime.btMonth;
            }

            else if (this.IsRunInfo())
            {
                return (byte)this.ATime(iPool).Month;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return 0;
                }
                byte nTemp = 0;
                // The month is the byte at offset 2 of the custom time.
                EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref nTemp);
                return nTemp;
            }
            return 0;
        }
        public override byte ATimeDay(IPool iPool)
        {
            if (this.IsMainData())
            {
                return (byte)this.ATime(iPool).Day;
            }
            else if (this.IsLogType())
            {
                return _log.Value.aTime.btDay;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime.btDay;
            }
            else if (this.IsRunInfo())
            {
                return (byte)this.ATime(iPool).Day;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return 0;
                }
                byte nTemp = 0;
                // The day is the byte at offset 3 of the custom time.
                EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref nTemp);
                return nTemp;
            }
            return 0;
        }
        public override byte ATimeHour(IPool iPool)
        {
            if (this.IsMainData())
            {
                return (byte)this.ATime(iPool).Hour;
            }
            else if (this.IsLogType())
            {
                return _log.Value.aTime.btHour;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime.btHour;
            }
            else if (this.IsRunInfo())
            {
                return (byte)this.ATime(iPool).Hour;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return 0;
                }
                byte nTemp = 0;
                // The hour is the byte at offset 4 of the custom time.
                EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref nTemp);
                return nTemp;
            }
            return 0;
        }
        public override byte ATimeMin(IPool iPool)
        {
            if (this.IsMainData())
            {
                return (byte)this.ATime(iPool).Minute;
            }
            else if (this.IsLogType())
            {
                return _log.Value.aTime.btMinute;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime.btMinute;
            }
            else if (this.IsRunInfo())
            {
                return (byte)this.ATime(iPool).Minute;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return 0;
                }
                byte nTemp = 0;
                // The minute is the byte at offset 5 of the custom time.
                EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref nTemp);
                return nTemp;
            }
            return 0;
        }
        public override byte ATimeSec(IPool iPool)
        {
            if (this.IsMainData())
            {
                return (byte)this.ATime(iPool).Second;
            }
            else if (this.IsLogType())
            {
                return _log.Value.aTime.btSecond;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.aTime.btSecond;
            }
            else if (this.IsRunInfo())
            {
                return (byte)this.ATime(iPool).Second;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                {
                    return 0;
                }
                byte nTemp = 0;
                // The second is the byte at offset 6 of the custom time.
                EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref nTemp);
                return nTemp;
            }
            return 0;
        }
        public override UInt16 ATimeMs(IPool iPool)
        {
            // Free records report 0; any other record is tested on whether a RunInfo is loaded,
            // not on its kind.
            if (this.IsFreeType())
            {
                return 0;
            }
            else if (this._runInfo.HasValue)
            {
                // Keeps only the sub-second part of the RunInfo milliseconds plus elapsed time:
                // wATimeMS 800, two records elapsed, interval 300 gives (800 + 600) % 1000 = 400.
                return (UInt16)((_runInfo.Value.wATimeMS + (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval) % 1000);
            }
            else
            {
                return 0;
            }
        }
        public override int CurStepRange(IPool iPool)
        {
            // In the integer versions' form (a range below 1 A as minus its count of nA), which Unit.GetCurrScale scales as the record's range.
            return Unit.GetBaseCurrRange(BTS.ToDouble(this.CurStepRangeF(iPool)), false);
        }
        public override float CurStepRangeF(IPool iPool)
        {
            if (this.IsMainData())
            {
                // Main and RunInfo records take the range from RunInfo; the integer capacity,
                // energy and current methods scale by this value.
                return _runInfo.Value.fCurrRange;
            }
            else if (this.IsLogType())
            {
                return _log.Value.fCurStepRange;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.fCurStepRange;
            }
            else if (this.IsRunInfo())
            {
                return _runInfo.Value.fCurrRange;
            }
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CurStepRange);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                {
                    return 0;
                }
                float nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                // A NaN range read from custom bytes is replaced by 0, so the scaled integer
                // values are never computed from NaN.
                if (float.IsNaN(nTemp))
                {
                    return 0;
                }
                return nTemp;
            }
            else
            {
                return 0;
            }
        }
        public override ulong TotalTime(IPool iPool)
        {
            if (this.IsMainData() && this._stepData.HasValue)
            {
                // Adds the step's first total time to this record's test time: 60000 plus a test
                // time of 3500 gives 63500; a main record without step data falls through to the
                // later tests.
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);
            }
            else if (this.IsLogType())
            {
                return _log.Value.nTotalTime;
            }
            else if (this.IsFreeType())
            {
                return _log.Value.nTotalTime;
            }
            else if (AuxIDInKey > 0)
            {
                // The total time is an 8-byte value in the custom record.
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.TotalTime);

                if (nPos < 0 || nPos + 8 > _custom.Count())
                {
                    return 0;
                }
                ulong nTemp = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nTemp, false);
                return nTemp;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            // Only records flagged 0x73 carry GARRAVEX signal bytes; any other flag returns 0 and
            // leaves strResult empty.
            if (_garravex.Value.btDataFlag != 0x73)
            {
                return 0;
            }
            // Takes the signal's bytes from its data position and length in the GARRAVEX payload,
            // then converts them using the signal's factor, offset, sign, bit length, type and
            // format.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)sig.DataPos, (int)sig.GetLength()), sig.dFactor, sig.dOffset, sig.IsSigned, (int)sig.iLength, out strResult, sig.DataType, sig.DataFormat);
        }

        public override List<byte> GetAuxDataGarravex()
        {
            // Records flagged 0x73 or 0x75 return a copy of their payload; any other flag returns
            // an empty list.
            if (_garravex.Value.btDataFlag != 0x73 && _garravex.Value.btDataFlag != 0x75)
            {
                return new List<byte>();
            }
            return _garravex.Value.dGARRAVEX.ToList();
        }

        public override double CustomVarValue(CustomVar group)
        {
            // The group reads from GetAuxDataGarravex, so records with other flags give it an
            // empty list.
            return group.GetNumValue(this.GetAuxDataGarravex());
        }

        public override Double SmbusValue(BitRegister bit)
        {
            // Accepts both 0x75 and 0x73, while GarravexValue and AdapterValue accept only 0x73.
            if (_garravex.Value.btDataFlag != 0x75 && _garravex.Value.btDataFlag != 0x73)
            {
                return 0;
            }
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)bit.DataPos, (int)bit.Length), bit.nFormat, (int)bit.Length, bit.dFactor, bit.dOffset);
        }

        public override double AdapterValue(AdapterRtDfItem item)
        {
            double dSourceValue = 0.0;
            if (_garravex.Value.btDataFlag != 0x73)
            {
                return 0;
            }
            // Reads four payload bytes at DataPos as a float in the machine's byte order, then
            // goes through its string form to a double, so 0.1f comes back as 0.1 rather than its
            // widened binary value; fewer than four bytes past DataPos make GetRange throw.
            double.TryParse(BitConverter.ToSingle(_garravex.Value.dGARRAVEX.ToList().GetRange((int)(item.DataPos), 4).ToArray(), 0).ToString(), out dSourceValue);
            return dSourceValue;
        }
    }
}
