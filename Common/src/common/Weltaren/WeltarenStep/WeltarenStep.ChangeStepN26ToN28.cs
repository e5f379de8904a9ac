/*
 * Converts a step record of type weltaren_step_N26 into a newly built weltaren_step_N29_9 by
 * copying each source member across, and converts a whole list the same way. Scalar values are
 * assigned directly, a few under new names. Each array in the result is freshly allocated at a
 * fixed length and filled element by element from the matching source array. The five nested
 * condition records are rebuilt the same way, one level deeper. The list overload keeps no state
 * of its own and passes each item to ChangeStep, so a list result has one converted entry per
 * input, in the same order.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// 转换步骤
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N26 step)
        {
            // The result starts as a fresh object, and the source is only read. Any member of the
            // result that the steps below never assign keeps whatever the parameterless
            // construction gives it. A member added to weltaren_step_N29_9 therefore needs its own
            // assignment here to carry data over.
            weltaren_step_N29_9 step929 = new weltaren_step_N29_9();
            step929.nCurStepID = step.nCurStepID;
            // The bitmap words change name on the way. dwBitmapInfo becomes dwBitMap1, and further
            // down dwBitmapInfoNext, Next1, Next2, Next3 and Next4 become dwBitMap2 to dwBitMap6.
            // For example, dwBitMap4 takes dwBitmapInfoNext2, so check the mapping before moving a
            // flag between bitmaps.
            step929.dwBitMap1 = step.dwBitmapInfo;
            step929.nCycleStepID = step.nCycleStepID;
            step929.dwCycleCount = step.dwCycleCount;
            step929.dwJumpLine = step.dwJumpLine;
            step929.nType = step.nType;
            step929.nSize = step.nSize;
            step929.nVersion = step.nVersion;
            // The interval settings gain prefixes: IntervalTime, IntervalV and IntervalI feed
            // nIntervalTime, dwIntervalV and dwIntervalI. dwIntervalT and dwIntervalR keep the
            // same name on both sides.
            step929.nIntervalTime = step.IntervalTime;
            step929.dwIntervalV = step.IntervalV;
            step929.dwIntervalI = step.IntervalI;
            step929.dwIntervalT = step.dwIntervalT;
            step929.dwIntervalR = step.dwIntervalR;
            step929.dwLimitLowerV = step.dwLimitLowerV;
            step929.dwLimitUpperV = step.dwLimitUpperV;
            step929.dwLimitLowerI = step.dwLimitLowerI;
            step929.dwLimitUpperI = step.dwLimitUpperI;
            step929.dwLimitUpperTemp = step.dwLimitUpperTemp;
            step929.dwLimitLowerTemp = step.dwLimitLowerTemp;
            step929.dwProtectDelayTime = step.dwProtectDelayTime;
            step929.dwConditionCurrent = step.dwConditionCurrent;
            step929.nConditionTime = step.nConditionTime;
            step929.dwConditionVoltage = step.dwConditionVoltage;
            step929.nConditionCapacity = step.nConditionCapacity;
            step929.dwConditionVoltageChange = step.dwConditionVoltageChange;
            step929.dwConditionTempature = step.dwConditionTempature;
            step929.dwConditionPower = step.dwConditionPower;
            step929.dwConditionResistance = step.dwConditionResistance;
            step929.dwConditionStopCur = step.dwConditionStopCur;
            step929.dwConditionStopVol = step.dwConditionStopVol;
            step929.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            step929.dwProtectDetalVol = step.dwProtectDetalVol;
            step929.dwReservedParam1 = step.dwReservedParam1;
            step929.dwReservedParam2 = step.dwReservedParam2;
            step929.dwPlatVol1 = step.dwPlatVol1;
            step929.dwPlatVol2 = step.dwPlatVol2;
            step929.dwPlatVol3 = step.dwPlatVol3;
            step929.dwBitMap2 = step.dwBitmapInfoNext;
            step929.dwAuxConditionTempH = step.dwAuxConditionTempH;
            step929.dwAuxConditionTempL = step.dwAuxConditionTempL;
            step929.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            step929.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            step929.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            step929.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            step929.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            step929.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            step929.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            step929.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            step929.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            step929.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            step929.nAuxIntervalTime = step.nAuxIntervalTime;
            step929.dwAuxIntervalI = step.dwAuxIntervalI;
            step929.dwAuxIntervalV = step.dwAuxIntervalV;
            step929.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The result gets a new array of fixed length rather than the source reference, so
            // later writes to the result's array do not alter the source's array. The loop reads
            // exactly 8 elements. A longer source array keeps only its first 8, a shorter one
            // throws IndexOutOfRangeException, and a null one throws NullReferenceException. All
            // array copies below follow this rule at their own lengths.
            step929.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step929.dwAuxChannelMapBitmap[i] = step.dwAuxChannelMapBitmap[i];
            }
            // The channel bitmap uses the same length of 8 as the channel map bitmap, so both are
            // copied the same way.
            step929.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step929.dwAuxChannelBitmap[i] = step.dwAuxChannelBitmap[i];
            }
            step929.dwBitMap3 = step.dwBitmapInfoNext1;
            step929.dwTelletia_CCTime = step.dwTelletia_CCTime;
            step929.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            step929.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The Telletia speed, bias and descend settings each come as three parallel arrays of
            // 5 entries. All three of each group are copied under the same fixed-length rule, so
            // index k of setting 1, 2 or 3 in the result holds index k of the same setting in the
            // source.
            step929.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            step929.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            step929.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            // The scalar protection values between the array groups are plain assignments, placed
            // in the same order the source lists them.
            step929.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            step929.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            // The voltage bias settings reuse the length of 5. A source holding fewer entries in
            // any of the three arrays stops the conversion with an exception before a result is
            // returned.
            step929.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            step929.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            step929.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            step929.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            step929.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            step929.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            // The current bias settings are also three arrays of 5, copied with the same rule as
            // the voltage bias settings.
            step929.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            step929.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            step929.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            step929.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            step929.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            // The DCV descend settings follow the same three-by-5 pattern.
            step929.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            step929.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            step929.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            step929.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            step929.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            step929.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            step929.nTelletia_CapMult = step.nTelletia_CapMult;
            step929.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            step929.nTelletia_CapMult_Upper = step.nTelletia_CapMult_Upper;
            step929.nTelletia_CapMult_Lower = step.nTelletia_CapMult_Lower;
            step929.dwBitMap4 = step.dwBitmapInfoNext2;
            step929.dwDCR = step.dwDCR;
            step929.dwAux_DCR = step.dwAux_DCR;
            // The five step-condition arrays hold 3 uint values each. The length is written out
            // separately in each loop, so changing it for one array leaves the other four
            // unchanged.
            step929.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step929.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            step929.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step929.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            step929.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step929.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            step929.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step929.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            step929.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step929.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            step929.nStepRange = step.nStepRange;
            step929.nConditionConditionEng = step.nConditionConditionEng;
            step929.nLimitUpperCap = step.nLimitUpperCap;
            // The capacity-based speed and descend settings use 7 entries, not the 5 used by the
            // plain speed settings above. Keep the two lengths apart when editing these loops.
            step929.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            step929.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            step929.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            step929.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            step929.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            step929.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            step929.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse arguments are copied as 512 raw bytes without any interpretation. Whatever
            // layout they encode reaches the result unchanged, including any unused trailing
            // bytes.
            step929.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                step929.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            step929.dwPulseVolLower = step.dwPulseVolLower;
            step929.dwPulseType = step.dwPulseType;
            // Each of the three record settings is 27 raw bytes and is copied verbatim.
            step929.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step929.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            step929.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step929.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            step929.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step929.btRecordSetting3[i] = step.btRecordSetting3[i];
            }
            step929.dwSingleVolt = step.dwSingleVolt;
            step929.dwAuxDiffVolt = step.dwAuxDiffVolt;
            // The fifth bitmap takes dwBitmapInfoNext3, continuing the shifted numbering noted at
            // the first bitmap.
            step929.dwBitMap5 = step.dwBitmapInfoNext3;
            step929.dwTelletia_Aux_CCTime = step.dwTelletia_Aux_CCTime;
            step929.dwTelletia_Aux_VolUpper = step.dwTelletia_Aux_VolUpper;
            step929.dwTelletia_Aux_VolLower = step.dwTelletia_Aux_VolLower;
            step929.dwTelletia_Aux_FirstTemUpper = step.dwTelletia_Aux_FirstTemUpper;
            step929.dwTelletia_Aux_SecondTemUpper = step.dwTelletia_Aux_SecondTemUpper;
            step929.dwTelletia_Aux_VolErrorCount = step.dwTelletia_Aux_VolErrorCount;
            // The auxiliary Telletia groups mirror the main ones. Speed and CCD speed arrays have
            // 5 entries, capacity-speed arrays have 7, and all are copied under the same
            // fixed-length rule.
            step929.dwTelletia_Aux_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_Aux_CVSpeedSetting1[i] = step.dwTelletia_Aux_CVSpeedSetting1[i];
            }
            step929.dwTelletia_Aux_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_Aux_CVSpeedSetting2[i] = step.dwTelletia_Aux_CVSpeedSetting2[i];
            }
            step929.dwTelletia_Aux_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_Aux_CVSpeedSetting3[i] = step.dwTelletia_Aux_CVSpeedSetting3[i];
            }
            step929.dwTelletia_Aux_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_Aux_CVCapSpeedSetting1[i] = step.dwTelletia_Aux_CVCapSpeedSetting1[i];
            }
            step929.dwTelletia_Aux_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_Aux_CVCapSpeedSetting2[i] = step.dwTelletia_Aux_CVCapSpeedSetting2[i];
            }
            step929.dwTelletia_Aux_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_Aux_CVCapSpeedSetting3[i] = step.dwTelletia_Aux_CVCapSpeedSetting3[i];
            }
            step929.dwTelletia_Aux_CVAbs = step.dwTelletia_Aux_CVAbs;
            step929.dwTelletia_Aux_CVPercent = step.dwTelletia_Aux_CVPercent;
            step929.dwTelletia_Aux_CVFirstTemUpper = step.dwTelletia_Aux_CVFirstTemUpper;
            step929.dwTelletia_Aux_CVSecondTemUpper = step.dwTelletia_Aux_CVSecondTemUpper;
            step929.dwTelletia_Aux_CCDCVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_Aux_CCDCVSpeedSetting1[i] = step.dwTelletia_Aux_CCDCVSpeedSetting1[i];
            }
            step929.dwTelletia_Aux_CCDCVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_Aux_CCDCVSpeedSetting2[i] = step.dwTelletia_Aux_CCDCVSpeedSetting2[i];
            }
            step929.dwTelletia_Aux_CCDCVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step929.dwTelletia_Aux_CCDCVSpeedSetting3[i] = step.dwTelletia_Aux_CCDCVSpeedSetting3[i];
            }
            step929.dwTelletia_Aux_CCDCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_Aux_CCDCapSpeedSetting1[i] = step.dwTelletia_Aux_CCDCapSpeedSetting1[i];
            }
            step929.dwTelletia_Aux_CCDCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_Aux_CCDCapSpeedSetting2[i] = step.dwTelletia_Aux_CCDCapSpeedSetting2[i];
            }
            step929.dwTelletia_Aux_CCDCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step929.dwTelletia_Aux_CCDCapSpeedSetting3[i] = step.dwTelletia_Aux_CCDCapSpeedSetting3[i];
            }
            // The error count, jump values and CC protection limits are plain assignments with
            // matching names on both sides.
            step929.dwTelletia_Aux_CCDVolAscendErrorCount = step.dwTelletia_Aux_CCDVolAscendErrorCount;
            step929.dTelletia_Aux_VolJumpValue = step.dTelletia_Aux_VolJumpValue;
            step929.dTelletia_Aux_TemJumpValue = step.dTelletia_Aux_TemJumpValue;
            step929.dwTelletia_CCPrtcurAbs = step.dwTelletia_CCPrtcurAbs;
            step929.dwTelletia_CCPrtVolAbs = step.dwTelletia_CCPrtVolAbs;
            // The GUID buffer and the later path, control and expression buffers take their
            // lengths from the class constants GUIDLENGTH, MAX_PATH, CONTROL_STEP_PARAM_LENGTH,
            // CONDITION80_LENGTH, EXPRESSION_NAME_LENGTH and EXPRESSION_LENGTH. Changing one of
            // these constants changes both the size allocated here and how many source bytes are
            // read.
            step929.btSimGuid = new byte[GUIDLENGTH];
            for (int i = 0; i < GUIDLENGTH; i++)
            {
                step929.btSimGuid[i] = step.btSimGuid[i];
            }
            // The simulation mode, units, column indexes, multiplier and row range are copied as
            // single values next to the GUID buffer above.
            step929.btSimMode = step.btSimMode;
            step929.btTimeUnit = step.btTimeUnit;
            step929.btValueUnit = step.btValueUnit;
            step929.nTimeColume = step.nTimeColume;
            step929.nValueColume = step.nValueColume;
            step929.dwSimMul = step.dwSimMul;
            step929.Sim_StartRow = step.Sim_StartRow;
            step929.Sim_EndRow = step.Sim_EndRow;
            // The path buffers are copied byte for byte with no text decoding. Any terminator or
            // padding inside them is kept exactly, and a source buffer shorter than MAX_PATH
            // throws.
            step929.TPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                step929.TPath[i] = step.TPath[i];
            }
            step929.TOldPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                step929.TOldPath[i] = step.TOldPath[i];
            }
            // The delay times and pressure limits are scalar copies whose names match on both
            // sides.
            step929.dwMainAuxDelayTime = step.dwMainAuxDelayTime;
            step929.dwStepDelayTime = step.dwStepDelayTime;
            step929.dwContinueDelayTime = step.dwContinueDelayTime;
            step929.dwPressureDelayTime = step.dwPressureDelayTime;
            step929.dwPressureUpper = step.dwPressureUpper;
            step929.dwPressureLower = step.dwPressureLower;
            // The control parameter bytes are copied raw at CONTROL_STEP_PARAM_LENGTH, with no
            // parsing of their contents.
            step929.btControlValue = new byte[CONTROL_STEP_PARAM_LENGTH];
            for (int i = 0; i < CONTROL_STEP_PARAM_LENGTH; i++)
            {
                step929.btControlValue[i] = step.btControlValue[i];
            }
            // The five condition byte buffers all share CONDITION80_LENGTH, so each source buffer
            // must hold at least that many bytes.
            step929.bt80StepConditon1 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step929.bt80StepConditon1[i] = step.bt80StepConditon1[i];
            }
            step929.bt80StepConditon2 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step929.bt80StepConditon2[i] = step.bt80StepConditon2[i];
            }
            step929.bt80StepConditon3 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step929.bt80StepConditon3[i] = step.bt80StepConditon3[i];
            }
            step929.bt80StepConditon4 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step929.bt80StepConditon4[i] = step.bt80StepConditon4[i];
            }
            step929.bt80StepConditon5 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step929.bt80StepConditon5[i] = step.bt80StepConditon5[i];
            }
            // This top-level bGUIGState is separate from the bGUIGState inside each condition
            // record below, and both are copied.
            step929.bGUIGState = step.bGUIGState;
            // A fresh array of 5 condition records starts with every element at its default value.
            // The loop then fills each element in place through the array indexer: it creates the
            // element's three byte buffers and copies its scalar members. The source's
            // St80StepConditon must therefore hold at least 5 records.
            step929.St80StepConditon = new bts_80CONDITION[5];
            for (int j = 0; j < 5; j++)
            {
                // Within each record, the name, expression and GUID buffers use the same
                // fixed-length copy as the top-level arrays. A null or short buffer in source
                // record j stops the conversion with an exception.
                step929.St80StepConditon[j].szExpressionName = new byte[EXPRESSION_NAME_LENGTH];
                for (int i = 0; i < EXPRESSION_NAME_LENGTH; i++)
                {
                    step929.St80StepConditon[j].szExpressionName[i] = step.St80StepConditon[j].szExpressionName[i];
                }
                step929.St80StepConditon[j].szExpression = new byte[EXPRESSION_LENGTH];
                for (int i = 0; i < EXPRESSION_LENGTH; i++)
                {
                    step929.St80StepConditon[j].szExpression[i] = step.St80StepConditon[j].szExpression[i];
                }
                step929.St80StepConditon[j].btExpressionGUID = new byte[GUIDLENGTH];
                for (int i = 0; i < GUIDLENGTH; i++)
                {
                    step929.St80StepConditon[j].btExpressionGUID[i] = step.St80StepConditon[j].btExpressionGUID[i];
                }
                // The record's scalar members, including its global variable IDs, function ID and
                // array description fields, go across unchanged under the same names.
                step929.St80StepConditon[j].bGUIGState = step.St80StepConditon[j].bGUIGState;
                step929.St80StepConditon[j].dwGlobleVarID = step.St80StepConditon[j].dwGlobleVarID;
                step929.St80StepConditon[j].btGlobleType = step.St80StepConditon[j].btGlobleType;
                step929.St80StepConditon[j].dwISGlobleVarID = step.St80StepConditon[j].dwISGlobleVarID;
                step929.St80StepConditon[j].wFunctionID = step.St80StepConditon[j].wFunctionID;
                step929.St80StepConditon[j].wArrayType = step.St80StepConditon[j].wArrayType;
                step929.St80StepConditon[j].btArraycount = step.St80StepConditon[j].btArraycount;

            }
            // The last bitmap takes dwBitmapInfoNext4. Each assignment in this method writes a
            // distinct member and reads only from step, so their order does not affect the result.
            step929.dwBitMap6 = step.dwBitmapInfoNext4;
            step929.dwPressureConDelayTime = step.dwPressureConDelayTime;
            // Every array member assigned above points at an array allocated in this method, not
            // at one of the source's arrays.
            return step929;
        }
        /// <summary>
        /// 转换步骤组
        /// </summary>
        /// <param name="listStep"></param>
        /// <returns></returns>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N28> listStep)
        {
            // A new list is built and listStep is only enumerated, so the caller's list keeps its
            // items and order.
            List<weltaren_step_N29_9> listStep929 = new List<weltaren_step_N29_9>();
            // A null listStep throws NullReferenceException when enumeration starts, and an empty
            // list yields an empty result. A repeated item is converted again each time it
            // appears, giving one entry per occurrence.
            foreach (var item in listStep)
            {
                // Each item goes through the ChangeStep overload that C# resolves for
                // weltaren_step_N28. Adding in loop order makes entry i of the result come from
                // entry i of the input, and any exception stops the whole conversion.
                listStep929.Add(ChangeStep(item));
            }
            // The result always has the same count as listStep when no item throws.
            return listStep929;
        }
    }
}
