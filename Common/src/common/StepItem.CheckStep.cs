/*
 * Validates one test step's settings and collects the problems it finds as localized messages in
 * _listCheckErr. CheckStep is the entry point: it clears the error and warning lists and works out
 * the current range, scale and smallest allowed range from the check condition, or from the step's
 * own protection range if one is given. It then runs the per-type value rules through
 * CheckStepValue, the range and validity checks, the required-settings check for working step
 * types, and the water cooler check. CheckMainRecord, CheckValidAuxCount and CheckAllPrt can be
 * called separately. The first two append to the same list and never clear it, so their errors are
 * lost if CheckStep runs after them.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Common
{
    public partial class StepItem : StepBase
    {
        public void CheckStep(StepCheckCnd cnd, bool bHaveCapEnable)
        {
            // Both lists are emptied here and nowhere else in these checks, so a repeated call
            // reports only the findings of this run, while every other check only appends.
            _listCheckErr.Clear();
            _listCheckWarning.Clear();
            // Starting scale from the condition's range and device type; it is recomputed below
            // when the protection settings name their own range.
            double dScale = Unit.GetCurrScale(cnd.CurrRange, cnd.DevType);
            // Starts at the condition's own range value and is lowered to the smallest entry of
            // cnd.ListRange. For example, if the condition range gives 10 and the list gives 5 and
            // 20, the minimum ends as 5.
            double dMinCurrRange = Unit.GetCurrRange(cnd.CurrRange);//设置最小档为当前档位
            List<float> listCurrRange = new List<float>();
            // Sets the shared SysUnit.Curr to 3 before the loop formats values with
            // SysUnit.ToDisplayCurrStr. The setting is not restored afterwards, so later
            // formatting through SysUnit sees the changed value.
            SysUnit.Curr = 3;
            foreach (float v in cnd.ListRange)
            {
                // Each available range goes through Unit.GetCurrRange, is formatted for display
                // and is parsed back to a float. float.Parse throws if the formatted text is not a
                // number in the current culture. The membership tests below and in Check_cv use
                // exact float equality against these round-tripped values.
                float nCurrSet = float.Parse(SysUnit.ToDisplayCurrStr(Unit.GetCurrRange(v).ToString(), -1, true));
                listCurrRange.Add(nCurrSet);
                // Keeps the running minimum. The comparison mixes the float list value with the
                // double starting value.
                if (nCurrSet < dMinCurrRange)
                {
                    dMinCurrRange = BTS.ToDouble(nCurrSet);
                }
            }

            // nRange defaults to the condition's range and is replaced only when the protection
            // settings give a non-blank range string.
            float nRange = cnd.CurrRange;
            if (!string.IsNullOrWhiteSpace(_prt.CurrRange))//如果prt参数有电流档位了
            {
                // double.Parse throws on non-numeric text, so a malformed protection range stops
                // the whole check with an exception instead of adding an error.
                nRange = (float)(double.Parse(_prt.CurrRange));
                // The scale follows the overriding range, so CheckRange below works with the
                // step's own range, not the condition's.
                dScale = Unit.GetCurrScale(nRange, cnd.DevType);
                // From here on, nRange holds the value already converted through
                // Unit.GetCurrRange.
                nRange = (float)Unit.GetCurrRange(nRange);
                // The range must be one of the ranges the device offers. If it is not, an error
                // naming the value in mA is added, but the check goes on and uses the range
                // anyway.
                if (!listCurrRange.Contains((float)Unit.GetCurrRange(nRange)))
                {
                    _listCheckErr.Add(string.Format(Resource1.rangeNotExit, Unit.GetCurrRange(nRange).ToString() + "mA"));
                }
                // With an override, the smallest range is forced to the override itself, which
                // replaces the list minimum found above.
                dMinCurrRange = BTS.ToDouble(nRange);
            }

            // nRange goes through Unit.GetCurrRange again here. In the override branch it has
            // already been converted once at the line before the membership test.
            double dRange = Unit.GetCurrRange(nRange);//真实的电流档位

            // Runs the per-type rules first, then CheckRange with the resolved range, minimum and
            // scale, then CheckValueValid with the capacity-enable flag.
            CheckStepValue(cnd.VoltRange, dRange, dMinCurrRange, cnd.SysSet, listCurrRange);//各个工步的数值范围检查
            CheckRange(dRange, dMinCurrRange, dScale, cnd);
            CheckValueValid(bHaveCapEnable);
            // Cycle, end, pause and sub-step entries hold no working values of their own, so the
            // required-settings check runs only for the other step types.
            if (_stepType != StepType.type.cycle && _stepType != StepType.type.end && _stepType != StepType.type.pause && _stepType != StepType.type.SubStep)
            {
                CheckMustSet(cnd.SysSet);
            }
            
            // Runs for every step type, including the ones excluded above.
            CheckWaterCooler();
        }

        /// <summary>
        /// If any plain, GARRAVEX or SMBus condition jumps to OpenWaterCooler, the step must also give
        /// water cooler settings or an environment flow. Otherwise an error is added.
        /// </summary>
        private void CheckWaterCooler()
        {
            // Becomes true as soon as any condition list holds an OpenWaterCooler jump. Once it is
            // set, the later lists are not searched.
            bool bFlowSet = false;
            foreach (ConditionStep c in _limit.ListCondition)
            {
                if (c.JumpLine == ConditionStep.jumpType.OpenWaterCooler)
                {
                    bFlowSet = true; break;
                }
            }

            // GARRAVEX conditions are scanned only if the plain conditions had no such jump.
            if (!bFlowSet)
            {
                foreach (DBCcndStep c in _limit.ListGARRAVEX)
                {
                    if (c.JumpLine == ConditionStep.jumpType.OpenWaterCooler)
                    {
                        bFlowSet = true; break;
                    }
                }
            }

            // SMBus conditions are the last list searched.
            if (!bFlowSet)
            {
                foreach (SmbusCnd c in _limit.ListSmbusCnd)
                {
                    if (c.JumpLine == ConditionStep.jumpType.OpenWaterCooler)
                    {
                        bFlowSet = true; break;
                    }
                }
            }
            // Either a water cooler settings object or a non-blank environment flow is enough to
            // count as having the needed values.
            bool bSetNum = false;

            if (_limit.WaterCooler != null)
            {
                bSetNum = true;
            }

            if(_limit.Environment!=null && !string.IsNullOrWhiteSpace(_limit.Environment.Flow))
            {
                bSetNum = true;
            }

            // An error is added only when a jump asks for the cooler and no values are given. A
            // step with no OpenWaterCooler jump passes whatever its settings.
            if (bFlowSet && !bSetNum)
            {
                _listCheckErr.Add(Common.Resource.Resource.noWaterCoolerParam);
            }
        }

        public void CheckMainRecord()
        {
            // These step types record nothing of their own, so they are exempt. Unlike CheckStep,
            // cv steps are also skipped here.
            if (_stepType == StepType.type.end || _stepType == StepType.type.cycle
                || _stepType == StepType.type.pause || _stepType == StepType.type.SubStep
                || _stepType == StepType.type.cv)//不用检查了
            {
                return;
            }

            // Any one of the three record intervals (time, current or voltage) is enough. The
            // error is added only when all three are blank.
            if (string.IsNullOrWhiteSpace(_prt.recordTime) && string.IsNullOrWhiteSpace(_prt.recordCurr) && string.IsNullOrWhiteSpace(_prt.recordVolt))
            {
                _listCheckErr.Add(Common.Resource.Resource.recordEmpty);
            }
        }

        public void CheckAuxRecord()
        {
            if (_stepType == StepType.type.end || _stepType == StepType.type.cycle
                || _stepType == StepType.type.pause)//不用检查了
            {
                return;
            }
        }

        public void CheckValidAuxCount(int nValidAuxChlCount)
        {
            // Only auxiliary temperature and auxiliary voltage conditions are compared with the
            // channel count. An AuxID equal to the count passes, so with 4 valid channels AuxID 4
            // is accepted and 5 gives an error. Each offending condition adds its own message, so
            // the same text can appear more than once.
            foreach (ConditionStep cnd in _limit.ListCondition)
            {
                if (cnd.ConditionType == ConditionStep.type.auxTemp || cnd.ConditionType == ConditionStep.type.AuxVolt)
                {
                    if (cnd.AuxID > nValidAuxChlCount)
                    {
                        _listCheckErr.Add(string.Format(Resource1.ifAuxCountErr, ConditionStep.Text(cnd.ConditionType)));
                    }
                }
            }
        }

        public bool CheckAllPrt()
        {
            // Returns false only when all 17 protection fields listed here are blank, and true if
            // any one has text. The range field _prt.CurrRange and the record fields are not part
            // of this test. The method reads state only and adds no errors.
            if (string.IsNullOrWhiteSpace(_prt.prtVoltL) && string.IsNullOrWhiteSpace(_prt.prtVoltH)
                && string.IsNullOrWhiteSpace(_prt.prtCurrL) && string.IsNullOrWhiteSpace(_prt.prtCurrH)
                && string.IsNullOrWhiteSpace(_prt.prtCapH) && string.IsNullOrWhiteSpace(_prt.prtCapL)
                && string.IsNullOrWhiteSpace(_prt.prtEndVoltL) && string.IsNullOrWhiteSpace(_prt.prtEndVoltH)
                && string.IsNullOrWhiteSpace(_prt.auxPrtVoltL) && string.IsNullOrWhiteSpace(_prt.auxPrtVoltH)
                && string.IsNullOrWhiteSpace(_prt.auxPrtTempL) && string.IsNullOrWhiteSpace(_prt.auxPrtTempH)
                && string.IsNullOrWhiteSpace(_prt.auxPrtDiffVolt) && string.IsNullOrWhiteSpace(_prt.TempBoxTempH)
                && string.IsNullOrWhiteSpace(_prt.TempBoxTempL) && string.IsNullOrWhiteSpace(_prt.TempBoxPressH)
                && string.IsNullOrWhiteSpace(_prt.TempBoxPressL))
            {
                return false;
            }
            return true;
        }

        private void CheckStepValue(int nVoltRange, double dCurrRange, double dMinCurrRange, SystemSet sysSet, List<float> listRange)
        {
            // Dispatches on StepTypee to the rules of each step type. The helpers add to
            // _listCheckErr and return nothing.
            switch (StepTypee)
            {
                case StepType.type.cc_chg: Check_cc_chg(); break;
                case StepType.type.cc_dchg: Check_cc_dchg(); break;
                case StepType.type.cv_chg: Check_cv_chg(sysSet); break;
                case StepType.type.rest: Check_rest(); break;
                case StepType.type.cycle: Check_cycle(); break;
                case StepType.type.end: Check_end(); break;
                case StepType.type.cccv_chg: Check_cccv_chg(sysSet); break;
                case StepType.type.cp_dchg: Check_cp_dchg(); break;
                case StepType.type.cp_chg: Check_cp_chg(); break;
                case StepType.type.cr_dchg: Check_cr_dchg(); break;
                case StepType.type.cr_chg: Check_cr_chg(); break;
                case StepType.type.cpcv_dchg: Check_cpcv_dchg(); break;
                case StepType.type.cpcv_chg: Check_cpcv_chg(); break;
                case StepType.type.crcv_dchg: Check_crcv_dchg(); break;
                case StepType.type.crcv_chg: Check_crcv_chg(); break;
                case StepType.type.pause: Check_pause(); break;
                case StepType.type.pulse: Check_pulse(); break;
                case StepType.type.Slope: Check_Slope(); break;
                case StepType.type.cv: Check_cv(listRange); break;
                case StepType.type.sim: Check_sim(nVoltRange, dCurrRange, dMinCurrRange); break;
                case StepType.type.pcccv_chg: Check_pcccv_chg(sysSet); break;
                case StepType.type.cv_dchg: Check_cv_dchg(sysSet); break;
                case StepType.type.cccv_dchg: Check_cccv_dchg(sysSet); break;
                case StepType.type.ctrl: Check_ctrl(); break;
                case StepType.type.SubStep: CheckSubStep(); break;
                case StepType.type.follow: CheckFollow(); break;
                default:
                    {
                        // Unlisted step types whose numeric value is above 31 get the control-step
                        // rules. Unlisted values of 31 or below get no per-type rules.
                        if ((int)StepTypee > 31)
                        {
                            Check_ctrl();
                        }
                    }
                    break;
            }
            // The dV/dt parameters are checked for every step type after the type-specific rules,
            // including cycle and end steps.
            CheckdVdtParam(sysSet);
        }

        private bool HasExpressionCurr()
        {
            // A value can come either from the plain limit field or from one of the two
            // limit-expression slots. This returns true when either slot holds a current-type
            // expression; a null slot is skipped.
            if (_limit.LimitExpression1 != null && _limit.LimitExpression1.LimitExpressionType == ConditionStep.LimitConditionType.Curr)
            {
                return true;
            }
            if (_limit.LimitExpression2 != null && _limit.LimitExpression2.LimitExpressionType == ConditionStep.LimitConditionType.Curr)
            {
                return true;
            }
            return false;
        }

        private bool HasExpressionVolt()
        {
            // Same two-slot test as HasExpressionCurr, for voltage-type expressions.
            if (_limit.LimitExpression1 != null && _limit.LimitExpression1.LimitExpressionType == ConditionStep.LimitConditionType.Volt)
            {
                return true;
            }
            if (_limit.LimitExpression2 != null && _limit.LimitExpression2.LimitExpressionType == ConditionStep.LimitConditionType.Volt)
            {
                return true;
            }
            return false;
        }
        private bool HasExpressionPower()
        {
            // Same two-slot test, for power-type expressions.
            if (_limit.LimitExpression1 != null && _limit.LimitExpression1.LimitExpressionType == ConditionStep.LimitConditionType.Pow)
            {
                return true;
            }
            if (_limit.LimitExpression2 != null && _limit.LimitExpression2.LimitExpressionType == ConditionStep.LimitConditionType.Pow)
            {
                return true;
            }
            return false;
        }

        private bool HaveCutoff(List<ConditionStep> listCnd)
        {
            // An empty list has no cutoff. The loop would reach the same result, so this is only
            // an early exit.
            if (listCnd.Count <= 0)
            {
                return false;
            }

            foreach (ConditionStep cnd in listCnd)
            {
                // A condition counts as a real cutoff only if it is not a plain set-type condition
                // and actually jumps somewhere, meaning JumpLine is not No.
                if (cnd.ConditionType != ConditionStep.type.set
                    && cnd.JumpLine != ConditionStep.jumpType.No)
                {
                    // nextStep and finish always count, whatever their numeric value. Any other
                    // jump counts when its numeric value is 60000 or less. For example, a jump
                    // value of 5 counts, and a value above 60000 that is neither nextStep nor
                    // finish does not.
                    if (cnd.JumpLine == ConditionStep.jumpType.nextStep
                        || cnd.JumpLine == ConditionStep.jumpType.finish
                        || (int)cnd.JumpLine <= 60000)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void Check_cc_chg()
        {
            // The current must come from exactly one source: a blank limitCurr with no current
            // expression gives one error, and both set gives another.
            if (string.IsNullOrWhiteSpace(_limit.limitCurr) && !HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.currLimitMustInCCChg);
            }

            if (!string.IsNullOrWhiteSpace(_limit.limitCurr) && HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetCurrLimitAndExpression);
            }

            // At least one ending must exist: time, voltage, dV, capacity, energy, one of the four
            // auxiliary limits, or a condition that HaveCutoff accepts. A non-blank field counts
            // even if it is not a number.
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
                && string.IsNullOrWhiteSpace(_limit.cutoffDV) && string.IsNullOrWhiteSpace(_limit.limitCap)
                && string.IsNullOrWhiteSpace(_limit.limitEng) && string.IsNullOrWhiteSpace(_limit.auxLimitTempH)
                && string.IsNullOrWhiteSpace(_limit.auxLimitTempL) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH)
                && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
                && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_cc_dchg()
        {
            if (string.IsNullOrWhiteSpace(_limit.limitCurr) && !HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.currLimitMustInCCDChg);
            }

            if (!string.IsNullOrWhiteSpace(_limit.limitCurr) && HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetCurrLimitAndExpression);
            }
            // Same ending rule as constant-current charge, except that a dV cutoff is not accepted
            // here.
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
                && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
                && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
                && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
                && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_cv_chg(SystemSet sysSet)
        {
            // The voltage must come from exactly one of limitVolt or a voltage expression, with
            // the same two errors as the current rule in Check_cc_chg.
            if (string.IsNullOrWhiteSpace(_limit.limitVolt) && !HasExpressionVolt())
            {
                _listCheckErr.Add(Common.Resource.Resource.voltLimitMustInCVChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitVolt) && HasExpressionVolt())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetVoltLimitAndExpression);
            }
            // With MustSeCutoffCurrWhenCVChg set, a cutoff current is required and the general
            // ending list is not checked at all. Without it, a cutoff current is just one of the
            // accepted endings.
            if (sysSet.MustSeCutoffCurrWhenCVChg)
            {
                if (string.IsNullOrWhiteSpace(_limit.cutoffCurr))
                {
                    _listCheckErr.Add(Common.Resource.Resource.currCutoffMustInCVChg);
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.cutoffCurr)
                    && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
                    && !HaveCutoff(_limit.ListCondition))
                {
                    _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
                }
            }

            // The comparison runs only when both fields have text and
            // MustJudgeCutofflimitWhenCVChg is set. TryParse leaves 0 on bad text, so cutoff "50"
            // with limit "50" gives an error, while cutoff "abc" with limit "100" becomes 0
            // against 100 and passes.
            if (!string.IsNullOrWhiteSpace(_limit.cutoffCurr) && !string.IsNullOrWhiteSpace(_limit.limitCurr))
            {
                if (sysSet.MustJudgeCutofflimitWhenCVChg)
                {
                    double dCutoffCurr = 0;
                    double.TryParse(_limit.cutoffCurr, out dCutoffCurr);

                    double dLimitCurr = 0;
                    double.TryParse(_limit.limitCurr, out dLimitCurr);
                    if (dCutoffCurr >= dLimitCurr)
                    {
                        _listCheckErr.Add(Common.Resource.Resource.cutoffCurrMustLessThanLimitCurr);
                    }
                }
            }
        }

        private void Check_rest()
        {
            // A rest step can end only on time, so limitTime is its one required field.
            if (string.IsNullOrWhiteSpace(_limit.limitTime) )
            {
                _listCheckErr.Add(Common.Resource.Resource.timeCutoffMustInRest);
            }
        }

        private void Check_cycle()
        {
            // The jump-back target must be a step before this one. A blank value gets its own
            // message.
            if (string.IsNullOrWhiteSpace(_limit.startStepID) )
            {
                _listCheckErr.Add(Common.Resource.Resource.cycleJumpStepMustInCycleStep);
            }
            else
            {
                int nVal = 0;
                // Text that does not parse becomes 0 and so gets the greater-than-zero error
                // instead of a format error. For example, on step 5 a target of 3 passes, and a
                // target of 5 or 7 gives the smaller-than-local error.
                int.TryParse(_limit.startStepID, out nVal);
                if (nVal <= 0)
                {
                    _listCheckErr.Add(Common.Resource.Resource.cycleJumpStepMustLargeThan0);
                }
                else if (nVal >= _stepID)
                {
                    _listCheckErr.Add(Common.Resource.Resource.cycleJumpStepMustSmallThanLocal);
                }
            }


            if (string.IsNullOrWhiteSpace(_limit.cycleCount))
            {
                _listCheckErr.Add(Common.Resource.Resource.cycleCountMustInCycleStep);
            }
            else
            {
                int nVal = 0;
                // A non-numeric, zero or negative cycle count gives the greater-than-zero error.
                int.TryParse(_limit.cycleCount, out nVal);
                if (nVal <= 0)
                {
                    _listCheckErr.Add(Common.Resource.Resource.cycleCountMustLargeThan0);
                }
            }
        }
        
        private void Check_end()
        {

        }
        private void Check_cccv_chg(SystemSet sysSet)
        {
            // Both voltage and current follow the one-source rule: the limit field or an
            // expression of that kind, not neither and not both. Each rule adds its own errors.
            if (string.IsNullOrWhiteSpace(_limit.limitVolt) && !HasExpressionVolt())
            {
                _listCheckErr.Add(Common.Resource.Resource.voltLimitMustInCCCVChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitVolt) && HasExpressionVolt())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetVoltLimitAndExpression);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitCurr) && !HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.currLimitMustInCCCVChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitCurr) && HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetCurrLimitAndExpression);
            }

            // MustSetCutoffCurrWhenCCCVChg works like the CV-charge flag: when set, a cutoff
            // current is required in place of the general ending list.
            if (sysSet.MustSetCutoffCurrWhenCCCVChg)
            {
                if (string.IsNullOrWhiteSpace(_limit.cutoffCurr))
                {
                    _listCheckErr.Add(Common.Resource.Resource.currCutoffMustInCCCVChg);
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.cutoffCurr)
                    && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
                    && !HaveCutoff(_limit.ListCondition))
                {
                    _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
                }
            }

            if (!string.IsNullOrWhiteSpace(_limit.cutoffCurr) && !string.IsNullOrWhiteSpace(_limit.limitCurr))
            {
                // This comparison is controlled by the same MustJudgeCutofflimitWhenCVChg flag as
                // Check_cv_chg, with the same parse-to-zero behaviour.
                if (sysSet.MustJudgeCutofflimitWhenCVChg)
                {
                    double dCutoffCurr = 0;
                    double.TryParse(_limit.cutoffCurr, out dCutoffCurr);

                    double dLimitCurr = 0;
                    double.TryParse(_limit.limitCurr, out dLimitCurr);
                    if (dCutoffCurr >= dLimitCurr)
                    {
                        _listCheckErr.Add(Common.Resource.Resource.cutoffCurrMustLessThanLimitCurr);
                    }
                }
            }
        }

        private void Check_cp_dchg()
        {
            // Power must come from exactly one of limitPow or a power expression.
            if (string.IsNullOrWhiteSpace(_limit.limitPow) && !HasExpressionPower())
            {
                _listCheckErr.Add(Common.Resource.Resource.powLimitMustInCPDChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitPow) && HasExpressionPower())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetPowLimitAndExpression);
            }
            // The ending list for constant-power steps also accepts a current limit and a cutoff
            // current, but not dV.
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
               && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
               && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
               && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
               && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
               && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_cp_chg()
        {
            // Same rules as constant-power discharge, with the charge message when power is
            // missing.
            if (string.IsNullOrWhiteSpace(_limit.limitPow) && !HasExpressionPower())
            {
                _listCheckErr.Add(Common.Resource.Resource.powLimitMustInCPChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitPow) && HasExpressionPower())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetPowLimitAndExpression);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
              && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
              && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
              && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
              && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
              && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_cpcv_dchg()
        {
            // One message covers both a missing power source and a blank limitVolt. A voltage
            // expression does not stand in for limitVolt here.
            if ((string.IsNullOrWhiteSpace(_limit.limitPow) && !HasExpressionPower()) || string.IsNullOrWhiteSpace(_limit.limitVolt))
            {
                _listCheckErr.Add(Common.Resource.Resource.powLimitMustInCPCVDChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitPow) && HasExpressionPower())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetPowLimitAndExpression);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
              && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
              && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
              && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
              && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
              && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_cpcv_chg()
        {
            // Same combined power-and-voltage rule as the discharge variant, with the charge
            // message.
            if ((string.IsNullOrWhiteSpace(_limit.limitPow) && !HasExpressionPower()) || string.IsNullOrWhiteSpace(_limit.limitVolt))
            {
                _listCheckErr.Add(Common.Resource.Resource.powLimitMustInCPCVChg);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitPow) && HasExpressionPower())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetPowLimitAndExpression);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
              && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
              && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
              && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
              && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
              && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }
        private void Check_cr_dchg()
        {
            // Resistance has no expression alternative, so only limitIr itself satisfies this
            // rule.
            if (string.IsNullOrWhiteSpace(_limit.limitIr))
            {
                _listCheckErr.Add(Common.Resource.Resource.irLimitMustInCRDChg);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
             && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
             && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
             && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
             && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
             && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_cr_chg()
        {
            // Same resistance rule as constant-resistance discharge.
            if (string.IsNullOrWhiteSpace(_limit.limitIr))
            {
                _listCheckErr.Add(Common.Resource.Resource.irLimitMustInCRChg);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
             && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
             && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
             && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
             && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
             && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }

        private void Check_crcv_dchg()
        {
            // Both a resistance and a voltage limit are required, and one message covers either
            // being blank.
            if (string.IsNullOrWhiteSpace(_limit.limitIr) || string.IsNullOrWhiteSpace(_limit.limitVolt))
            {
                _listCheckErr.Add(Common.Resource.Resource.irLimitMustInCRCVDChg);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
             && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
             && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
             && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
             && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
             && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }
        private void Check_crcv_chg()
        {
            // Unlike Check_crcv_dchg, only limitIr is required here. A blank limitVolt adds no
            // error.
            if (string.IsNullOrWhiteSpace(_limit.limitIr))
            {
                _listCheckErr.Add(Common.Resource.Resource.irLimitMustInCRCVChg);
            }
            if (string.IsNullOrWhiteSpace(_limit.limitTime) && string.IsNullOrWhiteSpace(_limit.limitCurr)
             && string.IsNullOrWhiteSpace(_limit.cutoffCurr) && string.IsNullOrWhiteSpace(_limit.cutoffVolt)
             && string.IsNullOrWhiteSpace(_limit.limitCap) && string.IsNullOrWhiteSpace(_limit.limitEng)
             && string.IsNullOrWhiteSpace(_limit.auxLimitTempH) && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
             && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH) && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
             && !HaveCutoff(_limit.ListCondition))
            {
                _listCheckErr.Add(Common.Resource.Resource.mustSetOneCutoff);
            }
        }
        private void Check_ir()
        {

        }
        private void Check_pulse()
        {
            // Only the presence of pulse data is checked. Its contents are not examined here.
            if (_limit.pulseValue == null)
            {
                _listCheckErr.Add(Common.Resource.Resource.noPulseValue);
                return;
            }
        }

        private void Check_Slope()
        {
            // Only the presence of slope data is checked.
            if (_limit.SlopeValue == null)
            {
                _listCheckErr.Add(Common.Resource.Resource.noSlopeValue);
                return;
            }
        }

        private void Check_cv(List<float> listRange)
        {
            if (_limit.CVStepValue == null)
            {
                _listCheckErr.Add(Common.Resource.Resource.noCvValue);
                return;
            }

            // A CV step may name its own current range. Like the protection range in CheckStep,
            // double.Parse throws on non-numeric text, and the converted range must exactly match
            // one of the ranges built in CheckStep.
            if (!string.IsNullOrWhiteSpace(_limit.CVStepValue.CurrRange))//如果cv工步指定了电流
            {
                float nRange = (float)(double.Parse(_limit.CVStepValue.CurrRange));
                nRange = (float)Unit.GetCurrRange(nRange);
                if (!listRange.Contains((float)Unit.GetCurrRange(nRange)))
                {
                    _listCheckErr.Add(string.Format(Resource1.rangeNotExit, Unit.GetCurrRange(nRange).ToString() + "mA"));
                }
            }
        }
        private void Check_lcv_chg()
        {

        }
        private void Check_lcccv_chg()
        {

        }
        private void Check_pause()
        {

        }
        private void Check_sim(int nVoltRange, double dCurrRange, double dMinCurrRange)
        {
            // Without simulation data no further checks are possible, so the method returns after
            // one error.
            if (_limit.simStep == null)
            {
                _listCheckErr.Add(Common.Resource.Resource.noSimValue);
                return;
            }
            // In current mode the limit is the current range. In other modes the limit is the
            // voltage range multiplied by the current range, used as a power bound.
            double dMaxRange = dCurrRange;
            if (_limit.simStep.SimMode != SimStepParam.type.curr)
            {
                dMaxRange = nVoltRange * dCurrRange;
            }
            for (int i = 0; i < _limit.simStep.ListSimData.Count; i++)
            {
                // The sign of a value is ignored, so charge and discharge values are bounded
                // alike.
                double dData = Math.Abs(_limit.simStep.ListSimData[i].ValueData);
                if (_limit.simStep.SimMode == SimStepParam.type.curr)
                {
                    // Values given in A are multiplied by 1000, in keeping with the ranges
                    // reported in mA above. Other current units are compared unchanged.
                    if (_limit.simStep.ValueUnit == Unit.UnitIndex.A)
                    {
                        dData *= 1000;
                    }
                }
                else
                {
                    // In power modes, W values are multiplied by 1000 and kW values by 1,000,000.
                    // Other units are compared unchanged.
                    if (_limit.simStep.ValueUnit == Unit.UnitIndex.W)
                    {
                        dData *= 1000;
                    }
                    else if (_limit.simStep.ValueUnit == Unit.UnitIndex.kW)
                    {
                        dData *= 1000 * 1000;
                    }
                }

                // The check stops at the first failing row and names it with a 1-based index. For
                // example, with a current range of 100, a first-row value of -0.2 A becomes 200,
                // which exceeds 100, so "row 1" is reported.
                if (dData > dMaxRange)
                {
                    _listCheckErr.Add(string.Format(Resource1.simDataOutofRange, (i + 1)));
                    return;
                }


                // Negative times are rejected row by row, after the value check for the same row.
                if (_limit.simStep.ListSimData[i].TimeData < 0)
                {
                    _listCheckErr.Add(string.Format(Resource1.timeNegative, (i + 1)));
                    return;
                }

                // In AddTime mode, times must not decrease from one row to the next; equal times
                // pass. For example, times 0, 5, 3 give an error naming rows 2 and 3. The last row
                // has no successor and is skipped.
                if (i < _limit.simStep.ListSimData.Count - 1 && _limit.simStep.TimeTypee == SimStepParam.TimeType.AddTime)
                {
                    if (_limit.simStep.ListSimData[i].TimeData > _limit.simStep.ListSimData[i + 1].TimeData)
                    {
                        _listCheckErr.Add(string.Format(Resource2.timeLargeNextRow, (i + 1), (i + 2)));
                        return;
                    }
                }
            }
        }

        private void Check_pcccv_chg(SystemSet sysSet)
        {
            // Voltage and current each follow the one-source rule, as in the CC-CV charge check.
            if (string.IsNullOrWhiteSpace(_limit.limitVolt) && !HasExpressionVolt())
            {
                _listCheckErr.Add(Common.Resource.Resource.voltLimitMustInPCCCV);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitVolt) && HasExpressionVolt())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetVoltLimitAndExpression);
            }

            if (string.IsNullOrWhiteSpace(_limit.limitCurr) && !HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.currLimitMustInPCCCV);
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitCurr) && HasExpressionCurr())
            {
                _listCheckErr.Add(Common.Resource.Resource.canNotSetCurrLimitAndExpression);
            }

            // A cutoff current is required only when MustSetCutoffCurrWhenPCCCV is set. This step
            // type has no general ending check and no cutoff-versus-limit comparison.
            if (sysSet.MustSetCutoffCurrWhenPCCCV)
            {
                if (string.IsNullOrWhiteSpace(_limit.cutoffCurr))
                {
                    _listCheckErr.Add(Common.Resource.Resource.currCutoffMustInPCCCV);
                }
            }

            // auxLimitVolt is required on every step of this type, whatever the system settings
            // are.
            if (string.IsNullOrWhiteSpace(_limit.auxLimitVolt))
            {
                _listCheckErr.Add(Common.Resource.Resource.singleVoltMustInPCCCV);
            }
        }
    }
}
