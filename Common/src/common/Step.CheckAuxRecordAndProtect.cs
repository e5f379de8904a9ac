/*
 * Validates one step's protection and recording settings, read from the `_wholePrt` fields, and
 * appends a `StepErr` to `_listCheckErr` for each blocking problem or to `_listCheckWarning` for
 * each advisory one. The four methods cover auxiliary recording, main protection, auxiliary
 * protection and plateau voltages. None of them returns a value, and none of them changes
 * `_wholePrt`. Each only reads settings and appends messages, so the caller collects the outcome
 * from the two lists afterwards. Blank fields are skipped. Text is parsed with `double.TryParse`,
 * so unreadable text is judged as 0. Voltage-type fields are divided by 10000 and temperature
 * fields by 10 before comparison.
 */
using System;

namespace Common
{
    /// <summary>
    /// 工步
    /// </summary>
    public partial class Step
    {
        /// <summary>
        /// 检测辅助记录设置错误
        /// </summary>
        private void CheckAuxRecord(int nAuxVoltRange, int nAuxTempRange, bool bAux, SystemSet sysSet)
        {
            // The five checks below are independent and none returns early, so one call can add
            // several messages. They cover aux record time, aux record voltage, aux record
            // temperature, aux versus main record time, and aux protection voltage difference.
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxRecordTime))
            {
                //判断记录时间
                double dValue = 0;
                // On a failed parse, TryParse leaves the out value at 0, so non-numeric text is
                // then judged as a zero record time.
                double.TryParse(_wholePrt.auxRecordTime, out dValue);

                double dSysMinRecordTime = 0;
                // A blank or unreadable system minimum also becomes 0. The lower-bound test then
                // only rejects negative aux record times.
                double.TryParse(sysSet.MinRecordTime, out dSysMinRecordTime);

                // The zero test is reached only when the value is at least the minimum, so it only
                // matters when the minimum is 0 or less. For example, with minimum "10" and aux
                // time "0", the less-than message is built with "10". With minimum "0" and aux
                // time "0", `canNotZero` is reported instead.
                if (dValue < dSysMinRecordTime)//系统设置的时间主系统和辅助系统必须一样，物理限制
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.auxTimeRecordLessThan, sysSet.MinRecordTime)));
                }
                else if (BTS.IsZero(dValue))
                {
                    //为零
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.canNotZero, Common.Resource.Resource.auxRecordTime)));
                }
            }
            // The whole voltage check is skipped when the aux voltage range is 0, even if a record
            // voltage is entered.
            if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(_wholePrt.auxRecordVolt))
            {
                //判断记录电压，应该大于设定的整定值的保护精度
                double dValue = 0;
                double.TryParse(_wholePrt.auxRecordVolt, out dValue);
                // The stored text is scaled down before any comparison, for example "50000"
                // becomes 5.
                dValue = dValue / 10000;
                if (bAux)
                {
                    // With `bAux` set, the scaled magnitude must reach range × Precision.
                    // `TipWhenRecordLessThanThousand` decides the outcome: `Forbit` adds an error
                    // and `Tip` adds a warning (second `StepErr` argument true). Any other value
                    // records nothing.
                    if (Math.Abs(dValue) < nAuxVoltRange * sysSet.Precision)
                    {
                        if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                        {
                            _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxVoltRecordTooSmall));
                        }
                        else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                        {
                            _listCheckWarning.Add(new StepErr(Common.Resource.Resource.auxVoltRecordTooSmall, true));
                        }
                    }
                }
                else
                {
                    // Without `bAux`, the precision test is replaced by an upper bound of 99999 on
                    // the scaled magnitude. For example, "1000000000" scales to 100000 and is
                    // reported as too large.
                    if (Math.Abs(dValue) > 99999)
                    {
                        _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.auxRecordVolt)));
                    }
                }
            }
            if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(_wholePrt.auxRecordTemp))
            {
                //判断记录温度，应该大于设定的整定值的保护精度
                double dValue = 0;
                double.TryParse(_wholePrt.auxRecordTemp, out dValue);
                // Temperature text is divided by 10, so "255" becomes 25.5. Unlike the voltage
                // block, there is no branch for `bAux` false, so nothing is checked then.
                dValue = dValue / 10;
                if (bAux && Math.Abs(dValue) < nAuxTempRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxTempRecordTooSmall));
                    }
                    else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                    {
                        _listCheckWarning.Add(new StepErr(Common.Resource.Resource.auxTempRecordTooSmall, true));

                    }
                }
            }

            // Runs only when both the main and aux record times are set. The aux interval may
            // equal the main one but not be shorter. For example, main "100" with aux "50" adds an
            // error. Both are compared as parsed text with no scaling.
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxRecordTime) && !string.IsNullOrWhiteSpace(_wholePrt.recordTime))
            {
                //判断间隔时间
                double dMainRecordTime = 0;
                double.TryParse(_wholePrt.recordTime, out dMainRecordTime);

                double dAuxRecordTime = 0;
                double.TryParse(_wholePrt.auxRecordTime, out dAuxRecordTime);
                if (dAuxRecordTime < dMainRecordTime)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxTimeRacordLargeThanMain));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtDiffVolt))
            {
                //判断记录保护压差
                double dValue = 0;
                double.TryParse(_wholePrt.auxPrtDiffVolt, out dValue);
                // The difference is divided by 10 before the 99999 bound. This check runs whatever
                // `bAux` and the range arguments are.
                dValue = dValue / 10;
                if (Math.Abs(dValue) > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.prtAuxDiffVolt)));
                }
            }
        }

        /// <summary>
        /// Checks the main-channel protection settings in this order: high and low current against
        /// the current range and global limits, then high and low voltage the same way after
        /// scaling. It then checks that each upper/lower pair is strictly ordered, checks capacity
        /// high against a percentage of `_multCap`, checks which cycle IR fields must go together,
        /// checks DTemp/DTime pairing and the DTime span, and finally applies a 99999 ceiling to
        /// several delay and difference fields. `dValue` and `dValueL` are scratch values reused
        /// across all these groups.
        /// </summary>
        private void CheckProtect(double dCurrRange, int nVoltRange, SystemSet sysSet, Device dev)
        {
            // `dValue` holds the parsed high current until the current pair test. It is reset or
            // overwritten before each later group reads it.
            double dValue = 0;
            double dValueL;
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtCurrH))
            {
                double.TryParse(_wholePrt.prtCurrH, out dValue);
                // The allowed magnitude is `dCurrRange` × `PrtRange` / 100. For example, range 10
                // with `PrtRange` 120 gives 12, so "12.5" is out of range. `Math.Abs` means a
                // negative setting is judged by its size. The current text is not scaled here.
                if (Math.Abs(dValue) > dCurrRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.currHOutofRange));
                }

                // The global maximum applies only when the key exists and its text is non-blank.
                // The current is first passed through `SystemUnit.ToDisplayValue` with unit A, so
                // the dictionary values are compared in that display form. A limit text that fails
                // to parse becomes 0.
                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtCurrH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtCurrH]))
                {
                    double dValueTmp = SystemUnit.ToDisplayValue(dValue, Common.Unit.UnitIndex.A);

                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtCurrH], out dValueMax);
                    if (dValueTmp > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.currHOutofMaxLimit));
                    }
                }
                // The minimum is checked independently of the maximum, so a value can trip both
                // only when the configured maximum is below the minimum.
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtCurrH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtCurrH]))
                {
                    double dValueTmp = SystemUnit.ToDisplayValue(dValue, Common.Unit.UnitIndex.A);

                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtCurrH], out dValueMin);
                    if (dValueTmp < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.currHOutofMinLimit));
                    }
                }
            }
            // Gives `dValueL` a definite value, since it was declared without one. The pair test
            // below then sees 0 when the low current is blank, although that test is skipped in
            // that case anyway.
            dValueL = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtCurrL))
            {
                double.TryParse(_wholePrt.prtCurrL, out dValueL);
                if (Math.Abs(dValueL) > dCurrRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.currLOutofRange));
                }

                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtCurrL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtCurrL]))
                {
                    double dValueTmp = SystemUnit.ToDisplayValue(dValueL, Common.Unit.UnitIndex.A);

                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtCurrL], out dValueMax);
                    if (dValueTmp > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.currLOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtCurrL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtCurrL]))
                {
                    double dValueTmp = SystemUnit.ToDisplayValue(dValueL, Common.Unit.UnitIndex.A);

                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtCurrL], out dValueMin);
                    if (dValueTmp < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.currLOutofMinLimit));
                    }
                }
            }
            // The upper bound must strictly exceed the lower, so equal values fail: H "5" with L
            // "5" adds the error. Signed values are compared here, not magnitudes.
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtCurrH) && !string.IsNullOrWhiteSpace(_wholePrt.prtCurrL) && dValue <= dValueL)
            {
                _listCheckErr.Add(new StepErr(Common.Resource.Resource.CurrUpperLargeThanLower));
            }

            // Reset so that a blank high voltage is not judged with the high current left in
            // `dValue`.
            dValue = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtVoltH))
            {
                double.TryParse(_wholePrt.prtVoltH, out dValue);
                // For example, "42000" scales to 4.2. The range limit is `nVoltRange` × `PrtRange`
                // / 100, so range 5 with `PrtRange` 120 allows 6.
                dValue = dValue / 10000;
                if (Math.Abs(dValue) > nVoltRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.voltHOutofRange));
                }
                // Unlike current, voltage limits are compared directly with the scaled value,
                // without a `ToDisplayValue` conversion.
                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtVoltH]))
                {
                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtVoltH], out dValueMax);
                    if (dValue > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.voltHOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtVoltH]))
                {
                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtVoltH], out dValueMin);
                    if (dValue < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.voltHOutofMinLimit));
                    }
                }
            }

            dValueL = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtVoltL))
            {
                double.TryParse(_wholePrt.prtVoltL, out dValueL);
                dValueL = dValueL / 10000;
                if (Math.Abs(dValueL) > nVoltRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.voltLOutofRange));
                }

                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtVoltL]))
                {
                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtVoltL], out dValueMax);
                    if (dValueL > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.voltLOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtVoltL]))
                {
                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtVoltL], out dValueMin);
                    if (dValueL < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.voltLOutofMinLimit));
                    }
                }
            }
            // Strict ordering again, this time on the scaled voltages. For example, 4.2 over 2.5
            // passes, while 3.0 over 3.0 fails.
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtVoltH) && !string.IsNullOrWhiteSpace(_wholePrt.prtVoltL) && dValue <= dValueL)
            {
                _listCheckErr.Add(new StepErr(Common.Resource.Resource.VoltUpperLargeThanLower));
            }

            // Capacity high and low are only ordered against each other. They get no scaling, no
            // range test and no global limits, and are checked only when both are set.
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtCapH) && !string.IsNullOrWhiteSpace(_wholePrt.prtCapL))
            {
                double.TryParse(_wholePrt.prtCapH, out dValue);
                double.TryParse(_wholePrt.prtCapL, out dValueL);
                if (dValue <= dValueL)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.CapUpperLargeThanLower));
                }
            }
            // Runs only when `_multCap`, capacity high and the `CapHOfNominalCap` entry are all
            // present. The limit is `_multCap` × ratio / 100, so "2000" with ratio 120 allows
            // 2400, and a capacity high of "2500" is reported.
            if (!string.IsNullOrWhiteSpace(_multCap) && !string.IsNullOrWhiteSpace(_wholePrt.prtCapH)
                && sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.CapHOfNominalCap) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.CapHOfNominalCap]))
            {
                double.TryParse(_wholePrt.prtCapH, out dValue);
                double dMutCap;
                double.TryParse(_multCap, out dMutCap);
                double dRatio;
                double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.CapHOfNominalCap], out dRatio);
                double dMaxValue = dMutCap * dRatio / 100;
                if (dValue > dMaxValue)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.CapHOutOfMaxLimit));
                }
            }
            // With a known device whose single-parameter option is off, setting any one of the
            // five cycle IR fields requires `CycleIR`, `CycleIRDiffVolt` and
            // `CycleIRMainAuxDiffVolt` all to be set. `CycleIrDiffCurr` and `CycleIRDelay` may
            // stay blank. A null device takes the else branch.
            if (dev != null && !dev.EnalbeCycleIRSingleParam)
            {
                //充放电内内阻如果有一个，那么必填
                if (!string.IsNullOrWhiteSpace(_wholePrt.CycleIR) || !string.IsNullOrWhiteSpace(_wholePrt.CycleIRDiffVolt) ||
                    !string.IsNullOrWhiteSpace(_wholePrt.CycleIRMainAuxDiffVolt) || !string.IsNullOrWhiteSpace(_wholePrt.CycleIrDiffCurr)
                    || !string.IsNullOrWhiteSpace(_wholePrt.CycleIRDelay))
                {
                    if (string.IsNullOrWhiteSpace(_wholePrt.CycleIR) || string.IsNullOrWhiteSpace(_wholePrt.CycleIRDiffVolt) ||
                          string.IsNullOrWhiteSpace(_wholePrt.CycleIRMainAuxDiffVolt))
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.cycleIrMustSet));
                    }
                }
            }
            else
            {
                // Here only `CycleIR` itself is required, once any of its four companion fields is
                // set. `CycleIR` alone, with no companions, passes.
                if (!string.IsNullOrWhiteSpace(_wholePrt.CycleIRDiffVolt) || !string.IsNullOrWhiteSpace(_wholePrt.CycleIRMainAuxDiffVolt) || !string.IsNullOrWhiteSpace(_wholePrt.CycleIrDiffCurr)
                                || !string.IsNullOrWhiteSpace(_wholePrt.CycleIRDelay))
                {
                    if (string.IsNullOrWhiteSpace(_wholePrt.CycleIR))
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.cycleIrMustSet2));
                    }
                }
            }
            //DTDT可选
            if (!string.IsNullOrWhiteSpace(_wholePrt.DTemp) || !string.IsNullOrWhiteSpace(_wholePrt.DTime))
            {
                // DTemp and DTime form a pair: entering only one of them adds `dtdtMustSet`, and
                // the time span is checked only when both exist.
                if (string.IsNullOrWhiteSpace(_wholePrt.DTemp) || string.IsNullOrWhiteSpace(_wholePrt.DTime))
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.dtdtMustSet));
                }
                else
                {
                    double dDTime = 0;
                    double.TryParse(_wholePrt.DTime, out dDTime);
                    // DTime must lie in the range (0, 300 s], where the bound is converted by
                    // `SystemUnit.ToBaseValue` into the same base unit as the stored text. Zero,
                    // negative and unreadable times are all rejected.
                    if (dDTime <= 0 || dDTime > SystemUnit.ToBaseValue(300, Unit.UnitIndex.s))//最多300s
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.dtdtTimeErr));
                    }
                }
            }
            // The temperature box temperature and pressure pairs use the same strict
            // upper-over-lower rule on raw parsed values.
            if (!string.IsNullOrWhiteSpace(_wholePrt.TempBoxTempH) && !string.IsNullOrWhiteSpace(_wholePrt.TempBoxTempL))
            {
                double.TryParse(_wholePrt.TempBoxTempH, out dValue);
                double.TryParse(_wholePrt.TempBoxTempL, out dValueL);
                if (dValue <= dValueL)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.TempBoxTempLargeThanLower));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.TempBoxPressH) && !string.IsNullOrWhiteSpace(_wholePrt.TempBoxPressL))
            {
                double.TryParse(_wholePrt.TempBoxPressH, out dValue);
                double.TryParse(_wholePrt.TempBoxPressL, out dValueL);
                if (dValue <= dValueL)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.TempBoxPressLargeThanLower));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.DeltaVUpper) && !string.IsNullOrWhiteSpace(_wholePrt.DeltaVLower))
            {
                double.TryParse(_wholePrt.DeltaVUpper, out dValue);
                double.TryParse(_wholePrt.DeltaVLower, out dValueL);
                if (dValue <= dValueL)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource2.largeThan, Common.Resource.Resource.DeltaVUpper, Common.Resource.Resource.DeltaVLower)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.DeltaIUpper) && !string.IsNullOrWhiteSpace(_wholePrt.DeltaILower))
            {
                double.TryParse(_wholePrt.DeltaIUpper, out dValue);
                double.TryParse(_wholePrt.DeltaILower, out dValueL);
                if (dValue <= dValueL)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource2.largeThan, Common.Resource.Resource.DeltaIUpper, Common.Resource.Resource.DeltaILower)));
                }
            }
            //电压限制
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtBfgsVolt))
            {
                //判断电压
                double.TryParse(_wholePrt.prtBfgsVolt, out dValue);
                // Scaled the same way as other voltages, then compared signed, so a negative value
                // never counts as too large. "1000000000" becomes 100000 and is rejected.
                dValue = dValue / 10000;
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.prtBfgsVolt)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.prtBfgsTime))
            {
                //判断时间
                double.TryParse(_wholePrt.prtBfgsTime, out dValue);
                // This time value is compared unscaled against the same 99999 ceiling.
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.prtBfgsVolt)));
                }
            }
            // Both cycle IR voltage differences are divided by 10000 before the ceiling. `CycleIR`
            // itself is not scaled, and all three report under the cycle IR name.
            if (!string.IsNullOrWhiteSpace(_wholePrt.CycleIRDiffVolt))
            {
                //判断循环压差
                double.TryParse(_wholePrt.CycleIRDiffVolt, out dValue);
                dValue = dValue / 10000;
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.cycleIR)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.CycleIRMainAuxDiffVolt))
            {
                double.TryParse(_wholePrt.CycleIRMainAuxDiffVolt, out dValue);
                dValue = dValue / 10000;
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.cycleIR)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.CycleIR))
            {
                double.TryParse(_wholePrt.CycleIR, out dValue);
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.cycleIR)));
                }
            }
            // The four delay fields are compared unscaled. Each one reports under its own field
            // name.
            if (!string.IsNullOrWhiteSpace(_wholePrt.delayTime))
            {
                double.TryParse(_wholePrt.delayTime, out dValue);
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.delayTime)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.delayMainAux))
            {
                double.TryParse(_wholePrt.delayMainAux, out dValue);
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.delayMainAux)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.delayStep))
            {
                double.TryParse(_wholePrt.delayStep, out dValue);
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.delayStep)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.delayContinue))
            {
                double.TryParse(_wholePrt.delayContinue, out dValue);
                if (dValue > 99999)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.tooLarge, Common.Resource.Resource.delayContinue)));
                }
            }
        }

        /// <summary>
        /// 检测辅助极保护设置值
        /// </summary>
        private void CheckAuxProtect(int nAuxVoltRange, int nAuxTempRange, SystemSet sysSet, bool bAux)
        {
            // Validates the auxiliary voltage and temperature protection bounds. The range tests
            // run only when the matching range is non-zero and `bAux` is true. The global
            // dictionary limits apply whatever those arguments are. Each high/low pair must then
            // be strictly ordered. Voltage text is divided by 10000 and temperature text by 10.
            // The continuous temperature pair gets only the range and ordering tests.
            double dValue = 0;
            double dValueL;
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltH))
            {
                double.TryParse(_wholePrt.auxPrtVoltH, out dValue);
                dValue = dValue / 10000;
                // For example, range 5 with `PrtRange` 120 allows 6, so "70000" (7 after scaling)
                // adds `auxVoltHOutofRange`.
                if ((nAuxVoltRange != 0) && bAux && Math.Abs(dValue) > nAuxVoltRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxVoltHOutofRange));
                }

                // The global limits are compared with the scaled value and need no unit
                // conversion. This test still runs when `bAux` is false or the range is 0.
                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxVoltH]))
                {
                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxVoltH], out dValueMax);
                    if (dValue > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxVoltHOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxVoltH]))
                {
                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxVoltH], out dValueMin);
                    if (dValue < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxVoltHOutofMinLimit));
                    }
                }
            }
            // Gives `dValueL` a definite value and keeps the pair test below from seeing a stale
            // number.
            dValueL = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltL))
            {
                double.TryParse(_wholePrt.auxPrtVoltL, out dValueL);
                dValueL = dValueL / 10000;
                if ((nAuxVoltRange != 0) && bAux && Math.Abs(dValueL) > nAuxVoltRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxVoltLOutofRange));
                }

                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxVoltL]))
                {
                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxVoltL], out dValueMax);
                    if (dValueL > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxVoltLOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxVoltL]))
                {
                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxVoltL], out dValueMin);
                    if (dValueL < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxVoltLOutofMinLimit));
                    }
                }
            }
            // Equal aux voltage bounds fail, as in the main-channel check.
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltH) && !string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltL) && dValue <= dValueL)
            {
                _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxVoltUpperLargeThanLower));
            }

            // Reset so that a blank aux temperature high is not judged with the voltage left in
            // `dValue`.
            dValue = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempH))
            {
                double.TryParse(_wholePrt.auxPrtTempH, out dValue);
                dValue = dValue / 10;
                // For example, range 100 with `PrtRange` 120 allows 120, so "1250" (125 after the
                // division by 10) is out of range.
                if ((nAuxTempRange != 0) && bAux && Math.Abs(dValue) > nAuxTempRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxTempHOutofRange));
                }
                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxTempH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxTempH]))
                {
                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxTempH], out dValueMax);
                    if (dValue > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxTempHOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxTempH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxTempH]))
                {
                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxTempH], out dValueMin);
                    if (dValue < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxTempHOutofMinLimit));
                    }
                }
            }
            dValueL = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempL))
            {
                double.TryParse(_wholePrt.auxPrtTempL, out dValueL);
                dValueL = dValueL / 10;
                if ((nAuxTempRange != 0) && bAux && Math.Abs(dValueL) > nAuxTempRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxTempLOutofRange));
                }
                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxTempL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxTempL]))
                {
                    double dValueMax;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.PrtAuxTempL], out dValueMax);
                    if (dValueL > dValueMax)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxTempLOutofMaxLimit));
                    }
                }
                if (sysSet.DicStepGlobelParamMin.ContainsKey(SysStepLimit.StepGlobelParamSet.PrtAuxTempL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxTempL]))
                {
                    double dValueMin;
                    double.TryParse(sysSet.DicStepGlobelParamMin[SysStepLimit.StepGlobelParamSet.PrtAuxTempL], out dValueMin);
                    if (dValueL < dValueMin)
                    {
                        _listCheckErr.Add(new StepErr(Common.Resource.Resource.AuxTempLOutofMinLimit));
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempH) && !string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempL) && dValue <= dValueL)
            {
                _listCheckErr.Add(new StepErr(Common.Resource.Resource.auxTempUpperLargeThanLower));
            }

            // The continuous temperature bounds are checked only against the range and each other,
            // with no global dictionary limits.
            dValue = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxTempContinueH))
            {
                double.TryParse(_wholePrt.auxTempContinueH, out dValue);
                dValue = dValue / 10;
                if ((nAuxTempRange != 0) && bAux && Math.Abs(dValue) > nAuxTempRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.tempContinueHOutofRange));
                }
            }
            dValueL = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxTempContinueL))
            {
                double.TryParse(_wholePrt.auxTempContinueL, out dValueL);
                dValueL = dValueL / 10;
                if ((nAuxTempRange != 0) && bAux && Math.Abs(dValueL) > nAuxTempRange * sysSet.PrtRange / 100)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.tempContinueLOutofRange));
                }
            }
            // The upper continuous temperature must strictly exceed the lower. For example, "300"
            // over "300" (30 over 30) fails.
            if (!string.IsNullOrWhiteSpace(_wholePrt.auxTempContinueH) && !string.IsNullOrWhiteSpace(_wholePrt.auxTempContinueL) && dValue <= dValueL)
            {
                _listCheckErr.Add(new StepErr(Common.Resource.Resource.tempContinueUpperLargeThanLower));
            }
        }
        /// <summary>
        /// 检测平台参数设定值
        /// </summary>
        private void CheckPlatVolt(int nVoltRange)
        {
            // Each of the three plateau voltages is optional. Each is divided by 10000 and its
            // magnitude is compared with `nVoltRange` itself, with no `PrtRange` margin. The set
            // ones must then fall strictly: level 1 above 2, 1 above 3, and 2 above 3. For
            // example, "42000", "36000", "30000" give 4.2, 3.6 and 3.0, which pass.
            double dPlatVolt1 = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.platVolt1))
            {
                double.TryParse(_wholePrt.platVolt1, out dPlatVolt1);
                dPlatVolt1 = dPlatVolt1 / 10000;
                if (Math.Abs(dPlatVolt1) > nVoltRange)
                {
                    // The level number is passed as the format argument, so the message says which
                    // plateau exceeds the range.
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.platVoltLargeThanRange, 1)));
                }
            }
            double dPlatVolt2 = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.platVolt2))
            {
                double.TryParse(_wholePrt.platVolt2, out dPlatVolt2);
                dPlatVolt2 = dPlatVolt2 / 10000;
                if (Math.Abs(dPlatVolt2) > nVoltRange)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.platVoltLargeThanRange, 2)));
                }
            }
            double dPlatVolt3 = 0;
            if (!string.IsNullOrWhiteSpace(_wholePrt.platVolt3))
            {
                double.TryParse(_wholePrt.platVolt3, out dPlatVolt3);
                dPlatVolt3 = dPlatVolt3 / 10000;
                if (Math.Abs(dPlatVolt3) > nVoltRange)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.platVoltLargeThanRange, 3)));
                }
            }
            // Each pair is tested only when both members are set, so with level 2 blank only 1
            // versus 3 is checked. The tests are independent: a reversed triple such as 3.0, 3.6,
            // 4.2 adds all three messages.
            if (!string.IsNullOrWhiteSpace(_wholePrt.platVolt1) && !string.IsNullOrWhiteSpace(_wholePrt.platVolt2) && dPlatVolt1 <= dPlatVolt2)
            {
                _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource2.platVoltLargeThan, 1, 2)));
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.platVolt1) && !string.IsNullOrWhiteSpace(_wholePrt.platVolt3) && dPlatVolt1 <= dPlatVolt3)
            {
                _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource2.platVoltLargeThan, 1, 3)));
            }
            if (!string.IsNullOrWhiteSpace(_wholePrt.platVolt2) && !string.IsNullOrWhiteSpace(_wholePrt.platVolt3) && dPlatVolt2 <= dPlatVolt3)
            {
                _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource2.platVoltLargeThan, 2, 3)));
            }
        }
    }
}
