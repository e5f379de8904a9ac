/*
 * Reads one version-5 NDC record at a time in the same way as the V2 reader. Seek fetches either
 * the main DFDATA_V5 struct or the DFDATADBC_V5 struct for the sequence ID from an NdcPool5, and
 * the accessors return raw fields from whichever struct was stored. Main-data accessors read
 * _df.Value, and the GARRAVEX, SMBus and adapter methods read _garravex.Value, so each one throws
 * if its struct was never filled or was cleared. Seek also refreshes the inherited current scale
 * after a main record. AuxValue turns the stored voltage, temperature or current into a scaled
 * float for Plus files, choosing the quantity from the auxiliary channel type in the current key.
 */
namespace Common.Ndc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.Ndc;

    using Common.Weltaren;

    /// <summary>
    /// Ver5 NDC类
    /// </summary>
    public class NdcData5 : NdcFileData
    {
        /// <summary>
        /// Main record, set or cleared by Seek.
        /// </summary>
        private NdcDefine.DFDATA_V5? _df;

        /// <summary>
        /// Bus data record, set only when a bus-type record is sought.
        /// </summary>
        private NdcDefine.DFDATADBC_V5? _garravex;

        public NdcData5()
        {
            Ver = NdcDefine.NdcVer.V5;
        }

        /// <summary>
        /// The base state is copied first, and then both nullable structs are copied by value into
        /// the new NdcData5.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData5 dataTemp = new NdcData5();

            base.Clone(dataTemp);

            dataTemp._df = _df;

            dataTemp._garravex = _garravex;

            return dataTemp;
        }

        public override void Clone(NdcFileData dataDec)
        {
            // A target that is not an NdcData5 gives null here, so nothing is copied, not even the
            // base state.
            NdcData5 dataTemp = dataDec as NdcData5;

            if (dataTemp != null)
            {
                base.Clone(dataTemp);

                dataTemp._df = _df;

                dataTemp._garravex = _garravex;
            }
        }

        /// <summary>
        /// This gives the same answer as IsOK, because both test only _df.
        /// </summary>
        public override bool IsMainDfOK()
        {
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
        /// This tests only _garravex, independent of _df. After alternating seeks, both this check
        /// and IsOK can be true at once.
        /// </summary>
        public override bool IsGarravexOK()
        {
            if (_garravex != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same flow as V2: the base seek, then one of _df or _garravex, then a current-scale update
        /// unless an auxiliary key has flag 116 or the current range is zero.
        /// </summary>
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            // A pool that is missing or not an NdcPool5 gives null, and the else branch then
            // clears both records.
            NdcPool5 poolTmp = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool5;

            if (poolTmp != null)
            {
                if (IsGARRAVEXType())
                {
                    _garravex = poolTmp.GetGarravex(nSeqID);
                }
                else
                {
                    // A seek that is not GARRAVEX-type replaces _df but leaves any _garravex from
                    // an earlier seek in place.
                    _df = poolTmp.GetDf(nSeqID);
                }

                // IsOK tests _df only, so after a bus seek it reflects the last main record.
                if (IsOK())
                {
                    // For example, with nAuxKey 5 and flag 116 the update is skipped. With nAuxKey
                    // 0 it runs whatever the flag is.
                    if (nAuxKey == 0 || this.DataFlag(iPool) != 116)
                    {
                        if (!BTS.IsZero((double)CurStepRangeF(iPool)))
                        {
                            // The new scale stays in the inherited _currScale until a later seek
                            // with a nonzero range replaces it.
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

        public override Byte DataFlag(IPool iPool)
        {
            // This and the other main accessors throw InvalidOperationException when _df is null.
            return _df.Value.btDataFlag;
        }
        
        public override UInt32 SeqID(IPool iPool, bool bAddMoveSeqID, UInt32 nAddMove, uint nCurrSeqID)
        {
            UInt32 nAddMoveTmp = 0;

            if (bAddMoveSeqID)
            {
                nAddMoveTmp = nAddMove;
            }

            // nCurrSeqID is ignored. For example, dwTestSn 100 with nAddMove 50 gives 150 only
            // when bAddMoveSeqID is set. The uint sum wraps on overflow in an unchecked context.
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
        
        public override UInt64 TestTime(IPool iPool)
        {
            // The stored value is returned as is, with no unit conversion.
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
        /// Invalid calendar fields are logged and give DateTime.MinValue.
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
        
        public override NdcDefine.ATime_t? ATime_t(IPool iPool)
        {
            // This returns the stored fields without the DateTime validation, so invalid values
            // such as month 0 pass through unchanged.
            return _df.Value.aTime;
        }
        
        public override UInt16 ATimeYear(IPool iPool)
        {
            // The calendar parts are read directly, not through ATime, so they can differ from
            // ATime when it has fallen back to MinValue.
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
        /// This applies only to Plus files. The auxiliary type from the key is shifted by 100 to
        /// match the Plus channel enum. Only the voltage, temperature and current types are
        /// converted, and all others give 0.
        /// </summary>
        public override float AuxValue(IPool iPool)
        {
            if (NdcDefine.IsPlus(iPool.RealNdcVersion))
            {
                // For example, an auxiliary type of 3 from the key becomes 103 before the cast,
                // and whichever ChlType member has that value selects the case.
                switch ((ChlType.type)(AuxKey.GetAuxType(_currAuxKey) + 100))
                {
                    // The cases from PlusCLAMPTEMP through PlusBar only break out of the switch,
                    // so they reach the final return of 0.
                    case ChlType.type.PlusCLAMPTEMP:
                        break;

                    case ChlType.type.PlusCLAMPPRESS:
                        break;

                    case ChlType.type.PlusCLAMPAIRPRESS:
                        break;

                    case ChlType.type.PlusLEADERTEMP:
                        break;

                    case ChlType.type.PlusREDTEMP:
                        break;

                    case ChlType.type.PlusHUMIDITY:
                        break;

                    case ChlType.type.PlusTHICK:
                        break;

                    case ChlType.type.PlusFLOW:
                        break;

                    case ChlType.type.PlusVOC:
                        break;

                    case ChlType.type.PlusBar:
                        break;

                    case ChlType.type.PlusAUXVOL:
                        // The raw integer is divided by the unit scale, which gives the value in
                        // that unit.
                        return (float)(_df.Value.dwVolt / Unit.GetScale(Unit.UnitIndex.V));

                    case ChlType.type.PlusAUXTEMP:
                        // Temperature comes from wTempature and is scaled by the oC unit.
                        return (float)(_df.Value.wTempature / Unit.GetScale(Unit.UnitIndex.oC));

                    case ChlType.type.PlusAUXCUR:
                        // Current uses the A scale, unlike the mA conversion that NdcData15's
                        // CurrF uses.
                        return (float)(_df.Value.dwCurr / Unit.GetScale(Unit.UnitIndex.A));

                    case ChlType.type.PlusMULTVOL:
                        // The MULT cases repeat the AUX conversions for the same three quantities,
                        // with the same fields and scales.
                        return (float)(_df.Value.dwVolt / Unit.GetScale(Unit.UnitIndex.V));

                    case ChlType.type.PlusMULTTEMP:
                        return (float)(_df.Value.wTempature / Unit.GetScale(Unit.UnitIndex.oC));

                    case ChlType.type.PlusMULTCUR:
                        return (float)(_df.Value.dwCurr / Unit.GetScale(Unit.UnitIndex.A));

                    default:
                        break;
                }
            }

            return 0;
        }
        
        /// <summary>
        /// Decoding needs flag 115. Other flags give 0.
        /// </summary>
        public override double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;

            if (_garravex.Value.btDataFlag != 115)
            {
                return 0;
            }

            // GetRawValue takes sig.GetLength() bytes starting at sig.DataPos. GetValue receives
            // them with the signal's factor, offset, sign, length, type and format, and it writes
            // the text form to strResult.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(),
            (int)sig.DataPos, (int)sig.GetLength()), sig.dFactor, sig.dOffset, sig.IsSigned, (int)sig.iLength, out strResult, sig.DataType, sig.DataFormat);
        }
        
        /// <summary>
        /// An empty list, never null, is returned when the flag is not 115 or 117.
        /// </summary>
        public override List<Byte> GetAuxDataGarravex()
        {
            if (_garravex.Value.btDataFlag != 115 &&
                _garravex.Value.btDataFlag != 117)
            {
                return new List<Byte>();
            }

            // ToList builds a new list on each call, so changes a caller makes do not reach later
            // calls.
            return _garravex.Value.dGARRAVEX.ToList();
        }
        
        public override double CustomVarValue(CustomVar group)
        {
            // For a block whose flag is not 115 or 117, GetNumValue receives an empty list.
            return group.GetNumValue(GetAuxDataGarravex());
        }
        
        public override double SmbusValue(BitRegister bit)
        {
            // Any flag other than 115 or 117 gives 0 before any bytes are read.
            if (_garravex.Value.btDataFlag != 117 && _garravex.Value.btDataFlag != 115)
            {
                return 0;
            }

            // The raw bytes are selected by bit.DataPos and bit.Length. bit.Length is passed
            // again, together with the format, factor and offset.
            return GARRAVEX.GetValue(GARRAVEX.GetRawValue(_garravex.Value.dGARRAVEX.ToList(), (int)bit.DataPos, (int)bit.Length), bit.nFormat, (int)bit.Length, bit.dFactor, bit.dOffset);
        }
        
        /// <summary>
        /// Only flag-115 blocks are read. The 4 bytes at DataPos are read as a float through a
        /// string round trip.
        /// </summary>
        public override double AdapterValue(AdapterRtDfItem item)
        {
            double dValueTmp = 0;

            if (_garravex.Value.btDataFlag != 115)
            {
                return 0;
            }

            // GetRange throws ArgumentException when fewer than 4 bytes follow DataPos.
            // BitConverter uses the platform byte order. The string round trip gives 3.3 for 3.3f,
            // instead of the 3.2999999523 that a direct widening to double would give.
            double.TryParse(BitConverter.ToSingle(_garravex.Value.dGARRAVEX.ToList().GetRange((int)item.DataPos, 4).ToArray(), 0).ToString(), out dValueTmp);

            return dValueTmp;
        }
    }
}
