/*
 * Copies the optional protection settings of a step message (TProtoStepProtect) into the program's
 * step model. Each private static helper reads one group of fields. It writes into either a
 * Common.StepItem (its Telletia, Prt and Limit blocks) or a Common.StepPrtItem passed in. A field
 * is written only when the message reports it present or, for lists, only for the entries it
 * carries; otherwise the target keeps its earlier value. Most numbers pass through
 * Common.SystemUnit.ToBaseValueStr with a unit index, while a few are scaled by a fixed factor
 * instead. Helpers that route by step type read stepItem.StepTypee, so that must already hold the
 * step's type before they run.
 */
using System;
using SELNEVEX;

namespace Proto
{
    public partial class ProtoStep
    {
        /// <summary>
        /// Copies the step-type-specific protection limits from the message into stepItem.Telletia, and
        /// the power and voltage-jump limits into stepItem.Prt. Each field is written only when the
        /// message carries it, so absent fields keep whatever the step already held. A field that
        /// has no slot for the current step type is read and then dropped without notice.
        /// </summary>
        private static void FromProtoTelletiaPrt(Common.StepItem stepItem, TProtoStepProtect pro)
        {
            // The time is turned into a string and converted with the millisecond unit index. The
            // result goes to chg_time of whichever of the two charge blocks matches the step type.
            if (pro.HasCCCTime)
            {
                // The conversion runs before the step type is checked, so the same string serves
                // either block. For any other step type the converted value is thrown away.
                string value = Common.SystemUnit.ToBaseValueStr(pro.CCCTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.chg_time = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.chg_time = value;
                }
            }

            // The upper and lower voltage limits follow the same pattern as the time above, using
            // the voltage unit index. The upper limit lands in prtTelletiaVoltH and the lower in
            // prtTelletiaVoltL of the matching charge block.
            if (pro.HasCCCVolUpper)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.CCCVolUpper.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.prtTelletiaVoltH = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtTelletiaVoltH = value;
                }
            }

            if (pro.HasCCCVolLower)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.CCCVolLower.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.prtTelletiaVoltL = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtTelletiaVoltL = value;
                }
            }

            // A list entry's position picks its slot: entry 0 goes to chgVoltRiseSpeed1, entry 1
            // to chgVoltRiseSpeed2 and entry 2 to chgVoltRiseSpeed3. An empty list leaves all
            // three slots as they were. A one-entry list replaces only the first slot. Entries
            // from index 3 on are converted but stored nowhere.
            for (int n = 0; n < pro.CCVolRiseRateCount; n++)
            {
                // FromProtoVoltSpeed runs for every entry before the step type is tested. It is
                // therefore called even when the step is neither CC_CHARGE nor CCCV_CHARGE.
                Common.TelletiaVoltSectionPrt section = FromProtoVoltSpeed(pro.CCVolRiseRateList[n]);
                if (n == 0)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed1 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.chgVoltRiseSpeed1 = section;
                    }
                }
                else if (n == 1)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed2 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.chgVoltRiseSpeed2 = section;
                    }
                }
                else if (n == 2)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed3 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.chgVoltRiseSpeed3 = section;
                    }
                }
            }

            // Descent rates only apply to CC_DISCHAGE steps. Here the step type is tested first
            // and the index second, but the mapping matches the rise rates: entries 0, 1 and 2 go
            // to dchgVoltDescend1, 2 and 3, and later entries are dropped.
            for (int n = 0; n < pro.DCVolDescendRateCount; n++)
            {
                Common.TelletiaVoltSectionPrt section = FromProtoVoltSpeed(pro.DCVolDescendRateList[n]);
                if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                {
                    if (n == 0)
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend1 = section;
                    }
                    else if (n == 1)
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend2 = section;
                    }
                    else if (n == 2)
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend3 = section;
                    }
                }
            }

            // The absolute current difference uses the current unit index. Unlike the voltage
            // limits above, it also has a slot for CC_DISCHAGE, so three step types receive it.
            if (pro.HasCurAbsSuperDiff)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.CurAbsSuperDiff.Value.ToString(), Common.Unit.UnitIndex.eCURRENT);
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.prtCurrAbs = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtCurrAbs = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                {
                    stepItem.Telletia.CCDChg.prtCurrAbs = value;
                }
            }

            // This fraction is scaled by 100 directly and never goes through ToBaseValueStr, so no
            // unit conversion applies. For example, a message value of 0.25 becomes 25 and is
            // stored as "25".
            if (pro.HasCurPerSuperDiff)
            {
                string value = (pro.CurPerSuperDiff.Value * 100.0f).ToString();
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.prtCurrPercent = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtCurrPercent = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                {
                    stepItem.Telletia.CCDChg.prtCurrPercent = value;
                }
            }

            // Voltage wave-bias entries map by position to voltWaveBias1, 2 and 3, for all three
            // of CC_CHARGE, CCCV_CHARGE and CC_DISCHAGE. FromProtoWaveBias is given the voltage
            // unit index so it can convert the entry's values.
            for (int n = 0; n < pro.VolViasDeviateCount; n++)
            {
                Common.TelletiaWaveSectionPrt section = FromProtoWaveBias(pro.VolViasDeviateList[n], Common.Unit.UnitIndex.eVOLTAGE);
                if (n == 0)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                    {
                        stepItem.Telletia.CCChg.voltWaveBias1 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.voltWaveBias1 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                    {
                        stepItem.Telletia.CCDChg.voltWaveBias1 = section;
                    }
                }
                else if (n == 1)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                    {
                        stepItem.Telletia.CCChg.voltWaveBias2 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.voltWaveBias2 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                    {
                        stepItem.Telletia.CCDChg.voltWaveBias2 = section;
                    }
                }
                else if (n == 2)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                    {
                        stepItem.Telletia.CCChg.voltWaveBias3 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.voltWaveBias3 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                    {
                        stepItem.Telletia.CCDChg.voltWaveBias3 = section;
                    }
                }
            }

            // A fresh ErrorCount is built only when the list has entries, and at most its first
            // three are copied. A five-entry list fills Count[0..2] and ignores the rest. The new
            // object replaces the step's old one as a whole. Slots beyond a shorter list therefore
            // hold whatever a new ErrorCount starts with, not the step's previous counts.
            if (pro.VolDescendErrorCountCount > 0)
            {
                Common.ErrorCount errorCount = new Common.ErrorCount();
                for (int n = 0; n < System.Math.Min(3, pro.VolDescendErrorCountCount); n++)
                {
                    // Each count is narrowed to a byte when it is copied.
                    errorCount.Count[n] = (byte)pro.VolDescendErrorCountList[n];
                }
                // The counts are gathered before the step type is tested. For types other than the
                // two charge types the built object is dropped.
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.VoltDropErrCount = errorCount;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.VoltDropErrCount = errorCount;
                }
            }

            // The absolute voltage difference goes to CV_CHARGE and CCCV_CHARGE. The current-based
            // limits above target the constant-current types instead.
            if (pro.HasVolAbsSupperDiff)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.VolAbsSupperDiff.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                {
                    stepItem.Telletia.CVChg.prtVoltAbs = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtVoltAbs = value;
                }
            }

            // Uses the same direct ×100 scaling as the current percentage: 0.5 in the message is
            // stored as "50".
            if (pro.HasVolPerSuperDiff)
            {
                string value = (pro.VolPerSuperDiff.Value * 100.0f).ToString();
                if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                {
                    stepItem.Telletia.CVChg.prtVoltPercent = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtVoltPercent = value;
                }
            }

            // Current wave-bias entries map by position to currWaveBias1, 2 and 3, but only for
            // CV_CHARGE and CCCV_CHARGE. Entries from index 3 on are converted and dropped.
            for (int n = 0; n < pro.CurBiasDeviateCount; n++)
            {
                Common.TelletiaWaveSectionPrt section = FromProtoWaveBias(pro.CurBiasDeviateList[n], Common.Unit.UnitIndex.eCURRENT);
                if (n == 0)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                    {
                        stepItem.Telletia.CVChg.currWaveBias1 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias1 = section;
                    }
                }
                else if (n == 1)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                    {
                        stepItem.Telletia.CVChg.currWaveBias2 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias2 = section;
                    }
                }
                else if (n == 2)
                {
                    if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                    {
                        stepItem.Telletia.CVChg.currWaveBias3 = section;
                    }
                    else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias3 = section;
                    }
                }
            }

            // Built the same way as the voltage-drop counts, at most three entries narrowed to
            // bytes. The result goes to CurrRiseErrCount of the CV or CCCV charge block.
            if (pro.CurRiseErrorCountCount > 0)
            {
                Common.ErrorCount errorCount = new Common.ErrorCount();
                for (int n = 0; n < System.Math.Min(3, pro.CurRiseErrorCountCount); n++)
                {
                    errorCount.Count[n] = (byte)pro.CurRiseErrorCountList[n];
                }
                if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                {
                    stepItem.Telletia.CVChg.CurrRiseErrCount = errorCount;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.CurrRiseErrCount = errorCount;
                }
            }

            // Voltage-rise counts use the same three-entry scheme. They are kept only for
            // CC_DISCHAGE steps.
            if (pro.VolRiseErrorCountCount > 0)
            {
                Common.ErrorCount errorCount = new Common.ErrorCount();
                for (int n = 0; n < System.Math.Min(3, pro.VolRiseErrorCountCount); n++)
                {
                    errorCount.Count[n] = (byte)pro.VolRiseErrorCountList[n];
                }
                if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                {
                    stepItem.Telletia.CCDChg.VoltRiseErrCount = errorCount;
                }
            }

            // The power voltage limits are written to Telletia.Whole regardless of step type. They
            // are converted with the voltage unit index.
            if (pro.HasPowerVolUpper)
            {
                stepItem.Telletia.Whole.poVoltH = Common.SystemUnit.ToBaseValueStr(pro.PowerVolUpper.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }

            if (pro.HasPowerVolLower)
            {
                stepItem.Telletia.Whole.poVoltL = Common.SystemUnit.ToBaseValueStr(pro.PowerVolLower.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }

            // This value is stored as prtCurrRise for both CCCV_CHARGE and CV_CHARGE steps. It is
            // converted with the current unit index.
            if (pro.HasCurSuperDiffCCCVC)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.CurSuperDiffCCCVC.Value.ToString(), Common.Unit.UnitIndex.eCURRENT);
                if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtCurrRise = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                {
                    stepItem.Telletia.CVChg.prtCurrRise = value;
                }
            }

            // This percentage goes through ToBaseValueStr with the percent unit index rather than
            // the direct ×100 used for CurPerSuperDiff. It is kept only for CV_CHARGE steps.
            if (pro.HasCurSuperDiffPer)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.CurSuperDiffPer.Value.ToString(), Common.Unit.UnitIndex.ePERCENT);
                if (stepItem.StepTypee == Common.StepType.type.CV_CHARGE)
                {
                    stepItem.Telletia.CVChg.prtCurrRisePer = value;
                }
            }

            // One converted voltage feeds four destinations. Both charge types store it as
            // prtVoltDrop, CC_DISCHAGE stores it as prtVoltRise, and rest and StandByUntiAhChange
            // steps share Rest.prtVoltDrop.
            if (pro.HasVolSuperDiffCCCVC)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.VolSuperDiffCCCVC.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.prtVoltDrop = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.prtVoltDrop = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                {
                    stepItem.Telletia.CCDChg.prtVoltRise = value;
                }
                else if (stepItem.StepTypee == Common.StepType.type.rest ||
                    stepItem.StepTypee == Common.StepType.type.StandByUntiAhChange)
                {
                    stepItem.Telletia.Rest.prtVoltDrop = value;
                }
            }

            // The change value and the byte flag OpenNeedleBedWhenVoltChange are written together
            // for the matching charge block. The flag is stored as 1 or 0 from
            // pro.HasVolChangeOpen.
            if (pro.HasVolChangeSud)
            {
                string value = Common.SystemUnit.ToBaseValueStr(pro.VolChangeSud.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.VoltChange = value;
                    stepItem.Telletia.CCChg.OpenNeedleBedWhenVoltChange = (byte)(pro.HasVolChangeOpen.Value ? 1 : 0);
                }
                else if (stepItem.StepTypee == Common.StepType.type.CCCV_CHARGE)
                {
                    stepItem.Telletia.CCCVChg.VoltChange = value;
                    stepItem.Telletia.CCCVChg.OpenNeedleBedWhenVoltChange = (byte)(pro.HasVolChangeOpen.Value ? 1 : 0);
                }
            }

            // This only ever writes "1". When the field is absent, WholeStopAndPrt keeps its
            // previous value and is not reset.
            if (pro.HasAllStopWhenFree)
            {
                stepItem.Telletia.Whole.WholeStopAndPrt = "1";
            }

            // The error count is stored as a plain integer string with no unit conversion, while
            // the range is converted as milliseconds. Only CC_CHARGE and CC_DISCHAGE have these
            // slots.
            if (pro.HasCurrErrCountPrt)
            {
                if (stepItem.StepTypee == Common.StepType.type.CC_CHARGE)
                {
                    stepItem.Telletia.CCChg.prtErrCountValue = pro.CurrErrCountPrt.ErrCount.ToString();
                    stepItem.Telletia.CCChg.prtErrRange = Common.SystemUnit.ToBaseValueStr(pro.CurrErrCountPrt.ErrRange.ToString(), Common.Unit.UnitIndex.eMS);
                }
                else if (stepItem.StepTypee == Common.StepType.type.CC_DISCHAGE)
                {
                    stepItem.Telletia.CCDChg.prtErrCountValue = pro.CurrErrCountPrt.ErrCount.ToString();
                    stepItem.Telletia.CCDChg.prtErrRange = Common.SystemUnit.ToBaseValueStr(pro.CurrErrCountPrt.ErrRange.ToString(), Common.Unit.UnitIndex.eMS);

                }
            }

            // A new V9 object replaces Safe.V9 for every step type. Its inputs are handed straight
            // to ToBaseValueStr, without the ToString step used elsewhere in this method.
            if (pro.HasAddVolt)
            {
                Common.SecondGroupV9 v9 = new Common.SecondGroupV9();
                v9.AddVolt = Common.SystemUnit.ToBaseValueStr(pro.AddVolt.VoltDiffAbs, Common.Unit.UnitIndex.eVOLTAGE);
                v9.Time = Common.SystemUnit.ToBaseValueStr(pro.AddVolt.LiveTime.Value, Common.Unit.UnitIndex.eMS);
                stepItem.Telletia.Safe.V9 = v9;
            }

            // Like V9, a fresh V10 holding the high and low voltage and a millisecond time
            // replaces Safe.V10 whatever the step type.
            if (pro.HasGlobalVoltUpLow)
            {
                Common.SecondGroupV10 v10 = new Common.SecondGroupV10();
                v10.VoltH = Common.SystemUnit.ToBaseValueStr(pro.GlobalVoltUpLow.VoltH.Value, Common.Unit.UnitIndex.eVOLTAGE);
                v10.VoltL = Common.SystemUnit.ToBaseValueStr(pro.GlobalVoltUpLow.VoltL.Value, Common.Unit.UnitIndex.eVOLTAGE);
                v10.Time = Common.SystemUnit.ToBaseValueStr(pro.GlobalVoltUpLow.LiveTime.Value, Common.Unit.UnitIndex.eMS);
                stepItem.Telletia.Safe.V10 = v10;
            }

            // Power limits go to stepItem.Prt rather than stepItem.Telletia, and are set for every step
            // type.
            if (pro.HasPowUpLow)
            {
                // Both power limits are converted with the power unit index and written as a pair.
                stepItem.Prt.prtPowerH = Common.SystemUnit.ToBaseValueStr(pro.PowUpLow.PowH.Value, Common.Unit.UnitIndex.ePOWER);
                stepItem.Prt.prtPowerL = Common.SystemUnit.ToBaseValueStr(pro.PowUpLow.PowL.Value, Common.Unit.UnitIndex.ePOWER);
            }

            // The voltage jump difference goes to Prt.VoltJumpDiff for every step type.
            if (pro.HasVolJumpValue2)
            {
                stepItem.Prt.VoltJumpDiff = Common.SystemUnit.ToBaseValueStr(pro.VolJumpValue2.Value, Common.Unit.UnitIndex.eVOLTAGE);
            }
        }

        /// <summary>
        /// Fills capacity limits on the StepPrtItem passed in rather than on a StepItem. Each bound
        /// is converted with the capacity unit index and is written only when present.
        /// </summary>
        private static void FromProtoCapPrt(Common.StepPrtItem prt, TProtoStepProtect pro)
        {
            if (pro.HasCapUpper)
            {
                prt.prtCapH = Common.SystemUnit.ToBaseValueStr(pro.CapUpper.Value.ToString(), Common.Unit.UnitIndex.eCAPACITY);
            }

            if (pro.HasEndCapLower)
            {
                prt.prtCapL = Common.SystemUnit.ToBaseValueStr(pro.EndCapLower.Value.ToString(), Common.Unit.UnitIndex.eCAPACITY);
            }
        }

        /// <summary>
        /// Each multiplier is stored as value × 1000 / nStandardCap. For example, CapMult 2.5 with
        /// nStandardCap 5000 gives 2500 / 5000 = 0.5, stored as "0.5". The division is done in
        /// double, where a zero divisor yields Infinity or NaN rather than an exception. The
        /// nStandardCap != 0 checks therefore leave the three fields untouched in that case.
        /// </summary>
        private static void FromProtoCapPrtTelletia(Common.StepItem stepItem, TProtoStepProtect pro, int nStandardCap)
        {
            if (pro.HasCapMult && nStandardCap != 0)
            {
                stepItem.Telletia.Whole.capMult = ((pro.CapMult.Value * 1000.0d) / nStandardCap).ToString();
            }

            if (pro.HasCapMultUpper && nStandardCap != 0)
            {
                stepItem.Telletia.Whole.capMultH = (pro.CapMultUpper.Value * 1000.0d / nStandardCap).ToString();
            }

            if (pro.HasCapMultLower && nStandardCap != 0)
            {
                stepItem.Telletia.Whole.capMultL = (pro.CapMultLower.Value * 1000.0d / nStandardCap).ToString();
            }

            // The capacity and energy start values are stored as numbers through ToBaseValue, not
            // as strings, into stepItem.Limit. This is not tied to nStandardCap.
            if (pro.HasCapEngBaseValue)
            {
                stepItem.Limit.CapEngStartValue.Cap = Common.SystemUnit.ToBaseValue(pro.CapEngBaseValue.CapValue, Common.Unit.UnitIndex.eCAPACITY);
                stepItem.Limit.CapEngStartValue.Eng = Common.SystemUnit.ToBaseValue(pro.CapEngBaseValue.EngValue, Common.Unit.UnitIndex.eENERGY);
            }
        }

        /// <summary>
        /// Copies delay settings onto the StepPrtItem. Every one is a time converted with the
        /// millisecond unit index and written only when present.
        /// </summary>
        private static void FromProtoDelayPrt(Common.StepPrtItem prt, TProtoStepProtect pro)
        {
            if (pro.HasDelayTime)
            {
                prt.delayTime = Common.SystemUnit.ToBaseValueStr(pro.DelayTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasStepDelayTime)
            {
                prt.delayStep = Common.SystemUnit.ToBaseValueStr(pro.StepDelayTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasResumeDelayTime)
            {
                prt.delayContinue = Common.SystemUnit.ToBaseValueStr(pro.ResumeDelayTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasMainAuxDelayTime)
            {
                prt.delayMainAux = Common.SystemUnit.ToBaseValueStr(pro.MainAuxDelayTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            // This delay uses ToBaseValue and then ToString on its result. Its text form therefore
            // comes from the returned value's own formatting rather than from ToBaseValueStr.
            if (pro.HasVLowerResumeDelayTime)
            {
                prt.prtVoltLContinueDelayTime = Common.SystemUnit.ToBaseValue(pro.VLowerResumeDelayTime.Value, Common.Unit.UnitIndex.eMS).ToString();
            }

            if (pro.HasStepStartCurrLowerDelay)
            {
                prt.StepStartCurrLowerDelay = Common.SystemUnit.ToBaseValueStr(pro.StepStartCurrLowerDelay.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }
        }

        /// <summary>
        /// These are auxiliary-channel settings held in the step's Telletia blocks.
        /// </summary>
        private static void FromProtoAuxPrtTelletia(Common.StepItem stepItem, TProtoStepProtect pro)
        {
            // The change time is converted as milliseconds through ToBaseValue. The channel count
            // is narrowed to a byte, and both are written together.
            if (pro.HasMultTemp)
            {
                stepItem.Telletia.Safe.TempChangeTime = Common.SystemUnit.ToBaseValue(pro.MultTemp.MultTemp, Common.Unit.UnitIndex.eMS).ToString();
                stepItem.Telletia.Safe.TempChangeChlCount = (byte)pro.MultTemp.MultChNum;
            }

            // The auxiliary temperature rise goes to Telletia.Whole, converted with the
            // temperature unit index.
            if (pro.HasAuxTempRiseSud)
            {
                stepItem.Telletia.Whole.auxTempRise = Common.SystemUnit.ToBaseValueStr(pro.AuxTempRiseSud.Value.ToString(), Common.Unit.UnitIndex.eTEMP);
            }

            // A new V8 replaces Safe.V8 as a whole. The interval and LiveTime are converted as
            // milliseconds. IdleVol becomes FreeVoltDiff and BusyVol becomes RunVoltDiff, both
            // converted as voltages.
            if (pro.HasIntervalVolDeviate)
            {
                Common.SecondGroupV8 a8 = new Common.SecondGroupV8();
                a8.Interval = Common.SystemUnit.ToBaseValueStr(pro.IntervalVolDeviate.IntervalTime.ToString(), Common.Unit.UnitIndex.eMS);
                a8.FreeVoltDiff = Common.SystemUnit.ToBaseValueStr(pro.IntervalVolDeviate.IdleVol.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                a8.RunVoltDiff = Common.SystemUnit.ToBaseValueStr(pro.IntervalVolDeviate.BusyVol.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                a8.Time = Common.SystemUnit.ToBaseValueStr(pro.IntervalVolDeviate.LiveTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
                stepItem.Telletia.Safe.V8 = a8;
            }
        }

        /// <summary>
        /// Auxiliary temperature and voltage limits go onto the StepPrtItem, each converted with
        /// its own unit index and written only when present.
        /// </summary>
        private static void FromProtoAuxPrt(Common.StepPrtItem prt, TProtoStepProtect pro)
        {
            if (pro.HasAuxTempUpper)
            {
                prt.auxPrtTempH = Common.SystemUnit.ToBaseValueStr(pro.AuxTempUpper.Value.ToString(), Common.Unit.UnitIndex.eTEMP);
            }

            if (pro.HasAuxTempLower)
            {
                prt.auxPrtTempL = Common.SystemUnit.ToBaseValueStr(pro.AuxTempLower.Value.ToString(), Common.Unit.UnitIndex.eTEMP);
            }

            if (pro.HasAuxVolUpper)
            {
                prt.auxPrtVoltH = Common.SystemUnit.ToBaseValueStr(pro.AuxVolUpper.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }

            if (pro.HasAuxVolLower)
            {
                prt.auxPrtVoltL = Common.SystemUnit.ToBaseValueStr(pro.AuxVolLower.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }

            // AuxMaxMinVol is stored as auxPrtDiffVolt, converted with the voltage unit index.
            if (pro.HasAuxMaxMinVol)
            {
                prt.auxPrtDiffVolt = Common.SystemUnit.ToBaseValueStr(pro.AuxMaxMinVol.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }
        }


        /// <summary>
        /// Up to three upper and three lower lead temperatures are taken by list position, and each
        /// slot is set only if the list reaches that index. Two upper entries set prtLeadTempH1 and
        /// H2 and leave H3 as it was. Entries past the third are ignored.
        /// </summary>
        private static void FromProtoLeadTempPrt(Common.StepItem stepItem, TProtoStepProtect pro)
        {
            if (pro.LeadTempUpperCount > 0)
            {
                stepItem.Telletia.Lead.prtLeadTempH1 = Common.SystemUnit.ToBaseValueStr(pro.LeadTempUpperList[0].ToString(), Common.Unit.UnitIndex.eTEMP);
            }
            if (pro.LeadTempUpperCount > 1)
            {
                stepItem.Telletia.Lead.prtLeadTempH2 = Common.SystemUnit.ToBaseValueStr(pro.LeadTempUpperList[1].ToString(), Common.Unit.UnitIndex.eTEMP);
            }
            if (pro.LeadTempUpperCount > 2)
            {
                stepItem.Telletia.Lead.prtLeadTempH3 = Common.SystemUnit.ToBaseValueStr(pro.LeadTempUpperList[2].ToString(), Common.Unit.UnitIndex.eTEMP);
            }
            if (pro.LeadTempLowerCount > 0)
            {
                stepItem.Telletia.Lead.prtLeadTempL1 = Common.SystemUnit.ToBaseValueStr(pro.LeadTempLowerList[0].ToString(), Common.Unit.UnitIndex.eTEMP);
            }
            if (pro.LeadTempLowerCount > 1)
            {
                stepItem.Telletia.Lead.prtLeadTempL2 = Common.SystemUnit.ToBaseValueStr(pro.LeadTempLowerList[1].ToString(), Common.Unit.UnitIndex.eTEMP);
            }
            if (pro.LeadTempLowerCount > 2)
            {
                stepItem.Telletia.Lead.prtLeadTempL3 = Common.SystemUnit.ToBaseValueStr(pro.LeadTempLowerList[2].ToString(), Common.Unit.UnitIndex.eTEMP);
            }
        }

        /// <summary>
        /// Pressure limits, vacuum settings and their timing fields all land in Telletia.Whole.
        /// Pressures use the pressure unit index and times the millisecond unit index.
        /// </summary>
        private static void FromProtoAirPressPrt(Common.StepItem stepItem, TProtoStepProtect pro)
        {
            if (pro.HasAuxPressUpper)
            {
                stepItem.Telletia.Whole.prtPressureH = Common.SystemUnit.ToBaseValueStr(pro.AuxPressUpper.Value.ToString(), Common.Unit.UnitIndex.ePRESSURE);
            }

            if (pro.HasAuxPressLower)
            {
                stepItem.Telletia.Whole.prtPressureL = Common.SystemUnit.ToBaseValueStr(pro.AuxPressLower.Value.ToString(), Common.Unit.UnitIndex.ePRESSURE);
            }

            if (pro.HasVacuumLeakRate)
            {
                // The leak rate is multiplied by 10000 directly instead of being unit-converted. A
                // message value of 0.5 is stored as "5000".
                stepItem.Telletia.Whole.pressureLeakageRate = (pro.VacuumLeakRate.Value * 10000).ToString();
            }

            if (pro.HasVacuumLeakRateTime)
            {
                stepItem.Telletia.Whole.pressureLeakageRateTime = Common.SystemUnit.ToBaseValueStr(pro.VacuumLeakRateTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasVacuumValue)
            {
                stepItem.Telletia.Whole.vacuumValue = Common.SystemUnit.ToBaseValueStr(pro.VacuumValue.Value.ToString(), Common.Unit.UnitIndex.ePRESSURE);
            }

            if (pro.HasVacuumLeakRateTime)
            {
                stepItem.Telletia.Whole.vacuumTime = Common.SystemUnit.ToBaseValueStr(pro.VacuumLeakRateTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasReleaseTime)
            {
                stepItem.Telletia.Whole.releaseTime = Common.SystemUnit.ToBaseValueStr(pro.ReleaseTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasHoldAirDelayTime)
            {
                stepItem.Telletia.Whole.beginHoldAfterATime = Common.SystemUnit.ToBaseValueStr(pro.HoldAirDelayTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasSteadyPressTime)
            {
                stepItem.Telletia.Whole.PressStayTime = Common.SystemUnit.ToBaseValueStr(pro.SteadyPressTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasAirPressDelayTime)
            {
                stepItem.Telletia.Whole.delayPressure = Common.SystemUnit.ToBaseValueStr(pro.AirPressDelayTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }

            if (pro.HasAirPressHoldTime)
            {
                stepItem.Telletia.Whole.pressureContimueTime = Common.SystemUnit.ToBaseValueStr(pro.AirPressHoldTime.Value.ToString(), Common.Unit.UnitIndex.eMS);
            }
        }

        /// <summary>
        /// These flags are only ever set to "1". Nothing here sets them back, so an earlier "1"
        /// stays when the message's value is false.
        /// </summary>
        private static void FromProtoPrtBefStart(Common.StepItem stepItem, TProtoStepProtect pro)
        {
            if (pro.HasVolUpperBefStart.Value)
            {
                stepItem.Telletia.Whole.prtVoltUpperBeginStep = "1";
            }
            if (pro.HasVolLowerBefStart.Value)
            {
                stepItem.Telletia.Whole.prtVoltLowerBeginStep = "1";
            }
        }

        /// <summary>
        /// Copies the second-level limits into Telletia.Safe. Each is converted with its voltage or
        /// temperature unit index and written only when present.
        /// </summary>
        private static void FromProtoSecondPrt(Common.StepItem stepItem, TProtoStepProtect pro)
        {
            if (pro.HasSecondVoltUpper)
            {
                stepItem.Telletia.Safe.prtVoltUpperFree = Common.SystemUnit.ToBaseValueStr(pro.SecondVoltUpper.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }
            if (pro.HasSecondVoltLower)
            {
                stepItem.Telletia.Safe.prtVoltLowerFree = Common.SystemUnit.ToBaseValueStr(pro.SecondVoltLower.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }

            if (pro.HasAuxSecondVoltUpper)
            {
                stepItem.Telletia.Safe.auxPrtVoltUpperFree = Common.SystemUnit.ToBaseValueStr(pro.AuxSecondVoltUpper.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }
            if (pro.HasAuxSecondVoltLower)
            {
                stepItem.Telletia.Safe.auxPrtVoltLowerFree = Common.SystemUnit.ToBaseValueStr(pro.AuxSecondVoltLower.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
            }
            if (pro.HasAuxSecondTempUpper)
            {
                stepItem.Telletia.Safe.auxPrtTempUpperFree = Common.SystemUnit.ToBaseValueStr(pro.AuxSecondTempUpper.Value.ToString(), Common.Unit.UnitIndex.eTEMP);
            }
            if (pro.HasAuxSecondTempLower)
            {
                stepItem.Telletia.Safe.auxPrtTempLowerFree = Common.SystemUnit.ToBaseValueStr(pro.AuxSecondTempLower.Value.ToString(), Common.Unit.UnitIndex.eTEMP);
            }

            // The drop value and its time come from the same message field, so they are written
            // together. The value is converted as a voltage and the time as milliseconds.
            if (pro.HasPrtVoltDrop)
            {
                stepItem.Telletia.Safe.prtVoltDropValue = Common.SystemUnit.ToBaseValueStr(pro.PrtVoltDrop.Value.ToString(), Common.Unit.UnitIndex.eVOLTAGE);
                stepItem.Telletia.Safe.PrtVoltDropTime = Common.SystemUnit.ToBaseValueStr(pro.PrtVoltDrop.Time.ToString(), Common.Unit.UnitIndex.eMS);
            }

            // A new SecondPrtAuxTempUpper replaces Safe.SecondPrtAuxTempH as a whole. Its
            // temperature is stored as a number through ToBaseValue, and both counts are narrowed
            // to bytes.
            if (pro.HasSecTempUnion)
            {
                Common.SecondPrtAuxTempUpper struCAN_single_second_aux_temp_prt = new Common.SecondPrtAuxTempUpper();

                struCAN_single_second_aux_temp_prt.TempHF = Common.SystemUnit.ToBaseValue(pro.SecTempUnion.SecondTempUpper, Common.Unit.UnitIndex.eTEMP);
                struCAN_single_second_aux_temp_prt.ErrorCount = (byte)pro.SecTempUnion.SecondTempUpperCnt;
                struCAN_single_second_aux_temp_prt.SmokeCount = (byte)pro.SecTempUnion.SecondTempUpperSmokeCnt;
                stepItem.Telletia.Safe.SecondPrtAuxTempH = struCAN_single_second_aux_temp_prt;
            }
        }
    }



}
