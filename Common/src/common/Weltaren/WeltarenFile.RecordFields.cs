/*
 * Reads the fields of the current data record of a Weltaren file, whose layout depends on the
 * version held in _weltarenVer. Most getters return 0 when IsOK is false, then split on
 * Is9sWeltaren. The 9021 and 9022 formats keep floating-point fields that are converted to base
 * units through SystemUnit. The numbered versions Ver1 to Ver29 share a smaller set of record
 * buffers (_tmpDf1 through _tmpDf29) and return raw integer fields, and any version without a case
 * gives 0. Overloads that take a Unit.UnitIndex or SystemUnit turn the base getters into display
 * numbers or strings, and power and the charge helpers are built from the other getters.
 */
using Common;
using Common.Ndc;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using TALVABEX;
using System;
using static Common.Unit;
using static Common.Weltaren.WeltarenDefine;

namespace Common.Weltaren
{
    #region BTS
    public partial class WeltarenFile : IDisposable, IBTSFile
    {
        #region 스탭종류구하기
        /// <summary>
        /// Returns the auxiliary channel byte of the current record. Only layouts from Ver9 upward
        /// carry the field. Ver1 to Ver8 have no case, so they reach the final return and give 0,
        /// as 9022 does.
        /// </summary>
        public byte AuxChlID()
        {
            // This guard returns 0 before any buffer is read, so a caller cannot tell a missing
            // record from a stored zero.
            if (!IsOK()) return 0;
            // The 9021 and 9022 formats sit outside the numbered switch because they use their own
            // buffers, _tmpDf9021 and _tmpDf9022, not the shared numbered ones.
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        return _tmpDf9021.Value.btAuxChlIndex;
                    case FileVer.Ver9022:
                        return 0;
                    default:
                        return 0;
                }
            }
            // Several versions share one buffer because their records have the same layout. Ver11,
            // 12, 13, 15 and 18 read _tmpDf11. Ver14, 16, 17, 20, 22, 23 and 24 read _tmpDf14.
            // Ver25 and 27 read _tmpDf25, and Ver26, 28 and 29 read _tmpDf29. The same grouping is
            // repeated in every getter below, so a new version must be added to each switch.
            switch (_weltarenVer)
            {
                case FileVer.Ver9: return _tmpDf9.Value.btAuxChlID;
                case FileVer.Ver10: return _tmpDf10.Value.btAuxChlID;
                case FileVer.Ver11: return _tmpDf11.Value.btAuxChlID;
                case FileVer.Ver12: return _tmpDf11.Value.btAuxChlID;
                case FileVer.Ver13: return _tmpDf11.Value.btAuxChlID;
                case FileVer.Ver15: return _tmpDf11.Value.btAuxChlID;
                case FileVer.Ver18: return _tmpDf11.Value.btAuxChlID;
                case FileVer.Ver14: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver16: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver17: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver20: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver22: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver23: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver24: return _tmpDf14.Value.btAuxChlID;
                case FileVer.Ver19: return _tmpDf19.Value.btAuxChlID;
                case FileVer.Ver25: return _tmpDf25.Value.btAuxChlID;
                case FileVer.Ver26: return _tmpDf29.Value.btAuxChlID;
                case FileVer.Ver27: return _tmpDf25.Value.btAuxChlID;
                case FileVer.Ver28: return _tmpDf29.Value.btAuxChlID;
                case FileVer.Ver29: return _tmpDf29.Value.btAuxChlID;
            }
            // This is reached by any version with no case above, including Ver1 to Ver8 for this
            // field.
            return 0;
        }
        /// <summary>
        /// The sequence number comes from dwTestDataSN in the 9s formats and from nSeq in the
        /// numbered layouts. The bAddMoveSeqID argument is not read in this method.
        /// </summary>
        public UInt32 SeqID(bool bAddMoveSeqID = true)
        {
            if (!IsOK()) return 0;
            
            // The 9021 buffer is read through .Value, while _tmpDf9022 is read directly, so the
            // two formats are held differently.
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        return _tmpDf9021.Value.dwTestDataSN;
                    case FileVer.Ver9022:
                        return _tmpDf9022.dwTestDataSN;
                    default:
                        return 0;
                }
            }
            // Ver1 and Ver2 each have their own buffer, Ver3 and Ver4 share _tmpDf3, and Ver5 to
            // Ver8 share _tmpDf5. After that the grouping is the same as in AuxChlID.
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return _tmpDf1.Value.nSeq;
                case FileVer.Ver2: return _tmpDf2.Value.nSeq;
                case FileVer.Ver3: return _tmpDf3.Value.nSeq;
                case FileVer.Ver4: return _tmpDf3.Value.nSeq;
                case FileVer.Ver5: return _tmpDf5.Value.nSeq;
                case FileVer.Ver6: return _tmpDf5.Value.nSeq;
                case FileVer.Ver7: return _tmpDf5.Value.nSeq;
                case FileVer.Ver8: return _tmpDf5.Value.nSeq;
                case FileVer.Ver9: return _tmpDf9.Value.nSeq;
                case FileVer.Ver10: return _tmpDf10.Value.nSeq;
                case FileVer.Ver11: return _tmpDf11.Value.nSeq;
                case FileVer.Ver12: return _tmpDf11.Value.nSeq;
                case FileVer.Ver13: return _tmpDf11.Value.nSeq;
                case FileVer.Ver15: return _tmpDf11.Value.nSeq;
                case FileVer.Ver18: return _tmpDf11.Value.nSeq;
                case FileVer.Ver14: return _tmpDf14.Value.nSeq;
                case FileVer.Ver16: return _tmpDf14.Value.nSeq;
                case FileVer.Ver17: return _tmpDf14.Value.nSeq;
                case FileVer.Ver20: return _tmpDf14.Value.nSeq;
                case FileVer.Ver22: return _tmpDf14.Value.nSeq;
                case FileVer.Ver23: return _tmpDf14.Value.nSeq;
                case FileVer.Ver24: return _tmpDf14.Value.nSeq;
                case FileVer.Ver19: return _tmpDf19.Value.nSeq;
                case FileVer.Ver25: return _tmpDf25.Value.nSeq;
                case FileVer.Ver26: return _tmpDf29.Value.nSeq;
                case FileVer.Ver27: return _tmpDf25.Value.nSeq;
                case FileVer.Ver28: return _tmpDf29.Value.nSeq;
                case FileVer.Ver29: return _tmpDf29.Value.nSeq;
            }

            return 0;
        }
        /// <summary>
        /// The step number is formatted in decimal through UInt32.ToString with no padding, so step
        /// 7 gives "7".
        /// </summary>
        public string StepIDStr() { return StepID().ToString(); }
        /// <summary>
        /// Cycle numbers exist only in the numbered layouts. Both 9s formats return 0, so code that
        /// groups by cycle sees every 9s record in cycle 0.
        /// </summary>
        public UInt32 CycleID()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                return 0;
            }
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return _tmpDf1.Value.nCycleID;
                case FileVer.Ver2: return _tmpDf2.Value.nCycleID;
                case FileVer.Ver3: return _tmpDf3.Value.nCycleID;
                case FileVer.Ver4: return _tmpDf3.Value.nCycleID;
                case FileVer.Ver5: return _tmpDf5.Value.nCycleID;
                case FileVer.Ver6: return _tmpDf5.Value.nCycleID;
                case FileVer.Ver7: return _tmpDf5.Value.nCycleID;
                case FileVer.Ver8: return _tmpDf5.Value.nCycleID;
                case FileVer.Ver9: return _tmpDf9.Value.nCycleID;
                case FileVer.Ver10: return _tmpDf10.Value.nCycleID;
                case FileVer.Ver11: return _tmpDf11.Value.nCycleID;
                case FileVer.Ver12: return _tmpDf11.Value.nCycleID;
                case FileVer.Ver13: return _tmpDf11.Value.nCycleID;
                case FileVer.Ver15: return _tmpDf11.Value.nCycleID;
                case FileVer.Ver18: return _tmpDf11.Value.nCycleID;
                case FileVer.Ver14: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver16: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver17: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver20: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver22: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver23: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver24: return _tmpDf14.Value.nCycleID;
                case FileVer.Ver19: return _tmpDf19.Value.nCycleID;
                case FileVer.Ver25: return _tmpDf25.Value.nCycleID;
                case FileVer.Ver26: return _tmpDf29.Value.nCycleID;
                case FileVer.Ver27: return _tmpDf25.Value.nCycleID;
                case FileVer.Ver28: return _tmpDf29.Value.nCycleID;
                case FileVer.Ver29: return _tmpDf29.Value.nCycleID;
            }

            return 0;
        }
        /// <summary>
        /// This gives the step number of the current record. For 9021 and 9022 it comes from the
        /// btStepID byte and is widened to UInt32.
        /// </summary>
        public UInt32 StepID()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        return _tmpDf9021.Value.btStepID;
                    case FileVer.Ver9022:
                        return _tmpDf9022.btStepID;
                    default:
                        return 0;
                }
            }
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return _tmpDf1.Value.btStepID;
                case FileVer.Ver2: return _tmpDf2.Value.btStepID;
                case FileVer.Ver3: return _tmpDf3.Value.btStepID;
                case FileVer.Ver4: return _tmpDf3.Value.btStepID;
                case FileVer.Ver5: return _tmpDf5.Value.btStepID;
                case FileVer.Ver6: return _tmpDf5.Value.btStepID;
                case FileVer.Ver7: return _tmpDf5.Value.btStepID;
                case FileVer.Ver8: return _tmpDf5.Value.btStepID;
                case FileVer.Ver9: return _tmpDf9.Value.btStepID;
                case FileVer.Ver10: return _tmpDf10.Value.btStepID;
                case FileVer.Ver11: return _tmpDf11.Value.btStepID;
                case FileVer.Ver12: return _tmpDf11.Value.btStepID;
                case FileVer.Ver13: return _tmpDf11.Value.btStepID;
                case FileVer.Ver15: return _tmpDf11.Value.btStepID;
                case FileVer.Ver18: return _tmpDf11.Value.btStepID;
                case FileVer.Ver14: return _tmpDf14.Value.btStepID;
                case FileVer.Ver16: return _tmpDf14.Value.btStepID;
                case FileVer.Ver17: return _tmpDf14.Value.btStepID;
                case FileVer.Ver20: return _tmpDf14.Value.btStepID;
                case FileVer.Ver22: return _tmpDf14.Value.btStepID;
                case FileVer.Ver23: return _tmpDf14.Value.btStepID;
                case FileVer.Ver24: return _tmpDf14.Value.btStepID;
                case FileVer.Ver19: return _tmpDf19.Value.btStepID;
                case FileVer.Ver25: return _tmpDf25.Value.btStepID;
                case FileVer.Ver26: return _tmpDf29.Value.btStepID;
                case FileVer.Ver27: return _tmpDf25.Value.btStepID;
                case FileVer.Ver28: return _tmpDf29.Value.btStepID;
                case FileVer.Ver29: return _tmpDf29.Value.btStepID;
            }

            return 0;
        }
        /// <summary>
        /// This returns 0 for every file, whatever the version or state.
        /// </summary>
        public UInt32 StepIndex()
        {
            return 0;
        }
        /// <summary>
        /// The step type is returned as a byte in a common numbering, and callers such as
        /// ChargeValue cast it to Common.StepType.type. The 9s formats are converted by
        /// TALVABEX.BTS.ChangeStepType, Ver1 and Ver2 go through a lookup table, and the rest
        /// return the stored byte.
        /// </summary>
        public byte StepType()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        // The stored byte is cast to TALVABEX.BTS.EnumStepType so ChangeStepType
                        // can map it. The mapped enum is then narrowed back to a byte for the
                        // common return type.
                        return (byte)TALVABEX.BTS.ChangeStepType((TALVABEX.BTS.EnumStepType)_tmpDf9021.Value.btStepType);
                    case FileVer.Ver9022:
                        return (byte)TALVABEX.BTS.ChangeStepType((TALVABEX.BTS.EnumStepType)_tmpDf9022.btStepType);
                    default:
                        return 0;
                }
            }
            // Ver3 and later layouts store the type already in the common numbering, so only Ver1
            // and Ver2 need remapping.
            switch (_weltarenVer)
            {
                case FileVer.Ver1:
                    {
                        // Version 1 and 2 step types below 12 are remapped through WeltarenStepTypeV1
                        // to the common numbering; codes of 12 and above pass through unchanged,
                        // which also keeps the table lookup within its 12 entries.
                        if (_tmpDf1.Value.btStepType >= 12)
                            return _tmpDf1.Value.btStepType;

                        return WeltarenStepTypeV1[_tmpDf1.Value.btStepType];
                    }
                case FileVer.Ver2:
                    {
                        if (_tmpDf2.Value.btStepType >= 12)
                            return _tmpDf2.Value.btStepType;

                        return WeltarenStepTypeV1[_tmpDf2.Value.btStepType];
                    }
                case FileVer.Ver3: return _tmpDf3.Value.btStepType;
                case FileVer.Ver4: return _tmpDf3.Value.btStepType;
                case FileVer.Ver5: return _tmpDf5.Value.btStepType;
                case FileVer.Ver6: return _tmpDf5.Value.btStepType;
                case FileVer.Ver7: return _tmpDf5.Value.btStepType;
                case FileVer.Ver8: return _tmpDf5.Value.btStepType;
                case FileVer.Ver9: return _tmpDf9.Value.btStepType;
                case FileVer.Ver10: return _tmpDf10.Value.btStepType;
                case FileVer.Ver11: return _tmpDf11.Value.btStepType;
                case FileVer.Ver12: return _tmpDf11.Value.btStepType;
                case FileVer.Ver13: return _tmpDf11.Value.btStepType;
                case FileVer.Ver15: return _tmpDf11.Value.btStepType;
                case FileVer.Ver18: return _tmpDf11.Value.btStepType;
                case FileVer.Ver14: return _tmpDf14.Value.btStepType;
                case FileVer.Ver16: return _tmpDf14.Value.btStepType;
                case FileVer.Ver17: return _tmpDf14.Value.btStepType;
                case FileVer.Ver20: return _tmpDf14.Value.btStepType;
                case FileVer.Ver22: return _tmpDf14.Value.btStepType;
                case FileVer.Ver23: return _tmpDf14.Value.btStepType;
                case FileVer.Ver24: return _tmpDf14.Value.btStepType;
                case FileVer.Ver19: return _tmpDf19.Value.btStepType;
                case FileVer.Ver25: return _tmpDf25.Value.btStepType;
                case FileVer.Ver26: return _tmpDf29.Value.btStepType;
                case FileVer.Ver27: return _tmpDf25.Value.btStepType;
                case FileVer.Ver28: return _tmpDf29.Value.btStepType;
                case FileVer.Ver29: return _tmpDf29.Value.btStepType;
            }

            return 0;
        }
        /// <summary>
        /// Only the layouts from _tmpDf14 onward carry the step change count. Every earlier layout
        /// returns 0, and so do both 9s formats.
        /// </summary>
        public byte StepChgCount()
        {
            if (!IsOK()) return 0;
            // The 9s formats have no step change count here, so they return 0 before the version
            // switch.
            if (Is9sWeltaren())
            {
                return 0;
            }
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return 0;
                case FileVer.Ver2: return 0;
                case FileVer.Ver3: return 0;
                case FileVer.Ver4: return 0;
                case FileVer.Ver5: return 0;
                case FileVer.Ver6: return 0;
                case FileVer.Ver7: return 0;
                case FileVer.Ver8: return 0;
                case FileVer.Ver9: return 0;
                case FileVer.Ver10: return 0;
                case FileVer.Ver11: return 0;
                case FileVer.Ver12: return 0;
                case FileVer.Ver13: return 0;
                case FileVer.Ver15: return 0;
                case FileVer.Ver18: return 0;
                // Ver14 is the first version here to read a real count. The Ver15 and Ver18 cases
                // above still use the _tmpDf11 layout and stay at 0.
                case FileVer.Ver14: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver16: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver17: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver20: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver22: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver23: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver24: return _tmpDf14.Value.btStepChgCount;
                case FileVer.Ver19: return _tmpDf19.Value.btStepChgCount;
                case FileVer.Ver25: return _tmpDf25.Value.btStepChgCount;
                case FileVer.Ver26: return _tmpDf29.Value.btStepChgCount;
                case FileVer.Ver27: return _tmpDf25.Value.btStepChgCount;
                case FileVer.Ver28: return _tmpDf29.Value.btStepChgCount;
                case FileVer.Ver29: return _tmpDf29.Value.btStepChgCount;
            }

            return 0;
        }
        /// <summary>
        /// This gives the test time of the current record as a UInt64. Ver1 to Ver10 store a field
        /// that is scaled by 1000 here, and Ver11 and later are returned as stored. For example, a
        /// Ver5 record holding 12 returns 12000, while a Ver11 record holding 12000 also returns
        /// 12000.
        /// </summary>
        public UInt64 TestTime()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        return 0;
                    case FileVer.Ver9022:
                        // For 9022 the time is not a single stored field. It is computed by the
                        // record from the parameter dictionary _dicDfParam9 and the current step
                        // buffer _tmpStep, so both must be loaded for the current record first.
                        return _tmpDf9022.GetTestTime(_dicDfParam9, _tmpStep);
                    default:
                        return 0;
                }
            }
            switch (_weltarenVer)
            {
                // In Ver1 to Ver9 the multiplier is the int literal 1000. Ver10 uses 1000ul, so
                // its product is worked out in 64-bit arithmetic.
                case FileVer.Ver1: return _tmpDf1.Value.dwTime * 1000;
                case FileVer.Ver2: return _tmpDf2.Value.dwTime * 1000;
                case FileVer.Ver3: return _tmpDf3.Value.dwTime * 1000;
                case FileVer.Ver4: return _tmpDf3.Value.dwTime * 1000;
                case FileVer.Ver5: return _tmpDf5.Value.dwTime * 1000;
                case FileVer.Ver6: return _tmpDf5.Value.dwTime * 1000;
                case FileVer.Ver7: return _tmpDf5.Value.dwTime * 1000;
                case FileVer.Ver8: return _tmpDf5.Value.dwTime * 1000;
                case FileVer.Ver9: return _tmpDf9.Value.dwTime * 1000;
                case FileVer.Ver10: return _tmpDf10.Value.dwTime * 1000ul;
                // From Ver11 onward the stored time is already at the scale the scaled older
                // versions reach, so no multiplier is applied.
                case FileVer.Ver11: return _tmpDf11.Value.dwTime;
                case FileVer.Ver12: return _tmpDf11.Value.dwTime;
                case FileVer.Ver13: return _tmpDf11.Value.dwTime;
                case FileVer.Ver15: return _tmpDf11.Value.dwTime;
                case FileVer.Ver18: return _tmpDf11.Value.dwTime;
                case FileVer.Ver14: return _tmpDf14.Value.dwTime;
                case FileVer.Ver16: return _tmpDf14.Value.dwTime;
                case FileVer.Ver17: return _tmpDf14.Value.dwTime;
                case FileVer.Ver20: return _tmpDf14.Value.dwTime;
                case FileVer.Ver22: return _tmpDf14.Value.dwTime;
                case FileVer.Ver23: return _tmpDf14.Value.dwTime;
                case FileVer.Ver24: return _tmpDf14.Value.dwTime;
                case FileVer.Ver19: return _tmpDf19.Value.dwTime;
                case FileVer.Ver25: return _tmpDf25.Value.dwTime;
                case FileVer.Ver26: return _tmpDf29.Value.dwTime;
                case FileVer.Ver27: return _tmpDf25.Value.dwTime;
                case FileVer.Ver28: return _tmpDf29.Value.dwTime;
                case FileVer.Ver29: return _tmpDf29.Value.dwTime;
            }

            return 0;
        }
        /// <summary>
        /// This converts the base time to a display number in the requested unit through the static
        /// SystemUnit helper.
        /// </summary>
        public double TestTime(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(TestTime(), u); }
        /// <summary>
        /// This formats the base time for display, passing 1000 as the range, trimming on, and 0 as
        /// the last option, the same arguments the other fixed-range string overloads in this file
        /// use.
        /// </summary>
        public string TestTimeStr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValueStr(TestTime(), u, 1000, true, 0); }
        /// <summary>
        /// The SystemUnit-instance overloads let that object's own time settings decide the display
        /// unit, rather than a UnitIndex chosen by the caller.
        /// </summary>
        public double TestTime(SystemUnit u) { return u.ToDisplayTime(TestTime()); }
        public string TestTimeStr(SystemUnit u, bool bTrim = true) { return u.ToDisplayTimeStr(TestTime().ToString(), bTrim); }

        /// <summary>
        /// Total time exists only for the 9s formats, and the trailing comment gives its unit as
        /// milliseconds. The format check comes before IsOK, so a numbered-version file returns 0
        /// whatever its state.
        /// </summary>
        public UInt64 TotalTime() //UINT64(1e-3s)
        {
            if (!Is9sWeltaren())
            {                
                return 0;
            }
            if (!IsOK()) return 0;
            switch (_weltarenVer)
            {
                case FileVer.Ver9021:
                    // The seconds part is multiplied by 1000 and the nanoseconds part divided by
                    // 1,000,000, both in ulong. For example, dwS 5 and dwNS 250,000,000 give 5000
                    // + 250 = 5250, and any fraction of a millisecond is dropped.
                    return _tmpDf9021.Value.u64StepTime.dwS * 1000ul + _tmpDf9021.Value.u64StepTime.dwNS / 1000000ul;
                case FileVer.Ver9022:
                    // For 9022 the record computes the total itself, without the parameter
                    // dictionary that GetTestTime needs.
                    return _tmpDf9022.GetTotalTime();
                default:
                    return 0;
            }
        }
        /// <summary>
        /// This passes the millisecond total to the same static display conversion used for
        /// TestTime.
        /// </summary>
        public double TotalTime(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(TotalTime(), u); }
        public string TotalTimeStr(SystemUnit u) { return u.ToDisplayTimeStr(TotalTime().ToString(), true); }
        #endregion

        #region 전압
        /// <summary>
        /// This gives the record voltage as an integer in the base unit. The numbered layouts store
        /// it as the integer iVol. The 9s formats store a float in volts, which is converted with
        /// ToBaseValue and then truncated toward zero by the int cast.
        /// </summary>
        public int Volt()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        // The conversion to base happens before the int cast, so the fraction that
                        // is lost is a fraction of the base unit, not of a volt.
                        return (int)SystemUnit.ToBaseValue(_tmpDf9021.Value.fVolt, Unit.UnitIndex.V);
                    case FileVer.Ver9022:
                        return (int)SystemUnit.ToBaseValue(_tmpDf9022.fVolt, Unit.UnitIndex.V);
                    default:
                        return 0;
                }
            }
            // Each numbered layout returns iVol unchanged, so every integer version is taken to
            // already use the base unit.
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return _tmpDf1.Value.iVol;
                case FileVer.Ver2: return _tmpDf2.Value.iVol;
                case FileVer.Ver3: return _tmpDf3.Value.iVol;
                case FileVer.Ver4: return _tmpDf3.Value.iVol;
                case FileVer.Ver5: return _tmpDf5.Value.iVol;
                case FileVer.Ver6: return _tmpDf5.Value.iVol;
                case FileVer.Ver7: return _tmpDf5.Value.iVol;
                case FileVer.Ver8: return _tmpDf5.Value.iVol;
                case FileVer.Ver9: return _tmpDf9.Value.iVol;
                case FileVer.Ver10: return _tmpDf10.Value.iVol;
                case FileVer.Ver11: return _tmpDf11.Value.iVol;
                case FileVer.Ver12: return _tmpDf11.Value.iVol;
                case FileVer.Ver13: return _tmpDf11.Value.iVol;
                case FileVer.Ver15: return _tmpDf11.Value.iVol;
                case FileVer.Ver18: return _tmpDf11.Value.iVol;
                case FileVer.Ver14: return _tmpDf14.Value.iVol;
                case FileVer.Ver16: return _tmpDf14.Value.iVol;
                case FileVer.Ver17: return _tmpDf14.Value.iVol;
                case FileVer.Ver20: return _tmpDf14.Value.iVol;
                case FileVer.Ver22: return _tmpDf14.Value.iVol;
                case FileVer.Ver23: return _tmpDf14.Value.iVol;
                case FileVer.Ver24: return _tmpDf14.Value.iVol;
                case FileVer.Ver19: return _tmpDf19.Value.iVol;
                case FileVer.Ver25: return _tmpDf25.Value.iVol;
                case FileVer.Ver26: return _tmpDf29.Value.iVol;
                case FileVer.Ver27: return _tmpDf25.Value.iVol;
                case FileVer.Ver28: return _tmpDf29.Value.iVol;
                case FileVer.Ver29: return _tmpDf29.Value.iVol;
            }

            return 0;
        }
        /// <summary>
        /// This gives voltage as a float in the base unit. For the 9s formats it keeps the fraction
        /// that Volt drops, by converting the float field and passing it through BTS.ToFloat. This
        /// branch does not call IsOK itself.
        /// </summary>
        public float VoltF()
        {
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        return BTS.ToFloat(SystemUnit.ToBaseValue(_tmpDf9021.Value.fVolt, Unit.UnitIndex.V));
                    case FileVer.Ver9022:
                        return BTS.ToFloat(SystemUnit.ToBaseValue(_tmpDf9022.fVolt, Unit.UnitIndex.V));
                    default:
                        return 0f;
                }
            }
            // Numbered versions have only the integer field, so this float simply equals Volt(),
            // including its 0 when IsOK is false.
            return Volt();
        }
        /// <summary>
        /// All the voltage display overloads start from VoltF, so the 9s formats show fractional
        /// base values that Volt would truncate.
        /// </summary>
        public double Volt(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(VoltF(), u); }
        public string VoltStr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValueStr(VoltF(), u, 1000, true, 0); }
        public double Volt(SystemUnit u) { return u.ToDisplayVolt(VoltF()); }
        public string VoltStr(SystemUnit u, bool bTrim = true) { return u.ToDisplayVoltStr(VoltF().ToString(), bTrim); }
        #endregion

        #region 전류
        /// <summary>
        /// This gives the record current as an integer. For the 9s formats it is the float field
        /// converted to the mA base and truncated by the int cast. For numbered layouts it is the
        /// raw iCur, before any division by _currScale.
        /// </summary>
        public int Curr()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        // Here the float current is taken to be in mA for the base conversion,
                        // while voltage in Volt is read as V.
                        return (int)SystemUnit.ToBaseValue(_tmpDf9021.Value.fCurr, Unit.UnitIndex.mA);
                    case FileVer.Ver9022:
                        return (int)SystemUnit.ToBaseValue(_tmpDf9022.fCurr, Unit.UnitIndex.mA);
                    default:
                        return 0;
                }
            }
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return _tmpDf1.Value.iCur;
                case FileVer.Ver2: return _tmpDf2.Value.iCur;
                case FileVer.Ver3: return _tmpDf3.Value.iCur;
                case FileVer.Ver4: return _tmpDf3.Value.iCur;
                case FileVer.Ver5: return _tmpDf5.Value.iCur;
                case FileVer.Ver6: return _tmpDf5.Value.iCur;
                case FileVer.Ver7: return _tmpDf5.Value.iCur;
                case FileVer.Ver8: return _tmpDf5.Value.iCur;
                case FileVer.Ver9: return _tmpDf9.Value.iCur;
                case FileVer.Ver10: return _tmpDf10.Value.iCur;
                case FileVer.Ver11: return _tmpDf11.Value.iCur;
                case FileVer.Ver12: return _tmpDf11.Value.iCur;
                case FileVer.Ver13: return _tmpDf11.Value.iCur;
                case FileVer.Ver15: return _tmpDf11.Value.iCur;
                case FileVer.Ver18: return _tmpDf11.Value.iCur;
                case FileVer.Ver14: return _tmpDf14.Value.iCur;
                case FileVer.Ver16: return _tmpDf14.Value.iCur;
                case FileVer.Ver17: return _tmpDf14.Value.iCur;
                case FileVer.Ver20: return _tmpDf14.Value.iCur;
                case FileVer.Ver22: return _tmpDf14.Value.iCur;
                case FileVer.Ver23: return _tmpDf14.Value.iCur;
                case FileVer.Ver24: return _tmpDf14.Value.iCur;
                case FileVer.Ver19: return _tmpDf19.Value.iCur;
                case FileVer.Ver25: return _tmpDf25.Value.iCur;
                case FileVer.Ver26: return _tmpDf29.Value.iCur;
                case FileVer.Ver27: return _tmpDf25.Value.iCur;
                case FileVer.Ver28: return _tmpDf29.Value.iCur;
                case FileVer.Ver29: return _tmpDf29.Value.iCur;
            }

            return 0;
        }
        /// <summary>
        /// This gives current as a float in the base unit. Only the numbered versions are divided
        /// by _currScale, so the 9s values go straight from their converted float field.
        /// </summary>
        public float CurrF()
        {
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        return BTS.ToFloat(SystemUnit.ToBaseValue(_tmpDf9021.Value.fCurr, Unit.UnitIndex.mA));
                    case FileVer.Ver9022:
                        return BTS.ToFloat(SystemUnit.ToBaseValue(_tmpDf9022.fCurr, Unit.UnitIndex.mA));
                    default:
                        return 0f;
                }
            }
            // Curr() returns the raw stored integer for numbered layouts, and _currScale brings it
            // to the base unit. A stored value that is itself 0 gives 0.
            return (float)(Curr() / _currScale);
        }
        /// <summary>
        /// The display overloads read current from CurrF, so every version passes through its
        /// scaling before conversion.
        /// </summary>
        public double Curr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(CurrF(), u); }
        /// <summary>
        /// Unlike voltage, current strings take their range from CurStepRange() rather than a fixed
        /// 1000, so the formatting follows the range of the current step.
        /// </summary>
        public string CurrStr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValueStr(CurrF(), u, CurStepRange(), true, 0); }
        public double Curr(SystemUnit u) { return u.ToDisplayCurr(CurrF()); }
        public string CurrStr(SystemUnit u, bool bTrim = true) { return u.ToDisplayValueStr(CurrF(), Unit.type.curr, CurStepRange(), bTrim, 0); }
        #endregion

        #region 전력
        public double Pow()
        {
            // This branch tests Is9s rather than Is9sWeltaren. When the power axis is not recorded, and
            // for every non-9022 file, power is derived as current in A times voltage in V,
            // converted to the W base.
            if (Is9s())
            {
                if (!IsOK()) return 0;
                if (DetailExistsType(AxisType.pow))
                {
                    // Only 9022 reads a stored power value, which the record resolves through
                    // _dicDfParam9 and returns already in the base unit. A 9021 file that reports
                    // the axis still falls back to the computed product.
                    if (_weltarenVer == FileVer.Ver9022)
                        return _tmpDf9022.GetValueFloatBase(_dicDfParam9, AxisType.pow);
                    return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
                }
                return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
            }
            return SystemUnit.ToBaseValue(Curr(Unit.UnitIndex.A) * Volt(Unit.UnitIndex.V), Unit.UnitIndex.W);
        }
        /// <summary>
        /// This converts the power from Pow, in the W base, to the requested display unit. Power
        /// strings use CurStepRange() as their range, like current.
        /// </summary>
        public double Pow(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(Pow(), u); }
        public double Pow(SystemUnit u) { return u.ToDisplayValue(Pow(), type.pow); }
        public string PowStr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValueStr(Pow(), u, CurStepRange(), true, 0); }
        public string PowStr(SystemUnit u, bool bTrim) { return u.ToDisplayValueStr(Pow(), type.pow, CurStepRange(), bTrim, 0); }
        #endregion

        #region 저항
        /// <summary>
        /// This gives internal resistance as a short. The 9s path converts the 9021 float to the
        /// mOhm base before the cast, while 9022 always returns 0. Numbered layouts cast nIR to
        /// short directly.
        /// </summary>
        public short IR()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        // The float is converted to the base unit first, and the short cast then
                        // drops the fraction.
                        return (short)SystemUnit.ToBaseValue(_tmpDf9021.Value.fInterRes, Unit.UnitIndex.mOhm);
                    case FileVer.Ver9022:
                        return 0;
                    default:
                        return 0;
                }
            }

            // The cast is applied in every numbered case because IR returns a short, whatever
            // width nIR has in each layout.
            switch (_weltarenVer)
            {
                case FileVer.Ver1: return (short)_tmpDf1.Value.nIR;
                case FileVer.Ver2: return (short)_tmpDf2.Value.nIR;
                case FileVer.Ver3: return (short)_tmpDf3.Value.nIR;
                case FileVer.Ver4: return (short)_tmpDf3.Value.nIR;
                case FileVer.Ver5: return (short)_tmpDf5.Value.nIR;
                case FileVer.Ver6: return (short)_tmpDf5.Value.nIR;
                case FileVer.Ver7: return (short)_tmpDf5.Value.nIR;
                case FileVer.Ver8: return (short)_tmpDf5.Value.nIR;
                case FileVer.Ver9: return (short)_tmpDf9.Value.nIR;
                case FileVer.Ver10: return (short)_tmpDf10.Value.nIR;
                case FileVer.Ver11: return (short)_tmpDf11.Value.nIR;
                case FileVer.Ver12: return (short)_tmpDf11.Value.nIR;
                case FileVer.Ver13: return (short)_tmpDf11.Value.nIR;
                case FileVer.Ver15: return (short)_tmpDf11.Value.nIR;
                case FileVer.Ver18: return (short)_tmpDf11.Value.nIR;
                case FileVer.Ver14: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver16: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver17: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver20: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver22: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver23: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver24: return (short)_tmpDf14.Value.nIR;
                case FileVer.Ver19: return (short)_tmpDf19.Value.nIR;
                case FileVer.Ver25: return (short)_tmpDf25.Value.nIR;
                case FileVer.Ver26: return (short)_tmpDf29.Value.nIR;
                case FileVer.Ver27: return (short)_tmpDf25.Value.nIR;
                case FileVer.Ver28: return (short)_tmpDf29.Value.nIR;
                case FileVer.Ver29: return (short)_tmpDf29.Value.nIR;
            }

            return 0;
        }
        /// <summary>
        /// The resistance display overloads all pass 1000 as the range, not the step range.
        /// </summary>
        public double IR(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(IR(), u); }
        public string IRStr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValueStr(IR(), u, 1000, true, 0); }
        /// <summary>
        /// This overload passes the value as a string to ToDisplayValue with type.ir, while the
        /// string overload below passes the short itself.
        /// </summary>
        public double IR(SystemUnit u) { return u.ToDisplayValue(IR().ToString(), type.ir); }
        public string IRStr(SystemUnit u, bool bTrim = true) { return u.ToDisplayValueStr(IR(), type.ir, 1000, bTrim, 0); }
        #endregion

        #region 온도
        /// <summary>
        /// This gives temperature as a short in the base unit. 9021 converts its float from degrees
        /// C, and 9022 returns 0. Numbered layouts cast the stored iTemp.
        /// </summary>
        public short Temp()
        {
            if (!IsOK()) return 0;
            if (Is9sWeltaren())
            {
                switch (_weltarenVer)
                {
                    case FileVer.Ver9021:
                        // A negative float reading stays negative, because both the conversion and
                        // the short cast keep the sign.
                        return (short)SystemUnit.ToBaseValue(_tmpDf9021.Value.fTempture, Unit.UnitIndex.oC);
                    case FileVer.Ver9022:
                        return 0;
                    default:
                        return 0;
                }
            }

            switch (_weltarenVer)
            {
                case FileVer.Ver1: return (short)_tmpDf1.Value.iTemp;
                case FileVer.Ver2: return (short)_tmpDf2.Value.iTemp;
                case FileVer.Ver3: return (short)_tmpDf3.Value.iTemp;
                case FileVer.Ver4: return (short)_tmpDf3.Value.iTemp;
                case FileVer.Ver5: return (short)_tmpDf5.Value.iTemp;
                case FileVer.Ver6: return (short)_tmpDf5.Value.iTemp;
                case FileVer.Ver7: return (short)_tmpDf5.Value.iTemp;
                case FileVer.Ver8: return (short)_tmpDf5.Value.iTemp;
                case FileVer.Ver9: return (short)_tmpDf9.Value.iTemp;
                case FileVer.Ver10: return (short)_tmpDf10.Value.iTemp;
                case FileVer.Ver11: return (short)_tmpDf11.Value.iTemp;
                case FileVer.Ver12: return (short)_tmpDf11.Value.iTemp;
                case FileVer.Ver13: return (short)_tmpDf11.Value.iTemp;
                case FileVer.Ver15: return (short)_tmpDf11.Value.iTemp;
                case FileVer.Ver18: return (short)_tmpDf11.Value.iTemp;
                case FileVer.Ver14: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver16: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver17: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver20: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver22: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver23: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver24: return (short)_tmpDf14.Value.iTemp;
                case FileVer.Ver19: return (short)_tmpDf19.Value.iTemp;
                case FileVer.Ver25: return (short)_tmpDf25.Value.iTemp;
                case FileVer.Ver26: return (short)_tmpDf29.Value.iTemp;
                case FileVer.Ver27: return (short)_tmpDf25.Value.iTemp;
                case FileVer.Ver28: return (short)_tmpDf29.Value.iTemp;
                case FileVer.Ver29: return (short)_tmpDf29.Value.iTemp;
            }

            return 0;
        }
        /// <summary>
        /// Temperature display uses a fixed range of 1000, like voltage and resistance.
        /// </summary>
        public double Temp(Unit.UnitIndex u) { return SystemUnit.ToDisplayValue(Temp(), u); }
        public string TempStr(Unit.UnitIndex u) { return SystemUnit.ToDisplayValueStr(Temp(), u, 1000, true, 0); }
        /// <summary>
        /// As with IR, the number overload formats the value as a string before converting with
        /// type.temp.
        /// </summary>
        public double Temp(SystemUnit u) { return u.ToDisplayValue(Temp().ToString(), type.temp); }
        public string TempStr(SystemUnit u, bool bTrim = true) { return u.ToDisplayValueStr(Temp(), type.temp, 1000, bTrim, 0); }
        #endregion

        #region 내부사용
        /// <summary>
        /// This returns the value when Common.StepType.IsCharge, given the current step type and
        /// the current sign or size from Curr(), marks the record as charging. Otherwise it returns
        /// 0, so a charge-side total counts only records from charge steps.
        /// </summary>
        private Int64 ChargeValue(Int64 nValue) { return Common.StepType.IsCharge((Common.StepType.type)StepType(), Curr()) ? nValue : 0; }
        /// <summary>
        /// This is the floating-point twin of the Int64 overload. Each call reads StepType() and
        /// Curr() again from the current record, so the result follows whichever record is loaded
        /// at the time of the call.
        /// </summary>
        private Double ChargeValue(Double dValue) { return Common.StepType.IsCharge((Common.StepType.type)StepType(), Curr()) ? dValue : 0; }
        #endregion
    }
    #endregion
}
