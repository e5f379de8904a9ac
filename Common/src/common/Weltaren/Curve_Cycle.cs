/*
 * Splits a flat list of decoded step records into cycles, then fills in the capacity and energy
 * statistics stored on each step and offers per-cycle feature queries. GetCycleFromLibStep is the
 * entry point: SplitCycle builds the cycle list, the optional totals and accumulation passes write
 * running sums into every StepParam, and FilterStep runs last. Because filtering comes last, every
 * running sum still counts steps that are later hidden. The instance methods then work on one
 * cycle's ListStep: efficiency, CC/CV split, capacity and time at a platform voltage, mid-point
 * voltages, internal resistance and capacity retention. Several of them ask the IBTSFile for
 * record-level data through the step methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Common;
using Common.Ndc;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 循环参数
        /// </summary>
        public partial class CycleParam
        {
            #region 静态

            /// <summary>
            /// 从转换后的工步信息中创建循环
            /// </summary>
            /// <param name="listStep"></param>
            /// <param name="cnd"></param>
            /// <param name="lastCycle"></param>
            /// <returns></returns>
            public static List<CycleParam> GetCycleFromLibStep(List<Common.Ndc.NdcDefine.StepInfo> listStep, NdcFile.CycleStatisticsCnd cnd, CycleParam lastCycle = null)
            {
                // An empty listStep returns an empty list, and lastCycle is then left out of the
                // result. Otherwise lastCycle, when given, becomes the first element of the
                // returned list and is changed in place.
                List<CycleParam> listCycle = new List<CycleParam>();
                if (listStep.Count > 0)
                {
                    // Must run first: every later pass walks the cycles and steps that this call
                    // creates, and it numbers StepIndex and CycleID.
                    SplitCycle(listCycle, listStep, cnd, lastCycle);

                    // Running totals that restart at the start of each cycle; see
                    // StatisticsTotalCapEng.
                    if (cnd.StatisticsTotalCap)
                    {
                        StatisticsTotalCapEng(listCycle);
                    }

                    // Running totals over the whole test. This runs after the per-cycle pass and
                    // writes the same Total fields, so when both flags are set these values win.
                    if (cnd.StatisticsTotalCapAndEng)
                    {
                        GetTotalTestCapEng(listCycle);
                    }

                    // Always runs, whatever the flags, so LastStepCap, LastStepEng and
                    // AccumulationCapInCycle are set on every call.
                    SetAccumulationCap(listCycle);

                    // Writes AutolineAccStepCap and AutolineAccStepEng. Unlike the per-cycle pass,
                    // this sum carries across cycle boundaries.
                    if (cnd.AutolineAccStepCap)
                    {
                        SetAutolineAccumulationCap(listCycle);
                    }

                    // Filtering is skipped only when all four step kinds are enabled. It runs
                    // last, so steps removed here still count in the sums above.
                    if (!cnd.CCStep || !cnd.DCStep || !cnd.RestStep || !cnd.ctrlStep)
                    {
                        FilterStep(listCycle, cnd);
                    }
                }
                return listCycle;
            }

            /// <summary>
            /// 切割循环
            /// </summary>
            /// <param name="listCycle"></param>
            /// <param name="listStep"></param>
            private static void SplitCycle(List<CycleParam> listCycle, List<Common.Ndc.NdcDefine.StepInfo> listStep, NdcFile.CycleStatisticsCnd cnd, CycleParam lastCycle = null)
            {
                // index is the number given to listStep[0]. Later steps get i + index, so step
                // numbers run on without a gap.
                int index = 1;
                // A cycle passed in from an earlier call is extended, not replaced. It keeps its
                // RealCycleID and CycleID.
                CycleParam cycle = lastCycle;

                if (cycle == null)
                {
                    cycle = new CycleParam();
                    cycle.RealCycleID = listStep[0].nCycleID;
                    cycle.CycleID = 1;
                }
                else if (cycle.ListStep.Count > 0)
                {
                    // The last stored step is dropped, and its StepIndex goes to listStep[0]. For
                    // example, if it was 12, the incoming steps become 12, 13, 14 and so on,
                    // taking the dropped step's place.
                    index = cycle.ListStep.Last().StepIndex;
                    // The removal happens before GetCycleLastStepIsChgOrDchg, so the direction
                    // flags are read from the steps that remain.
                    cycle.ListStep.RemoveAt(cycle.ListStep.Count - 1);
                }
                else
                {
                    index = 1;
                }

                // Added before the loop, so the starting cycle always heads the result, even if
                // the first incoming step opens a new cycle.
                listCycle.Add(cycle);
                bool bLastStepChg = false;
                bool bLastStepDChg = false;
                // Seeds the direction flags from the steps already in a continued cycle. A
                // boundary that falls just after the earlier batch is then still found. For a new
                // or empty cycle both flags stay false.
                GetCycleLastStepIsChgOrDchg(cycle, cnd, ref bLastStepChg, ref bLastStepDChg);

                for (int i = 0; i < listStep.Count; i++)
                {
                    // 工步开始时间年/月为 0 时输出工步号，循环号，工步类型
                    if (listStep[i].wStartYear == 0 || listStep[i].btStartMonth == 0) 
                    {
                        // Only logs. The step with a zero start year or month is still added to a
                        // cycle below.
                        LogFile.LogErr(string.Format("解析工步层数据异常，工步号:{0}，循环号：{1}，工步类型:{2},工步开始时间:{3}-{4}-{5} {6}:{7}:{8}",
                                            listStep[i].nStepID, listStep[i].nCycleID, listStep[i].btStepType,
                                            listStep[i].wStartYear, listStep[i].btStartMonth, listStep[i].btStartDay,
                                            listStep[i].btStartHour, listStep[i].btStartMin, listStep[i].btStartSec));
                    }

                    StepType.type stepType = (StepType.type)listStep[i].btStepType;
                    // The second argument is the running step number. StepRange mode compares it,
                    // as StepIndex, with CycleModeStartStep.
                    StepParam stepParam = new StepParam(listStep[i], i + index);

                    // In CC_DC a discharge step, or a sim step when IsSimAsDC is set, marks that a
                    // discharge has happened in the current cycle. In DC_CC a charge step does the
                    // same.
                    if (cnd.CycleMode.CycleMode == CycleMode.CC_DC)
                    {
                        if (StepType.IsDisCharge(stepType) || (stepType == StepType.type.sim && cnd.SysDa.IsSimAsDC))
                        {
                            bLastStepDChg = true;
                        }
                    }
                    else if (cnd.CycleMode.CycleMode == CycleMode.DC_CC) 
                    {
                        if (StepType.IsCharge(stepType))
                        {
                            bLastStepChg = true;
                        }
                    }

                    // In CC_DC a new cycle starts at the first charge step after any discharge.
                    // For example, charge, rest, discharge, rest, charge gives two cycles, the
                    // second opening at the last charge. Resting steps between them do not clear
                    // the flag.
                    bool bNextCycle = false;
                    if (cnd.CycleMode.CycleMode == CycleMode.CC_DC)
                    {
                        if (StepType.IsCharge(stepType))
                        {
                            if (bLastStepDChg) 
                            {
                                bNextCycle = true;
                            }
                            bLastStepDChg = false;
                        }
                        else if (StepType.IsDisCharge(stepType) || (stepType == StepType.type.sim && cnd.SysDa.IsSimAsDC)) 
                        {
                            bLastStepDChg = true;
                        }
                    }
                    else if (cnd.CycleMode.CycleMode == CycleMode.DC_CC)
                    {
                        // DC_CC mirrors CC_DC: a new cycle starts at a discharge, or a sim step
                        // treated as discharge, that comes after a charge. The charge flag is then
                        // cleared.
                        if (StepType.IsDisCharge(stepType) || (stepType == StepType.type.sim && cnd.SysDa.IsSimAsDC))
                        {
                            if (bLastStepChg)
                            {
                                bNextCycle = true;
                            }
                            bLastStepChg = false;
                        }
                        else if (StepType.IsCharge(stepType))
                        {
                            bLastStepChg = true;
                        }
                    }
                    else if (cnd.CycleMode.CycleMode == CycleMode.StepRange)
                    {
                        // Example with start step 3 and range 4: steps 1 and 2 form cycle 1, and
                        // steps 3, 7 and 11 each open a new cycle. CycleModeStepRange must be
                        // nonzero, because the modulo throws DivideByZeroException on 0. The Count
                        // check stops step 3 from opening a second, empty cycle when it is the
                        // very first step.
                        if (stepParam.StepIndex == cnd.CycleMode.CycleModeStartStep && cycle.ListStep.Count > 0)
                        {
                            bNextCycle = true;
                        }
                        else if (stepParam.StepIndex > cnd.CycleMode.CycleModeStartStep && (stepParam.StepIndex - cnd.CycleMode.CycleModeStartStep) % cnd.CycleMode.CycleModeStepRange == 0)
                        {
                            bNextCycle = true;
                        }
                    }
                    else
                    {
                        // Any change of hardware cycle number opens a cycle. The new CycleID is
                        // one more than the previous one, even if RealCycleID jumps by more.
                        if (stepParam.RealCycleID != cycle.RealCycleID) //硬件截取的循环不再机车考虑，统一加一
                        {
                            bNextCycle = true;
                        }
                    }

                    // A new cycle takes the hardware number of the step that opens it.
                    if (bNextCycle)
                    {
                        CycleParam nextCycle = new CycleParam();
                        nextCycle.RealCycleID = stepParam.RealCycleID;
                        // CycleID counts from the CycleID of the cycle in hand, so a continued
                        // lastCycle keeps the numbering going.
                        nextCycle.CycleID = cycle.CycleID + 1;
                        listCycle.Add(nextCycle);
                        cycle = nextCycle;
                    }
                    // Set after any switch, so the step that opens a cycle belongs to the new
                    // cycle and not to the old one.
                    stepParam.CycleID = cycle.CycleID;

                    cycle.ListStep.Add(stepParam);
                }
            }

            /// <summary>
            /// 获取循环最后的工步是否为充电或放电
            /// </summary>
            /// <param name="cycle"></param>
            /// <param name="cnd"></param>
            /// <param name="bLastStepChg"></param>
            /// <param name="bLastStepDChg"></param>
            private static void GetCycleLastStepIsChgOrDchg(CycleParam cycle, NdcFile.CycleStatisticsCnd cnd, ref bool bLastStepChg, ref bool bLastStepDChg)
            {
                // A null or empty cycle leaves both ref flags as the caller set them.
                if (cycle == null)
                {
                    return;
                }

                if (cycle.ListStep == null || cycle.ListStep.Count <= 0)
                {
                    return;
                }

                // The backward scan stops at the nearest matching step. The only effect is that a
                // flag is set when the cycle holds at least one step of the watched direction.
                // StepRange and the hardware-cycle mode set neither flag.
                for (int i = cycle.ListStep.Count - 1; i >= 0; i--) 
                {
                    StepType.type sType = cycle.ListStep[i].StepTypee;

                    if (cnd.CycleMode.CycleMode == CycleMode.CC_DC)
                    {
                        if (StepType.IsDisCharge(sType) || (sType == StepType.type.sim && cnd.SysDa.IsSimAsDC))
                        {
                            bLastStepDChg = true;
                            break;
                        }
                    }
                    else if (cnd.CycleMode.CycleMode == CycleMode.DC_CC)
                    {
                        if (StepType.IsCharge(sType))
                        {
                            bLastStepChg = true;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// 求截至该步骤的总容量总能量
            /// </summary>
            /// <param name="listCycle"></param>
            public static void GetTotalTestCapEng(List<CycleParam> listCycle)
            {
                // Each step receives cumulative totals from the first step of the first cycle
                // through itself. For example, cycle 1 with CCap 10 and 5, then cycle 2 with CCap
                // 3, gives TotalCCap of 10, 15 and 18.
                double totalCCap = 0;
                double totalDCap = 0;
                double totalCEng = 0;
                double totalDEng = 0;

                foreach (CycleParam cycle in listCycle)
                {
                    foreach (StepParam step in cycle.ListStep)
                    {
                        totalCCap += step.CCap;
                        totalDCap += step.DCap;
                        totalCEng += step.CEng;
                        totalDEng += step.DEng;
                        step.TotalCCap = totalCCap;
                        step.TotalDCap = totalDCap;
                        step.TotalCEng = totalCEng;
                        step.TotalDEng = totalDEng;
                    }
                }
            }

            /// <summary>
            /// 统计容量
            /// </summary>
            public static void StatisticsTotalCapEng(List<CycleParam> listCycle)
            {
                // Like GetTotalTestCapEng, but the sums restart at each cycle. The same steps give
                // TotalCCap of 10, 15 and then 3.
                foreach (CycleParam cycle in listCycle)
                {
                    double totalCCap = 0;
                    double totalDCap = 0;
                    double totalCEng = 0;
                    double totalDEng = 0;
                    foreach (StepParam step in cycle.ListStep)
                    {
                        totalCCap += step.CCap;
                        totalDCap += step.DCap;
                        totalCEng += step.CEng;
                        totalDEng += step.DEng;
                        step.TotalCCap = totalCCap;
                        step.TotalDCap = totalDCap;
                        step.TotalCEng = totalCEng;
                        step.TotalDEng = totalDEng;
                    }
                }
            }

            /// <summary>
            /// 统计循环累计容量
            /// </summary>
            /// <param name="listCycle"></param>
            private static void SetAccumulationCap(List<CycleParam> listCycle)
            {
                // Groups each cycle's steps into runs of the same direction, where steps that
                // IsFreeStep accepts do not break a run. Within a run, LastStepCap is the capacity
                // the run had built up before that step, and AccumulationCapInCycle is the run's
                // final total.
                foreach (CycleParam cycleParam in listCycle)
                {
                    // bChg and bDChg hold the direction of the latest step that is not a free
                    // step. Capacity and energy sums restart in every cycle.
                    bool bChg = false;
                    bool bDChg = false;
                    double lastStepCap = 0;
                    double lastStepEng = 0;

                    List<StepParam> listFreeStep = new List<StepParam>();

                    foreach (StepParam stepParam in cycleParam.ListStep)
                    {
                        // The step continues a charge run: it records the sum so far, then adds
                        // its own CCap. The DCap branch below does the same for discharge runs.
                        if (bChg && StepType.IsCharge(stepParam.StepTypee))
                        {
                            stepParam.LastStepCap = lastStepCap;
                            lastStepCap += stepParam.CCap;
                            stepParam.LastStepEng = lastStepEng;
                            lastStepEng += stepParam.CEng;
                        }
                        else if (bDChg && StepType.IsDisCharge(stepParam.StepTypee))
                        {
                            stepParam.LastStepCap = lastStepCap;
                            lastStepCap += stepParam.DCap;
                            stepParam.LastStepEng = lastStepEng;
                            lastStepEng += stepParam.DEng;
                        }
                        else if (!StepType.IsFreeStep(stepParam.StepTypee))
                        {
                            // The step breaks a run, because its direction changed or it is
                            // neither charge nor discharge. Everything buffered since the last
                            // break, both run steps and free steps, gets the finished run's total.
                            foreach (StepParam freeStep in listFreeStep) 
                            {
                                freeStep.AccumulationCapInCycle = lastStepCap;
                            }

                            // The new run starts from this step's own capacity. This branch does
                            // not write LastStepCap for the step that opens a run. Example: charge
                            // 10, a free step, charge 5, discharge 8. The first three steps get
                            // AccumulationCapInCycle 15, the free step and the second charge get
                            // LastStepCap 10, and the discharge starts a run at 8.
                            if (StepType.IsCharge(stepParam.StepTypee))
                            {
                                lastStepCap = stepParam.CCap;
                                lastStepEng = stepParam.CEng;
                            }
                            else if (StepType.IsDisCharge(stepParam.StepTypee))
                            {
                                lastStepCap = stepParam.DCap;
                                lastStepEng = stepParam.DEng;
                            }
                            else
                            {
                                lastStepCap = 0;
                                lastStepEng = 0;
                            }

                            listFreeStep.Clear();
                        }
                        else 
                        {
                            // A free step records the sum so far and adds nothing, so it stays
                            // attached to the run around it.
                            stepParam.LastStepCap = lastStepCap;
                            stepParam.LastStepEng = lastStepEng;
                        }

                        // Every step is buffered until the next break, so steps that join a run
                        // get its final total later.
                        listFreeStep.Add(stepParam);

                        // Free steps do not change the direction, so a charge after charge, rest,
                        // charge still continues the run.
                        if (!StepType.IsFreeStep(stepParam.StepTypee))
                        {
                            bChg = StepType.IsCharge(stepParam.StepTypee);
                            bDChg = StepType.IsDisCharge(stepParam.StepTypee);
                        }
                    }

                    // Closes the run that is still open at the end of the cycle. For example, a
                    // cycle ending with discharge steps of 8 and 2 gives both of them 10.
                    foreach (StepParam freeStep in listFreeStep)
                    {
                        freeStep.AccumulationCapInCycle = lastStepCap;
                    }
                }
            }

            /// <summary>
            /// 设置循环内累积容量
            /// </summary>
            /// <param name="listCycle"></param>
            public static void SetAutolineAccumulationCap(List<CycleParam> listCycle)
            {
                // These accumulators persist across cycles. Only a change of charge/discharge
                // direction resets the running sum.
                CycleParam.ChargeType chargList = CycleParam.ChargeType.eUndef;
                double stepCap = 0;
                double autoLineStepCap = 0;
                double stepEng = 0;
                double autoLineStepEng = 0;

                foreach (CycleParam cycleParam in listCycle)
                {
                    foreach (StepParam stepParam in cycleParam.ListStep)
                    {    
                        // The previous step's capacity is added here, at the start of the next
                        // step. A non-direction step sets stepCap to 0, so it adds nothing.
                        autoLineStepCap += stepCap;
                        autoLineStepEng += stepEng;

                        if (StepType.IsCharge(stepParam.StepTypee))
                        {
                            // A reset happens only when the last directional step went the other
                            // way, or at the very first directional step (eUndef). Example: charge
                            // 10, rest, charge 5, discharge 8 gives 10, 10, 15, then 8.
                            if (CycleParam.ChargeType.eCharge != chargList)
                            {
                                autoLineStepCap = 0;
                                autoLineStepEng = 0;
                            }
                            chargList = CycleParam.ChargeType.eCharge;
                            stepCap = stepParam.CCap;
                            stepEng = stepParam.CEng;
                            stepParam.AutolineAccStepCap = autoLineStepCap + stepParam.CCap;
                            stepParam.AutolineAccStepEng = autoLineStepEng + stepParam.CEng;
                        }
                        else if (StepType.IsDisCharge(stepParam.StepTypee))
                        {
                            if (CycleParam.ChargeType.eDisCharge != chargList)
                            {
                                autoLineStepCap = 0;
                                autoLineStepEng = 0;
                            }

                            chargList = CycleParam.ChargeType.eDisCharge;
                            stepCap = stepParam.DCap;
                            stepEng = stepParam.DEng;
                            stepParam.AutolineAccStepCap = autoLineStepCap + stepParam.DCap;
                            stepParam.AutolineAccStepEng = autoLineStepEng + stepParam.DEng;
                        }
                        else 
                        {
                            // Steps that are neither charge nor discharge report the current sum
                            // and leave chargList unchanged, so they do not break a run.
                            stepCap = 0;
                            stepEng = 0;
                            stepParam.AutolineAccStepCap = autoLineStepCap;
                            stepParam.AutolineAccStepEng = autoLineStepEng;
                        }
                    }
                }
            }

            /// <summary>
            /// 过滤循环中的工步，不满足条件不展示
            /// </summary>
            public static void FilterStep(List<CycleParam> listCycle, NdcFile.CycleStatisticsCnd cnd)
            {
                // Repeats the caller's check so that the method can also be called on its own.
                if (cnd.CCStep && cnd.DCStep && cnd.RestStep && cnd.ctrlStep)
                {
                    return;
                }

                for (int i = 0; i < listCycle.Count; i++)
                {
                    // Steps are collected first and removed afterwards, because removing inside
                    // the index loop would skip the element after each removal. A cycle whose
                    // steps are all removed stays in the list, empty.
                    List<StepParam> listRemovedStep = new List<StepParam>();

                    for (int x = 0; x < listCycle[i].ListStep.Count; x++)
                    {
                        if (!IsStepModeChecked(cnd.CCStep, cnd.DCStep, cnd.RestStep, cnd.ctrlStep, listCycle[i].ListStep[x].StepTypee))
                        {
                            listRemovedStep.Add(listCycle[i].ListStep[x]);
                        }
                    }

                    foreach (StepParam step in listRemovedStep)
                    {
                        // List.Remove drops the first equal element, and each collected StepParam
                        // is an entry of this list.
                        listCycle[i].ListStep.Remove(step);
                    }
                }
            }

            /// <summary>
            /// 判断工步是否需要展示
            /// </summary>
            /// <param name="stepType"></param>
            /// <returns></returns>
            private static bool IsStepModeChecked(bool bCCStep, bool bDCStep, bool bRestStep, bool bCtrlStep, StepType.type stepType)
            {
                // A step is hidden as soon as any disabled category matches it. The checks are
                // independent, so they can be read in any order.
                if (!bCCStep && StepType.IsCharge(stepType))
                {
                    return false;
                }

                if (!bDCStep && StepType.IsDisCharge(stepType))
                {
                    return false;
                }

                // This category covers every step that is neither charge nor discharge. With
                // bRestStep false, such a step is hidden even when bCtrlStep is true.
                if (!bRestStep && !StepType.IsCharge(stepType) && !StepType.IsDisCharge(stepType))
                {
                    return false;
                }

                // Control steps are the ctrl type or any type whose numeric value is above 31.
                if (!bCtrlStep && (stepType == StepType.type.ctrl || (int)stepType > 31))
                {
                    return false;
                }

                return true;
            }

            #endregion

            public double GetEngEff(bool bChgDchg)
            {
                // true gives charge energy over discharge energy; false gives the inverse. The
                // result is a percentage, for example CEng 12 and DEng 10 give 120 when true. A
                // divisor that BTS.IsZero treats as zero gives 0.
                double dEff = 0;
                if (bChgDchg)
                {
                    if (!BTS.IsZero(DEng))
                    {
                        dEff = CEng / DEng;
                    }
                }
                else
                {
                    if (!BTS.IsZero(CEng))
                    {
                        dEff = DEng / CEng;
                    }
                }
                return dEff * 100;
            }

            #region 获取cc/cv容量时间

            /// <summary>
            /// 获取 cc 容量
            /// </summary>
            /// <param name="step"></param>
            /// <param name="file"></param>
            /// <param name="dVoltRange"></param>
            /// <returns></returns>
            public double GetCCCap(Step step, IBTSFile file, double dVoltRange)
            {
                // A cc_chg step counts its whole CCap. For cccv_chg and pcccv_chg, the step method
                // splits out the constant-current part from the file data, using dVoltRange. Other
                // step types add nothing.
                double dCap = 0;
                foreach (var s in ListStep)
                {
                    if (s.StepTypee == StepType.type.cc_chg)
                    {
                        dCap += s.CCap;
                    }
                    else if (s.StepTypee == StepType.type.cccv_chg || s.StepTypee == StepType.type.pcccv_chg)
                    {
                        // GetCVCap below handles the same mixed step types for the
                        // constant-voltage part, so together the two split a CCCV step between CC
                        // and CV.
                        dCap += s.GetCCCap(step, file, dVoltRange);
                    }
                }
                return dCap;
            }

            /// <summary>
            /// 获取 cv 容量
            /// </summary>
            /// <param name="step"></param>
            /// <param name="file"></param>
            /// <param name="dVoltRange"></param>
            /// <returns></returns>
            public double GetCVCap(Step step, IBTSFile file, double dVoltRange)
            {
                // A cv_chg step counts its whole CCap, and mixed CCCV steps add only their CV
                // part. Discharge steps are ignored.
                double dCap = 0;
                foreach (var s in ListStep)
                {
                    if (s.StepTypee == StepType.type.cv_chg)
                    {
                        dCap += s.CCap;
                    }
                    else if (s.StepTypee == StepType.type.cccv_chg || s.StepTypee == StepType.type.pcccv_chg)
                    {
                        dCap += s.GetCVCap(step, file, dVoltRange);
                    }
                }
                return dCap;
            }

            /// <summary>
            /// 获取 cv 时间
            /// </summary>
            /// <param name="step"></param>
            /// <param name="file"></param>
            /// <param name="dVoltRange"></param>
            /// <returns></returns>
            public double GetCVTime(Step step, IBTSFile file, double dVoltRange)
            {
                // The sum is in the step TestTime unit. Mixed CCCV steps add only the time their
                // step method gives for the CV stage.
                double dTime = 0;
                foreach (var s in ListStep)
                {
                    if (s.StepTypee == StepType.type.cv_chg)
                    {
                        dTime += s.TestTime;
                    }
                    else if (s.StepTypee == StepType.type.cccv_chg || s.StepTypee == StepType.type.pcccv_chg)
                    {
                        dTime += s.GetCVTime(step, file, dVoltRange);
                    }
                }
                return dTime;
            }

            #endregion

            #region 获取特征容量

            /// <summary>
            /// 平台容量
            /// </summary>
            /// <returns></returns>
            public string GetPlatCapStr(Channel chl, IBTSFile file, SysConfigParam sysConfig, XmlNdaxConfig ndaxConfig, int nPlatFlag)
            {
                // 1000 is used as the display scaling when no channel is given; otherwise the
                // channel's ChgParalRange is used.
                float fParal = 1000;
                if (chl != null)
                {
                    fParal = chl.ChgParalRange;
                }

                // Flag 2 or 3 selects PlatVolt2 or PlatVolt3. Any other flag falls back to
                // PlatVolt, but the flagged GetPlatCap then returns 0 for flags outside 1 to 3.
                double dVolt = sysConfig.SysDA.PlatVolt;
                if (nPlatFlag == 2)
                {
                    dVolt = sysConfig.SysDA.PlatVolt2;
                }
                else if (nPlatFlag == 3)
                {
                    dVolt = sysConfig.SysDA.PlatVolt3;
                }

                // The discharge step ordinal and the voltage range come from SysDA with the ndax
                // configuration, shared by all three platform voltages.
                double dCap = GetPlatCap(file,
                                        sysConfig.SysDA.GetPlatVoltStepID(ndaxConfig),
                                        dVolt,
                                        sysConfig.SysDA.GetPlatVoltRange(ndaxConfig),nPlatFlag);
                // The capacity is passed on as its ToString() text to be converted and formatted
                // for display.
                return sysConfig.SysUnit.ToDisplayCapStr(dCap.ToString(), fParal, false);
            }

            public double GetPlatCap(IBTSFile file,SystemDA sysDa,XmlNdaxConfig ndaxConfig)
            {
                // Each wrapper pairs its flag with the matching voltage: 1 with PlatVolt, 2 with
                // PlatVolt2, 3 with PlatVolt3. The step ordinal and range are the same for all
                // three.
                int platflag = 1;
                return GetPlatCap(file, sysDa.GetPlatVoltStepID(ndaxConfig), sysDa.PlatVolt, sysDa.GetPlatVoltRange(ndaxConfig),platflag);
            }

            public double GetPlatCap2(IBTSFile file,SystemDA sysDa,XmlNdaxConfig ndaxConfig)
            {
                int platflag = 2;
                return GetPlatCap(file, sysDa.GetPlatVoltStepID(ndaxConfig), sysDa.PlatVolt2, sysDa.GetPlatVoltRange(ndaxConfig),platflag);
            }

             public double GetPlatCap3(IBTSFile file,SystemDA sysDa,XmlNdaxConfig ndaxConfig)
            {
                int platflag = 3;
                return GetPlatCap(file, sysDa.GetPlatVoltStepID(ndaxConfig), sysDa.PlatVolt3, sysDa.GetPlatVoltRange(ndaxConfig),platflag);
            }
            public double GetPlatCap(IBTSFile file, int nPlatVoltStepID, double dPlatVolt, double dPlatVoltRange)
            {
                // nPlatVoltStepID is a 1-based ordinal among this cycle's discharge steps only; 2
                // picks the second discharge step, whatever lies between. 0 is returned if the
                // cycle has fewer discharge steps, or if the ordinal is below 1.
                int nPlatStepID = 1;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        if (nPlatVoltStepID == nPlatStepID)
                        {
                            return ListStep[i].GetPlatCap(file, dPlatVolt, dPlatVoltRange);
                        }
                        nPlatStepID++;
                    }
                }
                return 0;
            }

            public double GetPlatCap(IBTSFile file, int nPlatVoltStepID, double dPlatVolt, double dPlatVoltRange,int nPlatflag)
            {
                // Same ordinal search as the four-argument overload, but the flag chooses which
                // step calculation runs.
                int nPlatStepID = 1;
                double dCap = 0;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        if (nPlatVoltStepID == nPlatStepID)
                        {
                            // For a flag outside 1 to 3, dCap stays 0 and is returned, even though
                            // the step was found.
                            if (nPlatflag == 1)
                                dCap = ListStep[i].GetPlatCap(file, dPlatVolt, dPlatVoltRange);
                            else if (nPlatflag == 2)
                                dCap = ListStep[i].GetPlatCap2(file, dPlatVolt, dPlatVoltRange);
                            else if (nPlatflag == 3)
                                dCap = ListStep[i].GetPlatCap3(file, dPlatVolt, dPlatVoltRange);
                            return dCap;
                        }
                        nPlatStepID++;
                    }
                }
                return 0;
            }

            /// <summary>
            /// 自动截取折点
            /// </summary>
            /// <param name="file"></param>
            /// <param name="dPlatVolt"></param>
            /// <param name="dPlatVoltRange"></param>
            /// <returns></returns>
            /// 不是全局唯一第几步放电
            public bool GetPlatCapNF(IBTSFile file, double dPlatVolt, double dPlatVoltRange,ref double dCap)
            {
                // Sums over every discharge step in the cycle: a step where GetPlatCatchNF finds
                // no point adds its whole DCap, and one where it does adds endCap. The sum is
                // added to the caller's dCap, so the caller must start it at the value it wants to
                // build on.
                double CutCap = 0;
                double endCap = 0;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        bool bget = ListStep[i].GetPlatCatchNF(file, dPlatVolt, dPlatVoltRange, ref CutCap,ref endCap);
                        if (bget == false)
                            dCap += ListStep[i].DCap;
                        else
                            dCap += endCap;
                    }
                }
                // The result is carried only in dCap; the return value is false on every path.
                return false;
            }

            /// <summary>
            /// 循环中放电次数
            /// </summary>
            /// <param name="file"></param>
            /// <param name="dPlatVolt"></param>
            /// <param name="dPlatVoltRange"></param>
            /// <returns></returns>
            public bool GetPlatDCTimesNf(IBTSFile file,double dPlatVolt,double dPlatVoltRange,ref int nTimes)
            {
                // nTimes is raised once for each discharge step up to and including the first one
                // where GetPlatCatchNF succeeds. It adds to the caller's starting value.
                double CutCap = 0;
                double endCap = 0;

                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        nTimes++;
                        bool bget = ListStep[i].GetPlatCatchNF(file, dPlatVolt, dPlatVoltRange, ref CutCap, ref endCap);
                        if (bget == true)
                        {
                            // Example: if the point is found in the third discharge step, nTimes
                            // grows by 3 and the method returns true. If it is never found, every
                            // discharge step is counted and the method returns false.
                            return true;
                        }
                    }
                }
                return false;
            }
            #endregion

            #region 折点时间

            /// <summary>
            /// 平台时间
            /// </summary>
            /// <returns></returns>
            public string GetPlatPlatTimeStr(Channel chl, IBTSFile file, SysConfigParam sysConfig, XmlNdaxConfig ndaxConfig, int nPlatFlag)
            {
                // Works like GetPlatCapStr, but gets a time and formats it as DisplayTime with no
                // decimal places.
                float fParal = 1000;
                if (chl != null)
                {
                    fParal = chl.ChgParalRange;
                }

                double dVolt = sysConfig.SysDA.PlatVolt;
                if (nPlatFlag == 2)
                {
                    dVolt = sysConfig.SysDA.PlatVolt2;
                }
                else if (nPlatFlag == 3)
                {
                    dVolt = sysConfig.SysDA.PlatVolt3;
                }

                // Flags 2 and 3 select PlatVolt2 and PlatVolt3, and anything else uses PlatVolt.
                // The flagged overload yields 0 for flags outside 1 to 3.
                double dTime = GetPlatPlatTime(file,
                                                    sysConfig.SysDA.GetPlatVoltStepID(ndaxConfig),
                                                    dVolt,
                                                    sysConfig.SysDA.GetPlatVoltRange(ndaxConfig),nPlatFlag);

                return sysConfig.SysUnit.ToDisplayValueStr(dTime, Unit.type.DisplayTime, fParal, false, 0);
            }

            public double GetPlatPlatTime(IBTSFile file,SystemDA sysDa,XmlNdaxConfig ndaxConfig)
            {
                // The wrappers pair each flag with its voltage, exactly as the GetPlatCap wrappers
                // do.
                int platflag = 1;
                return GetPlatPlatTime(file, sysDa.GetPlatVoltStepID(ndaxConfig), sysDa.PlatVolt, sysDa.GetPlatVoltRange(ndaxConfig),platflag);
            }

            public double GetPlatPlatTime2(IBTSFile file, SystemDA sysDa, XmlNdaxConfig ndaxConfig)
            {
                int platflag = 2;
                return GetPlatPlatTime(file, sysDa.GetPlatVoltStepID(ndaxConfig), sysDa.PlatVolt2, sysDa.GetPlatVoltRange(ndaxConfig),platflag);
            }

            public double GetPlatPlatTime3(IBTSFile file, SystemDA sysDa, XmlNdaxConfig ndaxConfig)
            {
                int platflag = 3;
                return GetPlatPlatTime(file, sysDa.GetPlatVoltStepID(ndaxConfig), sysDa.PlatVolt3, sysDa.GetPlatVoltRange(ndaxConfig),platflag);
            }
            public double GetPlatPlatTime(IBTSFile file, int nPlatVoltStepID, double dPlatVolt, double dPlatVoltRange)
            {
                // Finds the Nth discharge step of the cycle, counted from 1, and returns its
                // platform time. 0 is returned if the cycle has no such step.
                int nPlatStepID = 1;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        if (nPlatVoltStepID == nPlatStepID)
                        {
                            return ListStep[i].GetPlatTime(file, dPlatVolt, dPlatVoltRange);
                        }
                        nPlatStepID++;
                    }
                }
                return 0;
            }

             public double GetPlatPlatTime(IBTSFile file, int nPlatVoltStepID, double dPlatVolt, double dPlatVoltRange,int nPlatflag)
            {
                // For a flag outside 1 to 3, the step is found but dTime stays 0.
                int nPlatStepID = 1;
                double dTime = 0;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        if (nPlatVoltStepID == nPlatStepID)
                        {
                            if (nPlatflag == 1)
                                dTime = ListStep[i].GetPlatTime(file, dPlatVolt, dPlatVoltRange);
                            else if (nPlatflag == 2)
                                dTime = ListStep[i].GetPlatTime2(file, dPlatVolt, dPlatVoltRange);
                            else if (nPlatflag == 3)
                                dTime = ListStep[i].GetPlatTime3(file, dPlatVolt, dPlatVoltRange);
                            return dTime;
                        }
                        nPlatStepID++;
                    }
                }
                return 0;
            }

            /// <summary>
            /// 自动截取折点
            /// </summary>
            /// <param name="file"></param>
            /// <param name="dPlatVolt"></param>
            /// <param name="dPlatVoltRange"></param>
            /// <returns></returns>
            /// 不是全局唯一，第几步放电
            public bool GetPlatPlatTimeNF(IBTSFile file, double dPlatVolt, double dPlatVoltRange, ref double dTime)
            {
                // Adds up, into the caller's dTime, the DChgTime of each discharge step before the
                // step where GetPlatCatchNF succeeds, plus the value it returns for that step.
                double CutCap = 0;
                double endCap = 0;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        bool bget = ListStep[i].GetPlatCatchNF(file, dPlatVolt, dPlatVoltRange, ref endCap, ref CutCap);
                        if (bget == false)
                            dTime += ListStep[i].DChgTime;
                        else
                        {
                            dTime += endCap;
                            // Stops at the first successful step and returns true. If no step
                            // succeeds, dTime holds the sum of all discharge times and the method
                            // returns false.
                            return true;
                        }
                    }
                }
                return false;
            }

            #endregion

            /// <summary>
            /// 放电总容量，放电累积容量
            /// </summary>
            /// <param name="sysDa"></param>
            /// <returns></returns>
            public double GetPlatTotalCap(SystemDA sysDa)
            {
                // Reads the step ordinal straight from sysDa.PlatVoltStepID, not through
                // GetPlatVoltStepID with a configuration as the other platform methods do. It
                // returns that discharge step's Cap, or 0 if there is no such step.
                int nPlatStepID = 1;
                for (int i = 0; i < ListStep.Count; i++)
                {
                    if (StepType.IsDisCharge(ListStep[i].StepTypee))
                    {
                        if (sysDa.PlatVoltStepID == nPlatStepID)
                        {
                            return ListStep[i].Cap;
                        }
                        nPlatStepID++;
                    }
                }

                return 0;
            }

            /// <summary>
            /// 充电超出容量
            /// </summary>
            /// <param name="file"></param>
            /// <param name="sysDa"></param>
            /// <param name="ndaxConfig"></param>
            /// <returns></returns>
            public double GetChgSupperCap(IBTSFile file, SystemDA sysDa,XmlNdaxConfig ndaxConfig)
            {
                // Sums the excess capacity that each charge step's GetSupperCap reports;
                // GetDChgSupperCap does the same over discharge steps.
                double dCap = 0;
                foreach (var s in ListStep)
                {
                    if (StepType.IsCharge(s.StepTypee))
                    {
                        dCap += s.GetSupperCap(file, sysDa,ndaxConfig);
                    }
                }
                return dCap;
            }

            /// <summary>
            /// 放电超出容量
            /// </summary>
            /// <param name="file"></param>
            /// <param name="sysDa"></param>
            /// <param name="ndaxConfig"></param>
            /// <returns></returns>
            public double GetDChgSupperCap(IBTSFile file, SystemDA sysDa,XmlNdaxConfig ndaxConfig)
            {
                // Charge and rest steps add nothing; with no discharge steps the result is 0.
                double dCap = 0;
                foreach (var s in ListStep)
                {
                    if (StepType.IsDisCharge(s.StepTypee))
                    {
                        dCap += s.GetSupperCap(file, sysDa,ndaxConfig);
                    }
                }
                return dCap;
            }

            /// <summary>
            /// 充电中点电压
            /// </summary>
            /// <param name="file"></param>
            /// <returns></returns>
            public double GetMidVoltCC(IBTSFile file)
            {
                // Only the first charge step is used, even if the cycle has several. If there are
                // none, the result is 0.
                foreach (var s in ListStep)
                {
                    if (StepType.IsCharge(s.StepTypee))
                    {
                        return s.GetChgMidVolt(file);
                    }
                }

                return 0;
            }

            /// <summary>
            /// 中点电压
            /// </summary>
            /// <param name="file"></param>
            /// <returns></returns>
            public double GetMidVolt(IBTSFile file)
            {
                // Same as GetMidVoltCC but for the first discharge step, using its discharge
                // mid-voltage method.
                foreach (var s in ListStep)
                {
                    if (StepType.IsDisCharge(s.StepTypee))
                    {
                        return s.GetDChgMidVolt(file);
                    }
                }

                return 0;
            }

            /// <summary>
            /// 充电中点电压
            /// </summary>
            /// <param name="file"></param>
            /// <returns></returns>
            public double GetMidVoltChg(IBTSFile file)
            {
                // The target is half the cycle's CCap. Charge steps are walked in order, adding up
                // their capacity.
                double dMidCap = CCap / 2;
                double dChgCap = 0;
                foreach (var s in ListStep)
                {
                    if (StepType.IsCharge(s.StepTypee))
                    {
                        // The step where the sum first reaches the target holds the midpoint.
                        // Example: CCap 100 with charge steps of 30 and 50 gives a target of 50;
                        // the first step only brings the sum to 30, so the second is asked for the
                        // voltage 20 into its own capacity.
                        if (dChgCap + s.CCap >= dMidCap)
                        {
                            // The offset inside the step is converted to an mAh display value
                            // before the step looks up the voltage. A cycle with CCap 0 asks the
                            // first charge step for offset 0.
                            return s.GetMidVolt(file, SystemUnit.ToDisplayValue(dMidCap - dChgCap, Unit.UnitIndex.mAh));
                        }
                        else
                        {
                            dChgCap += s.CCap;
                        }
                    }
                }

                return 0;
            }

            /// <summary>
            /// 放电中点电压
            /// </summary>
            /// <param name="file"></param>
            /// <returns></returns>
            public double GetMidVoltDChg(IBTSFile file)
            {
                // Mirrors GetMidVoltChg with DCap and discharge steps. It returns 0 when no
                // discharge step reaches the target.
                double dMidCap = DCap / 2;
                double dDChgCap = 0;
                foreach (var s in ListStep)
                {
                    if (StepType.IsDisCharge(s.StepTypee))
                    {
                        if (dDChgCap + s.DCap >= dMidCap)
                        {
                            return s.GetMidVolt(file, SystemUnit.ToDisplayValue(dMidCap - dDChgCap, Unit.UnitIndex.mAh));
                        }
                        else
                        {
                            dDChgCap += s.DCap;
                        }
                    }
                }

                return 0;
            }

            /// <summary>
            /// 充电 40% 容量点电压
            /// </summary>
            /// <param name="file"></param>
            /// <returns></returns>
            public double Get40VoltChg(IBTSFile file)
            {
                // Same walk as GetMidVoltChg, but the target is 40% of CCap. Example: CCap 100
                // with one charge step gives an offset of 40 into that step.
                double dMidCap = 0.4 * CCap;
                double dChgCap = 0;
                foreach (var s in ListStep)
                {
                    if (StepType.IsCharge(s.StepTypee))
                    {
                        if (dChgCap + s.CCap >= dMidCap)
                        {
                            return s.GetMidVolt(file, SystemUnit.ToDisplayValue(dMidCap - dChgCap, Unit.UnitIndex.mAh));
                        }
                        else
                        {
                            dChgCap += s.CCap;
                        }
                    }
                }

                return 0;
            }

            /// <summary>
            /// 放电 60% 容量点电压
            /// </summary>
            /// <param name="file"></param>
            /// <returns></returns>
            public double Get40VoltDChg(IBTSFile file)
            {
                // This target is 60% of the cycle's DCap, walked over discharge steps in the same
                // way as the charge version.
                double dMidCap = 0.6 * DCap;
                double dDChgCap = 0;
                foreach (var s in ListStep)
                {
                    if (StepType.IsDisCharge(s.StepTypee))
                    {
                        if (dDChgCap + s.DCap >= dMidCap)
                        {
                            return s.GetMidVolt(file, SystemUnit.ToDisplayValue(dMidCap - dDChgCap, Unit.UnitIndex.mAh));
                        }
                        else
                        {
                            dDChgCap += s.DCap;
                        }
                    }
                }

                return 0;
            }

            /// <summary>
            /// 充电内阻
            /// </summary>
            /// <param name="listCycle"></param>
            public double GetChgIR(List<CycleParam> listCycle, IBTSFile file)
            {
                // Works out resistance from the jump in voltage and current at the start of the
                // cycle's last charge step. The step's start values are compared with the values
                // just before it. These are taken from the previous step in this cycle, or else
                // from the last step of the previous cycle, or else from the file record before
                // StartSeqID.
                long preAuxKey = 0;
                uint preSeqID = 0;
                try
                {
                    double dEndVolt = 0;
                    double dStartVolt = 0;
                    double dEndCurr = 0;
                    double dStartCurr = 0;
                    int nStepCount = this.ListStep.Count;
                    StepParam lastStep = null;

                    // The cycle is looked up by reference. If this instance is not in listCycle,
                    // the result is 0.
                    int nIndex = listCycle.FindIndex(p => p == this);
                    if (nIndex == -1)
                    {
                        return 0;
                    }

                    //最后一个充电步骤
                    for (int i = nStepCount - 1; i >= 0; i--)
                    {
                        // The scan runs backwards, so the last charge step wins. Its start values
                        // are the "end" of the jump, and the step before it gives the "start".
                        StepParam curStep = this.ListStep[i];
                        if (StepType.IsCharge(curStep.StepTypee))
                        {
                            dEndVolt = SystemUnit.ToDisplayValue(curStep.StartVolt, Unit.UnitIndex.mV);
                            dEndCurr = SystemUnit.ToDisplayValue(curStep.StartCurr, Unit.UnitIndex.mA);
                            // When the charge step is the cycle's first step, lastStep stays null
                            // and the fallbacks below apply.
                            if (i <= 0)
                            {
                                break;
                            }
                            lastStep = this.ListStep[i - 1];
                            break;
                        }
                    }

                    uint nStaSeqID = listCycle[nIndex].StartSeqID;
                    // An empty previous cycle makes Last() throw, which the catch turns into a
                    // result of 0.
                    if (lastStep == null && nIndex > 0)
                    {
                        lastStep = listCycle[nIndex - 1].ListStep.Last();
                    }

                    if (lastStep != null)
                    {
                        dStartVolt = SystemUnit.ToDisplayValue(lastStep.EndVolt, Unit.UnitIndex.mV);
                        dStartCurr = SystemUnit.ToDisplayValue(lastStep.EndCurr, Unit.UnitIndex.mA);
                    }
                    else if (nStaSeqID > 1 && file != null)
                    {
                        // The file position is saved before seeking, so the finally block can put
                        // it back.
                        preAuxKey = file.CurrAuxKey();
                        preSeqID = file.SeqID(true);

                        //循环第一步，取上一循环的结束值
                        //为了兼容 dat 和 数据库数据，回溯一个数据点，取一个端电压，电流
                        file.Seek(0, nStaSeqID - 1);
                        // If the record just before the cycle cannot be read, the start values
                        // stay 0.
                        if (file.IsOK())
                        {
                            dStartVolt = file.Volt(Unit.UnitIndex.mV);
                            dStartCurr = file.Curr(Unit.UnitIndex.mA);
                        }
                    }

                    // Equal currents would mean dividing by zero, so the result is 0 instead.
                    if (BTS.IsZero(Math.Abs(dStartCurr - dEndCurr)))
                    {
                        return 0;
                    }

                    // mV divided by mA is ohms. Example: 3600 mV at 0 mA before, and 3650 mV at
                    // 1000 mA at the charge start, give 50/1000 = 0.05 Ω, which is then converted
                    // to the base unit.
                    return SystemUnit.ToBaseValue(Math.Abs(dEndVolt - dStartVolt) / Math.Abs(dEndCurr - dStartCurr), Unit.UnitIndex.Ohm);
                }
                catch (Exception)
                {
                    // Any failure, including a file read, gives 0 instead of passing the exception
                    // on.
                    return 0;
                }
                finally
                {
                    // The file is moved back only when the seek branch ran and the saved sequence
                    // id was nonzero. It runs on both the normal and the exception path.
                    if (preSeqID != 0)
                    {
                        if (file.IsOpened)
                        {
                            file.Seek(preAuxKey, preSeqID);
                        }
                    }
                }
            }

            /// <summary>
            /// 放电内阻
            /// </summary>
            /// <param name="listCycle"></param>
            public double GetDChgIR(List<CycleParam> listCycle, IBTSFile file)
            {
                // Same method as GetChgIR, but the jump is measured at the start of the cycle's
                // last discharge step.
                long preAuxKey = 0;
                uint preSeqID = 0;
                try
                {
                    double dEndVolt = 0;
                    double dStartVolt = 0;

                    double dEndCurr = 0;
                    double dStartCurr = 0;

                    int nStepCount = this.ListStep.Count;
                    StepParam lastStep = null;

                    int nIndex = listCycle.FindIndex(p => p == this);
                    if (nIndex == -1)
                    {
                        return 0;
                    }

                    //最后一个放电步骤
                    for (int i = nStepCount - 1; i >= 0; i--)
                    {
                        StepParam curStep = this.ListStep[i];
                        // The last discharge step's start values are the "end" of the jump, and
                        // the step before it, or the fallbacks, give the "start".
                        if (StepType.IsDisCharge(curStep.StepTypee))
                        {
                            dEndVolt = SystemUnit.ToDisplayValue(curStep.StartVolt, Unit.UnitIndex.mV);
                            dEndCurr = SystemUnit.ToDisplayValue(curStep.StartCurr, Unit.UnitIndex.mA);
                            if (i <= 0)
                            {
                                break;
                            }
                            lastStep = this.ListStep[i - 1];
                            break;
                        }
                    }

                    uint nStaSeqID = listCycle[nIndex].StartSeqID;
                    if (lastStep == null && nIndex > 0)
                    {
                        lastStep = listCycle[nIndex - 1].ListStep.Last();
                    }

                    if (lastStep != null)
                    {
                        dStartVolt = SystemUnit.ToDisplayValue(lastStep.EndVolt, Unit.UnitIndex.mV);
                        dStartCurr = SystemUnit.ToDisplayValue(lastStep.EndCurr, Unit.UnitIndex.mA);
                    }
                    else if (nStaSeqID > 1 && file != null)
                    {
                        preAuxKey = file.CurrAuxKey();
                        preSeqID = file.SeqID(true);

                        //循环第一步，取上一循环的结束值
                        //为了兼容 dat 和 数据库数据，回溯一个数据点，取一个端电压，电流
                        file.Seek(0, nStaSeqID - 1);
                        if (file.IsOK())
                        {
                            dStartVolt = file.Volt(Unit.UnitIndex.mV);
                            dStartCurr = file.Curr(Unit.UnitIndex.mA);
                        }
                    }

                    if (BTS.IsZero(Math.Abs(dStartCurr - dEndCurr)))
                    {
                        return 0;
                    }

                    return SystemUnit.ToBaseValue(Math.Abs(dEndVolt - dStartVolt) / Math.Abs(dEndCurr - dStartCurr), Unit.UnitIndex.Ohm);
                }
                catch (Exception)
                {
                    return 0;
                }
                finally
                {
                    if (preSeqID != 0)
                    {
                        if (file.IsOpened)
                        {
                            file.Seek(preAuxKey, preSeqID);
                        }
                    }
                }
            }

            #region 容量保持

            /// <summary>
            /// 容量保持率
            /// </summary>
            /// <param name="listCycle"></param>
            public double GetDChgFadingRate(List<CycleParam> listCycle, int nFirstCycle)
            {
                // nFirstCycle is 1-based and must be at least 1, because 0 would index -1. From
                // there it moves forward to the first cycle whose DCap is nonzero, so cycles with
                // no discharge are skipped as the reference.
                for (; nFirstCycle <= listCycle.Count; nFirstCycle++)
                {
                    if (!BTS.IsZero(listCycle[nFirstCycle - 1].DCap))
                    {
                        break;
                    }
                }

                // No cycle at or after nFirstCycle has discharge capacity, so there is no
                // reference and the result is 0.
                if (nFirstCycle > listCycle.Count)
                {
                    return 0;
                }

                // Example: the reference cycle has DCap 200 and this cycle 180, so the result is
                // 90 (percent retained).
                return DCap * 100 / listCycle[nFirstCycle - 1].DCap;
            }

            #endregion
        }
    }
}
