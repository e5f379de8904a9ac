/*
 * Converts a Step's list of step items into a list of weltaren_step_N29_9 structures, one per item
 * and in the same order. For each item it resolves a current range and derives a current scale
 * from it and the device type. It then fills the structure group by group: main limits in
 * dwBitMap1, auxiliary settings in dwBitMap2, type-specific Telletia settings in dwBitMap3, pulse,
 * record, simulation and condition settings in dwBitMap4, pressure, control and expression
 * settings in dwBitMap6, extended protections in dwBitMap7, and second-level protections in
 * dwBitMapInfo8 and dwBitMapInfo9. Most fields go through SetStepValue overloads, which receive a
 * bit index and the bitmap word by reference along with the destination field. A few blocks set a
 * bit directly with |= and assign the fields themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Returns one structure per entry of step.ListStep, in list order, so an empty ListStep
        /// gives an empty list. nRange is only the fallback current range for items whose
        /// Prt.CurrRange is blank. devType is used only to turn that range into the current scale.
        /// Operator, MultCap and BatteryMass are read from the Step rather than the item, so every
        /// item that reaches those calls sees the same inputs.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeToWeltarenStepStruct(Step step, int nRange, DevType.type devType)
        {
            var lstSteps = new List<weltaren_step_N29_9>();
            foreach (var stepItem in step.ListStep)
            {
                int range = nRange;
                // A non-blank CurrRange overrides nRange. float.Parse accepts decimal text and the
                // int cast truncates toward zero, so "12.7" becomes 12 and "-0.5" becomes 0. Text
                // that is not a number makes float.Parse throw FormatException, which nothing here
                // catches, so the whole conversion stops. float.Parse also follows the current
                // culture, so a decimal separator that does not match it fails or reads
                // differently.
                if (!string.IsNullOrWhiteSpace(stepItem.Prt.CurrRange))
                    range = (int)float.Parse(stepItem.Prt.CurrRange);

                // The scale is computed once per item and passed to the current-derived calls
                // below: currents, capacities, power, energy and the bias settings. Any change to
                // the range has to happen before this line for those values to follow it. Plain
                // voltage, time and temperature calls do not receive the scale; the voltage bias
                // calls are the exception.
                double dCurScale = Unit.GetCurrScale(range, devType);
                
                // A fresh structure is created per item, so nothing written for the previous item
                // carries over into this one.
                weltaren_step_N29_9 weltarenStep = new weltaren_step_N29_9();
                weltarenStep.nCurStepID = (uint)stepItem.StepID;
                // Each call passes the source value, its bit index within the given bitmap word,
                // that bitmap by reference, and the destination field. The calls are not in index
                // order: startStepID is bit 10, cycleCount 11 and jumpStepID 12. In dwBitMap1 this
                // method uses indices 0 to 13, 15 to 18, 21 to 26 and 28 to 30. Only index 8 is
                // used twice, by cutoffVolt and by the pulse VoltH, and both target
                // dwConditionStopVol.
                SetStepValue(stepItem.Limit.startStepID, 10, ref weltarenStep.dwBitMap1, ref weltarenStep.nCycleStepID);
                SetStepValue(stepItem.Limit.jumpStepID, 12, ref weltarenStep.dwBitMap1, ref weltarenStep.dwJumpLine);
                SetStepValue(stepItem.Limit.cycleCount, 11, ref weltarenStep.dwBitMap1, ref weltarenStep.dwCycleCount);
                // StepTypee is also what the Telletia branches below test, so nType and the chosen
                // branch always come from the same enum value.
                weltarenStep.nType = (uint)stepItem.StepTypee;
                // The three record intervals (time, voltage, current) take bits 24 to 26. Only the
                // current interval at 25 carries the extra dCurScale argument.
                SetStepValue(stepItem.Prt.recordTime, 24, ref weltarenStep.dwBitMap1, ref weltarenStep.nIntervalTime);
                SetStepValue(stepItem.Prt.recordVolt, 26, ref weltarenStep.dwBitMap1, ref weltarenStep.dwIntervalV);
                SetStepValue(stepItem.Prt.recordCurr, 25, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.dwIntervalI);
                // The voltage protection bounds take bits 16 and 15 and the current bounds bits 18
                // and 17. The lower bound is passed first in each pair, and only the current pair
                // is scaled.
                SetStepValue(stepItem.Prt.prtVoltL, 16, ref weltarenStep.dwBitMap1, ref weltarenStep.dwLimitLowerV);
                SetStepValue(stepItem.Prt.prtVoltH, 15, ref weltarenStep.dwBitMap1, ref weltarenStep.dwLimitUpperV);
                SetStepValue(stepItem.Prt.prtCurrL, 18, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.dwLimitLowerI);
                SetStepValue(stepItem.Prt.prtCurrH, 17, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.dwLimitUpperI);

                SetStepValue(stepItem.Prt.delayTime, 21, ref weltarenStep.dwBitMap1, ref weltarenStep.dwProtectDelayTime);

                // Limit conditions occupy bits 0 to 9 of dwBitMap1. Condition current, capacity,
                // power and stop current pass dCurScale; time, voltage, voltage change,
                // temperature and stop voltage do not.
                SetStepValue(stepItem.Limit.limitCurr, 0, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionCurrent);
                SetStepValue(stepItem.Limit.limitTime, 2, ref weltarenStep.dwBitMap1, ref weltarenStep.nConditionTime);
                SetStepValue(stepItem.Limit.limitVolt, 1, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionVoltage);
                SetStepValue(stepItem.Limit.limitCap, 3, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.nConditionCapacity);
                SetStepValue(stepItem.Limit.cutoffDV, 9, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionVoltageChange);
                SetStepValue(stepItem.Limit.limitTemp, 4, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionTempature);
                SetStepValue(stepItem.Limit.limitPow, 5, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionPower);

                // Resistance is the one value scaled by the reciprocal form 10 / dCurScale instead
                // of dCurScale itself. For example, a scale of 100 gives a factor of 0.1 and a
                // scale of 0.5 gives 20. A larger current scale therefore means a smaller
                // resistance factor.
                SetStepValue(stepItem.Limit.limitIr, 6, (10 / dCurScale), ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionResistance);

                SetStepValue(stepItem.Limit.cutoffCurr, 7, dCurScale, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionStopCur);
                SetStepValue(stepItem.Limit.cutoffVolt, 8, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionStopVol);

                // The prtBfgs time and voltage sit at bits 22 and 23, next to the protection delay
                // at bit 21.
                SetStepValue(stepItem.Prt.prtBfgsTime, 22, ref weltarenStep.dwBitMap1, ref weltarenStep.dwProtectDetalVolTime);
                SetStepValue(stepItem.Prt.prtBfgsVolt, 23, ref weltarenStep.dwBitMap1, ref weltarenStep.dwProtectDetalVol);

                // Operator comes from the Step, not the item, so every structure produced by one
                // call carries the same value at bit 13 of dwBitMap1.
                SetStepValue(step.Operator, 13, ref weltarenStep.dwBitMap1, ref weltarenStep.dwReservedParam1);

                // The three plateau voltages take the top indices 28 to 30 of dwBitMap1 and are
                // not scaled.
                SetStepValue(stepItem.Prt.platVolt1, 28, ref weltarenStep.dwBitMap1, ref weltarenStep.dwPlatVol1);
                SetStepValue(stepItem.Prt.platVolt2, 29, ref weltarenStep.dwBitMap1, ref weltarenStep.dwPlatVol2);
                SetStepValue(stepItem.Prt.platVolt3, 30, ref weltarenStep.dwBitMap1, ref weltarenStep.dwPlatVol3);

                // 辅助通道限制时间, 保护参数
                SetStepValue(stepItem.Limit.auxLimitTempH, 2, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxConditionTempH);
                SetStepValue(stepItem.Limit.auxLimitTempL, 3, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxConditionTempL);
                SetStepValue(stepItem.Limit.auxLimitVoltH, 4, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxConditionVoltH);
                SetStepValue(stepItem.Limit.auxLimitVoltL, 5, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxConditionVoltL);
                // The auxiliary current limits are the only settings in this dwBitMap2 group that
                // take dCurScale. In dwBitMap2 this method uses indices 2 to 11, 14, 16, 17 and 25
                // to 28.
                SetStepValue(stepItem.Limit.auxLimitCurrH, 6, dCurScale, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxConditionCurrH);
                SetStepValue(stepItem.Limit.auxLimitCurrL, 7, dCurScale, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxConditionCurrL);

                SetStepValue(stepItem.Prt.auxPrtTempH, 8, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxLimitUpperTemp);
                SetStepValue(stepItem.Prt.auxPrtTempL, 9, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxLimitLowerTemp);
                SetStepValue(stepItem.Prt.auxPrtVoltH, 10, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxLimitUpperV);
                SetStepValue(stepItem.Prt.auxPrtVoltL, 11, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxLimitLowerV);
                SetStepValue(stepItem.Prt.auxRecordTime, 14, ref weltarenStep.dwBitMap2, ref weltarenStep.nAuxIntervalTime);
                SetStepValue(stepItem.Prt.auxRecordVolt, 16, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxIntervalV);
                SetStepValue(stepItem.Prt.auxRecordTemp, 17, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxIntervalTemp);

                // 能量限制
                SetStepValue(stepItem.Limit.limitEng, 26, dCurScale, ref weltarenStep.dwBitMap2, ref weltarenStep.nConditionConditionEng);

                // 容量保护
                SetStepValue(stepItem.Prt.prtCapH, 25, dCurScale, ref weltarenStep.dwBitMap2, ref weltarenStep.nLimitUpperCap);
                // The upper capacity protection is flagged at bit 25 of dwBitMap2, but the lower
                // one goes to bit 21 of dwBitMap7. The two halves of this pair therefore sit in
                // different words and have to be looked up separately.
                SetStepValue(stepItem.Prt.prtCapL, 21, dCurScale, ref weltarenStep.dwBitMap7, ref weltarenStep.nLimitLowerCap);


                // 单体起始电压
                SetStepValue(stepItem.Limit.auxLimitVolt,  27, ref weltarenStep.dwBitMap2, ref weltarenStep.dwSingleVolt);
                SetStepValue(stepItem.Prt.auxPrtDiffVolt, 28, ref weltarenStep.dwBitMap2, ref weltarenStep.dwAuxDiffVolt);              // 单体压差

                // 激活工步参数                
                if (stepItem.Telletia != null)
                {
                    // The CC charge branch fills dwBitMap3 bits 0 to 11 and 30 from
                    // Telletia.CCChg. Telletia was checked just above, but CCChg is dereferenced
                    // without a check, so it has to exist for any cc_chg item that has Telletia.
                    // Otherwise a NullReferenceException ends the conversion.
                    if (stepItem.StepTypee == StepType.type.cc_chg)
                    {
                        SetStepValue(stepItem.Telletia.CCChg.chg_time, 0, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCTime);
                        SetStepValue(stepItem.Telletia.CCChg.prtTelletiaVoltH, 1, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolUpper);
                        SetStepValue(stepItem.Telletia.CCChg.prtTelletiaVoltL, 2, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolLower);

                        // The rise speeds use an out overload with no scale argument. Because the
                        // language requires the callee to assign an out parameter before
                        // returning, these three fields are always assigned for cc_chg and
                        // cccv_chg items, even when the source is empty.
                        SetStepValue(stepItem.Telletia.CCChg.chgVoltRiseSpeed1, 3, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CVSpeedSetting1);
                        SetStepValue(stepItem.Telletia.CCChg.chgVoltRiseSpeed2, 4, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CVSpeedSetting2);
                        SetStepValue(stepItem.Telletia.CCChg.chgVoltRiseSpeed3, 5, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CVSpeedSetting3);

                        SetStepValue(stepItem.Telletia.CCChg.prtCurrAbs, 6, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtCurAbs);
                        SetStepValue(stepItem.Telletia.CCChg.prtCurrPercent, 7, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtCurPerCentage);

                        SetStepValue(stepItem.Telletia.CCChg.prtVoltDrop, 30, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCPrtVolAbs);
                        // The three voltage bias settings are also out parameters and pass
                        // dCurScale with a trailing false. The current bias settings further down
                        // pass the same scale with true, so that flag is what tells the two
                        // families apart within the shared overload.
                        SetStepValue(stepItem.Telletia.CCChg.voltWaveBias1, 8, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting1, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCChg.voltWaveBias2, 9, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting2, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCChg.voltWaveBias3, 10, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting3, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCChg.VoltDropErrCount, 11, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_VolDescendErrorCount);
                    }
                    // cccv_chg is handled in two separate blocks. This one repeats the CC-side
                    // layout from CCCVChg (bits 0 to 11 and 30). The block after the cv_chg branch
                    // adds the CV-side bits 12 to 17 and 29, so a cccv_chg item ends up with both
                    // halves.
                    if (stepItem.StepTypee == StepType.type.cccv_chg)
                    {
                        SetStepValue(stepItem.Telletia.CCCVChg.chg_time, 0, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCTime);
                        SetStepValue(stepItem.Telletia.CCCVChg.prtTelletiaVoltH, 1, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolUpper);
                        SetStepValue(stepItem.Telletia.CCCVChg.prtTelletiaVoltL, 2, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolLower);
                        SetStepValue(stepItem.Telletia.CCCVChg.chgVoltRiseSpeed1, 3, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CVSpeedSetting1);
                        SetStepValue(stepItem.Telletia.CCCVChg.chgVoltRiseSpeed2, 4, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CVSpeedSetting2);
                        SetStepValue(stepItem.Telletia.CCCVChg.chgVoltRiseSpeed3, 5, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CVSpeedSetting3);
                        SetStepValue(stepItem.Telletia.CCCVChg.prtCurrAbs, 6, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtCurAbs);
                        SetStepValue(stepItem.Telletia.CCCVChg.prtCurrPercent, 7, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtCurPerCentage);

                        SetStepValue(stepItem.Telletia.CCCVChg.prtVoltDrop, 30, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCPrtVolAbs);
                        SetStepValue(stepItem.Telletia.CCCVChg.voltWaveBias1, 8, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting1, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCCVChg.voltWaveBias2, 9, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting2, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCCVChg.voltWaveBias3, 10, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting3, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCCVChg.VoltDropErrCount, 11, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_VolDescendErrorCount);
                    }

                    // The CV charge branch writes bits 12 to 17 and 29 from CVChg. The second
                    // cccv_chg block uses the same indices and fields, so any change to the
                    // CV-side layout has to be repeated there.
                    if (stepItem.StepTypee == StepType.type.cv_chg)
                    {
                        SetStepValue(stepItem.Telletia.CVChg.prtVoltAbs, 12, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolAbs);
                        SetStepValue(stepItem.Telletia.CVChg.prtVoltPercent, 13, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolPerCentage);
                        SetStepValue(stepItem.Telletia.CVChg.prtCurrRise, 29, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCPrtcurAbs);
                        SetStepValue(stepItem.Telletia.CVChg.currWaveBias1, 14, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CurBiasSetting1, dCurScale, true);
                        SetStepValue(stepItem.Telletia.CVChg.currWaveBias2, 15, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CurBiasSetting2, dCurScale, true);
                        SetStepValue(stepItem.Telletia.CVChg.currWaveBias3, 16, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CurBiasSetting3, dCurScale, true);
                        SetStepValue(stepItem.Telletia.CVChg.CurrRiseErrCount, 17, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CurRiseErrorCount);
                    }
                    // The StepTypee tests are independent ifs, not an else chain, so a cccv_chg
                    // item passes through this block as well as the earlier CCCVChg block.
                    if (stepItem.StepTypee == StepType.type.cccv_chg)
                    {
                        SetStepValue(stepItem.Telletia.CCCVChg.prtVoltAbs, 12, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolAbs);
                        SetStepValue(stepItem.Telletia.CCCVChg.prtVoltPercent, 13, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtVolPerCentage);

                        SetStepValue(stepItem.Telletia.CCCVChg.prtCurrRise, 29, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCPrtcurAbs);
                        SetStepValue(stepItem.Telletia.CCCVChg.currWaveBias1, 14, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CurBiasSetting1, dCurScale, true);
                        SetStepValue(stepItem.Telletia.CCCVChg.currWaveBias2, 15, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CurBiasSetting2, dCurScale, true);
                        SetStepValue(stepItem.Telletia.CCCVChg.currWaveBias3, 16, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_CurBiasSetting3, dCurScale, true);
                        SetStepValue(stepItem.Telletia.CCCVChg.CurrRiseErrCount, 17, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CurRiseErrorCount);
                    }
                    // The CC discharge branch reuses the charge layout's current protection bits 6
                    // and 7 and voltage bias bits 8 to 10. It then adds bit 18 for the
                    // voltage-rise error count and bits 19 to 21 for the descend settings, which
                    // are out parameters like the charge rise speeds.
                    if (stepItem.StepTypee == StepType.type.cc_dchg)
                    {
                        SetStepValue(stepItem.Telletia.CCDChg.prtCurrAbs, 6, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtCurAbs);
                        SetStepValue(stepItem.Telletia.CCDChg.prtCurrPercent, 7, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_PrtCurPerCentage);

                        SetStepValue(stepItem.Telletia.CCDChg.voltWaveBias1, 8, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting1, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCDChg.voltWaveBias2, 9, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting2, dCurScale, false);
                        SetStepValue(stepItem.Telletia.CCDChg.voltWaveBias3, 10, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_VolBiasSetting3, dCurScale, false);

                        SetStepValue(stepItem.Telletia.CCDChg.VoltRiseErrCount, 18, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_VolRiseErrorCount);

                        SetStepValue(stepItem.Telletia.CCDChg.dchgVoltDescend1, 19, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_DCVDescendSetting1);
                        SetStepValue(stepItem.Telletia.CCDChg.dchgVoltDescend2, 20, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_DCVDescendSetting2);
                        SetStepValue(stepItem.Telletia.CCDChg.dchgVoltDescend3, 21, ref weltarenStep.dwBitMap3, out weltarenStep.dwTelletia_DCVDescendSetting3);
                    }

                    // This jump value is written for every step type once Telletia exists, even
                    // though it comes from stepItem.Prt.
                    SetStepValue(stepItem.Prt.voltJumpValue, 22, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_VolJumpValue);

                    // The rest-type protection writes bit 30 into the same dwTelletia_CCPrtVolAbs
                    // field that the CC and CCCV branches use. The last test compares enum values
                    // numerically, so every type whose underlying value is greater than can_send's
                    // is treated like rest and ctrl. A step type added to the enum after can_send
                    // therefore enters this branch without any change here.
                    if (stepItem.StepTypee == StepType.type.rest || stepItem.StepTypee == StepType.type.ctrl || stepItem.StepTypee > StepType.type.can_send)
                    {
                        SetStepValue(stepItem.Telletia.Rest.prtVoltDrop, 30, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_CCPrtVolAbs);
                    }

                    // The Telletia.Whole settings apply to every step type. Bit 26 reads
                    // stepItem.Prt.voltInspect but is still written only when Telletia exists. The
                    // capacity multipliers at 25, 27 and 28 take dCurScale, while the voltage
                    // bounds at 23 and 24 do not.
                    SetStepValue(stepItem.Telletia.Whole.poVoltH, 23, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_POVolUpper);
                    SetStepValue(stepItem.Telletia.Whole.poVoltL, 24, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_POVolLower);
                    SetStepValue(stepItem.Telletia.Whole.capMult, 25, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.nTelletia_CapMult);
                    SetStepValue(stepItem.Prt.voltInspect, 26, ref weltarenStep.dwBitMap3, ref weltarenStep.dwTelletia_VolLower_VolInspect);
                    SetStepValue(stepItem.Telletia.Whole.capMultH, 27, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.nTelletia_CapMult_Upper);
                    SetStepValue(stepItem.Telletia.Whole.capMultL, 28, dCurScale, ref weltarenStep.dwBitMap3, ref weltarenStep.nTelletia_CapMult_Lower);
                }
                // This call is outside every Telletia check, so it runs for each item. It passes
                // the raw CurrRange text rather than the integer range resolved at the top, so a
                // blank CurrRange reaches SetStepRangeValue as is, not replaced by nRange.
                SetStepRangeValue(stepItem.Prt.CurrRange, 7, ref weltarenStep.dwBitMap4, ref weltarenStep.nStepRange);

                // 脉冲工步参数


                if (stepItem.Limit.pulseValue != null)
                {
                    // The pulse block runs only when pulseValue is set. The whole pulse object
                    // goes to an overload that fills btPulseStepArg using the current scale. The
                    // lower voltage takes bit 10 and the pulse type, cast to uint, takes bit 11 of
                    // dwBitMap4.
                    SetStepValue(stepItem.Limit.pulseValue, 9, ref weltarenStep.dwBitMap4, out weltarenStep.btPulseStepArg, dCurScale);
                    SetStepValue(stepItem.Limit.pulseValue.VoltL, 10, ref weltarenStep.dwBitMap4, ref weltarenStep.dwPulseVolLower);
                    // This uses bit 8 of dwBitMap1 and dwConditionStopVol, the same pair as the
                    // earlier cutoffVolt call in this loop. Because it runs later, the pulse VoltH
                    // call is the last one to write that field for items that have pulse values.
                    SetStepValue(stepItem.Limit.pulseValue.VoltH, 8, ref weltarenStep.dwBitMap1, ref weltarenStep.dwConditionStopVol);//原地结束电压
                    SetStepValue((uint)stepItem.Limit.pulseValue.PulseType, 11, ref weltarenStep.dwBitMap4, ref weltarenStep.dwPulseType);
                }
                // 记录条件
                SetStepValue(stepItem.Limit.record1, 18, ref weltarenStep.dwBitMap4, out weltarenStep.btRecordSetting1, dCurScale);
                // Record conditions 1 to 3 are passed for every item at bits 18 to 20. Each goes
                // through the out overload with dCurScale, so these three fields are always
                // assigned. There is no null check here, so a missing record value goes straight
                // to SetStepValue.
                SetStepValue(stepItem.Limit.record2, 19, ref weltarenStep.dwBitMap4, out weltarenStep.btRecordSetting2, dCurScale);
                SetStepValue(stepItem.Limit.record3, 20, ref weltarenStep.dwBitMap4, out weltarenStep.btRecordSetting3, dCurScale);
                //自定义工步
                if (stepItem.Limit.simStep != null)
                {
                    // The simulation block runs only when simStep is set. The GUID goes in as the
                    // 16-byte array from Guid.ToByteArray at bit 21, the mode as a byte at 22 and
                    // the multiplier at 23. The units, columns and row bounds assigned after them
                    // have no bitmap bit of their own.
                    SetStepValue(stepItem.Limit.simStep.GUID.ToByteArray(), 21, ref weltarenStep.dwBitMap4, out weltarenStep.btSimGuid); // GUID                    
                    SetStepValue((byte)stepItem.Limit.simStep.SimMode, 22, ref weltarenStep.dwBitMap4, ref weltarenStep.btSimMode);         // 模拟模式
                    SetStepValue(stepItem.Limit.simStep.SimMult, 23, ref weltarenStep.dwBitMap4, ref weltarenStep.dwSimMul);         // 自定义倍率

                    weltarenStep.btTimeUnit = (byte)stepItem.Limit.simStep.GetTimeUnit();
                    weltarenStep.btValueUnit = (byte)stepItem.Limit.simStep.GetValueUnit();
                    weltarenStep.nTimeColume = stepItem.Limit.simStep.TimeCol;
                    weltarenStep.nValueColume = stepItem.Limit.simStep.ValueCol;
                    weltarenStep.Sim_StartRow = stepItem.Limit.simStep.StartRow;
                    weltarenStep.Sim_EndRow = stepItem.Limit.simStep.EndRow;
                    // TPath is a fixed buffer of MAX_PATH bytes. Encoding.Unicode encodes the path
                    // as UTF-16 little-endian, two bytes per character, with no byte order mark
                    // and no terminator. Bytes are copied up to MAX_PATH, so a longer path is cut
                    // off. For example, a 10-character path fills bytes 0 to 19 and the rest of
                    // the new array stays zero. GetBytes throws ArgumentNullException on a null
                    // string, so SimPath must not be null here.
                    weltarenStep.TPath = new byte[MAX_PATH];

                    byte[] bytePath = Encoding.Unicode.GetBytes(stepItem.Limit.simStep.SimPath);
                    // Math.Min bounds the loop by both lengths, so neither bytePath nor TPath is
                    // indexed past its end.
                    for (int index = 0; index < Math.Min(bytePath.Count(), MAX_PATH); index++)
                        weltarenStep.TPath[index] = bytePath[index];

                    // OldSimPath goes through the same encode-and-truncate copy into its own
                    // MAX_PATH buffer, and it likewise must not be null for GetBytes.
                    weltarenStep.TOldPath = new byte[MAX_PATH];
                    bytePath = Encoding.Unicode.GetBytes(stepItem.Limit.simStep.OldSimPath);
                    for (int index = 0; index < Math.Min(bytePath.Count(), MAX_PATH); index++)
                        weltarenStep.TOldPath[index] = bytePath[index];
                }
                // 时间参数
                SetStepValue(stepItem.Prt.delayMainAux, 24, ref weltarenStep.dwBitMap4, ref weltarenStep.dwMainAuxDelayTime);
                // The three delay settings use bits 24 to 26 of dwBitMap4 and are passed for every
                // item, whether or not Telletia exists.
                SetStepValue(stepItem.Prt.delayStep, 25, ref weltarenStep.dwBitMap4, ref weltarenStep.dwStepDelayTime);
                SetStepValue(stepItem.Prt.delayContinue, 26, ref weltarenStep.dwBitMap4, ref weltarenStep.dwContinueDelayTime);
                

                if (stepItem.Telletia != null)
                {
                    // 真空值
                    SetStepValue(stepItem.Telletia.Whole.prtPressureH, 28, ref weltarenStep.dwBitMap4, ref weltarenStep.dwPressureUpper);
                    // Bits 28 and 29 of dwBitMap4 are reached only when Telletia exists, while the
                    // delay bits just before them are not gated. With no Telletia, this method
                    // never passes these two indices.
                    SetStepValue(stepItem.Telletia.Whole.prtPressureL, 29, ref weltarenStep.dwBitMap4, ref weltarenStep.dwPressureLower);
                }
                //80sub1和80sub2
                if (stepItem.Limit.ListCondition.Count > 0)
                    SetCndStepValue(stepItem.Limit.ListCondition[0], stepItem.StepID, dCurScale, 2, ref weltarenStep.dwBitMap4, ref weltarenStep.bt80StepConditon1);
                // Up to five extra conditions are mapped by list position. Entry 0 goes to bit 2
                // and bt80StepConditon1, entry 1 to bit 3, and so on up to entry 4 at bit 6. With
                // three entries only bits 2 to 4 are passed, and any sixth or later entry is
                // ignored. Each call also receives the item's StepID and the current scale.
                if (stepItem.Limit.ListCondition.Count > 1)
                    SetCndStepValue(stepItem.Limit.ListCondition[1], stepItem.StepID, dCurScale, 3, ref weltarenStep.dwBitMap4, ref weltarenStep.bt80StepConditon2);
                if (stepItem.Limit.ListCondition.Count > 2)
                    SetCndStepValue(stepItem.Limit.ListCondition[2], stepItem.StepID, dCurScale, 4, ref weltarenStep.dwBitMap4, ref weltarenStep.bt80StepConditon3);
                if (stepItem.Limit.ListCondition.Count > 3)
                    SetCndStepValue(stepItem.Limit.ListCondition[3], stepItem.StepID, dCurScale, 5, ref weltarenStep.dwBitMap4, ref weltarenStep.bt80StepConditon4);
                if (stepItem.Limit.ListCondition.Count > 4)
                    SetCndStepValue(stepItem.Limit.ListCondition[4], stepItem.StepID, dCurScale, 6, ref weltarenStep.dwBitMap4, ref weltarenStep.bt80StepConditon5);

                if (stepItem.Telletia != null)
                {
                    // The Whole pressure, vacuum and release settings fill dwBitMap6 bits 0 to 9
                    // for any step type that has Telletia. Bit 10 is the formation pressure passed
                    // after this block, which does not depend on Telletia.
                    SetStepValue(stepItem.Telletia.Whole.pressureContimueTime, 0, ref weltarenStep.dwBitMap6, ref weltarenStep.dwPressureConDelayTime);
                    SetStepValue(stepItem.Telletia.Whole.pressureLeakageRate, 1, ref weltarenStep.dwBitMap6, ref weltarenStep.dwVacuumPressureLeakageRate);
                    SetStepValue(stepItem.Telletia.Whole.pressureLeakageRateTime, 2, ref weltarenStep.dwBitMap6, ref weltarenStep.dwVacuumPressureLeakageRateTime);
                    SetStepValue(stepItem.Telletia.Whole.vacuumValue, 3, ref weltarenStep.dwBitMap6, ref weltarenStep.dwVacuumPressure);
                    SetStepValue(stepItem.Telletia.Whole.vacuumTime, 4, ref weltarenStep.dwBitMap6, ref weltarenStep.dwVacuumPressureTime);
                    SetStepValue(stepItem.Telletia.Whole.releasePressureLeakageRate, 5, ref weltarenStep.dwBitMap6, ref weltarenStep.dwReleasePressureLeakageRate);
                    SetStepValue(stepItem.Telletia.Whole.releasePressureLeakageRateTime, 6, ref weltarenStep.dwBitMap6, ref weltarenStep.dwReleasePressureLeakageRateTime);
                    SetStepValue(stepItem.Telletia.Whole.releaseValue, 7, ref weltarenStep.dwBitMap6, ref weltarenStep.dwReleasePressure);
                    SetStepValue(stepItem.Telletia.Whole.releaseTime, 8, ref weltarenStep.dwBitMap6, ref weltarenStep.dwReleasePressureTime);
                    SetStepValue(stepItem.Telletia.Whole.beginHoldAfterATime, 9, ref weltarenStep.dwBitMap6, ref weltarenStep.dwBeginHoldAfterATime);

                    // 电压变化量
                    if (stepItem.StepTypee == StepType.type.cc_chg)
                    {
                        // Only cc_chg and cccv_chg write the voltage change at bit 11.
                        // bIsPopMachine1 is copied directly with no bitmap bit, so for other types
                        // it keeps whatever value the new structure started with.
                        SetStepValue(stepItem.Telletia.CCChg.VoltChange, 11, ref weltarenStep.dwBitMap6, ref weltarenStep.dwVoltageChange);
                        weltarenStep.bIsPopMachine1 = stepItem.Telletia.CCChg.OpenNeedleBedWhenVoltChange;
                    }

                    // 电压变化量
                    if (stepItem.StepTypee == StepType.type.cccv_chg)
                    {
                        SetStepValue(stepItem.Telletia.CCCVChg.VoltChange, 11, ref weltarenStep.dwBitMap6, ref weltarenStep.dwVoltageChange);
                        weltarenStep.bIsPopMachine1 = stepItem.Telletia.CCCVChg.OpenNeedleBedWhenVoltChange;
                    }


                    // The temperature change time takes bit 12, while the channel count and
                    // bIsPopMachine2 are plain copies with no bit. Bits 13 to 21 carry the
                    // save-start steps and release values, and 24 to 29 hold the lead temperature
                    // bounds. Bits 22 and 23 are used by the limit expressions after this block.
                    SetStepValue(stepItem.Telletia.Safe.TempChangeTime, 12, ref weltarenStep.dwBitMap6, ref weltarenStep.dwTempatureChangeTime);
                    weltarenStep.btChannelCount = stepItem.Telletia.Safe.TempChangeChlCount;
                    weltarenStep.bIsPopMachine2 = stepItem.Telletia.Safe.OpenNeedleBedWhenTempChange;
                    SetStepValue(stepItem.Telletia.Whole.prtVoltUpperBeginStep, 13, ref weltarenStep.dwBitMap6, ref weltarenStep.bPrtVoltUpperBeginStep);  // 电压上限数据保存起点
                    SetStepValue(stepItem.Telletia.Whole.prtVoltLowerBeginStep, 14, ref weltarenStep.dwBitMap6, ref weltarenStep.bPrtVoltLowerBeginStep);  // 电压下限数据保存起点
                    SetStepValue(stepItem.Telletia.Whole.cutoffVoltBeginStep, 15, ref weltarenStep.dwBitMap6, ref weltarenStep.bCutoffVoltBeginStep);        // 截止电压数据保存起点
                    SetStepValue(stepItem.Telletia.Safe.prtVoltUpperFree, 16, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtVoltUpperFree);    // 电压上限电压下降/上升值
                    SetStepValue(stepItem.Telletia.Safe.prtVoltLowerFree, 17, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtVoltLowerFree);      // 电压下限电压下降/上升值
                    SetStepValue(stepItem.Telletia.Safe.auxPrtVoltUpperFree, 18, ref weltarenStep.dwBitMap6, ref weltarenStep.dAuxPrtVoltUpperFree);   // 辅助电压上限释放压降
                    SetStepValue(stepItem.Telletia.Safe.auxPrtVoltLowerFree, 19, ref weltarenStep.dwBitMap6, ref weltarenStep.dAuxPrtVoltLowerFree);   // 辅助电压下限定义压降
                    SetStepValue(stepItem.Telletia.Safe.auxPrtTempUpperFree, 20, ref weltarenStep.dwBitMap6, ref weltarenStep.dAuxPrtTempUpperFree);   // 辅助温度上限释放压降
                    SetStepValue(stepItem.Telletia.Safe.auxPrtTempLowerFree, 21, ref weltarenStep.dwBitMap6, ref weltarenStep.dAuxPrtTempLowerFree);   // 辅助温度下限定义压降
                    SetStepValue(stepItem.Telletia.Lead.prtLeadTempH1, 24, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtTemperatureUpper1);
                    SetStepValue(stepItem.Telletia.Lead.prtLeadTempL1, 25, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtTemperatureLower1);
                    SetStepValue(stepItem.Telletia.Lead.prtLeadTempH2, 26, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtTemperatureUpper2);
                    SetStepValue(stepItem.Telletia.Lead.prtLeadTempL2, 27, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtTemperatureLower2);
                    SetStepValue(stepItem.Telletia.Lead.prtLeadTempH3, 28, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtTemperatureUpper3);
                    SetStepValue(stepItem.Telletia.Lead.prtLeadTempL3, 29, ref weltarenStep.dwBitMap6, ref weltarenStep.dPrtTemperatureLower3);//极柱温度下限释放压降
                }

                // 化成压力设置
                SetStepValue(stepItem.Limit.FormationPressure, 10, ref weltarenStep.dwBitMap6, ref weltarenStep.dwFormationPressure);

                //限制条件表达式
                SetStepValue(stepItem.Limit.LimitExpression1, 22, ref weltarenStep.dwBitMap6, ref weltarenStep.limtcondtion1, out weltarenStep.limtcondtion1expre1);
                // Each limit expression goes through an overload that takes its condition field by
                // ref and its expression field as out, at bits 22 and 23 of dwBitMap6. Both are
                // passed for every item, not only when Telletia exists.
                SetStepValue(stepItem.Limit.LimitExpression2, 23, ref weltarenStep.dwBitMap6, ref weltarenStep.limtcondtion2, out weltarenStep.limtcondtion1expre2);

                //控制工步
                if (stepItem.Limit.ctrlValue != null)
                {
                    // The control step sets bit 30 of dwBitMap6 directly rather than through
                    // SetStepValue, then allocates a new StCtrlStep and body. Only one body member
                    // is filled per ControlType. Several types reuse dwWaitChls to hold a
                    // converted vacuum, pressure or temperature value instead of a wait time. A
                    // ControlType not listed below leaves the body allocated but otherwise
                    // untouched.
                    weltarenStep.dwBitMap6 |= BIT30;
                    weltarenStep.stCtrlStep = new StCtrlStep();
                    weltarenStep.stCtrlStep.btCtrlType = (byte)stepItem.Limit.ctrlValue.ControlType;
                    weltarenStep.stCtrlStep.ctrlBody = new UnionCtrlStepBody();
                    // Each pair, such as vacuum and vacuumF, shares one branch, so only the
                    // ControlType byte stored above distinguishes them in the output.
                    if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.wait)//等待工步
                    {
                        weltarenStep.stCtrlStep.ctrlBody.dwWaitChls = stepItem.Limit.ctrlValue.WaitTime;//等待时间
                    }
                    else if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuum ||
                              stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.vacuumF)//真空阀
                    {
                        weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum = new StCtrlVacuum();
                        {
                            // The vacuum branch is the only one that fills ctrlVacuum. It stores
                            // the converted vacuum value, the open and close durations, and two
                            // bytes cast from the style and type enums.
                            weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.dwVacuumValue = BTS.ToUInt32(stepItem.Limit.ctrlValue.VacuumValueF);//真空值
                            weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.dwOpenTime = stepItem.Limit.ctrlValue.OpenTime;//真空阀打开持续时间
                            weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.dwCloseTime = stepItem.Limit.ctrlValue.CloseTime;//真空阀关闭持续时间
                            weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.byVacuumStyle = (byte)stepItem.Limit.ctrlValue.VacuumStylee;//无破真空相对绝对标志  
                            weltarenStep.stCtrlStep.ctrlBody.ctrlVacuum.btVacuumType = (byte)stepItem.Limit.ctrlValue.VacuumTypee;
                        }
                    }
                    else if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.release ||
                              stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.releaseF)//释放阀
                    {
                        // Release stores its converted vacuum value in dwWaitChls, the same slot
                        // the wait type uses for its time.
                        weltarenStep.stCtrlStep.ctrlBody.dwWaitChls = BTS.ToUInt32(stepItem.Limit.ctrlValue.VacuumValueF);//真空值
                    }
                    else if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.press)//压力控制
                    {
                        weltarenStep.stCtrlStep.ctrlBody.dwWaitChls = BTS.ToUInt32(stepItem.Limit.ctrlValue.PressChangeF);//压力值
                    }
                    else if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.temp ||
                              stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.tempF)//温度控制
                    {
                        weltarenStep.stCtrlStep.ctrlBody.dwWaitChls = BTS.ToUInt32(stepItem.Limit.ctrlValue.TempCtrlF);//温度值
                    }
                    else if (stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.tempPress ||
                              stepItem.Limit.ctrlValue.ControlType == ControlStep.CtrlType.tempPressF)//温度+压力控制
                    {
                        // Temperature plus pressure converts both values with BTS.ToInt32 into
                        // ctrlPressTemp. The single-value pressure and temperature types above use
                        // BTS.ToUInt32 into dwWaitChls instead.
                        weltarenStep.stCtrlStep.ctrlBody.ctrlPressTemp = new StCtrlPressTemp();
                        {
                            weltarenStep.stCtrlStep.ctrlBody.ctrlPressTemp.nPress = BTS.ToInt32(stepItem.Limit.ctrlValue.PressChangeF);
                            weltarenStep.stCtrlStep.ctrlBody.ctrlPressTemp.nTemp = BTS.ToInt32(stepItem.Limit.ctrlValue.TempCtrlF);
                        }
                    }
                }

                if (stepItem.Telletia != null)
                {
                    // The rest of dwBitMap7 needs Telletia. Bits 0 to 3 hold the other voltage
                    // bounds and the stop and protection record times, and bit 4 holds the nominal
                    // capacity computed from the Step.
                    SetStepValue(stepItem.Telletia.Other.prtOtherVoltH, 0, ref weltarenStep.dwBitMap7, ref weltarenStep.dwVolProtectUp);//其他保护上限
                    SetStepValue(stepItem.Telletia.Other.prtOtherVoltL, 1, ref weltarenStep.dwBitMap7, ref weltarenStep.dwVolProtectLow);//其他保护下限
                    SetStepValue(stepItem.Telletia.Whole.recordWhenStop, 2, ref weltarenStep.dwBitMap7, ref weltarenStep.dwDFStopRecodeTime);//停待机记录时间
                    SetStepValue(stepItem.Telletia.Whole.recordWhenPrt, 3, ref weltarenStep.dwBitMap7, ref weltarenStep.dwDFProtectRecodeTime);//保护记录时间                

                    // Nominal capacity and unit mass are produced only when the Step has MultCap
                    // text. Otherwise bit 4 is not passed and dwUnitCaptQuality is not assigned.
                    if (!string.IsNullOrWhiteSpace(step.MultCap))
                    {
                        double dBatteryMass = 0;
                        if (!string.IsNullOrWhiteSpace(step.BatteryMass))
                            dBatteryMass = SystemUnit.ToDisplayValue(step.BatteryMass, Unit.UnitIndex.mg);
                        // A blank or zero battery mass falls back to 1, so the division below
                        // never divides by zero. In that case the multiplier is just the converted
                        // capacity times one million.
                        if (dBatteryMass == 0)
                            dBatteryMass = 1;

                        // The multiplier is the converted capacity divided by the converted mass,
                        // times 1,000,000; the * 1 factor changes nothing. For example, a capacity
                        // that converts to 2 with a mass that converts to 0.5 gives 2 / 0.5 *
                        // 1,000,000 = 4,000,000. The uint cast on the next line drops any
                        // fraction.
                        double dCapacityMult = SystemUnit.ToDisplayValue(step.MultCap, Unit.UnitIndex.mAh) / dBatteryMass * 1 * 1000 * 1000;
                        SetStepValue((uint)dCapacityMult, 4, ref weltarenStep.dwBitMap7, ref weltarenStep.dwNominalCapacity);
                        // The mass is stored times 1000 and rounded with Math.Round's default
                        // to-even rule. A mass of 0.5 gives 500 and the fallback 1 gives 1000,
                        // while products exactly halfway round to the even neighbour, so 2.5 gives
                        // 2 and 3.5 gives 4.
                        weltarenStep.dwUnitCaptQuality = (uint)Math.Round(dBatteryMass * 1000);
                    }

                    SetStepValue(stepItem.Telletia.Whole.PressStayTime, 5, ref weltarenStep.dwBitMap7, ref weltarenStep.dwStablePressureTime);//恒压稳定判据持续时间
                    // The free rise and drop values for voltage and temperature take bits 6 to 9
                    // and are not scaled.
                    SetStepValue(stepItem.Telletia.Safe.FreeVoltRise, 6, ref weltarenStep.dwBitMap7, ref weltarenStep.nFreeVoltH);
                    SetStepValue(stepItem.Telletia.Safe.FreeVoltDrop, 7, ref weltarenStep.dwBitMap7, ref weltarenStep.nFreeVoltL);
                    SetStepValue(stepItem.Telletia.Safe.FreeTempRise, 8, ref weltarenStep.dwBitMap7, ref weltarenStep.nFreeTempH);
                    SetStepValue(stepItem.Telletia.Safe.FreeTempDrop, 9, ref weltarenStep.dwBitMap7, ref weltarenStep.nFreeTempL);
                    // limitPow is sent a second time at bit 10 of dwBitMap7 into nLimitPowEx, with
                    // the same dCurScale as its bit 5 entry in dwBitMap1. This second copy exists
                    // only when Telletia exists.
                    SetStepValue(stepItem.Limit.limitPow, 10, dCurScale, ref weltarenStep.dwBitMap7, ref weltarenStep.nLimitPowEx);
                    // The three rest fields are filled from the rest rise, drop and time settings.
                    SetStepValue(stepItem.Telletia.Rest.RestVoltRise, 11, ref weltarenStep.dwBitMap7, ref weltarenStep.nRestVoltH);
                    SetStepValue(stepItem.Telletia.Rest.RestVoltDrop, 12, ref weltarenStep.dwBitMap7, ref weltarenStep.nRestVoltL);
                    SetStepValue(stepItem.Telletia.Rest.RestVoltRiseDropTime, 13, ref weltarenStep.dwBitMap7, ref weltarenStep.nRestVoltTime);

                    // From here several dwBitMap7 bits are set directly with |= when an optional
                    // sub-object or text is present, and the fields that bit covers are filled in
                    // the same block. The second auxiliary temperature protection uses bit 15 and
                    // converts TempHF with an int cast.
                    if (stepItem.Telletia.Safe.SecondPrtAuxTempH != null)
                    {
                        weltarenStep.dwBitMap7 |= BIT15;
                        weltarenStep.nSafeAuxTempU = (int)stepItem.Telletia.Safe.SecondPrtAuxTempH.TempHF;
                        weltarenStep.nSafeAuxTempErrCount = stepItem.Telletia.Safe.SecondPrtAuxTempH.ErrorCount;
                        weltarenStep.nSafeAuxTempSmokeCount = stepItem.Telletia.Safe.SecondPrtAuxTempH.SmokeCount;
                    }

                    // Cycle IR needs both CycleIR and CycleIRDiffVolt to be non-blank before bit
                    // 16 is set, so if only one is filled, neither is sent. int.Parse accepts
                    // whole numbers only, so text like "1.5" throws FormatException and stops the
                    // whole conversion.
                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIR) && !string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRDiffVolt))
                    {
                        weltarenStep.dwBitMap7 |= BIT16;
                        weltarenStep.nCycleIR = int.Parse(stepItem.Prt.CycleIR);
                        weltarenStep.nCycleIRDV = int.Parse(stepItem.Prt.CycleIRDiffVolt);
                    }
                    // The main-to-auxiliary difference does not depend on the pair above. It takes
                    // bit 26 and is parsed in the same strict way.
                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.CycleIRMainAuxDiffVolt))
                    {
                        weltarenStep.dwBitMap7 |= BIT26;
                        weltarenStep.nCycleDiffMAV = int.Parse(stepItem.Prt.CycleIRMainAuxDiffVolt);
                    }
                    // The temperature box bounds occupy bits 17 to 20 and the auxiliary
                    // temperature jump takes bit 22. Bit 21 in between was already used by the
                    // lower capacity protection.
                    SetStepValue(stepItem.Prt.TempBoxTempH, 17, ref weltarenStep.dwBitMap7, ref weltarenStep.nThermostatTempH);      // 温箱温度上限
                    SetStepValue(stepItem.Prt.TempBoxTempL, 18, ref weltarenStep.dwBitMap7, ref weltarenStep.nThermostatTempL);      // 温箱温度下限
                    SetStepValue(stepItem.Prt.TempBoxPressH, 19, ref weltarenStep.dwBitMap7, ref weltarenStep.nThermostatPressH);    // 温箱压力上限
                    SetStepValue(stepItem.Prt.TempBoxPressL, 20, ref weltarenStep.dwBitMap7, ref weltarenStep.nThermostatPressL);    // 温箱压力下限
                    SetStepValue(stepItem.Telletia.Whole.auxTempRise,  22, ref weltarenStep.dwBitMap7, ref weltarenStep.nAuxTempJump);
                    // SecondTempPrt is read from CCChg for every step type, unlike the
                    // type-specific Telletia branches above, so CCChg has to exist for every item
                    // with Telletia. Bit 23 pairs with the Whole voltage counterpart at bit 24. In
                    // both, the difference and interval are cast to int and the error count to
                    // short.
                    if (stepItem.Telletia.CCChg.SecondTempPrt != null)
                    {
                        weltarenStep.dwBitMap7 |= BIT23;
                        weltarenStep.dTelletiaProTemp42 = (int)stepItem.Telletia.CCChg.SecondTempPrt.DT;
                        weltarenStep.nTelletiaProTempCount42 = (short)stepItem.Telletia.CCChg.SecondTempPrt.ErrCount;
                        weltarenStep.dTelletiaProTempTime42 = (int)stepItem.Telletia.CCChg.SecondTempPrt.TimeInterval;
                    }
                    if (stepItem.Telletia.Whole.SecondVoltPrt != null)
                    {
                        weltarenStep.dwBitMap7 |= BIT24;
                        weltarenStep.dTelletiaProVol42 = (int)stepItem.Telletia.Whole.SecondVoltPrt.DV;
                        weltarenStep.nTelletiaProVolCount42 = (short)stepItem.Telletia.Whole.SecondVoltPrt.ErrCount;
                        weltarenStep.dTelletiaProVolTime42 = (int)stepItem.Telletia.Whole.SecondVoltPrt.TimeInterval;
                    }

                    // 二次保护4
                    if (stepItem.Telletia.Safe.V1 != null)
                    {
                        // Second protection group 4 uses bits 27 to 30 of dwBitMap7 for V1, V2,
                        // V3_1 and V3_2. The BTS conversions match the destination types: 32-bit
                        // signed for the voltages, unsigned 64-bit for the V3 capacity bounds and
                        // unsigned 32-bit for their absolute difference.
                        weltarenStep.dwBitMap7 |= BIT27;
                        weltarenStep.nSecond_Vol_V1 = BTS.ToInt32(stepItem.Telletia.Safe.V1.DVF);
                        weltarenStep.nSecond_Cnt = (short)stepItem.Telletia.Safe.V1.ErrCount;
                        weltarenStep.unSecond_Time_V1 = stepItem.Telletia.Safe.V1.Time;
                    }
                    if (stepItem.Telletia.Safe.V2 != null)
                    {
                        weltarenStep.dwBitMap7 |= BIT28;
                        weltarenStep.nSecond_Vol_V2 = BTS.ToInt32(stepItem.Telletia.Safe.V2.VoltDropF);
                        weltarenStep.unSecond_Time_V2 = stepItem.Telletia.Safe.V2.Time;
                    }
                    if (stepItem.Telletia.Safe.V3_1 != null)
                    {
                        weltarenStep.dwBitMap7 |= BIT29;
                        weltarenStep.nSecond_CapacityDown_V31 = BTS.ToUInt64(stepItem.Telletia.Safe.V3_1.CapLF);
                        weltarenStep.nSecond_CapacityUp_V31 = BTS.ToUInt64(stepItem.Telletia.Safe.V3_1.CapHF);
                        weltarenStep.dwSecond_Abs_V31 = BTS.ToUInt32(stepItem.Telletia.Safe.V3_1.DVF);
                        weltarenStep.nSecond_Cnt_V31 = (short)stepItem.Telletia.Safe.V3_1.ErrCount;
                        weltarenStep.unSecond_Time_V31 = stepItem.Telletia.Safe.V3_1.Time;
                    }
                    if (stepItem.Telletia.Safe.V3_2 != null)
                    {
                        // V3_2 repeats V3_1's layout field for field at bit 30, and V3_3 continues
                        // the same layout in dwBitMapInfo8.
                        weltarenStep.dwBitMap7 |= BIT30;
                        weltarenStep.nSecond_CapacityDown_V32 = BTS.ToUInt64(stepItem.Telletia.Safe.V3_2.CapLF);
                        weltarenStep.nSecond_CapacityUp_V32 = BTS.ToUInt64(stepItem.Telletia.Safe.V3_2.CapHF);
                        weltarenStep.dwSecond_Abs_V32 = BTS.ToUInt32(stepItem.Telletia.Safe.V3_2.DVF);
                        weltarenStep.nSecond_Cnt_V32 = (short)stepItem.Telletia.Safe.V3_2.ErrCount;
                        weltarenStep.unSecond_Time_V32 = stepItem.Telletia.Safe.V3_2.Time;
                    }
                }

                // A separate Telletia check starts the dwBitMapInfo8 group. Its indices are first
                // written as BIT(8 * byte + bit), so BIT(8 * 0 + 0) is index 0 and BIT(8 * 1 + 4)
                // is index 12. After that, constants named BIT13 to BIT30 are used, which gives
                // each protection its own index from 0 up to 30.
                if (stepItem.Telletia != null)
                {
                    // 二次保护8
                    if (stepItem.Telletia.Safe.V3_3 != null)
                    {
                        // V3_3 at index 0 has the same fields as V3_1 and V3_2: capacity bounds,
                        // absolute difference, error count and time.
                        weltarenStep.dwBitMapInfo8 |= BIT (8 * 0 + 0);
                        weltarenStep.nSecond_CapacityDown_V33 = BTS.ToUInt64(stepItem.Telletia.Safe.V3_3.CapLF);
                        weltarenStep.nSecond_CapacityUp_V33 = BTS.ToUInt64(stepItem.Telletia.Safe.V3_3.CapHF);
                        weltarenStep.dwSecond_Abs_V33 = BTS.ToUInt32(stepItem.Telletia.Safe.V3_3.DVF);
                        weltarenStep.nSecond_Cnt_V33 = (short)stepItem.Telletia.Safe.V3_3.ErrCount;
                        weltarenStep.unSecond_Time_V33 = stepItem.Telletia.Safe.V3_3.Time;
                    }
                    if (stepItem.Telletia.Safe.V4 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 1);
                        weltarenStep.nSecond_CCVolDown_V4 = BTS.ToInt32(stepItem.Telletia.Safe.V4.VoltDropF);
                        weltarenStep.unSecond_Time_V4 = stepItem.Telletia.Safe.V4.Time;
                    }
                    if (stepItem.Telletia.Safe.V5 != null)
                    {
                        // V5 copies Map directly as a sign byte, alongside converted rise and drop
                        // values, a delay and a time interval.
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 2);
                        weltarenStep.btSecond_Sign_V5 = stepItem.Telletia.Safe.V5.Map;
                        weltarenStep.nSecond_VolUp_V5 = BTS.ToInt32(stepItem.Telletia.Safe.V5.VoltRiseF);
                        weltarenStep.nSecond_VolDown_V5 = BTS.ToInt32(stepItem.Telletia.Safe.V5.VoltDropF);
                        weltarenStep.nSecond_DelayTime_V5 = stepItem.Telletia.Safe.V5.Delay;
                        weltarenStep.unSecond_Time_V5 = stepItem.Telletia.Safe.V5.TimeInterval;
                    }

                    if (stepItem.Telletia.Safe.V6 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 3);
                        weltarenStep.nSecond_VolJump_V6 = BTS.ToInt32(stepItem.Telletia.Safe.V6.VoltJumpF);
                        weltarenStep.unSecond_Time_V6 = stepItem.Telletia.Safe.V6.Time;
                    }
                    if (stepItem.Telletia.Safe.V7 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 4);
                        weltarenStep.nSecond_Vol_V7 = BTS.ToInt32(stepItem.Telletia.Safe.V7.VoltDiffAbsF);
                        weltarenStep.nSecond_Precent_V7 = BTS.ToInt32(stepItem.Telletia.Safe.V7.VoltDiffPercentF);
                        weltarenStep.unSecond_Time_V7 = stepItem.Telletia.Safe.V7.Time;
                    }
                    // Temperature protections T1 to T4 take indices 5 to 8 and pressure
                    // protections P1 and P2 take indices 9 and 10. The pressures convert to
                    // unsigned, while the temperatures and voltages use signed conversions.
                    if (stepItem.Telletia.Safe.T1 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 5);
                        weltarenStep.nSecond_Temp_T1 = BTS.ToInt32(stepItem.Telletia.Safe.T1.DTF);
                        weltarenStep.nSecond_Cnt_T1 = (short)stepItem.Telletia.Safe.T1.ErrCount;
                        weltarenStep.unSecond_Time_T1 = stepItem.Telletia.Safe.T1.Time;
                    }
                    if (stepItem.Telletia.Safe.T2 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 6);
                        weltarenStep.nSecond_TempUp_T2 = BTS.ToInt32(stepItem.Telletia.Safe.T2.TempRiseF);
                        weltarenStep.unSecond_Time_T2 = stepItem.Telletia.Safe.T2.Time;
                    }
                    if (stepItem.Telletia.Safe.T3 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 0 + 7);
                        weltarenStep.nSecond_TempUpAux_T3 = BTS.ToInt32(stepItem.Telletia.Safe.T3.AuxTempHF);
                        weltarenStep.unSecond_Time_T3 = stepItem.Telletia.Safe.T3.Time;
                    }
                    if (stepItem.Telletia.Safe.T4 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 1 + 0);
                        weltarenStep.nSecond_TempUp_T4 = BTS.ToInt32(stepItem.Telletia.Safe.T4.TempRiseF);
                        weltarenStep.unSecond_Time_T4 = stepItem.Telletia.Safe.T4.Time;
                    }
                    if (stepItem.Telletia.Safe.P1 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 1 + 1);
                        weltarenStep.nSecond_Press_P1 = BTS.ToUInt32(stepItem.Telletia.Safe.P1.PressHF);
                        weltarenStep.unSecond_Time_P1 = stepItem.Telletia.Safe.P1.Time;
                    }
                    if (stepItem.Telletia.Safe.P2 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 1 + 2);
                        weltarenStep.nSecond_Press_P2 = BTS.ToUInt32(stepItem.Telletia.Safe.P2.PressRiseF);
                        weltarenStep.unSecond_Time_P2 = stepItem.Telletia.Safe.P2.Time;
                    }
                    if (stepItem.Telletia.Safe.S1 != null)
                    {
                        // S1 at index 11 stores only a smoke count, cast to short, and a time.
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 1 + 3);
                        weltarenStep.nSecond_Cnt_S1 = (short)stepItem.Telletia.Safe.S1.SmokeCount;
                        weltarenStep.unSecond_Time_S1 = stepItem.Telletia.Safe.S1.Time;
                    }
                    // The continuous auxiliary temperature pair shares index 12, so either bound
                    // on its own sets it. btMap records which bounds are present: 1 for low and 2
                    // for high, so both give 3. The high block creates the structure only when the
                    // low text is blank, so a low value parsed just before is kept. int.TryParse
                    // leaves 0 when the text is not a whole number, but the bits are still set.
                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueL))
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 1 + 4);
                        weltarenStep.tempContinue = new stTempContinue();
                        int.TryParse(stepItem.Prt.auxTempContinueL, out weltarenStep.tempContinue.nTempL);
                        weltarenStep.tempContinue.btMap |= 1;
                    }

                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueH))
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT(8 * 1 + 4);
                        if (string.IsNullOrWhiteSpace(stepItem.Prt.auxTempContinueL))
                            weltarenStep.tempContinue = new stTempContinue();
                        int.TryParse(stepItem.Prt.auxTempContinueH, out weltarenStep.tempContinue.nTempH);
                        weltarenStep.tempContinue.btMap |= 2;
                    }

                    // The FTL, FTR, FTU and FTD series share one pattern of five, each with its
                    // own time. Members 1 and 2 carry upper and lower temperatures, 3 carries a
                    // difference with an error count, and 4 and 5 carry a single value. FTL uses
                    // indices 13 to 17, FTR 18 to 22, FTU 23 to 27 and FTD1 to FTD3 28 to 30, so
                    // FTD4 and FTD5 continue in dwBitMapInfo9.
                    if (stepItem.Telletia.Safe.FTL1 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT13;
                        weltarenStep.nFTL1_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTL1.TempHF);
                        weltarenStep.nFTL1_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTL1.TempLF);
                        weltarenStep.nFTL1_Time = stepItem.Telletia.Safe.FTL1.Time;
                    }
                    if (stepItem.Telletia.Safe.FTL2 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT14;
                        weltarenStep.nFTL2_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTL2.TempHF);
                        weltarenStep.nFTL2_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTL2.TempLF);
                        weltarenStep.nFTL2_Time = stepItem.Telletia.Safe.FTL2.Time;
                    }
                    if (stepItem.Telletia.Safe.FTL3 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT15;
                        weltarenStep.nFTL3_Temp = BTS.ToInt32(stepItem.Telletia.Safe.FTL3.DTF);
                        weltarenStep.nFTL3_ErrCnt = (short)stepItem.Telletia.Safe.FTL3.ErrCount;
                        weltarenStep.nFTL3_Time = stepItem.Telletia.Safe.FTL3.Time;
                    }

                    if (stepItem.Telletia.Safe.FTL4 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT16;
                        weltarenStep.nFTL4_ALLTempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTL4.TempF);
                        weltarenStep.nFTL4_Time = stepItem.Telletia.Safe.FTL4.Time;
                    }
                    if (stepItem.Telletia.Safe.FTL5 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT17;
                        weltarenStep.nFTL5_FREETempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTL5.TempF);
                        weltarenStep.nFTL5_Time = stepItem.Telletia.Safe.FTL5.Time;
                    }


                    // FTR1 to FTR5 repeat the FTL fields at indices 18 to 22.
                    if (stepItem.Telletia.Safe.FTR1 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT18;
                        weltarenStep.nFTR1_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTR1.TempHF);
                        weltarenStep.nFTR1_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTR1.TempLF);
                        weltarenStep.nFTR1_Time = stepItem.Telletia.Safe.FTR1.Time;
                    }
                    if (stepItem.Telletia.Safe.FTR2 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT19;
                        weltarenStep.nFTR2_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTR2.TempHF);
                        weltarenStep.nFTR2_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTR2.TempLF);
                        weltarenStep.nFTR2_Time = stepItem.Telletia.Safe.FTR2.Time;
                    }

                    if (stepItem.Telletia.Safe.FTR3 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT20;
                        weltarenStep.nFTR3_Temp = BTS.ToInt32(stepItem.Telletia.Safe.FTR3.DTF);
                        weltarenStep.nFTR3_ErrCnt = (short)stepItem.Telletia.Safe.FTR3.ErrCount;
                        weltarenStep.nFTR3_Time = stepItem.Telletia.Safe.FTR3.Time;
                    }

                    if (stepItem.Telletia.Safe.FTR4 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT21;
                        weltarenStep.nFTR4_ALLTempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTR4.TempF);
                        weltarenStep.nFTR4_Time = stepItem.Telletia.Safe.FTR4.Time;
                    }
                    if (stepItem.Telletia.Safe.FTR5 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT22;
                        weltarenStep.nFTR5_FREETempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTR5.TempF);
                        weltarenStep.nFTR5_Time = stepItem.Telletia.Safe.FTR5.Time;
                    }

                    // FTU1 to FTU5 repeat the same five-part pattern at indices 23 to 27.
                    if (stepItem.Telletia.Safe.FTU1 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT23;
                        weltarenStep.nFTU1_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTU1.TempHF);
                        weltarenStep.nFTU1_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTU1.TempLF);
                        weltarenStep.nFTU1_Time = stepItem.Telletia.Safe.FTU1.Time;
                    }
                    if (stepItem.Telletia.Safe.FTU2 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT24;
                        weltarenStep.nFTU2_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTU2.TempHF);
                        weltarenStep.nFTU2_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTU2.TempLF);
                        weltarenStep.nFTU2_Time = stepItem.Telletia.Safe.FTU2.Time;
                    }

                    if (stepItem.Telletia.Safe.FTU3 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT25;
                        weltarenStep.nFTU3_Temp = BTS.ToInt32(stepItem.Telletia.Safe.FTU3.DTF);
                        weltarenStep.nFTU3_ErrCnt = (short)stepItem.Telletia.Safe.FTU3.ErrCount;
                        weltarenStep.nFTU3_Time = stepItem.Telletia.Safe.FTU3.Time;
                    }

                    if (stepItem.Telletia.Safe.FTU4 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT26;
                        weltarenStep.nFTU4_ALLTempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTU4.TempF);
                        weltarenStep.nFTU4_Time = stepItem.Telletia.Safe.FTU4.Time;
                    }

                    if (stepItem.Telletia.Safe.FTU5 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT27;
                        weltarenStep.nFTU5_FREETempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTU5.TempF);
                        weltarenStep.nFTU5_Time = stepItem.Telletia.Safe.FTU5.Time;
                    }
                    // FTD1 to FTD3 take indices 28 to 30, the highest indices this method uses in
                    // dwBitMapInfo8.
                    if (stepItem.Telletia.Safe.FTD1 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT28;
                        weltarenStep.nFTD1_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTD1.TempHF);
                        weltarenStep.nFTD1_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTD1.TempLF);
                        weltarenStep.nFTD1_Time = stepItem.Telletia.Safe.FTD1.Time;
                    }
                    if (stepItem.Telletia.Safe.FTD2 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT29;
                        weltarenStep.nFTD2_TempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTD2.TempHF);
                        weltarenStep.nFTD2_TempDown = BTS.ToInt32(stepItem.Telletia.Safe.FTD2.TempLF);
                        weltarenStep.nFTD2_Time = stepItem.Telletia.Safe.FTD2.Time;
                    }

                    if (stepItem.Telletia.Safe.FTD3 != null)
                    {
                        weltarenStep.dwBitMapInfo8 |= BIT30;
                        weltarenStep.nFTD3_Temp = BTS.ToInt32(stepItem.Telletia.Safe.FTD3.DTF);
                        weltarenStep.nFTD3_ErrCnt = (short)stepItem.Telletia.Safe.FTD3.ErrCount;
                        weltarenStep.nFTD3_Time = stepItem.Telletia.Safe.FTD3.Time;
                    }
                }



                // dwBitMapInfo9 again uses BIT(8 * byte + bit) indices. FTD4 and FTD5 take 0 and
                // 1, and FP1 to FP5 take 2 to 6, following the same five-part pattern with
                // pressures in place of temperatures.
                if (stepItem.Telletia != null)
                {

                    if (stepItem.Telletia.Safe.FTD4 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 0);
                        weltarenStep.nFTD4_ALLTempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTD4.TempF);
                        weltarenStep.nFTD4_Time = stepItem.Telletia.Safe.FTD4.Time;
                    }

                    if (stepItem.Telletia.Safe.FTD5 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 1);
                        weltarenStep.nFTD5_FREETempUp = BTS.ToInt32(stepItem.Telletia.Safe.FTD5.TempF);
                        weltarenStep.nFTD5_Time = stepItem.Telletia.Safe.FTD5.Time;
                    }
                    if (stepItem.Telletia.Safe.FP1 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 2); 
                        weltarenStep.nFP1_PressUp = BTS.ToInt32(stepItem.Telletia.Safe.FP1.PressHF);
                        weltarenStep.nFP1_PressDown = BTS.ToInt32(stepItem.Telletia.Safe.FP1.PressLF);
                        weltarenStep.nFP1_Time = stepItem.Telletia.Safe.FP1.Time;
                    }
                    if (stepItem.Telletia.Safe.FP2 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 3); 
                        weltarenStep.nFP2_PressUp = BTS.ToInt32(stepItem.Telletia.Safe.FP2.PressHF);
                        weltarenStep.nFP2_PressDown = BTS.ToInt32(stepItem.Telletia.Safe.FP2.PressLF);
                        weltarenStep.nFP2_Time = stepItem.Telletia.Safe.FP2.Time;
                    }

                    if (stepItem.Telletia.Safe.FP3 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 4); 
                        weltarenStep.nFP3_Press = BTS.ToInt32(stepItem.Telletia.Safe.FP3.DPF);
                        weltarenStep.nFP3_ErrCnt = (short)stepItem.Telletia.Safe.FP3.ErrCount;
                        weltarenStep.nFP3_Time = stepItem.Telletia.Safe.FP3.Time;
                    }

                    if (stepItem.Telletia.Safe.FP4 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 5); 
                        weltarenStep.nFP4_ALLPressUp = BTS.ToInt32(stepItem.Telletia.Safe.FP4.PressF);
                        weltarenStep.nFP4_Time = stepItem.Telletia.Safe.FP4.Time;
                    }
                    if (stepItem.Telletia.Safe.FP5 != null)
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 6);
                        weltarenStep.nFP5_FREEPressUp = BTS.ToInt32(stepItem.Telletia.Safe.FP5.PressF);
                        weltarenStep.nFP5_Time = stepItem.Telletia.Safe.FP5.Time;
                    }

                    // DTemp and DTime share index 7, so either one sets it. A blank value is not
                    // parsed and keeps the structure's initial value. An unparsable one gets 0
                    // from TryParse while the bit is still set.
                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.DTemp))
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 7);
                        int.TryParse(stepItem.Prt.DTemp, out weltarenStep.nDTemp);
                    }

                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.DTime))
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 0 + 7);
                        uint.TryParse(stepItem.Prt.DTime, out weltarenStep.nDTime);
                    }

                    // cutoffSOC and prtVoltLContinueDelayTime come from Limit and Prt, not
                    // Telletia, yet they are sent only inside this Telletia check, so an item
                    // without Telletia never gets indices 8 or 9. Both use uint.TryParse, so a
                    // negative or fractional text yields 0 while the bit is still set.
                    if (!string.IsNullOrWhiteSpace(stepItem.Limit.cutoffSOC))
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 1 + 0);
                        uint.TryParse(stepItem.Limit.cutoffSOC, out weltarenStep.nSoc);
                    }

                    if (!string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltLContinueDelayTime))
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 1 + 1);
                        uint.TryParse(stepItem.Prt.prtVoltLContinueDelayTime, out weltarenStep.nPrtVoltLContinueDelayTime);
                    }

                    // The CC/DC interval and value share index 10, the same way DTemp and DTime
                    // share index 7. Either non-blank string sets the bit, and each is parsed
                    // independently.
                    if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.prtCCDCDVInterval))
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 1 + 2);
                        uint.TryParse(stepItem.Telletia.Safe.prtCCDCDVInterval, out weltarenStep.nCCDCTimeInterval);
                    }


                    if (!string.IsNullOrWhiteSpace(stepItem.Telletia.Safe.prtCCDCDVValue))
                    {
                        weltarenStep.dwBitMapInfo9 |= BIT(8 * 1 + 2);
                        uint.TryParse(stepItem.Telletia.Safe.prtCCDCDVValue, out weltarenStep.nCCDCValue);
                    }
                }

                // The finished structure is appended in ListStep order, so the returned list lines
                // up one-to-one with step.ListStep.
                lstSteps.Add(weltarenStep);
            }

            return lstSteps;
        }
    }
}
