/*
 * Converts stored step records from older struct layouts into the weltaren_step_N29_9 layout,
 * either one record at a time or as a whole list. The single-record overload builds a new result
 * and copies every field it knows from the source. It renames a few fields on the way, namely the
 * bitmap words and three interval fields. It copies each fixed-length array element by element
 * into a freshly allocated array of the target length. The list overload walks its input in order
 * and converts each entry through ChangeStep, collecting the results into a new list.
 */
using System.Collections.Generic;
namespace Common.Weltaren.WeltarenStep
{
    /// <summary>
    /// 进程存储的工步数据
    /// </summary>
    public partial class WeltarenStep
    {
        /// <summary>
        /// 从以前的工步结构体转到nda_step_N29_9
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N24 step)
        {
            // The result starts from its parameterless construction, and any field not assigned
            // below keeps whatever value that construction gives it. A field that exists only in
            // the new layout therefore stays unset by this method.
            weltaren_step_N29_9 result = new weltaren_step_N29_9();
            result.nCurStepID = step.nCurStepID;
            // The source's dwBitmapInfo becomes dwBitMap1, and the later bitmap words are
            // renumbered the same way: dwBitmapInfoNext goes to dwBitMap2, Next1 to dwBitMap3,
            // Next2 to dwBitMap4 and Next3 to dwBitMap5.
            result.dwBitMap1 = step.dwBitmapInfo;
            result.nCycleStepID = step.nCycleStepID;
            result.dwCycleCount = step.dwCycleCount;
            result.dwJumpLine = step.dwJumpLine;
            result.nType = step.nType;
            result.nSize = step.nSize;
            // nSize and nVersion are copied unchanged from the source record; nothing in this
            // method recomputes them.
            result.nVersion = step.nVersion;
            // These three interval fields come from source names without a type prefix
            // (IntervalTime, IntervalV, IntervalI) and land in prefixed target fields, while
            // dwIntervalT and dwIntervalR keep the same name on both sides.
            result.nIntervalTime = step.IntervalTime;
            result.dwIntervalV = step.IntervalV;
            result.dwIntervalI = step.IntervalI;
            result.dwIntervalT = step.dwIntervalT;
            result.dwIntervalR = step.dwIntervalR;
            result.dwLimitLowerV = step.dwLimitLowerV;
            result.dwLimitUpperV = step.dwLimitUpperV;
            result.dwLimitLowerI = step.dwLimitLowerI;
            result.dwLimitUpperI = step.dwLimitUpperI;
            result.dwLimitUpperTemp = step.dwLimitUpperTemp;
            result.dwLimitLowerTemp = step.dwLimitLowerTemp;
            result.dwProtectDelayTime = step.dwProtectDelayTime;
            // The condition fields map name for name, including the spelling dwConditionTempature
            // that both layouts share.
            result.dwConditionCurrent = step.dwConditionCurrent;
            result.nConditionTime = step.nConditionTime;
            result.dwConditionVoltage = step.dwConditionVoltage;
            result.nConditionCapacity = step.nConditionCapacity;
            result.dwConditionVoltageChange = step.dwConditionVoltageChange;
            result.dwConditionTempature = step.dwConditionTempature;
            result.dwConditionPower = step.dwConditionPower;
            result.dwConditionResistance = step.dwConditionResistance;
            result.dwConditionStopCur = step.dwConditionStopCur;
            result.dwConditionStopVol = step.dwConditionStopVol;
            result.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            result.dwProtectDetalVol = step.dwProtectDetalVol;
            result.dwReservedParam1 = step.dwReservedParam1;
            result.dwReservedParam2 = step.dwReservedParam2;
            result.dwPlatVol1 = step.dwPlatVol1;
            result.dwPlatVol2 = step.dwPlatVol2;
            result.dwPlatVol3 = step.dwPlatVol3;
            result.dwBitMap2 = step.dwBitmapInfoNext;
            // The auxiliary condition, limit and interval fields that follow have identical names
            // on both layouts and are plain scalar copies.
            result.dwAuxConditionTempH = step.dwAuxConditionTempH;
            result.dwAuxConditionTempL = step.dwAuxConditionTempL;
            result.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            result.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            result.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            result.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            result.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            result.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            result.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            result.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            result.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            result.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            result.nAuxIntervalTime = step.nAuxIntervalTime;
            result.dwAuxIntervalI = step.dwAuxIntervalI;
            result.dwAuxIntervalV = step.dwAuxIntervalV;
            result.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // Each array field gets a new array of a fixed target length, and then its elements
            // are copied one by one, so the result never shares an array instance with the source.
            // Here the source dwAuxChannelMapBitmap needs at least 8 elements; with only 6, the
            // loop throws IndexOutOfRangeException at i = 6. A null source array throws
            // NullReferenceException, and elements past index 7 are dropped.
            result.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                result.dwAuxChannelMapBitmap[i] = step.dwAuxChannelMapBitmap[i];
            }
            // Same 8-element rule as the channel map above: the source needs at least 8 entries,
            // and the copy is cut at 8.
            result.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                result.dwAuxChannelBitmap[i] = step.dwAuxChannelBitmap[i];
            }
            result.dwBitMap3 = step.dwBitmapInfoNext1;
            result.dwTelletia_CCTime = step.dwTelletia_CCTime;
            result.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            result.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // All 5-element Telletia speed and bias arrays follow the same rule. The source needs
            // at least 5 elements, and the copy is truncated at 5.
            result.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            result.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            result.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            result.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            result.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            result.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            result.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            result.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            result.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            result.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            result.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            result.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            result.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            result.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            result.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            result.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            // The DCV descend arrays also use 5 elements, the same length as the speed and bias
            // arrays above.
            result.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            result.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            result.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            result.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            result.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            result.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            result.nTelletia_CapMult = step.nTelletia_CapMult;
            result.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            result.nTelletia_CapMult_Upper = step.nTelletia_CapMult_Upper;
            result.nTelletia_CapMult_Lower = step.nTelletia_CapMult_Lower;
            result.dwBitMap4 = step.dwBitmapInfoNext2;
            result.dwDCR = step.dwDCR;
            result.dwAux_DCR = step.dwAux_DCR;
            // The five step-condition arrays hold 3 elements each. Because each copy is a new
            // array, later edits to the result's conditions do not reach the source record.
            result.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                result.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            result.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                result.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            result.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                result.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            result.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                result.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            result.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                result.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            result.nStepRange = step.nStepRange;
            result.nConditionConditionEng = step.nConditionConditionEng;
            result.nLimitUpperCap = step.nLimitUpperCap;
            // The capacity-based speed and descend arrays use 7 elements rather than 5. A source
            // array of length 5 here would fail at i = 5 with IndexOutOfRangeException, even
            // though the same array would pass the 5-element loops above.
            result.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            result.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            result.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            result.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            result.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            result.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            result.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse argument buffer is copied as 512 raw bytes. Its contents are not
            // interpreted here, so any structure packed inside it passes through untouched.
            result.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                result.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            result.dwPulseVolLower = step.dwPulseVolLower;
            result.dwPulseType = step.dwPulseType;
            // Each of the three record-setting buffers is copied as 27 bytes, and all three use
            // the same bound, so a source buffer shorter than 27 bytes throws.
            result.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                result.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            result.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                result.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            result.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                result.btRecordSetting3[i] = step.btRecordSetting3[i];
            }
            result.dwSingleVolt = step.dwSingleVolt;
            result.dwAuxDiffVolt = step.dwAuxDiffVolt;
            result.dwBitMap5 = step.dwBitmapInfoNext3;
            result.dwTelletia_Aux_CCTime = step.dwTelletia_Aux_CCTime;
            result.dwTelletia_Aux_VolUpper = step.dwTelletia_Aux_VolUpper;
            result.dwTelletia_Aux_VolLower = step.dwTelletia_Aux_VolLower;
            result.dwTelletia_Aux_FirstTemUpper = step.dwTelletia_Aux_FirstTemUpper;
            result.dwTelletia_Aux_SecondTemUpper = step.dwTelletia_Aux_SecondTemUpper;
            result.dwTelletia_Aux_VolErrorCount = step.dwTelletia_Aux_VolErrorCount;
            // The auxiliary Telletia arrays reuse the main-channel lengths: 5 for the speed arrays
            // and 7 for the capacity arrays.
            result.dwTelletia_Aux_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_Aux_CVSpeedSetting1[i] = step.dwTelletia_Aux_CVSpeedSetting1[i];
            }
            result.dwTelletia_Aux_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_Aux_CVSpeedSetting2[i] = step.dwTelletia_Aux_CVSpeedSetting2[i];
            }
            result.dwTelletia_Aux_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_Aux_CVSpeedSetting3[i] = step.dwTelletia_Aux_CVSpeedSetting3[i];
            }
            result.dwTelletia_Aux_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_Aux_CVCapSpeedSetting1[i] = step.dwTelletia_Aux_CVCapSpeedSetting1[i];
            }
            result.dwTelletia_Aux_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_Aux_CVCapSpeedSetting2[i] = step.dwTelletia_Aux_CVCapSpeedSetting2[i];
            }
            result.dwTelletia_Aux_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_Aux_CVCapSpeedSetting3[i] = step.dwTelletia_Aux_CVCapSpeedSetting3[i];
            }
            result.dwTelletia_Aux_CVAbs = step.dwTelletia_Aux_CVAbs;
            result.dwTelletia_Aux_CVPercent = step.dwTelletia_Aux_CVPercent;
            result.dwTelletia_Aux_CVFirstTemUpper = step.dwTelletia_Aux_CVFirstTemUpper;
            result.dwTelletia_Aux_CVSecondTemUpper = step.dwTelletia_Aux_CVSecondTemUpper;
            // The CCD arrays repeat the 5-then-7 pattern: the CCDCVSpeedSetting arrays take 5
            // elements and the CCDCapSpeedSetting arrays take 7.
            result.dwTelletia_Aux_CCDCVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_Aux_CCDCVSpeedSetting1[i] = step.dwTelletia_Aux_CCDCVSpeedSetting1[i];
            }
            result.dwTelletia_Aux_CCDCVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_Aux_CCDCVSpeedSetting2[i] = step.dwTelletia_Aux_CCDCVSpeedSetting2[i];
            }
            result.dwTelletia_Aux_CCDCVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                result.dwTelletia_Aux_CCDCVSpeedSetting3[i] = step.dwTelletia_Aux_CCDCVSpeedSetting3[i];
            }
            result.dwTelletia_Aux_CCDCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_Aux_CCDCapSpeedSetting1[i] = step.dwTelletia_Aux_CCDCapSpeedSetting1[i];
            }
            result.dwTelletia_Aux_CCDCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_Aux_CCDCapSpeedSetting2[i] = step.dwTelletia_Aux_CCDCapSpeedSetting2[i];
            }
            result.dwTelletia_Aux_CCDCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                result.dwTelletia_Aux_CCDCapSpeedSetting3[i] = step.dwTelletia_Aux_CCDCapSpeedSetting3[i];
            }
            result.dwTelletia_Aux_CCDVolAscendErrorCount = step.dwTelletia_Aux_CCDVolAscendErrorCount;
            // These two jump values use a d prefix rather than dw and are assigned directly. They
            // compile only if the source and target fields share a type or the source type
            // converts implicitly to the target.
            result.dTelletia_Aux_VolJumpValue = step.dTelletia_Aux_VolJumpValue;
            result.dTelletia_Aux_TemJumpValue = step.dTelletia_Aux_TemJumpValue;
            result.dwTelletia_CCPrtcurAbs = step.dwTelletia_CCPrtcurAbs;
            result.dwTelletia_CCPrtVolAbs = step.dwTelletia_CCPrtVolAbs;
            // The simulation GUID is copied byte by byte, with GUIDLENGTH as the bound for both
            // the new array and the read loop. Changing that constant therefore changes the target
            // size and the number of bytes read from the source together.
            result.btSimGuid = new byte[GUIDLENGTH];
            for (int i = 0; i < GUIDLENGTH; i++)
            {
                result.btSimGuid[i] = step.btSimGuid[i];
            }
            // The simulation settings that follow (mode, units, column indexes, multiplier and
            // start and end rows) are plain scalar copies with matching names.
            result.btSimMode = step.btSimMode;
            result.btTimeUnit = step.btTimeUnit;
            result.btValueUnit = step.btValueUnit;
            result.nTimeColume = step.nTimeColume;
            result.nValueColume = step.nValueColume;
            result.dwSimMul = step.dwSimMul;
            result.Sim_StartRow = step.Sim_StartRow;
            result.Sim_EndRow = step.Sim_EndRow;
            // TPath and TOldPath are MAX_PATH-byte buffers copied as raw bytes with no string
            // decoding. Any terminator or trailing padding in the source is kept byte for byte,
            // and the source buffer must hold at least MAX_PATH bytes.
            result.TPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                result.TPath[i] = step.TPath[i];
            }
            result.TOldPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                result.TOldPath[i] = step.TOldPath[i];
            }
            // The delay-time and pressure-limit fields are copied directly with unchanged names.
            result.dwMainAuxDelayTime = step.dwMainAuxDelayTime;
            result.dwStepDelayTime = step.dwStepDelayTime;
            result.dwContinueDelayTime = step.dwContinueDelayTime;
            result.dwPressureDelayTime = step.dwPressureDelayTime;
            result.dwPressureUpper = step.dwPressureUpper;
            result.dwPressureLower = step.dwPressureLower;
            // The control parameter block is the last array copied and is sized by
            // CONTROL_STEP_PARAM_LENGTH. The source block must be at least that long, and any
            // bytes past that length are not carried over.
            result.btControlValue = new byte[CONTROL_STEP_PARAM_LENGTH];
            for (int i = 0; i < CONTROL_STEP_PARAM_LENGTH; i++)
            {
                result.btControlValue[i] = step.btControlValue[i];
            }

            // The caller receives a new record whose arrays are all freshly allocated, so changing
            // it never alters the step that was passed in.
            return result;
        }

        /// <summary>
        /// 把工步列表从以前的结构体转成最新的
        /// </summary>
        /// <param name="listStep"></param>
        /// <returns></returns>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N26> listStep)
        {
            // Entries are converted in input order, so the result has the same count and index
            // positions as listStep. An empty list yields an empty result, and a null list throws
            // NullReferenceException when the foreach starts.
            List<weltaren_step_N29_9> result = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N26 step in listStep)
            {
                // Each entry is typed weltaren_step_N26, so overload resolution picks the
                // single-step ChangeStep whose parameter best matches that type. If any single
                // conversion throws, the exception leaves this method and the partly filled result
                // list is discarded.
                result.Add(this.ChangeStep(step));
            }
            return result;
        }
    }
}
