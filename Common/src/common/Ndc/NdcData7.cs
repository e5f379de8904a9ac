/*
 * Holds one version-7 record fetched from a pool and returns its fields as typed values. Seek
 * first runs the base seek, then asks the pool for an NdcPool7 and, by record kind, fills the
 * custom byte array, the GARRAVEX struct or the DF struct. Seek must run before any getter,
 * because the getters dereference these buffers. Log-type records read fields straight from the DF
 * struct. Other records look up each field's byte offset in the pool's layout maps and decode it
 * from the custom bytes, returning 0, DateTime.MinValue or null when the offset is missing or the
 * bytes would run past the end. The GARRAVEX and aux getters decode signal values from the
 * GARRAVEX payload, gated by its flag byte.
 */
using static Common.Ndc.NdcDefine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Ndc
{
    /// <summary>
    /// The kind tests it calls (IsMainData, IsGARRAVEXType, IsLogType, IsFreeType) and AuxIDInKey
    /// decide which buffer each call uses. Many getters take the pool because field offsets in the
    /// custom bytes come from the pool, not from this class.
    /// </summary>
    public class NdcData7 : NdcFileData
    {
        /// <summary>
        /// Exactly one of these buffers is filled per record, depending on the data kind chosen in
        /// Seek. Log records use _df, GARRAVEX records use _garravex, and main or custom-layout records use
        /// _custom.
        /// </summary>
        private DFDATA_V5? _df;
        /// <summary>
        /// Carries the flag byte btDataFlag and the payload dGARRAVEX. It is nullable so IsOK and
        /// IsGarravexOK can tell whether Seek loaded it.
        /// </summary>
        private DFDATADBC_V5? _garravex;
        /// <summary>
        /// Field positions in this array are not fixed. Every getter takes them from the pool's
        /// maps and checks that the field's full width fits before decoding.
        /// </summary>
        private byte[] _custom;
        /// <summary>
        /// Sets Ver to V7. All three buffers stay null until Seek or Clone assigns them.
        /// </summary>
        public NdcData7()
        {
            Ver = NdcVer.V7;
        }
        
        /// <summary>
        /// The copy is shallow: both instances share the same _custom array and GARRAVEX payload array,
        /// and _df and _garravex are value copies of the structs.
        /// </summary>
        public override NdcFileData Clone()
        {
            var temp = new NdcData7();
            // The base class copies its own state into the new instance first; the three buffers
            // are then copied on top.
            base.Clone(temp);
            temp._df = this._df;
            temp._garravex = this._garravex;
            temp._custom = this._custom;
            return temp;
        }

        /// <summary>
        /// Copies into an existing target. If the target is not an NdcData7, the `as` yields null
        /// and nothing is copied, not even the base state.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            var temp = dataDec as NdcData7;
            if(temp!=null)
            {
                base.Clone(temp);
                temp._df = this._df;
                temp._garravex = this._garravex;
                temp._custom = this._custom;
            }
        }

        /// <summary>
        /// Tests only _df, whatever the record kind. Main-data records loaded by Seek go to
        /// _custom, not _df.
        /// </summary>
        public override bool IsMainDfOK()
        {
            if(_df!=null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the buffer that matches the record kind: GARRAVEX records need _garravex, log
        /// records need _df, and any other kind needs _custom.
        /// </summary>
        public override bool IsOK()
        {
            if (IsGARRAVEXType())
            {
                if (_garravex != null)
                {
                    return true;
                }
            }
            else if (IsLogType())
            {
                if (_df != null)
                {
                    return true;
                }
            }
            else
            {
                if (_custom != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Useful before GarravexValue, SmbusValue, AdapterValue or GetAuxDataGarravex. These read
        /// _garravex.Value, which throws InvalidOperationException when the field is null.
        /// </summary>
        public override bool IsGarravexOK()
        {
            if(_garravex != null)
            {
                return true;
            }
            return false;
        }

        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // Runs before the kind tests and AuxIDInKey below are read, so they see whatever state
            // the base seek sets for this record.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            // The pool is looked up by sequence id and aux key. If it is not an NdcPool7, or the
            // lookup gives null, the `as` yields null and the else branch clears all buffers.
            var temp = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool7;
            if (temp != null)
            {
                // The main-data check must run before the GARRAVEX, log and free checks; main data is
                // always read through the custom byte layout.
                if(IsMainData())
                {
                    _custom = temp.GetCustomData(nSeqID);
                }
                else if(IsGARRAVEXType())
                {
                    _garravex = temp.GetGarravex(nSeqID);
                }
                else if (IsLogType() || IsFreeType())
                {
                    _df = temp.GetDf(nSeqID);
                }
                else//CustomData
                {
                    // Custom-layout records load bytes only when the key carries a positive aux
                    // id; otherwise this call assigns no buffer.
                    if(AuxIDInKey > 0)
                    {
                        _custom = temp.GetCustomData(nSeqID);
                    }
                }
            }
            else
            {
                // With no version-7 pool, all three buffers are reset, so IsOK and IsGarravexOK
                // report false afterwards.
                _df = null;
                _garravex = null;
                _custom = null;
            }
        }

        #region DF
        /// <summary>
        /// For non-log records the flag is a single byte, so the bound test is pos &gt;= Count
        /// rather than a width check. For example, with 10 bytes, pos 9 returns _custom[9] and pos
        /// 10 returns 0.
        /// </summary>
        public override byte DataFlag(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.btDataFlag;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.DataFlag);
                if (pos < 0 || pos >= _custom.Count())
                {
                    return 0;
                }
                else
                {
                    return _custom[pos];
                }
            }
        }

        /// <summary>
        /// moveseqid is added to the decoded value only when bAddMoveSeqID is set. With nAddMove
        /// 20, a log record whose dwTestSn is 50 returns 70.
        /// </summary>
        public override uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            uint moveseqid = 0;
            if(bAddMoveSeqID)
            {
                moveseqid = nAddMove;
            }
            if (IsLogType())
            {
                return _df.Value.dwTestSn + moveseqid;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.TestSn);
                // The 4-byte id needs bytes pos..pos+3. With 12 bytes, pos 8 passes and pos 9
                // falls back.
                if (pos < 0 || pos+4 > _custom.Count())
                {
                    // When the id is not in the layout, the fallback is derived from nCurrSeqID.
                    // With nCurrSeqID 100 and nAddMove 20, this returns 100 when adding and 80
                    // when not.
                    if(bAddMoveSeqID)
                    {
                        return nCurrSeqID;
                    }
                    else
                    {
                        return nCurrSeqID - nAddMove;
                    }
                }
                else
                {
                    uint value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value + moveseqid;
                }
            }
        }

        /// <summary>
        /// Non-log records decode a 4-byte unsigned cycle number at the pool's Cycle offset, or
        /// return 0 when it does not fit.
        /// </summary>
        public override uint CycleID(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.dwCycle;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.Cycle);
                if (pos < 0 || pos+4 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    uint value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// The step id is stored as one byte in both the DF struct and the custom layout, and
        /// widened to uint on return.
        /// </summary>
        public override uint StepID(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.btStepID;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.StepID);
                if (pos < 0 || pos+1 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// CCap, DCap, CEng and DEng call this to decide charge versus discharge. A missing or
        /// out-of-range StepType offset therefore returns 0 here, and whatever IsCharge and
        /// IsDisCharge do with type 0 then decides those values.
        /// </summary>
        public override byte StepType(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.btStepType;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.StepType);
                if (pos < 0 || pos+1 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// Single-byte counter read the same way as StepType, with 0 when the offset is missing or
        /// past the end.
        /// </summary>
        public override byte StepChgCount(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.btStepChgCount;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.StepChgCount);
                if (pos < 0 || pos+1 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// Four-byte unsigned value, with the same fallback of 0 as the other fixed-width getters.
        /// </summary>
        public override uint WorkType(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.dwWorkType;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.WorkType);
                if (pos < 0 || pos+4 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    uint value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Eight-byte unsigned value, so the bound check needs pos+8 bytes.
        /// </summary>
        public override ulong TestTime(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.nTestTime;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.TestTime);
                if (pos < 0 || pos+8 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    ulong value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Signed 4-byte value. Negative voltages decode as negative ints, unlike the unsigned
        /// cycle and work-type fields.
        /// </summary>
        public override int Volt(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.dwVolt;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.Volt);
                if (pos < 0 || pos+4 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int32 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Signed 4-byte current, decoded like Volt.
        /// </summary>
        public override int Curr(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.dwCurr;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.Curr);
                if (pos < 0 || pos+4 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int32 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Two-byte signed value taken from wInterRes or from the InterRes offset.
        /// </summary>
        public override short IR(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.wInterRes;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.InterRes);
                if (pos < 0 || pos+2 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int16 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Two-byte signed value taken from wTempature or from the Tempature offset.
        /// </summary>
        public override short Temp(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.wTempature;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.Tempature);
                if (pos < 0 || pos+2 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int16 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Aux-keyed records read the CCap offset through GetDataPos. Other records follow
        /// iPool.MergeCap. When it names DCCap or CCap, the column it names is read only during a
        /// charge step, and any other step returns 0. Otherwise the CCap column is read directly.
        /// For example, with MergeCap = DCCap, a charge step decodes the DCCap column as the charge
        /// capacity, while a discharge step returns 0.
        /// </summary>
        public override long CCap(IPool iPool)
        {

            if (IsLogType())
            {
                return _df.Value.nCCap;
            }
            else
            {
                // Starts at 0, but every branch either assigns the offset or returns, so the 0 is
                // never used for decoding.
                Int32 pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.CCap);
                }
                else
                {
                    if (iPool.MergeCap == DfDataValueType.DCCap)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.DCCap))
                        {
                            return 0;
                        }
                        // The step type is read through this instance's own StepType getter, so it
                        // depends on the same custom layout as the capacity.
                        if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.DCCap];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else if (iPool.MergeCap == DfDataValueType.CCap)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.CCap))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.CCap];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.CCap))
                        {
                            return 0;
                        }
                        pos = iPool.DicDataType[DfDataValueType.CCap];
                    }
                }

                // Capacity is an 8-byte signed value, so bytes pos..pos+7 must all exist.
                if (pos < 0 || pos+8 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int64 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Mirrors CCap for the discharge side. With a MergeCap column configured, the value is
        /// read only when IsDisCharge holds. With no MergeCap match, the DCCap column is read
        /// directly. With MergeCap = CCap and a discharge step, the CCap column is decoded as the
        /// discharge capacity.
        /// </summary>
        public override long DCap(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.nDCCap;
            }
            else
            {
                Int32 pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.DCCap);
                }
                else
                {
                    if (iPool.MergeCap == DfDataValueType.DCCap)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.DCCap))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.DCCap];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else if (iPool.MergeCap == DfDataValueType.CCap)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.CCap))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.CCap];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.DCCap))
                        {
                            return 0;
                        }
                        pos = iPool.DicDataType[DfDataValueType.DCCap];
                    }
                }

                if (pos < 0 || pos+8 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int64 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Same selection as CCap, but driven by iPool.MergeEng and the CEng and DCEng columns.
        /// Energy is only reported for charge steps when a merged column is configured.
        /// </summary>
        public override long CEng(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.nCEng;
            }
            else
            {
                Int32 pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.CEng);
                }
                else
                {
                    if (iPool.MergeEng == DfDataValueType.DCEng)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.DCEng))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.DCEng];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else if (iPool.MergeEng == DfDataValueType.CEng)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.CEng))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.CEng];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.CEng))
                        {
                            return 0;
                        }
                        pos = iPool.DicDataType[DfDataValueType.CEng];
                    }
                }


                if (pos < 0 || pos+8 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int64 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Discharge-energy twin of CEng. It uses IsDisCharge with the MergeEng column, and the
        /// DCEng column when no merge matches.
        /// </summary>
        public override long DEng(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.nDCEng;
            }
            else
            {
                Int32 pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.DCEng);
                }
                else
                {
                    if (iPool.MergeEng == DfDataValueType.DCEng)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.DCEng))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.DCEng];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else if (iPool.MergeEng == DfDataValueType.CEng)
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.CEng))
                        {
                            return 0;
                        }
                        if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                        {
                            pos = iPool.DicDataType[DfDataValueType.CEng];
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.DCEng))
                        {
                            return 0;
                        }
                        pos = iPool.DicDataType[DfDataValueType.DCEng];
                    }
                }

                if (pos < 0 || pos+8 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int64 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        public override DateTime ATime(IPool iPool)
        {
            // The outer catch handles any exception, such as a null buffer or an invalid
            // log-record date. It logs the exception through LogFile.LogDebug and returns
            // DateTime.MinValue.
            try
            {
                Int32 pos = 0;
                // Log records read aTime from _df, as the other time getters do.
                if (IsLogType())
                {
                    var t = _df.Value.aTime;
                    return new DateTime(t.nYear, t.btMonth, t.btDay, t.btHour, t.btMinute, t.btSecond);
                }
                else
                {
                    var auxid = AuxIDInKey;
                    // Aux-keyed records look the offset up in the per-aux-id map
                    // DicAuxDataType[auxid]. A missing aux id or a missing ATime entry in it gives
                    // DateTime.MinValue.
                    if (AuxIDInKey > 0)
                    {
                        if (!iPool.DicAuxDataType.ContainsKey(auxid) || !iPool.DicAuxDataType[auxid].ContainsKey(DfDataValueType.ATime))
                        {
                            return DateTime.MinValue;
                        }
                        pos = iPool.DicAuxDataType[auxid][DfDataValueType.ATime];
                    }
                    else
                    {
                        if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                        {
                            return DateTime.MinValue;
                        }
                        pos = iPool.DicDataType[DfDataValueType.ATime];
                    }
                }

                // The time layout takes 7 bytes: a 2-byte year followed by one byte each for
                // month, day, hour, minute and second.
                if (pos+7 > _custom.Count())
                {
                    return DateTime.MinValue;
                }
                else
                {
                    ATime_t value = new ATime_t();
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value.nYear, false);
                    EncodeDecodeBase.DecodeValue(_custom, pos + 2, ref value.btMonth);
                    EncodeDecodeBase.DecodeValue(_custom, pos + 3, ref value.btDay);
                    EncodeDecodeBase.DecodeValue(_custom, pos + 4, ref value.btHour);
                    EncodeDecodeBase.DecodeValue(_custom, pos + 5, ref value.btMinute);
                    EncodeDecodeBase.DecodeValue(_custom, pos + 6, ref value.btSecond);
                    // Component bytes that do not form a valid date, such as month 0 or day 31 in
                    // April, make the DateTime constructor throw. The inner catch then returns
                    // MinValue without logging.
                    try
                    {
                        return new DateTime(value.nYear, value.btMonth, value.btDay, value.btHour, value.btMinute, value.btSecond);
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                
                }
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Returns the decoded components as a raw struct, with null in place of MinValue. Unlike
        /// ATime, the fields are not checked as a valid date and nothing is caught here.
        /// </summary>
        public override ATime_t? ATime_t(IPool iPool)
        {
            Int32 pos = 0;
            if (IsLogType())
            {
                return _df.Value.aTime;
            }
            else
            {
                var auxid = AuxIDInKey;
                if (AuxIDInKey > 0)
                {
                    if (!iPool.DicAuxDataType.ContainsKey(auxid) || !iPool.DicAuxDataType[auxid].ContainsKey(DfDataValueType.ATime))
                    {
                        return null;
                    }
                    pos = iPool.DicAuxDataType[auxid][DfDataValueType.ATime];
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return null;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }
            }

            // Needs the full 7-byte time block, as ATime does. Offsets 2 through 6 each hold a
            // single byte.
            if (pos < 0 || pos+7 > _custom.Count())
            {
                return null;
            }
            else
            {
                ATime_t value = new ATime_t();
                EncodeDecodeBase.DecodeValue(_custom, pos, ref value.nYear, false);
                EncodeDecodeBase.DecodeValue(_custom, pos + 2, ref value.btMonth);
                EncodeDecodeBase.DecodeValue(_custom, pos + 3, ref value.btDay);
                EncodeDecodeBase.DecodeValue(_custom, pos + 4, ref value.btHour);
                EncodeDecodeBase.DecodeValue(_custom, pos + 5, ref value.btMinute);
                EncodeDecodeBase.DecodeValue(_custom, pos + 6, ref value.btSecond);
                return value;
            }
        }

        /// <summary>
        /// Unlike ATime and ATime_t, aux-keyed records here take the ATime offset from GetDataPos
        /// rather than DicAuxDataType. This pattern is shared by all six component getters.
        /// </summary>
        public override ushort ATimeYear(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.aTime.nYear;
            }
            else
            {
                var pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return 0;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }

                // The whole 7-byte block must fit even though only the 2-byte year is read. With
                // pos 0 and 6 bytes, this returns 0 although the year bytes are present.
                if (pos < 0 || pos+7 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    UInt16 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// The month is the byte at offset 2 of the time block, read only when the whole block
        /// fits.
        /// </summary>
        public override byte ATimeMonth(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.aTime.btMonth;
            }
            else
            {
                var pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return 0;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }

                if (pos < 0 || pos + 7 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos + 2, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// The day is the byte at offset 3 of the time block.
        /// </summary>
        public override byte ATimeDay(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.aTime.btDay;
            }
            else
            {
                var pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return 0;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }

                if (pos < 0 || pos + 7 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos + 3, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// The hour is the byte at offset 4 of the time block.
        /// </summary>
        public override byte ATimeHour(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.aTime.btHour;
            }
            else
            {
                var pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return 0;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }

                if (pos < 0 || pos + 7 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos + 4, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// The minute is the byte at offset 5 of the time block.
        /// </summary>
        public override byte ATimeMin(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.aTime.btMinute;
            }
            else
            {
                var pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return 0;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }

                if (pos < 0 || pos + 7 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos + 5, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// The second is the byte at offset 6 of the time block.
        /// </summary>
        public override byte ATimeSec(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.aTime.btSecond;
            }
            else
            {
                var pos = 0;
                if (AuxIDInKey > 0)
                {
                    pos = iPool.GetDataPos(DfDataValueType.ATime);
                }
                else
                {
                    if (!iPool.DicDataType.ContainsKey(DfDataValueType.ATime))
                    {
                        return 0;
                    }
                    pos = iPool.DicDataType[DfDataValueType.ATime];
                }

                if (pos < 0 || pos + 7 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    byte value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos + 6, ref value);
                    return value;
                }
            }
        }

        /// <summary>
        /// Signed 4-byte value from dwCurStepRange or from the CurStepRange offset, with 0 when the
        /// field does not fit.
        /// </summary>
        public override int CurStepRange(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.dwCurStepRange;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.CurStepRange);
                if (pos < 0 || pos + 4 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    Int32 value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }

        /// <summary>
        /// Eight-byte unsigned value, decoded like TestTime but from the TotalTime offset.
        /// </summary>
        public override ulong TotalTime(IPool iPool)
        {
            if (IsLogType())
            {
                return _df.Value.nTotalTime;
            }
            else
            {
                var pos = iPool.GetDataPos(DfDataValueType.TotalTime);
                if (pos < 0 || pos+8 > _custom.Count())
                {
                    return 0;
                }
                else
                {
                    ulong value = 0;
                    EncodeDecodeBase.DecodeValue(_custom, pos, ref value, false);
                    return value;
                }
            }
        }
        #endregion

        #region garravex
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            // Assigned before the flag test, so strResult is empty on the early return and
            // whenever the flag is not 0x73.
            strResult = string.Empty;
            if(_garravex.Value.btDataFlag != 0x73)
            {
                return 0;
            }
            byte[] garravex = _garravex.Value.dGARRAVEX;
            // The raw value is read from the GARRAVEX payload at the signal's DataPos for GetLength()
            // units, then scaled by dFactor and dOffset with the signal's sign, length, data type
            // and format; strResult carries any text form the decoder returns.
            UInt64 raw = GARRAVEX.GetRawValue(garravex.ToList(), (int)sig.DataPos, (int)sig.GetLength());
            return GARRAVEX.GetValue(raw, sig.dFactor, sig.dOffset, sig.IsSigned, (int)sig.iLength, out strResult,sig.DataType,sig.DataFormat);
        }
        #endregion
        #region aux
        public override List<byte> GetAuxDataGarravex()
        {
            // Both flag 0x73 and flag 0x75 expose the raw GARRAVEX payload; any other flag yields an
            // empty list, so CustomVarValue is then computed over no bytes.
            if(_garravex.Value.btDataFlag != 0x73 && _garravex.Value.btDataFlag != 0x75)
            {
                return new List<byte>();
            }
            // ToList builds a new list, so callers that change the returned list do not touch the
            // stored payload.
            byte[] garravex = _garravex.Value.dGARRAVEX;
            return garravex.ToList();
        }

        public override double CustomVarValue(CustomVar group)
        {
            // The custom variable is evaluated over the GARRAVEX payload, so it is computed over an
            // empty list unless the flag is 0x73 or 0x75.
            return group.GetNumValue(this.GetAuxDataGarravex());
        }

        public override double SmbusValue(BitRegister bit)
        {
            // SMBus registers accept flag 0x75 as well as 0x73, unlike GarravexValue and AdapterValue,
            // which accept only 0x73.
            if (_garravex.Value.btDataFlag != 0x75 && _garravex.Value.btDataFlag != 0x73)
            {
                return 0;
            }
            byte[] garravex = _garravex.Value.dGARRAVEX;
            // bit.Length serves both as the read width for the raw value and as the length
            // argument to this GetValue overload, which also takes the register's nFormat.
            UInt64 raw = GARRAVEX.GetRawValue(garravex.ToList(), (int)bit.DataPos,(int)bit.Length);
            return GARRAVEX.GetValue(raw,bit.nFormat,(int)bit.Length,bit.dFactor,bit.dOffset);
        }

        public override double AdapterValue(AdapterRtDfItem item)
        {
            // Stays 0.0 when the flag is not 0x73, and also when TryParse fails to read the
            // formatted float back.
            double result = 0.0;
            if (_garravex.Value.btDataFlag != 0x73)
            {
                return 0;
            }
            byte[] garravex = _garravex.Value.dGARRAVEX;
            // Reads 4 bytes at DataPos as a single-precision float in machine byte order, formats
            // it as text and parses it back as a double. The text round trip keeps the float's
            // short form, so bytes for 0.1f yield 0.1 rather than 0.100000001490116. GetRange
            // throws ArgumentException when fewer than 4 bytes remain after DataPos.
            double.TryParse(BitConverter.ToSingle(garravex.ToList().GetRange((int)item.DataPos, 4).ToArray(), 0).ToString(), out result);
            return result;
        }
        #endregion
    }
}
