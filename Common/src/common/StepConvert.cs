/*
 * Converts a Step program into a Step9 object: header fields and whole-program protection values
 * are copied, then each convertible StepItem becomes a StepItem9 whose limits, cutoffs and
 * protections are filled from the source. StepConvertToStep9 drives this, calling
 * GetPulse9FromPulse and GetSim9FromSim for pulse and sim parameter blocks, the two mapping
 * methods for each condition, and InitVar9 when it has to create the Step9 itself. All of them
 * append to one shared StepConvertIssue, where every source setting that cannot be carried over is
 * recorded. Conversion continues past such issues; exceptions are logged to LogFile and end the
 * affected method early.
 */
using static TALVABEX.BTS;
using static TALVABEX.Var;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 工步转换
    /// </summary>
    public static class StepConvert
    {
        /// <summary>
        /// 工步转换
        /// </summary>
        public static bool StepConvertToStep9(Step step, SystemUnit sysUnit, ref Step9 step9, out StepConvertIssue issues)
        {
            // issues is created before any check, so the out parameter is always a fresh non-null
            // collection, even when the method returns false straight away; any collection the
            // caller held before is not reused or appended to.
            issues = new StepConvertIssue();

            // A null source is the only input rejected up front: it yields a single ParamLost
            // issue with step id 0 and type undefine, returns false, and leaves step9 untouched.
            if (step == null)
            {
                issues.Add("原始工步为空！", StepConvertIssueItem.IssueType.ParamLost, 0, StepType.type.undefine);
                return false;
            }

            // When the caller passes no target, a new Step9 is built and its built-in variable
            // lists are filled by InitVar9. A Step9 passed in is reused as it is: only the header
            // fields, GlobalPrt and ListStep assigned below are replaced, so its variable lists
            // keep whatever they already held.
            if (step9 == null)
            {
                step9 = new Step9();
                InitVar9(step9);
            }

            // Everything from here runs inside one try block, so an exception, for example from a
            // null WholePrt or ListStep, which are dereferenced directly, ends the conversion with
            // false, leaves step9 partly filled and keeps the issues gathered up to that point.
            try
            {
                // Header fields are assigned directly with no checks or conversion, so null or
                // empty source values pass through unchanged.
                step9.StartStepID = step.StartStepID;
                step9.SN = step.SN;
                step9.TestName = step.TestName;
                step9.BatteryMass = step.BatteryMass;
                // NominalCapacity takes its value from MultCap.
                step9.NominalCapacity = step.MultCap;
                step9.Creator = step.Creator;
                // StepName takes the source's StepFileName.
                step9.StepName = step.StepFileName;

                // GlobalPrt is replaced with a new object on every call and each carried field is
                // copied unconditionally, so a null or blank source value overwrites the target as
                // well; the per-step Prt below differs, copying only non-blank values.
                step9.GlobalPrt = new StepPrtAndRecord();
                step9.GlobalPrt.RecordTime = step.WholePrt.recordTime;
                step9.GlobalPrt.RecordVolt = step.WholePrt.recordVolt;
                step9.GlobalPrt.RecordCurr = step.WholePrt.recordCurr;
                step9.GlobalPrt.PrtVoltL = step.WholePrt.prtVoltL;
                step9.GlobalPrt.PrtVoltH = step.WholePrt.prtVoltH;
                step9.GlobalPrt.PrtCurrL = step.WholePrt.prtCurrL;
                step9.GlobalPrt.PrtCurrH = step.WholePrt.prtCurrH;
                // The whole-program capacity lower limit is not copied: a non-blank value is only
                // reported as ParamInvalid under step id 0 and then dropped, while the capacity
                // upper limit on the next line is carried over.
                if (!string.IsNullOrWhiteSpace(step.WholePrt.prtCapL))
                {
                    issues.Add("全局保护参数'容量下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, 0, StepType.type.undefine);
                }
                step9.GlobalPrt.PrtCapH = step.WholePrt.prtCapH;
                step9.GlobalPrt.PrtTempL = step.WholePrt.prtTempL;
                step9.GlobalPrt.PrtTempH = step.WholePrt.prtTempH;
                // The aux protection voltages are written to PrtSingleVoltL and PrtSingleVoltH.
                step9.GlobalPrt.PrtSingleVoltL = step.WholePrt.auxPrtVoltL;
                step9.GlobalPrt.PrtSingleVoltH = step.WholePrt.auxPrtVoltH;

                // ListStep is rebuilt from scratch, so entries left by an earlier conversion into
                // the same Step9 do not survive.
                step9.ListStep = new List<StepItem9>();

                // Source items are handled in order and the branches below decide each one: an end
                // item closes the output, undefine items are passed over with no entry and no
                // issue, types outside DisplayStepType9s are reported and dropped, and types in
                // DisplayStepType9s from rest to otherStep inclusive are converted. A type in
                // DisplayStepType9s but outside that range matches no branch and is dropped with
                // no issue.
                for (int i = 0; i < step.ListStep.Count; i++)
                {
                    StepItem stepItem = step.ListStep[i];
                    StepType.type stepType = stepItem.StepTypee;
                    // An end item becomes a bare StepItem9 whose only set value is the end type,
                    // and the break stops the loop, so source items after the first end are
                    // ignored. Its StepID keeps whatever a new StepItem9 holds. A source with no
                    // end item gives an output list with no end entry.
                    if (stepType == StepType.type.end)
                    {
                        StepItem9 data = new StepItem9();
                        data.StepValuee.StepType = StepType.type.end;
                        step9.ListStep.Add(data);
                        break;
                    }
                    else if (stepType == StepType.type.undefine)//null
                    {

                    }
                    else if (!StepType.DisplayStepType9s.Contains(stepType))
                    {
                        // An unsupported type gives one ParamInvalid issue with the source step id
                        // and type and no output entry, so the output list can be shorter than the
                        // source; step ids are not renumbered.
                        issues.Add("不支持的工步类型'" + StepType.Text(stepType) + "'", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                    }
                    else if (stepType >= StepType.type.rest && stepType <= StepType.type.otherStep)
                    {
                        // Each converted item gets a fresh StepItem9 carrying the source StepID
                        // and type; limits fill StepValuee and Cutoff.ListCutoff, protections fill
                        // Prt, and the item is appended only after all of these have run.
                        StepItem9 data = new StepItem9();

                        data.StepID = stepItem.StepID;
                        data.StepValuee.StepType = stepType;
                        // Clear runs after StepType is set and before any value is added, so every
                        // SetValue call below works on a just-cleared StepValuee.
                        data.StepValuee.Clear();

                        // A null Limit skips every value, cutoff and limit-related issue, so the
                        // step is still added but with no set values and no cutoffs.
                        if (stepItem.Limit != null)
                        {
                            // Each non-empty limit string becomes one StepValueItem of the
                            // matching kind: current, C-rate current, voltage, power, IR, cycle
                            // count and start step, in that order. The raw text goes to
                            // ParamValueBase.SetValue without parsing here, so limitVolt "4.2"
                            // reaches the Volt item as the text "4.2". Null and empty are skipped;
                            // whitespace-only strings are not, because the test is IsNullOrEmpty.
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitCurr))
                            {
                                // The kind is fixed when the StepValueItem is built; the
                                // ParamValueBase only carries the value.
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.Curr);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.limitCurr);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitRate))
                            {
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.CRateCurr);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.limitRate);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitVolt))
                            {
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.Volt);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.limitVolt);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitPow))
                            {
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.Pow);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.limitPow);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitIr))
                            {
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.IR);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.limitIr);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            // cycleCount and startStepID take the same StepValueItem path as the
                            // electrical limits, as CycleCount and StartStep values.
                            if (!string.IsNullOrEmpty(stepItem.Limit.cycleCount))
                            {
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.CycleCount);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.cycleCount);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.startStepID))
                            {
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.StartStep);
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.startStepID);
                                stepValueTemp.Value = paramValue;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            // Pulse and sim steps add one Object-kind value holding the converted
                            // parameter block. The helpers append their own issues to the shared
                            // collection; since issues is non-null by this point, their null guard
                            // never replaces it. A null pulseValue or simStep still yields an
                            // empty block rather than skipping the value.
                            if (stepType == StepType.type.pulse)
                            {
                                PulseStepValue9 pulse = GetPulse9FromPulse(stepItem.Limit.pulseValue, stepItem.StepID, ref issues);
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.Object);
                                stepValueTemp.Value = pulse;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            if (stepType == StepType.type.sim)
                            {
                                SimStepValue9 sim = GetSim9FromSim(stepItem.Limit.simStep, stepItem.StepID, ref issues);
                                StepValueItem stepValueTemp = new StepValueItem(StepValueItem.Type.Object);
                                stepValueTemp.Value = sim;
                                data.StepValuee.SetValue(stepValueTemp);
                            }
                            // Each non-empty cutoff string becomes a CutoffValueItem with operator
                            // greaterOrEqual, delay "0" and action NextStep, differing only in
                            // kind: Time, Curr, RateCurr, Volt and ASOC, appended in that order.
                            // For example limitTime "3600" yields a cutoff that moves on to the
                            // next step once the time value is at least 3600. limitTime, though
                            // named a limit, becomes a cutoff rather than a StepValueItem.
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitTime))
                            {
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.limitTime);
                                CutoffValueItem cutoffValue = new CutoffValueItem();
                                cutoffValue.T = CutoffValueItem.Type.Time;
                                cutoffValue.Operator = CompareBase.compareType.greaterOrEqual;
                                cutoffValue.Delay = "0";
                                cutoffValue.Actionn = CutoffValueItem.Action.NextStep;
                                cutoffValue.Value = paramValue;
                                data.Cutoff.ListCutoff.Add(cutoffValue);
                            }
                            // cutoffCurr is also compared with greaterOrEqual; the fixed cutoffs
                            // never choose their operator per kind.
                            if (!string.IsNullOrEmpty(stepItem.Limit.cutoffCurr))
                            {
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.cutoffCurr);
                                CutoffValueItem cutoffValue = new CutoffValueItem();
                                cutoffValue.T = CutoffValueItem.Type.Curr;
                                cutoffValue.Operator = CompareBase.compareType.greaterOrEqual;
                                cutoffValue.Delay = "0";
                                cutoffValue.Actionn = CutoffValueItem.Action.NextStep;
                                cutoffValue.Value = paramValue;
                                data.Cutoff.ListCutoff.Add(cutoffValue);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.cutoffRate))
                            {
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.cutoffRate);
                                CutoffValueItem cutoffValue = new CutoffValueItem();
                                cutoffValue.T = CutoffValueItem.Type.RateCurr;
                                cutoffValue.Operator = CompareBase.compareType.greaterOrEqual;
                                cutoffValue.Delay = "0";
                                cutoffValue.Actionn = CutoffValueItem.Action.NextStep;
                                cutoffValue.Value = paramValue;
                                data.Cutoff.ListCutoff.Add(cutoffValue);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.cutoffVolt))
                            {
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.cutoffVolt);
                                CutoffValueItem cutoffValue = new CutoffValueItem();
                                cutoffValue.T = CutoffValueItem.Type.Volt;
                                cutoffValue.Operator = CompareBase.compareType.greaterOrEqual;
                                cutoffValue.Delay = "0";
                                cutoffValue.Actionn = CutoffValueItem.Action.NextStep;
                                cutoffValue.Value = paramValue;
                                data.Cutoff.ListCutoff.Add(cutoffValue);
                            }
                            // cutoffSOC maps to the ASOC cutoff kind.
                            if (!string.IsNullOrEmpty(stepItem.Limit.cutoffSOC))
                            {
                                ParamValueBase paramValue = new ParamValueBase();
                                paramValue.SetValue(stepItem.Limit.cutoffSOC);
                                CutoffValueItem cutoffValue = new CutoffValueItem();
                                cutoffValue.T = CutoffValueItem.Type.ASOC;
                                cutoffValue.Operator = CompareBase.compareType.greaterOrEqual;
                                cutoffValue.Delay = "0";
                                cutoffValue.Actionn = CutoffValueItem.Action.NextStep;
                                cutoffValue.Value = paramValue;
                                data.Cutoff.ListCutoff.Add(cutoffValue);
                            }
                            //条件工步
                            if (stepItem.Limit.ListCondition.Count > 0)
                            {
                                // Condition entries are appended after the fixed cutoffs, keeping
                                // their list order. Each needs both a known condition type and a
                                // known jump type; if either maps to Undefine, one ParamInvalid
                                // issue is added and only that condition is skipped, while the
                                // rest still convert.
                                foreach (ConditionStep condition in stepItem.Limit.ListCondition)
                                {
                                    CutoffValueItem.Type condType = GetCutoffTypeFromConditionType(condition.ConditionType);
                                    if (condType == CutoffValueItem.Type.Undefine)
                                    {
                                        issues.Add("如果条件类型'" + ConditionStep.Text(condition.ConditionType) + "'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                                        continue;
                                    }

                                    // The condition type is checked first, so a condition invalid
                                    // in both type and jump type produces only the type issue.
                                    CutoffValueItem.Action cutAction = GetCutoffAcitonFromJumpType(condition.JumpLine);
                                    if (cutAction == CutoffValueItem.Action.Undefine)
                                    {
                                        issues.Add("如果条件跳转类型'" + ConditionStep.Text(condition.JumpLine) + "'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                                        continue;
                                    }

                                    ParamValueBase paramValue = new ParamValueBase();
                                    // The condition value passes through ToString before SetValue,
                                    // and the operator is copied from the condition's own
                                    // CompareType, unlike the fixed cutoffs above, which always
                                    // use greaterOrEqual. Delay is still fixed at "0".
                                    paramValue.SetValue(condition.Value.ToString());

                                    CutoffValueItem cutoffValue = new CutoffValueItem();
                                    // Neither condType nor cutAction can be Undefine here, since
                                    // both were checked above.
                                    cutoffValue.T = condType;
                                    cutoffValue.Operator = condition.CompareType;
                                    cutoffValue.Delay = "0";
                                    cutoffValue.Actionn = cutAction;
                                    cutoffValue.Value = paramValue;
                                    data.Cutoff.ListCutoff.Add(cutoffValue);
                                }
                            }
                            // From here to the end of the Limit block every check only reports: a
                            // set source field adds one ParamInvalid issue and its value is not
                            // carried into the StepItem9. String fields count as set when
                            // non-empty, object fields when non-null.
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitCap))
                            {
                                issues.Add("工步参数'限制容量'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitTemp))
                            {
                                issues.Add("工步参数'限制温度'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.limitEng))
                            {
                                issues.Add("工步参数'限制能量'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.FormationPressure))
                            {
                                issues.Add("工步参数'压力'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.cutoffDV))
                            {
                                issues.Add("工步参数'-ΔV'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxLimitVoltH))
                            {
                                issues.Add("工步参数'Max Vi'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxLimitVoltL))
                            {
                                issues.Add("工步参数'Min Vi'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxLimitTempH))
                            {
                                issues.Add("工步参数'Max Ti'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxLimitTempL))
                            {
                                issues.Add("工步参数'Min Ti'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxLimitVolt))
                            {
                                issues.Add("工步参数'单体电压'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxStartStepID))
                            {
                                issues.Add("工步参数'辅助通道起始工步号'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrEmpty(stepItem.Limit.auxCycleCount))
                            {
                                issues.Add("工步参数'辅助通道循环次数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // ListGARRAVEX and ListSmbusCnd count only when they hold entries. A null
                            // or empty list is not reported.
                            if (stepItem.Limit.ListGARRAVEX != null && stepItem.Limit.ListGARRAVEX.Count > 0)
                            {
                                issues.Add("工步参数'DBC工步参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.ListSmbusCnd != null && stepItem.Limit.ListSmbusCnd.Count > 0)
                            {
                                issues.Add("工步参数'Smbus工步参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // Object-valued settings are reported whenever the reference is
                            // non-null, even if the object itself holds nothing.
                            if (stepItem.Limit.SlopeValue != null)
                            {
                                issues.Add("工步参数'斜坡工步参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.record1 != null)
                            {
                                issues.Add("工步参数'分段记录1'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.record2 != null)
                            {
                                issues.Add("工步参数'分段记录2'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.record3 != null)
                            {
                                issues.Add("工步参数'分段记录3'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.ctrlValue != null)
                            {
                                issues.Add("工步参数'控制工步参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // Both expression messages use the same wording plus the expression
                            // type text from ConditionStep.Text, so they differ only by that type
                            // text.
                            if (stepItem.Limit.LimitExpression1 != null)
                            {
                                issues.Add("工步参数'表达式" + ConditionStep.Text(stepItem.Limit.LimitExpression1.LimitExpressionType) + "'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.LimitExpression2 != null)
                            {
                                issues.Add("工步参数'表达式" + ConditionStep.Text(stepItem.Limit.LimitExpression2.LimitExpressionType) + "'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // Is10000Accuracy is a bool, so only true is reported; false adds
                            // nothing.
                            if (stepItem.Limit.Is10000Accuracy)
                            {
                                issues.Add("工步参数'是否1%%精度'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.WaterCooler != null)
                            {
                                issues.Add("工步参数'水冷机参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.Environment != null)
                            {
                                issues.Add("工步参数'环境参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.followValue != null)
                            {
                                issues.Add("工步参数'跟随工步参数'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.BmsLimit != null)
                            {
                                issues.Add("工步参数'BMS限值'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.SignalLimit != null)
                            {
                                issues.Add("工步参数'BMS充放电信号限值'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.BmsPrtValue != null)
                            {
                                issues.Add("工步参数'BMS通讯异常不保护设置'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.BmsCommTime != null)
                            {
                                issues.Add("工步参数'BMS通讯时间设置'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.CutoffAbsTime != null)
                            {
                                issues.Add("工步参数'绝对时间截止'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.dVdtValue != null)
                            {
                                issues.Add("工步参数'dV/dt'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Limit.CapEngStartValue != null)
                            {
                                issues.Add("工步参数'总容量/总能量'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // StepMinDuration is the last Limit field checked and uses the same
                            // non-empty test as the other Limit strings.
                            if (!string.IsNullOrEmpty(stepItem.Limit.StepMinDuration))
                            {
                                issues.Add("工步参数'工步最小执行时间'无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                        }
                        // Per-step protection and record values overwrite data.Prt field by field,
                        // and only when the source text is not null, empty or whitespace, so blank
                        // source values leave whatever data.Prt already holds. A null Prt skips
                        // both the copies and all the Prt issues below.
                        if (stepItem.Prt != null)
                        {
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.recordTime))
                            {
                                data.Prt.RecordTime = stepItem.Prt.recordTime;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.recordVolt))
                            {
                                data.Prt.RecordVolt = stepItem.Prt.recordVolt;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.recordCurr))
                            {
                                data.Prt.RecordCurr = stepItem.Prt.recordCurr;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltL))
                            {
                                data.Prt.PrtVoltL = stepItem.Prt.prtVoltL;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltH))
                            {
                                data.Prt.PrtVoltH = stepItem.Prt.prtVoltH;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrL))
                            {
                                data.Prt.PrtCurrL = stepItem.Prt.prtCurrL;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrH))
                            {
                                data.Prt.PrtCurrH = stepItem.Prt.prtCurrH;
                            }


                            // Only the upper capacity limit is copied; the lower one is reported
                            // further down instead, as in the whole-program handling.
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtCapH))
                            {
                                data.Prt.PrtCapH = stepItem.Prt.prtCapH;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtTempL))
                            {
                                data.Prt.PrtTempL = stepItem.Prt.prtTempL;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtTempH))
                            {
                                data.Prt.PrtTempH = stepItem.Prt.prtTempH;
                            }


                            // As in GlobalPrt, aux protection voltages go to PrtSingleVoltL and
                            // PrtSingleVoltH.
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtVoltL))
                            {
                                data.Prt.PrtSingleVoltL = stepItem.Prt.auxPrtVoltL;
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtVoltH))
                            {
                                data.Prt.PrtSingleVoltH = stepItem.Prt.auxPrtVoltH;
                            }

                            // The rest of the Prt block only reports. String fields here use
                            // IsNullOrWhiteSpace, unlike the IsNullOrEmpty tests on Limit, so a
                            // whitespace-only Prt value adds no issue while a whitespace-only
                            // Limit value does.
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltLContinueDelayTime))
                            {
                                issues.Add("保护条件'电压下限接续延时时间'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtCapL))
                            {
                                issues.Add("保护条件'容量下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.DeltaVUpper))
                            {
                                issues.Add("保护条件'DeltaV上限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.DeltaVLower))
                            {
                                issues.Add("保护条件'DeltaV下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.DeltaIUpper))
                            {
                                issues.Add("保护条件'DeltaI上限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.DeltaILower))
                            {
                                issues.Add("保护条件'DeltaI下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtEndVoltH))
                            {
                                issues.Add("保护条件'结束电压上限保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtEndVoltL))
                            {
                                issues.Add("保护条件'结束电压下限保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtCVDeltaIDelay))
                            {
                                issues.Add("保护条件'恒压阶段Delta I延时保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtPowerH))
                            {
                                issues.Add("保护条件'功率上限保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtPowerL))
                            {
                                issues.Add("保护条件'功率下限保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.delayTime))
                            {
                                issues.Add("保护条件'延迟保护时间'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxDelayTime))
                            {
                                issues.Add("保护条件'辅助通道延迟时间保护条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                            {
                                issues.Add("保护条件'主辅延时'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                            {
                                issues.Add("保护条件'工步延时'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.delayContinue))
                            {
                                issues.Add("保护条件'接续延时'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtBfgsTime))
                            {
                                issues.Add("保护条件'化成变化率检测时间'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtBfgsVolt))
                            {
                                issues.Add("保护条件'化成变化率电压'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // Record settings share this block, but their messages are labeled as
                            // record conditions rather than protection conditions.
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.recordTemp))
                            {
                                issues.Add("记录条件'温度记录条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.platVolt1))
                            {
                                issues.Add("保护条件'平台电压1'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.platVolt2))
                            {
                                issues.Add("保护条件'平台电压2'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.platVolt3))
                            {
                                issues.Add("保护条件'平台电压3'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtTempH))
                            {
                                issues.Add("保护条件'辅助通道温度保护上限值'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtTempL))
                            {
                                issues.Add("保护条件'辅助通道温度保护下限值'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtCurrH))
                            {
                                issues.Add("保护条件'辅助通道电流保护上限值'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtCurrL))
                            {
                                issues.Add("保护条件'辅助通道电流保护下限值'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtDiffVolt))
                            {
                                issues.Add("保护条件'辅助通道电压差保护条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueL))
                            {
                                issues.Add("保护条件'温度接续下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueH))
                            {
                                issues.Add("保护条件'温度接续上限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordTime))
                            {
                                issues.Add("记录条件'辅助通道时间记录条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordCurr))
                            {
                                issues.Add("记录条件'辅助通道电流记录条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordVolt))
                            {
                                issues.Add("记录条件'辅助通道电压记录条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordTemp))
                            {
                                issues.Add("记录条件'辅助通道温度记录条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CurrRange))
                            {
                                issues.Add("保护条件'每个工步量程'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR))
                            {
                                issues.Add("保护条件'回路阻抗值'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                            {
                                issues.Add("保护条件'回路阻抗辅助电压差'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                            {
                                issues.Add("保护条件'回路阻抗主辅差'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIrDiffCurr))
                            {
                                issues.Add("保护条件'回路阻抗电流差'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDelay))
                            {
                                issues.Add("保护条件'回路阻抗判断延时'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // CycleIrCurrSectionn, VoltIntervalDiff, CycleCapEnable,
                            // CapCountEnable, TempFloww and PressRate are object fields, reported
                            // on any non-null reference whatever they contain.
                            if (stepItem.Prt.CycleIrCurrSectionn != null)
                            {
                                issues.Add("保护条件'回路阻抗按电流分段'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxTempH))
                            {
                                issues.Add("保护条件'温箱温度上限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxTempL))
                            {
                                issues.Add("保护条件'温箱温度下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxPressH))
                            {
                                issues.Add("保护条件'温箱压力上限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.TempBoxPressL))
                            {
                                issues.Add("保护条件'温箱压力下限'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.DTemp))
                            {
                                issues.Add("保护条件'dT/dt 温度差'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.DTime))
                            {
                                issues.Add("保护条件'dT/dt 时间间隔'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.voltJumpValue))
                            {
                                issues.Add("保护条件'电压跳动差值设置'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.VoltJumpDiff))
                            {
                                issues.Add("保护条件'电压跳动差值设置2'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.voltInspect))
                            {
                                issues.Add("保护条件'电压回检偏差'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.voltInspectCnd))
                            {
                                issues.Add("保护条件'电压回检偏差判断条件'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.VoltWiringPrt))
                            {
                                issues.Add("保护条件'电压接线判断'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PresetReserveTimePause))
                            {
                                issues.Add("保护条件'预设时间暂停'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.SwitchAuxElectrode))
                            {
                                issues.Add("保护条件'主通道采样切换到辅电极'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Prt.VoltIntervalDiff != null)
                            {
                                issues.Add("保护条件'电压间隔偏差保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.StepStartVoltDelay))
                            {
                                issues.Add("保护条件'工步起始电压下限和超差延时保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.StepStartCurrDelay))
                            {
                                issues.Add("保护条件'工步起始电流上限延时保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.StepStartCurrLowerDelay))
                            {
                                issues.Add("保护条件'工步起始电流下限延时保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.ChgDchgTimePrt))
                            {
                                issues.Add("保护条件'充放电时间上限保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.ChgDchgStartVoltRate))
                            {
                                issues.Add("保护条件'充放电起始电压变化速率保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.ChgDchgStartVoltRateVolt))
                            {
                                issues.Add("保护条件'充放电起始电压变化速率保护电压差'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleCCapChange))
                            {
                                issues.Add("保护条件'循环充电容量变化量保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleDCapChange))
                            {
                                issues.Add("保护条件'循环放电容量变化量保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleEndCCap))
                            {
                                issues.Add("保护条件'循环结束放电容量下限保护'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Prt.CycleCapEnable != null)
                            {
                                issues.Add("保护条件'循环容量统计使能'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Prt.CapCountEnable != null)
                            {
                                issues.Add("保护条件'容量统计使能'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Prt.TempFloww != null)
                            {
                                issues.Add("保护条件'温度跟随'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            if (stepItem.Prt.PressRate != null)
                            {
                                issues.Add("保护条件'膨胀力变化率'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                            // Remark is treated like any other unsupported field, so a note on the
                            // source step also adds an issue.
                            if (!string.IsNullOrWhiteSpace(stepItem.Prt.Remark))
                            {
                                issues.Add("保护条件'备注'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                            }
                        }
                        // SubStep is checked outside the Limit and Prt blocks, so it is reported
                        // even when both of those are null.
                        if (stepItem.SubStep != null)
                        {
                            // The whole SubStep value is dropped, however many sub steps it holds,
                            // with just one issue added.
                            issues.Add("工步参数'子工步'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepItem.StepID, stepType);
                        }

                        // The item is appended only after all limits, cutoffs and protections are
                        // filled; if anything above throws, the catch returns false and this item
                        // is not added.
                        step9.ListStep.Add(data);
                    }
                }

                // true means the loop reached the end of the source list or an end item; it does
                // not mean issues is empty, so callers need to inspect issues to learn what was
                // dropped.
                return true;
            }
            catch (Exception ex)
            {
                // The exception text goes only to LogFile and is not added to issues, so issues
                // alone does not show that the conversion stopped early.
                LogFile.LogErr(ex.ToString());
                // false here can follow partial work: step9 may already hold a new GlobalPrt and
                // some converted steps.
                return false;
            }
        }

        /// <summary>
        /// 从脉冲转换到脉冲参数
        /// </summary>
        public static PulseStepValue9 GetPulse9FromPulse(PulseStep pulse, int stepid, ref StepConvertIssue issues)
        {
            // pulse9 is created before any check, so every exit path, including a null pulse or a
            // caught exception, returns a non-null block.
            PulseStepValue9 pulse9 = new PulseStepValue9();
            // issues is a ref parameter, so a null passed in is replaced with a new collection
            // that the caller then sees.
            if (issues == null)
            {
                issues = new StepConvertIssue();
            }

            try
            {
                // A null pulse returns the empty block and adds no issues at all, not even the
                // fixed ParamLost notes below.
                if (pulse == null)
                {
                    return pulse9;
                }

                //脉冲模式
                if (pulse.PulseType == PulseStep.type.curr)
                {
                    // Only the curr and pow pulse types set PulseMode; any other type leaves what
                    // a new PulseStepValue9 holds.
                    pulse9.PulseMode = PulseModes.Curr;
                }
                else if (pulse.PulseType == PulseStep.type.pow)
                {
                    pulse9.PulseMode = PulseModes.Power;
                }

                //循环次数
                pulse9.CycleCount = pulse.Cycle.ToString();
                // This note about the missing period record interval, defaulting to 1, is added
                // for every non-null pulse, before any segment is built.
                issues.Add("脉冲工步无'周期记录间隔'参数,默认为'1'", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.pulse);
                //脉冲子步
                for (int i = 0; i < pulse.ListPulse.Count; i++)
                {
                    // Each source pulse item becomes one PulseSegment9: its Value goes to Mode and
                    // its PulseTime to Width as text, and the pulse-level VoltH and VoltL are
                    // copied into every segment. For example three source items on a pulse with
                    // one VoltH give three segments all carrying that same VoltH.
                    PulseStepItem step = pulse.ListPulse[i];
                    PulseSegment9 item = new PulseSegment9();
                    // Both branches set Mode the same way; for a pulse type other than curr or
                    // pow, Mode is left unset while Width and the voltages are still filled.
                    if (pulse.PulseType == PulseStep.type.curr)
                    {
                        item.Mode.SetValue(step.Value.ToString());
                    }
                    else if (pulse.PulseType == PulseStep.type.pow)
                    {
                        item.Mode.SetValue(step.Value.ToString());
                    }
                    // Width takes PulseTime as text; no unit conversion happens here.
                    item.Width = step.PulseTime.ToString();
                    item.VoltH.SetValue(pulse.VoltH);
                    item.VoltL.SetValue(pulse.VoltL);
                    // Segments are appended in source order, so segment i of the result matches
                    // ListPulse[i].
                    pulse9.ListPulseItem.Add(item);
                }

                // These three ParamLost notes come after the segments, so an exception while
                // building segments returns the partial block without them.
                issues.Add("脉冲工步无'上限'参数", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.pulse);
                issues.Add("脉冲工步无'下限'参数", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.pulse);
                issues.Add("脉冲工步无'截止电压'参数", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.pulse);

                // A normal return always carries four ParamLost notes for this step: the interval
                // one above and these three.
                return pulse9;
            }
            catch (Exception ex)
            {
                // Errors are only logged and the block built so far is returned; the return value
                // gives the caller no sign that it is partial.
                LogFile.LogErr(ex.ToString());
                return pulse9;
            }

        }

        /// <summary>
        /// 从模拟转换到模拟参数
        /// </summary>
        public static SimStepValue9 GetSim9FromSim(SimStepParam sim, int stepid, ref StepConvertIssue issues)
        {
            // sim9 is created first, so a null sim or a caught exception still returns a non-null
            // block.
            SimStepValue9 sim9 = new SimStepValue9();
            // Same ref-null handling as in GetPulse9FromPulse.
            if (issues == null)
            {
                issues = new StepConvertIssue();
            }

            try
            {
                // A null sim returns the empty block and adds no issues.
                if (sim == null)
                {
                    return sim9;
                }

                //文件路径
                sim9.Path = sim.SimPath;
                //模拟模式
                if (sim.SimMode == SimStepParam.type.curr)
                {
                    // Only curr and pow set Mode; other types leave what a new SimStepValue9
                    // holds.
                    sim9.Mode = SimModes.Curr;
                }
                else if (sim.SimMode == SimStepParam.type.pow)
                {
                    sim9.Mode = SimModes.Power;
                }

                //间隔周期
                issues.Add("模拟工况工步无'间隔周期'参数，默认值'1000ms'", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.sim);
                //循环次数
                issues.Add("模拟工况工步无'循环次数'参数，默认值'1'", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.sim);
                //系数
                sim9.Factor = sim.SimMult.ToString();
                //偏移
                issues.Add("模拟工况工步无'偏移'参数，默认值'0'", StepConvertIssueItem.IssueType.ParamLost, stepid, StepType.type.sim);
                //时间列
                issues.Add("模拟工况工步数据'时间列'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepid, StepType.type.sim);
                //列数据
                List<string> listData = sim.ListSimData.Select(item => item.ValueData.ToString()).ToList();
                // ListValue gets one string per ListSimData row, taken from ValueData in row
                // order. A non-null sim adds six issues: three ParamLost notes for the interval,
                // cycle count and offset defaults and three ParamInvalid notes for the time column
                // and the start and end rows. If ListSimData is null, Select throws, so only the
                // first four issues are added and ListValue stays unset.
                sim9.ListValue = listData;
                //开始行号
                issues.Add("模拟工况工步'开始行号'参数无效", StepConvertIssueItem.IssueType.ParamInvalid, stepid, StepType.type.sim);
                //结束行号
                issues.Add("模拟工况工步'结束行号'参数无效'", StepConvertIssueItem.IssueType.ParamInvalid, stepid, StepType.type.sim);

                // On success the block holds Path from SimPath, Mode, Factor from SimMult and
                // ListValue; every other SimStepValue9 field keeps its default.
                return sim9;
            }
            catch (Exception ex)
            {
                // As in the pulse helper, a failure is only logged and the partly filled block is
                // returned.
                LogFile.LogErr(ex.ToString());
                return sim9;
            }

        }

        /// <summary>
        /// Maps a condition's measured quantity to a cutoff kind, seven cases in all, with auxTemp
        /// mapping to the plain Temp kind. Anything else returns Undefine, which StepConvertToStep9
        /// treats as an invalid condition and skips.
        /// </summary>
        public static CutoffValueItem.Type GetCutoffTypeFromConditionType(ConditionStep.type type)
        {
            // Undefine is both the starting value and the default case, so an unlisted or
            // out-of-range enum value never yields a usable kind.
            CutoffValueItem.Type cutoffType = CutoffValueItem.Type.Undefine;
            switch (type)
            {
                case ConditionStep.type.volt:
                    cutoffType = CutoffValueItem.Type.Volt;
                    break;
                case ConditionStep.type.curr:
                    cutoffType = CutoffValueItem.Type.Curr;
                    break;
                case ConditionStep.type.time:
                    cutoffType = CutoffValueItem.Type.Time;
                    break;
                case ConditionStep.type.cap:
                    cutoffType = CutoffValueItem.Type.Cap;
                    break;
                case ConditionStep.type.eng:
                    cutoffType = CutoffValueItem.Type.Eng;
                    break;
                case ConditionStep.type.auxTemp:
                    cutoffType = CutoffValueItem.Type.Temp;
                    break;
                case ConditionStep.type.pow:
                    cutoffType = CutoffValueItem.Type.Pow;
                    break;
                default:
                    cutoffType = CutoffValueItem.Type.Undefine;
                    break;
            }

            return cutoffType;
        }

        /// <summary>
        /// Maps a condition's jump type to the action a cutoff takes when its test is met, in two
        /// stages: a switch for six named jump types, then a range check that can override it.
        /// </summary>
        public static CutoffValueItem.Action GetCutoffAcitonFromJumpType(ConditionStep.jumpType type)
        {
            // Undefine is also the starting value, so a jump type matched by neither the switch
            // nor the range stays Undefine.
            CutoffValueItem.Action cutAction = CutoffValueItem.Action.Undefine;
            switch (type)
            {
                case ConditionStep.jumpType.finish:
                    cutAction = CutoffValueItem.Action.Finish;
                    break;
                case ConditionStep.jumpType.protect:
                    cutAction = CutoffValueItem.Action.Protect;
                    break;
                case ConditionStep.jumpType.stop:
                    cutAction = CutoffValueItem.Action.Stop;
                    break;
                case ConditionStep.jumpType.pause:
                    cutAction = CutoffValueItem.Action.Pause;
                    break;
                case ConditionStep.jumpType.and:
                    cutAction = CutoffValueItem.Action.And;
                    break;
                case ConditionStep.jumpType.nextStep:
                    cutAction = CutoffValueItem.Action.NextStep;
                    break;
                default:
                    cutAction = CutoffValueItem.Action.Undefine;
                    break;
            }
            // Jump types from report to inStep inclusive are cast straight to
            // CutoffValueItem.Action by underlying number, replacing whatever the switch chose, so
            // the result is the Action member with the same numeric value. Reordering or
            // renumbering either enum changes this mapping without any compile error.
            if (type >= ConditionStep.jumpType.report && type <= ConditionStep.jumpType.inStep)
            {
                cutAction = (CutoffValueItem.Action)type;
            }

            // An Undefine result makes StepConvertToStep9 report the condition and skip it.
            return cutAction;
        }

        /// <summary>
        /// Fills a Step9's built-in variable table and its two built-in parameter lists from
        /// scratch. StepConvertToStep9 calls it only for a Step9 it has just created.
        /// </summary>
        public static void InitVar9(Step9 step9)
        {
            try
            {
                // All three collections are cleared first, so calling this on a filled Step9
                // replaces its built-in entries rather than duplicating them; clearing
                // DicVarTypeItem drops entries under every key, not only BuildIn.
                step9.DicVarTypeItem.Clear();

                step9.Rt.ListRtParam.Clear();
                step9.Df.ListBuildInDfParam.Clear();

                //initialize all buildin
                List<VarItem> allBuildIn = new List<VarItem>();
                // One VarItem is built for each built-in type from 1 up to but not including
                // finalEnd, so value 0 is skipped. If finalEnd were 5, types 1 to 4 would give
                // four items.
                for (int i = 1; i < (int)VarBuildIn.Type.finalEnd; i++)
                {
                    // The loop counter is cast to VarBuildIn.Type, so the list order follows the
                    // enum's numeric order.
                    VarItem var = new VarItem(VarItem.Types.BuildIn);
                    var.SetVarBuildInType((VarBuildIn.Type)i);
                    allBuildIn.Add(var);
                }

                // Only types listed in RtCustom.ListBuildInRt get an RtParam, in that list's
                // order. A listed type outside 1 to finalEnd minus 1 finds no VarItem and is
                // skipped; a type listed twice gives two RtParam entries built from the same
                // VarItem.
                foreach (VarBuildIn.Type itemType in RtCustom.ListBuildInRt)
                {
                    // FindIndex returns the first VarItem of that type, or -1 when none was built.
                    int temp = allBuildIn.FindIndex(p => p.VarBuildInType == itemType);
                    if (temp != -1)
                    {
                        RtParam listRt = new RtParam(allBuildIn[temp]);
                        step9.Rt.ListRtParam.Add(listRt);
                    }
                }

                // DfParam entries are chosen the same way from DfCustom.ListBuildInDf and draw on
                // the same allBuildIn list, so a type listed in both gets an RtParam and a DfParam
                // built from one VarItem.
                foreach (VarBuildIn.Type itemType in DfCustom.ListBuildInDf)
                {
                    int temp = allBuildIn.FindIndex(p => p.VarBuildInType == itemType);
                    if (temp != -1)
                    {
                        DfParam listRt = new DfParam(allBuildIn[temp]);
                        step9.Df.ListBuildInDfParam.Add(listRt);
                    }
                }

                // The full built-in list, not only the chosen subsets, is stored under the BuildIn
                // key, after the Rt and Df lists are filled.
                step9.DicVarTypeItem[VarItem.Types.BuildIn] = allBuildIn;
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the Step9 can be left with cleared or partly
                // rebuilt lists and the caller is not told.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
