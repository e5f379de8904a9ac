/*
 * Exposes the capacity, energy, time-stamp, step-range, total-time, aux and log readings of the
 * current NdcFile record, turns them into caller-chosen units and strings, and computes the max,
 * min, spread and average of auxiliary and custom channels for one sequence id. Raw reads go
 * through _data, and nearly every reader first checks IsOK() and falls back to 0, MinValue or
 * null. Unit handling branches on _ndcVersion. In 9s files the capacity and energy paths use CapF
 * and EngF directly. Plus files treat raw capacity as Ah and raw energy as Wh and rescale them
 * with Unit.GetScale, while other formats hand raw values straight to SystemUnit. The statistics
 * methods share private walkers that Seek each matching channel, read it and fold the value into
 * ref accumulators owned by the public caller.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing.Imaging;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, Weltaren.IBTSFile, IPool
    {
        /// <summary>
        /// Outside 9s files, a charge step shows only charge capacity and a discharge step only
        /// discharge capacity. Any other step shows charge minus discharge, which can be negative.
        /// </summary>
        public string CapStr(Unit.UnitIndex u)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                // 9s files keep one combined capacity value, so the step type is not consulted at
                // all.
                return SystemUnit.ToDisplayValueStr(CapF(), u);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CCapStr(u);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DCapStr(u);
            }
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Ah)
                {
                    // Plus strings come from plain double.ToString, not from SystemUnit
                    // formatting, so no trimming or range handling applies; a difference of 2.5
                    // prints as 2.5.
                    return (CCapF() - DCapF()).ToString();
                }
                else
                {
                    // The raw Plus figure is taken as Ah and rescaled by the ratio of the Ah scale
                    // to u's scale; asking for Ah itself takes the branch above and skips the
                    // arithmetic.
                    return ((CCapF() - DCapF()) * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u)).ToString();
                }
            }
            else
            {
                // No GetScale factor is applied here, unlike the Plus branch, and the subtraction
                // happens on raw values before conversion.
                return SystemUnit.ToDisplayValueStr(CCapF() - DCapF(), u);
            }
        }

        /// <summary>
        /// Numeric twin of CapStr with the same step-type choice.
        /// </summary>
        public double Cap(SystemUnit u)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                return u.ToDisplayValue(CapF(), Unit.type.cap);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CCap(u);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DCap(u);
            }
            // Both operands are already converted to u's display unit by CCap and DCap, so the
            // subtraction happens after conversion rather than before.
            return CCap(u) - DCap(u);
        }
        /// <summary>
        /// 9s and Plus paths pass a fixed 1000.0f as the range argument, while other formats pass
        /// CurStepRangeF(), which is 0 when the record is not OK. bTrim is forwarded unchanged to
        /// every formatter and helper.
        /// </summary>
        public string CapStr(SystemUnit u, bool bTrim = true)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                return u.ToDisplayValueStr(CapF(), Unit.type.cap, 1000.0f, bTrim);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CCapStr(u, bTrim);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DCapStr(u, bTrim);
            }
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // The Ah-based Plus difference is multiplied by GetScale(Ah) first, so that a
                // difference of 2.5 enters the SystemUnit formatter as 2.5 times the Ah scale.
                return u.ToDisplayValueStr((CCapF() - DCapF()) * Unit.GetScale(Unit.UnitIndex.Ah), Unit.type.cap, 1000.0f, bTrim);
            }
            else
            {
                return u.ToDisplayValueStr(CCapF() - DCapF(), Unit.type.cap, CurStepRangeF(), bTrim);
            }
        }
        /// <summary>
        /// Raw cumulative capacity from _data. A record that is not OK reads as 0 instead of
        /// reaching _data.
        /// </summary>
        public double TotalCap()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalCap();
        }
        /// <summary>
        /// Same Plus versus non-Plus split as CapStr. For Plus files Ah returns the raw total, and
        /// other units multiply by GetScale(Ah) / GetScale(u).
        /// </summary>
        public double TotalCap(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Ah)
                {
                    return TotalCap();
                }
                else
                {
                    return TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u);
                }
            }
            else
            {
                // Non-Plus totals go through the static converter with no prior scaling.
                return SystemUnit.ToDisplayValue(TotalCap(), u);
            }
        }
        /// <summary>
        /// String twin of TotalCap(UnitIndex). The non-Plus branch calls ToDisplayValueStr without
        /// a range argument, unlike the non-Plus CEngStr and DEngStr.
        /// </summary>
        public string TotalCapStr(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Ah)
                {
                    return TotalCap().ToString();
                }
                else
                {
                    return (TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u)).ToString();
                }
            }
            else
            {
                return SystemUnit.ToDisplayValueStr(TotalCap(), u);
            }
        }
        public double TotalCap(SystemUnit u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // For Plus files the cap unit index is pulled from u with GetUnitIndex and the
                // static converter is used after scaling the Ah figure. Other formats let u
                // convert the raw value as type cap.
                return SystemUnit.ToDisplayValue(TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah), u.GetUnitIndex(Unit.type.cap));
            }
            else
            {
                return u.ToDisplayValue(TotalCap(), Unit.type.cap);
            }
        }
        public string TotalCapStr(SystemUnit u, bool bTrim = true)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // Range argument is 1000.0f for Plus and CurStepRangeF() otherwise, as in
                // CapStr(SystemUnit).
                return u.ToDisplayValueStr(TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah), Unit.type.cap, 1000.0f, bTrim);
            }
            else
            {
                return u.ToDisplayValueStr(TotalCap(), Unit.type.cap, CurStepRangeF(), bTrim);
            }
        }
        /// <summary>
        /// Energy counterpart of TotalCap, returning 0 when not OK. The four overloads below repeat
        /// the TotalCap conversions with Wh in place of Ah and Unit.type.eng in place of cap.
        /// </summary>
        public double TotalEng()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalEng();
        }
        public double TotalEng(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    return TotalEng();
                }
                else
                {
                    // For example, a Plus total of 12.0 requested in another unit becomes 12.0 ×
                    // GetScale(Wh) / GetScale(u).
                    return TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u);
                }
            }
            else
            {
                return SystemUnit.ToDisplayValue(TotalEng(), u);
            }
        }
        public string TotalEngStr(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    return TotalEng().ToString();
                }
                else
                {
                    return (TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u)).ToString();
                }
            }
            else
            {
                return SystemUnit.ToDisplayValueStr(TotalEng(), u);
            }
        }
        public double TotalEng(SystemUnit u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // The Wh figure is first scaled into the unit SystemUnit converts from, and then
                // mapped to the eng unit index chosen by u.
                return SystemUnit.ToDisplayValue(TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh), u.GetUnitIndex(Unit.type.eng));
            }
            else
            {
                return u.ToDisplayValue(TotalEng(), Unit.type.eng);
            }
        }
        public string TotalEngStr(SystemUnit u, bool bTrim = true)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                return u.ToDisplayValueStr(TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh), Unit.type.eng, 1000.0f, bTrim);
            }
            else
            {
                return u.ToDisplayValueStr(TotalEng(), Unit.type.eng, CurStepRangeF(), bTrim);
            }
        }
        /// <summary>
        /// Integer charge energy exactly as _data returns it, or 0 when not OK. The unit overloads
        /// below are built on CEngF instead.
        /// </summary>
        public Int64 CEng()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.CEng(this);
        }
        /// <summary>
        /// Floating charge energy and the base for every CEng conversion and string below; 0 when
        /// not OK.
        /// </summary>
        public double CEngF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.CEngF(this);
        }
        public double CEng(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    return CEngF();
                }
                else
                {
                    // The Plus charge energy counts as Wh; other units are reached through the
                    // ratio of the Wh scale to u's scale.
                    return CEngF() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u);
                }
            }
            else
            {
                return SystemUnit.ToDisplayValue(CEngF(), u);
            }
        }
        public string CEngStr(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    return CEngF().ToString();
                }
                else
                {
                    return (CEngF() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u)).ToString();
                }
            }
            else
            {
                // This non-Plus string passes CurStepRangeF() to the static formatter, so the
                // current step's range takes part in formatting charge energy.
                return SystemUnit.ToDisplayValueStr(CEngF(), u, CurStepRangeF());
            }
        }
        public double CEng(SystemUnit u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                return SystemUnit.ToDisplayValue(CEngF() * Unit.GetScale(Unit.UnitIndex.Wh), u.GetUnitIndex(Unit.type.eng));
            }
            else
            {
                return u.ToDisplayValue(CEngF(), Unit.type.eng);
            }
        }
        public string CEngStr(SystemUnit u, bool bTrim = true)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // As with capacity, Plus files use a fixed 1000.0f range and other formats use the
                // current step range.
                return u.ToDisplayValueStr(CEngF() * Unit.GetScale(Unit.UnitIndex.Wh), Unit.type.eng, 1000.0f, bTrim);
            }
            else
            {
                return u.ToDisplayValueStr(CEngF(), Unit.type.eng, CurStepRangeF(), bTrim);
            }
        }
        /// <summary>
        /// Discharge-energy family that mirrors the CEng methods one for one, with DEngF as the
        /// floating base; 0 when not OK.
        /// </summary>
        public Int64 DEng()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.DEng(this);
        }
        public double DEngF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.DEngF(this);
        }
        public double DEng(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    return DEngF();
                }
                else
                {
                    // Same Wh-based Plus rescaling as CEng(UnitIndex), applied to the discharge
                    // figure.
                    return DEngF() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u);
                }
            }
            else
            {
                return SystemUnit.ToDisplayValue(DEngF(), u);
            }
        }
        public string DEngStr(Unit.UnitIndex u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    return DEngF().ToString();
                }
                else
                {
                    return (DEngF() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u)).ToString();
                }
            }
            else
            {
                // The current step range is passed here too, as in CEngStr.
                return SystemUnit.ToDisplayValueStr(DEngF(), u, CurStepRangeF());
            }
        }
        public double DEng(SystemUnit u)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                return SystemUnit.ToDisplayValue(DEngF() * Unit.GetScale(Unit.UnitIndex.Wh), u.GetUnitIndex(Unit.type.eng));
            }
            else
            {
                return u.ToDisplayValue(DEngF(), Unit.type.eng);
            }
        }
        public string DEngStr(SystemUnit u, bool bTrim = true)
        {
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // A fixed 1000.0f range for Plus, CurStepRangeF() otherwise.
                return u.ToDisplayValueStr(DEngF() * Unit.GetScale(Unit.UnitIndex.Wh), Unit.type.eng, 1000.0f, bTrim);
            }
            else
            {
                return u.ToDisplayValueStr(DEngF(), Unit.type.eng, CurStepRangeF(), bTrim);
            }
        }
        
        /// <summary>
        /// Integer step energy. Charge steps report CEng, discharge steps DEng, and other steps the
        /// difference, which goes negative when discharge exceeds charge. This method has no 9s
        /// branch, unlike EngF.
        /// </summary>
        public Int64 Eng()
        {
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CEng();
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DEng();
            }
            return CEng() - DEng();
        }
        /// <summary>
        /// Floating step energy. For files where Is9s() holds, only version V15 yields a value and
        /// every other 9s version returns 0.
        /// </summary>
        public double EngF()
        {
            if (Is9s())
            {
                // A record that is not OK gives 0 before _data is touched.
                if (!IsOK())
                {
                    return 0;
                }
                if (_ndcVersion == NdcDefine.NdcVer.V15)
                {
                    // The stored value is turned into text and parsed back to a double. If parsing
                    // fails, TryParse leaves r at 0, so the energy becomes 0.
                    double.TryParse(_data.EngF().ToString(), out var r);
                    // The parsed number is read as mWs and converted to the base unit.
                    var e = SystemUnit.ToBaseValue(r, Unit.UnitIndex.mWs);
                    // Step type 17 keeps the sign of the converted energy. Every other step type
                    // reports its magnitude, so a converted -5 is returned as 5.
                    if (StepType() == 17)
                    {
                        return e;
                    }
                    return Math.Abs(e);
                }
                return 0;
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CEngF();
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DEngF();
            }
            // Non-9s files use the usual step-type choice between charge, discharge and their
            // difference.
            return CEngF() - DEngF();
        }
        /// <summary>
        /// 9s files convert the EngF result. Other formats delegate to CEng(u) or DEng(u), which
        /// already apply the Plus or non-Plus scaling, and subtract the converted values for other
        /// step types.
        /// </summary>
        public double Eng(Unit.UnitIndex u)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                return SystemUnit.ToDisplayValue(EngF(), u);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CEng(u);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DEng(u);
            }
            return CEng(u) - DEng(u);
        }
        /// <summary>
        /// String form of Eng(UnitIndex). For mixed steps the subtraction is done on raw CEngF and
        /// DEngF before any unit handling.
        /// </summary>
        public string EngStr(Unit.UnitIndex u)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                return SystemUnit.ToDisplayValueStr(EngF(), u);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CEngStr(u);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DEngStr(u);
            }
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                if (u == Unit.UnitIndex.Wh)
                {
                    // Plus Wh strings are unformatted double.ToString output.
                    return (CEngF() - DEngF()).ToString();
                }
                else
                {
                    return ((CEngF() - DEngF()) * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u)).ToString();
                }
            }
            else
            {
                // Non-Plus mixed-step energy is formatted with the current step range, like
                // CEngStr and DEngStr.
                return SystemUnit.ToDisplayValueStr(CEngF() - DEngF(), u, CurStepRangeF());
            }
        }
        /// <summary>
        /// Same branching as Eng(UnitIndex), converting through u's eng unit.
        /// </summary>
        public double Eng(SystemUnit u)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                return u.ToDisplayValue(EngF(), Unit.type.eng);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CEng(u);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DEng(u);
            }
            return CEng(u) - DEng(u);
        }
        /// <summary>
        /// 9s and Plus paths use the fixed 1000.0f range. Other formats use CurStepRangeF(), and
        /// bTrim is passed everywhere.
        /// </summary>
        public string EngStr(SystemUnit u, bool bTrim = true)
        {
            if (NdcDefine.Is9s(_ndcVersion))
            {
                return u.ToDisplayValueStr(EngF(), Unit.type.eng, 1000.0f, bTrim);
            }
            if (Common.StepType.IsCharge((Common.StepType.type)StepType()))
            {
                return CEngStr(u, bTrim);
            }
            if (Common.StepType.IsDisCharge((Common.StepType.type)StepType()))
            {
                return DEngStr(u, bTrim);
            }
            if (NdcDefine.IsPlus(_ndcVersion))
            {
                // The raw Wh difference is scaled by GetScale(Wh) before formatting.
                return u.ToDisplayValueStr((CEngF() - DEngF()) * Unit.GetScale(Unit.UnitIndex.Wh), Unit.type.eng, 1000.0f, bTrim);
            }
            else
            {
                return u.ToDisplayValueStr(CEngF() - DEngF(), Unit.type.eng, CurStepRangeF(), bTrim);
            }
        }
        /// <summary>
        /// Cumulative charge and discharge capacity and energy as raw doubles from _data, with no
        /// unit conversion; each of these four readers returns 0 when IsOK fails.
        /// </summary>
        public double TotalCCapF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalCCapF(this);
        }
        public double TotalDCapF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalDCapF(this);
        }
        public double TotalCEngF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalCEngF(this);
        }
        public double TotalDEngF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalDEngF(this);
        }
        /// <summary>
        /// Absolute time of the current record. Any exception from _data is logged at debug level
        /// and becomes DateTime.MinValue, the same value a not-OK record returns, so callers cannot
        /// tell the two apart.
        /// </summary>
        public DateTime ATime()
        {
            try
            {
                if (!IsOK())
                {
                    return DateTime.MinValue;
                }
                return _data.ATime(this);
            }
            catch (Exception e)
            {
                LogFile.LogDebug(e.ToString());
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Nullable structured form of the same time. null stands both for a not-OK record and for
        /// a read that threw.
        /// </summary>
        public NdcDefine.ATime_t? ATime_t()
        {
            try
            {
                if (!IsOK())
                {
                    return null;
                }
                return _data.ATime_t(this);
            }
            catch (Exception e)
            {
                LogFile.LogDebug(e.ToString());
                return null;
            }
        }
        /// <summary>
        /// Each date-time part is read separately from _data and is 0 when not OK. ATimeStr
        /// assembles these parts.
        /// </summary>
        public UInt16 ATimeYear()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeYear(this);
        }
        public byte ATimeMonth()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeMonth(this);
        }
        public byte ATimeDay()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeDay(this);
        }
        public byte ATimeHour()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeHour(this);
        }
        public byte ATimeMin()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeMin(this);
        }
        public byte ATimeSec()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeSec(this);
        }
        /// <summary>
        /// Builds year-month-day hour:minute:second text with D4 and D2 zero padding, so a minute
        /// of 5 prints as 05. A three-digit millisecond part such as .007 is added only when bMs is
        /// true and HasMs accepts the file version. Because the parts are fetched one by one, a
        /// record that is not OK prints all zeros.
        /// </summary>
        public string ATimeStr(bool bMs = false)
        {
            if (bMs && NdcDefine.HasMs(_ndcVersion))
            {
                return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}.{6:D3}", ATimeYear(), ATimeMonth(), ATimeDay(), ATimeHour(), ATimeMin(), ATimeSec(), ATimeMs());
            }
            return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", ATimeYear(), ATimeMonth(), ATimeDay(), ATimeHour(), ATimeMin(), ATimeSec());
        }
        /// <summary>
        /// Millisecond part of the time stamp, or 0 when not OK; ATimeStr reads it only for
        /// versions HasMs accepts.
        /// </summary>
        public UInt16 ATimeMs()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.ATimeMs(this);
        }
        /// <summary>
        /// Integer range of the current step, which the current-string formatters below pass to
        /// ToDisplayCurrStr; 0 when not OK.
        /// </summary>
        public int CurStepRange()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.CurStepRange(this);
        }
        /// <summary>
        /// Range handed to the non-Plus display formatters, cast to float; 0 when not OK.
        /// </summary>
        public float CurStepRangeF()
        {
            if (!IsOK())
            {
                return 0;
            }
            return (float)_data.CurStepRangeF(this);
        }
        /// <summary>
        /// Raw 64-bit total time, or 0 when not OK.
        /// </summary>
        public UInt64 TotalTime()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.TotalTime(this);
        }
        public double TotalTime(Unit.UnitIndex u)
        {
            // The whole UInt64 value is widened to double for the static converter.
            return SystemUnit.ToDisplayValue(TotalTime(), u);
        }
        public string TotalTimeStr(SystemUnit u)
        {
            // The time formatter receives the decimal text of the raw value, not a number.
            return u.ToDisplayTimeStr(TotalTime().ToString());
        }
        /// <summary>
        /// Sequence id from _data, or 0 when not OK.
        /// </summary>
        public UInt32 FreeDataSeqID()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.FreeDataSeqID(this);
        }
        /// <summary>
        /// Takes bits 32 to 39 of TotalTime: the shift drops the low 32 bits and the byte cast
        /// keeps the next eight. For example, 0x0000_0005_0000_1234 yields 5, and a not-OK record
        /// yields 0.
        /// </summary>
        public byte FreeDataFlag()
        {
            return (byte)(TotalTime() >> 32);
        }
        /// <summary>
        /// Raw aux reading as _data stores it, or 0 when not OK.
        /// </summary>
        public float AuxValue()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.AuxValue(this);
        }
        /// <summary>
        /// Treats the raw aux reading as being in a fixed reference unit for u's unit type (V, A,
        /// Ah, Wh, W, Ohm, oC, kg, F, kPa or mm), converts it to the base value and then to u. With
        /// u of the volt type, for instance, the raw number is read as V.
        /// </summary>
        public float AuxValue(Unit.UnitIndex u)
        {
            switch (Unit.GetUnitType(u))
            {
                case Unit.type.time:
                    // Time values skip the ToBaseValue step and are converted from the raw number
                    // directly.
                    return (float)SystemUnit.ToDisplayValue(AuxValue(), u);
                case Unit.type.volt:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.V), u);
                case Unit.type.curr:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.A), u);
                case Unit.type.cap:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.Ah), u);
                case Unit.type.eng:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.Wh), u);
                case Unit.type.pow:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.W), u);
                case Unit.type.ir:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.Ohm), u);
                case Unit.type.temp:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.oC), u);
                case Unit.type.weight:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.kg), u);
                case Unit.type.F:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.F), u);
                case Unit.type.pa:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.kPa), u);
                case Unit.type.length:
                    return (float)SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(AuxValue(), Unit.UnitIndex.mm), u);
                default:
                    // Unit types without a case come back raw and unconverted.
                    return AuxValue();
            }
        }
        /// <summary>
        /// Log code of the current record, or 0 when not OK.
        /// </summary>
        public UInt32 LogCode()
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.LogCode(this);
        }
        /// <summary>
        /// Indexed log value. Only the index is passed to _data, and the result is 0 when not OK.
        /// </summary>
        public float LogValue(int nValueIndex)
        {
            if (!IsOK())
            {
                return 0;
            }
            return _data.LogValue(nValueIndex);
        }
        /// <summary>
        /// Folds every custom channel whose unit type matches ut into the caller's running max and
        /// min. 9s files return at once and leave the accumulators as given. bEnable turns true
        /// once any channel is read, so the caller can tell "no data" apart from real extremes.
        /// </summary>
        private void GetCustomMaxMin(UInt32 nSeqID, Unit.type ut, ref double dMax, ref double dMin, ref bool bEnable)
        {
            if (Is9s())
            {
                return;
            }
            var customItems = GetAllCustom();
            foreach (var item in customItems)
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                // Each value is read only after seeking the item's aux id at nSeqID. If the file
                // is not OK afterwards, the item is skipped without touching any accumulator.
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                // Custom items are read with the data type derived from their flag.
                double d = GetCustomValue(item.CustomType, Common.DataFlag.ToDataType(item.T));
                // Both comparisons run for every value, so with seeds of MinValue and MaxValue the
                // first reading sets max and min alike.
                if (d > dMax)
                {
                    dMax = d;
                }
                if (d < dMin)
                {
                    dMin = d;
                }
                bEnable = true;
            }
            // CustomD items go through the same filter and seek rules.
            var customDItems = GetAllCustomD();
            foreach (var item in customDItems)
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                var unit = Common.DataFlag.GetUnit(item.T);
                // CustomD readings are converted to the base value using the unit taken from the
                // item's flag.
                double d = SystemUnit.ToBaseValue(GetCustomD(item.CustomType), unit);
                if (d > dMax)
                {
                    dMax = d;
                }
                if (d < dMin)
                {
                    dMin = d;
                }
                bEnable = true;
            }
        }
        /// <summary>
        /// Sum-and-count counterpart of GetCustomMaxMin used for averages. It applies the same 9s
        /// skip, unit filter, seek and IsOK rules, and adds each value to dTotal while raising
        /// nCount and bEnable together.
        /// </summary>
        private void GetCustomTotal(UInt32 nSeqID, Unit.type ut, ref double dTotal, ref int nCount, ref bool bEnable)
        {
            if (Is9s())
            {
                return;
            }
            var customItems = GetAllCustom();
            foreach (var item in customItems)
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                double s = GetCustomValue(item.CustomType, Common.DataFlag.ToDataType(item.T));
                dTotal += s;
                nCount++;
                bEnable = true;
            }
            var customDItems = GetAllCustomD();
            foreach (var item in customDItems)
            {
                if (Common.DataFlag.GetUnitType(item.T) != ut)
                {
                    continue;
                }
                Seek(item.AuxID, nSeqID);
                if (!IsOK())
                {
                    continue;
                }
                var unit = Common.DataFlag.GetUnit(item.T);
                double d = SystemUnit.ToBaseValue(GetCustomD(item.CustomType), unit);
                dTotal += d;
                nCount++;
                bEnable = true;
            }
        }
        /// <summary>
        /// Folds the built-in aux channels of type ut into the running max and min. 9s files go to
        /// MaxMinAuxValue9 and skip the loop. Otherwise channels are walked by index from 0 to
        /// GetAuxCount() - 1.
        /// </summary>
        private void MaxMinAuxValue(UInt32 nSeqID, Unit.type ut, ref double dMax, ref double dMin, ref bool bEnable)
        {
            if (Is9s())
            {
                MaxMinAuxValue9(nSeqID, ut, ref dMax, ref dMin, ref bEnable);
                return;
            }
            int nCount = GetAuxCount();
            for (int i = 0; i < nCount; i++)
            {
                var auxKey = GetAuxKey(i);
                if (NdcDefine.IsPlus(_ndcVersion))
                {
                    // In Plus files each key carries one aux type. Adding 1000 to the type read
                    // from the key forms the AuxDataType.type used for both the unit check and the
                    // read.
                    var auxDataType = (AuxDataType.type)(AuxKey.GetAuxType(auxKey) + 1000);
                    if (AuxDataType.UnitType(auxDataType) != ut)
                    {
                        continue;
                    }
                    Seek(auxKey, nSeqID);
                    if (!IsOK())
                    {
                        continue;
                    }
                    // Values are read through Curve.GetAuxValue in Normal mode after the seek.
                    double d = Common.Weltaren.Curve.GetAuxValue(this, auxDataType, NdcDefine.NDC_DATA_TYPE.Normal);
                    if (d > dMax)
                    {
                        dMax = d;
                    }
                    if (d < dMin)
                    {
                        dMin = d;
                    }
                    bEnable = true;
                }
                else
                {
                    // Other formats map the key's data flag to a list of aux types through
                    // DicAuxDatas, and flags without an entry are skipped. One key can contribute
                    // several values, one for each aux type whose unit type matches.
                    var df = AuxDataFlag(auxKey);
                    if (!AuxDataType.DicAuxDatas.ContainsKey(df))
                    {
                        continue;
                    }
                    var auxTypes = AuxDataType.DicAuxDatas[df];
                    foreach (var auxType in auxTypes)
                    {
                        if (AuxDataType.UnitType(AuxDataType.TypeToDataType(auxType)) != ut)
                        {
                            continue;
                        }
                        // Seek runs again for every matching aux type of the same key before each
                        // read.
                        Seek(auxKey, nSeqID);
                        if (!IsOK())
                        {
                            continue;
                        }
                        double d = Common.Weltaren.Curve.GetAuxValue(this, auxType, NdcDefine.NDC_DATA_TYPE.Normal);
                        if (d > dMax)
                        {
                            dMax = d;
                        }
                        if (d < dMin)
                        {
                            dMin = d;
                        }
                        bEnable = true;
                    }
                }
            }
        }
        /// <summary>
        /// Sum-and-count counterpart of MaxMinAuxValue. It hands 9s files to TotalAuxValue9 and
        /// otherwise uses the same Plus and flag-list walks, so nCount rises once for every value
        /// added.
        /// </summary>
        private void TotalAuxValue(UInt32 nSeqID, Unit.type ut, ref double dTotal, ref int nCount, ref bool bEnable)
        {
            if (Is9s())
            {
                TotalAuxValue9(nSeqID, ut, ref dTotal, ref nCount, ref bEnable);
                return;
            }
            // The channel count is kept in its own local so that the ref nCount keeps counting
            // values for the caller.
            int nCountTemp = GetAuxCount();
            for (int i = 0; i < nCountTemp; i++)
            {
                var auxKey = GetAuxKey(i);
                if (NdcDefine.IsPlus(_ndcVersion))
                {
                    var auxDataType = (AuxDataType.type)(AuxKey.GetAuxType(auxKey) + 1000);
                    if (AuxDataType.UnitType(auxDataType) != ut)
                    {
                        continue;
                    }
                    Seek(auxKey, nSeqID);
                    if (!IsOK())
                    {
                        continue;
                    }
                    double d = Common.Weltaren.Curve.GetAuxValue(this, auxDataType, NdcDefine.NDC_DATA_TYPE.Normal);
                    dTotal += d;
                    nCount++;
                    bEnable = true;
                }
                else
                {
                    var df = AuxDataFlag(auxKey);
                    if (!AuxDataType.DicAuxDatas.ContainsKey(df))
                    {
                        continue;
                    }
                    var auxTypes = AuxDataType.DicAuxDatas[df];
                    foreach (var auxType in auxTypes)
                    {
                        if (AuxDataType.UnitType(AuxDataType.TypeToDataType(auxType)) != ut)
                        {
                            continue;
                        }
                        Seek(auxKey, nSeqID);
                        if (!IsOK())
                        {
                            continue;
                        }
                        double d = Common.Weltaren.Curve.GetAuxValue(this, auxType, NdcDefine.NDC_DATA_TYPE.Normal);
                        dTotal += d;
                        nCount++;
                        bEnable = true;
                    }
                }
            }
        }
        /// <summary>
        /// Max is seeded with MinValue and min with MaxValue so any real reading replaces them. The
        /// aux and custom walkers then fold in every volt channel for nSeqID. For example, readings
        /// of 3.2 and 3.5 give 3.5.
        /// </summary>
        public double MaxAuxVolt(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.volt, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.volt, ref dMax, ref dMin, ref bEnable);
            // With no matching channel, 0 is returned instead of the MinValue seed.
            if (!bEnable)
            {
                return 0;
            }
            return dMax;
        }
        /// <summary>
        /// The number is turned into text with ToString and handed to the volt formatter with false
        /// as its flag.
        /// </summary>
        public string MaxAuxVolt(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayVoltStr(MaxAuxVolt(nSeqID).ToString(), false);
        }
        /// <summary>
        /// Finds the minimum volt reading using locals whose names run the other way round from
        /// their roles.
        /// </summary>
        public double MinAuxVolt(UInt32 nSeqID)
        {
            double dMax = double.MaxValue;
            double dMin = double.MinValue;
            bool bEnable = false;
            // The locals start swapped (dMax at MaxValue, dMin at MinValue) and are passed in
            // swapped order. Inside the walkers the running max therefore lands in dMin and the
            // running min in dMax. With readings of 3.2 and 3.5, dMin ends at 3.5 and dMax at 3.2.
            MaxMinAuxValue(nSeqID, Unit.type.volt, ref dMin, ref dMax, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.volt, ref dMin, ref dMax, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            // Holds the minimum because of the swapped call above; with the readings 3.2 and 3.5
            // this returns 3.2.
            return dMax;
        }
        public string MinAuxVolt(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayVoltStr(MinAuxVolt(nSeqID).ToString(), false);
        }
        /// <summary>
        /// Spread between the highest and lowest volt reading. A single reading gives 0, and
        /// readings of 3.2 and 3.5 give about 0.3 in binary floating point.
        /// </summary>
        public double DiffAuxVolt(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.volt, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.volt, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            return Math.Abs(dMax - dMin);
        }
        public string DiffAuxVolt(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayVoltStr(DiffAuxVolt(nSeqID).ToString(), false);
        }
        /// <summary>
        /// Mean of every matching volt reading; readings of 3.2 and 3.5 give 3.35.
        /// </summary>
        public double AvgAuxVolt(UInt32 nSeqID)
        {
            double dTotal = 0;
            int nCount = 0;
            bool bEnable = false;
            TotalAuxValue(nSeqID, Unit.type.volt, ref dTotal, ref nCount, ref bEnable);
            GetCustomTotal(nSeqID, Unit.type.volt, ref dTotal, ref nCount, ref bEnable);
            // The division below relies on this check. TotalAuxValue's own loops and
            // GetCustomTotal set bEnable only together with nCount++, so an empty set returns 0
            // before any division by zero.
            if (!bEnable)
            {
                return 0;
            }
            return dTotal / nCount;
        }
        public string AvgAuxVolt(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayVoltStr(AvgAuxVolt(nSeqID).ToString(), false);
        }
        /// <summary>
        /// The current-channel statistics follow the volt pattern, but MinAuxCurr seeds and passes
        /// dMax and dMin in their natural order and returns dMin.
        /// </summary>
        public double MaxAuxCurr(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.curr, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.curr, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            return dMax;
        }
        public string MaxAuxCurr(SystemUnit u, UInt32 nSeqID)
        {
            // Current strings also pass the integer CurStepRange(), which is 0 when not OK, to the
            // formatter.
            return u.ToDisplayCurrStr(MaxAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double MinAuxCurr(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.curr, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.curr, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            // The natural-order call leaves the minimum in dMin; current readings of 1.0 and 2.0
            // give 1.0.
            return dMin;
        }
        public string MinAuxCurr(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayCurrStr(MinAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double DiffAuxCurr(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.curr, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.curr, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            // Current readings of 1.0 and 2.0 give a spread of 1.0.
            return Math.Abs(dMax - dMin);
        }
        public string DiffAuxCurr(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayCurrStr(DiffAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        public double AvgAuxCurr(UInt32 nSeqID)
        {
            double dTotal = 0;
            int nCount = 0;
            bool bEnable = false;
            TotalAuxValue(nSeqID, Unit.type.curr, ref dTotal, ref nCount, ref bEnable);
            GetCustomTotal(nSeqID, Unit.type.curr, ref dTotal, ref nCount, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            // Safe only because bEnable implies a non-zero count from the walkers; readings of 1.0
            // and 2.0 give 1.5.
            return dTotal / nCount;
        }
        public string AvgAuxCurr(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayCurrStr(AvgAuxCurr(nSeqID).ToString(), CurStepRange(), false);
        }
        /// <summary>
        /// Temperature statistics repeat the current-channel pattern with Unit.type.temp. Readings
        /// of 25 and 31 give a max of 31, a min of 25, a spread of 6 and an average of 28.
        /// </summary>
        public double MaxAuxTemp(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.temp, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.temp, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            return dMax;
        }
        public string MaxAuxTemp(SystemUnit u, UInt32 nSeqID)
        {
            // Temperature strings use the temp formatter with false as its flag and no range
            // argument.
            return u.ToDisplayTempStr(MaxAuxTemp(nSeqID).ToString(), false);
        }
        public double MinAuxTemp(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.temp, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.temp, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            // Seeds and order are natural here, so dMin holds the lowest temperature.
            return dMin;
        }
        public string MinAuxTemp(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayTempStr(MinAuxTemp(nSeqID).ToString(), false);
        }
        public double DiffAuxTemp(UInt32 nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bEnable = false;
            MaxMinAuxValue(nSeqID, Unit.type.temp, ref dMax, ref dMin, ref bEnable);
            GetCustomMaxMin(nSeqID, Unit.type.temp, ref dMax, ref dMin, ref bEnable);
            if (!bEnable)
            {
                return 0;
            }
            // Math.Abs keeps the spread non-negative; with one reading it is 0.
            return Math.Abs(dMax - dMin);
        }
        public string DiffAuxTemp(SystemUnit u, UInt32 nSeqID)
        {
            return u.ToDisplayTempStr(DiffAuxTemp(nSeqID).ToString(), false);
        }
    }

}
