/*
 * Pushes shared step-level settings into the step items of a possibly nested step list, fills
 * StepGlobalPrt, and runs the step checks. MergeWholePrt walks ListStep recursively and enters
 * each SubStep with that substep's own WholePrt. For each leaf item it updates Prt via
 * MergeSingleWholePrt and sets SplitCCCV and a default minimum duration from SystemSet.
 * SetCCCVRange walks the same tree and picks a current range for CCCV-type items from a candidate
 * list. MergeStepGlobalPrt fills StepGlobalPrt from the first item's Telletia.Whole and from
 * condition variables, and MergeSysSetStepGlobalPrt fills it from SystemSet flags. CheckStep
 * clears the error and warning lists, then runs the checks in a fixed order with one shared list
 * of kept warning IDs.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// 将全局通用的Prt参数合并到里面去
        /// </summary>
        public void MergeWholePrt(SystemSet sysSet, bool bResetStep = false)
        {
            //先保存XML信息
            SaveXmlInfo(sysSet.HideCtrlStepID, null, SystemSet.AdvancedType.none);
            // Runs after SaveXmlInfo, so the save sees the steps before any merge below changes
            // them. The recursion starts at this step with its own WholePrt.
            MergeWholePrt(this, sysSet, bResetStep);
        }

        /// <summary>
        /// 将全局通用的Prt参数合并到里面去
        /// </summary>
        private void MergeWholePrt(Step step, SystemSet sysSet, bool bResetStep)
        {
            // Each item is either a SubStep container handled by recursion, or a leaf whose Prt,
            // Other and Limit are changed in place.
            foreach (var stepItem in step.ListStep)
            {
                if (stepItem.StepTypee == StepType.type.SubStep)
                {
                    // The substep itself is passed, so its items take the substep's WholePrt
                    // rather than this step's. A SubStep item whose SubStep is null is skipped.
                    if (stepItem.SubStep != null) MergeWholePrt(stepItem.SubStep, sysSet, bResetStep);
                }
                else
                {
                    // Called for every non-SubStep item. MergeSingleWholePrt returns early for
                    // end, cycle and pause types and for a null WholePrt, so for those items only
                    // the lines below take effect.
                    MergeSingleWholePrt(stepItem, step.WholePrt, bResetStep);
                    // SplitCCCV is written on every leaf, so a true left from an earlier call is
                    // cleared when IsSplitCCCV is off or the type is neither cccv_chg nor
                    // cccv_dchg. pcccv_chg is not in this test.
                    if (sysSet.IsSplitCCCV && (stepItem.StepTypee == StepType.type.cccv_chg || stepItem.StepTypee == StepType.type.cccv_dchg))
                    {
                        stepItem.Other.SplitCCCV = true;
                    }
                    else
                    {
                        stepItem.Other.SplitCCCV = false;
                    }
                    if (stepItem.StepTypee == StepType.type.cv_chg || stepItem.StepTypee == StepType.type.cv_dchg)
                    {
                        // Applies only to cv_chg and cv_dchg items. An existing StepMinDuration is
                        // kept, and a blank DefaultMinDuration changes nothing.
                        if (!string.IsNullOrWhiteSpace(sysSet.DefaultMinDuration) && string.IsNullOrWhiteSpace(stepItem.Limit.StepMinDuration))
                        {
                            stepItem.Limit.StepMinDuration = sysSet.DefaultMinDuration;
                        }
                    }
                }
            }
            // StepGlobalPrt is touched only when WholePrt and its AdapterGloPrt exist and HasPrt
            // returns true; otherwise it may stay null.
            if (step.WholePrt != null && step.WholePrt.AdapterGloPrt != null &&
                step.WholePrt.AdapterGloPrt.HasPrt())
            {
                // Created on demand so that ReadFuns can be assigned below.
                if (step.StepGlobalPrt == null)
                {
                    step.StepGlobalPrt = new StepGlobalPrt();
                }
                // ReadFuns is set only when it is null or holds no value, so an already loaded
                // value is kept. The source is this instance's _adapter, even while the recursion
                // is handling a substep.
                if (step.StepGlobalPrt.ReadFuns == null ||
                    !step.StepGlobalPrt.ReadFuns.HasValue())
                {
                    step.StepGlobalPrt.ReadFuns = _adapter.ReadFuns;
                }
            }
        }

        /// <summary>
        /// The same candidate list and SystemSet are passed unchanged down the whole step tree.
        /// </summary>
        public void SetCCCVRange(SystemSet sysSet, List<float> listRange)
        { 
            SetCCCVRange(this, sysSet, listRange);  
        }

        private void SetCCCVRange(Step step, SystemSet sysSet, List<float> listRange) 
        {
            foreach (var stepItem in step.ListStep)
            {
                if (stepItem.StepTypee == StepType.type.SubStep)
                {
                    // A SubStep item with a null SubStep is skipped; the others are walked with
                    // the same listRange.
                    if (stepItem.SubStep != null) SetCCCVRange(stepItem.SubStep, sysSet, listRange);
                }
                   
                else
                {
                    // Applies only when IsCCCVRange is set, and only to cccv_chg, cccv_dchg and
                    // pcccv_chg items; every other leaf keeps its CurrRange.
                    if (sysSet.IsCCCVRange && (stepItem.StepTypee == StepType.type.cccv_chg || stepItem.StepTypee == StepType.type.cccv_dchg
                        || stepItem.StepTypee == StepType.type.pcccv_chg))
                    {
                        SetCCCVRange(stepItem, listRange);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the candidate with the smallest GetCurrRange value that is still at least the
        /// item's limit current, and writes it to Prt.CurrRange.
        /// </summary>
        private void SetCCCVRange(StepItem stepItem, List<float> listRange) 
        {
            // With one or no candidates there is nothing to choose, so CurrRange is left as it is.
            // A blank limitCurr likewise leaves it unchanged.
            if (listRange.Count <= 1) return;
            if (string.IsNullOrWhiteSpace(stepItem.Limit.limitCurr)) return;

            // double.Parse throws on text that is not a number, and nothing here catches the
            // exception.
            double dCurr = double.Parse(stepItem.Limit.limitCurr);

            List<Tuple<float, double>> listTable = new List<Tuple<float, double>>();
            // One tuple per candidate: the range as given, paired with its GetCurrRange value,
            // which is used for the comparison.
            foreach (float range in listRange)
            {
                listTable.Add(new Tuple<float, double>(range, Unit.GetCurrRange(range)));
            }
            // Sorted from the largest to the smallest value, so the loop below can stop at the
            // first entry that is too small.
            listTable = listTable.OrderByDescending(table => table.Item2).ToList();
            string strRange = string.Empty;
            // Each entry at least as large as the current overwrites strRange, so the last one
            // kept is the smallest that still fits. Example: with values 10, 5 and 1 and limitCurr
            // 3, the entries for 10 and 5 pass, 1 fails and breaks, and the candidate mapped to 5
            // is chosen.
            for (int i = 0; i < listTable.Count; i++)
            {
                if (listTable[i].Item2 >= dCurr)
                {
                    strRange = listTable[i].Item1.ToString();
                }
                else
                {
                    break;
                }
            }
            // If even the largest value is below the current, strRange stays empty and CurrRange
            // keeps its old value.
            if (!string.IsNullOrWhiteSpace(strRange))
            {
                stepItem.Prt.CurrRange = strRange;
            }
        }

        /// <summary>
        /// Copies the shared settings in wholePrt into one item's Prt. With bResetStep, each
        /// non-blank shared value overwrites the item's value. Without it, only blank item fields
        /// are filled, and they may receive a blank or null shared value. Both paths end by merging
        /// AdapterGloPrt.
        /// </summary>
        public void MergeSingleWholePrt(StepItem stepItem,StepPrtItem wholePrt, bool bResetStep)
        {
            // The step type is tested before wholePrt. These types get no field copy and also skip
            // the MergeAdapterGloPrt call below.
            if (stepItem.StepTypee == StepType.type.end || stepItem.StepTypee == StepType.type.cycle ||
              stepItem.StepTypee == StepType.type.pause || stepItem.StepTypee == StepType.type.SubStep)
                return;
            if (wholePrt == null) return;

            // Reset path: the shared value wins wherever it has content. A blank shared field
            // leaves the item's value in place.
            if (bResetStep)
            {
                if (!string.IsNullOrWhiteSpace(wholePrt.prtVoltH))
                    stepItem.Prt.prtVoltH = wholePrt.prtVoltH;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtVoltL))
                    stepItem.Prt.prtVoltL = wholePrt.prtVoltL;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtCurrH))
                    stepItem.Prt.prtCurrH = wholePrt.prtCurrH;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtCurrL))
                    stepItem.Prt.prtCurrL = wholePrt.prtCurrL;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtTempH))
                    stepItem.Prt.prtTempH = wholePrt.prtTempH;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtTempL))
                    stepItem.Prt.prtTempL = wholePrt.prtTempL;
                if (!string.IsNullOrWhiteSpace(wholePrt.delayTime))
                    stepItem.Prt.delayTime = wholePrt.delayTime;
                if (!string.IsNullOrWhiteSpace(wholePrt.delayStep))
                    stepItem.Prt.delayStep = wholePrt.delayStep;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtBfgsTime))
                    stepItem.Prt.prtBfgsTime = wholePrt.prtBfgsTime;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtBfgsVolt))
                    stepItem.Prt.prtBfgsVolt = wholePrt.prtBfgsVolt;

                // The test compares against cv only, so cv_chg and cv_dchg items still receive the
                // record fields.
                if (stepItem.StepTypee != StepType.type.cv)  //恒压记录设置没有作用，不可以传下去
                {
                    if (!string.IsNullOrWhiteSpace(wholePrt.recordTime) )
                        stepItem.Prt.recordTime = wholePrt.recordTime;
                    if (!string.IsNullOrWhiteSpace(wholePrt.recordCurr))
                        stepItem.Prt.recordCurr = wholePrt.recordCurr;
                    if (!string.IsNullOrWhiteSpace(wholePrt.recordVolt))
                        stepItem.Prt.recordVolt = wholePrt.recordVolt;
                    if (!string.IsNullOrWhiteSpace(wholePrt.recordTemp))
                        stepItem.Prt.recordTemp = wholePrt.recordTemp;
                }

                if (!string.IsNullOrWhiteSpace(wholePrt.platVolt1))
                    stepItem.Prt.platVolt1 = wholePrt.platVolt1;
                if (!string.IsNullOrWhiteSpace(wholePrt.platVolt2))
                    stepItem.Prt.platVolt2 = wholePrt.platVolt2;
                if (!string.IsNullOrWhiteSpace(wholePrt.platVolt3))
                    stepItem.Prt.platVolt3 = wholePrt.platVolt3;

                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtTempH))
                    stepItem.Prt.auxPrtTempH = wholePrt.auxPrtTempH;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtTempL))
                    stepItem.Prt.auxPrtTempL = wholePrt.auxPrtTempL;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxTempContinueL))
                    stepItem.Prt.auxTempContinueL = wholePrt.auxTempContinueL;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxTempContinueH))
                    stepItem.Prt.auxTempContinueH = wholePrt.auxTempContinueH;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtVoltH))
                    stepItem.Prt.auxPrtVoltH = wholePrt.auxPrtVoltH;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtVoltL))
                    stepItem.Prt.auxPrtVoltL = wholePrt.auxPrtVoltL;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtCurrH))
                    stepItem.Prt.auxPrtCurrH = wholePrt.auxPrtCurrH;
                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtCurrL))
                    stepItem.Prt.auxPrtCurrL = wholePrt.auxPrtCurrL;

                if (stepItem.StepTypee != StepType.type.cv)  //恒压记录设置没有作用，不可以传下去
                {
                    if (!string.IsNullOrWhiteSpace(wholePrt.auxRecordTime))
                        stepItem.Prt.auxRecordTime = wholePrt.auxRecordTime;
                    if (!string.IsNullOrWhiteSpace(wholePrt.auxRecordCurr))
                        stepItem.Prt.auxRecordCurr = wholePrt.auxRecordCurr;
                    if (!string.IsNullOrWhiteSpace(wholePrt.auxRecordVolt))
                        stepItem.Prt.auxRecordVolt = wholePrt.auxRecordVolt;
                    if (!string.IsNullOrWhiteSpace(wholePrt.auxRecordTemp))
                        stepItem.Prt.auxRecordTemp = wholePrt.auxRecordTemp;
                }

                if (!string.IsNullOrWhiteSpace(wholePrt.auxDelayTime))
                    stepItem.Prt.auxDelayTime = wholePrt.auxDelayTime;

                if (!string.IsNullOrWhiteSpace(wholePrt.prtCapH))
                    stepItem.Prt.prtCapH = wholePrt.prtCapH;
                if (!string.IsNullOrWhiteSpace(wholePrt.prtCapL))
                    stepItem.Prt.prtCapL = wholePrt.prtCapL;

                if (!string.IsNullOrWhiteSpace(wholePrt.auxPrtDiffVolt))
                    stepItem.Prt.auxPrtDiffVolt = wholePrt.auxPrtDiffVolt;
                if (!string.IsNullOrWhiteSpace(wholePrt.delayMainAux))
                    stepItem.Prt.delayMainAux = wholePrt.delayMainAux;
                if (!string.IsNullOrWhiteSpace(wholePrt.delayStep))
                    stepItem.Prt.delayStep = wholePrt.delayStep;
                if (!string.IsNullOrWhiteSpace(wholePrt.delayContinue))
                    stepItem.Prt.delayContinue = wholePrt.delayContinue;

                if (!string.IsNullOrWhiteSpace(wholePrt.CycleIR))
                    stepItem.Prt.CycleIR = wholePrt.CycleIR;
                if (!string.IsNullOrWhiteSpace(wholePrt.CycleIRDiffVolt))
                    stepItem.Prt.CycleIRDiffVolt = wholePrt.CycleIRDiffVolt;
                if (!string.IsNullOrWhiteSpace(wholePrt.CycleIRMainAuxDiffVolt))
                    stepItem.Prt.CycleIRMainAuxDiffVolt = wholePrt.CycleIRMainAuxDiffVolt;
                if (!string.IsNullOrWhiteSpace(wholePrt.CycleIrDiffCurr))
                    stepItem.Prt.CycleIrDiffCurr = wholePrt.CycleIrDiffCurr;
                if (!string.IsNullOrWhiteSpace(wholePrt.CycleIRDelay))
                    stepItem.Prt.CycleIRDelay = wholePrt.CycleIRDelay;
                if (!string.IsNullOrWhiteSpace(wholePrt.TempBoxTempH))
                    stepItem.Prt.TempBoxTempH = wholePrt.TempBoxTempH;
                if (!string.IsNullOrWhiteSpace(wholePrt.TempBoxTempL))
                    stepItem.Prt.TempBoxTempL = wholePrt.TempBoxTempL;
                if (!string.IsNullOrWhiteSpace(wholePrt.TempBoxPressH))
                    stepItem.Prt.TempBoxPressH = wholePrt.TempBoxPressH;
                if (!string.IsNullOrWhiteSpace(wholePrt.TempBoxPressL))
                    stepItem.Prt.TempBoxPressL = wholePrt.TempBoxPressL;
                if (!string.IsNullOrWhiteSpace(wholePrt.DTemp))
                    stepItem.Prt.DTemp = wholePrt.DTemp;
                if (!string.IsNullOrWhiteSpace(wholePrt.DTime))
                    stepItem.Prt.DTime = wholePrt.DTime;
                if (!string.IsNullOrWhiteSpace(wholePrt.voltJumpValue))
                    stepItem.Prt.voltJumpValue = wholePrt.voltJumpValue;
                if (!string.IsNullOrWhiteSpace(wholePrt.voltInspect))
                    stepItem.Prt.voltInspect = wholePrt.voltInspect;
                if (!string.IsNullOrWhiteSpace(wholePrt.voltInspectCnd))
                    stepItem.Prt.voltInspectCnd = wholePrt.voltInspectCnd;
                if (!string.IsNullOrWhiteSpace(wholePrt.VoltJumpDiff))
                    stepItem.Prt.VoltJumpDiff = wholePrt.VoltJumpDiff;
                if (!string.IsNullOrWhiteSpace(wholePrt.VoltWiringPrt))
                    stepItem.Prt.VoltWiringPrt = wholePrt.VoltWiringPrt;
            }
            else
            {
                // Fill path: a non-blank value on the item is never replaced, so settings made on
                // a single item survive repeated merges.
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltH))
                    stepItem.Prt.prtVoltH = wholePrt.prtVoltH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltL))
                    stepItem.Prt.prtVoltL = wholePrt.prtVoltL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrH))
                    stepItem.Prt.prtCurrH = wholePrt.prtCurrH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrL))
                    stepItem.Prt.prtCurrL = wholePrt.prtCurrL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtTempH))
                    stepItem.Prt.prtTempH = wholePrt.prtTempH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtTempL))
                    stepItem.Prt.prtTempL = wholePrt.prtTempL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.delayTime))
                    stepItem.Prt.delayTime = wholePrt.delayTime;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                    stepItem.Prt.delayStep = wholePrt.delayStep;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtBfgsTime))
                    stepItem.Prt.prtBfgsTime = wholePrt.prtBfgsTime;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtBfgsVolt))
                    stepItem.Prt.prtBfgsVolt = wholePrt.prtBfgsVolt;

                // As in the reset path, the test is against cv only.
                if (stepItem.StepTypee != StepType.type.cv)  //恒压记录设置没有作用，不可以传下去
                {
                    if (string.IsNullOrWhiteSpace(stepItem.Prt.recordTime) )
                        stepItem.Prt.recordTime = wholePrt.recordTime;
                    if (string.IsNullOrWhiteSpace(stepItem.Prt.recordCurr))
                        stepItem.Prt.recordCurr = wholePrt.recordCurr;
                    if (string.IsNullOrWhiteSpace(stepItem.Prt.recordVolt))
                        stepItem.Prt.recordVolt = wholePrt.recordVolt;
                    if (string.IsNullOrWhiteSpace(stepItem.Prt.recordTemp))
                        stepItem.Prt.recordTemp = wholePrt.recordTemp;
                }

                if (string.IsNullOrWhiteSpace(stepItem.Prt.platVolt1))
                    stepItem.Prt.platVolt1 = wholePrt.platVolt1;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.platVolt2))
                    stepItem.Prt.platVolt2 = wholePrt.platVolt2;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.platVolt3))
                    stepItem.Prt.platVolt3 = wholePrt.platVolt3;

                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtTempH))
                    stepItem.Prt.auxPrtTempH = wholePrt.auxPrtTempH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtTempL))
                    stepItem.Prt.auxPrtTempL = wholePrt.auxPrtTempL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueL))
                    stepItem.Prt.auxTempContinueL = wholePrt.auxTempContinueL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueH))
                    stepItem.Prt.auxTempContinueH = wholePrt.auxTempContinueH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtVoltH))
                    stepItem.Prt.auxPrtVoltH = wholePrt.auxPrtVoltH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtVoltL))
                    stepItem.Prt.auxPrtVoltL = wholePrt.auxPrtVoltL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtCurrH))
                    stepItem.Prt.auxPrtCurrH = wholePrt.auxPrtCurrH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtCurrL))
                    stepItem.Prt.auxPrtCurrL = wholePrt.auxPrtCurrL;

                // Unlike in the reset path, these aux record fields sit outside the cv test, so cv
                // items have them filled too.
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordTime))
                    stepItem.Prt.auxRecordTime = wholePrt.auxRecordTime;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordCurr))
                    stepItem.Prt.auxRecordCurr = wholePrt.auxRecordCurr;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordVolt))
                    stepItem.Prt.auxRecordVolt = wholePrt.auxRecordVolt;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordTemp))
                    stepItem.Prt.auxRecordTemp = wholePrt.auxRecordTemp;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxDelayTime))
                    stepItem.Prt.auxDelayTime = wholePrt.auxDelayTime;

                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtCapH))
                    stepItem.Prt.prtCapH = wholePrt.prtCapH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.prtCapL))
                    stepItem.Prt.prtCapL = wholePrt.prtCapL;

                if (string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtDiffVolt))
                    stepItem.Prt.auxPrtDiffVolt = wholePrt.auxPrtDiffVolt;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                    stepItem.Prt.delayMainAux = wholePrt.delayMainAux;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                    stepItem.Prt.delayStep = wholePrt.delayStep;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.delayContinue))
                    stepItem.Prt.delayContinue = wholePrt.delayContinue;

                if (string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR))
                    stepItem.Prt.CycleIR = wholePrt.CycleIR;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                    stepItem.Prt.CycleIRDiffVolt = wholePrt.CycleIRDiffVolt;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                    stepItem.Prt.CycleIRMainAuxDiffVolt = wholePrt.CycleIRMainAuxDiffVolt;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.CycleIrDiffCurr))
                    stepItem.Prt.CycleIrDiffCurr = wholePrt.CycleIrDiffCurr;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDelay))
                    stepItem.Prt.CycleIRDelay = wholePrt.CycleIRDelay;

                if (string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxTempH))
                    stepItem.Prt.TempBoxTempH = wholePrt.TempBoxTempH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxTempL))
                    stepItem.Prt.TempBoxTempL = wholePrt.TempBoxTempL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxPressH))
                    stepItem.Prt.TempBoxPressH = wholePrt.TempBoxPressH;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxPressL))
                    stepItem.Prt.TempBoxPressL = wholePrt.TempBoxPressL;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.DTemp))
                    stepItem.Prt.DTemp = wholePrt.DTemp;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.DTime))
                    stepItem.Prt.DTime = wholePrt.DTime;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.voltJumpValue))
                    stepItem.Prt.voltJumpValue = wholePrt.voltJumpValue;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.voltInspect))
                    stepItem.Prt.voltInspect = wholePrt.voltInspect;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.voltInspectCnd))
                    stepItem.Prt.voltInspectCnd = wholePrt.voltInspectCnd;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.VoltJumpDiff))
                    stepItem.Prt.VoltJumpDiff = wholePrt.VoltJumpDiff;
                if (string.IsNullOrWhiteSpace(stepItem.Prt.VoltWiringPrt))
                    stepItem.Prt.VoltWiringPrt = wholePrt.VoltWiringPrt;
            }

            // Runs after either path. wholePrt is non-null here, but its AdapterGloPrt is passed
            // as is, null included.
            stepItem.MergeAdapterGloPrt(wholePrt.AdapterGloPrt);
        }

        /// <summary>
        /// Takes the global protection from the first step's Telletia.Whole only. Each field fills a
        /// blank value and never overwrites one already on StepGlobalPrt.
        /// </summary>
        public void MergeStepGlobalPrt()
        {
            // An empty list, a missing Telletia or a missing Whole returns with StepGlobalPrt
            // untouched, and the throw parameter list below is not built either.
            if (ListStep.Count <= 0) return;
            if (ListStep[0].Telletia == null) return;
            TelletiaPrtWhole telletiaGlobalPrt = ListStep[0].Telletia.Whole;
            if (telletiaGlobalPrt == null) return;
            // Created only after the source checks above have passed.
            if (StepGlobalPrt == null) StepGlobalPrt = new StepGlobalPrt();

            // Throw parameters are built only while the list is empty. A second call therefore
            // adds no duplicates, and an existing list is kept even if the conditions have changed
            // since.
            if (StepGlobalPrt.ListthrowParams.Count() == 0)
            {
                ushort paramCount = 0;
                // Only the top-level ListStep is scanned; conditions on items inside a SubStep are
                // not visited here.
                foreach (var step in ListStep)
                {
                    foreach (var cnd in step.Limit.ListCondition)
                    {
                        // A space VarType marks a condition without a variable. Every other
                        // condition adds one ThrowParam, in step order and then condition order.
                        if (cnd.VarType != ' ')
                        {
                            paramCount++;
                            StepGlobalPrt.ThrowParam param = new StepGlobalPrt.ThrowParam();
                            param.ParamType = cnd.VarType;
                            param.ParamNumber = cnd.VarNumber;
                            // The user ID goes through an explicit cast to ushort.
                            param.GlobalValueNum = (ushort)cnd.GlobleVarUserID;
                            StepGlobalPrt.ListthrowParams.Add(param);
                        }
                    }
                }
                // ParamCount equals the number of params added in this pass. Example: two steps
                // with 2 and 1 variable conditions give 3.
                StepGlobalPrt.ParamCount = paramCount;
            }

            // Each Telletia field is copied only when the source has content and the target is
            // blank; the same rule holds for every field down to FreeCurrL.
            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.TempH) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.TempH))
            {
                StepGlobalPrt.TempH = telletiaGlobalPrt.TempH;
            }

            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.TempL) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.TempL))
            {
                StepGlobalPrt.TempL = telletiaGlobalPrt.TempL;
            }

            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.ScramVoltH) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.ScramVoltH))
            {
                StepGlobalPrt.ScramVoltH = telletiaGlobalPrt.ScramVoltH;
            }

            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.ScramVoltL) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.ScramVoltL))
            {
                StepGlobalPrt.ScramVoltL = telletiaGlobalPrt.ScramVoltL;
            }

            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.TempEarlyWarning) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.TempEarlyWarning))
            {
                StepGlobalPrt.TempEarlyWarning = telletiaGlobalPrt.TempEarlyWarning;
            }

            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.TempWarning) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.TempWarning))
            {
                StepGlobalPrt.TempWarning = telletiaGlobalPrt.TempWarning;
            }

            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.FreeCurrH) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.FreeCurrH))
            {
                StepGlobalPrt.FreeCurrH = telletiaGlobalPrt.FreeCurrH;
            }
            if (!string.IsNullOrWhiteSpace(telletiaGlobalPrt.FreeCurrL) &&
                string.IsNullOrWhiteSpace(StepGlobalPrt.FreeCurrL))
            {
                StepGlobalPrt.FreeCurrL = telletiaGlobalPrt.FreeCurrL;
            }
        }

        /// <summary>
        /// Unlike MergeStepGlobalPrt, this rewrites all three fields from SystemSet on every call.
        /// A disabled setting stores an empty string, which clears any earlier value.
        /// </summary>
        public void MergeSysSetStepGlobalPrt(SystemSet sysSet) 
        {
            try
            {
                // Created if missing, so after a normal return StepGlobalPrt is non-null.
                if(this.StepGlobalPrt == null)
                {
                    this.StepGlobalPrt = new StepGlobalPrt();
                }
                // Needs both the flag and a positive delay. A zero or negative delay with the flag
                // on still clears the field.
                if (sysSet.IsCVContinueCutoffDelay && sysSet.CVContinueCutoffDelay > 0)
                {
                    this.StepGlobalPrt.CVContinueCutoffDelay = sysSet.CVContinueCutoffDelay.ToString();
                }
                else
                {
                    this.StepGlobalPrt.CVContinueCutoffDelay = string.Empty;
                }
                if (sysSet.IsCCCVCurr0NotProtect)
                {
                    // Stored as the string "1" when enabled; the disabled state is the empty
                    // string, not "0".
                    this.StepGlobalPrt.CCCVCurr0NotProtect = "1";
                }
                else
                {
                    this.StepGlobalPrt.CCCVCurr0NotProtect = string.Empty;
                }
                // A zero or negative cycle count clears the field.
                if (sysSet.CapRetentionRateCycle > 0)
                {
                    this.StepGlobalPrt.CapRetentionRateCycle = sysSet.CapRetentionRateCycle.ToString();
                }
                else
                {
                    this.StepGlobalPrt.CapRetentionRateCycle = string.Empty;
                }
            }
            catch (Exception e) 
            {
                // The error is logged and swallowed, so fields written before the failure keep
                // their new values and the caller sees no exception.
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// 判断整个流程是否合法
        /// </summary>
        public void CheckStep(StepCheckCnd cnd)
        {
            // Both lists are cleared first, so after the call they hold only what this run found.
            _listCheckErr.Clear();
            _listCheckWarning.Clear();

            // One list is handed in turn to the next four calls, in this order, so whatever an
            // earlier call puts in it is visible to the later ones.
            List<int> listIDWarningKeep = new List<int>();
            CheckSubStep(this, listIDWarningKeep, cnd);
            CheckAllStep(this, listIDWarningKeep, cnd);
            // cnd.SysSet is read here, so both cnd and its SysSet must be non-null.
            CalcGarravexSmbusCustomVar(listIDWarningKeep, cnd.SysSet.HideCtrlStepID);

            this.CheckAdapterParam(cnd, listIDWarningKeep);
            // Runs last, and is the only check here that is not given listIDWarningKeep.
            CheckMapConvertErr(cnd);
        }
    }
}
