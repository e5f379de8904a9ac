/*
 * Reads one version-2 NDC record at a time. Seek asks the pool for the record at a sequence ID and
 * stores it as either the main DFDATA_V2 struct or the DFDATADBC_V2 struct. The accessors then
 * return raw fields from whichever struct is stored. Main-data accessors read _df.Value, and the
 * GARRAVEX, SMBus and adapter methods read _garravex.Value, so each one throws if its struct has
 * never been filled or was cleared by Seek. After each seek that sees a main record, Seek also
 * refreshes the inherited current scale from the record's step current range.
 */
namespace Common.Ndc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.Ndc;

    using Common.Weltaren;

    /// <summary>
    /// Ver2 NDC类
    /// </summary>
    public class NdcData2 : NdcFileData
    {
        /// <summary>
        /// Main record. Seek fills only one of _df or _garravex, so the other keeps its value from an
        /// earlier seek.
        /// </summary>
        private NdcDefine.DFDATA_V2? _df;

        /// <summary>
        /// Holds the record for GARRAVEX-type sequence IDs. Its dGARRAVEX bytes feed GarravexValue,
        /// GetAuxDataGarravex, SmbusValue and AdapterValue.
        /// </summary>
        private NdcDefine.DFDATADBC_V2? _garravex;

        public NdcData2()
        {
            Ver = NdcDefine.NdcVer.V2;
        }

        public override NdcFileData Clone()
        {
            NdcData2 dataTemp = new NdcData2();

            base.Clone(dataTemp);

            // The nullable struct is copied by value, so a later Seek on this reader leaves the
            // clone's record as it was.
            dataTemp._df = _df;

            dataTemp._garravex = _garravex;

            return dataTemp;
        }

        public override void Clone(NdcFileData dataDec)
        {
            // When dataDec is not an NdcData2, the cast gives null and nothing is copied, not even
            // the base state.
            NdcData2 dataTemp = dataDec as NdcData2;

            if (dataTemp != null)
            {
                base.Clone(dataTemp);

                dataTemp._df = _df;

                dataTemp._garravex = _garravex;
            }
        }

        public override bool IsMainDfOK()
        {
            // In this class this gives the same answer as IsOK, because both test only _df.
            if (_df != null)
            {
                return true;
            }

            return false;
        }

        public override bool IsOK()
        {
            if (_df != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the bus data record is checked, not the main record.
        /// </summary>
        public override bool IsGarravexOK()
        {
            if (_garravex != null)
            {
                return true;
            }

            return false;
        }

        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            // The pool is chosen by sequence ID and auxiliary key. If it is not an NdcPool2, the
            // cast gives null and the else branch clears both records.
            NdcPool2 poolTmp = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool2;

            if (poolTmp != null)
            {
                // A bus-type record updates only _garravex. The IsOK check below still tests _df, which
                // may come from an earlier seek.
                if (IsGARRAVEXType())
                {
                    _garravex = poolTmp.GetGarravex(nSeqID);
                }
                else
                {
                    _df = poolTmp.GetDf(nSeqID);
                }

                if (IsOK())
                {
                    // Flag 116 on an auxiliary key keeps the previous current scale. A zero
                    // current range also leaves it unchanged.
                    if (nAuxKey == 0 || this.DataFlag(iPool) != 116)
                    {
                        // A range of 0 skips the update. For example, after a record with a
                        // nonzero range and then one with range 0, _currScale still holds the
                        // first record's scale.
                        if (!BTS.IsZero((double)CurStepRangeF(iPool)))
                        {
                            // The scale is derived from the current range for the BTS device type.
                            // It stays in the inherited _currScale until a later seek replaces it.
                            _currScale = Unit.GetCurrScale(CurStepRangeF(iPool), DevType.type.BTS);
                        }
                    }
                }
            }
            else
            {
                // After this, IsOK, IsMainDfOK and IsGarravexOK all return false.
                _garravex = null;
                _df = null;
            }
        }

        /// <summary>
        /// Both this and the other main accessors throw InvalidOperationException when _df is null.
        /// </summary>
        public override Byte DataFlag(IPool iPool)
        {
            return _df.Value.btDataFlag;
        }

        public override Byte UnitID()
        {
            return _df.Value.btSubDevID;
        }

        public override Byte ChlID()
        {
            return _df.Value.btChannelID;
        }

        public override Byte AuxChlID()
        {
            return _df.Value.btAuxChlID;
        }

        public override UInt32 TestID()
        {
            return _df.Value.dwTestID;
        }

        /// <summary>
        /// nCurrSeqID is ignored. For example, dwTestSn 100 with bAddMoveSeqID set and nAddMove 50
        /// gives 150. The uint sum wraps on overflow in an unchecked context.
        /// </summary>
        public override UInt32 SeqID(IPool iPool, bool bAddMoveSeqID, UInt32 nAddMove, uint nCurrSeqID)
        {
            UInt32 nAddMoveTmp = 0;

            if (bAddMoveSeqID)
            {
                nAddMoveTmp = nAddMove;
            }

            return _df.Value.dwTestSn + nAddMoveTmp;
        }
        
        public override UInt32 CycleID(IPool iPool)
        {
            return _df.Value.dwCycle;
        }
        
        public override UInt32 StepID(IPool iPool)
        {
            return _df.Value.btStepID;
        }
        
        public override Byte StepType(IPool iPool)
        {
            return _df.Value.btStepType;
        }
        
        public override Byte StepChgCount(IPool iPool)
        {
            return _df.Value.btStepChgCount;
        }
        
        public override UInt32 WorkType(IPool iPool)
        {
            return _df.Value.dwWorkType;
        }
        
        /// <summary>
        /// The stored value is returned as is, with no unit conversion.
        /// </summary>
        public override UInt64 TestTime(IPool iPool)
        {
            return _df.Value.nTestTime;
        }
        
        public override Int32 Volt(IPool iPool)
        {
            return _df.Value.dwVolt;
        }
        
        public override Int32 Curr(IPool iPool)
        {
            return _df.Value.dwCurr;
        }
        
        public override Int16 IR(IPool iPool)
        {
            return _df.Value.wInterRes;
        }
        
        public override Int16 Temp(IPool iPool)
        {
            return _df.Value.wTempature;
        }
        
        public override Int64 CCap(IPool iPool)
        {
            return _df.Value.nCCap;
        }
        
        public override Int64 DCap(IPool iPool)
        {
            return _df.Value.nDCCap;
        }
        
        public override Int64 CEng(IPool iPool)
        {
            return _df.Value.nCEng;
        }
        
        public override Int64 DEng(IPool iPool)
        {
            return _df.Value.nDCEng;
        }
        
        /// <summary>
        /// Invalid stored calendar fields, such as month 0, are caught and give DateTime.MinValue.
        /// </summary>
        public override System.DateTime ATime(IPool iPool)
        {
            try
            {
                // Only whole seconds are stored, so the result never has a millisecond part.
                return new DateTime(_df.Value.aTime.nYear, _df.Value.aTime.btMonth,
                                    _df.Value.aTime.btDay, _df.Value.aTime.btHour,
                                    _df.Value.aTime.btMinute, _df.Value.aTime.btSecond);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return DateTime.MinValue;
            }
        }
        
        /// <summary>
        /// This returns the stored calendar fields without the validation that ATime does, so a
        /// month of 0 passes through here unchanged.
        /// </summary>
        public override NdcDefine.ATime_t? ATime_t(IPool iPool)
        {
            return _df.Value.aTime;
        }
        
        /// <summary>
        /// The calendar parts come straight from the stored fields, not through ATime. They can
        /// therefore differ from ATime when it has fallen back to MinValue.
        /// </summary>
        public override UInt16 ATimeYear(IPool iPool)
        {
            return _df.Value.aTime.nYear;
        }
        
        public override Byte ATimeMonth(IPool iPool)
        {
            return _df.Value.aTime.btMonth;
        }
        
        public override Byte ATimeDay(IPool iPool)
        {
            return _df.Value.aTime.btDay;
        }
        
        public override Byte ATimeHour(IPool iPool)
        {
            return _df.Value.aTime.btHour;
        }
        
        public override Byte ATimeMin(IPool iPool)
        {
            return _df.Value.aTime.btMinute;
        }
        
        public override Byte ATimeSec(IPool iPool)
        {
            return _df.Value.aTime.btSecond;
        }
        
        public override Int32 CurStepRange(IPool iPool)
        {
            return _df.Value.dwCurStepRange;
        }
        
        public override UInt64 TotalTime(IPool iPool)
        {
            return _df.Value.nTotalTime;
        }
        
        /// <summary>
        /// Signals are decoded only from a flag-115 block. Other flags give 0 and an empty string.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;

            if (_garravex.Value.btDataFlag != 115)
            {
                return 0;
            }

            // GetRawValue takes sig.GetLength() bytes starting at sig.DataPos. GetValue receives
            // those bytes with the signal's factor, offset, sign, length, type and format, and it
            // writes the text form to strResult.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(),
            (int)sig.DataPos, (int)sig.GetLength()), sig.dFactor, sig.dOffset, sig.IsSigned, (int)sig.iLength, out strResult, sig.DataType, sig.DataFormat);
        }
        
        /// <summary>
        /// Flags 115 and 117 both carry raw bytes. Any other flag gives an empty list rather than
        /// null.
        /// </summary>
        public override List<Byte> GetAuxDataGarravex()
        {
            if (_garravex.Value.btDataFlag != 115 &&
                _garravex.Value.btDataFlag != 117)
            {
                return new List<Byte>();
            }

            // ToList builds a new list on each call, so a caller can change its list without
            // affecting later calls.
            return _garravex.Value.dGARRAVEX.ToList();
        }
        
        public override double CustomVarValue(CustomVar group)
        {
            // For a block whose flag is not 115 or 117, GetNumValue receives an empty list.
            return group.GetNumValue(GetAuxDataGarravex());
        }
        
        /// <summary>
        /// SMBus bits are read from blocks with flag 115 or 117.
        /// </summary>
        public override double SmbusValue(BitRegister bit)
        {
            if (_garravex.Value.btDataFlag != 117 && _garravex.Value.btDataFlag != 115)
            {
                return 0;
            }

            // The raw bytes are selected by bit.DataPos and bit.Length. bit.Length is passed
            // again, together with the format, factor and offset.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)bit.DataPos, (int)bit.Length), bit.nFormat, (int)bit.Length, bit.dFactor, bit.dOffset);
        }
        
        /// <summary>
        /// The adapter value reads 4 bytes at DataPos as a float and round-trips it through a
        /// string. When the parse fails, the result is 0.
        /// </summary>
        public override double AdapterValue(AdapterRtDfItem item)
        {
            double dValueTmp = 0;

            if (_garravex.Value.btDataFlag != 115)
            {
                return 0;
            }

            // GetRange throws ArgumentException when fewer than 4 bytes follow DataPos.
            // BitConverter uses the platform byte order. The string round trip changes the value:
            // 3.3f becomes 3.3 rather than the 3.2999999523 that a direct widening to double would
            // give.
            double.TryParse(BitConverter.ToSingle(_garravex.Value.dGARRAVEX.ToList().GetRange((int)item.DataPos, 4).ToArray(), 0).ToString(), out dValueTmp);

            return dValueTmp;
        }
    }
}
