/*
 * Presents one record of a V16 data file through the accessor set of NdcFileData. Seek looks up
 * the pool for a sequence id and aux key and caches the struct that matches the record kind: a
 * main sample, a log or free record, a GARRAVEX record, a step layer, a run header, or a raw byte
 * block for aux keys. For a main sample, Seek also joins its run header and step layer and resets
 * an NdcAddCapEng from them, and the capacity and energy getters add that engine's increments to
 * the run's baselines. Each getter tests the record kind in a fixed order and then reads the
 * matching cache, decodes custom bytes at offsets the pool supplies, or returns 0, null or
 * DateTime.MinValue. Getters read only what the latest Seek or Clone cached.
 */
using static Common.Ndc.NdcDefine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Ndc
{
    /// <summary>
    /// Only the caches that belong to the current record kind carry meaning at a time; the kind
    /// checks inside each getter select which cache to read.
    /// </summary>
    public class NdcData16 : NdcFileData
    {
        /// <summary>
        /// Filled for GARRAVEX-kind records. Its btDataFlag and dGARRAVEX payload feed the signal,
        /// SMBus, custom-variable and adapter getters at the end of the class.
        /// </summary>
        private DFDATADBC_V16? _garravex;
        /// <summary>
        /// A single cache shared by log and free records, so both kinds read the same fields in
        /// every getter.
        /// </summary>
        private DFDATA_V16? _log;
        /// <summary>
        /// For a step-layer record this is the record itself. For a main sample it is the step
        /// found through the run header's nStepIndex, and it stays null if that lookup fails.
        /// </summary>
        private StepDFDATA16? _stepData;
        /// <summary>
        /// For a main sample this is the run the sample belongs to, found through iPool.GetRunSeq.
        /// It supplies the times, ranges, work type and the capacity and energy baselines.
        /// </summary>
        private DFDATARunInfo16? _runInfo;
        /// <summary>
        /// Raw bytes of an aux-key record. Getters ask iPool.GetDataPos for each value's offset and
        /// return a default when the offset is negative or the value would run past the end of the
        /// block.
        /// </summary>
        private byte[] _custom;
        /// <summary>
        /// Voltage and current of a main sample, read unscaled by VoltF and CurrF.
        /// </summary>
        private NdcDefine.DFDATA? _df;
        /// <summary>
        /// Created once per instance. Seek resets it for each main sample that has step data, and
        /// its Add* values are summed onto the run-header totals.
        /// </summary>
        private NdcAddCapEng _addCapEng = new NdcAddCapEng();

        public NdcData16()
        {
            Ver = NdcVer.V16;
        }

        /// <summary>
        /// Builds a new NdcData16 holding the same cached records. The nullable structs are copied
        /// by value, but _custom is an array reference, so both instances share one byte block. The
        /// add-cap engine is given the new instance's own engine through its Clone.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData16 pRet = new NdcData16();
            base.Clone(pRet);
            pRet._garravex = _garravex;
            pRet._log = _log;
            pRet._stepData = _stepData;
            pRet._runInfo = _runInfo;
            pRet._custom = _custom;
            pRet._df = _df;
            _addCapEng.Clone(pRet._addCapEng);

            return pRet;
        }

        /// <summary>
        /// Copies into an existing target in the same way. If the target is not an NdcData16,
        /// nothing is copied, not even the base fields.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            NdcData16 pRet = dataDec as NdcData16;
            if (pRet != null)
            {
                base.Clone(pRet);
                pRet._garravex = _garravex;
                pRet._log = _log;
                pRet._stepData = _stepData;
                pRet._runInfo = _runInfo;
                pRet._custom = _custom;
                pRet._df = _df;
                _addCapEng.Clone(pRet._addCapEng);
            }
        }

        /// <summary>
        /// True when a main sample's voltage and current are cached. Unlike IsOK, it does not check
        /// the run header.
        /// </summary>
        public override bool IsMainDfOK()
        {
            if (_df != null)
                 return true;
            return false;
        }

        /// <summary>
        /// Tests the kinds in this order, and only the first one that matches decides the result. A
        /// main sample needs both its own data and its run header. An aux-key record needs
        /// AuxIDInKey above 0 and a byte block. Every other case is false.
        /// </summary>
        public override bool IsOK()
        {
            if (IsMainData())
            {
                if (_df != null && _runInfo !=null)
                    return true;
            }
            else if (IsFreeType())
            {
                if (_log != null)
                    return true;
            }
            else if (IsGARRAVEXType())
            {
                if (_garravex != null)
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
            else if (AuxIDInKey > 0 && _custom != null)
                return true;
            
            return false;
        }

        /// <summary>
        /// Checks only that a GARRAVEX struct is cached, not its btDataFlag; the value getters test
        /// the flag separately.
        /// </summary>
        public override bool IsGarravexOK()
        {
            if (_garravex != null)
                return true;
            return false;
        }

        /// <summary>
        /// Refreshes the caches for nSeqID. base.Seek runs first, then the code looks up the pool
        /// that holds nSeqID under nAuxKey. If that pool is not an NdcPool16, every cache is
        /// cleared.
        /// </summary>
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            NdcPool16 pPool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool16;
            if (pPool != null)
            {
                // A main sample chains three lookups: the sample itself, then its run header
                // through GetRunSeq, then the step layer through the run header's nStepIndex. Each
                // lookup uses the pool for its own key.
                if (IsMainData())
                {
                    _df = pPool.GetDf(nSeqID);
                    if (_df == null)
                        return;
                    // A run index of 0 means the pool links no run to this sample; the else branch
                    // then clears the run and step caches and logs the sequence id.
                    uint nRunIndex = iPool.GetRunSeq(nSeqID);
                    if (nRunIndex != 0)
                    {
                        NdcPool16 pPoolRunInfo = iPool.GetNdcPool(nRunIndex, AuxKey.GetRunInfoKey()) as NdcPool16;
                        if (pPoolRunInfo != null)
                            _runInfo = pPoolRunInfo.GetRunInfo(nRunIndex);
                        else
                            _runInfo = null;
                        if (_runInfo != null)
                        {
                            NdcPool16 pPoolStepInfo = iPool.GetNdcPool(_runInfo.Value.nStepIndex, AuxKey.GetStepLayerKey()) as NdcPool16;
                            if (pPoolStepInfo != null)
                                _stepData = pPoolStepInfo.GetStepData(_runInfo.Value.nStepIndex);
                            else
                                _stepData = null;
                            if (_stepData != null)
                            {
                                // The engine receives the voltage divided by 10000 (fVoltage 36500
                                // gives 3.65), while VoltF returns it unscaled. It receives the
                                // interval in seconds (nTimeInterval 500 gives 0.5), together with
                                // nLastSeqID, the step type and the run's first sequence id.
                                NdcAddCapEng.Data data = new NdcAddCapEng.Data();
                                data.Volt = _df.Value.fVoltage / 10000.0f; //单位V
                                data.Curr = _df.Value.fCurrent; //单位A
                                double dbSD = _runInfo.Value.nTimeInterval / 1000.0;
                                _addCapEng.Reset(pPool, nSeqID, nLastSeqID, (StepType.type)_stepData.Value.btStepType,
                                    _runInfo.Value.nFirstSeqID, dbSD, data);
                            }
                        }
                        else
                        {
                            // A run index exists but no run header was found, so step data is
                            // cleared as well and Seek returns without touching the engine.
                            LogFile.LogDebug(string.Format("数据序号:{0}无RunInfo信息1", nSeqID));
                            _stepData = null;
                            return;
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
                    _garravex = pPool.GetGarravex(nSeqID);
                else if (IsFreeType())
                    _log = pPool.GetLog(nSeqID);
                else if (IsLogType())
                    _log = pPool.GetLog(nSeqID);
                else if (IsStepLayer())
                    _stepData = pPool.GetStepData(nSeqID);
                else if (IsRunInfo())
                    _runInfo = pPool.GetRunInfo(nSeqID);
                else if (AuxIDInKey > 0)
                    _custom = pPool.GetCustomData(nSeqID);
                else
                {
                    // A kind that matches none of the branches above clears only _custom, _df and
                    // _garravex; the other caches keep their values.
                    _custom = null;
                    _df = null;
                    _garravex = null;
                }
            }
            else
            {
                // No NdcPool16 exists for this key, so every cache is cleared.
                _garravex = null;
                _log = null;
                _stepData = null;
                _runInfo = null;
                _custom = null;
                _df = null;
            }
        }

        /// <summary>
        /// A main sample reports DfDataType.Main without reading any cache, and step layers and run
        /// headers report 0. For aux keys one byte is read at the DataFlag offset, and an offset
        /// outside the block gives 0.
        /// </summary>
        public override byte DataFlag(IPool iPool)
        {
            if (IsMainData())
                return (byte)DfDataType.Main;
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
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DataFlag);
                if (nPos < 0 || nPos >= _custom.Count())
                    return 0;
                return _custom[nPos];
            }
            return 0;
        }

        /// <summary>
        /// Log and free records use their nTotalTime as the sequence id, plus nAddMove only when
        /// bAddMoveSeqID is set. Other kinds derive the id from nCurrSeqID: it is returned as is
        /// when moving is requested, otherwise shifted back, so nCurrSeqID 120 with nAddMove 20
        /// gives 100.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint nMove = bAddMoveSeqID ? nAddMove : 0;
            if (IsLogType())
                return (uint)_log.Value.nTotalTime + nMove;
            else if (IsFreeType())
                return (uint)_log.Value.nTotalTime + nMove;
            if (bAddMoveSeqID)
                return nCurrSeqID;
            return nCurrSeqID - nAddMove;
        }

        /// <summary>
        /// Only step layers and run headers carry a first sequence id. Every other kind gives 0,
        /// main samples included, even though they hold both structs.
        /// </summary>
        public override uint FirstSeqID()
        {
            if (IsStepLayer())
                return _stepData.Value.nFirstSeqID;
            else if (IsRunInfo())
                return _runInfo.Value.nFirstSeqID;
            return 0;
        }

        /// <summary>
        /// Reads the run header with no kind check, so a run header must be cached, as it is for a
        /// main sample or a run-header record.
        /// </summary>
        public override uint StepIndex()
        {
            return _runInfo.Value.nStepIndex;
        }

        /// <summary>
        /// A main sample takes its cycle from its step layer and falls through to 0 when Seek found
        /// none. Aux keys decode 4 bytes at the Cycle offset into a uint.
        /// </summary>
        public override uint CycleID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.nCycleID;
            else if (IsFreeType())
                return _log.Value.dwCycle;
            else if (IsLogType())
                return _log.Value.dwCycle;
            else if (IsStepLayer())
                return _stepData.Value.nCycleID;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Cycle);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                    return 0;
                uint nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// StepIDs[0] serves as the step id, and SubStepID reads the other slots. Aux keys decode a
        /// 2-byte ushort at the StepID offset.
        /// </summary>
        public override uint StepID(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.StepIDs[0];
            else if (IsFreeType())
                return _log.Value.wStepID;
            else if (IsLogType())
                return _log.Value.wStepID;
            else if (IsStepLayer())
                return _stepData.Value.StepIDs[0];
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.StepID);
                if (nPos < 0 || nPos + 2 > _custom.Count())
                    return 0;
                ushort nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Accepts slot indexes 0 to 4. Any other index, or a record without step data, gives 0.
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

        /// <summary>
        /// Only step-layer records return this directly; TotalTime also reads it for main samples.
        /// </summary>
        public override ulong FirstTotalTime()
        {
            if (IsStepLayer())
                return _stepData.Value.nFirstTotalTime;
            return 0;
        }

        /// <summary>
        /// Main samples read the step type from their step layer, and log and free records carry
        /// their own. Aux keys read one byte, so only that byte must lie inside the block.
        /// </summary>
        public override byte StepType(IPool iPool)
        {
            if (IsMainData() && _stepData != null)
                return _stepData.Value.btStepType;
            else if (IsFreeType())
                return _log.Value.btStepType;
            else if (IsStepLayer())
                return _stepData.Value.btStepType;
            else if (IsLogType())
                return _log.Value.btStepType;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.StepType);
                if (nPos < 0 || nPos + 1 > _custom.Count())
                    return 0;
                byte nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Only main samples report a step change count, read from their run header.
        /// </summary>
        public override byte StepChgCount(IPool iPool)
        {
            if (IsMainData() && _runInfo != null)
                return _runInfo.Value.btStepChangeCount;
            return 0;
        }

        /// <summary>
        /// Main samples and run headers both read dwWorkType from the run header. Log and free
        /// records hold their own copy, and aux keys decode 4 bytes.
        /// </summary>
        public override uint WorkType(IPool iPool)
        {
            if (IsMainData() || IsRunInfo())
                return _runInfo.Value.dwWorkType;
            else if (IsLogType() || IsFreeType())
                return _log.Value.dwWorkType;
            else if (IsStepLayer())
                return 0;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(DfDataValueType.WorkType);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                    return 0;
                uint nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        public override ulong TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                // The run's test time is 40 bits wide: dwTestTime plus btTestTimeHigh shifted into
                // bits 32 to 39. It advances by one interval per sample since the run's first,
                // less the pool's moved ids. Example: dwTestTime 5000, high byte 0, SeqID 110,
                // nFirstSeqID 100, TotalMoveSeqID 0 and interval 1000 give 5000 + 10*1000 = 15000.
                // When SeqID(true) is 0, the run's starting test time is returned.
                if (iPool.SeqID(true) != 0)
                    return _runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32) +
                        ((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval);
                return _runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32);
            }
            else if (IsLogType() || IsFreeType())
                return _log.Value.nTestTime;
            else if (IsRunInfo())
                return _runInfo.Value.dwTestTime + ((ulong)_runInfo.Value.btTestTimeHigh << 32);
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.TestTime);
                if (nPos < 0 || nPos + 8 > _custom.Count())
                    return 0;
                ulong nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// The run's sample interval. Seek, TestTime, ATime and ATimeMs each scale it by the number
        /// of samples past the run's first sequence id.
        /// </summary>
        public override uint TimeInterval()
        {
            if (IsMainData() || IsRunInfo())
                return _runInfo.Value.nTimeInterval;
            return 0;
        }

        /// <summary>
        /// Aux keys decode a 4-byte float at the Volt offset; main samples return fVoltage as
        /// stored.
        /// </summary>
        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
                return _df.Value.fVoltage;
            else if (IsLogType() || IsFreeType())
                return _log.Value.fVolt;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Volt);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                    return 0;
                float nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same source order as VoltF, using the Curr offset for aux keys.
        /// </summary>
        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
                return _df.Value.fCurrent;
            else if (IsLogType() || IsFreeType())
                return _log.Value.fCurr;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Curr);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                    return 0;
                float nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Main samples carry no internal resistance and give 0. Aux keys decode a 2-byte short.
        /// </summary>
        public override short IR(IPool iPool)
        {
            if (IsMainData())
                return 0;
            else if (IsLogType() || IsFreeType())
                return _log.Value.wInterRes;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.InterRes);
                if (nPos < 0 || nPos + 2 > _custom.Count())
                    return 0;
                short nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as IR: main samples give 0, and aux keys decode a 2-byte short at the
        /// temperature offset.
        /// </summary>
        public override short Temp(IPool iPool)
        {
            if (IsMainData())
                return 0;
            else if (IsLogType() || IsFreeType())
                return _log.Value.sTempature;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.Tempature);
                if (nPos < 0 || nPos + 2 > _custom.Count())
                    return 0;
                short nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Integer charge capacity exists only for log, free and aux records, and main samples use
        /// CCapF instead. Aux keys decode 8 bytes as a long.
        /// </summary>
        public override long CCap(IPool iPool)
        {
            if (IsLogType() || IsFreeType())
                return _log.Value.nCCap;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CCap);
                if (nPos < 0 || nPos + 8 > _custom.Count())
                    return 0;
                long nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// A main sample adds the engine's AddCCap to the run header's baseline, while a run-header
        /// record returns the baseline alone. The discharge, total and energy F getters below
        /// follow the same pattern.
        /// </summary>
        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCCap + _addCapEng.AddCCap;
            else if (IsRunInfo())
                return _runInfo.Value.fCCap;
            return 0;
        }

        /// <summary>
        /// Integer discharge capacity, read from log or free records or from 8 aux bytes at the
        /// DCCap offset.
        /// </summary>
        public override long DCap(IPool iPool)
        {
            if (IsLogType() || IsFreeType())
                return _log.Value.nDCCap;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DCCap);
                if (nPos < 0 || nPos + 8 > _custom.Count())
                    return 0;
                long nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Run-header discharge capacity, plus AddDCap for main samples.
        /// </summary>
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDCap + _addCapEng.AddDCap;
            else if (IsRunInfo())
                return _runInfo.Value.fDCap;
            return 0;
        }

        /// <summary>
        /// Run-header total capacity, plus AddTotalCap for main samples.
        /// </summary>
        public override double TotalCap()
        {
            if (IsMainData())
                return _runInfo.Value.fTotalCap + _addCapEng.AddTotalCap;
            else if (IsRunInfo())
                return _runInfo.Value.fTotalCap;
            return 0;
        }

        /// <summary>
        /// Run-header total energy, plus AddTotalEng for main samples.
        /// </summary>
        public override double TotalEng()
        {
            if (IsMainData())
                return _runInfo.Value.fTotalEng + _addCapEng.AddTotalEng;
            else if (IsRunInfo())
                return _runInfo.Value.fTotalEng;
            return 0;
        }

        /// <summary>
        /// Integer charge energy, read from log or free records or from 8 aux bytes at the CEng
        /// offset.
        /// </summary>
        public override long CEng(IPool iPool)
        {
            if (IsLogType() || IsFreeType())
                return _log.Value.nCEng;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CEng);
                if (nPos < 0 || nPos + 8 > _custom.Count())
                    return 0;
                long nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Run-header charge energy, plus AddCEng for main samples.
        /// </summary>
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCEng + _addCapEng.AddCEng;
            else if (IsRunInfo())
                return _runInfo.Value.fCEng;
            return 0;
        }

        /// <summary>
        /// Integer discharge energy, read from log or free records or from 8 aux bytes at the DCEng
        /// offset.
        /// </summary>
        public override long DEng(IPool iPool)
        {
            if (IsLogType() || IsFreeType())
                return _log.Value.nDCEng;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.DCEng);
                if (nPos < 0 || nPos + 8 > _custom.Count())
                    return 0;
                long nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Run-header discharge energy, plus AddDEng for main samples.
        /// </summary>
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDEng + _addCapEng.AddDEng;
            else if (IsRunInfo())
                return _runInfo.Value.fDEng;
            return 0;
        }

        /// <summary>
        /// Starts from the same fCCap baseline as CCapF but adds AddTotalCCap instead of AddCCap,
        /// so the two differ only in the engine increment.
        /// </summary>
        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCCap + _addCapEng.AddTotalCCap;
            else if (IsRunInfo())
                return _runInfo.Value.fCCap;
            return 0;
        }

        /// <summary>
        /// Same fDCap baseline as DCapF, with AddTotalDCap added for main samples.
        /// </summary>
        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDCap + _addCapEng.AddTotalDCap;
            else if (IsRunInfo())
                return _runInfo.Value.fDCap;
            return 0;
        }

        /// <summary>
        /// Same fCEng baseline as CEngF, with AddTotalCEng added for main samples.
        /// </summary>
        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCEng + _addCapEng.AddTotalCEng;
            else if (IsRunInfo())
                return _runInfo.Value.fCEng;
            return 0;
        }

        /// <summary>
        /// Same fDEng baseline as DEngF, with AddTotalDEng added for main samples.
        /// </summary>
        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fDEng + _addCapEng.AddTotalDEng;
            else if (IsRunInfo())
                return _runInfo.Value.fDEng;
            return 0;
        }

        /// <summary>
        /// A main sample starts from the run header's nATime as converted by UtcToATime and adds
        /// its millisecond part. It then adds nTimeInterval milliseconds per sample past the run's
        /// first, less TotalMoveSeqID, so 3 samples at interval 500 add 1500 ms. Any exception is
        /// logged and gives DateTime.MinValue.
        /// </summary>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    DateTime date = UtcToATime(_runInfo.Value.nATime, iPool);
                    date = date.AddMilliseconds(_runInfo.Value.wATimeMS);
                    date = date.AddMilliseconds((((iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID)) * _runInfo.Value.nTimeInterval));
                    return date;
                }
                else if (IsLogType() || IsFreeType())
                {
                    try
                    {
                        // Out-of-range fields make the DateTime constructor throw; that exception
                        // is caught here and returns DateTime.MinValue without logging.
                        DateTime date = new DateTime(_log.Value.aTime.nYear, _log.Value.aTime.btMonth, _log.Value.aTime.btDay,
                            _log.Value.aTime.btHour, _log.Value.aTime.btMinute, _log.Value.aTime.btSecond);
                        date = date.AddMilliseconds(_log.Value.wATimeMs);
                        return date;
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }
                else if (IsRunInfo())
                {
                    DateTime date = UtcToATime(_runInfo.Value.nATime, iPool);
                    date = date.AddMilliseconds(_runInfo.Value.wATimeMS);
                    return date;
                }
                else if (AuxIDInKey > 0)
                {
                    // Custom layout: a 2-byte year at the offset, then one byte each for month,
                    // day, hour, minute and second, 7 bytes in all. No millisecond part is read.
                    int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                    if (nPos < 0 || nPos + 7 > _custom.Count())
                        return DateTime.MinValue;
                    ATime_t dRet = new ATime_t();
                    EncodeDecodeBase.DecodeValue(_custom, nPos, ref dRet.nYear, false);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref dRet.btMonth);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref dRet.btDay);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref dRet.btHour);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref dRet.btMinute);
                    EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref dRet.btSecond);
                    try
                    {
                        DateTime date = new DateTime(dRet.nYear, dRet.btMonth, dRet.btDay,
                            dRet.btHour, dRet.btMinute, dRet.btSecond);
                        return date;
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
        /// Returns the stored time fields without validating them. Main samples and run headers
        /// have no such struct and give null.
        /// </summary>
        public override ATime_t? ATime_t(IPool iPool)
        {
            if (IsLogType() || IsFreeType())
                return _log.Value.aTime;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return null;
                ATime_t dRet = new ATime_t();
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref dRet.nYear, false);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref dRet.btMonth);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref dRet.btDay);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref dRet.btHour);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref dRet.btMinute);
                EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref dRet.btSecond);
                return dRet;
            }
            return null;
        }

        /// <summary>
        /// Main samples and run headers take the year from ATime, so it includes the per-sample
        /// advance. If ATime fails, the year of DateTime.MinValue, 1, comes back. Aux keys read
        /// only the 2-byte year but still require all 7 bytes.
        /// </summary>
        public override ushort ATimeYear(IPool iPool)
        {
            if (IsMainData())    //通道文件
                return (ushort)ATime(iPool).Year;
            else if (IsLogType() || IsFreeType())
                return _log.Value.aTime.nYear;
            else if (IsRunInfo())
                return (ushort)ATime(iPool).Year;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return 0;
                ushort nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same sources as ATimeYear; the aux month byte sits at offset +2.
        /// </summary>
        public override byte ATimeMonth(IPool iPool)
        {
            if (IsMainData()) //通道文件
                return (byte)ATime(iPool).Month;
            else if (IsLogType() || IsFreeType())
                return _log.Value.aTime.btMonth;
            else if (IsRunInfo())
                return (byte)ATime(iPool).Month;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return 0;
                byte nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 2, ref nRet);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same sources as ATimeYear; the aux day byte sits at offset +3.
        /// </summary>
        public override byte ATimeDay(IPool iPool)
        {
            if (IsMainData()) //通道文件
                return (byte)ATime(iPool).Day;
            else if (IsLogType() || IsFreeType())
                return _log.Value.aTime.btDay;
            else if (IsRunInfo())
                return (byte)ATime(iPool).Day;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return 0;
                byte nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 3, ref nRet);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same sources as ATimeYear; the aux hour byte sits at offset +4.
        /// </summary>
        public override byte ATimeHour(IPool iPool)
        {
            if (IsMainData()) //通道文件
                return (byte)ATime(iPool).Hour;
            else if (IsLogType() || IsFreeType())
                return _log.Value.aTime.btHour;
            else if (IsRunInfo())
                return (byte)ATime(iPool).Hour;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return 0;
                byte nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 4, ref nRet);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same sources as ATimeYear; the aux minute byte sits at offset +5.
        /// </summary>
        public override byte ATimeMin(IPool iPool)
        {
            if (IsMainData())    //通道文件
                return (byte)ATime(iPool).Minute;
            else if (IsLogType() || IsFreeType())
                return _log.Value.aTime.btMinute;
            else if (IsRunInfo())
                return (byte)ATime(iPool).Minute;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return 0;
                byte nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 5, ref nRet);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Same sources as ATimeYear; the aux second byte sits at offset +6.
        /// </summary>
        public override byte ATimeSec(IPool iPool)
        {
            if (IsMainData())    //通道文件
                return (byte)ATime(iPool).Second;
            else if (IsLogType() || IsFreeType())
                return _log.Value.aTime.btSecond;
            else if (IsRunInfo())
                return (byte)ATime(iPool).Second;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.ATime);
                if (nPos < 0 || nPos + 7 > _custom.Count())
                    return 0;
                byte nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos + 6, ref nRet);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Log and free records return their stored milliseconds. Any record with a cached run
        /// header, not only a main sample, gets the run's millisecond part advanced by elapsed
        /// interval time and wrapped below 1000. For example, wATimeMS 250, 3 samples past the
        /// first and interval 500 give (250 + 1500) % 1000 = 750.
        /// </summary>
        public override ushort ATimeMs(IPool iPool)
        {
            if (IsFreeType() || IsLogType())
                return _log.Value.wATimeMs;
            if (_runInfo != null)
                return (ushort)((_runInfo.Value.wATimeMS +
                    (iPool.SeqID(true) - _runInfo.Value.nFirstSeqID - iPool.TotalMoveSeqID) * _runInfo.Value.nTimeInterval) % 1000);
            return 0;
        }

        /// <summary>
        /// Main samples and run headers read fCurrRange from the run header. A NaN decoded from aux
        /// bytes is reported as 0.
        /// </summary>
        public override float CurStepRangeF(IPool iPool)
        {
            if (IsMainData())
                return _runInfo.Value.fCurrRange;
            else if (IsLogType() || IsFreeType())
                return _log.Value.fCurStepRange;
            else if (IsRunInfo())
                return _runInfo.Value.fCurrRange;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.CurStepRange);
                if (nPos < 0 || nPos + 4 > _custom.Count())
                    return 0;
                float nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                if (Single.IsNaN(nRet))
                    return 0;
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// For a main sample this is the step layer's nFirstTotalTime plus the sample's TestTime,
        /// per-sample advance included. Without step data it gives 0.
        /// </summary>
        public override ulong TotalTime(IPool iPool)
        {
            if (IsMainData() && _stepData!=null)
                return _stepData.Value.nFirstTotalTime + TestTime(iPool);
            else if (IsLogType() || IsFreeType())
                return _log.Value.nTotalTime;
            else if (AuxIDInKey > 0)
            {
                int nPos = iPool.GetDataPos(NdcDefine.DfDataValueType.TotalTime);
                if (nPos < 0 || nPos + 8 > _custom.Count())
                    return 0;
                ulong nRet = 0;
                EncodeDecodeBase.DecodeValue(_custom, nPos, ref nRet, false);
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Cuts the signal's bits out of the payload at DataPos with the length from GetLength(),
        /// then passes them to GARRAVEX.GetValue with the signal's factor, offset, sign, length,
        /// data type and format. strResult is set by that call.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            // Only records flagged as GARRAVEX are decoded as CAN signals. Any other flag yields 0 and
            // an empty result string.
            if (_garravex.Value.btDataFlag != (byte)DfDataType.GARRAVEX)
                return 0;
            return GARRAVEX.GetValue(
                                        GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)(sig.DataPos), (int)(sig.GetLength())), sig.dFactor, sig.dOffset
                                        , sig.IsSigned, (int)(sig.iLength), out strResult, sig.DataType, sig.DataFormat);
        }

        public override List<byte> GetAuxDataGarravex()
        {
            // Both GARRAVEX and SMBus records carry their payload in dGARRAVEX. Other flags return an empty
            // list, so custom variables then read from no data.
            if (_garravex.Value.btDataFlag != (byte)DfDataType.GARRAVEX && _garravex.Value.btDataFlag != (byte)DfDataType.Smbus)
                return new List<byte>();
            return _garravex.Value.dGARRAVEX.ToList();
        }

        /// <summary>
        /// Delegates entirely to CustomVar.GetNumValue on a fresh list copy of the payload.
        /// </summary>
        public override double CustomVarValue(CustomVar group)
        {
            return group.GetNumValue(GetAuxDataGarravex());
        }

        /// <summary>
        /// Unlike GarravexValue, it accepts both SMBus and GARRAVEX flags. It calls the GetValue
        /// overload that takes the register's format, length, factor and offset and returns no
        /// text.
        /// </summary>
        public override double SmbusValue(BitRegister bit)
        {
            if (_garravex.Value.btDataFlag != (byte)DfDataType.Smbus && _garravex.Value.btDataFlag != (byte)DfDataType.GARRAVEX)
                return 0;

            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)(bit.DataPos), (int)bit.Length),
                bit.nFormat, (int)bit.Length, bit.dFactor, bit.dOffset);
        }

        /// <summary>
        /// Only GARRAVEX-flagged records are read; any other flag gives 0.
        /// </summary>
        public override double AdapterValue(AdapterRtDfItem item)
        {
            double dRet = 0;
            if (_garravex.Value.btDataFlag != (byte)DfDataType.GARRAVEX)
                return 0;
            // Reads 4 bytes at item.DataPos as a float in machine byte order and widens it through
            // its text form, so 0.1f becomes 0.1 instead of the longer double a direct widening
            // gives. At least 4 bytes must exist from DataPos, or GetRange throws.
            Double.TryParse(BitConverter.ToSingle(_garravex.Value.dGARRAVEX.ToList().GetRange((int)(item.DataPos), 4).ToArray(), 0).ToString(), out dRet);
            return dRet;
        }
    }
}
