/*
 * Rewrites a step program in place so that control steps carry the pressure conditions that end
 * them and the protect conditions that guard them. MergeCtrlStep walks step.ListStep once and
 * builds a new list. Before each qualifying control step after the first it may insert a wait
 * step, then shift the jump targets and cycle start steps that lie past the insertion. Protect
 * conditions from the latest control step go into a shared list, which is cloned onto that step
 * and onto each later step until the next control step clears it. At the end the new list replaces
 * the old one and step IDs are renumbered from 1.
 */
using System;
using System.Collections.Generic;

namespace Common.Merge
{
    /// <summary>
    /// Holds no state; all work goes through MergeCtrlStep, which changes the Step passed to it.
    /// </summary>
    public static class MergeCtrl
    {
        /// <summary>
        /// merctrlpar supplies the wait flag and time, the deviations for the release, vacuum and
        /// press bands, the timeout and the press protect delay.
        /// </summary>
        public static void MergeCtrlStep(Step step,MergeCtrlParameter merctrlpar)
        {
            try
            {
                // Protect conditions of the most recent control step. The list is cleared only at
                // the next control step, so non-control steps in between also receive clones of
                // these conditions.
                List<ConditionStep> ListCondtitinStep = new List<ConditionStep>();
                // New step list. Original items are added by reference, so condition edits made
                // through step.ListStep show up here.
                List<StepItem> lstStepItem = new List<StepItem>();
                // Number of wait steps inserted so far, so i + iStempCount is the current step's
                // position in lstStepItem before its own wait is added.
                int iStempCount = 0;
                for (int i = 0; i < step.ListStep.Count; i++)
                {
                    // Steps whose type value is above 31 are handled the same way as ctrl steps.
                    if (step.ListStep[i].StepTypee == StepType.type.ctrl ||
                       (int)step.ListStep[i].StepTypee > 31)
                    {
                        ListCondtitinStep.Clear();
                        // A wait is never put before the first step, or before a step that is
                        // itself a wait.
                        if (i != 0 && merctrlpar.IsSetCtrlWait && step.ListStep[i].Limit.ctrlValue.ControlType != ControlStep.CtrlType.wait)
                        {
                            // The inserted wait copies the voltage protection limits of the step
                            // it precedes.
                            StepItem grapStepItem = new StepItem();
                            grapStepItem.StepTypee = StepType.type.ctrl;
                            grapStepItem.Prt.prtVoltH = step.ListStep[i].Prt.prtVoltH;
                            grapStepItem.Prt.prtVoltL = step.ListStep[i].Prt.prtVoltL;
                            grapStepItem.Limit.ctrlValue = new ControlStep();
                            grapStepItem.Limit.ctrlValue.ControlType = ControlStep.CtrlType.wait;
                            grapStepItem.Limit.ctrlValue.WaitTime = merctrlpar.nCtrlWaitTime;
                            lstStepItem.Add(grapStepItem);
                            // Jump targets above the insertion point move up by one so they follow
                            // the shift caused by the extra step, and values of 60672 or more are
                            // left alone. For example, with i = 2 and one wait already inserted, a
                            // jump of 5 becomes 6 while a jump of 3 stays.
                            foreach (StepItem stepItem in step.ListStep)
                            {
                                foreach (ConditionStep currCondition in stepItem.Limit.ListCondition)
                                {
                                    if ((int)currCondition.JumpLine < 60672 && (int)currCondition.JumpLine > i + iStempCount)
                                    {
                                        currCondition.JumpLine++;
                                    }
                                }
                            }
                            //加夹具等待，同等增加夹具等待后的步序号，修正“加步循环开始 开始步”
                            StepCycleStartStepRecalculate(step, i + iStempCount);
                            // Counted only after the shifts above, which use the position from
                            // before this wait.
                            iStempCount++;
                        }

                        if (step.ListStep[i].Limit.ctrlValue.ControlType == ControlStep.CtrlType.release ||
                            step.ListStep[i].Limit.ctrlValue.ControlType == ControlStep.CtrlType.releaseF)
                        {
                            // For example, VacuumValueF -80 with dPressDRelease 5 gives -75,
                            // stored as -75000 because airPress conditions use the value times
                            // 1000.
                            double dValue = step.ListStep[i].Limit.ctrlValue.VacuumValueF + merctrlpar.dPressDRelease;
                            //正向或一次真空
                            
                            //同一个工步的多个条件是或关系，不同工步的条件是且关系
                            //1.添加加压条件值低于压力
                            ConditionStep ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.airPress;
                            ccCondition.CompareType = CompareBase.compareType.less;
                            ccCondition.Value = dValue * 1000d;
                            ccCondition.JumpLine = ConditionStep.jumpType.nextStep;
                            // This ending condition goes on the control step only. The next two go
                            // into the carried protect list.
                            step.ListStep[i].Limit.ListCondition.Add(ccCondition);

                            //2.添加加压时间
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.durationTime;
                            ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                            ccCondition.Value = merctrlpar.dTimeOut;
                            ccCondition.JumpLine = ConditionStep.jumpType.and;
                            ListCondtitinStep.Add(ccCondition);

                            //3.添加异常保护条件
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.airPress;  //副控压阀使用气压条件/主控使用压力条件
                            ccCondition.CompareType = CompareBase.compareType.greater;
                            ccCondition.Value = dValue * 1000d;
                            ccCondition.JumpLine = ConditionStep.jumpType.protect;
                            ListCondtitinStep.Add(ccCondition);
                        }
                        else if ((step.ListStep[i].Limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuum ||
                            step.ListStep[i].Limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuumF))
                        {
                            double dValue = 0;
                            double dValueL = 0;
                            // LowVacuum uses dPressDLow as the half-width and every other vacuum
                            // type uses dPressDHigh. For example, VacuumValueF -90 with a
                            // deviation of 2 gives dValue -88 and dValueL -92, so the two step
                            // conditions bound airPress to -92000 through -88000.
                            if(step.ListStep[i].Limit.ctrlValue.VacuumTypee == ControlStep.VacuumType.LowVacuum)
                            {
                                dValue = step.ListStep[i].Limit.ctrlValue.VacuumValueF + merctrlpar.dPressDLow;
                                dValueL = step.ListStep[i].Limit.ctrlValue.VacuumValueF - merctrlpar.dPressDLow;
                            }
                            else
                            {
                                dValue = step.ListStep[i].Limit.ctrlValue.VacuumValueF + merctrlpar.dPressDHigh;
                                dValueL = step.ListStep[i].Limit.ctrlValue.VacuumValueF - merctrlpar.dPressDHigh;
                            }
                            //负向
                            //1.添加压力下偏条件值高于或等于设定真空值
                            ConditionStep ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.airPress;
                            ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                            ccCondition.Value = dValueL * 1000d;
                            ccCondition.JumpLine = ConditionStep.jumpType.and;
                            step.ListStep[i].Limit.ListCondition.Add(ccCondition);
                            //2.添加抽真空条件
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.airPress;
                            ccCondition.CompareType = CompareBase.compareType.lessOrEqual;
                            ccCondition.Value = dValue * 1000d;
                            ccCondition.JumpLine = ConditionStep.jumpType.nextStep;
                            step.ListStep[i].Limit.ListCondition.Add(ccCondition);
                            //3.添加抽真空时间
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.durationTime;
                            ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                            ccCondition.Value = merctrlpar.dTimeOut;
                            ccCondition.JumpLine = ConditionStep.jumpType.and;
                            // The protect pairs cover leaving the band on either side, below
                            // dValueL or above dValue, and each is preceded by the same timeout
                            // condition.
                            ListCondtitinStep.Add(ccCondition);
                            //4.添加异常保护条件
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.airPress; //副控压阀使用气压条件/主控使用压力条件
                            ccCondition.CompareType = CompareBase.compareType.less;
                            ccCondition.Value = dValueL * 1000d;
                            ccCondition.JumpLine = ConditionStep.jumpType.protect;
                            ListCondtitinStep.Add(ccCondition);
                            //5.添加抽真空时间
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.durationTime;
                            ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                            ccCondition.Value = merctrlpar.dTimeOut;
                            ccCondition.JumpLine = ConditionStep.jumpType.and;
                            ListCondtitinStep.Add(ccCondition);
                            //6.添加异常保护条件
                            ccCondition = new ConditionStep();
                            ccCondition.ConditionType = ConditionStep.type.airPress; //副控压阀使用气压条件/主控使用压力条件
                            ccCondition.CompareType = CompareBase.compareType.greater;
                            ccCondition.Value = dValue * 1000d;
                            ccCondition.JumpLine = ConditionStep.jumpType.protect;
                            ListCondtitinStep.Add(ccCondition);
                        }
                        else if (step.ListStep[i].Limit.ctrlValue.ControlType == ControlStep.CtrlType.press ||
                            step.ListStep[i].Limit.ctrlValue.ControlType == ControlStep.CtrlType.PressF)
                        {
                            // With IsSetCtrlPress off, the press step gets no conditions. Because
                            // the list was cleared above, it also carries no protect conditions
                            // forward.
                            if (merctrlpar.IsSetCtrlPress)
                            {
                                double dValue = 0;
                                double dValueL = 0;
                                // Press values are not scaled by 1000, unlike the airPress values
                                // above. For example, PressChangeF 300 with dPreDeviation 10 gives
                                // a band of 290 to 310.
                                dValue = step.ListStep[i].Limit.ctrlValue.PressChangeF + merctrlpar.dPreDeviation;
                                dValueL = step.ListStep[i].Limit.ctrlValue.PressChangeF - merctrlpar.dPreDeviation;
                                step.ListStep[i].Limit.ListCondition.AddRange(SetControlStepCondition(dValueL, dValue));
                                ListCondtitinStep.AddRange(SetControlStepPrt(dValueL, dValue,merctrlpar.dPressPrtDelayTime));
                            }
                        }
                    }

                    //添加异常保护条件
                    foreach (ConditionStep curCondition in ListCondtitinStep)
                    {
                        // Runs for every step, control or not, and appends the carried protect
                        // list, which stays empty until the first qualifying control step fills
                        // it.
                        step.ListStep[i].Limit.ListCondition.Add(curCondition.Clone());
                    }
                    // A step's own wait, if any, was added to lstStepItem first, so it lands just
                    // before the step.
                    lstStepItem.Add(step.ListStep[i]);
                }
                // Reached only if no exception occurred. Otherwise step.ListStep keeps the old
                // list, while the conditions and jump lines already changed stay changed.
                step.ListStep = lstStepItem;
                //重新设置步序号
                for (int i = 0; i < step.ListStep.Count; i++)
                {
                    // StepID becomes the 1-based position in the new list, counting the inserted
                    // waits.
                    step.ListStep[i].StepID = i + 1;
                }

            }
            catch (Exception er)
            {
                // Callers get no sign of failure beyond the log entry.
                LogFile.LogErr("MergeCtrlStep() Exception:" + er.ToString());
            }
        }
        /// <summary>
        /// Builds the two conditions that end a press step: press at or above dLow marked and, then
        /// press at or below dUpper with the nextStep jump.
        /// </summary>
        private static List<ConditionStep> SetControlStepCondition(double dLow, double dUpper)
        {
            List<ConditionStep> lstConditionStep = new List<ConditionStep>();
            try
            {
                //加压条件值大于等于加压下偏
                ConditionStep ccCondition = new ConditionStep();
                ccCondition.ConditionType = ConditionStep.type.press;
                ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                ccCondition.Value = dLow;
                ccCondition.JumpLine = ConditionStep.jumpType.and; //副控压阀使用气压条件/主控使用压力条件
                lstConditionStep.Add(ccCondition);

                ccCondition = new ConditionStep();
                ccCondition.ConditionType = ConditionStep.type.press;
                ccCondition.CompareType = CompareBase.compareType.lessOrEqual;
                ccCondition.Value = dUpper;
                ccCondition.JumpLine = ConditionStep.jumpType.nextStep; //保压准备
                lstConditionStep.Add(ccCondition);

                return lstConditionStep;
            }
            catch (Exception er)
            {
                // On failure the list built so far is returned, which may hold fewer than two
                // conditions.
                LogFile.LogErr("SetControlStepCondition() Exception:" + er.ToString());
                return lstConditionStep;
            }
        }
        /// <summary>
        /// Builds the press protect conditions for the carried list: once dPressPrtDelayTime has
        /// passed, press below dLow or above dUpper triggers protect. Each protect entry is
        /// preceded by its own duration condition with the same delay, so with a band of 290 to 310
        /// the checks are below 290 and above 310.
        /// </summary>
        private static List<ConditionStep> SetControlStepPrt(double dLow, double dUpper,double dPressPrtDelayTime)
        {
            List<ConditionStep> lstConditionStep = new List<ConditionStep>();
            try
            {
                ConditionStep ccCondition = new ConditionStep();
                ccCondition.ConditionType = ConditionStep.type.durationTime;
                ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                ccCondition.Value = dPressPrtDelayTime;
                ccCondition.JumpLine = ConditionStep.jumpType.and;
                lstConditionStep.Add(ccCondition);

                ccCondition = new ConditionStep();
                ccCondition.ConditionType = ConditionStep.type.press;
                ccCondition.CompareType = CompareBase.compareType.less;
                ccCondition.Value = dLow;
                ccCondition.JumpLine = ConditionStep.jumpType.protect;
                lstConditionStep.Add(ccCondition);

                //压贴保护

                ccCondition = new ConditionStep();
                ccCondition.ConditionType = ConditionStep.type.durationTime;
                ccCondition.CompareType = CompareBase.compareType.greaterOrEqual;
                ccCondition.Value = dPressPrtDelayTime;
                ccCondition.JumpLine = ConditionStep.jumpType.and;
                lstConditionStep.Add(ccCondition);

                ccCondition = new ConditionStep();
                ccCondition.ConditionType = ConditionStep.type.press;
                ccCondition.CompareType = CompareBase.compareType.greater;
                ccCondition.Value = dUpper;
                ccCondition.JumpLine = ConditionStep.jumpType.protect;
                lstConditionStep.Add(ccCondition);

                return lstConditionStep;
            }
            catch (Exception er)
            {
                // As in the other helpers, a partial list is returned after logging.
                LogFile.LogErr("SetControlStepPrt() Exception:" + er.ToString());
                return lstConditionStep;
            }
        }
        /// <summary>
        /// Moves cycle start steps that lie past iLine up by one, using the same threshold as the
        /// jump-line shift. For example, with iLine 3, a cycle starting at 5 now starts at 6 and
        /// one starting at 3 stays.
        /// </summary>
        private static void StepCycleStartStepRecalculate(Step step, int iLine)
        {
            try
            {
                foreach (StepItem curStepItem in step.ListStep)
                {
                    if (curStepItem.StepTypee == StepType.type.cycle && curStepItem.Limit.StartStepIDInt > iLine)
                    {
                        // The new number is written back as text into startStepID.
                        curStepItem.Limit.startStepID = (curStepItem.Limit.StartStepIDInt+1).ToString();
                    }
                }

            }
            catch (Exception er)
            {
                // A failure here is logged only, and MergeCtrlStep continues with the next steps.
                LogFile.LogErr("StepCycleStartStepRecalculate() Exception:" + er.ToString());
            }
        }
    }

   

}
