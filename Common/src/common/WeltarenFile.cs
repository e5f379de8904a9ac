/*
 * Turns the record currently held by a battery-test result file into charge, discharge and total
 * capacity and energy values, and into the record's absolute time, across many on-disk format
 * versions. The long methods CCap, DCap, CEng and DEng choose the record structure that matches
 * WeltarenVer. The F methods build doubles on top of them, either from float fields in 9s files or
 * by dividing the long by _currScale. The unit overloads turn those base-unit doubles into display
 * numbers or strings, and Cap, CapF, EngF and Eng pick charge, discharge or charge minus discharge
 * from the step type. Every method reads record state shared across the partial class, such as the
 * _tmpDf structures, _dicDfParam9, the step type and the current, so results always describe
 * whatever record those fields hold.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;
using Common.Weltaren;

namespace Common
{
    namespace Weltaren
    {
        public partial class WeltarenFile : IDisposable, IBTSFile
        {
            #region statistics
            /// <summary>
            /// Returns charge capacity as a long in the base unit. Versions that store separate
            /// charge and discharge fields return the charge field as stored. Versions with one
            /// shared nCap field hand it to ChargeValue, which decides whether the record counts as
            /// charge.
            /// </summary>
            public long CCap()
            {
                // A record that fails IsOK yields 0 instead of reading the version structures.
                if (!IsOK()) { return 0; }

                // 9s files store floats in mAs, which are converted to the base unit here.
                // Versions other than 9021/9022 give 0.
                if (Is9sWeltaren())
                {
                    // capVal stays 0 for any 9s version other than 9021 and 9022, and the sign
                    // rule below leaves that 0 unchanged.
                    long capVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            // The cast to long drops the fractional part of the base value. CCapF
                            // reads the same field without truncation.
                            capVal = (long)SystemUnit.ToBaseValue(_tmpDf9021.Value.fCapChg, Unit.UnitIndex.mAs); ;
                            break;
                        case FileVer.Ver9022:
                            // The detail column is used when the file carries it. Otherwise the
                            // charge part is derived from the record's total capacity through the
                            // charge filter.
                            if (DetailExistsType(Curve.AxisType.ccap))
                                capVal = (long)_tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.ccap);
                            else
                                capVal = ChargeValue(Cap());
                            break;
                        default:
                            break;
                    }
                    // Only a CV step keeps the sign of the value, so a net negative capacity stays
                    // visible; every other step returns the magnitude. The F, energy and total
                    // methods follow the same rule and must be changed together.
                    if (StepType() == (int)Common.StepType.type.cv)
                        return capVal;
                    // For example, a stored -1500 on a charge step comes back as 1500, while on a
                    // CV step it stays -1500.
                    return Math.Abs(capVal);
                }

                // Non-9s versions map onto a few record structures that several version numbers
                // share. A version added here must go into the matching group in DCap, CEng, DEng
                // and ATime as well, or it returns 0 in those methods.
                switch (WeltarenVer)
                {
                    case FileVer.Ver1:
                        // The shared nCap field only counts as charge when ChargeValue lets it
                        // through; on other steps this gives 0.
                        return ChargeValue(_tmpDf1.Value.nCap);
                    case FileVer.Ver2:
                        return ChargeValue(_tmpDf2.Value.nCap);
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                        return ChargeValue(_tmpDf3.Value.nCap);
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        return ChargeValue(_tmpDf5.Value.nCap);
                    case FileVer.Ver9:
                        return ChargeValue(_tmpDf9.Value.nCap);
                    case FileVer.Ver10:
                        return ChargeValue(_tmpDf10.Value.nCap);
                    case FileVer.Ver11:
                    case FileVer.Ver12:
                    case FileVer.Ver13:
                    case FileVer.Ver15:
                    case FileVer.Ver18:
                        return ChargeValue(_tmpDf11.Value.nCap);
                    case FileVer.Ver14:
                    case FileVer.Ver16:
                    case FileVer.Ver17:
                    case FileVer.Ver20:
                    case FileVer.Ver22:
                    case FileVer.Ver23:
                    case FileVer.Ver24:
                        // These versions store separate charge and discharge fields, so the value
                        // is returned as stored, without the step-type filter and without the
                        // CV/abs rule.
                        return _tmpDf14.Value.nCCap;
                    // Ver19 has its own structure but the same separate charge field, so no filter
                    // is applied here either.
                    case FileVer.Ver19:
                        return _tmpDf19.Value.nCCap;
                    // Ver25 and Ver27 go back to one shared nCap field, so the charge filter
                    // applies again.
                    case FileVer.Ver25:
                    case FileVer.Ver27:
                        return ChargeValue(_tmpDf25.Value.nCap);
                    // Ver26, Ver28 and Ver29 use separate charge and discharge fields and return
                    // the stored value without filtering.
                    case FileVer.Ver26:
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        return _tmpDf29.Value.nCCap;
                    // Any version not listed yields 0 rather than throwing, so callers cannot tell
                    // an unknown version from an empty record.
                    default:
                        return (0);
                }
            }
            /// <summary>
            /// For older formats this delegates to CCap, so the IsOK guard and the version table
            /// there apply.
            /// </summary>
            public Double CCapF()
            {
                // The 9s branch repeats CCap's 9s logic on doubles so the mAs conversion keeps its
                // fraction. Changes to either copy must be made in both.
                if (Is9sWeltaren())
                {
                    double capVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            // For example, a base value of 12.7 stays 12.7 here, while CCap would
                            // give 12 after its cast.
                            capVal = SystemUnit.ToBaseValue(_tmpDf9021.Value.fCapChg, Unit.UnitIndex.mAs);
                            break;
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.ccap))
                                capVal = _tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.ccap);
                            else
                                capVal = ChargeValue(Cap());
                            break;
                        default:
                            break;
                    }
                    if (StepType() == (int)Common.StepType.type.cv)
                        return capVal;
                    return Math.Abs(capVal);
                }

                // Older formats store capacity as a scaled integer, and dividing by _currScale
                // gives the base-unit double. For example, with a scale of 10 a raw 1234 becomes
                // 123.4.
                return CCap() / _currScale;
            }
            // 충전용량
            public double CCap(Unit.UnitIndex u)
            {
                // Works from CCapF, so the display number keeps whatever fraction CCapF has. For
                // older formats that is the scaled integer divided by _currScale.
                return (SystemUnit.ToDisplayValue(CCapF(), u));
            }
            public string CCapStr(Unit.UnitIndex u)
            {
                // These Unit.UnitIndex string overloads pass a fixed range of 1000, while the
                // SystemUnit overloads use the current step range.
                return (SystemUnit.ToDisplayValueStr(CCapF(), u, 1000f, true, 0));
            }
            /// <summary>
            /// Lets u choose the capacity unit through Unit.type.cap instead of the caller naming a
            /// unit index.
            /// </summary>
            public double CCap(SystemUnit u)
            {
                return (u.ToDisplayValue(CCapF(), Unit.type.cap));
            }

            /// <summary>
            /// bTrim is passed straight through. The text depends on the current step's range as
            /// well as on the value.
            /// </summary>
            public string CCapStr(SystemUnit u, bool bTrim = true)
            {
                return (u.ToDisplayValueStr(CCapF(), Unit.type.cap, CurStepRange(), bTrim, 0));
            }

            /// <summary>
            /// The double overload keeps the fraction for the F variants of the 9s paths.
            /// </summary>
            private long DisChgValue(long nValue)
            {
                // Older formats keep one shared nCap/nEng field for both directions. This filter
                // passes the value through only when the step type and current mark a discharge,
                // otherwise it gives 0. ChargeValue does the same for the charge side, so a record
                // never shows the same amount as both charge and discharge.
                if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType(), Curr())) { return nValue; }
                else { return 0; }
            }
            /// <summary>
            /// Returns dValue unchanged or 0, never a rescaled or negated value. The sign handling
            /// is left to the CV/abs rule in the callers.
            /// </summary>
            private double DisChgValue(double dValue)
            {
                if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType(), Curr())) { return dValue; }
                else { return 0; }
            }

            // 방전용량
            public long DCap()
            {
                // Mirrors CCap with the discharge fields; a record that fails IsOK gives 0.
                if (!IsOK()) { return 0; }

                if (Is9sWeltaren())
                {
                    long capVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            // Ver9021 has its own discharge field, so no step filter is applied,
                            // and the long cast drops the fraction.
                            capVal = (long)SystemUnit.ToBaseValue(_tmpDf9021.Value.fCapDChg, Unit.UnitIndex.mAs); ;
                            break;
                        // Without a dcap column, the discharge part is fCapacitance converted from
                        // mAs, truncated, then filtered. CCap instead filters the long returned by
                        // Cap().
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.dcap))
                                capVal = (long)_tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.dcap);
                            else
                                capVal = DisChgValue((long)SystemUnit.ToBaseValue(_tmpDf9022.fCapacitance, Unit.UnitIndex.mAs));
                            break;
                        default:
                            break;
                    }
                    // Same sign rule as CCap: a discharge stored as -800 returns 800 unless the
                    // step is CV.
                    if (StepType() == (int)Common.StepType.type.cv)
                        return capVal;
                    return Math.Abs(capVal);
                }

                // The grouping must match CCap's table. A version listed in only one of them would
                // report capacity in one direction and 0 in the other.
                switch (WeltarenVer)
                {

                    case FileVer.Ver1:
                        return DisChgValue(_tmpDf1.Value.nCap);
                    case FileVer.Ver2:
                        return DisChgValue(_tmpDf2.Value.nCap);
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                        return DisChgValue(_tmpDf3.Value.nCap);
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        return DisChgValue(_tmpDf5.Value.nCap);
                    case FileVer.Ver9:
                        return DisChgValue(_tmpDf9.Value.nCap);
                    case FileVer.Ver10:
                        return DisChgValue(_tmpDf10.Value.nCap);
                    case FileVer.Ver11:
                    case FileVer.Ver12:
                    case FileVer.Ver13:
                    case FileVer.Ver15:
                    case FileVer.Ver18:
                        return DisChgValue(_tmpDf11.Value.nCap);
                    case FileVer.Ver14:
                    case FileVer.Ver16:
                    case FileVer.Ver17:
                    case FileVer.Ver20:
                    case FileVer.Ver22:
                    case FileVer.Ver23:
                    case FileVer.Ver24:
                        // Separate discharge field returned as stored. Neither the step filter nor
                        // the abs rule touches it.
                        return _tmpDf14.Value.nDCCap;
                    case FileVer.Ver19:
                        return _tmpDf19.Value.nDCCap;
                    case FileVer.Ver25:
                    case FileVer.Ver27:
                        return DisChgValue(_tmpDf25.Value.nCap);
                    case FileVer.Ver26:
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        return _tmpDf29.Value.nDCCap;
                    default:
                        return (0); 
                }
            }
            /// <summary>
            /// For older formats this divides DCap by _currScale, so DCap's version table and
            /// filter decide the result.
            /// </summary>
            public Double DCapF()
            {
                // Duplicates DCap's 9s logic on doubles so the fraction survives; keep both in
                // step.
                if (Is9sWeltaren())
                {
                    double capVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            capVal = SystemUnit.ToBaseValue(_tmpDf9021.Value.fCapDChg, Unit.UnitIndex.mAs);
                            break;
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.dcap))
                                capVal = _tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.dcap);
                            else
                                capVal = DisChgValue(SystemUnit.ToBaseValue(_tmpDf9022.fCapacitance, Unit.UnitIndex.mAs));
                            break;
                        default:
                            break;
                    }
                    if (StepType() == (int)Common.StepType.type.cv)
                        return capVal;
                    return Math.Abs(capVal);
                }
                // For older formats the filtered long from DCap is divided by _currScale, so a 0
                // from DCap's table or filter shows up here as 0.
                return DCap() / _currScale;
            }
            // 방전용량
            public double DCap(Unit.UnitIndex u)
            {
                // Display conversion starts from DCapF, so 9s fractions are kept.
                return (SystemUnit.ToDisplayValue(DCapF(), u));
            }
            public string DCapStr(Unit.UnitIndex u)
            {
                // Like CCapStr, this uses a fixed range of 1000 rather than the step range.
                return (SystemUnit.ToDisplayValueStr(DCapF(), u, 1000f, true, 0));
            }
            public double DCap(SystemUnit u)
            {
                return (u.ToDisplayValue(DCapF(), Unit.type.cap));
            }
            public string DCapStr(SystemUnit u, bool bTrim = true)
            {
                // Uses CurStepRange, the same range the charge string uses, so charge and
                // discharge text on one step format alike.
                return (u.ToDisplayValueStr(DCapF(), Unit.type.cap, CurStepRange(), bTrim, 0));
            }

            ///<summary>
            ///<para>전체 용량 : Base Unit 값</para>
            ///<para>충전/방전 = 용량</para>
            ///<para>CV = (충전 - 방전)</para>
            ///<para>WELTAREN : 단일 스텝 결과 파일이므로 Data 파일과 동일하게 처리한다.</para>
            ///</summary>
            public long Cap()
            {
                // For 9s files the total is read directly from fCapacitance and is not split by
                // step type. Only Ver9022 has it, and other 9s versions give 0.
                if (Is9s())
                {
                    // IsOK is checked only inside the 9s branch. Older formats rely on the check
                    // inside CCap and DCap.
                    if (!IsOK()) { return 0; }
                    if (_weltarenVer == FileVer.Ver9022)
                    {
                        double val;
                        // If the text does not parse, val stays 0, so the total becomes 0.
                        Double.TryParse(_tmpDf9022.fCapacitance.ToString(), out val);
                        // The parsed mAs value is turned into a base value and truncated by the
                        // cast. No sign rule is applied at this point.
                        return (long)SystemUnit.ToBaseValue(val, Unit.UnitIndex.mAs);
                    }
                    // Ver9021 and any other 9s version give 0 for the total.
                    return 0;
                }

                // For a step that is neither charge nor discharge, such as CV, the total is charge
                // minus discharge and may be negative.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CCap(); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DCap(); }
                else { return (CCap() - DCap()); }
            }
            /// <summary>
            /// Double twin of Cap. Its 9s test is Is9sWeltaren, which is the test the per-direction
            /// F methods use.
            /// </summary>
            public Double CapF()
            {
                if (Is9sWeltaren())
                {
                    // A record that fails IsOK gives 0.0 for 9s files.
                    if (!IsOK()) { return 0; }
                    if (_weltarenVer == FileVer.Ver9022)
                    {
                        double val;
                        Double.TryParse(_tmpDf9022.fCapacitance.ToString(), out val);
                        double capVal = SystemUnit.ToBaseValue(val, Unit.UnitIndex.mAs);
                        // CapF applies the CV sign rule here, while the long Cap above returns the
                        // value unchanged.
                        if (StepType() == (int)Common.StepType.type.cv)
                            return capVal;
                        return Math.Abs(capVal);
                    }
                    return 0;
                }

                // For example, on a CV step with CCapF 5.0 and DCapF 3.5 the result is 1.5; with
                // the two values swapped it is -1.5.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CCapF(); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DCapF(); }
                else { return (CCapF() - DCapF()); }
            }

            ///<summary>전체용량</summary>
            public double Cap(Unit.UnitIndex u)
            {
                // 9s files take the total from CapF, which is not split by step type.
                if (Is9sWeltaren())
                    return SystemUnit.ToDisplayValue(CapF(), u);

                // For older formats, charge and discharge steps reuse the per-direction unit
                // overloads. Any other step subtracts the two converted values.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CCap(u); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DCap(u); }
                else { return CCap(u) - DCap(u); }
            }
            ///<summary>전체용량</summary>
            public string CapStr(Unit.UnitIndex u)
            {
                if (Is9sWeltaren())
                    return SystemUnit.ToDisplayValueStr(CapF(), u, 1000.0f, true, 0);

                // The net branch formats CCapF minus DCapF in one call with the same fixed 1000
                // range as CCapStr, instead of joining two strings.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CCapStr(u); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DCapStr(u); }
                else { return SystemUnit.ToDisplayValueStr(CCapF() - DCapF(), u, 1000.0f, true, 0); }
            }
            ///<summary>전체용량</summary>
            public double Cap(SystemUnit u)
            {
                // 9s files take CapF as it is and do not split it by step type.
                if (Is9sWeltaren())
                    return u.ToDisplayValue(CapF(), Unit.type.cap);

                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CCap(u); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DCap(u); }
                else { return CCap(u) - DCap(u); }
            }

            public string CapStr(SystemUnit u, bool bTrim = true)
            {
                // The 9s branch uses a fixed range of 1000, while the net branch of older formats
                // below uses CurStepRange.
                if (Is9sWeltaren())
                    return u.ToDisplayValueStr(CapF(), Unit.type.cap, 1000.0f, bTrim, 0);

                // bTrim is passed on to the per-direction string methods, so trimming stays
                // consistent whichever branch is taken.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CCapStr(u, bTrim); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DCapStr(u, bTrim); }
                else { return u.ToDisplayValueStr(CCapF() - DCapF(), Unit.type.cap, CurStepRange(), bTrim, 0); }
            }

            /// <summary>
            /// The total capacity is 0 for this file type, so every TotalCap overload shows 0 in
            /// any unit.
            /// </summary>
            public double TotalCap()
            {
                return (0);
            }
            public double TotalCap(Unit.UnitIndex u)
            {
                // For Plus files the total is taken as Ah and rescaled by the ratio of unit
                // scales. For example, 2 Ah shown in mAh is 2 × scale(Ah) / scale(mAh).
                if (IsPlus())
                {
                    if (u == Unit.UnitIndex.Ah)
                        return (TotalCap());
                    else
                        return (TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u));
                }
                // Non-Plus files give TotalCap to SystemUnit as a base-unit value, while the Plus
                // branch above treats it as Ah.
                return (SystemUnit.ToDisplayValue(TotalCap(), u));
            }
            public string TotalCapStr(Unit.UnitIndex u)
            {
                if (IsPlus())
                {
                    if (u == Unit.UnitIndex.Ah)
                        return (TotalCap().ToString());
                    else
                        return ((TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah) / Unit.GetScale(u)).ToString());
                }
                return (SystemUnit.ToDisplayValueStr(TotalCap(), u, 1000f, true, 0));
            }
            public double TotalCap(SystemUnit u)
            {
                // The Ah value is first brought to the base unit and then shown in the cap unit
                // chosen by u.
                if (IsPlus())
                    return SystemUnit.ToDisplayValue(TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah), u.GetUnitIndex(Unit.type.cap));
                return u.ToDisplayValue(TotalCap(), Unit.type.cap);
            }
            public string TotalCapStr(SystemUnit u, bool bTrim = true)
            {
                if (IsPlus())
                    return u.ToDisplayValueStr(TotalCap() * Unit.GetScale(Unit.UnitIndex.Ah), Unit.type.cap, 1000f, bTrim, 0);
                return (u.ToDisplayValueStr(TotalCap(), Unit.type.cap, CurStepRangeF(), bTrim, 0));
            }
            /// <summary>
            /// The total energy is 0 here as well, so the TotalEng overloads always yield 0.
            /// </summary>
            public double TotalEng()
            {
                return (0);
            }
            public double TotalEng(Unit.UnitIndex u)
            {
                // This mirrors TotalCap, with Wh as the unit stored in Plus files.
                if (IsPlus())
                {
                    if (u == Unit.UnitIndex.Wh)
                        return (TotalEng());
                    else
                        return (TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u));
                }
                // Non-Plus files pass TotalEng to SystemUnit as a base-unit value, unlike the Wh
                // reading in the Plus branch.
                return (SystemUnit.ToDisplayValue(TotalEng(), u));
            }
            public string TotalEngStr(Unit.UnitIndex u)
            {
                if (IsPlus())
                {
                    if (u == Unit.UnitIndex.Wh)
                        return (TotalEng().ToString());
                    else
                        return ((TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh) / Unit.GetScale(u)).ToString());
                }
                return (SystemUnit.ToDisplayValueStr(TotalEng(), u, 1000f, true, 0));
            }
            public double TotalEng(SystemUnit u)
            {
                if (IsPlus())
                    return SystemUnit.ToDisplayValue(TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh), u.GetUnitIndex(Unit.type.eng));
                return (u.ToDisplayValue(TotalEng(), Unit.type.eng));
            }
            public string TotalEngStr(SystemUnit u, bool bTrim = true)
            {
                if (IsPlus())
                    return (u.ToDisplayValueStr(TotalEng() * Unit.GetScale(Unit.UnitIndex.Wh), Unit.type.eng, 1000f, bTrim, 0));
                // The non-Plus string uses CurStepRangeF, matching TotalCapStr.
                return (u.ToDisplayValueStr(TotalEng(), Unit.type.eng, CurStepRangeF(), bTrim, 0));
            }

            // 충전 에너지
            public long CEng()
            {
                // Same guard and layout as CCap, with energy fields in place of capacity fields.
                if (!IsOK()) { return 0; }

                if (Is9sWeltaren())
                {
                    long engVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            // Energy for 9s files is stored in mWs and converted to the base unit,
                            // truncated by the long cast.
                            engVal = (long)SystemUnit.ToBaseValue(_tmpDf9021.Value.fEngChg, Unit.UnitIndex.mWs); ;
                            break;
                        // Without a ceng column, the charge part comes from fEnergy converted from
                        // mWs, truncated and filtered. The capacity path reuses Cap() instead.
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.ceng))
                                engVal = (long)_tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.ceng);
                            else
                                engVal = ChargeValue((long)SystemUnit.ToBaseValue(_tmpDf9022.fEnergy, Unit.UnitIndex.mWs));
                            break;
                        default:
                            break;
                    }
                    if (StepType() == (int)Common.StepType.type.cv)
                        return engVal;
                    return Math.Abs(engVal);
                }               

                // Ver1, Ver3 and Ver4 records carry no energy, so both charge and discharge energy
                // are 0.
                switch (WeltarenVer)
                {
                    case FileVer.Ver1:
                        return (0);
                    case FileVer.Ver2:
                        // Ver2 keeps one shared nEng field, so ChargeValue decides whether it
                        // counts as charge energy.
                        return ChargeValue(_tmpDf2.Value.nEng);
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                        return (0);
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        return ChargeValue(_tmpDf5.Value.nEng);
                    case FileVer.Ver9:
                        return ChargeValue(_tmpDf9.Value.nEng);
                    case FileVer.Ver10:
                        return ChargeValue(_tmpDf10.Value.nEng);
                    case FileVer.Ver11:
                    case FileVer.Ver12:
                    case FileVer.Ver13:
                    case FileVer.Ver15:
                    case FileVer.Ver18:
                        return ChargeValue(_tmpDf11.Value.nEng);
                    case FileVer.Ver14:
                    case FileVer.Ver16:
                    case FileVer.Ver17:
                    case FileVer.Ver20:
                    case FileVer.Ver22:
                    case FileVer.Ver23:
                    case FileVer.Ver24:
                        // Separate charge-energy field. The step type is not consulted, so the
                        // result is whatever the record holds.
                        return _tmpDf14.Value.nCEng;
                    case FileVer.Ver19:
                        return _tmpDf19.Value.nCEng;
                    case FileVer.Ver25:
                    case FileVer.Ver27:
                        return ChargeValue(_tmpDf25.Value.nEng);
                    case FileVer.Ver26:
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        // Ver26, Ver28 and Ver29 return the stored charge energy without
                        // filtering.
                        return _tmpDf29.Value.nCEng;
                    default:
                        return (0);
                }
            }
            public Double CEngF()
            {
                // Double form of CEng's 9s branch without truncation. Older formats divide CEng by
                // _currScale, the same scale the capacity F methods use.
                if (Is9sWeltaren())
                {
                    double engVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            engVal = SystemUnit.ToBaseValue(_tmpDf9021.Value.fEngChg, Unit.UnitIndex.mWs);
                            break;
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.ceng))
                                engVal = _tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.ceng);
                            else
                                engVal = ChargeValue(SystemUnit.ToBaseValue(_tmpDf9022.fEnergy, Unit.UnitIndex.mWs));
                            break;
                        default:
                            break;
                    }
                    if (StepType() == (int)Common.StepType.type.cv)
                        return engVal;
                    return Math.Abs(engVal);
                }
                return CEng() / _currScale;
            }
            public double CEng(Unit.UnitIndex u)
            {
                return (SystemUnit.ToDisplayValue(CEngF(), u));
            }
            public string CEngStr(Unit.UnitIndex u)
            {
                // Energy strings use the current step range even for the Unit.UnitIndex overloads,
                // unlike the capacity strings.
                return (SystemUnit.ToDisplayValueStr(CEngF(), u, CurStepRange(), true, 0));
            }
            public double CEng(SystemUnit u)
            {
                // u selects the energy unit through Unit.type.eng.
                return (u.ToDisplayValue(CEngF(), Unit.type.eng));
            }

            public string CEngStr(SystemUnit u, bool bTrim = true)
            {
                // bTrim is passed on, and the step range decides the formatting range.
                return (u.ToDisplayValueStr(CEngF(), Unit.type.eng, CurStepRange(), bTrim, 0));
            }

            // 방전 에너지
            public long DEng()
            {
                // Built like DCap, with the discharge energy fields.
                if (!IsOK()) { return 0; }

                if (Is9sWeltaren())
                {
                    long engVal = 0;
                    switch (WeltarenVer)
                    {
                        case FileVer.Ver9021:
                            engVal = (long)SystemUnit.ToBaseValue(_tmpDf9021.Value.fEngDChg, Unit.UnitIndex.mWs); ;
                            break;
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.deng))
                                engVal = (long)_tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.deng);
                            else
                                engVal = DisChgValue((long)SystemUnit.ToBaseValue(_tmpDf9022.fEnergy, Unit.UnitIndex.mWs));
                            break;
                        default:
                            break;
                    }
                    if (StepType() == (int)Common.StepType.type.cv)
                        return engVal;
                    return Math.Abs(engVal);
                }               

                switch (WeltarenVer)
                {
                    case FileVer.Ver1:
                        // Same versions without energy as in CEng: Ver1, Ver3 and Ver4 give 0.
                        return (0);
                    case FileVer.Ver2:
                        return DisChgValue(_tmpDf2.Value.nEng);
                    case FileVer.Ver3:
                    case FileVer.Ver4:
                        return (0);
                    case FileVer.Ver5:
                    case FileVer.Ver6:
                    case FileVer.Ver7:
                    case FileVer.Ver8:
                        return DisChgValue(_tmpDf5.Value.nEng);
                    case FileVer.Ver9:
                        return DisChgValue(_tmpDf9.Value.nEng);
                    case FileVer.Ver10:
                        return DisChgValue(_tmpDf10.Value.nEng);
                    case FileVer.Ver11:
                    case FileVer.Ver12:
                    case FileVer.Ver13:
                    case FileVer.Ver15:
                    case FileVer.Ver18:
                        return DisChgValue(_tmpDf11.Value.nEng);
                    case FileVer.Ver14:
                    case FileVer.Ver16:
                    case FileVer.Ver17:
                    case FileVer.Ver20:
                    case FileVer.Ver22:
                    case FileVer.Ver23:
                    case FileVer.Ver24:
                        // Separate discharge-energy field, returned as stored without filter or
                        // abs.
                        return _tmpDf14.Value.nDCEng;
                    case FileVer.Ver19:
                        return _tmpDf19.Value.nDCEng;
                    case FileVer.Ver25:
                    case FileVer.Ver27:
                        return DisChgValue(_tmpDf25.Value.nEng);
                    case FileVer.Ver26:
                    case FileVer.Ver28:
                    case FileVer.Ver29:
                        return _tmpDf29.Value.nDCEng;
                    default:
                        return (0);
                }
            }

            public Double DEngF()
            {
                if (Is9sWeltaren())
                {
                    double engVal = 0;
                    switch (WeltarenVer)
                    {
                        // Discharge energy for Ver9021 has its own field, so no step filter is
                        // applied.
                        case FileVer.Ver9021:
                            engVal = SystemUnit.ToBaseValue(_tmpDf9021.Value.fEngDChg, Unit.UnitIndex.mWs);
                            break;
                        case FileVer.Ver9022:
                            if (DetailExistsType(Curve.AxisType.deng))
                                engVal = _tmpDf9022.GetValueFloatBase(_dicDfParam9, Curve.AxisType.deng);
                            else
                                engVal = DisChgValue(SystemUnit.ToBaseValue(_tmpDf9022.fEnergy, Unit.UnitIndex.mWs));
                            break;
                        default:
                            break;
                    }
                    if (StepType() == (int)Common.StepType.type.cv)
                        return engVal;
                    return Math.Abs(engVal);
                }
                // For older formats this divides DEng by _currScale, so DEng's table and filter
                // decide the value.
                return DEng() / _currScale;
            }

            /// <summary>방전에너지</summary>
            public double DEng(Unit.UnitIndex u)
            {
                // Conversion starts from DEngF, so any fraction it has is kept.
                return (SystemUnit.ToDisplayValue(DEngF(), u));
            }
            public string DEngStr(Unit.UnitIndex u)
            {
                // Uses CurStepRange, as CEngStr does.
                return (SystemUnit.ToDisplayValueStr(DEngF(), u, CurStepRange(), true, 0));
            }
            public double DEng(SystemUnit u)
            {
                return (u.ToDisplayValue(DEngF(), Unit.type.eng));
            }
            public string DEngStr(SystemUnit u, bool bTrim = true)
            {
                return (u.ToDisplayValueStr(DEngF(), Unit.type.eng, CurStepRange(), bTrim, 0));
            }

            public double EngF()
            {
                // Like Cap, this branch tests Is9s, while the per-direction methods test Is9sWeltaren.
                if (Is9s())
                {
                    // IsOK is checked only in the 9s branch. Older formats are guarded inside CEng
                    // and DEng.
                    if (!IsOK()) { return 0; }
                    if (_weltarenVer == FileVer.Ver9022)
                    {
                        double val;
                        // An unparsable energy text leaves val at 0.
                        Double.TryParse(_tmpDf9022.fEnergy.ToString(), out val);
                        double engVal = SystemUnit.ToBaseValue(val, Unit.UnitIndex.mWs);
                        // Unlike the long Cap, EngF applies the CV sign rule. For example, -3.0 on
                        // a charge step gives 3.0, and on a CV step it stays -3.0.
                        if (StepType() == (int)Common.StepType.type.cv)
                            return engVal;
                        return Math.Abs(engVal);
                    }
                    // 9s versions other than 9022 give 0 for total energy.
                    return 0;
                }

                // A CV or other step returns net energy, charge minus discharge.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CEngF(); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DEngF(); }
                else { return CEngF() - DEngF(); }
            }
            ///<summary>전체에너지</summary>
            public double Eng(Unit.UnitIndex u)
            {
                // Eng tests Is9s, as EngF does, so the branch choice matches the one EngF makes.
                if (Is9s())
                    return SystemUnit.ToDisplayValue(EngF(), u);

                // For older formats, a step that is neither charge nor discharge subtracts the two
                // converted energies.
                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CEng(u); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DEng(u); }
                else { return CEng(u) - DEng(u); }
            }
            ///<summary>전체에너지</summary>
            public string EngStr(Unit.UnitIndex u)
            {
                // 9s energy strings use a fixed range of 1000.
                if (Is9s())
                    return SystemUnit.ToDisplayValueStr(EngF(), u, 1000.0f, true, 0);

                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CEngStr(u); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DEngStr(u); }
                else { return SystemUnit.ToDisplayValueStr(CEngF() - DEngF(), u, CurStepRange(), true, 0); }
            }

            ///<summary>전체에너지</summary>
            public double Eng(SystemUnit u)
            {
                if (Is9s())
                    return u.ToDisplayValue(EngF(), Unit.type.eng);

                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CEng(u); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DEng(u); }
                else { return CEng(u) - DEng(u); }
            }

            public string EngStr(SystemUnit u, bool bTrim = true)
            {
                // 9s strings use a fixed range of 1000. The net branch of older formats below uses
                // CurStepRange.
                if (Is9s())
                    return u.ToDisplayValueStr(EngF(), Unit.type.eng, 1000.0f, bTrim, 0);

                if (Common.StepType.IsCharge((Common.StepType.type)this.StepType())) { return CEngStr(u, bTrim); }
                else if (Common.StepType.IsDisCharge((Common.StepType.type)this.StepType())) { return DEngStr(u, bTrim); }
                else { return u.ToDisplayValueStr(CEngF() - DEngF(), Unit.type.eng, CurStepRange(), bTrim, 0); }
            }

            /// <summary>
            /// Returns the record's absolute time as local time. Depending on the version it is
            /// built from a seconds count, a microsecond count or separate calendar fields.
            /// </summary>
            public DateTime ATime()
            {
                // Callers must treat MinValue as absent, not as a real timestamp.
                if (!IsOK()) { return DateTime.MinValue; }
                // The try covers every branch, so a bad field value gives MinValue instead of
                // raising an exception in the caller.
                try
                {
                    if (Is9sWeltaren())
                    {
                        switch (WeltarenVer)
                        {
                            case FileVer.Ver9021:
                                // The zone is read on each call, so the result follows the
                                // machine's time zone settings at the moment of the call.
                                TimeZone currZone = TimeZone.CurrentTimeZone;
                                System.DateTime dtR = new System.DateTime(1970, 1, 1);
                                // u64LocalTime divided by 1000 is passed as milliseconds, so the
                                // field counts microseconds since 1970. For example, 1,500,000
                                // becomes 1500 ms. A DateTime of unspecified kind is treated as
                                // UTC by ToLocalTime.
                                return currZone.ToLocalTime(dtR.AddMilliseconds(_tmpDf9021.Value.u64LocalTime / 1000.0));
                            case FileVer.Ver9022:
                                // Ver9022 hands the work to the record's own reader together with
                                // the parameter map.
                                return _tmpDf9022.GetLocalTime(_dicDfParam9);
                            default:
                                return DateTime.MinValue;
                        }
                    }

                    switch (WeltarenVer)
                    {
                        case FileVer.Ver1:
                            // Ver1, Ver3 and Ver4 records carry no absolute time.
                            return DateTime.MinValue;
                        case FileVer.Ver2:
                            // nLocalTime is a count of seconds added to the 1970 epoch after that
                            // epoch is turned into local time.
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf2.Value.nLocalTime);
                        case FileVer.Ver3:
                        case FileVer.Ver4:
                            return DateTime.MinValue;
                        case FileVer.Ver5:
                        case FileVer.Ver6:
                        case FileVer.Ver7:
                        case FileVer.Ver8:
                            // For example, an nLocalTime of 86400 gives exactly one day after the
                            // locally converted 1970 epoch.
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf5.Value.nLocalTime);
                        case FileVer.Ver9:
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf9.Value.nLocalTime);
                        case FileVer.Ver10:
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf10.Value.nLocalTime);
                        case FileVer.Ver11:
                        case FileVer.Ver12:
                        case FileVer.Ver13:
                        case FileVer.Ver15:
                        case FileVer.Ver18:
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf11.Value.nLocalTime);
                        case FileVer.Ver14:
                        case FileVer.Ver16:
                        case FileVer.Ver17:
                        case FileVer.Ver20:
                        case FileVer.Ver22:
                        case FileVer.Ver23:
                        case FileVer.Ver24:
                            // The versions with separate fields still store the time as a seconds
                            // count in nLocalTime.
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf14.Value.nLocalTime);
                        case FileVer.Ver19:
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf19.Value.nLocalTime);
                        case FileVer.Ver25:
                        case FileVer.Ver27:
                            return (System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).AddSeconds(_tmpDf25.Value.nLocalTime);
                        case FileVer.Ver26:
                        case FileVer.Ver28:
                        case FileVer.Ver29:
                            // These versions store calendar fields instead of an epoch count.
                            // Out-of-range fields make the DateTime constructor throw, and the
                            // catch below turns that into MinValue.
                            return new DateTime(_tmpDf29.Value.wATimeYear, _tmpDf29.Value.btATimeMon, _tmpDf29.Value.btATimeDay, _tmpDf29.Value.btATimeHour, _tmpDf29.Value.btATimeMin, _tmpDf29.Value.btATimeSec);
                        default:
                            // A non-9s version not listed breaks out of the switch to the MinValue
                            // return below.
                            break;
                    }
                }
                catch (Exception)
                {
                }
                // DateTime.MinValue stands for "no time": an unknown version, a record that fails
                // IsOK, or any exception while building the value.
                return DateTime.MinValue;
            }
            #endregion
        }
    }
}
