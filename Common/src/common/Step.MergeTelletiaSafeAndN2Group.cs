/*
 * Fills gaps in each step's protection settings from the process header, and moves old
 * per-step-type settings into the newer grouped condition objects. MergeTelletiaSafe and
 * MergeTelletiaLead work on a header StepTelletiaPrtItem and one StepItem. They write into that
 * step's Telletia in place, and a value the step already holds always wins over the header's.
 * MergeN2Group then reads the step's CCChg, CCCVChg, CVChg, CCDChg and Rest blocks into the Safe
 * groups that are present, and nulls some groups that do not apply to the step type.
 * HisContinueMergeN2Group works on the class's _listStep and gives every step the first step's N2
 * group list.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 记录流程步骤完整的AtlPrt
    /// </summary>
    public partial class Step
    {
        /// <summary>
        /// 将记录在流程头的安全参数合并入每一个步骤的安全参数
        /// </summary>
        /// <param name="wholePrt"></param>
        /// <param name="stepItem"></param>
        private void MergeTelletiaSafe(StepTelletiaPrtItem wholePrt, StepItem stepItem)
        {
            // Each string pair below follows one rule: the header value is copied only when it has
            // text and the step's value is null, empty or whitespace. A blank header value never
            // clears a step value. A step value of "  " is treated as unset, so a header value of
            // "4.2" replaces it, while a step value of "4.0" is kept.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.prtVoltUpperFree)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.prtVoltUpperFree))
            {
                stepItem.Telletia.Safe.prtVoltUpperFree = wholePrt.Safe.prtVoltUpperFree;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.prtVoltLowerFree)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.prtVoltLowerFree))
            {
                stepItem.Telletia.Safe.prtVoltLowerFree = wholePrt.Safe.prtVoltLowerFree;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.auxPrtVoltUpperFree)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.auxPrtVoltUpperFree))
            {
                stepItem.Telletia.Safe.auxPrtVoltUpperFree = wholePrt.Safe.auxPrtVoltUpperFree;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.auxPrtVoltLowerFree)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.auxPrtVoltLowerFree))
            {
                stepItem.Telletia.Safe.auxPrtVoltLowerFree = wholePrt.Safe.auxPrtVoltLowerFree;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.auxPrtTempUpperFree)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.auxPrtTempUpperFree))
            {
                stepItem.Telletia.Safe.auxPrtTempUpperFree = wholePrt.Safe.auxPrtTempUpperFree;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.auxPrtTempLowerFree)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.auxPrtTempLowerFree))
            {
                stepItem.Telletia.Safe.auxPrtTempLowerFree = wholePrt.Safe.auxPrtTempLowerFree;
            }
            // The drop value and the drop time are checked as separate pairs, so a step may take
            // the header's time while keeping its own value, or the other way round.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.prtVoltDropValue)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.prtVoltDropValue))
            {
                stepItem.Telletia.Safe.prtVoltDropValue = wholePrt.Safe.prtVoltDropValue;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.PrtVoltDropTime)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.PrtVoltDropTime))
            {
                stepItem.Telletia.Safe.PrtVoltDropTime = wholePrt.Safe.PrtVoltDropTime;
            }
            // This block needs three conditions: the header's time has text, the header's channel
            // count is above zero, and the step's time is blank. A header time with a count of 0
            // copies nothing. The count is read as a number here, while the time is checked as
            // text.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempChangeTime)
                && wholePrt.Safe.TempChangeChlCount > 0
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempChangeTime))
            {
                stepItem.Telletia.Safe.TempChangeTime = wholePrt.Safe.TempChangeTime;
                // The channel count and the needle-bed flag follow the time as a bundle. They
                // replace whatever the step held in those two fields, even if the step had set
                // them itself, whenever the step's time was blank.
                stepItem.Telletia.Safe.TempChangeChlCount = wholePrt.Safe.TempChangeChlCount;
                stepItem.Telletia.Safe.OpenNeedleBedWhenTempChange = wholePrt.Safe.OpenNeedleBedWhenTempChange;
            }
            // The interval is copied only for cc_chg and cc_dchg steps, even when the header has
            // one and the step's is blank. Every other step type keeps a blank interval.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.prtCCDCDVInterval)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.prtCCDCDVInterval))
            {
                if (stepItem.StepTypee == StepType.type.cc_chg
                    ||stepItem.StepTypee == StepType.type.cc_dchg)
                {
                    stepItem.Telletia.Safe.prtCCDCDVInterval = wholePrt.Safe.prtCCDCDVInterval;
                    // The value rides along with the interval and replaces the step's value
                    // without its own blank check, so a step with a blank interval but its own
                    // value ends up with the header's value.
                    stepItem.Telletia.Safe.prtCCDCDVValue = wholePrt.Safe.prtCCDCDVValue;
                }
            }
            // The four free rise and drop limits for voltage and temperature use the same
            // fill-when-blank rule as the fields above.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.FreeVoltRise)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.FreeVoltRise))
            {
                stepItem.Telletia.Safe.FreeVoltRise = wholePrt.Safe.FreeVoltRise;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.FreeVoltDrop)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.FreeVoltDrop))
            {
                stepItem.Telletia.Safe.FreeVoltDrop = wholePrt.Safe.FreeVoltDrop;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.FreeTempRise)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.FreeTempRise))
            {
                stepItem.Telletia.Safe.FreeTempRise = wholePrt.Safe.FreeTempRise;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.FreeTempDrop)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.FreeTempDrop))
            {
                stepItem.Telletia.Safe.FreeTempDrop = wholePrt.Safe.FreeTempDrop;
            }
            #region N2参数
            // From here the N2 groups are objects, so "unset" means null rather than blank text. A
            // step keeps any group it already has. A missing group is filled with the result of
            // calling Clone() on the header's group, not with the header's own object. Some groups
            // are copied only for certain step types, as the conditions below show.
            if (wholePrt.Safe.SecondPrtAuxTempH != null
                && stepItem.Telletia.Safe.SecondPrtAuxTempH == null)
            {
                stepItem.Telletia.Safe.SecondPrtAuxTempH = wholePrt.Safe.SecondPrtAuxTempH.Clone();
            }
            if (wholePrt.Safe.V1 != null
                && stepItem.Telletia.Safe.V1 == null)
            {
                stepItem.Telletia.Safe.V1 = wholePrt.Safe.V1.Clone();
            }
            if (wholePrt.Safe.V2 != null
                && stepItem.Telletia.Safe.V2 == null)
            {
                stepItem.Telletia.Safe.V2 = wholePrt.Safe.V2.Clone();
            }
            // V3_1, V3_2 and V3_3 are offered only to cc_chg and cccv_chg steps. MergeN2Group
            // later reads the matching CCChg or CCCVChg wave-bias values into them for those same
            // two types.
            if (stepItem.StepTypee == StepType.type.cc_chg
                || stepItem.StepTypee == StepType.type.cccv_chg)
            {
                if (wholePrt.Safe.V3_1 != null
                    && stepItem.Telletia.Safe.V3_1 == null)
                {
                    stepItem.Telletia.Safe.V3_1 = wholePrt.Safe.V3_1.Clone();
                }
                if (wholePrt.Safe.V3_2 != null
                    && stepItem.Telletia.Safe.V3_2 == null)
                {
                    stepItem.Telletia.Safe.V3_2 = wholePrt.Safe.V3_2.Clone();
                }
                if (wholePrt.Safe.V3_3 != null
                    && stepItem.Telletia.Safe.V3_3 == null)
                {
                    stepItem.Telletia.Safe.V3_3 = wholePrt.Safe.V3_3.Clone();
                }

            }
            // V4 has the same two-type gate. MergeN2Group also sets V4 to null for any other type,
            // so a non-null V4 on a step of another type, even one set on the step itself, does
            // not survive the later merge.
            if (stepItem.StepTypee == StepType.type.cc_chg
                || stepItem.StepTypee == StepType.type.cccv_chg)
            {
                if (wholePrt.Safe.V4 != null
                    && stepItem.Telletia.Safe.V4 == null)
                {
                    stepItem.Telletia.Safe.V4 = wholePrt.Safe.V4.Clone();
                }
            }
            // V5 goes to rest and ctrl steps and to any type whose numeric enum value is greater
            // than FutureStepFlag's. The comparison uses the int value, so every type after that
            // marker is treated like rest here.
            if (stepItem.StepTypee == StepType.type.rest
                || stepItem.StepTypee == StepType.type.ctrl
                || (int)stepItem.StepTypee > (int)StepType.type.FutureStepFlag)
            {
                if (wholePrt.Safe.V5 != null
                    && stepItem.Telletia.Safe.V5 == null)
                {
                    stepItem.Telletia.Safe.V5 = wholePrt.Safe.V5.Clone();
                }
            }
            // V6 uses the same gate as V5. Unlike V5, MergeN2Group later nulls V6 on steps outside
            // this gate.
            if (stepItem.StepTypee == StepType.type.rest
                || stepItem.StepTypee == StepType.type.ctrl
                || (int)stepItem.StepTypee > (int)StepType.type.FutureStepFlag)
            {
                if (wholePrt.Safe.V6 != null
                    && stepItem.Telletia.Safe.V6 == null)
                {
                    stepItem.Telletia.Safe.V6 = wholePrt.Safe.V6.Clone();
                }
            }
            // V7 applies to steps that have a constant-voltage phase, cv_chg and cccv_chg.
            // MergeN2Group nulls it for every other type.
            if (stepItem.StepTypee == StepType.type.cv_chg
                || stepItem.StepTypee == StepType.type.cccv_chg)
            {
                if (wholePrt.Safe.V7 != null
                    && stepItem.Telletia.Safe.V7 == null)
                {
                    stepItem.Telletia.Safe.V7 = wholePrt.Safe.V7.Clone();
                }
            }
            // The groups from V8 through T3 have no step-type condition, so every step without its
            // own group gets one from the header.
            if (wholePrt.Safe.V8 != null
                && stepItem.Telletia.Safe.V8 == null)
            {
                stepItem.Telletia.Safe.V8 = wholePrt.Safe.V8.Clone();
            }
            if (wholePrt.Safe.V9 != null
                && stepItem.Telletia.Safe.V9 == null)
            {
                stepItem.Telletia.Safe.V9 = wholePrt.Safe.V9.Clone();
            }
            if (wholePrt.Safe.V10 != null
                && stepItem.Telletia.Safe.V10 == null)
            {
                stepItem.Telletia.Safe.V10 = wholePrt.Safe.V10.Clone();
            }
            if (wholePrt.Safe.I1 != null
                && stepItem.Telletia.Safe.I1 == null)
            {
                stepItem.Telletia.Safe.I1 = wholePrt.Safe.I1.Clone();
            }
            if (wholePrt.Safe.T1 != null
                && stepItem.Telletia.Safe.T1 == null)
            {
                stepItem.Telletia.Safe.T1 = wholePrt.Safe.T1.Clone();
            }
            if (wholePrt.Safe.T2 != null
                && stepItem.Telletia.Safe.T2 == null)
            {
                stepItem.Telletia.Safe.T2 = wholePrt.Safe.T2.Clone();
            }
            if (wholePrt.Safe.T3 != null
                && stepItem.Telletia.Safe.T3 == null)
            {
                stepItem.Telletia.Safe.T3 = wholePrt.Safe.T3.Clone();
            }
            // T4 goes to all four charge and discharge types, to rest, to ctrl and to types above
            // FutureStepFlag. MergeN2Group reads the T4Temp of the matching legacy block into
            // TempRiseF, and does not null T4 for other types.
            if (stepItem.StepTypee == StepType.type.cc_chg
                || stepItem.StepTypee == StepType.type.cv_chg
                || stepItem.StepTypee == StepType.type.cccv_chg
                || stepItem.StepTypee == StepType.type.cc_dchg
                || stepItem.StepTypee == StepType.type.rest
                || stepItem.StepTypee == StepType.type.ctrl
                || (int)stepItem.StepTypee > (int)StepType.type.FutureStepFlag)
            {
                if (wholePrt.Safe.T4 != null
                    && stepItem.Telletia.Safe.T4 == null)
                {
                    stepItem.Telletia.Safe.T4 = wholePrt.Safe.T4.Clone();
                }
            }
            // P1 has no step-type condition.
            if (wholePrt.Safe.P1 != null
                && stepItem.Telletia.Safe.P1 == null)
            {
                stepItem.Telletia.Safe.P1 = wholePrt.Safe.P1.Clone();
            }
            // P2 covers the charge types, cc_dchg and rest, but not ctrl or types above
            // FutureStepFlag. This is narrower than T4, and MergeN2Group nulls P2 on any step
            // outside this list.
            if (stepItem.StepTypee == StepType.type.cc_chg
                || stepItem.StepTypee == StepType.type.cv_chg
                || stepItem.StepTypee == StepType.type.cccv_chg
                || stepItem.StepTypee == StepType.type.cc_dchg
                || stepItem.StepTypee == StepType.type.rest)
            {
                if (wholePrt.Safe.P2 != null
                    && stepItem.Telletia.Safe.P2 == null)
                {
                    stepItem.Telletia.Safe.P2 = wholePrt.Safe.P2.Clone();
                }
            }
            // S1 and all the FTL, FTR, FTU, FTD and FP groups below are copied to every step type,
            // using the same null checks.
            if (wholePrt.Safe.S1 != null
                && stepItem.Telletia.Safe.S1 == null)
            {
                stepItem.Telletia.Safe.S1 = wholePrt.Safe.S1.Clone();
            }
            if (wholePrt.Safe.FTL1 != null
                && stepItem.Telletia.Safe.FTL1 == null)
            {
                stepItem.Telletia.Safe.FTL1 = wholePrt.Safe.FTL1.Clone();
            }
            if (wholePrt.Safe.FTL2 != null
                && stepItem.Telletia.Safe.FTL2 == null)
            {
                stepItem.Telletia.Safe.FTL2 = wholePrt.Safe.FTL2.Clone();
            }
            if (wholePrt.Safe.FTL3 != null
                && stepItem.Telletia.Safe.FTL3 == null)
            {
                stepItem.Telletia.Safe.FTL3 = wholePrt.Safe.FTL3.Clone();
            }
            if (wholePrt.Safe.FTL4 != null
                && stepItem.Telletia.Safe.FTL4 == null)
            {
                stepItem.Telletia.Safe.FTL4 = wholePrt.Safe.FTL4.Clone();
            }
            if (wholePrt.Safe.FTL5 != null
                && stepItem.Telletia.Safe.FTL5 == null)
            {
                stepItem.Telletia.Safe.FTL5 = wholePrt.Safe.FTL5.Clone();
            }
            if (wholePrt.Safe.FTR1 != null
                && stepItem.Telletia.Safe.FTR1 == null)
            {
                stepItem.Telletia.Safe.FTR1 = wholePrt.Safe.FTR1.Clone();
            }
            if (wholePrt.Safe.FTR2 != null
                && stepItem.Telletia.Safe.FTR2 == null)
            {
                stepItem.Telletia.Safe.FTR2 = wholePrt.Safe.FTR2.Clone();
            }
            if (wholePrt.Safe.FTR3 != null
                && stepItem.Telletia.Safe.FTR3 == null)
            {
                stepItem.Telletia.Safe.FTR3 = wholePrt.Safe.FTR3.Clone();
            }
            if (wholePrt.Safe.FTR4 != null
                && stepItem.Telletia.Safe.FTR4 == null)
            {
                stepItem.Telletia.Safe.FTR4 = wholePrt.Safe.FTR4.Clone();
            }
            if (wholePrt.Safe.FTR5 != null
                && stepItem.Telletia.Safe.FTR5 == null)
            {
                stepItem.Telletia.Safe.FTR5 = wholePrt.Safe.FTR5.Clone();
            }
            if (wholePrt.Safe.FTU1 != null
                && stepItem.Telletia.Safe.FTU1 == null)
            {
                stepItem.Telletia.Safe.FTU1 = wholePrt.Safe.FTU1.Clone();
            }
            if (wholePrt.Safe.FTU2 != null
                && stepItem.Telletia.Safe.FTU2 == null)
            {
                stepItem.Telletia.Safe.FTU2 = wholePrt.Safe.FTU2.Clone();
            }
            if (wholePrt.Safe.FTU3 != null
                && stepItem.Telletia.Safe.FTU3 == null)
            {
                stepItem.Telletia.Safe.FTU3 = wholePrt.Safe.FTU3.Clone();
            }
            if (wholePrt.Safe.FTU4 != null
                && stepItem.Telletia.Safe.FTU4 == null)
            {
                stepItem.Telletia.Safe.FTU4 = wholePrt.Safe.FTU4.Clone();
            }
            if (wholePrt.Safe.FTU5 != null
                && stepItem.Telletia.Safe.FTU5 == null)
            {
                stepItem.Telletia.Safe.FTU5 = wholePrt.Safe.FTU5.Clone();
            }
            if (wholePrt.Safe.FTD1 != null
                && stepItem.Telletia.Safe.FTD1 == null)
            {
                stepItem.Telletia.Safe.FTD1 = wholePrt.Safe.FTD1.Clone();
            }
            if (wholePrt.Safe.FTD2 != null
                && stepItem.Telletia.Safe.FTD2 == null)
            {
                stepItem.Telletia.Safe.FTD2 = wholePrt.Safe.FTD2.Clone();
            }
            if (wholePrt.Safe.FTD3 != null
                && stepItem.Telletia.Safe.FTD3 == null)
            {
                stepItem.Telletia.Safe.FTD3 = wholePrt.Safe.FTD3.Clone();
            }
            if (wholePrt.Safe.FTD4 != null
                && stepItem.Telletia.Safe.FTD4 == null)
            {
                stepItem.Telletia.Safe.FTD4 = wholePrt.Safe.FTD4.Clone();
            }
            if (wholePrt.Safe.FTD5 != null
                && stepItem.Telletia.Safe.FTD5 == null)
            {
                stepItem.Telletia.Safe.FTD5 = wholePrt.Safe.FTD5.Clone();
            }
            if (wholePrt.Safe.FP1 != null
                && stepItem.Telletia.Safe.FP1 == null)
            {
                stepItem.Telletia.Safe.FP1 = wholePrt.Safe.FP1.Clone();
            }
            if (wholePrt.Safe.FP2 != null
                && stepItem.Telletia.Safe.FP2 == null)
            {
                stepItem.Telletia.Safe.FP2 = wholePrt.Safe.FP2.Clone();
            }
            if (wholePrt.Safe.FP3 != null
                && stepItem.Telletia.Safe.FP3 == null)
            {
                stepItem.Telletia.Safe.FP3 = wholePrt.Safe.FP3.Clone();
            }
            if (wholePrt.Safe.FP4 != null
                && stepItem.Telletia.Safe.FP4 == null)
            {
                stepItem.Telletia.Safe.FP4 = wholePrt.Safe.FP4.Clone();
            }
            if (wholePrt.Safe.FP5 != null
                && stepItem.Telletia.Safe.FP5 == null)
            {
                stepItem.Telletia.Safe.FP5 = wholePrt.Safe.FP5.Clone();
            }
            #endregion

            #region N1参数
            // The N1 fields are plain strings again and use the blank-text rule. A step with only
            // whitespace in fireTempH takes the header's value.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.fireTempH)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.fireTempH))
            {
                stepItem.Telletia.Safe.fireTempH = wholePrt.Safe.fireTempH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.fireTempL)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.fireTempL))
            {
                stepItem.Telletia.Safe.fireTempL = wholePrt.Safe.fireTempL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.fireTempH2)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.fireTempH2))
            {
                stepItem.Telletia.Safe.fireTempH2 = wholePrt.Safe.fireTempH2;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.fireTempL2)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.fireTempL2))
            {
                stepItem.Telletia.Safe.fireTempL2 = wholePrt.Safe.fireTempL2;
            }
            // The combo counts are stored as strings, so they are checked as text here and never
            // parsed as numbers.
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempVoltComboPrtTp1Count)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempVoltComboPrtTp1Count))
            {
                stepItem.Telletia.Safe.TempVoltComboPrtTp1Count = wholePrt.Safe.TempVoltComboPrtTp1Count;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempVoltComboPrtTp2Count)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempVoltComboPrtTp2Count))
            {
                stepItem.Telletia.Safe.TempVoltComboPrtTp2Count = wholePrt.Safe.TempVoltComboPrtTp2Count;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempVoltComboPrtVoltH)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempVoltComboPrtVoltH))
            {
                stepItem.Telletia.Safe.TempVoltComboPrtVoltH = wholePrt.Safe.TempVoltComboPrtVoltH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempVoltComboPrtVoltL)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempVoltComboPrtVoltL))
            {
                stepItem.Telletia.Safe.TempVoltComboPrtVoltL = wholePrt.Safe.TempVoltComboPrtVoltL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempSmokeComboPrtTp2Count)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempSmokeComboPrtTp2Count))
            {
                stepItem.Telletia.Safe.TempSmokeComboPrtTp2Count = wholePrt.Safe.TempSmokeComboPrtTp2Count;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Safe.TempSmokeComboPrtSmokeCount)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.TempSmokeComboPrtSmokeCount))
            {
                stepItem.Telletia.Safe.TempSmokeComboPrtSmokeCount = wholePrt.Safe.TempSmokeComboPrtSmokeCount;
            }
            #endregion
        }

        /// <summary>
        /// 将记录在流程头的直流内阻参数合并入每一个步骤的直流内阻参数
        /// </summary>
        /// <param name="wholePrt"></param>
        /// <param name="stepItem"></param>
        private void MergeTelletiaLead(StepTelletiaPrtItem wholePrt, StepItem stepItem)
        {
            // The lead temperature limits are three upper/lower pairs, and each of the six fields
            // is filled on its own when it is blank. A step with its own L1 but a blank H1 gets
            // the header's H1 and keeps its L1, so the two halves of a pair can come from
            // different sources.
            if (!string.IsNullOrWhiteSpace(wholePrt.Lead.prtLeadTempH1)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempH1))
            {
                stepItem.Telletia.Lead.prtLeadTempH1 = wholePrt.Lead.prtLeadTempH1;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Lead.prtLeadTempL1)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempL1))
            {
                stepItem.Telletia.Lead.prtLeadTempL1 = wholePrt.Lead.prtLeadTempL1;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Lead.prtLeadTempH2)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempH2))
            {
                stepItem.Telletia.Lead.prtLeadTempH2 = wholePrt.Lead.prtLeadTempH2;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Lead.prtLeadTempL2)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempL2))
            {
                stepItem.Telletia.Lead.prtLeadTempL2 = wholePrt.Lead.prtLeadTempL2;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Lead.prtLeadTempH3)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempH3))
            {
                stepItem.Telletia.Lead.prtLeadTempH3 = wholePrt.Lead.prtLeadTempH3;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Lead.prtLeadTempL3)
                && string.IsNullOrWhiteSpace(stepItem.Telletia.Lead.prtLeadTempL3))
            {
                stepItem.Telletia.Lead.prtLeadTempL3 = wholePrt.Lead.prtLeadTempL3;
            }
        }

        /// <summary>
        /// 将N1的参数赋值入N2，以便N1参数弃用后，保持兼容性
        /// </summary>
        /// <param name="stepItem"></param>
        private void MergeN2Group(StepItem stepItem)
        {
            #region N1参数合并到N2参数
            // This method copies the old per-step-type settings (CCChg, CCCVChg, CVChg, CCDChg,
            // Rest) into the N2 groups already present on the step. It never creates a group from
            // nothing: each block runs only when the matching group is non-null, which is why
            // MergeTelletiaSafe normally runs first to clone the header groups in. Every
            // float.Parse and uint.Parse here throws on text that is not a number. It also follows
            // the current culture's decimal separator, so a malformed legacy value stops the merge
            // partway through this step.
            StepTelletiaPrtItem stepTelletiaPrt = stepItem.Telletia;
            // V3_1 also controls whether V3_2 and V3_3 are touched. If V3_1 is null, the wave-bias
            // 2 and 3 settings are ignored even when V3_2 or V3_3 exist.
            if (stepTelletiaPrt.Safe.V3_1 != null)
            {
                // Only cc_chg reads CCChg and only cccv_chg reads CCCVChg. Other step types leave
                // all three V3 groups as they are.
                if (stepItem.StepTypee == StepType.type.cc_chg)
                {
                    if (stepTelletiaPrt.CCChg.voltWaveBias1 != null)
                    {
                        // Low, Upper and Value of the first wave-bias setting become CapLF, CapHF
                        // and DVF of the first group.
                        stepTelletiaPrt.Safe.V3_1.CapLF = stepTelletiaPrt.CCChg.voltWaveBias1.Low;
                        stepTelletiaPrt.Safe.V3_1.CapHF = stepTelletiaPrt.CCChg.voltWaveBias1.Upper;
                        stepTelletiaPrt.Safe.V3_1.DVF = stepTelletiaPrt.CCChg.voltWaveBias1.Value;
                        if (stepTelletiaPrt.CCChg.VoltDropErrCount != null)
                        {
                            // Count is read at index 0 here, and at 1 and 2 in the next two
                            // blocks. Once VoltDropErrCount is present, Count must therefore have
                            // at least three entries for all three wave-bias settings to be
                            // merged.
                            stepTelletiaPrt.Safe.V3_1.ErrCount = stepTelletiaPrt.CCChg.VoltDropErrCount.Count[0];
                        }
                    }
                    if (stepTelletiaPrt.CCChg.voltWaveBias2 != null)
                    {
                        // V3_2 is replaced by a Clone() of V3_1, not updated, so any V3_2 the step
                        // had is dropped. Fields that are not overwritten next carry V3_1's
                        // values. For example, if VoltDropErrCount is null, V3_2 keeps the
                        // ErrCount that V3_1 already had.
                        stepTelletiaPrt.Safe.V3_2 = stepTelletiaPrt.Safe.V3_1.Clone();
                        stepTelletiaPrt.Safe.V3_2.CapLF = stepTelletiaPrt.CCChg.voltWaveBias2.Low;
                        stepTelletiaPrt.Safe.V3_2.CapHF = stepTelletiaPrt.CCChg.voltWaveBias2.Upper;
                        stepTelletiaPrt.Safe.V3_2.DVF = stepTelletiaPrt.CCChg.voltWaveBias2.Value;
                        if (stepTelletiaPrt.CCChg.VoltDropErrCount != null)
                        {
                            stepTelletiaPrt.Safe.V3_2.ErrCount = stepTelletiaPrt.CCChg.VoltDropErrCount.Count[1];
                        }
                    }
                    if (stepTelletiaPrt.CCChg.voltWaveBias3 != null)
                    {
                        // V3_3 is rebuilt the same way from V3_1, not from V3_2, so it never
                        // inherits V3_2's values.
                        stepTelletiaPrt.Safe.V3_3 = stepTelletiaPrt.Safe.V3_1.Clone();
                        stepTelletiaPrt.Safe.V3_3.CapLF = stepTelletiaPrt.CCChg.voltWaveBias3.Low;
                        stepTelletiaPrt.Safe.V3_3.CapHF = stepTelletiaPrt.CCChg.voltWaveBias3.Upper;
                        stepTelletiaPrt.Safe.V3_3.DVF = stepTelletiaPrt.CCChg.voltWaveBias3.Value;
                        if (stepTelletiaPrt.CCChg.VoltDropErrCount != null)
                        {
                            stepTelletiaPrt.Safe.V3_3.ErrCount = stepTelletiaPrt.CCChg.VoltDropErrCount.Count[2];
                        }
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cccv_chg)
                {
                    // The cccv_chg branch mirrors the cc_chg branch field for field, with CCCVChg
                    // as its source.
                    if (stepTelletiaPrt.CCCVChg.voltWaveBias1 != null)
                    {
                        stepTelletiaPrt.Safe.V3_1.CapLF = stepTelletiaPrt.CCCVChg.voltWaveBias1.Low;
                        stepTelletiaPrt.Safe.V3_1.CapHF = stepTelletiaPrt.CCCVChg.voltWaveBias1.Upper;
                        stepTelletiaPrt.Safe.V3_1.DVF = stepTelletiaPrt.CCCVChg.voltWaveBias1.Value;
                        if (stepTelletiaPrt.CCCVChg.VoltDropErrCount != null)
                        {
                            stepTelletiaPrt.Safe.V3_1.ErrCount = stepTelletiaPrt.CCCVChg.VoltDropErrCount.Count[0];
                        }
                    }
                    if (stepTelletiaPrt.CCCVChg.voltWaveBias2 != null)
                    {
                        stepTelletiaPrt.Safe.V3_2 = stepTelletiaPrt.Safe.V3_1.Clone();
                        stepTelletiaPrt.Safe.V3_2.CapLF = stepTelletiaPrt.CCCVChg.voltWaveBias2.Low;
                        stepTelletiaPrt.Safe.V3_2.CapHF = stepTelletiaPrt.CCCVChg.voltWaveBias2.Upper;
                        stepTelletiaPrt.Safe.V3_2.DVF = stepTelletiaPrt.CCCVChg.voltWaveBias2.Value;
                        if (stepTelletiaPrt.CCCVChg.VoltDropErrCount != null)
                        {
                            stepTelletiaPrt.Safe.V3_2.ErrCount = stepTelletiaPrt.CCCVChg.VoltDropErrCount.Count[1];
                        }
                    }
                    if (stepTelletiaPrt.CCCVChg.voltWaveBias3 != null)
                    {
                        stepTelletiaPrt.Safe.V3_3 = stepTelletiaPrt.Safe.V3_1.Clone();
                        stepTelletiaPrt.Safe.V3_3.CapLF = stepTelletiaPrt.CCCVChg.voltWaveBias3.Low;
                        stepTelletiaPrt.Safe.V3_3.CapHF = stepTelletiaPrt.CCCVChg.voltWaveBias3.Upper;
                        stepTelletiaPrt.Safe.V3_3.DVF = stepTelletiaPrt.CCCVChg.voltWaveBias3.Value;
                        if (stepTelletiaPrt.CCCVChg.VoltDropErrCount != null)
                        {
                            stepTelletiaPrt.Safe.V3_3.ErrCount = stepTelletiaPrt.CCCVChg.VoltDropErrCount.Count[2];
                        }
                    }
                }
            }
            // V4 is updated for the two charge types that carry prtVoltDrop. For any other type it
            // is removed, not just left alone.
            if (stepTelletiaPrt.Safe.V4 != null)
            {
                if (stepItem.StepTypee == StepType.type.cc_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCChg.prtVoltDrop))
                    {
                        // A step text of "0.05" becomes VoltDropF = 0.05f. A blank text keeps
                        // whatever VoltDropF the group already had.
                        stepTelletiaPrt.Safe.V4.VoltDropF = float.Parse(stepTelletiaPrt.CCChg.prtVoltDrop);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cccv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCCVChg.prtVoltDrop))
                    {
                        stepTelletiaPrt.Safe.V4.VoltDropF = float.Parse(stepTelletiaPrt.CCCVChg.prtVoltDrop);
                    }
                }
                else
                {
                    // Setting V4 to null on a non-charge step means no later code sees a V4 on a
                    // rest or discharge step after this merge, even if the header supplied one.
                    stepTelletiaPrt.Safe.V4 = null;
                }
            }
            // Three separate Rest strings feed V5: RestVoltDrop becomes VoltDropF, RestVoltRise
            // becomes VoltRiseF, and RestVoltRiseDropTime becomes Delay. Each is skipped when
            // blank, so a partial legacy Rest block updates only the fields it has. V5 on other
            // step types is left as it is, not nulled.
            if (stepItem.StepTypee == StepType.type.rest
                || stepItem.StepTypee == StepType.type.ctrl
                || (int)stepItem.StepTypee > (int)StepType.type.FutureStepFlag)
            {
                if (stepTelletiaPrt.Safe.V5 != null)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.Rest.RestVoltDrop))
                    {
                        stepTelletiaPrt.Safe.V5.VoltDropF = float.Parse(stepTelletiaPrt.Rest.RestVoltDrop);
                    }
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.Rest.RestVoltRise))
                    {
                        stepTelletiaPrt.Safe.V5.VoltRiseF = float.Parse(stepTelletiaPrt.Rest.RestVoltRise);
                    }
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.Rest.RestVoltRiseDropTime))
                    {
                        // Delay is parsed with uint.Parse, so a time such as "1.5" or "-3" throws,
                        // while "30" gives 30.
                        stepTelletiaPrt.Safe.V5.Delay = uint.Parse(stepTelletiaPrt.Rest.RestVoltRiseDropTime);
                    }
                }
            }
            // V6 takes Rest.prtVoltDrop, which is a different field from the RestVoltDrop used for
            // V5. V6 is nulled for any step type outside rest, ctrl and the types above
            // FutureStepFlag.
            if (stepTelletiaPrt.Safe.V6 != null)
            {
                if (stepItem.StepTypee == StepType.type.rest
                    || stepItem.StepTypee == StepType.type.ctrl
                    || (int)stepItem.StepTypee > (int)StepType.type.FutureStepFlag)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.Rest.prtVoltDrop))
                    {
                        // The legacy voltage drop becomes VoltJumpF on this group, not VoltDropF.
                        stepTelletiaPrt.Safe.V6.VoltJumpF = float.Parse(stepTelletiaPrt.Rest.prtVoltDrop);
                    }
                }
                else
                {
                    stepTelletiaPrt.Safe.V6 = null;
                }
            }
            // V7 takes the absolute and percentage voltage-difference limits from CVChg or
            // CCCVChg, depending on the step type. For any other type it is removed.
            if (stepTelletiaPrt.Safe.V7 != null)
            {
                if (stepItem.StepTypee == StepType.type.cv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CVChg.prtVoltAbs))
                    {
                        stepTelletiaPrt.Safe.V7.VoltDiffAbsF = float.Parse(stepTelletiaPrt.CVChg.prtVoltAbs);
                    }
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CVChg.prtVoltPercent))
                    {
                        stepTelletiaPrt.Safe.V7.VoltDiffPercentF = float.Parse(stepTelletiaPrt.CVChg.prtVoltPercent);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cccv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCCVChg.prtVoltAbs))
                    {
                        stepTelletiaPrt.Safe.V7.VoltDiffAbsF = float.Parse(stepTelletiaPrt.CCCVChg.prtVoltAbs);
                    }
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCCVChg.prtVoltPercent))
                    {
                        stepTelletiaPrt.Safe.V7.VoltDiffPercentF = float.Parse(stepTelletiaPrt.CCCVChg.prtVoltPercent);
                    }
                }
                else
                {
                    stepTelletiaPrt.Safe.V7 = null;
                }
            }
            // T4Temp is read from whichever legacy block matches the step type. Step types not
            // listed, such as a type exactly equal to FutureStepFlag, keep T4 unchanged because
            // there is no else branch.
            if (stepTelletiaPrt.Safe.T4 != null)
            {
                if (stepItem.StepTypee == StepType.type.cc_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCChg.T4Temp))
                    {
                        stepTelletiaPrt.Safe.T4.TempRiseF = float.Parse(stepTelletiaPrt.CCChg.T4Temp);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CVChg.T4Temp))
                    {
                        stepTelletiaPrt.Safe.T4.TempRiseF = float.Parse(stepTelletiaPrt.CVChg.T4Temp);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cccv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCCVChg.T4Temp))
                    {
                        stepTelletiaPrt.Safe.T4.TempRiseF = float.Parse(stepTelletiaPrt.CCCVChg.T4Temp);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cc_dchg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCDChg.T4Temp))
                    {
                        stepTelletiaPrt.Safe.T4.TempRiseF = float.Parse(stepTelletiaPrt.CCDChg.T4Temp);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.rest
                    || stepItem.StepTypee == StepType.type.ctrl
                    || (int)stepItem.StepTypee > (int)StepType.type.FutureStepFlag)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.Rest.T4Temp))
                    {
                        stepTelletiaPrt.Safe.T4.TempRiseF = float.Parse(stepTelletiaPrt.Rest.T4Temp);
                    }
                }
            }
            // Unlike T4, the rest branch here is limited to rest alone. ctrl steps and types above
            // FutureStepFlag fall into the else branch.
            if (stepTelletiaPrt.Safe.P2 != null)
            {
                if (stepItem.StepTypee == StepType.type.cc_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCChg.P2Press))
                    {
                        stepTelletiaPrt.Safe.P2.PressRiseF = float.Parse(stepTelletiaPrt.CCChg.P2Press);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CVChg.P2Press))
                    {
                        stepTelletiaPrt.Safe.P2.PressRiseF = float.Parse(stepTelletiaPrt.CVChg.P2Press);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cccv_chg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCCVChg.P2Press))
                    {
                        stepTelletiaPrt.Safe.P2.PressRiseF = float.Parse(stepTelletiaPrt.CCCVChg.P2Press);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.cc_dchg)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.CCDChg.P2Press))
                    {
                        stepTelletiaPrt.Safe.P2.PressRiseF = float.Parse(stepTelletiaPrt.CCDChg.P2Press);
                    }
                }
                else if (stepItem.StepTypee == StepType.type.rest)
                {
                    if (!string.IsNullOrWhiteSpace(stepTelletiaPrt.Rest.P2Press))
                    {
                        stepTelletiaPrt.Safe.P2.PressRiseF = float.Parse(stepTelletiaPrt.Rest.P2Press);
                    }
                }
                else
                {
                    // P2 is therefore dropped on ctrl steps and on any type outside the five
                    // listed, including a P2 the step set itself.
                    stepTelletiaPrt.Safe.P2 = null;
                }
            }
            #endregion 
        }

        /// <summary>
        /// 历史数据查看时，如果首个步骤有N2参数，
        /// 就把首个步骤的数据赋值到所有步骤
        /// </summary>
        public void HisContinueMergeN2Group()
        {
            // Any exception inside this method is logged and swallowed, so callers get no signal
            // that the copy stopped partway. Some steps may then share the first step's list while
            // later steps keep their own.
            try
            {
                // With no step list there is nothing to copy.
                if (_listStep == null)
                {
                    return;
                }

                // The source is always the first step. Later steps are never checked for a list of
                // their own, and an empty or null first list leaves every step unchanged.
                if (_listStep.Count > 0 &&
                    _listStep[0].Telletia != null &&
                    _listStep[0].Telletia.Safe != null)
                {
                    // groupN2 is the first step's own list object, not a copy.
                    List<ConditionStep> groupN2 = _listStep[0].Telletia.Safe.ListN2Group;
                    if (groupN2 != null &&
                        groupN2.Count > 0)
                    {
                        // The loop includes the first step, which simply has its own list assigned
                        // back to it.
                        foreach(StepItem item in _listStep)
                        {
                            // Null steps, or steps without Telletia or Safe, are skipped and keep
                            // their own list.
                            if (item != null &&
                                item.Telletia != null &&
                                item.Telletia.Safe != null)
                            {
                                // Every step is given the same List reference. With three steps
                                // and two conditions on the first, all three steps point at one
                                // two-item list, so adding or removing a condition through any
                                // step changes it for every step.
                                item.Telletia.Safe.ListN2Group = groupN2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to the error log, and
                // the method returns normally.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
