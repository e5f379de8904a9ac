/*
 * Fills in the blank protection settings of one charge step from the whole-recipe settings. One
 * method handles constant-current steps and the other constant-voltage steps, and each does
 * nothing unless the step's type matches its mode, so a caller can pass every step to both. Text
 * values are copied when the recipe's is non-blank and the step's is blank, and section objects
 * are cloned when the step's is null. Lists are filled by count or by position, so anything the
 * step sets itself is kept. A few settings also depend on whether the step is first, on the type
 * of the previous step, on the start mode, or on EnableAldetorStep.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Compression;
using System.Timers;
using System.Data.SqlClient;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// Copies recipe-level CCChg values into a cc_chg step. Most go into
        /// stepItem.Telletia.CCChg, while the delay, cycle-IR, voltage-jump, inspection and
        /// port-difference values go into stepItem.Prt. sysSet is read only for its start mode.
        /// lastType is the type of the step before this one, and isFirstStep only affects the two
        /// delay values.
        /// </summary>
        private void MergeTelletiaCCChg(StepTelletiaPrtItem wholePrt, StepItem stepItem, SystemSet sysSet, bool EnableAldetorStep, StepType.type lastType, bool isFirstStep = true)
        {
            // A step of any other type returns with nothing changed, even when the recipe has
            // CCChg values.
            if (stepItem.StepTypee == StepType.type.cc_chg)
            {
                //恒流充电   
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.chg_time) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.chg_time))
                {
                    // A whitespace-only value counts as blank on both sides. A step value of "  "
                    // is therefore replaced, and a recipe value of "  " is never copied.
                    stepItem.Telletia.CCChg.chg_time = wholePrt.CCChg.chg_time;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtTelletiaVoltH) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtTelletiaVoltH))
                {
                    stepItem.Telletia.CCChg.prtTelletiaVoltH = wholePrt.CCChg.prtTelletiaVoltH;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtTelletiaVoltL) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtTelletiaVoltL))
                {
                    stepItem.Telletia.CCChg.prtTelletiaVoltL = wholePrt.CCChg.prtTelletiaVoltL;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.SetVoltTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.SetVoltTime))
                {
                    stepItem.Telletia.CCChg.SetVoltTime = wholePrt.CCChg.SetVoltTime;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.SetVoltVoltL) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.SetVoltVoltL))
                {
                    stepItem.Telletia.CCChg.SetVoltVoltL = wholePrt.CCChg.SetVoltVoltL;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.MoreThanSetVoltTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.MoreThanSetVoltTime))
                {
                    stepItem.Telletia.CCChg.MoreThanSetVoltTime = wholePrt.CCChg.MoreThanSetVoltTime;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.MoreThanSetVoltH) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.MoreThanSetVoltH))
                {
                    stepItem.Telletia.CCChg.MoreThanSetVoltH = wholePrt.CCChg.MoreThanSetVoltH;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtCurrAbs) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtCurrAbs))
                {
                    stepItem.Telletia.CCChg.prtCurrAbs = wholePrt.CCChg.prtCurrAbs;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtCurrPercent) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtCurrPercent))
                {
                    stepItem.Telletia.CCChg.prtCurrPercent = wholePrt.CCChg.prtCurrPercent;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtErrCountValue) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtErrCountValue))
                {
                    stepItem.Telletia.CCChg.prtErrCountValue = wholePrt.CCChg.prtErrCountValue;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtErrRange) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtErrRange))
                {
                    stepItem.Telletia.CCChg.prtErrRange = wholePrt.CCChg.prtErrRange;
                }
                // In this start mode a step that has its own rise-speed section is merged with the
                // whole-recipe one through GetMinTelletiaVoltSectionPrt, so the stricter limit
                // wins. In every other mode the step's own section is kept as is.
                if(SystemSet.IsLY3PtProj(sysSet.StartModee))
                {
                    // Each of the three rise-speed slots is handled separately. If the recipe slot
                    // is null, the step's slot is left as it is, whether null or set.
                    if (wholePrt.CCChg.chgVoltRiseSpeed1 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed1 == null)
                    {
                        // The recipe's section goes through Clone before it is stored on the step,
                        // as the other inherited sections in this method do.
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed1 = wholePrt.CCChg.chgVoltRiseSpeed1.Clone();
                    }
                    else if (wholePrt.CCChg.chgVoltRiseSpeed1 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed1 != null)
                    {
                        // The step's section is passed first and the recipe's second, and the step
                        // slot is replaced by whatever object GetMinTelletiaVoltSectionPrt
                        // returns.
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed1 = GetMinTelletiaVoltSectionPrt(stepItem.Telletia.CCChg.chgVoltRiseSpeed1, wholePrt.CCChg.chgVoltRiseSpeed1);
                    }

                    if (wholePrt.CCChg.chgVoltRiseSpeed2 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed2 == null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed2 = wholePrt.CCChg.chgVoltRiseSpeed2.Clone();
                    }
                    else if (wholePrt.CCChg.chgVoltRiseSpeed2 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed2 != null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed2 = GetMinTelletiaVoltSectionPrt(stepItem.Telletia.CCChg.chgVoltRiseSpeed2, wholePrt.CCChg.chgVoltRiseSpeed2);
                    }

                    if (wholePrt.CCChg.chgVoltRiseSpeed3 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed3 == null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed3 = wholePrt.CCChg.chgVoltRiseSpeed3.Clone();
                    }
                    else if (wholePrt.CCChg.chgVoltRiseSpeed3 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed3 != null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed3 = GetMinTelletiaVoltSectionPrt(stepItem.Telletia.CCChg.chgVoltRiseSpeed3, wholePrt.CCChg.chgVoltRiseSpeed3);
                    }
                }
                else
                {
                    if (wholePrt.CCChg.chgVoltRiseSpeed1 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed1 == null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed1 = wholePrt.CCChg.chgVoltRiseSpeed1.Clone();
                    }

                    if (wholePrt.CCChg.chgVoltRiseSpeed2 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed2 == null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed2 = wholePrt.CCChg.chgVoltRiseSpeed2.Clone();
                    }

                    if (wholePrt.CCChg.chgVoltRiseSpeed3 != null && stepItem.Telletia.CCChg.chgVoltRiseSpeed3 == null)
                    {
                        stepItem.Telletia.CCChg.chgVoltRiseSpeed3 = wholePrt.CCChg.chgVoltRiseSpeed3.Clone();
                    }
                }
                // If the recipe list is null or empty, the step's list is not touched and can stay
                // null.
                if (wholePrt.CCChg.ListVoltRiseSpeed != null && wholePrt.CCChg.ListVoltRiseSpeed.Count > 0)
                {
                    // The list is filled only when the step has no entries; a step with even one
                    // entry keeps its own list, and the two lists are never merged.
                    if (stepItem.Telletia.CCChg.ListVoltRiseSpeed == null || stepItem.Telletia.CCChg.ListVoltRiseSpeed.Count == 0)
                    {
                        // A new list replaces a null or empty step list, and the recipe entries
                        // are cloned into it in their original order.
                        stepItem.Telletia.CCChg.ListVoltRiseSpeed = new System.Collections.Generic.List<SectionPrt>();
                        foreach (SectionPrt ite in wholePrt.CCChg.ListVoltRiseSpeed)
                        {
                            stepItem.Telletia.CCChg.ListVoltRiseSpeed.Add(ite.Clone());
                        }
                    }
                }
                // The first wave-bias section is inherited regardless of EnableAldetorStep.
                if (wholePrt.CCChg.voltWaveBias1 != null && stepItem.Telletia.CCChg.voltWaveBias1 == null)
                {
                    stepItem.Telletia.CCChg.voltWaveBias1 = wholePrt.CCChg.voltWaveBias1.Clone();
                }
                // When EnableAldetorStep is set, only the first wave-bias section is inherited;
                // the second and third stay blank unless the step sets them itself.
                if (wholePrt.CCChg.voltWaveBias2 != null && stepItem.Telletia.CCChg.voltWaveBias2 == null && !EnableAldetorStep)
                {
                    stepItem.Telletia.CCChg.voltWaveBias2 = wholePrt.CCChg.voltWaveBias2.Clone();
                }
                if (wholePrt.CCChg.voltWaveBias3 != null && stepItem.Telletia.CCChg.voltWaveBias3 == null && !EnableAldetorStep)
                {
                    stepItem.Telletia.CCChg.voltWaveBias3 = wholePrt.CCChg.voltWaveBias3.Clone();
                }
                // Both ListAdjacentVoltDrop lists must be non-null, because Count is read without
                // a check. Each test appends one entry, so positions carry over. For example, with
                // 3 recipe entries and 1 step entry, this test is skipped, the next adds recipe[1]
                // (count 2), and the third adds recipe[2] (count 3). The step's own entry stays at
                // index 0.
                if (wholePrt.CCChg.ListAdjacentVoltDrop.Count > 0 && stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Count <= 0)
                {
                    stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Add(wholePrt.CCChg.ListAdjacentVoltDrop[0].Clone());
                }
                if (wholePrt.CCChg.ListAdjacentVoltDrop.Count > 1 && stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Count <= 1)
                {
                    stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Add(wholePrt.CCChg.ListAdjacentVoltDrop[1].Clone());
                }
                if (wholePrt.CCChg.ListAdjacentVoltDrop.Count > 2 && stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Count <= 2)
                {
                    stepItem.Telletia.CCChg.ListAdjacentVoltDrop.Add(wholePrt.CCChg.ListAdjacentVoltDrop[2].Clone());
                }
                // The error-count section follows the null-means-unset rule, not the blank-string
                // rule.
                if (wholePrt.CCChg.VoltDropErrCount != null && stepItem.Telletia.CCChg.VoltDropErrCount == null)
                {
                    stepItem.Telletia.CCChg.VoltDropErrCount = wholePrt.CCChg.VoltDropErrCount.Clone();
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtVoltDrop) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtVoltDrop))
                {
                    stepItem.Telletia.CCChg.prtVoltDrop = wholePrt.CCChg.prtVoltDrop;
                }

                // OpenNeedleBedWhenVoltChange is taken from the recipe only along with VoltChange.
                // A step with its own VoltChange keeps its own flag, even if the recipe's flag
                // differs.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.VoltChange) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.VoltChange))
                {
                    stepItem.Telletia.CCChg.VoltChange = wholePrt.CCChg.VoltChange;
                    stepItem.Telletia.CCChg.OpenNeedleBedWhenVoltChange = wholePrt.CCChg.OpenNeedleBedWhenVoltChange;
                }

                // The second temperature section, T4Temp and P2Press are each inherited
                // independently of the others.
                if (wholePrt.CCChg.SecondTempPrt != null && stepItem.Telletia.CCChg.SecondTempPrt == null)
                {
                    stepItem.Telletia.CCChg.SecondTempPrt = wholePrt.CCChg.SecondTempPrt.Clone();
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.T4Temp) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.T4Temp))
                {
                    stepItem.Telletia.CCChg.T4Temp = wholePrt.CCChg.T4Temp;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.P2Press) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.P2Press))
                {
                    stepItem.Telletia.CCChg.P2Press = wholePrt.CCChg.P2Press;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.prtVoltDrop) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.prtVoltDrop))
                {
                    stepItem.Telletia.CCChg.prtVoltDrop = wholePrt.CCChg.prtVoltDrop;
                }
                // PrtCurrSafe lives in the CCChg block of both objects, unlike the delay and
                // cycle-IR values below, which go to stepItem.Prt.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.PrtCurrSafe) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.PrtCurrSafe))
                {
                    stepItem.Telletia.CCChg.PrtCurrSafe = wholePrt.CCChg.PrtCurrSafe;
                }
                // The delay comes from the recipe's CCChg block, but it is stored in the step's
                // general Prt block, which CVChg also fills for cv_chg steps.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.delayStep) && string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                {
                    // This is false only when fristDelayEnable is exactly "1" and this is not the
                    // first step. For example, with "1" and isFirstStep false the delay is
                    // skipped, while with "0", blank or null it is inherited by every step. Values
                    // like " 1" or "true" count as off.
                    if (wholePrt.CCChg.fristDelayEnable != "1" || (wholePrt.CCChg.fristDelayEnable == "1" & isFirstStep))
                    {
                        stepItem.Prt.delayStep = wholePrt.CCChg.delayStep;
                    }
                }
                // The same first-step rule applies to delayMainAux, checked separately, so one
                // delay can be inherited while the other is already set on the step.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.delayMainAux) && string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                {
                    if (wholePrt.CCChg.fristDelayEnable != "1" || (wholePrt.CCChg.fristDelayEnable == "1" & isFirstStep))
                    {
                        stepItem.Prt.delayMainAux = wholePrt.CCChg.delayMainAux;
                    }
                }
                // Recipe and step names differ here: auxDiffVolt goes into CycleIRDiffVolt, and
                // the following blocks map mainAuxDiffVolt, cycleIR and DiffCurr to their CycleIR
                // counterparts.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.auxDiffVolt) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                {
                    stepItem.Prt.CycleIRDiffVolt = wholePrt.CCChg.auxDiffVolt;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.mainAuxDiffVolt) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                {
                    stepItem.Prt.CycleIRMainAuxDiffVolt = wholePrt.CCChg.mainAuxDiffVolt;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.cycleIR) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR))
                {
                    stepItem.Prt.CycleIR = wholePrt.CCChg.cycleIR;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.DiffCurr) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIrDiffCurr))
                {
                    stepItem.Prt.CycleIrDiffCurr = wholePrt.CCChg.DiffCurr;
                }
                // CurrSection is tested for null, not blankness, and is assigned to
                // CycleIrCurrSectionn directly, without the Clone call used for the other
                // sections.
                if (wholePrt.CCChg.CurrSection != null && stepItem.Prt.CycleIrCurrSectionn == null)
                {
                    stepItem.Prt.CycleIrCurrSectionn = wholePrt.CCChg.CurrSection;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.CycleIRDelay) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDelay))
                {
                    stepItem.Prt.CycleIRDelay = wholePrt.CCChg.CycleIRDelay;
                }
                // voltJumpValue is inherited unconditionally. Only VoltJumpDiff goes through the
                // previous-step check below.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.voltJumpValue) && string.IsNullOrWhiteSpace(stepItem.Prt.voltJumpValue))
                {
                    stepItem.Prt.voltJumpValue = wholePrt.CCChg.voltJumpValue;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.VoltJumpDiff) && string.IsNullOrWhiteSpace(stepItem.Prt.VoltJumpDiff))
                {
                    stepItem.Prt.VoltJumpDiff = wholePrt.CCChg.VoltJumpDiff;
                }
                // This runs after the inheritance above, so it clears an inherited value and a
                // value the step set itself alike.
                if (!string.IsNullOrWhiteSpace(stepItem.Prt.VoltJumpDiff))
                {
                    // Only a step that follows a rest step keeps VoltJumpDiff. For example, if
                    // lastType is cc_chg, a recipe value of "5" copied just above is emptied
                    // again.
                    if (lastType != StepType.type.rest)
                    {
                        stepItem.Prt.VoltJumpDiff = string.Empty;
                    }
                }
                // VoltDip, StartCap and EndCap go back into the step's Telletia.CCChg block.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.VoltDip) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.VoltDip))
                {
                    stepItem.Telletia.CCChg.VoltDip = wholePrt.CCChg.VoltDip;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.StartCap) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.StartCap))
                {
                    stepItem.Telletia.CCChg.StartCap = wholePrt.CCChg.StartCap;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.EndCap) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCChg.EndCap))
                {
                    stepItem.Telletia.CCChg.EndCap = wholePrt.CCChg.EndCap;
                }
                // voltInspect and CCDCPortDiffVolt are stored on stepItem.Prt under the same
                // names.
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.voltInspect) && string.IsNullOrWhiteSpace(stepItem.Prt.voltInspect))
                {
                    stepItem.Prt.voltInspect = wholePrt.CCChg.voltInspect;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CCChg.CCDCPortDiffVolt) && string.IsNullOrWhiteSpace(stepItem.Prt.CCDCPortDiffVolt))
                {
                    stepItem.Prt.CCDCPortDiffVolt = wholePrt.CCChg.CCDCPortDiffVolt;
                }
            }
        }

        /// <summary>
        /// Copies recipe-level CVChg values into a cv_chg step, using the same fill-only-blanks
        /// rules as the constant-current merge. It takes no sysSet or lastType, so it has no
        /// start-mode merge of sections and no clearing of a voltage-jump value. EnableAldetorStep
        /// limits both the wave-bias sections and the current rise-speed list here.
        /// </summary>
        private void MergeTelletiaCVChg(StepTelletiaPrtItem wholePrt, StepItem stepItem, bool EnableAldetorStep, bool isFirstStep = true)
        {
            // A step of any other type is left unchanged.
            if (stepItem.StepTypee == StepType.type.cv_chg)
            {
                // The absolute and percentage voltage limits are separate strings, so a step can
                // inherit one and keep its own value for the other.
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.prtVoltAbs) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.prtVoltAbs))
                {
                    stepItem.Telletia.CVChg.prtVoltAbs = wholePrt.CVChg.prtVoltAbs;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.prtVoltPercent) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.prtVoltPercent))
                {
                    stepItem.Telletia.CVChg.prtVoltPercent = wholePrt.CVChg.prtVoltPercent;
                }
                // The first current wave-bias section is inherited regardless of
                // EnableAldetorStep.
                if (wholePrt.CVChg.currWaveBias1 != null && stepItem.Telletia.CVChg.currWaveBias1 == null)
                {
                    stepItem.Telletia.CVChg.currWaveBias1 = wholePrt.CVChg.currWaveBias1.Clone();
                }
                // When EnableAldetorStep is set, only currWaveBias1 is inherited; the second and
                // third sections stay blank unless the step sets them.
                if (wholePrt.CVChg.currWaveBias2 != null && stepItem.Telletia.CVChg.currWaveBias2 == null && !EnableAldetorStep)
                {
                    stepItem.Telletia.CVChg.currWaveBias2 = wholePrt.CVChg.currWaveBias2.Clone();
                }
                if (wholePrt.CVChg.currWaveBias3 != null && stepItem.Telletia.CVChg.currWaveBias3 == null && !EnableAldetorStep)
                {
                    stepItem.Telletia.CVChg.currWaveBias3 = wholePrt.CVChg.currWaveBias3.Clone();
                }
                // This works as in the constant-current list: each check appends one entry, so a
                // step that already holds n entries receives only the entries from index n on.
                // When EnableAldetorStep is set, only the first entry is added, even if the whole
                // recipe has three.
                if (wholePrt.CVChg.ListCurrRiseSpeed.Count > 0 && stepItem.Telletia.CVChg.ListCurrRiseSpeed.Count <= 0)
                {
                    // Both ListCurrRiseSpeed lists must be non-null, because Count is read without
                    // a check. With EnableAldetorStep set, a step that already has 1 or more
                    // entries gets none from the recipe.
                    stepItem.Telletia.CVChg.ListCurrRiseSpeed.Add(wholePrt.CVChg.ListCurrRiseSpeed[0].Clone());
                }
                if (wholePrt.CVChg.ListCurrRiseSpeed.Count > 1 && stepItem.Telletia.CVChg.ListCurrRiseSpeed.Count <= 1 && !EnableAldetorStep)
                {
                    stepItem.Telletia.CVChg.ListCurrRiseSpeed.Add(wholePrt.CVChg.ListCurrRiseSpeed[1].Clone());
                }
                if (wholePrt.CVChg.ListCurrRiseSpeed.Count > 2 && stepItem.Telletia.CVChg.ListCurrRiseSpeed.Count <= 2 && !EnableAldetorStep)
                {
                    stepItem.Telletia.CVChg.ListCurrRiseSpeed.Add(wholePrt.CVChg.ListCurrRiseSpeed[2].Clone());
                }
                // CurrRiseErrCount is cloned only when the step has none, just as the
                // constant-current VoltDropErrCount is.
                if (wholePrt.CVChg.CurrRiseErrCount != null && stepItem.Telletia.CVChg.CurrRiseErrCount == null)
                {
                    stepItem.Telletia.CVChg.CurrRiseErrCount = wholePrt.CVChg.CurrRiseErrCount.Clone();
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.prtCurrRise) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.prtCurrRise))
                {
                    stepItem.Telletia.CVChg.prtCurrRise = wholePrt.CVChg.prtCurrRise;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.prtCurrRisePer) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.prtCurrRisePer))
                {
                    stepItem.Telletia.CVChg.prtCurrRisePer = wholePrt.CVChg.prtCurrRisePer;
                }
                // The current-jump window, CurrJumpStartCap and CurrJumpEndCap, and CurrJump
                // itself are inherited one by one, so a step can end up with its own bounds and
                // the recipe's jump value.
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.CurrJumpStartCap) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.CurrJumpStartCap))
                {
                    stepItem.Telletia.CVChg.CurrJumpStartCap = wholePrt.CVChg.CurrJumpStartCap;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.CurrJumpEndCap) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.CurrJumpEndCap))
                {
                    stepItem.Telletia.CVChg.CurrJumpEndCap = wholePrt.CVChg.CurrJumpEndCap;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.CurrJump) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.CurrJump))
                {
                    stepItem.Telletia.CVChg.CurrJump = wholePrt.CVChg.CurrJump;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.T4Temp) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.T4Temp))
                {
                    stepItem.Telletia.CVChg.T4Temp = wholePrt.CVChg.T4Temp;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.P2Press) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.P2Press))
                {
                    stepItem.Telletia.CVChg.P2Press = wholePrt.CVChg.P2Press;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.prtVoltAbs) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.prtVoltAbs))
                {
                    stepItem.Telletia.CVChg.prtVoltAbs = wholePrt.CVChg.prtVoltAbs;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.prtVoltPercent) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.prtVoltPercent))
                {
                    stepItem.Telletia.CVChg.prtVoltPercent = wholePrt.CVChg.prtVoltPercent;
                }
                // PrtCurrSafe stays inside the CVChg block of both objects.
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.PrtCurrSafe) && string.IsNullOrWhiteSpace(stepItem.Telletia.CVChg.PrtCurrSafe))
                {
                    stepItem.Telletia.CVChg.PrtCurrSafe = wholePrt.CVChg.PrtCurrSafe;
                }
                // The delay uses the CVChg block's own fristDelayEnable, independent of the CCChg
                // setting. It is skipped only when that value is exactly "1" and isFirstStep is
                // false.
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.delayStep) && string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                {
                    if (wholePrt.CVChg.fristDelayEnable != "1" || (wholePrt.CVChg.fristDelayEnable == "1" & isFirstStep))
                    {
                        stepItem.Prt.delayStep = wholePrt.CVChg.delayStep;
                    }
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.delayMainAux) && string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                {
                    if (wholePrt.CVChg.fristDelayEnable != "1" || (wholePrt.CVChg.fristDelayEnable == "1" & isFirstStep))
                    {
                        stepItem.Prt.delayMainAux = wholePrt.CVChg.delayMainAux;
                    }
                }
                // These map to the same stepItem.Prt fields that the constant-current merge fills,
                // under the same name changes: auxDiffVolt to CycleIRDiffVolt and mainAuxDiffVolt
                // to CycleIRMainAuxDiffVolt.
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.auxDiffVolt) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                {
                    stepItem.Prt.CycleIRDiffVolt = wholePrt.CVChg.auxDiffVolt;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.mainAuxDiffVolt) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                {
                    stepItem.Prt.CycleIRMainAuxDiffVolt = wholePrt.CVChg.mainAuxDiffVolt;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.cycleIR) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR))
                {
                    stepItem.Prt.CycleIR = wholePrt.CVChg.cycleIR;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.DiffCurr) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIrDiffCurr))
                {
                    stepItem.Prt.CycleIrDiffCurr = wholePrt.CVChg.DiffCurr;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.CVChg.CycleIRDelay) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDelay))
                {
                    stepItem.Prt.CycleIRDelay = wholePrt.CVChg.CycleIRDelay;
                }
                // The current section is assigned to CycleIrCurrSectionn directly, without Clone,
                // and only when the step's value is null.
                if (wholePrt.CVChg.CurrSection != null && stepItem.Prt.CycleIrCurrSectionn == null)
                {
                    stepItem.Prt.CycleIrCurrSectionn = wholePrt.CVChg.CurrSection;
                }
            }
        }
    }
}
