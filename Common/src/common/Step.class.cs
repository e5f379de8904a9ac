/*
 * Validates the settings of one step and collects the findings as text messages, appending errors
 * to _listCheckErr and warnings to _listCheckWarning instead of throwing, so one pass can report
 * many problems at once. The mode checks for CV and CC-CV discharge, control, sub-step and follow
 * steps test that required fields are present, and for the discharge modes also that a limit and
 * its expression are not both set. CheckRange then runs the range checks on the limit fields in
 * _limit and the record fields in _prt, main channel first and auxiliary after, using ranges
 * handed in by the caller. Stored text is parsed with Double.TryParse, and voltage fields are
 * divided by 10000 and temperatures by 10 before comparison. A value under a minimum built from a
 * range and sysSet.Precision becomes an error, a warning or nothing, depending on a SystemSet tip
 * setting.
 */
using Common.Resource;
using System;
using System.Linq;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Checks a CV discharge step: the voltage limit must come from exactly one source, and the
        /// step then needs an end condition whose form depends on SystemSet. With the flag set,
        /// only a non-blank cutoffCurr satisfies it; with it clear, any one of nine alternatives
        /// does, so a step with only limitTime "60" passes. The voltage message and the
        /// end-condition message are independent, so one call can add two errors.
        /// </summary>
        private void Check_cv_dchg(SystemSet sysSet)
        {
            // A voltage limit is required and may come from the limit field or an expression, but
            // not both.
            if (string.IsNullOrWhiteSpace(_limit.limitVolt) && !HasExpressionVolt())
                _listCheckErr.Add(Resource.Resource.voltLimitMustInCVDchg);

            // The missing case and the doubled case exclude each other, so at most one voltage
            // message is added per call.
            if (!string.IsNullOrWhiteSpace(_limit.limitVolt) && HasExpressionVolt())
                _listCheckErr.Add(Resource.Resource.canNotSetVoltLimitAndExpression);

            // cutoffCurr is the only field the flagged rule reads, and it is also one of the
            // alternatives in the other rule.
            if (sysSet.MustSetCutoffCurrWhenCVDChg)
            {
                // Null, empty and blank text all count as not set. A set value is not parsed here;
                // its range is tested in CheckCutoffRange.
                if (string.IsNullOrWhiteSpace(_limit.cutoffCurr))
                {
                    _listCheckErr.Add(Resource.Resource.currCutoffMustInCVDchg);
                    // Returning here skips nothing further because the else branch holds the only
                    // other check; later checks added after this block would be skipped.
                    return;
                }
            }
            else
            {
                // Without the mandatory current cutoff, at least one of time, current, capacity,
                // energy, auxiliary limits or a cutoff condition must end the step.
                if (string.IsNullOrWhiteSpace(_limit.limitTime)
                    && string.IsNullOrWhiteSpace(_limit.cutoffCurr)
                    && string.IsNullOrWhiteSpace(_limit.limitCap)
                    && string.IsNullOrWhiteSpace(_limit.limitEng)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitTempH)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
                    && !HaveCutoff(_limit.ListCondition))
                    _listCheckErr.Add(Resource.Resource.mustSetOneCutoff);
            }
        }

        /// <summary>
        /// Same rules as CV discharge, plus a current limit that likewise comes from exactly one of
        /// the field or an expression.
        /// </summary>
        private void Check_cccv_dchg(SystemSet sysSet)
        {
            // Voltage and current are checked separately, so a step with no source for either gets
            // one error for each before the end-condition rule is applied.
            if (string.IsNullOrWhiteSpace(_limit.limitVolt) && !HasExpressionVolt())
                _listCheckErr.Add(Resource.Resource.voltLimitMustInCCCVDChg);

            if (!string.IsNullOrWhiteSpace(_limit.limitVolt) && HasExpressionVolt())
                _listCheckErr.Add(Resource.Resource.canNotSetVoltLimitAndExpression);

            // Current uses the same exactly-one-source rule through HasExpressionCurr; as with
            // voltage, the missing and doubled messages cannot both appear.
            if (string.IsNullOrWhiteSpace(_limit.limitCurr) && !HasExpressionCurr())
                _listCheckErr.Add(Resource.Resource.currLimitMustInCCCVDChg);
            if (!string.IsNullOrWhiteSpace(_limit.limitCurr) && HasExpressionCurr())
                _listCheckErr.Add(Resource.Resource.canNotSetCurrLimitAndExpression);

            // MustSetCutoffCurrWhenCCCVDCChg is a separate flag from the CV one, so the two modes
            // can demand the current cutoff independently.
            if (sysSet.MustSetCutoffCurrWhenCCCVDCChg)
            {
                if (string.IsNullOrWhiteSpace(_limit.cutoffCurr))
                {
                    _listCheckErr.Add(Resource.Resource.currCutoffMustInCCCVDChg);
                    // Early return mirrors Check_cv_dchg; only the error for the missing cutoff is
                    // reported.
                    return;
                }
            }
            else
            {
                // These are the same nine alternatives as for CV discharge; filling in any one of
                // them, for example only auxLimitTempH, is enough to avoid mustSetOneCutoff.
                if (string.IsNullOrWhiteSpace(_limit.limitTime)
                    && string.IsNullOrWhiteSpace(_limit.cutoffCurr)
                    && string.IsNullOrWhiteSpace(_limit.limitCap)
                    && string.IsNullOrWhiteSpace(_limit.limitEng)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitTempH)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitTempL)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitVoltH)
                    && string.IsNullOrWhiteSpace(_limit.auxLimitVoltL)
                    && !HaveCutoff(_limit.ListCondition))
                    _listCheckErr.Add(Resource.Resource.mustSetOneCutoff);
            }
        }

        /// <summary>
        /// Checks that a control step carries a control value and, for the BMS data-frame type, at
        /// least one frame.
        /// </summary>
        private void Check_ctrl()
        {
            // The early return keeps the frame test below from reading ControlType and
            // GetBmsDataFrameCount on a null value; a missing value gets only the noCtrlValue
            // message.
            if (_limit.ctrlValue == null)
            {
                _listCheckErr.Add(Resource.Resource.noCtrlValue);
                return;
            }

            // A BMS data-frame control needs at least one frame.
            if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame && _limit.ctrlValue.GetBmsDataFrameCount() == 0)
            {
                // Other control types pass with any frame count, including zero.
                _listCheckErr.Add(Resource.Resource.CanDataNoEmpty);
            }
        }

        /// <summary>
        /// Requires a nested step list with at least one entry; the steps inside it are not checked
        /// here.
        /// </summary>
        private void CheckSubStep()
        {            
            // A null sub-step and an empty sub-step list give the same error.
            if (this.SubStep == null || this.SubStep.ListStep.Count <= 0)
            {
                _listCheckErr.Add(Resource.Resource.subStepNull);
            }
        }

        /// <summary>
        /// Only the presence of followValue is checked; its contents are not validated in this
        /// method.
        /// </summary>
        private void CheckFollow()
        {
            if (_limit.followValue == null)
            {
                _listCheckErr.Add(Resource.Resource.FollowStepMustBeSetPara);
            }
        }
        /// <summary>
        /// Compares the dV/dt time interval dT with the system's minimum record time. Unlike the
        /// other checks, missing inputs end it silently without adding any message.
        /// </summary>
        private void CheckdVdtParam(SystemSet sysSet)
        {
            // dV/dt is checked only when limit, dV/dt value and record settings all exist and a
            // record time is set.
            if (_limit == null)
            {
                return;
            }
            if (_limit.dVdtValue == null)
            {
                return;
            }
            if (_prt == null)
            {
                return;
            }
            // recordTime only gates the check; its own value takes no part in the comparison.
            if (!string.IsNullOrWhiteSpace(_prt.recordTime))
            {
                // MinRecordTime must parse as a double here; Double.Parse throws on bad text,
                // unlike the TryParse used in CheckRecord.
                uint min = (uint)(BTS.ToInt64(Double.Parse(sysSet.MinRecordTime)));
                // dT is compared in the same units as MinRecordTime, which the message shows as
                // ms.
                if (_limit.dVdtValue.dT < min)
                {
                    // The message shows MinRecordTime as raw text, while the comparison uses the
                    // converted uint, so the text shown may not match the number tested exactly.
                    _listCheckErr.Add(String.Format("dV/dt {0}{1}ms", Resource.Resource.CanNotLessThan , sysSet.MinRecordTime));
                }
            }
        }      
        /// <summary>
        /// Main-channel checks run before auxiliary ones, so errors are listed in that order; each
        /// check appends and none stops the others.
        /// </summary>
        private void CheckRange(double dCurrRange, double dMinCurrRange, double dScale, StepCheckCnd cnd)
        {
            // dCurrRange, dMinCurrRange and dScale come from the arguments rather than from cnd,
            // so the caller picks the current range used by every main-channel check; voltage
            // range, device type and SystemSet come from cnd.
            CheckLimitRange(dCurrRange, dMinCurrRange, cnd.VoltRange, cnd.DevType, dScale, cnd.SysSet);
            CheckCutoffRange(dCurrRange, dMinCurrRange, cnd.VoltRange,cnd.DevType, dScale, cnd.SysSet);
            CheckRecord(dCurrRange, dMinCurrRange, cnd.VoltRange,  cnd.SysSet);
            CheckProtect(dCurrRange,cnd.VoltRange, cnd.SysSet, cnd.Dev);
            CheckPlatVolt(cnd.VoltRange);

            // The auxiliary checks take both auxiliary ranges and cnd.HasAux; CheckAuxProtect
            // receives them in a different parameter order, with sysSet before the flag.
            CheckAuxCutoffRange(cnd.AuxVoltRange, cnd.AuxTempRange, cnd.HasAux, cnd.SysSet);
            CheckAuxRecord(cnd.AuxVoltRange, cnd.AuxTempRange, cnd.HasAux,  cnd.SysSet);
            CheckAuxProtect(cnd.AuxVoltRange, cnd.AuxTempRange,  cnd.SysSet,  cnd.HasAux);
        }

        /// <summary>
        /// Checks limit values against the channel ranges. For each non-blank field the
        /// out-of-range test runs first, and only the first failing branch of each if-else chain
        /// adds a message, so a value is reported as too large or too small but not both. Example
        /// with dCurrRange 100, dMinCurrRange 1 and Precision 0.001: a current limit of 120 is out
        /// of range, 50 passes, and 0.0005 is under the 0.001 minimum unless the device-type test
        /// catches it first.
        /// </summary>
        private void CheckLimitRange(double dCurrRange, double dMinCurrRange, int nVoltRange, DevType.type devType, double dScale, SystemSet sysSet)
        {
            // Every matching condition adds its own message, so two time-jump conditions with no
            // time give the same message twice; Value is compared with 0 exactly.
            foreach(var item in Limit.ListCondition)
            {
                // A time-jump condition with value 0 has no time to jump on.
                if (item.TimeGoTo && item.Value == 0)
                {
                    _listCheckErr.Add(Resource.Resource.noTimeInTimeJump);
                }
            }


            if (!string.IsNullOrWhiteSpace(_limit.limitCurr))
            {
                double currLimitVal = 0;
                // TryParse leaves 0 on unparsable text, so bad text is treated as zero and usually
                // lands in the too-small branch.
                Double.TryParse(_limit.limitCurr, out currLimitVal);
                // The magnitude is compared, so a limit of -120 with a range of 100 is out of
                // range just as 120 is.
                if (Math.Abs(currLimitVal) > dCurrRange)
                {
                    _listCheckErr.Add(Resource.Resource.currLimitOutofRange);
                }
                else if ((int)devType < (int)DevType.type.BTS80 && (currLimitVal * dScale < 1))
                {
                    // This branch is reached for device types whose enum value is below BTS80 when
                    // the limit times dScale is under 1; with dScale 1000, a limit of 0.0005 gives
                    // 0.5 and lands here. The signed value is used, so on those devices any
                    // negative limit within range also lands here.
                    _listCheckErr.Add(String.Format(Resource1.tooSmallRange, Resource.Resource.curr));
                }
                else if (Math.Abs(currLimitVal) < dMinCurrRange * sysSet.Precision)
                {
                    // Forbit turns the finding into an error and Tip into a warning; any other
                    // TipWhenStepValueLessThenThousand value drops it without a message. The same
                    // three-way choice recurs in the checks below.
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.currLimitTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.currLimitTooSmall);
                }
            }

            if (!string.IsNullOrWhiteSpace(_limit.limitVolt))
            {
                double dVoltLimitVal = 0;
                Double.TryParse(_limit.limitVolt, out dVoltLimitVal);
                // Voltage text is stored in units of 1/10000 of the range unit; 36000 becomes 3.6
                // before comparing with nVoltRange.
                dVoltLimitVal = dVoltLimitVal / 10000;
                // After scaling, a stored 650000 becomes 65, which is out of range for nVoltRange
                // 60. The lower bound is nVoltRange times Precision, which gives 0.06 at Precision
                // 0.001.
                if (Math.Abs(dVoltLimitVal) > nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.voltLimitOutofRange);
                }
                else if (Math.Abs(dVoltLimitVal) < nVoltRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.voltLimitTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.voltLimitTooSmall);
                }
            }

            if (!string.IsNullOrWhiteSpace(_limit.limitPow))
            {
                double dPowLimitVal = 0;
                Double.TryParse(_limit.limitPow, out dPowLimitVal);
                // The power range is current range times voltage range; example 100 A times 60 V
                // gives 6000.
                if (Math.Abs(dPowLimitVal) > dCurrRange * nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.powLimitOutofRange);
                }
                else if (Math.Abs(dPowLimitVal) < dMinCurrRange * nVoltRange * sysSet.Precision)
                {
                    // The minimum power is dMinCurrRange times nVoltRange times Precision, for
                    // example 1 times 60 times 0.001, which gives 0.06.
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.powLimitTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.powLimitTooSmall);
                }

                //功率阻止是 输出电流不能超过设备电流量程
                string cutoffvalue = _limit.cutoffVolt;
                // With no voltage cutoff, the full voltage range (scaled by 10000 to match stored
                // units) is used as the divisor, so the output-current check still runs against
                // the worst case.
                if (string.IsNullOrWhiteSpace(cutoffvalue))
                {
                    cutoffvalue = (nVoltRange * 10000).ToString();
                }
                // After the fallback above the text is never blank, so this block runs for every
                // non-blank power limit.
                if (!string.IsNullOrWhiteSpace(cutoffvalue))
                {
                    double dCutOffVolt = 0;
                    // If the power limit also parses as 0, 0 divided by 0 is NaN, and a comparison
                    // with NaN is false, so no output-current error is added.
                    Double.TryParse(cutoffvalue, out dCutOffVolt);
                    // Power divided by cutoff voltage gives output current; the cutoff is stored
                    // in units of 1/10000 so it is multiplied back. Example: power 600, range 60
                    // V, no cutoff gives 600 / 600000 * 10000 = 10, compared to the current range.
                    // A cutoff that parses as 0 divides to infinity and always reports an error.
                    if (Math.Abs(dPowLimitVal / dCutOffVolt * 10000) > dCurrRange)
                    {
                        _listCheckErr.Add(Resource.Resource.OutputCurrExceedCurrRange);
                    }
                }
               
            }

            // Internal resistance gets only the device-type test; no range or Precision bound is
            // applied to it here.
            if (!string.IsNullOrWhiteSpace(_limit.limitIr))
            {
                double dIrLimitVal = 0;
                Double.TryParse(_limit.limitIr, out dIrLimitVal);
                // Internal resistance is divided by dScale here, whereas current above is
                // multiplied; the scale direction differs per quantity.
                if ((int)devType < (int)DevType.type.BTS80 && dIrLimitVal / dScale < 1)
                {
                    _listCheckErr.Add(String.Format(Resource1.tooSmallRange, Resource.Resource.ir));
                }
            }

            // Pulse voltages are checked only against the upper range, with no Precision test;
            // blank text parses as 0 and passes.
            if (_limit.pulseValue != null)
            {
                double value = 0;
                Double.TryParse(_limit.pulseValue.VoltH, out value);
                 // Pulse voltages use the same 1/10000 storage as the voltage limit; high and low
                 // share one parse variable, reset by each TryParse.
                 value = value / 10000;
                if (Math.Abs(value) > nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.pulseVoltHOutofRange);
                }

                Double.TryParse(_limit.pulseValue.VoltL, out value);
                value = value / 10000;
                if (Math.Abs(value) > nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.pulseVoltLOutofRange);
                }

                // Pulse entries are numbered from 1 in messages. Each is checked against current
                // range or, for any non-current type, the power range.
                for (int i = 0; i < _limit.pulseValue.ListPulse.Count; i++)
                {

                    // The pulse type is read inside the loop, but it is the same for every entry:
                    // current pulses are bounded by dCurrRange, and all other types by dCurrRange
                    // times nVoltRange.
                    if (_limit.pulseValue.PulseType == PulseStep.type.curr)
                    {
                        if (Math.Abs(_limit.pulseValue.ListPulse[i].Value) > dCurrRange)
                        {
                            _listCheckErr.Add(String.Format(Resource1.pulseOutofRange, (i + 1)));
                        }
                    }
                    else
                    {
                        double dPowRange = dCurrRange * nVoltRange;
                        // Entry values are compared as stored, without the 1/10000 scaling applied
                        // to the pulse voltages above. With ranges 100 and 60, an entry of 7000
                        // exceeds 6000 and is reported with its 1-based position.
                        if (Math.Abs(_limit.pulseValue.ListPulse[i].Value) > dPowRange)
                        {
                            _listCheckErr.Add(String.Format(Resource1.pulseOutofRange, (i + 1)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks cutoff values: current against the current range and minimum, and voltage and dV
        /// against the voltage range. Each field is handled on its own, and within a field only the
        /// first failing branch reports.
        /// </summary>
        private void CheckCutoffRange(double dCurrRange, double dMinCurrRange, int nVoltRange, DevType.type devType, double dScale, SystemSet sysSet)
        {
            if (!string.IsNullOrWhiteSpace(_limit.cutoffCurr))
            {
                double currCutoffVal = 0;
                Double.TryParse(_limit.cutoffCurr, out currCutoffVal);

                // isZero tests the raw text, while the later BTS.IsZero tests the parsed number. A
                // value that is non-zero as text but zero as a number is reported as too small,
                // while an explicit zero skips all small-value checks.
                bool isZero = BTS.IsZero(_limit.cutoffCurr);
                // Out-of-range is tested first, so a magnitude above dCurrRange is reported as
                // such even when the small-value tests would also fail.
                if (Math.Abs(currCutoffVal) > dCurrRange)
                {
                    _listCheckErr.Add(Resource.Resource.currCutoffOutofRange);
                }
                else if ( BTS.IsZero(currCutoffVal) &&  !isZero )
                {
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.currCutoffTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.currCutoffTooSmall);
                }
                else if ((int)devType < (int)DevType.type.BTS80 && (currCutoffVal * dScale < 1) && !isZero )
                {
                    // As with the current limit, the device-type test uses the signed value, but
                    // here a value that isZero marks as zero is exempt from this test and from the
                    // minimum test.
                    _listCheckErr.Add(String.Format(Resource1.tooSmallRange, Resource.Resource.cutoffCurr));
                }
                else if (Math.Abs(currCutoffVal) < dMinCurrRange * sysSet.Precision && !isZero)
                {
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.currCutoffTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.currCutoffTooSmall);
                }
            }

            // A blank cutoff voltage is skipped here, but the power check in CheckLimitRange
            // replaces it with the full range.
            if (!string.IsNullOrWhiteSpace(_limit.cutoffVolt))
            {
                double dVoltCutoffVal = 0;
                Double.TryParse(_limit.cutoffVolt, out dVoltCutoffVal);
                // Voltage cutoff and dV cutoff share the 1/10000 scaling and the same range bounds
                // as the voltage limit.
                dVoltCutoffVal = dVoltCutoffVal / 10000;
                if (Math.Abs(dVoltCutoffVal) > nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.voltCutoffOutofRange);
                }
                else if (Math.Abs(dVoltCutoffVal) < nVoltRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.voltCutoffTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.voltCutoffTooSmall);
                }
            }

            // The dV cutoff is bounded like an absolute voltage. With nVoltRange 60 and Precision
            // 0.001, a stored 500 becomes 0.05, which is below the 0.06 minimum.
            if (!string.IsNullOrWhiteSpace(_limit.cutoffDV))
            {
                double dVoltDVCutoffVal = 0;
                Double.TryParse(_limit.cutoffDV, out dVoltDVCutoffVal);
                dVoltDVCutoffVal = dVoltDVCutoffVal / 10000;
                if (Math.Abs(dVoltDVCutoffVal) > nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.dvCutoffOutofRange);
                }
                else if (Math.Abs(dVoltDVCutoffVal) < nVoltRange * (sysSet.Precision))
                {
                    if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.dvCutoffTooSmall);
                    else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.dvCutoffTooSmall);
                }
            }
        }

        /// <summary>
        /// Checks the auxiliary single-voltage limit, the high and low voltage limits and the high
        /// and low temperature limits. Each is tested against its own auxiliary range, and only
        /// when that range is non-zero and the field is non-blank.
        /// </summary>
        private void CheckAuxCutoffRange(int nAuxVoltRange, int nAuxTempRange, bool bAux, SystemSet sysSet)
        {
            // A zero auxiliary range disables the check entirely; bAux further gates the range
            // comparison after parsing.
            if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(_limit.auxLimitVolt))
            {
                double dAuxVoltLimitVal = 0;
                Double.TryParse(_limit.auxLimitVolt, out dAuxVoltLimitVal);
                dAuxVoltLimitVal = dAuxVoltLimitVal / 10000;
                // With bAux false the value is parsed and scaled, but no message is added for it.
                if (bAux)
                {
                    if (Math.Abs(dAuxVoltLimitVal) > nAuxVoltRange)
                    {
                        _listCheckErr.Add(Resource.Resource.singleVoltLimitOutofRange);
                    }
                    else if (Math.Abs(dAuxVoltLimitVal) < nAuxVoltRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.singleVoltLimitTooSmall);
                        else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.singleVoltLimitTooSmall);
                    }
                }
            }
            if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(_limit.auxLimitVoltH))
            {
                double dAuxVoltLimitHVal = 0;
                Double.TryParse(_limit.auxLimitVoltH, out dAuxVoltLimitHVal);
                dAuxVoltLimitHVal = dAuxVoltLimitHVal / 10000;
                if (bAux)
                {
                    if (Math.Abs(dAuxVoltLimitHVal) > nAuxVoltRange)
                    {
                        _listCheckErr.Add(Resource.Resource.maxViOutofRange);
                    }
                    else if (Math.Abs(dAuxVoltLimitHVal) < nAuxVoltRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.maxViTooSmall);
                        else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.maxViTooSmall);
                    }
                }
            }
            // The low limit follows the same rule as the high limit; this method does not compare
            // the low limit with the high one.
            if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(_limit.auxLimitVoltL))
            {
                double dAuxVoltLimitLVal = 0;
                Double.TryParse(_limit.auxLimitVoltL, out dAuxVoltLimitLVal);

                dAuxVoltLimitLVal = dAuxVoltLimitLVal / 10000;

                if (bAux)
                {
                    if (Math.Abs(dAuxVoltLimitLVal) > nAuxVoltRange)
                    {
                        _listCheckErr.Add(Resource.Resource.minViOutofRange);
                    }
                    else if (Math.Abs(dAuxVoltLimitLVal) < nAuxVoltRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.minViTooSmall);
                        else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.minViTooSmall);
                    }
                }
            }

            if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(_limit.auxLimitTempH))
            {
                double dAuxTempLimitHVal = 0;
                Double.TryParse(_limit.auxLimitTempH, out dAuxTempLimitHVal);
                // Temperatures are stored in tenths; 255 becomes 25.5 before comparing with
                // nAuxTempRange.
                dAuxTempLimitHVal = dAuxTempLimitHVal / 10;

                if (bAux)
                {
                    // Example: nAuxTempRange 100 with Precision 0.001 gives a minimum of 0.1. A
                    // stored 0 stays 0 and falls below it, while a stored 1 becomes 0.1 and
                    // passes.
                    if (Math.Abs(dAuxTempLimitHVal) > nAuxTempRange)
                    {
                        _listCheckErr.Add(Resource.Resource.maxTiOutofRange);
                    }
                    else if (Math.Abs(dAuxTempLimitHVal) < nAuxTempRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.maxTiTooSmall);
                        else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.maxTiTooSmall);
                    }
                }
            }

            // The low temperature uses the same tenths scaling and the same bounds as the high
            // one.
            if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(_limit.auxLimitTempL))
            {
                double dAuxTempLimitLVal = 0;
                Double.TryParse(_limit.auxLimitTempL, out dAuxTempLimitLVal);
                dAuxTempLimitLVal = dAuxTempLimitLVal / 10;
                if ( bAux)
                {
                    if (Math.Abs(dAuxTempLimitLVal) > nAuxTempRange)
                    {
                        _listCheckErr.Add(Resource.Resource.minTiOutofRange);
                    }
                    else if (Math.Abs(dAuxTempLimitLVal) < nAuxTempRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.minTiTooSmall);
                        else if (sysSet.TipWhenStepValueLessThenThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.minTiTooSmall);
                    }
                }

            }
        }

        /// <summary>
        /// Checks record intervals and record thresholds for the main channel. It reads _prt
        /// without a null test, so callers must set it first; CheckdVdtParam, by contrast, returns
        /// when it is null.
        /// </summary>
        private void CheckRecord(double dCurrRange, double dMinCurrRange, int nVoltRange,  SystemSet sysSet)
        {
            if (!string.IsNullOrWhiteSpace(_prt.recordTime))
            {
                double dRecorTimeVal = 0;
                Double.TryParse(_prt.recordTime, out dRecorTimeVal);

                double dMinLimit = 0;
                // An unparsable MinRecordTime leaves dMinLimit at 0, so any non-negative record
                // time passes. With a parsable value, recordTime "50" and MinRecordTime "100" give
                // an error.
                Double.TryParse(sysSet.MinRecordTime, out dMinLimit);

                // A record time below MinRecordTime is always an error, never a warning.
                if (dRecorTimeVal < dMinLimit)
                {
                    _listCheckErr.Add(String.Format(Resource1.TimeRecordLessThan, sysSet.MinRecordTime));
                }
            }

            // Record current is not scaled, unlike record voltage. A value of 0.0005 with
            // dMinCurrRange 1 and Precision 0.001 is too small.
            if (!string.IsNullOrWhiteSpace(_prt.recordCurr))
            {
                double currPRTVal = 0;
                Double.TryParse(_prt.recordCurr, out currPRTVal);
                // Record values use TipWhenRecordLessThanThousand, a separate setting from the
                // step-value one, and the too-small and out-of-range checks can both fire.
                if (Math.Abs(currPRTVal) < dMinCurrRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.CurrRecordTooSmall);
                    else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.CurrRecordTooSmall);
                }

                if (Math.Abs(currPRTVal) > dCurrRange)
                {
                    _listCheckErr.Add(Resource.Resource.currRecordOutofRange);
                }
            }

            if (!string.IsNullOrWhiteSpace(_prt.recordVolt))
            {
                double voltPRTVal = 0;
                Double.TryParse(_prt.recordVolt, out voltPRTVal);
                // The scaling matches the voltage limit: a stored 5 becomes 0.0005, which is under
                // the 0.06 minimum for range 60 at Precision 0.001.
                voltPRTVal = voltPRTVal / 10000;               

                if (Math.Abs(voltPRTVal) < nVoltRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                        _listCheckErr.Add(Resource.Resource.VoltRecordTooSmall);
                    else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                        _listCheckWarning.Add(Resource.Resource.VoltRecordTooSmall);
                }

                if (Math.Abs(voltPRTVal) > nVoltRange)
                {
                    _listCheckErr.Add(Resource.Resource.voltRecordOutofRange);
                }
            }
        }

        /// <summary>
        /// Checks auxiliary record settings. The time checks and the differential voltage check run
        /// whatever bAux and the auxiliary ranges are; the voltage and temperature thresholds need
        /// a non-zero range.
        /// </summary>
        private void CheckAuxRecord(int nAuxVoltRange, int nAuxTempRange,bool bAux, SystemSet sysSet)
        {
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordTime))
            {
                double dAuxRecordTimeVal = 0;
                Double.TryParse(_prt.auxRecordTime, out dAuxRecordTimeVal);

                double dMinRecord = 0;
                Double.TryParse(sysSet.MinRecordTime, out dMinRecord);
                // This is the same minimum as for the main record time. An auxiliary time below it
                // can be reported here and again by the comparison with the main time further
                // down.
                if (dAuxRecordTimeVal < dMinRecord)
                {
                    _listCheckErr.Add(String.Format(Resource1.auxTimeRecordLessThan, sysSet.MinRecordTime));
                }
            }
            if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(_prt.auxRecordVolt))
            {
                double dAuxRecordVoltVal = 0;
                Double.TryParse(_prt.auxRecordVolt, out dAuxRecordVoltVal);
                dAuxRecordVoltVal = dAuxRecordVoltVal / 10000;
                // With an auxiliary channel only the lower bound is applied; the record voltage
                // gets no upper range test here.
                if ( bAux)
                {
                    if (Math.Abs(dAuxRecordVoltVal) < nAuxVoltRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.auxVoltRecordTooSmall);
                        else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.auxVoltRecordTooSmall);
                    }
                }
                else
                {
                    // Without an auxiliary channel only an upper bound of 99999, after scaling,
                    // applies.
                    if (Math.Abs(dAuxRecordVoltVal) > 99999)
                    {
                        _listCheckErr.Add(String.Format(Resource1.tooLarge, Resource.Resource.auxRecordVolt));
                    }
                }
                
            }

            if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(_prt.auxRecordTemp))
            {
                double dAuxRecordTempVal = 0;
                Double.TryParse(_prt.auxRecordTemp, out dAuxRecordTempVal);
                dAuxRecordTempVal = dAuxRecordTempVal / 10;
                // Without an auxiliary channel the temperature threshold gets no check at all,
                // whereas the voltage threshold still gets the 99999 bound.
                if ( bAux)
                {
                   
                    if (Math.Abs(dAuxRecordTempVal) < nAuxTempRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                            _listCheckErr.Add(Resource.Resource.auxTempRecordTooSmall);
                        else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                            _listCheckWarning.Add(Resource.Resource.auxTempRecordTooSmall);
                    }
                }
            }
            // Example: recordTime "1000" with auxRecordTime "500" adds auxTimeRacordLargeThanMain,
            // while "1000" with "1000" passes.
            if (!string.IsNullOrWhiteSpace(_prt.auxRecordTime) && !string.IsNullOrWhiteSpace(_prt.recordTime))
            {
                double dMainRecordTime = 0;
                Double.TryParse(_prt.recordTime, out dMainRecordTime);

                double dAuxRecordTime = 0;
                Double.TryParse(_prt.auxRecordTime, out dAuxRecordTime);
                // The auxiliary record interval may not be shorter than the main one; equal is
                // allowed.
                if (dAuxRecordTime < dMainRecordTime)
                {
                    _listCheckErr.Add(Resource.Resource.auxTimeRacordLargeThanMain);
                }
            }

            // This runs even when there is no auxiliary channel or range. A stored 1000000000
            // becomes 100000 and exceeds the bound.
            if (!string.IsNullOrWhiteSpace(_prt.auxPrtDiffVolt))
            {
                double dAuxDiffVoltVal = 0;
                Double.TryParse(_prt.auxPrtDiffVolt, out dAuxDiffVoltVal);
                // The differential voltage is scaled like other voltages, then bounded only by
                // 99999 whatever the range.
                dAuxDiffVoltVal = dAuxDiffVoltVal / 10000;

                if (Math.Abs(dAuxDiffVoltVal) > 99999)
                {
                    _listCheckErr.Add(String.Format(Resource1.tooLarge, Resource.Resource.prtAuxDiffVolt));
                }
            }

        }
    }
}
