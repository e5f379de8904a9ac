/*
 * Converts step records into weltaren_step_N29_9 objects by building a new target object and
 * copying each field the method names, one assignment per field. Scalar fields are assigned
 * directly. A few are renamed on the way: the bitmap words become dwBitMap1 to dwBitMap5, and the
 * main interval fields gain prefixes. One lower voltage limit goes through an explicit int cast.
 * Array fields are never assigned by reference: each gets a new array of fixed length and an
 * element-by-element copy, so later edits to the source arrays do not reach the result. The list
 * overload runs the per-step conversion on each element in order, and neither method writes any
 * member of the class, so calls can come in any order.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Builds the result only by reading the argument, which is never modified. A null step
        /// throws NullReferenceException at the first field read, before anything is returned. Any
        /// target field not assigned below keeps the value it has right after construction, so a
        /// field added to weltaren_step_N29_9 needs its own line here to carry data across.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N23 step)
        {
            // The object is filled field by field and returned only at the end, so an exception
            // part way through leaves the caller with no object at all rather than a half-filled
            // one.
            weltaren_step_N29_9 step_N29 = new weltaren_step_N29_9();

            step_N29.nCurStepID = step.nCurStepID;
            // The bitmap words are renamed by position: dwBitmapInfo becomes dwBitMap1,
            // dwBitmapInfoNext becomes dwBitMap2, dwBitmapInfoNext1 becomes dwBitMap3,
            // dwBitmapInfoNext2 becomes dwBitMap4 and dwBitmapInfoNext3 becomes dwBitMap5.
            // Matching them by name alone would pair them wrongly.
            step_N29.dwBitMap1 = step.dwBitmapInfo;
            step_N29.nCycleStepID = step.nCycleStepID;
            step_N29.dwCycleCount = step.dwCycleCount;
            step_N29.dwJumpLine = step.dwJumpLine;
            step_N29.nType = step.nType;
            step_N29.nSize = step.nSize;
            step_N29.nVersion = step.nVersion;
            // On the source side these interval fields have no n or dw prefix (IntervalTime,
            // IntervalV, IntervalI), while the target uses prefixed names, so the pairs are
            // matched by meaning rather than by exact spelling.
            step_N29.nIntervalTime = step.IntervalTime;
            step_N29.dwIntervalV = step.IntervalV;
            step_N29.dwIntervalI = step.IntervalI;
            step_N29.dwIntervalT = step.dwIntervalT;
            step_N29.dwIntervalR = step.dwIntervalR;
            // This is the only assignment in the method with an explicit conversion: the value is
            // cast to int before it is stored. How values outside the int range come out depends
            // on the source field's type and on whether the code runs in a checked context.
            step_N29.dwLimitLowerV = (int)step.dwLimitLowerV;
            step_N29.dwLimitUpperV = step.dwLimitUpperV;
            step_N29.dwLimitLowerI = step.dwLimitLowerI;
            step_N29.dwLimitUpperI = step.dwLimitUpperI;
            step_N29.dwLimitUpperTemp = step.dwLimitUpperTemp;
            step_N29.dwLimitLowerTemp = step.dwLimitLowerTemp;
            step_N29.dwProtectDelayTime = step.dwProtectDelayTime;
            step_N29.dwConditionCurrent = step.dwConditionCurrent;
            step_N29.nConditionTime = step.nConditionTime;
            step_N29.dwConditionVoltage = step.dwConditionVoltage;
            step_N29.nConditionCapacity = step.nConditionCapacity;
            step_N29.dwConditionVoltageChange = step.dwConditionVoltageChange;
            step_N29.dwConditionTempature = step.dwConditionTempature;
            step_N29.dwConditionPower = step.dwConditionPower;
            step_N29.dwConditionResistance = step.dwConditionResistance;
            step_N29.dwConditionStopCur = step.dwConditionStopCur;
            step_N29.dwConditionStopVol = step.dwConditionStopVol;
            step_N29.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            step_N29.dwProtectDetalVol = step.dwProtectDetalVol;
            step_N29.dwReservedParam1 = step.dwReservedParam1;
            step_N29.dwReservedParam2 = step.dwReservedParam2;
            step_N29.dwPlatVol1 = step.dwPlatVol1;
            step_N29.dwPlatVol2 = step.dwPlatVol2;
            step_N29.dwPlatVol3 = step.dwPlatVol3;
            step_N29.dwBitMap2 = step.dwBitmapInfoNext;
            step_N29.dwAuxConditionTempH = step.dwAuxConditionTempH;
            step_N29.dwAuxConditionTempL = step.dwAuxConditionTempL;
            step_N29.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            step_N29.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            step_N29.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            step_N29.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            step_N29.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            step_N29.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            step_N29.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            step_N29.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            step_N29.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            step_N29.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            step_N29.nAuxIntervalTime = step.nAuxIntervalTime;
            step_N29.dwAuxIntervalI = step.dwAuxIntervalI;
            step_N29.dwAuxIntervalV = step.dwAuxIntervalV;
            step_N29.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // Every array copy reads exactly its fixed count from the source. A shorter source
            // array throws IndexOutOfRangeException, a null one throws NullReferenceException, and
            // any elements past the count are dropped. For example, an 8-element loop copies
            // indices 0 to 7 only, and the allocation and the loop bound must always change
            // together.
            step_N29.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; ++i)
            {
                step_N29.dwAuxChannelMapBitmap[i] = step.dwAuxChannelMapBitmap[i];
            }

            // The second 8-element auxiliary bitmap is copied into its own new array, so neither
            // bitmap shares storage with the other or with the source.
            step_N29.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; ++i)
            {
                step_N29.dwAuxChannelBitmap[i] = step.dwAuxChannelBitmap[i];
            }
            step_N29.dwBitMap3 = step.dwBitmapInfoNext1;
            step_N29.dwTelletia_CCTime = step.dwTelletia_CCTime;
            step_N29.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            step_N29.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The Telletia speed, bias and descend settings come in sets of three 5-element arrays
            // with suffixes 1, 2 and 3. Each array has its own allocation and loop, so a length
            // change must be made for every member of the set that needs it.
            step_N29.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }

            step_N29.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }

            step_N29.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            // Scalar protection values placed between array groups are assigned directly; their
            // position in the method has no effect, since no assignment depends on another.
            step_N29.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            step_N29.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;

            step_N29.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }

            step_N29.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }

            step_N29.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }

            step_N29.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            step_N29.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            step_N29.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;

            step_N29.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }

            step_N29.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }

            step_N29.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }

            step_N29.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            step_N29.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;

            step_N29.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }

            step_N29.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }

            step_N29.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }

            step_N29.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            step_N29.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            step_N29.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            step_N29.nTelletia_CapMult = step.nTelletia_CapMult;
            step_N29.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            step_N29.nTelletia_CapMult_Upper = step.nTelletia_CapMult_Upper;
            step_N29.nTelletia_CapMult_Lower = step.nTelletia_CapMult_Lower;
            step_N29.dwBitMap4 = step.dwBitmapInfoNext2;
            step_N29.dwDCR = step.dwDCR;
            step_N29.dwAux_DCR = step.dwAux_DCR;

            // There are five step-condition arrays of 3 elements each. For example,
            // dwStepConditon3 receives source indices 0, 1 and 2 and nothing beyond them.
            step_N29.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; ++i)
            {
                step_N29.dwStepConditon1[i] = step.dwStepConditon1[i];
            }

            step_N29.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; ++i)
            {
                step_N29.dwStepConditon2[i] = step.dwStepConditon2[i];
            }

            step_N29.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; ++i)
            {
                step_N29.dwStepConditon3[i] = step.dwStepConditon3[i];
            }

            step_N29.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; ++i)
            {
                step_N29.dwStepConditon4[i] = step.dwStepConditon4[i];
            }

            step_N29.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; ++i)
            {
                step_N29.dwStepConditon5[i] = step.dwStepConditon5[i];
            }

            step_N29.nStepRange = step.nStepRange;
            step_N29.nConditionConditionEng = step.nConditionConditionEng;
            step_N29.nLimitUpperCap = step.nLimitUpperCap;

            // The capacity-based speed and descend settings use 7 elements instead of 5. A
            // 9-element source would have indices 7 and 8 dropped, and a 6-element source would
            // throw when i reaches 6.
            step_N29.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }

            step_N29.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }

            step_N29.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }

            step_N29.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }

            step_N29.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }

            step_N29.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            step_N29.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse argument block is copied as a raw 512-byte buffer with no interpretation,
            // so its contents pass through byte for byte whatever layout they hold.
            step_N29.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; ++i)
            {
                step_N29.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            step_N29.dwPulseVolLower = step.dwPulseVolLower;
            step_N29.dwPulseType = step.dwPulseType;

            // There are three record-setting buffers of 27 bytes each, each copied into a separate
            // new array so that the three never alias each other.
            step_N29.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; ++i)
            {
                step_N29.btRecordSetting1[i] = step.btRecordSetting1[i];
            }

            step_N29.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; ++i)
            {
                step_N29.btRecordSetting2[i] = step.btRecordSetting2[i];
            }

            step_N29.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; ++i)
            {
                step_N29.btRecordSetting3[i] = step.btRecordSetting3[i];
            }

            step_N29.dwSingleVolt = step.dwSingleVolt;
            step_N29.dwAuxDiffVolt = step.dwAuxDiffVolt;
            step_N29.dwBitMap5 = step.dwBitmapInfoNext3;
            step_N29.dwTelletia_Aux_CCTime = step.dwTelletia_Aux_CCTime;
            step_N29.dwTelletia_Aux_VolUpper = step.dwTelletia_Aux_VolUpper;
            step_N29.dwTelletia_Aux_VolLower = step.dwTelletia_Aux_VolLower;
            step_N29.dwTelletia_Aux_FirstTemUpper = step.dwTelletia_Aux_FirstTemUpper;
            step_N29.dwTelletia_Aux_SecondTemUpper = step.dwTelletia_Aux_SecondTemUpper;
            step_N29.dwTelletia_Aux_VolErrorCount = step.dwTelletia_Aux_VolErrorCount;

            // The auxiliary Telletia settings repeat the main pattern: sets of three 5-element
            // speed arrays, then sets of three 7-element capacity arrays, with the same
            // fixed-count rules.
            step_N29.dwTelletia_Aux_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_Aux_CVSpeedSetting1[i] = step.dwTelletia_Aux_CVSpeedSetting1[i];
            }

            step_N29.dwTelletia_Aux_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_Aux_CVSpeedSetting2[i] = step.dwTelletia_Aux_CVSpeedSetting2[i];
            }

            step_N29.dwTelletia_Aux_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_Aux_CVSpeedSetting3[i] = step.dwTelletia_Aux_CVSpeedSetting3[i];
            }

            step_N29.dwTelletia_Aux_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_Aux_CVCapSpeedSetting1[i] = step.dwTelletia_Aux_CVCapSpeedSetting1[i];
            }

            step_N29.dwTelletia_Aux_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_Aux_CVCapSpeedSetting2[i] = step.dwTelletia_Aux_CVCapSpeedSetting2[i];
            }

            step_N29.dwTelletia_Aux_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_Aux_CVCapSpeedSetting3[i] = step.dwTelletia_Aux_CVCapSpeedSetting3[i];
            }

            step_N29.dwTelletia_Aux_CVAbs = step.dwTelletia_Aux_CVAbs;
            step_N29.dwTelletia_Aux_CVPercent = step.dwTelletia_Aux_CVPercent;
            step_N29.dwTelletia_Aux_CVFirstTemUpper = step.dwTelletia_Aux_CVFirstTemUpper;
            step_N29.dwTelletia_Aux_CVSecondTemUpper = step.dwTelletia_Aux_CVSecondTemUpper;

            // The CCD speed arrays follow the same 5-then-7 layout as the CV ones above, again
            // each with its own allocation and loop bound.
            step_N29.dwTelletia_Aux_CCDCVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_Aux_CCDCVSpeedSetting1[i] = step.dwTelletia_Aux_CCDCVSpeedSetting1[i];
            }

            step_N29.dwTelletia_Aux_CCDCVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_Aux_CCDCVSpeedSetting2[i] = step.dwTelletia_Aux_CCDCVSpeedSetting2[i];
            }

            step_N29.dwTelletia_Aux_CCDCVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; ++i)
            {
                step_N29.dwTelletia_Aux_CCDCVSpeedSetting3[i] = step.dwTelletia_Aux_CCDCVSpeedSetting3[i];
            }

            step_N29.dwTelletia_Aux_CCDCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_Aux_CCDCapSpeedSetting1[i] = step.dwTelletia_Aux_CCDCapSpeedSetting1[i];
            }

            step_N29.dwTelletia_Aux_CCDCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_Aux_CCDCapSpeedSetting2[i] = step.dwTelletia_Aux_CCDCapSpeedSetting2[i];
            }

            step_N29.dwTelletia_Aux_CCDCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; ++i)
            {
                step_N29.dwTelletia_Aux_CCDCapSpeedSetting3[i] = step.dwTelletia_Aux_CCDCapSpeedSetting3[i];
            }

            step_N29.dwTelletia_Aux_CCDVolAscendErrorCount = step.dwTelletia_Aux_CCDVolAscendErrorCount;
            // These two fields use the d prefix instead of dw in both layouts and are copied under
            // the same names.
            step_N29.dTelletia_Aux_VolJumpValue = step.dTelletia_Aux_VolJumpValue;
            step_N29.dTelletia_Aux_TemJumpValue = step.dTelletia_Aux_TemJumpValue;
            step_N29.dwTelletia_CCPrtcurAbs = step.dwTelletia_CCPrtcurAbs;
            step_N29.dwTelletia_CCPrtVolAbs = step.dwTelletia_CCPrtVolAbs;
            // The GUID buffer length comes from the class constant GUIDLENGTH, which is used for
            // both the allocation and the loop bound, so the source buffer must hold at least that
            // many bytes.
            step_N29.btSimGuid = new byte[GUIDLENGTH];
            for (int i = 0; i < GUIDLENGTH; ++i)
            {
                step_N29.btSimGuid[i] = step.btSimGuid[i];
            }

            // The simulation settings that follow the GUID (mode, units, column indices,
            // multiplier and row range) are single values and are assigned directly, unlike the
            // buffer above.
            step_N29.btSimMode = step.btSimMode;
            step_N29.btTimeUnit = step.btTimeUnit;
            step_N29.btValueUnit = step.btValueUnit;
            step_N29.nTimeColume = step.nTimeColume;
            step_N29.nValueColume = step.nValueColume;
            step_N29.dwSimMul = step.dwSimMul;
            step_N29.Sim_StartRow = step.Sim_StartRow;
            step_N29.Sim_EndRow = step.Sim_EndRow;

            // Both path buffers are fixed at MAX_PATH bytes and copied whole as bytes. No string
            // conversion takes place, so the target holds the same byte image as the source
            // buffers.
            step_N29.TPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; ++i)
            {
                step_N29.TPath[i] = step.TPath[i];
            }

            step_N29.TOldPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; ++i)
            {
                step_N29.TOldPath[i] = step.TOldPath[i];
            }
            // The delay and pressure fields are the last values the method copies. A new field
            // belongs in this sequence before the return.
            step_N29.dwMainAuxDelayTime = step.dwMainAuxDelayTime;
            step_N29.dwStepDelayTime = step.dwStepDelayTime;
            step_N29.dwContinueDelayTime = step.dwContinueDelayTime;
            step_N29.dwPressureDelayTime = step.dwPressureDelayTime;
            step_N29.dwPressureUpper = step.dwPressureUpper;
            step_N29.dwPressureLower = step.dwPressureLower;

            // Returns the new object. It shares no arrays with the source step, so the caller can
            // change either one without affecting the other.
            return step_N29;
        }

        /// <summary>
        /// Converts a whole list while keeping element order, so the i-th result comes from the
        /// i-th input. For inputs [a, b, c] the result is [ChangeStep(a), ChangeStep(b),
        /// ChangeStep(c)]. An empty list gives an empty new list, and a null list throws once
        /// foreach starts. If any single conversion throws, the exception propagates and no partial
        /// list is returned.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N24> listStep)
        {
            // A new list is always created, so the result never aliases the input list, and adding
            // to or removing from either one leaves the other unchanged.
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (var item in listStep)
            {
                // Each element is converted on its own, and every call builds a fresh object, so
                // no two results share state.
                list.Add(ChangeStep(item));
            }

            return list;
        }
    }
}
