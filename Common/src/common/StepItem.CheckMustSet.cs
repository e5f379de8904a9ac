/*
 * Checks one step against the system's list of fields that must be filled in, and collects a
 * localized "not set" message for each required field left blank. CheckMustSet walks
 * sysSet.ListMustSetSingleStep in order. For each entry it tests one value, mostly on _prt and a
 * few on _limit. String values count as missing when null, empty or whitespace; object values
 * count as missing only when null. Whether a gap becomes a warning or an error depends only on
 * whether the same entry is also in sysSet.ListMustSetTipOnly. Messages are appended to
 * _listCheckWarning and _listCheckErr, which this code never clears, so whoever calls it must read
 * or reset those lists around the call.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Common.Resource;


namespace Common
{
    public partial class StepItem : StepBase
    {       
        //检查必须设置项      
        private void CheckMustSet(SystemSet sysSet)
        {
            // Messages land in the warning and error lists in the order of this configuration
            // list, not in the order of the cases below, so reordering the configuration reorders
            // the output.
            foreach (SysStepLimit.type type in sysSet.ListMustSetSingleStep)
            {
                // Every case follows the same pattern. It tests one field, and only when that
                // field is blank does it look up the tip-only list to choose between a warning and
                // an error. The message is always Resource1.NotSet formatted with a label for the
                // field.
                switch (type)
                {
                    // Time is the only entry whose check depends on the step type and on other
                    // settings. All later cases test a single field.
                    case SysStepLimit.type.Time:
                        // The time requirement is skipped for the end, cycle, pause, sim and ctrl
                        // step types, and for any type whose integer value is 31 or above. Every
                        // other type is checked, rest included. For example, a type with value 31
                        // is exempt even though it is none of the five named types, while one with
                        // value 30 that is not named is checked.
                        if (_stepType != StepType.type.end && _stepType != StepType.type.cycle && _stepType != StepType.type.pause && _stepType != StepType.type.sim && _stepType != StepType.type.ctrl && (int)_stepType < 31)
                        {
                            // b records whether any acceptable form of time limit exists. It
                            // starts false, so a step with neither a limit time nor a qualifying
                            // time condition is reported.
                            bool b = false;
                            // A time condition can satisfy the requirement only when the system
                            // enables TimeGoTo and the step is not rest. A rest step therefore
                            // needs limitTime itself, even if it carries a time condition.
                            if (sysSet.ListSysStepLimit.Contains(SysStepLimit.type.TimeGoTo) && _stepType != StepType.type.rest)
                            {
                                // The loop does not stop at the first match. Any one condition of
                                // type time is enough, and later matches just set b again. An
                                // empty ListCondition leaves b unchanged.
                                foreach (ConditionStep cd in _limit.ListCondition)
                                {
                                    if (cd.ConditionType == ConditionStep.type.time)
                                    {
                                        // Setting b here only records that a time condition
                                        // exists. Its value is never inspected.
                                        b = true;
                                    }
                                }
                            }
                            // A non-blank limitTime satisfies the requirement on its own, whatever
                            // the conditions say. Trace: a rest step with limitTime " " and one
                            // time condition, with TimeGoTo enabled. The condition is ignored
                            // because the step is rest, the whitespace limit counts as blank, b
                            // stays false, and a message is added.
                            if (!string.IsNullOrWhiteSpace(_limit.limitTime))
                            {
                                b = true;
                            }
                            // Only a step with neither form of time limit gets this far, so a step
                            // using either form produces no message.
                            if (!b)
                            {
                                // Membership of Time in ListMustSetTipOnly turns the missing time
                                // into a warning; otherwise it is an error. Both messages use the
                                // stepTime label.
                                if (sysSet.ListMustSetTipOnly.Contains(type))
                                {
                                    _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.stepTime));
                                }
                                else
                                {
                                    _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.stepTime));
                                }
                            }
                        }
                        // This break also ends the case for the exempt step types, which add
                        // nothing.
                        break;
                    // Record time is read from _prt.recordTime. A value of only spaces counts as
                    // unset here, just like null or empty.
                    case SysStepLimit.type.recordTime:
                        if (string.IsNullOrWhiteSpace(_prt.recordTime))
                        {
                            // Same tip-only test as the other cases. Only the tip-only list
                            // decides severity, never the value itself.
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.recordTime));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.recordTime));
                            }
                        }
                        break;
                    // Voltage recording interval, from _prt.recordVolt. Any non-whitespace text
                    // passes; the value is not parsed or range-checked here.
                    case SysStepLimit.type.recordVolt:
                        if (string.IsNullOrWhiteSpace(_prt.recordVolt))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.recordVolt));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.recordVolt));
                            }
                        }
                        break;
                    // Current recording interval, from _prt.recordCurr. Like the other record
                    // entries, it applies to every step type.
                    case SysStepLimit.type.recordCurr:
                        if (string.IsNullOrWhiteSpace(_prt.recordCurr))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.recordCurr));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.recordCurr));
                            }
                        }
                        break;
                    // Auxiliary record time is read from _prt.auxRecordTime, which is a different
                    // field from the main recordTime checked above.
                    case SysStepLimit.type.recordAuxTime:
                        if (string.IsNullOrWhiteSpace(_prt.auxRecordTime))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxRecordTime));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxRecordTime));
                            }
                        }
                        break;
                    // Auxiliary voltage recording uses _prt.auxRecordVolt and the auxRecordVolt
                    // label.
                    case SysStepLimit.type.recordAuxVolt:
                        if (string.IsNullOrWhiteSpace(_prt.auxRecordVolt))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxRecordVolt));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxRecordVolt));
                            }
                        }
                        break;
                    // Auxiliary temperature recording uses _prt.auxRecordTemp. As with the other
                    // aux entries, it is reported whether or not any auxiliary channel exists,
                    // because no such condition is tested.
                    case SysStepLimit.type.recordAuxTemp:
                        if (string.IsNullOrWhiteSpace(_prt.auxRecordTemp))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxRecordTemp));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxRecordTemp));
                            }
                        }
                        break;
                    // Lower voltage protection, from _prt.prtVoltL. Unlike current and capacity,
                    // voltage limits are demanded for every step type.
                    case SysStepLimit.type.prtVoltL:
                        if (string.IsNullOrWhiteSpace(_prt.prtVoltL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtVoltL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtVoltL));
                            }
                        }
                        break;
                    // The continuation delay for the lower voltage limit is read from
                    // _prt.prtVoltLContinueDelayTime but reported under the voltLContinueDelayTime
                    // label. It is checked independently of whether prtVoltL itself is set.
                    case SysStepLimit.type.prtVoltLContinueDelayTime:
                        if (string.IsNullOrWhiteSpace(_prt.prtVoltLContinueDelayTime))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltLContinueDelayTime));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltLContinueDelayTime));
                            }
                        }
                        break;
                    // Upper voltage protection, from _prt.prtVoltH, checked separately from the
                    // lower limit. Either one can be required without the other.
                    case SysStepLimit.type.prtVoltH:
                        if (string.IsNullOrWhiteSpace(_prt.prtVoltH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtVoltH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtVoltH));
                            }
                        }
                        break;
                    // End lower voltage is read from _prt.prtEndVoltL and labelled endVoltL.
                    case SysStepLimit.type.prtEndVoltL:
                        if (string.IsNullOrWhiteSpace(_prt.prtEndVoltL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.endVoltL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.endVoltL));
                            }
                        }
                        break;
                    // _prt.prtCVDeltaIDelay is checked with no regard to the step type, so it is
                    // reported even on steps with no constant-voltage phase.
                    case SysStepLimit.type.prtCVDeltaIDelay:
                        if (string.IsNullOrWhiteSpace(_prt.prtCVDeltaIDelay))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCVDeltaIDelay));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCVDeltaIDelay));
                            }
                        }
                        break;
                    // End upper voltage is read from _prt.prtEndVoltH and labelled endVoltH.
                    case SysStepLimit.type.prtEndVoltH:
                        if (string.IsNullOrWhiteSpace(_prt.prtEndVoltH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.endVoltH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.endVoltH));
                            }
                        }
                        break;
                    // Current and capacity limits are demanded only when
                    // StepType.IsChargeOrDisCharge accepts StepTypee. For any other step type a
                    // blank value passes silently. This reads StepTypee, whereas the Time case
                    // reads the _stepType field.
                    case SysStepLimit.type.prtCurrL:
                        if (string.IsNullOrWhiteSpace(_prt.prtCurrL) && StepType.IsChargeOrDisCharge(StepTypee))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCurrL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCurrL));
                            }
                        }
                        break;
                    // Upper current limit, with the same charge/discharge gate as the lower one.
                    case SysStepLimit.type.prtCurrH:
                        if (string.IsNullOrWhiteSpace(_prt.prtCurrH) && StepType.IsChargeOrDisCharge(StepTypee))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCurrH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCurrH));
                            }
                        }
                        break;
                    // Upper capacity limit, also gated by IsChargeOrDisCharge.
                    case SysStepLimit.type.prtCapH:
                        if (string.IsNullOrWhiteSpace(_prt.prtCapH) && StepType.IsChargeOrDisCharge(StepTypee))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCapH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCapH));
                            }
                        }
                        break;
                    // Lower capacity limit. Its case comes after the upper one in code order, but
                    // the message order still follows the configuration list.
                    case SysStepLimit.type.prtCapL:
                        if (string.IsNullOrWhiteSpace(_prt.prtCapL) && StepType.IsChargeOrDisCharge(StepTypee))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCapL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtCapL));
                            }
                        }
                        break;
                    // The prtDelay entry reads _prt.delayTime and is labelled delayPrt. It is
                    // separate from the delayStep, delayContinue and delayMainAux entries further
                    // down.
                    case SysStepLimit.type.prtDelay:
                        if (string.IsNullOrWhiteSpace(_prt.delayTime))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayPrt));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayPrt));
                            }
                        }
                        break;
                    // Auxiliary lower voltage, from _prt.auxPrtVoltL, labelled auxVoltL.
                    case SysStepLimit.type.prtAuxVoltL:
                        if (string.IsNullOrWhiteSpace(_prt.auxPrtVoltL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxVoltL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxVoltL));
                            }
                        }
                        break;
                    // Auxiliary upper voltage, from _prt.auxPrtVoltH, labelled auxVoltH.
                    case SysStepLimit.type.prtAuxVoltH:
                        if (string.IsNullOrWhiteSpace(_prt.auxPrtVoltH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxVoltH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxVoltH));
                            }
                        }
                        break;
                    // Auxiliary lower temperature, from _prt.auxPrtTempL, labelled auxTempL.
                    case SysStepLimit.type.prtAuxTempL:
                        if (string.IsNullOrWhiteSpace(_prt.auxPrtTempL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxTempL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxTempL));
                            }
                        }
                        break;
                    // Auxiliary upper temperature, from _prt.auxPrtTempH, labelled auxTempH.
                    case SysStepLimit.type.prtAuxTempH:
                        if (string.IsNullOrWhiteSpace(_prt.auxPrtTempH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxTempH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.auxTempH));
                            }
                        }
                        break;
                    // The prtTempContinueL entry reads _prt.auxTempContinueL and is labelled
                    // tempContinueL. Entry, field and label names differ, so all three must be
                    // kept in step when any is renamed.
                    case SysStepLimit.type.prtTempContinueL:
                        if (string.IsNullOrWhiteSpace(_prt.auxTempContinueL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempContinueL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempContinueL));
                            }
                        }
                        break;
                    // Mirror of the previous case for the upper limit: entry prtTempContinueH,
                    // field auxTempContinueH, label tempContinueH.
                    case SysStepLimit.type.prtTempContinueH:
                        if (string.IsNullOrWhiteSpace(_prt.auxTempContinueH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempContinueH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempContinueH));
                            }
                        }
                        break;
                    // Auxiliary voltage difference, from _prt.auxPrtDiffVolt. The label reuses the
                    // entry name prtAuxDiffVolt rather than the field name.
                    case SysStepLimit.type.prtAuxDiffVolt:
                        if (string.IsNullOrWhiteSpace(_prt.auxPrtDiffVolt))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtAuxDiffVolt));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtAuxDiffVolt));
                            }
                        }
                        break;
                    // The prtCycleIR entry reads _prt.CycleIR with the cycleIR label. It is
                    // checked on every step, not only on cycle steps.
                    case SysStepLimit.type.prtCycleIR:
                        if (string.IsNullOrWhiteSpace(_prt.CycleIR))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.cycleIR));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.cycleIR));
                            }
                        }
                        break;
                    // The four temperature-box entries are independent: each of the high and low
                    // temperature and pressure fields can be required on its own.
                    case SysStepLimit.type.prtTempBoxTempH:
                        if (string.IsNullOrWhiteSpace(_prt.TempBoxTempH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxTempH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxTempH));
                            }
                        }
                        break;
                    // Low box temperature, from _prt.TempBoxTempL.
                    case SysStepLimit.type.prtTempBoxTempL:
                        if (string.IsNullOrWhiteSpace(_prt.TempBoxTempL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxTempL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxTempL));
                            }
                        }
                        break;
                    // High box pressure, from _prt.TempBoxPressH.
                    case SysStepLimit.type.prtTempBoxPressH:
                        if (string.IsNullOrWhiteSpace(_prt.TempBoxPressH))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxPressH));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxPressH));
                            }
                        }
                        break;
                    // Low box pressure, from _prt.TempBoxPressL.
                    case SysStepLimit.type.prtTempBoxPressL:
                        if (string.IsNullOrWhiteSpace(_prt.TempBoxPressL))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxPressL));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.tempBoxPressL));
                            }
                        }
                        break;
                    // The prtJumpVolt entry reads _prt.voltJumpValue, but the message uses the
                    // voltDropValue label. Keep this pairing in mind when searching for where the
                    // text comes from.
                    case SysStepLimit.type.prtJumpVolt:
                        if (string.IsNullOrWhiteSpace(_prt.voltJumpValue))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltDropValue));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltDropValue));
                            }
                        }
                        break;
                    // The prtVoltInspect entry reads _prt.voltInspect and reports it with the
                    // voltInspectBias label.
                    case SysStepLimit.type.prtVoltInspect:
                        if (string.IsNullOrWhiteSpace(_prt.voltInspect))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltInspectBias));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltInspectBias));
                            }
                        }
                        break;
                    // The inspection condition, _prt.voltInspectCnd, has its own entry. The
                    // inspection value above can be required without requiring this condition, and
                    // vice versa.
                    case SysStepLimit.type.prtVoltInspectCnd:
                        if (string.IsNullOrWhiteSpace(_prt.voltInspectCnd))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltInspectCnd));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.voltInspectCnd));
                            }
                        }
                        break;
                    // The prtCCDCPortDiffVolt entry reads _prt.CCDCPortDiffVolt; its label is the
                    // resource named CC_DCPortDiffVolt, spelled with an underscore.
                    case SysStepLimit.type.prtCCDCPortDiffVolt:
                        if (string.IsNullOrWhiteSpace(_prt.CCDCPortDiffVolt))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.CC_DCPortDiffVolt));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.CC_DCPortDiffVolt));
                            }
                        }
                        break;
                    // The four delta entries (voltage upper and lower, current upper and lower)
                    // are each checked on their own field. Requiring one does not require its
                    // partner.
                    case SysStepLimit.type.prtDeltaVUpper:
                        if (string.IsNullOrWhiteSpace(_prt.DeltaVUpper))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaVUpper));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaVUpper));
                            }
                        }
                        break;
                    // Delta voltage lower bound, from _prt.DeltaVLower.
                    case SysStepLimit.type.prtDeltaVLower:
                        if (string.IsNullOrWhiteSpace(_prt.DeltaVLower))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaVLower));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaVLower));
                            }
                        }
                        break;
                    // Delta current upper bound, from _prt.DeltaIUpper.
                    case SysStepLimit.type.prtDeltaIUpper:
                        if (string.IsNullOrWhiteSpace(_prt.DeltaIUpper))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaIUpper));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaIUpper));
                            }
                        }
                        break;
                    // Delta current lower bound, from _prt.DeltaILower.
                    case SysStepLimit.type.prtDeltaILower:
                        if (string.IsNullOrWhiteSpace(_prt.DeltaILower))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaILower));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.DeltaILower));
                            }
                        }
                        break;
                    // The prtDTdt entry reads _prt.DTemp.
                    case SysStepLimit.type.prtDTdt:
                        if (string.IsNullOrWhiteSpace(_prt.DTemp))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                // The label here is the fixed text "dTdt", not a resource lookup,
                                // so this message shows the same name in every language.
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, "dTdt"));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, "dTdt"));
                            }
                        }
                        break;
                    // VoltIntervalDiff is an object, not a string, so only null counts as unset.
                    // Any instance, even one whose own contents are empty, passes this check.
                    case SysStepLimit.type.VoltIntervalDiff:
                        if (_prt.VoltIntervalDiff == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.VoltIntervalDiff));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.VoltIntervalDiff));
                            }
                        }
                        break;
                    // The step-delay setting, _prt.delayStep, is checked as a string like most
                    // cases. Blank means null, empty or whitespace only.
                    case SysStepLimit.type.prtDelayStep:
                        if (string.IsNullOrWhiteSpace(_prt.delayStep))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {//设备配置中限制必填的且跳过配置为仅仅提示
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayStep));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayStep));
                            }
                        }
                        break;
                    // The continuation-delay setting, _prt.delayContinue, follows the same blank
                    // test and tip-only split as delayStep.
                    case SysStepLimit.type.prtDelayContinue:
                        if (string.IsNullOrWhiteSpace(_prt.delayContinue))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayContinue));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayContinue));
                            }
                        }
                        break;
                    // The main-versus-aux delay, _prt.delayMainAux, is the third separate delay
                    // entry in this group.
                    case SysStepLimit.type.prtDelayMainAux:
                        if (string.IsNullOrWhiteSpace(_prt.delayMainAux))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayMainAux));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.delayMainAux));
                            }
                        }
                        break;
                    // _prt.prtBfgsVolt is checked with the prtBfgsVolt label. Field and label
                    // share the name.
                    case SysStepLimit.type.prtBfgsVolt:
                        if (string.IsNullOrWhiteSpace(_prt.prtBfgsVolt))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtBfgsVolt));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.prtBfgsVolt));
                            }
                        }
                        break;
                    // _prt.SwitchAuxElectrode is held as a string, so a blank string fails this
                    // check just as null does.
                    case SysStepLimit.type.SwitchAuxElectrode:
                        if (string.IsNullOrWhiteSpace(_prt.SwitchAuxElectrode))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.SwitchAuxElectrode));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.SwitchAuxElectrode));
                            }
                        }
                        break;
                    // The three plat entries each map to their own voltage field, platVolt1 to
                    // platVolt3. Requiring one does not require the others.
                    case SysStepLimit.type.plat1:
                        if (string.IsNullOrWhiteSpace(_prt.platVolt1))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.PlatVolt1));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.PlatVolt1));
                            }
                        }
                        break;
                    // Second plateau value: entry plat2 pairs with field platVolt2 and label
                    // PlatVolt2.
                    case SysStepLimit.type.plat2:
                        if (string.IsNullOrWhiteSpace(_prt.platVolt2))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.PlatVolt2));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.PlatVolt2));
                            }
                        }
                        break;
                    // Third plateau value: entry plat3 pairs with field platVolt3 and label
                    // PlatVolt3.
                    case SysStepLimit.type.plat3:
                        if (string.IsNullOrWhiteSpace(_prt.platVolt3))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.PlatVolt3));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.PlatVolt3));
                            }
                        }
                        break;
                    // The range entry reads _prt.CurrRange. Only presence is checked, not whether
                    // the range suits the step.
                    case SysStepLimit.type.range:
                        if (string.IsNullOrWhiteSpace(_prt.CurrRange))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.range));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.range));
                            }
                        }
                        break;
                    // CycleCapEnable is checked for null only, so any assigned value passes,
                    // whatever it holds.
                    case SysStepLimit.type.CycleCapEnable:
                        if (_prt.CycleCapEnable == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                // From this case on, several labels come from
                                // SysStepLimit.Text(type) rather than a named resource. The
                                // message text therefore follows that method's mapping for the
                                // entry.
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // The record1 to record3 entries read _limit rather than _prt, and only null
                    // counts as unset.
                    case SysStepLimit.type.record1:
                        if (_limit.record1 == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                // The label is built by appending the digit to subRecord. For
                                // entry record1 the text is subRecord followed by "1".
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.subRecord + "1"));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.subRecord + "1"));
                            }
                        }
                        break;

                    // TempFlow reads _prt.TempFloww, spelled with a double w, and treats only null
                    // as unset.
                    case SysStepLimit.type.TempFlow:
                        if (_prt.TempFloww == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.TempFlow));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.TempFlow));
                            }
                        }
                        break;
                    // Second sub-record on _limit, labelled subRecord plus "2". It is independent
                    // of record1.
                    case SysStepLimit.type.record2:
                        if (_limit.record2 == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.subRecord + "2"));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.subRecord + "2"));
                            }
                        }
                        break;
                    // Third sub-record on _limit, labelled subRecord plus "3".
                    case SysStepLimit.type.record3:
                        if (_limit.record3 == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.subRecord + "3"));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, Common.Resource.Resource.subRecord + "3"));
                            }
                        }
                        break;
                    // The three step-start delays (voltage, current, current lower) are separate
                    // string fields, each reported under SysStepLimit.Text for its own entry.
                    case SysStepLimit.type.StepStartVoltDelay:
                        if (string.IsNullOrWhiteSpace(_prt.StepStartVoltDelay))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    
                    // _prt.PresetReserveTimePause is checked as a string, so whitespace-only text
                    // counts as missing.
                    case SysStepLimit.type.PresetReserveTimePause:
                        if (string.IsNullOrWhiteSpace(_prt.PresetReserveTimePause))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // Step-start current delay, from _prt.StepStartCurrDelay. It is required
                    // independently of the voltage delay above.
                    case SysStepLimit.type.StepStartCurrDelay:
                        if (string.IsNullOrWhiteSpace(_prt.StepStartCurrDelay))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // Step-start current lower delay, from _prt.StepStartCurrLowerDelay. It has
                    // its own entry apart from StepStartCurrDelay.
                    case SysStepLimit.type.StepStartCurrLowerDelay:
                        if (string.IsNullOrWhiteSpace(_prt.StepStartCurrLowerDelay))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // _prt.ChgDchgTimePrt is required for every step type, even though the current
                    // limits above are gated by IsChargeOrDisCharge.
                    case SysStepLimit.type.ChgDchgTimePrt:
                        if (string.IsNullOrWhiteSpace(_prt.ChgDchgTimePrt))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // _prt.ChgDchgStartVoltRate is likewise checked with no step-type gate.
                    case SysStepLimit.type.ChgDchgStartVoltRate:
                        if (string.IsNullOrWhiteSpace(_prt.ChgDchgStartVoltRate))
                        {
                            //设备配置中限制必填的且跳过配置为仅仅提示
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // The CycleCCapChange, CycleDCapChange and CycleEndCCap entries are checked on
                    // every step, not only on cycle steps, as long as they appear in the must-set
                    // list.
                    case SysStepLimit.type.CycleCCapChange:
                        if (string.IsNullOrWhiteSpace(_prt.CycleCCapChange))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // Second cycle capacity-change field, _prt.CycleDCapChange, separate from
                    // CycleCCapChange.
                    case SysStepLimit.type.CycleDCapChange:
                        if (string.IsNullOrWhiteSpace(_prt.CycleDCapChange))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // _prt.CycleEndCCap has its own entry, separate from the two change values
                    // above.
                    case SysStepLimit.type.CycleEndCCap:
                        if (string.IsNullOrWhiteSpace(_prt.CycleEndCCap))
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, SysStepLimit.Text(type)));
                            }
                        }
                        break;
                    // The CndPressRate entry reads _prt.PressRate and treats only null as unset.
                    // Its label comes from the ExPressRate resource.
                    case SysStepLimit.type.CndPressRate:
                        if (_prt.PressRate == null)
                        {
                            if (sysSet.ListMustSetTipOnly.Contains(type))
                            {
                                _listCheckWarning.Add(string.Format(Resource1.NotSet, (Common.Resource.Resource.ExPressRate)));
                            }
                            else
                            {
                                _listCheckErr.Add(string.Format(Resource1.NotSet, (Common.Resource.Resource.ExPressRate)));
                            }
                        }
                        break;
                    // Any entry not matched above adds no message, so a new SysStepLimit value
                    // needs its own case here before it can be enforced.
                    default:
                        break;
                }
            }
        }
    }
}
