/*
 * Validates one step's settings and appends a localized message to _listCheckErr for each problem
 * found, without throwing or returning a result. Nothing here clears the list, so messages build
 * up on whatever it already holds. Checking does not stop at the first error, so one call can add
 * several messages, some with the same text. The order is: condition counts and each condition's
 * jump, type and expression fields; the limit expressions; paired and non-negative protection
 * fields; limit values against their protection bounds; and finally the sign of current, capacity
 * and energy conditions against the charge or discharge direction.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public partial class StepItem : StepBase
    {

        /// <summary>
        /// bHaveCapEnable only matters in the last loop: when it is true, capacity and energy
        /// conditions skip the sign check.
        /// </summary>
        void CheckValueValid(bool bHaveCapEnable)
        {
            // The two count checks are an if/else, so at most one count message is added. The
            // second check counts all three lists together. For example, 60 conditions, 30 GARRAVEX and
            // 20 SMBus conditions make 110, which is over 100 and reports an error.
            if (_limit.ListCondition.Count > 100)
            {
                _listCheckErr.Add(Common.Resource.Resource.CndCount20);
            }
            else if (_limit.ListCondition.Count + _limit.ListGARRAVEX.Count + _limit.ListSmbusCnd.Count > 100)
            {
                _listCheckErr.Add(Common.Resource.Resource.cndCount100);
            }
            // Per-condition messages are formatted with i + 1, so they report 1-based positions.
            // For example, the condition at index 2 is reported as 3.
            for (int i = 0; i < _limit.ListCondition.Count; i++)
            {
                ConditionStep cs = _limit.ListCondition[i];
                // The integer value of JumpLine is compared with this step's ID, so a condition
                // whose jump value equals the current step's own ID is reported.
                if (((Int32)cs.JumpLine) == _stepID)
                {
                    this._listCheckErr.Add(Common.Resource.Resource.ifCanNotJumpCurrLine);
                }
                if (cs.JumpLine == ConditionStep.jumpType.and)
                {
                    // A condition whose jump is 'and' may not be the last one in the list. With 3
                    // conditions, an 'and' at index 2 is reported.
                    if (i == _limit.ListCondition.Count - 1)
                    {
                        _listCheckErr.Add(Common.Resource.Resource.lastCndErr);
                    }
                }
                if (cs.ConditionType == ConditionStep.type.durationTime)
                {
                    if (cs.JumpLine != ConditionStep.jumpType.and)
                    {
                        // A duration-time condition passes only if it is part of an 'and' pair:
                        // either its own jump is 'and', or the previous condition's jump is 'and'.
                        // A duration at index 0 with any other jump always fails, because it has
                        // no previous condition.
                        if (i == 0 || _limit.ListCondition[i - 1].JumpLine != ConditionStep.jumpType.and)
                        {
                            _listCheckErr.Add(Common.Resource.Resource.ifDurationTimeErr);
                        }
                    }
                }
                // Expression text and name must both be non-blank for expression conditions. The
                // same applies to set and AnalyticThrow conditions whose GlobleType is Expression.
                if (cs.ConditionType == ConditionStep.type.expression || ((cs.ConditionType == ConditionStep.type.set || cs.ConditionType == ConditionStep.type.AnalyticThrow) && cs.GlobleType == ConditionStep.SetType.Expression))
                {
                    if (string.IsNullOrWhiteSpace(cs.Expression) || string.IsNullOrWhiteSpace(cs.ExpressionName))
                    {
                        _listCheckErr.Add(string.Format(Common.Resource.Resource1.ExpressionEmpty, i + 1));
                    }
                }
                if (cs.ConditionType == ConditionStep.type.set || cs.ConditionType == ConditionStep.type.AnalyticThrow)
                {
                    // Set and AnalyticThrow conditions need a non-blank user variable key from
                    // Expression.Key. When GlobleType is Global, the global variable key is
                    // checked as well, and a blank one reports the ExpressionEmpty message.
                    if (string.IsNullOrWhiteSpace(Expression.Key(cs.GlobleVarUserID)))
                    {
                        _listCheckErr.Add(string.Format(Common.Resource.Resource1.UserEmpty, i + 1));
                    }
                    if (cs.GlobleType == ConditionStep.SetType.Global && string.IsNullOrWhiteSpace(Expression.Key(cs.ISGlobleVarID)))
                    {
                        _listCheckErr.Add(string.Format(Common.Resource.Resource1.ExpressionEmpty, i + 1));
                    }
                }
            }
            // Each limit expression is checked only when it is present. Both can fail and add the
            // same message twice.
            if (Limit.LimitExpression1 != null)
            {
                if (string.IsNullOrWhiteSpace(Limit.LimitExpression1.Expression) || string.IsNullOrWhiteSpace(Limit.LimitExpression1.ExpressionName))
                {
                    _listCheckErr.Add(Common.Resource.Resource.limitExpressionEmpty);
                }
            }
            if (Limit.LimitExpression2 != null)
            {
                if (string.IsNullOrWhiteSpace(Limit.LimitExpression2.Expression) || string.IsNullOrWhiteSpace(Limit.LimitExpression2.ExpressionName))
                {
                    _listCheckErr.Add(Common.Resource.Resource.limitExpressionEmpty);
                }
            }

            // The two bfgs fields must be set together or left blank together. For example, a time
            // of "10" with a blank voltage reports an error, while two blank fields pass.
            if (!string.IsNullOrWhiteSpace(_prt.prtBfgsTime) || !string.IsNullOrWhiteSpace(_prt.prtBfgsVolt))
            {
                if (string.IsNullOrWhiteSpace(_prt.prtBfgsTime) || string.IsNullOrWhiteSpace(_prt.prtBfgsVolt))
                {
                    _listCheckErr.Add(Common.Resource.Resource.bfgsMustSetTestTimeAndVOlt);
                }
            }
            //不能为负检查
            CheckNegative(_limit.limitCurr, Common.Resource.Resource.CurrLimitCanNotBeNegative);
            CheckNegative(_limit.cutoffCurr, Common.Resource.Resource.currCutoffCanNotBeNegative);
            CheckNegative(_limit.limitCap, Common.Resource.Resource.CapCutoffCanNotBeNegative);
            CheckNegative(_limit.limitEng, Common.Resource.Resource.EngCutoffCanNotBeNegative);
            CheckNegative(_limit.cutoffDV, Common.Resource.Resource.DvCanNotBeNegative);

            // Power is checked for negatives unless the step is a follow step whose followValue
            // exists and has signal type OnVolt. Non-follow steps, and follow steps with a null
            // followValue, are always checked.
            if (StepTypee != StepType.type.follow || _limit.followValue == null || _limit.followValue.SigType != FollowStep.SignalType.OnVolt)
            {
                CheckNegative(_limit.limitPow, Common.Resource.Resource.powCanNotBeNegative);
            }

            CheckNegative(_limit.limitIr, Common.Resource.Resource.IrCanNotBeNegative);
            CheckNegative(_limit.FormationPressure, Common.Resource.Resource.PressCanNotBeNegative);
            CheckNegative(_prt.recordTime, Common.Resource.Resource.TimeRecordCanNotBeNegative);
            CheckNegative(_prt.recordVolt, Common.Resource.Resource.VoltRecordCanNotBeNegative);
            CheckNegative(_prt.recordCurr, Common.Resource.Resource.CurrRecordCanNotBeNegative);
            CheckNegative(_prt.auxRecordTime, Common.Resource.Resource.AuxTimeRecordCanNotBeNegative);
            CheckNegative(_prt.auxRecordVolt, Common.Resource.Resource.AuxVoltRecordCanNotBeNegative);
            CheckNegative(_prt.auxRecordTemp, Common.Resource.Resource.AuxTempRecordCanNotBeNegative);
            CheckNegative(_prt.prtCapH, Common.Resource.Resource.CapHPrtCanNotBeNegative);
            CheckNegative(_prt.prtCapL, Common.Resource.Resource.CapLPrtCanNotBeNegative);
            CheckNegative(_prt.delayTime, Common.Resource.Resource.DelayPrtCanNotBeNegative);
            CheckNegative(_prt.auxPrtDiffVolt, Common.Resource.Resource.AuxDiffVoltPrtCanBeNegative);
            CheckNegative(_prt.delayStep, Common.Resource.Resource.DelayStepPrtCanNotBeNegative);
            CheckNegative(_prt.delayContinue, Common.Resource.Resource.DelayContinuePrtCanNotBeNegative);
            CheckNegative(_prt.delayMainAux, Common.Resource.Resource.DelyaMainAuxPrtCanNotBeNegative);
            CheckNegative(_prt.prtBfgsTime, Common.Resource.Resource.bfgsTimePrtCanNotBeNegative);
            // The delta bounds have no dedicated message. Theirs is built from the lessThan
            // format, using the field's display name and 0.
            CheckNegative(_prt.DeltaILower, String.Format(Common.Resource.Resource2.lessThan, Common.Resource.Resource.DeltaILower, 0));
            CheckNegative(_prt.DeltaIUpper, String.Format(Common.Resource.Resource2.lessThan, Common.Resource.Resource.DeltaIUpper, 0));
            CheckNegative(_prt.DeltaVLower, String.Format(Common.Resource.Resource2.lessThan, Common.Resource.Resource.DeltaVLower, 0));
            CheckNegative(_prt.DeltaVUpper, String.Format(Common.Resource.Resource2.lessThan, Common.Resource.Resource.DeltaVUpper, 0));
            CheckNegative(_limit.ChangeCVPre, Common.Resource.Resource.ChangeCVPreNotBeNegative);

            //不能为0检查
            CheckZero(_prt.recordTime, String.Format(Common.Resource.Resource1.canNotZero, Common.Resource.Resource.recordTime));
            CheckZero(_prt.auxRecordTime, String.Format(Common.Resource.Resource1.canNotZero, Common.Resource.Resource.auxRecordTime));

            //限制值<=保护值
            CheckUp(_limit.limitVolt, _prt.prtVoltH, false, Common.Resource.Resource.voltLimitMustLessThanVoltHPrt);            
            CheckLower(_limit.limitVolt, _prt.prtVoltL, false, Common.Resource.Resource.voltLimitMustLargeThanVoltLPrt);
            // Follow initial values are held to the same voltage protection bounds as the limit
            // voltage, but only when the follow value has a voltage follow.
            if (StepTypee == StepType.type.follow && _limit.followValue != null && _limit.followValue.HasVoltFollow)
            {
                CheckUp(_limit.followValue.VoltFollow.InitialValue, _prt.prtVoltH, false, Common.Resource.Resource.InitVoltMustLessThanVoltHPrt);
                CheckLower(_limit.followValue.VoltFollow.InitialValue, _prt.prtVoltL, false, Common.Resource.Resource.InitVoltMustLargeThanVoltLPrt);
            }

            // bAbs is true only for discharge step types. It is passed to the current and power
            // limit comparisons, while the other comparisons pass false.
            bool bAbs = false;
            if (StepType.IsDisCharge(_stepType))
            {
                bAbs = true;
            }
            CheckUp(_limit.limitCurr, _prt.prtCurrH, bAbs, Common.Resource.Resource.CurrLimitMustLessThanCurrHPrt);
            CheckLower(_limit.limitCurr, _prt.prtCurrL, bAbs, Common.Resource.Resource.CurrLimitMustLargeThanCurrLPrt);
            if (StepTypee == StepType.type.follow && _limit.followValue != null && _limit.followValue.HasCurrFollow)
            {
                CheckUp(_limit.followValue.CurrFollow.InitialValue, _prt.prtCurrH, false, Common.Resource.Resource.InitCurrMustLessThanCurrHPrt);
                CheckLower(_limit.followValue.CurrFollow.InitialValue, _prt.prtCurrL, false, Common.Resource.Resource.InitCurrMustLargeThanCurrLPrt);
            }

            CheckUp(_limit.cutoffVolt, _prt.prtVoltH, false, Common.Resource.Resource.CutoffVoltCndMustLessThanVoltHPrt);
            CheckLower(_limit.cutoffVolt, _prt.prtVoltL, false, Common.Resource.Resource.cutoffVoltCndMustLargeThanVoltLPrt);
            // The follow step's cutoff voltage is compared only when its text is non-blank, so an
            // empty follow limit is never compared.
            if (StepTypee == StepType.type.follow && _limit.followValue != null && !string.IsNullOrWhiteSpace(_limit.followValue.LimitVolt))
            {
                CheckUp(_limit.followValue.LimitVolt, _prt.prtVoltH, false, Common.Resource.Resource.CutoffVoltMustLessThanVoltHPrt);
                CheckLower(_limit.followValue.LimitVolt, _prt.prtVoltL, false, Common.Resource.Resource.cutoffVoltMustLargeThanVoltLPrt);
            }

            // Cutoff current passes false for bAbs, whatever the step direction, unlike the limit
            // current above.
            CheckUp(_limit.cutoffCurr, _prt.prtCurrH, false, Common.Resource.Resource.CurrCutoffMustLessThanCurrHPrt);
            CheckLower(_limit.cutoffCurr, _prt.prtCurrL, false, Common.Resource.Resource.CurrCutoffMustLargeThanCurrLPrt);
            if (StepTypee == StepType.type.follow && _limit.followValue != null && !string.IsNullOrWhiteSpace(_limit.followValue.LimitCurr))
            {
                CheckUp(_limit.followValue.LimitCurr, _prt.prtCurrH, false, Common.Resource.Resource.CurrCutoffValueMustLessThanCurrHPrt);
                CheckLower(_limit.followValue.LimitCurr, _prt.prtCurrL, false, Common.Resource.Resource.CurrCutoffValueMustLargeThanCurrLPrt);
            }

            CheckUp(_limit.limitPow, _prt.prtPowerH, bAbs, Common.Resource.Resource.PowLimitMustLessThanPowHPrt);
            CheckLower(_limit.limitPow, _prt.prtPowerL, bAbs, Common.Resource.Resource.PowLimitMustLargeThanPowLPrt);

            // The auxiliary high voltage and temperature limits are passed as values with their
            // low limits as the lower bound, so each high/low pair is checked against each other
            // rather than against a protection.
            CheckLower(_limit.auxLimitVoltH, _limit.auxLimitVoltL, false, Common.Resource.Resource.MaxViMustLargeThanMinVi);
            CheckLower(_limit.auxLimitTempH, _limit.auxLimitTempL, false, Common.Resource.Resource.MaxTiMustLargeThanMinTi);

            // This second pass over the conditions applies sign rules based on whether the step
            // type is charge or discharge. Steps that are neither get no sign checks here.
            foreach (ConditionStep cstep in _limit.ListCondition)
            {
                // For current expression conditions, a negative value on a charge step or a
                // positive value on a discharge step is reported. A value of 0 passes in both
                // cases.
                if (cstep.ConditionType == ConditionStep.type.expression && cstep.Expression == Expression.Key(Expression.ValueType.curr))
                {
                    if (StepType.IsCharge(_stepType))
                    {
                        if (cstep.Value < 0)
                        {
                            _listCheckErr.Add(String.Format(Common.Resource.Resource1.expressionCanNotNegative, cstep.ToString()));
                        }
                    }
                    else if (StepType.IsDisCharge(_stepType))
                    {
                        if (cstep.Value > 0)
                        {
                            _listCheckErr.Add(String.Format(Common.Resource.Resource1.expresstionCanNotPositive, cstep.ToString()));
                        }
                    }
                }

                // This applies the same sign rules as for current to conditions whose key is
                // capacity (for expression-type conditions) or energy. It runs only when
                // bHaveCapEnable is false.
                if ((cstep.ConditionType == ConditionStep.type.expression && cstep.Expression == Expression.Key(Expression.ValueType.cap)) || cstep.Expression == Expression.Key(Expression.ValueType.eng))
                {
                    if (!bHaveCapEnable)
                    {
                        if (StepType.IsCharge(_stepType))
                        {
                            if (cstep.Value < 0)
                            {
                                _listCheckErr.Add(String.Format(Common.Resource.Resource1.expressionCanNotNegative, cstep.ToString()));
                            }
                        }
                        else if (StepType.IsDisCharge(_stepType))
                        {
                            if (cstep.Value > 0)
                            {
                                _listCheckErr.Add(String.Format(Common.Resource.Resource1.expresstionCanNotPositive, cstep.ToString()));
                            }
                        }
                    }
                }
            }
        }
    }
}
