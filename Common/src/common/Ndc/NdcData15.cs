/*
 * Exposes one record of a version 1.5 NDC file, either a main data frame (_df) or a log entry
 * (_log), through the NdcFileData accessor set. Seek loads the record: it asks the pool for the
 * NdcPool15 that holds the sequence ID and reads the frame or log for that ID. When the pool has
 * no StepTime column, Seek also caches the step covering that ID, taken from the pool's cycle
 * list, for test-time computation. Accessors then branch on IsMainData/IsLogType, read fixed
 * fields or pool-described columns through DicDfParam9, and convert units to base values. Capacity
 * and energy accessors prefer a dedicated column and otherwise fall back to the frame's single
 * capacity or energy field, according to whether the step charges or discharges.
 */
namespace Common.Ndc
{
    using System;
    using System.Collections.Generic;
    using Common.Ndc;

    using Common.Weltaren;
    using static Common.Weltaren.Curve;
    using static Common.Weltaren.WeltarenFile;

    /// <summary>
    /// Ver1.5 NDC类
    /// </summary>
    public class NdcData15 : NdcFileData
    {
        /// <summary>
        /// Main data frame set by Seek; it is cleared when the pool lookup fails or the record is
        /// neither main nor log, and it is left unchanged by a log seek.
        /// </summary>
        private WeltarenDATA_9022 _df;

        /// <summary>
        /// Log record held as a nullable value; accessors read it through .Value only on their log
        /// branch, and a main-data seek leaves it unchanged.
        /// </summary>
        private WeltarenLog9? _log;

        /// <summary>
        /// Step that covered the most recently looked-up sequence ID; SeekTmpStepV15 reuses it
        /// while later IDs stay inside its inclusive start/end range, and TestTime passes it to the
        /// frame, possibly as null.
        /// </summary>
        private NdcDefine.StepInfo? _stepData;

        public NdcData15()
        {
            // Marks the instance as the V15 layout so code holding an NdcFileData can tell which
            // version it has.
            Ver = NdcDefine.NdcVer.V15;
        }

        /// <summary>
        /// Builds a new instance, lets the base class copy its shared state into it, then assigns
        /// the three record fields so the copy points at the same frame, log and step.
        /// </summary>
        public override NdcFileData Clone()
        {
            NdcData15 dataTemp = new NdcData15();

            base.Clone(dataTemp);

            dataTemp._df = _df;
            dataTemp._log = _log;

            dataTemp._stepData = _stepData;

            return dataTemp;
        }

        /// <summary>
        /// Copies into an existing object only when it is an NdcData15; any other target is left
        /// untouched without an error.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            NdcData15 dataTemp = dataDec as NdcData15;

            if (dataTemp != null)
            {
                base.Clone(dataTemp);

                dataTemp._df = _df;
                dataTemp._log = _log;

                dataTemp._stepData = _stepData;
            }
        }

        /// <summary>
        /// Reports only whether a frame is loaded, whatever kind of record was last sought.
        /// </summary>
        public override bool IsMainDfOK()
        {
            if (_df != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the field that matches the current record kind; a record that is neither main
        /// data nor log always yields false.
        /// </summary>
        public override bool IsOK()
        {
            if (IsMainData())
            {
                if (_df != null)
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

            return false;
        }
        
        public override void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // The base state is updated first, so IsMainData and IsLogType below reflect this
            // seek.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);
            
            // The as cast yields null for a pool of another version, which is handled the same as
            // a missing pool by clearing both fields.
            NdcPool15 poolTmp = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool15;

            if (poolTmp != null)
            {
                if (IsMainData())
                {
                    _df = poolTmp.GetDf(nSeqID);

                    // The step cache is refreshed only when the pool lacks a StepTime column;
                    // otherwise _stepData keeps whatever it last held.
                    if (!iPool.DetailExistsType(Weltaren.Curve.AxisType.StepTime))
                    {
                        SeekTmpStepV15(nSeqID, iPool);
                    }
                }
                else
                {
                    if (IsLogType())
                    {
                        // Only _log is replaced here, so a frame from an earlier main-data seek
                        // remains in _df.
                        _log = poolTmp.GetLog(nSeqID);
                    }
                    else
                    {
                        _log = null;
                        _df = null;
                    }
                }
            }
            else
            {
                _log = null;
                _df = null;
            }
        }

        /// <summary>
        /// Finds the step whose inclusive range contains nSeqID and caches it, searching first the
        /// cycle that contains the ID and then that cycle's steps; the first match wins. Example:
        /// with a cached step covering 100..199, ID 150 returns at once, while ID 250 rescans the
        /// cycles, and if no step contains 250 the cache becomes null.
        /// </summary>
        private void SeekTmpStepV15(uint nSeqID, IPool iPool)
        {
            if (_stepData != null && _stepData.Value.nStartSeqID <= nSeqID && _stepData.Value.nEndSeqID >= nSeqID)
            {
                return;
            }

            bool bFind = false;

            List<CycleParam> listCycle = iPool.ListCycle;

            for (int i = 0; i < listCycle.Count; i++)
            {
                if (listCycle[i].StartSeqID <= nSeqID && listCycle[i].EndSeqID >= nSeqID)
                {
                    for (int j = 0; j < listCycle[i].ListStep.Count; j++)
                    {
                        if (listCycle[i].ListStep[j].StartSeqID <= nSeqID && listCycle[i].ListStep[j].EndSeqID >= nSeqID)
                        {
                            _stepData = listCycle[i].ListStep[j].StepStruct;

                            bFind = true;

                            break;
                        }
                    }

                    // Leaves the outer loop once a step is found; a cycle that contains the ID but
                    // none of whose steps does lets the scan go on to later cycles.
                    if (bFind)
                    {
                        break;
                    }
                }
            }

            if (!bFind)
            {
                _stepData = null;
            }
        }

        /// <summary>
        /// Returns the flag byte from whichever record kind is loaded, or 0 for any other kind.
        /// </summary>
        public override Byte DataFlag(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.btDataFlag;
            }
            else if (IsLogType())
            {
                return _log.Value.btDataFlag;
            }

            return 0;
        }
        
        /// <summary>
        /// Adds the offset only when bAddMoveSeqID is set; log records read the log's serial
        /// number, and every other record reads _df. Example: serial 500 with nAddMove 1000 and the
        /// flag set gives 1500, and the addition wraps on overflow in C#'s default unchecked
        /// context.
        /// </summary>
        public override UInt32 SeqID(IPool iPool, bool bAddMoveSeqID, UInt32 nAddMove, uint nCurrSeqID)
        {
            UInt32 nAddMoveTmp = 0;

            if (bAddMoveSeqID)
            {
                nAddMoveTmp = nAddMove;
            }

            if (IsLogType())
            {
                return _log.Value.dwTestDataSN + nAddMoveTmp;
            }

            return _df.dwTestDataSN + nAddMoveTmp;
        }
        
        public override UInt32 StepID(IPool iPool)
        {
            // Step IDs exist only on main-data frames, so log and other records report 0.
            if (IsMainData())
            {
                return _df.btStepID;
            }

            return 0;
        }
        
        /// <summary>
        /// The stored step type is a TALVABEX enum, and it is converted to the common step-type code
        /// used by the rest of the program.
        /// </summary>
        public override Byte StepType(IPool iPool)
        {
            if (IsMainData())
            {
                // The raw byte is cast to the TALVABEX enum for conversion, and the converted code
                // is narrowed back to a byte.
                return (Byte)TALVABEX.BTS.ChangeStepType((TALVABEX.BTS.EnumStepType)_df.btStepType);
            }

            return 0;
        }
        
        /// <summary>
        /// Test time is computed by the frame from the pool's column map and the cached step, which
        /// may be null when no step matched or the pool has a StepTime column.
        /// </summary>
        public override UInt64 TestTime(IPool iPool)
        {
            if (IsMainData())
            {
                return _df.GetTestTime(iPool.DicDfParam9, _stepData);
            }

            return 0;
        }
        
        /// <summary>
        /// Both record kinds store voltage in volts and are converted to the system base unit the
        /// same way.
        /// </summary>
        public override float VoltF(IPool iPool)
        {
            if (IsMainData())
            {
                return (float)(SystemUnit.ToBaseValue(_df.fVolt, Unit.UnitIndex.V));
            }
            else if (IsLogType())
            {
                return (float)(SystemUnit.ToBaseValue(_log.Value.fVolt, Unit.UnitIndex.V));
            }

            return 0;
        }
        
        /// <summary>
        /// Current is stored in milliamps in both record kinds and converted to the base unit
        /// before returning.
        /// </summary>
        public override float CurrF(IPool iPool)
        {
            if (IsMainData())
            {
                return (float)(SystemUnit.ToBaseValue(_df.fCurr, Unit.UnitIndex.mA));
            }
            else if (IsLogType())
            {
                return (float)(SystemUnit.ToBaseValue(_log.Value.fCurr, Unit.UnitIndex.mA));
            }

            return 0;
        }

        /// <summary>
        /// Only log records carry a code; main data and other records report 0.
        /// </summary>
        public override uint LogCode(IPool iPool)
        {
            if (IsLogType())
                return _log.Value.dwLogCode;
            return 0;
        }
        
        /// <summary>
        /// The value read is the one for the requested axis t.
        /// </summary>
        public override double GetValueFloatBase(IPool iPool, AxisType t)
        {
            // Reads from the frame for any record kind, since there is no kind check, locating the
            // column through the pool's DicDfParam9.
            return _df.GetValueFloatBase(iPool.DicDfParam9, t);
        }
        
        /// <summary>
        /// Chooses the charge capacity in three steps: the ccap column when the pool has one,
        /// otherwise the frame's single capacity field when the step is a charge type, otherwise 0.
        /// Step-type code 17 keeps the sign, and all other types return the magnitude. Example: in
        /// a charge step with no ccap column and fCapacitance -2.5, the result is 2.5; in a
        /// discharge step the same frame gives 0.
        /// </summary>
        public override double CCapF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.ccap))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.ccap);
                }
                else if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.CapF();
                }
                else
                {
                    nTmp = 0;
                }

                // StepType is evaluated again here, so the converted code decides both the charge
                // test and this sign rule.
                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Mirrors CCapF using the dcap column and a discharge test, so a frame's single capacity
        /// value appears on only one of the two sides.
        /// </summary>
        public override double DCapF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.dcap))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.dcap);
                }
                else if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.CapF();
                }
                else
                {
                    nTmp =  0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Returns the raw frame field without unit conversion or a record-kind check, and is used
        /// as the fallback for both charge and discharge capacity.
        /// </summary>
        public override float CapF()
        {
            return _df.fCapacitance;
        }
        
        /// <summary>
        /// Same selection as CCapF, using the ceng column and falling back to the frame's energy
        /// field on charge steps.
        /// </summary>
        public override double CEngF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.ceng))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.ceng);
                }
                else if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.EngF();
                }
                else
                {
                    nTmp = 0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Same selection as DCapF, using the deng column and falling back to the frame's energy
        /// field on discharge steps.
        /// </summary>
        public override double DEngF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.deng))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.deng);
                }
                else if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.EngF();
                }
                else
                {
                    nTmp = 0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Raw energy field of the frame, with no conversion, shared by the charge and discharge
        /// energy fallbacks.
        /// </summary>
        public override float EngF()
        {
            return _df.fEnergy;
        }
        
        /// <summary>
        /// Uses exactly the same column, fallback and sign rules as CCapF, so the total and
        /// per-step charge capacity come out equal for this version.
        /// </summary>
        public override double TotalCCapF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.ccap))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.ccap);
                }
                else if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.CapF();
                }
                else
                {
                    nTmp = 0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Uses the same logic as DCapF, so it returns the same value.
        /// </summary>
        public override double TotalDCapF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.dcap))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.dcap);
                }
                else if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.CapF();
                }
                else
                {
                    nTmp = 0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Uses the same logic as CEngF, so it returns the same value.
        /// </summary>
        public override double TotalCEngF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.ceng))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.ceng);
                }
                else if (Common.StepType.IsCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.EngF();
                }
                else
                {
                    nTmp = 0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Uses the same logic as DEngF, so it returns the same value.
        /// </summary>
        public override double TotalDEngF(IPool iPool)
        {
            if (IsMainData())
            {
                double nTmp = 0;

                if (iPool.DetailExistsType(AxisType.deng))
                {
                    nTmp = _df.GetValueFloatBase(iPool.DicDfParam9, AxisType.deng);
                }
                else if (Common.StepType.IsDisCharge((StepType.type)this.StepType(iPool)))
                {
                    nTmp = this.EngF();
                }
                else
                {
                    nTmp = 0;
                }

                if (this.StepType(iPool) == 17)
                {
                    return nTmp;
                }

                return Math.Abs(nTmp);
            }

            return 0;
        }
        
        /// <summary>
        /// Converts the stored time to milliseconds before passing it to UtcMsToATime; any
        /// exception is logged and turned into DateTime.MinValue, as is a record that is neither
        /// kind.
        /// </summary>
        public override System.DateTime ATime(IPool iPool)
        {
            try
            {
                if (IsMainData())
                {
                    Time64 timeTmp = _df.GetValueTime64(iPool.DicDfParam9, AxisType.absTime);

                    // Seconds and nanoseconds are combined into milliseconds. Example: dwS 10 with
                    // dwNS 500000000 gives 10000 + 500 = 10500 ms.
                    return UtcMsToATime(timeTmp.dwS * 1000.0 + timeTmp.dwNS / 1000000.0, iPool);
                }
                else if (IsLogType())
                {
                    // The log's local time is divided by 1000 to reach the same millisecond scale
                    // used for the frame branch.
                    return UtcMsToATime(_log.Value.u64LocalTime / 1000.0, iPool);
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
        /// Both branches call ATime, so each date-part accessor recomputes the full time; when
        /// ATime failed and returned DateTime.MinValue, the year comes out as 1.
        /// </summary>
        public override UInt16 ATimeYear(IPool iPool)
        {
            if (IsMainData())
            {
                return (UInt16)ATime(iPool).Year;
            }
            else if (IsLogType())
            {
                return (UInt16)ATime(iPool).Year;
            }

            return 0;
        }
        
        /// <summary>
        /// Same pattern as ATimeYear; other record kinds return 0 without calling ATime.
        /// </summary>
        public override Byte ATimeMonth(IPool iPool)
        {
            if (IsMainData())
            {
                return (Byte)ATime(iPool).Month;
            }
            else if (IsLogType())
            {
                return (Byte)ATime(iPool).Month;
            }

            return 0;
        }
        
        /// <summary>
        /// Day of the ATime result, computed anew on each call.
        /// </summary>
        public override Byte ATimeDay(IPool iPool)
        {
            if (IsMainData())
            {
                return (Byte)ATime(iPool).Day;
            }
            else if (IsLogType())
            {
                return (Byte)ATime(iPool).Day;
            }

            return 0;
        }
        
        /// <summary>
        /// Hour of the ATime result, computed anew on each call.
        /// </summary>
        public override Byte ATimeHour(IPool iPool)
        {
            if (IsMainData())
            {
                return (Byte)ATime(iPool).Hour;
            }
            else if (IsLogType())
            {
                return (Byte)ATime(iPool).Hour;
            }

            return 0;
        }
        
        /// <summary>
        /// Minute of the ATime result, computed anew on each call.
        /// </summary>
        public override Byte ATimeMin(IPool iPool)
        {
            if (IsMainData())
            {
                return (Byte)ATime(iPool).Minute;
            }
            else if (IsLogType())
            {
                return (Byte)ATime(iPool).Minute;
            }

            return 0;
        }
        
        /// <summary>
        /// Second of the ATime result, computed anew on each call.
        /// </summary>
        public override Byte ATimeSec(IPool iPool)
        {
            if (IsMainData())
            {
                return (Byte)ATime(iPool).Second;
            }
            else if (IsLogType())
            {
                return (Byte)ATime(iPool).Second;
            }

            return 0;
        }
        
        public override UInt64 TotalTime(IPool iPool)
        {
            // Total time comes only from the frame; log and other records report 0.
            if (IsMainData())
            {
                return _df.GetTotalTime();
            }

            return 0;
        }
        
        /// <summary>
        /// Formats one frame column as text according to its declared value type. Float and double
        /// use six decimals in the current culture, and the character types read 16, 32 or 64
        /// characters. An unlisted type returns an empty string, and no record-kind check is made.
        /// </summary>
        public override string GetDfParamValueStr(DfParam item)
        {
            string ret = string.Empty;

            switch (item.ValueType)
            {
                case Common.ValueType.Type.UChar:
                    ret = _df.GetValueByte(item).ToString();
                    break;
                case Common.ValueType.Type.Int16:
                    ret = _df.GetValueInt16(item).ToString();
                    break;
                case Common.ValueType.Type.UInt16:
                    ret = _df.GetValueUInt16(item).ToString();
                    break;
                case Common.ValueType.Type.Int32:
                    ret = _df.GetValueInt32(item).ToString();
                    break;
                case Common.ValueType.Type.UInt32:
                    ret = _df.GetValueUInt32(item).ToString();
                    break;
                case Common.ValueType.Type.UInt64:
                    ret = _df.GetValueUInt64(item).ToString();
                    break;
                case Common.ValueType.Type.Float:
                    ret = _df.GetValueFloat(item).ToString("f6");
                    break;
                case Common.ValueType.Type.Double:
                    ret = _df.GetValueDouble(item).ToString("f6");
                    break;
                case Common.ValueType.Type.Char16:
                    ret = _df.GetValueChar(item, 16);
                    break;
                case Common.ValueType.Type.Char32:
                    ret = _df.GetValueChar(item, 32);
                    break;
                case Common.ValueType.Type.Char64:
                    ret = _df.GetValueChar(item, 64);
                    break;
                case Common.ValueType.Type.RTC:
                    ret = _df.GetValueDateRtcStr(item);
                    break;
                default:
                    break;
            }

            return ret;
        }
        
        /// <summary>
        /// Looks the axis up in the pool's auxiliary map first and then in the main column map, so
        /// an auxiliary definition wins when both have one; an axis found in neither, or null maps,
        /// yields 0.
        /// </summary>
        public override double GetAuxData9s(AxisType t, IPool iPool)
        {
            double nRet = 0;

            if (iPool.DicAuxData9 != null && iPool.DicAuxData9.ContainsKey(t))
            {
                DfParam dic = iPool.DicAuxData9[t];

                nRet = _df.GetValueFloatBase(dic);
            }
            else if (iPool.DicDfParam9 != null && iPool.DicDfParam9.ContainsKey(t))
            {
                DfParam dic = iPool.DicDfParam9[t];

                nRet = _df.GetValueFloatBase(dic);
            }

            return nRet;
        }
    }
}
