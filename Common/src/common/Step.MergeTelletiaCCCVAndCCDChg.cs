
/*
 * Fills in one charge or discharge step's protection settings from a set of whole-program
 * defaults, and leaves every other step untouched. Each of the two methods first checks the step
 * type, so only the one for constant-current-constant-voltage charge or the one for
 * constant-current discharge changes a given step. Most settings follow one rule: a default is
 * copied only when the defaults hold a value and the step's own value is empty, so values the step
 * already has are kept. Band objects are copied with Clone, while strings and the CurrSection
 * object are assigned directly. Defaults go either to the step's Telletia block or to its shared
 * Prt block, and the discharge merge also adjusts a few values using the project type and the
 * previous step's type.
 */
using NPOI.OpenXmlFormats.Dml.Chart;
using NPOI.OpenXmlFormats.Spreadsheet;
using System.Data.Common;
using System.Dynamic;
using System.Security.Policy;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// Changes stepItem in place and returns nothing. wholePrt.CCCVChg,
        /// stepItem.Telletia.CCCVChg and stepItem.Prt are dereferenced without checks, so a null in
        /// any of them throws NullReferenceException. isFirstStep only matters for the two delay
        /// settings near the end.
        /// </summary>
        private void MergeTelletiaCCCVChg(StepTelletiaPrtItem wholePrt, StepItem stepItem, bool EnableAldetorStep, bool isFirstStep = true)
        {
            // A step of any other type passes through with no change.
            if (StepType.type.cccv_chg == stepItem.StepTypee)
            {
                // IsNullOrWhiteSpace treats a whitespace-only string as empty on both sides. A
                // step value of "  " is overwritten by the default, and a default of " " is never
                // copied.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtVoltAbs)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtVoltAbs))
                {
                    stepItem.Telletia.CCCVChg.prtVoltAbs = wholePrt.CCCVChg.prtVoltAbs;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtVoltPercent)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtVoltPercent))
                {
                    stepItem.Telletia.CCCVChg.prtVoltPercent = wholePrt.CCCVChg.prtVoltPercent;
                }
                // Band objects are tested against null rather than for emptiness. A step band that
                // exists but holds no useful values still counts as set and blocks the default.
                // The default is copied with Clone instead of assigning the defaults' own
                // instance.
                if ((!(wholePrt.CCCVChg.currWaveBias1 == null)) && (stepItem.Telletia.CCCVChg.currWaveBias1 == null))
                {
                    stepItem.Telletia.CCCVChg.currWaveBias1 = wholePrt.CCCVChg.currWaveBias1.Clone();
                }
                if ((!(wholePrt.CCCVChg.currWaveBias2 == null)) && (stepItem.Telletia.CCCVChg.currWaveBias2 == null))
                {
                    // With EnableAldetorStep set, the second and third current-wave bands are not
                    // inherited. The step keeps only the first band unless it defined the others
                    // itself.
                    if (!EnableAldetorStep)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias2 = wholePrt.CCCVChg.currWaveBias2.Clone();
                    }
                }
                if ((!(wholePrt.CCCVChg.currWaveBias3 == null)) && (stepItem.Telletia.CCCVChg.currWaveBias3 == null))
                {
                    if (!EnableAldetorStep)
                    {
                        stepItem.Telletia.CCCVChg.currWaveBias3 = wholePrt.CCCVChg.currWaveBias3.Clone();
                    }
                }
                // The error-count object for current rise follows the same null-then-Clone rule as
                // the bands.
                if ((!(wholePrt.CCCVChg.CurrRiseErrCount == null)) && (stepItem.Telletia.CCCVChg.CurrRiseErrCount == null))
                {
                    stepItem.Telletia.CCCVChg.CurrRiseErrCount = wholePrt.CCCVChg.CurrRiseErrCount.Clone();
                }
                // prtCurrRise is a plain string and is copied by reference, like every other
                // string field here.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtCurrRise)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtCurrRise))
                {
                    stepItem.Telletia.CCCVChg.prtCurrRise = wholePrt.CCCVChg.prtCurrRise;
                }

                // The temperature and pressure limits are merged independently of each other. A
                // step can end up with its own T4Temp and the default P2Press.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.T4Temp)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.T4Temp))
                {
                    stepItem.Telletia.CCCVChg.T4Temp = wholePrt.CCCVChg.T4Temp;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.P2Press)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.P2Press))
                {
                    stepItem.Telletia.CCCVChg.P2Press = wholePrt.CCCVChg.P2Press;
                }
                // chg_time is filled from the defaults only when the step left it blank. A step
                // that set its own charge time keeps it.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.chg_time)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.chg_time))
                {
                    stepItem.Telletia.CCCVChg.chg_time = wholePrt.CCCVChg.chg_time;
                }
                // The high and low limits are merged separately, so a step that set only
                // prtTelletiaVoltH still receives the default prtTelletiaVoltL.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtTelletiaVoltH)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtTelletiaVoltH))
                {
                    stepItem.Telletia.CCCVChg.prtTelletiaVoltH = wholePrt.CCCVChg.prtTelletiaVoltH;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtTelletiaVoltL)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtTelletiaVoltL))
                {
                    stepItem.Telletia.CCCVChg.prtTelletiaVoltL = wholePrt.CCCVChg.prtTelletiaVoltL;
                }
                
                // The four SetVolt and MoreThanSetVolt fields are merged one at a time, not as a
                // group. For example, a step with SetVoltTime "10" and an empty SetVoltVoltL keeps
                // its "10" and receives the default low voltage, so its final settings mix both
                // sources.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.SetVoltTime)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.SetVoltTime))
                {
                    stepItem.Telletia.CCCVChg.SetVoltTime = wholePrt.CCCVChg.SetVoltTime;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.SetVoltVoltL)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.SetVoltVoltL))
                {
                    stepItem.Telletia.CCCVChg.SetVoltVoltL = wholePrt.CCCVChg.SetVoltVoltL;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.MoreThanSetVoltTime)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.MoreThanSetVoltTime))
                {
                    stepItem.Telletia.CCCVChg.MoreThanSetVoltTime = wholePrt.CCCVChg.MoreThanSetVoltTime;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.MoreThanSetVoltH)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.MoreThanSetVoltH))
                {
                    stepItem.Telletia.CCCVChg.MoreThanSetVoltH = wholePrt.CCCVChg.MoreThanSetVoltH;
                }
                // The current limits use the same field names as the discharge merge below, but
                // they are read from and written to the charge blocks only.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtCurrAbs)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtCurrAbs))
                {
                    stepItem.Telletia.CCCVChg.prtCurrAbs = wholePrt.CCCVChg.prtCurrAbs;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtCurrPercent)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtCurrPercent))
                {
                    stepItem.Telletia.CCCVChg.prtCurrPercent = wholePrt.CCCVChg.prtCurrPercent;
                }
                // Unlike the current-wave bands above, all three voltage-rise-speed bands are
                // inherited whatever EnableAldetorStep is.
                if ((!(wholePrt.CCCVChg.chgVoltRiseSpeed1 == null)) && (stepItem.Telletia.CCCVChg.chgVoltRiseSpeed1 == null))
                {
                    stepItem.Telletia.CCCVChg.chgVoltRiseSpeed1 = wholePrt.CCCVChg.chgVoltRiseSpeed1.Clone();
                }
                if ((!(wholePrt.CCCVChg.chgVoltRiseSpeed2 == null)) && (stepItem.Telletia.CCCVChg.chgVoltRiseSpeed2 == null))
                {
                    stepItem.Telletia.CCCVChg.chgVoltRiseSpeed2 = wholePrt.CCCVChg.chgVoltRiseSpeed2.Clone();
                }
                if ((!(wholePrt.CCCVChg.chgVoltRiseSpeed3 == null)) && (stepItem.Telletia.CCCVChg.chgVoltRiseSpeed3 == null))
                {
                    stepItem.Telletia.CCCVChg.chgVoltRiseSpeed3 = wholePrt.CCCVChg.chgVoltRiseSpeed3.Clone();
                }
                // The list is merged as a whole, not item by item. For example, if the defaults
                // have 3 entries and the step's list is null or empty, the step gets 3 cloned
                // entries. If the step already has 1 entry, it keeps just that 1 and receives none
                // of the defaults. An empty default list copies nothing.
                if ((!(wholePrt.CCCVChg.ListVoltRiseSpeed == null)) && (wholePrt.CCCVChg.ListVoltRiseSpeed.Count > 0))
                {
                    if ((stepItem.Telletia.CCCVChg.ListVoltRiseSpeed == null) || (stepItem.Telletia.CCCVChg.ListVoltRiseSpeed.Count == 0))
                    {
                        // A fresh list replaces the step's list, even when the step already had an
                        // empty list object. Each item is cloned separately, so the step's list is
                        // not the defaults' list object.
                        stepItem.Telletia.CCCVChg.ListVoltRiseSpeed = new System.Collections.Generic.List<SectionPrt>();
                        foreach (var item in wholePrt.CCCVChg.ListVoltRiseSpeed)
                        {
                            stepItem.Telletia.CCCVChg.ListVoltRiseSpeed.Add(item.Clone());
                        }
                    }
                }
                // All three voltage-wave bands are copied here regardless of EnableAldetorStep.
                // The discharge merge, by contrast, skips bands 2 and 3 when that flag is set.
                if ((!(wholePrt.CCCVChg.voltWaveBias1 == null)) && (stepItem.Telletia.CCCVChg.voltWaveBias1 == null))
                {
                    stepItem.Telletia.CCCVChg.voltWaveBias1 = wholePrt.CCCVChg.voltWaveBias1.Clone();
                }
                if ((!(wholePrt.CCCVChg.voltWaveBias2 == null)) && (stepItem.Telletia.CCCVChg.voltWaveBias2 == null))
                {
                    stepItem.Telletia.CCCVChg.voltWaveBias2 = wholePrt.CCCVChg.voltWaveBias2.Clone();
                }
                if ((!(wholePrt.CCCVChg.voltWaveBias3 == null)) && (stepItem.Telletia.CCCVChg.voltWaveBias3 == null))
                {
                    stepItem.Telletia.CCCVChg.voltWaveBias3 = wholePrt.CCCVChg.voltWaveBias3.Clone();
                }
                // The voltage-drop error count follows the same null-then-Clone rule.
                if ((!(wholePrt.CCCVChg.VoltDropErrCount == null)) && (stepItem.Telletia.CCCVChg.VoltDropErrCount == null))
                {
                    stepItem.Telletia.CCCVChg.VoltDropErrCount = wholePrt.CCCVChg.VoltDropErrCount.Clone();
                }
                
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtVoltDrop)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtVoltDrop))
                {
                    stepItem.Telletia.CCCVChg.prtVoltDrop = wholePrt.CCCVChg.prtVoltDrop;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.VoltDip)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.VoltDip))
                {
                    stepItem.Telletia.CCCVChg.VoltDip = wholePrt.CCCVChg.VoltDip;
                }

                // StartCap and EndCap are filled independently. A step that sets only StartCap
                // keeps it and takes EndCap from the defaults, which gives a capacity window from
                // two sources.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.StartCap)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.StartCap))
                {
                    stepItem.Telletia.CCCVChg.StartCap = wholePrt.CCCVChg.StartCap;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.EndCap)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.EndCap))
                {
                    stepItem.Telletia.CCCVChg.EndCap = wholePrt.CCCVChg.EndCap;
                }


                // OpenNeedleBedWhenVoltChange is tied to VoltChange. It is copied only when
                // VoltChange itself is inherited, and then it overwrites whatever flag the step
                // had. If the step set its own VoltChange, the step's flag stays. If the default
                // VoltChange is blank, the default flag is never copied, even when it is set.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.VoltChange)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.VoltChange))
                {
                    stepItem.Telletia.CCCVChg.VoltChange = wholePrt.CCCVChg.VoltChange;
                    stepItem.Telletia.CCCVChg.OpenNeedleBedWhenVoltChange = wholePrt.CCCVChg.OpenNeedleBedWhenVoltChange;
                }


                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtVoltDrop)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtVoltDrop))
                {
                    stepItem.Telletia.CCCVChg.prtVoltDrop = wholePrt.CCCVChg.prtVoltDrop;
                }

                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtVoltAbs)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtVoltAbs))
                {
                    stepItem.Telletia.CCCVChg.prtVoltAbs = wholePrt.CCCVChg.prtVoltAbs;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.prtVoltPercent)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.prtVoltPercent))
                {
                    stepItem.Telletia.CCCVChg.prtVoltPercent = wholePrt.CCCVChg.prtVoltPercent;
                }


                // PrtCurrSafe is filled from the defaults only when the step left it blank.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.PrtCurrSafe)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.PrtCurrSafe))
                {
                    stepItem.Telletia.CCCVChg.PrtCurrSafe = wholePrt.CCCVChg.PrtCurrSafe;
                }



                // The delay defaults land on the shared Prt block, not on the Telletia charge
                // block. In the condition, & binds tighter than ||. The delay therefore applies to
                // every step when fristDelayEnable is not "1". When it is "1", the delay applies
                // only when isFirstStep is true. For example, with the flag "1" and isFirstStep
                // false, the step gets no inherited delay.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.delayStep)) && string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                {
                    if ((wholePrt.CCCVChg.fristDelayEnable != "1") || (wholePrt.CCCVChg.fristDelayEnable == "1") & isFirstStep)
                    {
                        stepItem.Prt.delayStep = wholePrt.CCCVChg.delayStep;
                    }

                }
                // delayMainAux follows the same first-step gating as delayStep, read from the same
                // fristDelayEnable flag.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.delayMainAux)) && string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                {
                    if ((wholePrt.CCCVChg.fristDelayEnable != "1") || (wholePrt.CCCVChg.fristDelayEnable == "1") & isFirstStep)
                    {
                        stepItem.Prt.delayMainAux = wholePrt.CCCVChg.delayMainAux;
                    }
                }
                // From here the default and target field names differ: auxDiffVolt feeds
                // Prt.CycleIRDiffVolt and mainAuxDiffVolt feeds Prt.CycleIRMainAuxDiffVolt. Search
                // by the target name when tracing where a step's Prt value came from.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.auxDiffVolt)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                {
                    stepItem.Prt.CycleIRDiffVolt = wholePrt.CCCVChg.auxDiffVolt;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.mainAuxDiffVolt)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                {
                    stepItem.Prt.CycleIRMainAuxDiffVolt = wholePrt.CCCVChg.mainAuxDiffVolt;
                }
                // cycleIR becomes Prt.CycleIR, and the same emptiness check applies to the target
                // field.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.cycleIR)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR))
                {
                    stepItem.Prt.CycleIR = wholePrt.CCCVChg.cycleIR;
                }

                // DiffCurr and CycleIRDelay also land on the shared Prt block, next to the other
                // CycleIR settings.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.DiffCurr)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIrDiffCurr))
                {
                    stepItem.Prt.CycleIrDiffCurr = wholePrt.CCCVChg.DiffCurr;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.CycleIRDelay)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDelay))
                {
                    stepItem.Prt.CycleIRDelay = wholePrt.CCCVChg.CycleIRDelay;
                }
                // CurrSection is assigned directly, without the Clone that the Telletia bands use.
                if ((!(wholePrt.CCCVChg.CurrSection == null)) && (stepItem.Prt.CycleIrCurrSectionn == null))
                {
                    stepItem.Prt.CycleIrCurrSectionn = wholePrt.CCCVChg.CurrSection;
                }

                // The current-jump settings go back to the Telletia charge block rather than Prt,
                // and each of the three is merged on its own.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.CurrJumpStartCap)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.CurrJumpStartCap))
                {
                    stepItem.Telletia.CCCVChg.CurrJumpStartCap = wholePrt.CCCVChg.CurrJumpStartCap;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.CurrJumpEndCap)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.CurrJumpEndCap))
                {
                    stepItem.Telletia.CCCVChg.CurrJumpEndCap = wholePrt.CCCVChg.CurrJumpEndCap;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCCVChg.CurrJump)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCCVChg.CurrJump))
                {
                    stepItem.Telletia.CCCVChg.CurrJump = wholePrt.CCCVChg.CurrJump;
                }
            }
        }

        /// <summary>
        /// Changes stepItem in place. sysSet chooses how the voltage-descent bands are merged, and
        /// lastType is the type of the step that runs before this one, used only to decide whether
        /// VoltJumpDiff survives. The charge and discharge blocks on wholePrt and stepItem, and
        /// stepItem.Prt, are dereferenced without null checks.
        /// </summary>
        private void MergeTelletiaCCDChg(StepTelletiaPrtItem wholePrt, StepItem stepItem, SystemSet sysSet,bool EnableAldetorStep, StepType.type lastType, bool isFirstStep = true)
        {
            // Steps of other types are left unchanged, so only one of the two merge methods
            // changes a given step.
            if (StepType.type.cc_dchg == stepItem.StepTypee)
            {
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.prtCurrAbs)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtCurrAbs))
                {
                    stepItem.Telletia.CCDChg.prtCurrAbs = wholePrt.CCDChg.prtCurrAbs;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.prtCurrPercent)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtCurrPercent))
                {
                    stepItem.Telletia.CCDChg.prtCurrPercent = wholePrt.CCDChg.prtCurrPercent;
                }
                // The error count value and the error range are strings and are merged separately,
                // so a step may combine its own range with the default count.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.prtErrCountValue)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtErrCountValue))
                {
                    stepItem.Telletia.CCDChg.prtErrCountValue = wholePrt.CCDChg.prtErrCountValue;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.prtErrRange)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtErrRange))
                {
                    stepItem.Telletia.CCDChg.prtErrRange = wholePrt.CCDChg.prtErrRange;
                }
                // The first voltage-wave band is inherited whatever EnableAldetorStep is.
                if ((!(wholePrt.CCDChg.voltWaveBias1 == null)) && (stepItem.Telletia.CCDChg.voltWaveBias1 == null))
                {
                    stepItem.Telletia.CCDChg.voltWaveBias1 = wholePrt.CCDChg.voltWaveBias1.Clone();
                }
                // With EnableAldetorStep set, only the first voltage-wave band is inherited.
                if ((!EnableAldetorStep) && (!(wholePrt.CCDChg.voltWaveBias2 == null)) && (stepItem.Telletia.CCDChg.voltWaveBias2 == null))
                {
                    stepItem.Telletia.CCDChg.voltWaveBias2 = wholePrt.CCDChg.voltWaveBias2.Clone();

                }
                // EnableAldetorStep is checked first, so when it is set the band fields are not
                // read at all.
                if ((!EnableAldetorStep) && (!(wholePrt.CCDChg.voltWaveBias3 == null)) && (stepItem.Telletia.CCDChg.voltWaveBias3 == null ))
                {
                    stepItem.Telletia.CCDChg.voltWaveBias3 = wholePrt.CCDChg.voltWaveBias3.Clone(); 
                }
                // On this project type, a voltage-drop band set on both the step and the defaults
                // is replaced by the result of GetMinTelletiaVoltSectionPrt, so the stricter value
                // wins. In that case the step's own value can change. A band that is null in the
                // defaults leaves the step's band as it is.
                if (SystemSet.IsLY3PtProj(sysSet.StartModee))
                {
                    // Each band takes one of three paths. If the step's band is null, it receives
                    // a clone of the default. If both are set, they are combined into the step's
                    // band. If the default is null, the step's band, set or not, is left as it is.
                    if ((!(wholePrt.CCDChg.dchgVoltDescend1 == null)) && (stepItem.Telletia.CCDChg.dchgVoltDescend1 == null))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend1 = wholePrt.CCDChg.dchgVoltDescend1.Clone();
                    }
                    else if ((!(wholePrt.CCDChg.dchgVoltDescend1 == null)) && (!(stepItem.Telletia.CCDChg.dchgVoltDescend1 == null)))
                    {
                        // The step's band is passed first and the default second. The returned
                        // object replaces the step's band.
                        stepItem.Telletia.CCDChg.dchgVoltDescend1 = GetMinTelletiaVoltSectionPrt(stepItem.Telletia.CCDChg.dchgVoltDescend1, wholePrt.CCDChg.dchgVoltDescend1);
                    }
                    if ((!(wholePrt.CCDChg.dchgVoltDescend2 == null)) && (stepItem.Telletia.CCDChg.dchgVoltDescend2 == null))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend2 = wholePrt.CCDChg.dchgVoltDescend2.Clone();
                    }
                    else if ((!(wholePrt.CCDChg.dchgVoltDescend2 == null)) && (!(stepItem.Telletia.CCDChg.dchgVoltDescend2 == null)))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend2 = GetMinTelletiaVoltSectionPrt(stepItem.Telletia.CCDChg.dchgVoltDescend2, wholePrt.CCDChg.dchgVoltDescend2);
                    }
                    if ((!(wholePrt.CCDChg.dchgVoltDescend3 == null)) && (stepItem.Telletia.CCDChg.dchgVoltDescend3 == null))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend3 = wholePrt.CCDChg.dchgVoltDescend3.Clone();
                    }
                    else if ((!(wholePrt.CCDChg.dchgVoltDescend3 == null)) && (!(stepItem.Telletia.CCDChg.dchgVoltDescend3 == null)))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend3 = GetMinTelletiaVoltSectionPrt(stepItem.Telletia.CCDChg.dchgVoltDescend3, wholePrt.CCDChg.dchgVoltDescend3);
                    }
                }
                else
                {
                    // On other project types this is a plain fill-in: a step band that is set
                    // always wins over the default, however the two compare.
                    if ((!(wholePrt.CCDChg.dchgVoltDescend1 == null)) && (stepItem.Telletia.CCDChg.dchgVoltDescend1 == null))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend1 = wholePrt.CCDChg.dchgVoltDescend1.Clone();
                    }
                    if ((!(wholePrt.CCDChg.dchgVoltDescend2 == null)) && (stepItem.Telletia.CCDChg.dchgVoltDescend2 == null))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend2 = wholePrt.CCDChg.dchgVoltDescend2.Clone();
                    }
                    if ((!(wholePrt.CCDChg.dchgVoltDescend3 == null)) && (stepItem.Telletia.CCDChg.dchgVoltDescend3 == null))
                    {
                        stepItem.Telletia.CCDChg.dchgVoltDescend3 = wholePrt.CCDChg.dchgVoltDescend3.Clone();
                    }
                }
                // The voltage-rise error count is cloned only when the step has none.
                if ((!(wholePrt.CCDChg.VoltRiseErrCount == null)) && (stepItem.Telletia.CCDChg.VoltRiseErrCount == null))
                {
                    stepItem.Telletia.CCDChg.VoltRiseErrCount = wholePrt.CCDChg.VoltRiseErrCount.Clone();
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.prtVoltRise)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtVoltRise))
                {
                    stepItem.Telletia.CCDChg.prtVoltRise = wholePrt.CCDChg.prtVoltRise;
                }

                // prtVoltL, T4Temp and P2Press are merged independently, so any subset of them may
                // come from the defaults.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.prtVoltL)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.prtVoltL))
                {
                    stepItem.Telletia.CCDChg.prtVoltL = wholePrt.CCDChg.prtVoltL;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.T4Temp)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.T4Temp))
                {
                    stepItem.Telletia.CCDChg.T4Temp = wholePrt.CCDChg.T4Temp;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.P2Press)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.P2Press))
                {
                    stepItem.Telletia.CCDChg.P2Press = wholePrt.CCDChg.P2Press;
                }

                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.PrtCurrSafe)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.PrtCurrSafe))
                {
                    stepItem.Telletia.CCDChg.PrtCurrSafe = wholePrt.CCDChg.PrtCurrSafe;
                }

                // The first-step rule works as in the charge merge but reads
                // CCDChg.fristDelayEnable. Both merges write to the same stepItem.Prt.delayStep,
                // but the type check lets only one of them run for a given step.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.delayStep)) && string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                {
                    if ((wholePrt.CCDChg.fristDelayEnable != "1") || (wholePrt.CCDChg.fristDelayEnable == "1") & isFirstStep)
                    {
                        stepItem.Prt.delayStep = wholePrt.CCDChg.delayStep;
                    }

                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.delayMainAux)) && string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                {
                    if ((wholePrt.CCDChg.fristDelayEnable != "1") || (wholePrt.CCDChg.fristDelayEnable == "1") & isFirstStep)
                    {
                        stepItem.Prt.delayMainAux = wholePrt.CCDChg.delayMainAux;
                    }
                }
                // The same name mapping as in the charge merge applies: auxDiffVolt feeds
                // CycleIRDiffVolt and mainAuxDiffVolt feeds CycleIRMainAuxDiffVolt on Prt.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.auxDiffVolt)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                {
                    stepItem.Prt.CycleIRDiffVolt = wholePrt.CCDChg.auxDiffVolt;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.mainAuxDiffVolt)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                {
                    stepItem.Prt.CycleIRMainAuxDiffVolt = wholePrt.CCDChg.mainAuxDiffVolt;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.cycleIR)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR))
                {
                    stepItem.Prt.CycleIR = wholePrt.CCDChg.cycleIR;
                }

                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.DiffCurr)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIrDiffCurr))
                {
                    stepItem.Prt.CycleIrDiffCurr = wholePrt.CCDChg.DiffCurr;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.CycleIRDelay)) && string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDelay))
                {
                    stepItem.Prt.CycleIRDelay = wholePrt.CCDChg.CycleIRDelay;
                }
                // As in the charge merge, CurrSection is assigned without Clone.
                if ((!(wholePrt.CCDChg.CurrSection == null)) && (stepItem.Prt.CycleIrCurrSectionn == null))
                {
                    stepItem.Prt.CycleIrCurrSectionn = wholePrt.CCDChg.CurrSection;
                }

                // voltJumpValue is only filled in here and is not affected by lastType, unlike
                // VoltJumpDiff below.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.voltJumpValue)) && string.IsNullOrWhiteSpace(stepItem.Prt.voltJumpValue))
                {
                    stepItem.Prt.voltJumpValue = wholePrt.CCDChg.voltJumpValue;
                }
                // This fill must come before the clearing check that follows. If the clearing ran
                // first, an inherited difference would survive after a non-rest step.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.VoltJumpDiff)) && string.IsNullOrWhiteSpace(stepItem.Prt.VoltJumpDiff))
                {
                    stepItem.Prt.VoltJumpDiff = wholePrt.CCDChg.VoltJumpDiff;
                }
                // VoltJumpDiff survives only when the previous step is a rest step, and this
                // clears the step's own value as well as an inherited one. For example, with
                // lastType cc_dchg and the step's own "5", the value becomes empty. With lastType
                // rest, the "5" is kept.
                if ((!string.IsNullOrWhiteSpace(stepItem.Prt.VoltJumpDiff)) && (lastType != StepType.type.rest))
                {
                    // An empty string counts as unset to IsNullOrWhiteSpace, so any later merge
                    // into this step can fill VoltJumpDiff again.
                    stepItem.Prt.VoltJumpDiff = string.Empty;
                }
                // VoltDip is filled into the Telletia discharge block, not into Prt.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.VoltDip)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.VoltDip))
                {
                    stepItem.Telletia.CCDChg.VoltDip = wholePrt.CCDChg.VoltDip;
                }

                // StartCap and EndCap are filled independently, so the step may mix its own start
                // with the default end.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.StartCap)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.StartCap))
                {
                    stepItem.Telletia.CCDChg.StartCap = wholePrt.CCDChg.StartCap;
                }
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.EndCap)) && string.IsNullOrWhiteSpace(stepItem.Telletia.CCDChg.EndCap))
                {
                    stepItem.Telletia.CCDChg.EndCap = wholePrt.CCDChg.EndCap;
                }
                // voltInspect lands on the shared Prt block under the same name.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.voltInspect)) && string.IsNullOrWhiteSpace(stepItem.Prt.voltInspect))
                {
                    stepItem.Prt.voltInspect = wholePrt.CCDChg.voltInspect;
                }


                // The port voltage difference is also stored on Prt, and only when the step has
                // none of its own.
                if ((!string.IsNullOrWhiteSpace(wholePrt.CCDChg.CCDCPortDiffVolt)) && string.IsNullOrWhiteSpace(stepItem.Prt.CCDCPortDiffVolt))
                {
                    stepItem.Prt.CCDCPortDiffVolt = wholePrt.CCDChg.CCDCPortDiffVolt;
                }
            }
        }
    }
}
