/*
 * Converts a list of raw weltaren_step_N29_9 records from a step file into a Step that holds one
 * StepItem per record. For each record, both public overloads turn nine bitmap words into
 * BitArrays. They pass these, with a scale factor, to the ChangeFromWeltarenStepMap methods in a
 * fixed order. Each bit decides whether one raw field is copied, as a string, into the item's
 * Limit, Prt or Telletia parts. Most current, capacity, power and energy fields are divided by the
 * scale, while voltage, time and count fields are copied unscaled. The overloads differ only in
 * where the scale comes from: a per-step range and device type, or one value given by the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// 从工步文件反序列化出来工步格式
        /// </summary>
        /// <param name="vecStep">工步文件</param>
        /// <param name="nRange">当前流程量程</param>
        /// <param name="devType">设备类型</param>
        /// <returns>工步格式</returns>
        public Step ChangeFromWeltarenStep(List<weltaren_step_N29_9> vecStep, int nRange, DevType.type devType)
        {
            // The Step is created before the try so that the null-input path, the normal path and
            // the catch path all return the same object. On an exception, the records converted so
            // far stay in ListStep and the failing record is dropped.
            Step step = new Step();
            try
            {
                // A null list gives a Step with no records added, rather than an exception. An
                // empty list gives the same result because the loop runs zero times, and in both
                // cases Operator is never written.
                if (null == vecStep)//工步文件为空
                {
                    return step;
                }

                for (int i = 0; i < vecStep.Count; i++)
                {
                    StepItem stepItem = new StepItem();
                    weltaren_step_N29_9 weltarenStep = vecStep[i];

                    // StepID and the step type are cast straight from the record with no range
                    // check. StepTypee must be set before the Map calls because Map3 branches on
                    // it.
                    stepItem.StepID = (int)weltarenStep.nCurStepID;
                    stepItem.StepTypee = (StepType.type)weltarenStep.nType;

                    //1
                    BitArray bit1 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap1));
                    //2
                    BitArray bit2 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap2));
                    //3
                    BitArray bit3 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap3));
                    //4
                    BitArray bit4 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap4));
                    //5
                    BitArray bit5 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap5));
                    //6
                    BitArray bit6 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap6));
                    //7
                    BitArray bit7 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap7));
                    //8
                    BitArray bit8 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMapInfo8));
                    //9
                    BitArray bit9 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMapInfo9));

                    // The flow-level range passed in is only the default; bit 7 of the fourth
                    // bitmap swaps in the record's own range. Example: with nRange 3 and dwBitMap4
                    // having 0x80 set, nCurRange becomes nStepRange; with that bit clear, the
                    // scale is computed from 3.
                    int nCurRange = nRange;

                    //步骤量程
                    if (bit4[7])
                    {
                        nCurRange = (int)weltarenStep.nStepRange;
                        stepItem.Prt.CurrRange = nCurRange.ToString();
                    }

                    // dScale is recomputed for every record, so steps with different ranges in one
                    // file get different divisors in all the Map methods below.
                    double dScale = Unit.GetCurrScale(nCurRange, devType);

                    ChangeFromWeltarenStepMap1(stepItem, weltarenStep, bit1, dScale);
                    // Operator is written on the shared Step once per record with the same
                    // literal, so it only gets a value when at least one record reaches this
                    // point.
                    step.Operator = "66";
                    ChangeFromWeltarenStepMap2(stepItem, weltarenStep, bit2, dScale);
                    // Map3 replaces stepItem.Telletia with a fresh object. Anything placed in Telletia
                    // before this call is lost. Map4 writes pressure limits into Telletia.Whole, so it
                    // has to come after Map3.
                    ChangeFromWeltarenStepMap3(stepItem, weltarenStep, bit3, dScale);
                    // Map4 also takes bit1 because the pulse upper voltage depends on bit 8 of the
                    // first bitmap; nCurStepID is passed through to GetCndValue.
                    ChangeFromWeltarenStepMap4(stepItem, weltarenStep, bit4, bit1, dScale, (int)weltarenStep.nCurStepID);
                    ChangeFromWeltarenStepMap5(stepItem, weltarenStep, bit5, dScale);
                    ChangeFromWeltarenStepMap6(stepItem, weltarenStep, bit6, dScale);
                    // Map7 is the only Map call that receives the whole Step as well as the
                    // current item.
                    ChangeFromWeltarenStepMap7(stepItem, weltarenStep, bit7, dScale, step);
                    ChangeFromWeltarenStepMap8(stepItem, weltarenStep, bit8, dScale);
                    ChangeFromWeltarenStepMap9(stepItem, weltarenStep, bit9, dScale);

                    // The item is added only after all nine Map calls return, so a record that
                    // throws midway never reaches ListStep.
                    step.ListStep.Add(stepItem);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop. The error is logged with its stack trace through
                // ex.ToString(), and the partly filled Step is still returned, so the return value
                // itself does not signal the failure.
                LogFile.LogErr("ChangeFromWeltarenStep " + ex.ToString());
            }

            // Reached both on success and after a logged exception.
            return step;
        }

        /// <summary>
        /// 从工步文件反序列化出来工步格式
        /// </summary>
        /// <param name="vecStep">工步文件</param>
        /// <param name="dScale">量程系数</param>
        /// <returns>工步格式</returns>
        public Step ChangeFromWeltarenStep(List<weltaren_step_N29_9> vecStep, double dScale)
        {
            // Uses the caller's dScale for every record and never derives a scale from the
            // per-step range, though Map4 still fills CurrRange from the record. Null handling,
            // error handling and call order match the range-based overload.
            Step step = new Step();
            try
            {
                if (null == vecStep)//工步文件为空
                {
                    return step;
                }

                for (int i = 0; i < vecStep.Count; i++)
                {
                    StepItem stepItem = new StepItem();
                    weltaren_step_N29_9 weltarenStep = vecStep[i];

                    stepItem.StepID = (int)weltarenStep.nCurStepID;
                    stepItem.StepTypee = (StepType.type)weltarenStep.nType;

                    // BitConverter.GetBytes lays the word out in machine byte order, and BitArray
                    // numbers bits from the lowest bit of the first byte. So on a little-endian
                    // machine, bit[n] is bit n of the word counted from the least significant.
                    // Example: a word of 0x400 makes bit[10] true and every other index false.
                    BitArray bit1 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap1));
                    BitArray bit2 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap2));
                    BitArray bit3 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap3));
                    BitArray bit4 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap4));
                    BitArray bit5 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap5));
                    BitArray bit6 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap6));
                    BitArray bit7 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMap7));
                    BitArray bit8 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMapInfo8));
                    BitArray bit9 = new BitArray(BitConverter.GetBytes(weltarenStep.dwBitMapInfo9));

                    ChangeFromWeltarenStepMap1(stepItem, weltarenStep, bit1, dScale);
                    step.Operator = "66";
                    ChangeFromWeltarenStepMap2(stepItem, weltarenStep, bit2, dScale);
                    // The same ordering rule as in the range-based overload holds here: swapping
                    // Map3 and Map4 would discard the pressure limits Map4 writes.
                    ChangeFromWeltarenStepMap3(stepItem, weltarenStep, bit3, dScale);
                    ChangeFromWeltarenStepMap4(stepItem, weltarenStep, bit4, bit1, dScale, (int)weltarenStep.nCurStepID);
                    ChangeFromWeltarenStepMap5(stepItem, weltarenStep, bit5, dScale);
                    ChangeFromWeltarenStepMap6(stepItem, weltarenStep, bit6, dScale);
                    ChangeFromWeltarenStepMap7(stepItem, weltarenStep, bit7, dScale, step);
                    ChangeFromWeltarenStepMap8(stepItem, weltarenStep, bit8, dScale);
                    ChangeFromWeltarenStepMap9(stepItem, weltarenStep, bit9, dScale);

                    step.ListStep.Add(stepItem);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("ChangeFromWeltarenStep " + ex.ToString());
            }

            return step;
        }

        /// <summary>
        /// Copies the settings guarded by the first bitmap. Bits 0–9 and 10–12 fill Limit; 15–18,
        /// 21–26 and 28–30 fill Prt. A clear bit leaves the field as the new StepItem had it.
        /// ToString uses the current culture, so the decimal separator in scaled values follows the
        /// machine's settings.
        /// </summary>
        private void ChangeFromWeltarenStepMap1(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
            if (bit[10])
            {
                // Bits 10 to 12 are copied unscaled. Their checks run out of numeric order, which
                // has no effect because each bit writes a different field.
                stepItem.Limit.startStepID = weltarenStep.nCycleStepID.ToString();
            }

            if (bit[12])
            {
                stepItem.Limit.jumpStepID = weltarenStep.dwJumpLine.ToString();
            }

            if (bit[11])
            {
                stepItem.Limit.cycleCount = weltarenStep.dwCycleCount.ToString();
            }

            // For the record intervals, time (bit 24) and voltage (bit 26) are copied raw, while
            // current (bit 25) is divided by dScale.
            if (bit[24])
            {
                stepItem.Prt.recordTime = weltarenStep.nIntervalTime.ToString();
            }

            if (bit[26])
            {
                stepItem.Prt.recordVolt = weltarenStep.dwIntervalV.ToString();
            }

            if (bit[25])
            {
                // Example: dwIntervalI 5000 with dScale 1000 gives 5000 / 1000 = 5.0, stored as
                // the string "5".
                stepItem.Prt.recordCurr = (weltarenStep.dwIntervalI / dScale).ToString();
            }

            if (bit[16])
            {
                stepItem.Prt.prtVoltL = weltarenStep.dwLimitLowerV.ToString();
            }

            if (bit[15])
            {
                stepItem.Prt.prtVoltH = weltarenStep.dwLimitUpperV.ToString();
            }

            if (bit[18])
            {
                stepItem.Prt.prtCurrL = (weltarenStep.dwLimitLowerI / dScale).ToString();
            }

            if (bit[17])
            {
                stepItem.Prt.prtCurrH = (weltarenStep.dwLimitUpperI / dScale).ToString();
            }

            if (bit[21])
            {
                stepItem.Prt.delayTime = weltarenStep.dwProtectDelayTime.ToString();
            }

            if (bit[0])
            {
                stepItem.Limit.limitCurr = (weltarenStep.dwConditionCurrent / dScale).ToString();
            }

            if (bit[2])
            {
                stepItem.Limit.limitTime = weltarenStep.nConditionTime.ToString();
            }

            if (bit[1])
            {
                stepItem.Limit.limitVolt = weltarenStep.dwConditionVoltage.ToString();
            }

            if (bit[3])
            {
                stepItem.Limit.limitCap = (weltarenStep.nConditionCapacity / dScale).ToString();
            }

            if (bit[9])
            {
                stepItem.Limit.cutoffDV = weltarenStep.dwConditionVoltageChange.ToString();
            }

            if (bit[4])
            {
                stepItem.Limit.limitTemp = weltarenStep.dwConditionTempature.ToString();
            }

            if (bit[5])
            {
                stepItem.Limit.limitPow = (weltarenStep.dwConditionPower / dScale).ToString();
            }

            if (bit[6])
            {
                // Resistance is divided by 10.0 / dScale, which is the same as multiplying by
                // dScale / 10. Example: dScale 20 and a raw 25 give 25 / 0.5 = 50, and dScale 10
                // leaves the raw value unchanged.
                stepItem.Limit.limitIr = (weltarenStep.dwConditionResistance / (10.0 / dScale)).ToString();
            }

            if (bit[7])
            {
                stepItem.Limit.cutoffCurr = (weltarenStep.dwConditionStopCur / dScale).ToString();
            }

            if (bit[8])
            {
                stepItem.Limit.cutoffVolt = weltarenStep.dwConditionStopVol.ToString();
            }

            // Bits 22 and 23 and the plateau voltages at 28 to 30 are copied unscaled. Bits 13,
            // 14, 19, 20, 27 and 31 of this word are not read in this method.
            if (bit[22])
            {
                stepItem.Prt.prtBfgsTime = weltarenStep.dwProtectDetalVolTime.ToString();
            }

            if (bit[23])
            {
                stepItem.Prt.prtBfgsVolt = weltarenStep.dwProtectDetalVol.ToString();
            }

            if (bit[28])
            {
                stepItem.Prt.platVolt1 = weltarenStep.dwPlatVol1.ToString();
            }

            if (bit[29])
            {
                stepItem.Prt.platVolt2 = weltarenStep.dwPlatVol2.ToString();
            }

            if (bit[30])
            {
                stepItem.Prt.platVolt3 = weltarenStep.dwPlatVol3.ToString();
            }
        }

        /// <summary>
        /// Copies the second bitmap. Bits 2–7 fill auxiliary fields in Limit; 8–11, 14, 16, 17 and
        /// 28 fill auxiliary fields in Prt; 25–27 fill capacity, energy and a voltage limit. Only
        /// the current limits (6, 7), the upper capacity (25) and the energy (26) are divided by
        /// dScale.
        /// </summary>
        private void ChangeFromWeltarenStepMap2(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
            if (bit[2])
            {
                stepItem.Limit.auxLimitTempH = weltarenStep.dwAuxConditionTempH.ToString();
            }

            if (bit[3])
            {
                stepItem.Limit.auxLimitTempL = weltarenStep.dwAuxConditionTempL.ToString();
            }

            if (bit[4])
            {
                stepItem.Limit.auxLimitVoltH = weltarenStep.dwAuxConditionVoltH.ToString();
            }

            if (bit[5])
            {
                stepItem.Limit.auxLimitVoltL = weltarenStep.dwAuxConditionVoltL.ToString();
            }

            if (bit[6])
            {
                stepItem.Limit.auxLimitCurrH = (weltarenStep.dwAuxConditionCurrH / dScale).ToString();
            }

            if (bit[7])
            {
                stepItem.Limit.auxLimitCurrL = (weltarenStep.dwAuxConditionCurrL / dScale).ToString();
            }

            //辅助报告温度上限值
            if (bit[8])
            {
                stepItem.Prt.auxPrtTempH = weltarenStep.dwAuxLimitUpperTemp.ToString();
            }
            //辅助报告温度下限值
            if (bit[9])
            {
                stepItem.Prt.auxPrtTempL = weltarenStep.dwAuxLimitLowerTemp.ToString();
            }
            //报告辅助电压上限值
            if (bit[10])
            {
                stepItem.Prt.auxPrtVoltH = weltarenStep.dwAuxLimitUpperV.ToString();
            }
            //报告辅助电压下限值
            if (bit[11])
            {
                stepItem.Prt.auxPrtVoltL = weltarenStep.dwAuxLimitLowerV.ToString();
            }
            //辅助记录时间间隔
            if (bit[14])
            {
                stepItem.Prt.auxRecordTime = weltarenStep.nAuxIntervalTime.ToString();
            }
            //辅助记录电压间隔
            if (bit[16])
            {
                stepItem.Prt.auxRecordVolt = weltarenStep.dwAuxIntervalV.ToString();
            }
            //辅助记录温度间隔
            if (bit[17])
            {
                stepItem.Prt.auxRecordTemp = weltarenStep.dwAuxIntervalTemp.ToString();
            }

            //报告上限电量
            if (bit[25])
            {
                stepItem.Prt.prtCapH = (weltarenStep.nLimitUpperCap / dScale).ToString();
            }
            //电量
            if (bit[26])
            {
                stepItem.Limit.limitEng = (weltarenStep.nConditionConditionEng / dScale).ToString();
            }
            //电压限制
            if (bit[27])
            {
                // Bit 27 fills Limit.auxLimitVolt from dwSingleVolt, unscaled.
                stepItem.Limit.auxLimitVolt = weltarenStep.dwSingleVolt.ToString();
            }
            //辅助单电池压差限制
            if (bit[28])
            {
                stepItem.Prt.auxPrtDiffVolt = weltarenStep.dwAuxDiffVolt.ToString();
            }

        }

        /// <summary>
        /// Builds a new Telletia block and fills the parts that match the step type. cc_chg gets
        /// bits 0–11 and 30, cv_chg gets 12–17 and 29, and cccv_chg gets both sets in two passes.
        /// cc_dchg gets 6–10 and 18–21, and rest, ctrl or any type value above 31 gets only bit 30.
        /// Bits 22–28 are read for every type. Several settings go through GetStepValue, which
        /// receives the bit position and the raw dwBitMap3 word instead of the BitArray.
        /// </summary>
        private void ChangeFromWeltarenStepMap3(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
            // A new object is assigned even for step types that use none of the branches, so
            // Telletia is set after this call; Map4 depends on that for its pressure limits.
            stepItem.Telletia = new StepTelletiaPrtItem();
            if (stepItem.StepTypee == StepType.type.cc_chg)
            {
                if (bit[0])
                {
                    stepItem.Telletia.CCChg.chg_time = weltarenStep.dwTelletia_CCTime.ToString();
                }

                if (bit[1])
                {
                    stepItem.Telletia.CCChg.prtTelletiaVoltH = weltarenStep.dwTelletia_PrtVolUpper.ToString();
                }

                if (bit[2])
                {
                    stepItem.Telletia.CCChg.prtTelletiaVoltL = weltarenStep.dwTelletia_PrtVolLower.ToString();
                }

                GetStepValue(ref stepItem.Telletia.CCChg.chgVoltRiseSpeed1, 3, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CVSpeedSetting1);
                GetStepValue(ref stepItem.Telletia.CCChg.chgVoltRiseSpeed2, 4, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CVSpeedSetting2);
                GetStepValue(ref stepItem.Telletia.CCChg.chgVoltRiseSpeed3, 5, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CVSpeedSetting3);

                if (bit[6])
                {
                    stepItem.Telletia.CCChg.prtCurrAbs = (weltarenStep.dwTelletia_PrtCurAbs / dScale).ToString();
                }

                if (bit[7])
                {
                    stepItem.Telletia.CCChg.prtCurrPercent = weltarenStep.dwTelletia_PrtCurPerCentage.ToString();
                }

                if (bit[30])
                {
                    stepItem.Telletia.CCChg.prtVoltDrop = weltarenStep.dwTelletia_CCPrtVolAbs.ToString();
                }

                // The voltage bias settings pass dScale and false, the current bias settings in
                // the cv_chg and second cccv_chg blocks pass dScale and true, and the other
                // GetStepValue calls pass neither.
                GetStepValue(ref stepItem.Telletia.CCChg.voltWaveBias1, 8, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting1, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCChg.voltWaveBias2, 9, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting2, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCChg.voltWaveBias3, 10, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting3, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCChg.VoltDropErrCount, 11, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolDescendErrorCount);
            }

            // cccv_chg is handled in two blocks: this one reads the same bits as cc_chg, and the
            // later one reads the same bits as cv_chg. Both write into Telletia.CCCVChg.
            if (stepItem.StepTypee == StepType.type.cccv_chg)
            {
                if (bit[0])
                {
                    stepItem.Telletia.CCCVChg.chg_time = weltarenStep.dwTelletia_CCTime.ToString();
                }

                if (bit[1])
                {
                    stepItem.Telletia.CCCVChg.prtTelletiaVoltH = weltarenStep.dwTelletia_PrtVolUpper.ToString();
                }

                if (bit[2])
                {
                    stepItem.Telletia.CCCVChg.prtTelletiaVoltL = weltarenStep.dwTelletia_PrtVolLower.ToString();
                }

                GetStepValue(ref stepItem.Telletia.CCCVChg.chgVoltRiseSpeed1, 3, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CVSpeedSetting1);
                GetStepValue(ref stepItem.Telletia.CCCVChg.chgVoltRiseSpeed2, 4, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CVSpeedSetting2);
                GetStepValue(ref stepItem.Telletia.CCCVChg.chgVoltRiseSpeed3, 5, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CVSpeedSetting3);

                if (bit[6])
                {
                    stepItem.Telletia.CCCVChg.prtCurrAbs = (weltarenStep.dwTelletia_PrtCurAbs / dScale).ToString();
                }

                if (bit[7])
                {
                    stepItem.Telletia.CCCVChg.prtCurrPercent = weltarenStep.dwTelletia_PrtCurPerCentage.ToString();
                }

                if (bit[30])
                {
                    stepItem.Telletia.CCCVChg.prtVoltDrop = weltarenStep.dwTelletia_CCPrtVolAbs.ToString();
                }

                GetStepValue(ref stepItem.Telletia.CCCVChg.voltWaveBias1, 8, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting1, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCCVChg.voltWaveBias2, 9, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting2, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCCVChg.voltWaveBias3, 10, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting3, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCCVChg.VoltDropErrCount, 11, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolDescendErrorCount);
            }

            if (stepItem.StepTypee == StepType.type.cv_chg)
            {
                if (bit[12])
                {
                    stepItem.Telletia.CVChg.prtVoltAbs = weltarenStep.dwTelletia_PrtVolAbs.ToString();
                }

                if (bit[13])
                {
                    stepItem.Telletia.CVChg.prtVoltPercent = weltarenStep.dwTelletia_PrtVolPerCentage.ToString();
                }

                if (bit[29])
                {
                    stepItem.Telletia.CVChg.prtCurrRise = (weltarenStep.dwTelletia_CCPrtcurAbs / dScale).ToString();
                }

                GetStepValue(ref stepItem.Telletia.CVChg.currWaveBias1, 14, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurBiasSetting1, dScale, true);
                GetStepValue(ref stepItem.Telletia.CVChg.currWaveBias2, 15, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurBiasSetting2, dScale, true);
                GetStepValue(ref stepItem.Telletia.CVChg.currWaveBias3, 16, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurBiasSetting3, dScale, true);
                GetStepValue(ref stepItem.Telletia.CVChg.CurrRiseErrCount, 17, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurRiseErrorCount);
            }

            // This is the second cccv_chg pass, reading the cv_chg bits 12–17 and 29 into CCCVChg.
            if (stepItem.StepTypee == StepType.type.cccv_chg)
            {
                if (bit[12])
                {
                    stepItem.Telletia.CCCVChg.prtVoltAbs = weltarenStep.dwTelletia_PrtVolAbs.ToString();
                }

                if (bit[13])
                {
                    stepItem.Telletia.CCCVChg.prtVoltPercent = weltarenStep.dwTelletia_PrtVolPerCentage.ToString();
                }

                if (bit[29])
                {
                    stepItem.Telletia.CCCVChg.prtCurrRise = (weltarenStep.dwTelletia_CCPrtcurAbs / dScale).ToString();
                }

                GetStepValue(ref stepItem.Telletia.CCCVChg.currWaveBias1, 14, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurBiasSetting1, dScale, true);
                GetStepValue(ref stepItem.Telletia.CCCVChg.currWaveBias2, 15, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurBiasSetting2, dScale, true);
                GetStepValue(ref stepItem.Telletia.CCCVChg.currWaveBias3, 16, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurBiasSetting3, dScale, true);
                GetStepValue(ref stepItem.Telletia.CCCVChg.CurrRiseErrCount, 17, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_CurRiseErrorCount);
            }

            // Discharge reads bits 18–21, which no charge type reads, and ignores bits 0–5 and
            // 11–17.
            if (stepItem.StepTypee == StepType.type.cc_dchg)
            {
                if (bit[6])
                {
                    stepItem.Telletia.CCDChg.prtCurrAbs = (weltarenStep.dwTelletia_PrtCurAbs / dScale).ToString();
                }

                if (bit[7])
                {
                    stepItem.Telletia.CCDChg.prtCurrPercent = weltarenStep.dwTelletia_PrtCurPerCentage.ToString();
                }

                GetStepValue(ref stepItem.Telletia.CCDChg.voltWaveBias1, 8, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting1, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCDChg.voltWaveBias2, 9, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting2, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCDChg.voltWaveBias3, 10, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolBiasSetting3, dScale, false);
                GetStepValue(ref stepItem.Telletia.CCDChg.VoltRiseErrCount, 18, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_VolRiseErrorCount);
                GetStepValue(ref stepItem.Telletia.CCDChg.dchgVoltDescend1, 19, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_DCVDescendSetting1);
                GetStepValue(ref stepItem.Telletia.CCDChg.dchgVoltDescend2, 20, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_DCVDescendSetting2);
                GetStepValue(ref stepItem.Telletia.CCDChg.dchgVoltDescend3, 21, weltarenStep.dwBitMap3, weltarenStep.dwTelletia_DCVDescendSetting3);
            }

            // Bit 22 is read for every step type and writes to Prt, not to Telletia.
            if (bit[22])
            {
                stepItem.Prt.voltJumpValue = weltarenStep.dwTelletia_VolJumpValue.ToString();
            }

            // Any type value above 31 is treated like rest and ctrl here. Bit 30 reads the same
            // raw field that gives prtVoltDrop for cc_chg and cccv_chg, so only the target object
            // differs.
            if (stepItem.StepTypee == StepType.type.rest || stepItem.StepTypee == StepType.type.ctrl
               || (int)stepItem.StepTypee > 31)
            {
                if (bit[30])
                {
                    stepItem.Telletia.Rest.prtVoltDrop = weltarenStep.dwTelletia_CCPrtVolAbs.ToString();
                }
            }

            // Bits 23 to 28 apply to the whole step whatever its type, and they always land in the
            // Telletia object created at the start of this method.
            if (bit[23])
            {
                stepItem.Telletia.Whole.poVoltH = weltarenStep.dwTelletia_POVolUpper.ToString();
            }

            if (bit[24])
            {
                stepItem.Telletia.Whole.poVoltL = weltarenStep.dwTelletia_POVolLower.ToString();
            }

            if (bit[25])
            {
                // capMult and its upper and lower bounds (bits 27 and 28) are divided by dScale,
                // like the current values.
                stepItem.Telletia.Whole.capMult = (weltarenStep.nTelletia_CapMult / dScale).ToString();
            }

            if (bit[26])
            {
                // Bit 26 is the one in this group that writes Prt.voltInspect rather than a
                // Telletia field.
                stepItem.Prt.voltInspect = weltarenStep.dwTelletia_VolLower_VolInspect.ToString();
            }

            if (bit[27])
            {
                stepItem.Telletia.Whole.capMultH = (weltarenStep.nTelletia_CapMult_Upper / dScale).ToString();
            }

            if (bit[28])
            {
                stepItem.Telletia.Whole.capMultL = (weltarenStep.nTelletia_CapMult_Lower / dScale).ToString();
            }
        }

        /// <summary>
        /// Fills the range, pulse, record, simulation, delay, pressure and condition settings from
        /// the fourth bitmap. The first bitmap is consulted once, for the pulse upper voltage.
        /// </summary>
        private void ChangeFromWeltarenStepMap4(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, BitArray bit1, double dScale, int nStepID)
        {
            // This runs for every step and overwrites the CurrRange set in ChangeFromWeltarenStep. What
            // it returns when bit 7 is clear depends on GetStepRangeValue.
            stepItem.Prt.CurrRange = GetStepRangeValue(7, weltarenStep.dwBitMap4, weltarenStep.nStepRange);

            // The pulse block needs both bit 9 and a non-null argument buffer. With bit 9 set but
            // no buffer, pulseValue is left untouched, VoltL included.
            if (bit[9] && null != weltarenStep.btPulseStepArg)
            {
                // The result of GetStepValue replaces pulseValue, and the fields below are then
                // written onto that result.
                stepItem.Limit.pulseValue = GetStepValue(weltarenStep.btPulseStepArg, dScale);

                if (bit[9])
                {
                    stepItem.Limit.pulseValue.VoltL = weltarenStep.dwPulseVolLower.ToString();
                }

                // VoltH reuses the stop voltage that Map1 copies under the same bit 8 of the first
                // bitmap, which is why this method receives bit1.
                if (bit1[8])//截至电压
                {
                    stepItem.Limit.pulseValue.VoltH = weltarenStep.dwConditionStopVol.ToString();
                }

                // Bit 11 is read twice in this method, here for the pulse type and below for the
                // main–aux delay, so one flag sets both.
                if (bit[11])
                {
                    stepItem.Limit.pulseValue.PulseType = (PulseStep.type)weltarenStep.dwPulseType;
                }
            }

            // The three record settings take whatever GetRecordValue returns, with no bit check
            // here; bits 18–20 are handed to it along with the raw word.
            stepItem.Limit.record1 = GetRecordValue(18, weltarenStep.dwBitMap4, weltarenStep.btRecordSetting1, dScale);
            stepItem.Limit.record2 = GetRecordValue(19, weltarenStep.dwBitMap4, weltarenStep.btRecordSetting2, dScale);
            stepItem.Limit.record3 = GetRecordValue(20, weltarenStep.dwBitMap4, weltarenStep.btRecordSetting3, dScale);

            if (bit[21])
            {
                // Bit 21 creates a new SimStepParam. Bits 22 and 23 gate the mode and the
                // multiplier, while units, columns, rows and paths are copied whenever bit 21 is
                // set.
                stepItem.Limit.simStep = new SimStepParam();

                if (weltarenStep.btSimGuid != null)
                {
                    // new Guid(byte[]) throws unless the array is exactly 16 bytes long; that
                    // exception reaches the caller's catch and ends the whole conversion.
                    stepItem.Limit.simStep.GUID = new Guid(weltarenStep.btSimGuid);
                }

                if (bit[22])
                {
                    stepItem.Limit.simStep.SimMode = (SimStepParam.type)weltarenStep.btSimMode;
                }

                if (bit[23])
                {
                    stepItem.Limit.simStep.SimMult = weltarenStep.dwSimMul;
                }

                stepItem.Limit.simStep.SetTimeUnit(weltarenStep.btTimeUnit);
                stepItem.Limit.simStep.SetValueUnit(weltarenStep.btValueUnit);
                stepItem.Limit.simStep.TimeCol = weltarenStep.nTimeColume;
                stepItem.Limit.simStep.ValueCol = weltarenStep.nValueColume;
                stepItem.Limit.simStep.StartRow = weltarenStep.Sim_StartRow;
                stepItem.Limit.simStep.EndRow = weltarenStep.Sim_EndRow;

                if (weltarenStep.TPath != null)
                {
                    // Paths are decoded as UTF-16 little-endian. GetString keeps any zero bytes in
                    // the buffer as '\0' characters in the string.
                    stepItem.Limit.simStep.SimPath = Encoding.Unicode.GetString(weltarenStep.TPath);
                }

                if (weltarenStep.TOldPath != null)
                {
                    stepItem.Limit.simStep.OldSimPath = Encoding.Unicode.GetString(weltarenStep.TOldPath);
                }
            }

            if (bit[11])
            {
                stepItem.Prt.delayMainAux = weltarenStep.dwMainAuxDelayTime.ToString();
            }

            if (bit[25])
            {
                stepItem.Prt.delayStep = weltarenStep.dwStepDelayTime.ToString();
            }

            if (bit[26])
            {
                stepItem.Prt.delayContinue = weltarenStep.dwContinueDelayTime.ToString();
            }




            //上限压力
            if (bit[28])
            {
                // Bits 28 and 29 here belong to the fourth bitmap, not the third, even though the
                // values land in Telletia.Whole beside the third bitmap's settings.
                stepItem.Telletia.Whole.prtPressureH = weltarenStep.dwPressureUpper.ToString();
            }

            //下限压力
            if (bit[29])
            {
                stepItem.Telletia.Whole.prtPressureL = weltarenStep.dwPressureLower.ToString();
            }


            // Conditions 1 to 5 are checked with bits 2 to 6 and appended in that order, and a
            // null from GetCndValue skips the slot. Example: if slots 2, 3 and 5 return null,
            // ListCondition gains two entries, from bt80StepConditon1 and bt80StepConditon4, so
            // positions no longer match condition numbers.
            ConditionStep item = null;
            item = GetCndValue(2, weltarenStep.dwBitMap4, dScale, weltarenStep.bt80StepConditon1, nStepID);
            if (item != null)
            {
                stepItem.Limit.ListCondition.Add(item);
            }

            item = GetCndValue(3, weltarenStep.dwBitMap4, dScale, weltarenStep.bt80StepConditon2, nStepID);
            if (item != null)
            {
                stepItem.Limit.ListCondition.Add(item);
            }

            item = GetCndValue(4, weltarenStep.dwBitMap4, dScale, weltarenStep.bt80StepConditon3, nStepID);
            if (item != null)
            {
                stepItem.Limit.ListCondition.Add(item);
            }

            item = GetCndValue(5, weltarenStep.dwBitMap4, dScale, weltarenStep.bt80StepConditon4, nStepID);
            if (item != null)
            {
                stepItem.Limit.ListCondition.Add(item);
            }

            item = GetCndValue(6, weltarenStep.dwBitMap4, dScale, weltarenStep.bt80StepConditon5, nStepID);
            if (item != null)
            {
                stepItem.Limit.ListCondition.Add(item);
            }
        }

        private void ChangeFromWeltarenStepMap5(StepItem stepItem, weltaren_step_N29_9 weltarenStep, BitArray bit, double dScale)
        {
        }
    }
}
