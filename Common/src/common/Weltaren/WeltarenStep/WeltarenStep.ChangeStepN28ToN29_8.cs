/*
 * Upgrades older step-definition records to the weltaren_step_N29_9 layout, one record at a time
 * or as a list. The N28 record is copied field by field into a new instance, with each
 * fixed-length array copied element by element. The N29_3 to N29_8 records are instead converted
 * by bytes. Each is serialised with StructChange, zero-filled up to the unmanaged size of N29_9,
 * and read back as N29_9. Each list overload runs the single-record overload for its element type
 * and returns results in input order. The DevType property holds a device type that starts as
 * BTS82; none of the conversions here read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Backing store for DevType; a new instance reports BTS82 until a caller assigns another
        /// value.
        /// </summary>
        private DevType.type _devType = Common.DevType.type.BTS82;
        /// <summary>
        /// Plain get/set with no validation, so any enum value, including one outside the defined
        /// members, is stored as given.
        /// </summary>
        public DevType.type DevType { get => _devType; set => _devType = value; }
        /// <summary>
        /// Converts by field name rather than by memory layout, so a field's position in the N28
        /// record does not matter, only its name. Every array is freshly allocated and filled
        /// element by element, so the result shares no array instance with the input. Any N29_9
        /// field this method does not assign keeps whatever a new instance holds.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N28 step)
        {
            // The result starts empty and is filled in place; every array member below gets its
            // own allocation before it is copied into.
            weltaren_step_N29_9 step9 = new weltaren_step_N29_9();
            step9.nCurStepID = step.nCurStepID;
            // The bitmap words are renamed during the copy: dwBitmapInfo becomes dwBitMap1, and
            // dwBitmapInfoNext, Next1, Next2, Next3 and Next4 go to dwBitMap2 through dwBitMap6 in
            // that order. Keep this pairing if a field is added or moved.
            step9.dwBitMap1= step.dwBitmapInfo;
            step9.nCycleStepID = step.nCycleStepID;
            step9.dwCycleCount = step.dwCycleCount;
            step9.dwJumpLine = step.dwJumpLine;
            step9.nType = step.nType;
            step9.nSize = step.nSize;
            step9.nVersion = step.nVersion;

            // The N28 record names its time, voltage and current recording intervals IntervalTime,
            // IntervalV and IntervalI, without the prefixes the target uses. Its temperature and
            // resistance intervals already match the target names.
            step9.nIntervalTime = step.IntervalTime;
            step9.dwIntervalV = step.IntervalV;
            step9.dwIntervalI = step.IntervalI;
            step9.dwIntervalT = step.dwIntervalT;
            step9.dwIntervalR = step.dwIntervalR;

            step9.dwLimitLowerV = step.dwLimitLowerV;
            step9.dwLimitUpperV = step.dwLimitUpperV;
            step9.dwLimitLowerI = step.dwLimitLowerI;
            step9.dwLimitUpperI = step.dwLimitUpperI;
            step9.dwLimitUpperTemp = step.dwLimitUpperTemp;
            step9.dwLimitLowerTemp = step.dwLimitLowerTemp;
            step9.dwProtectDelayTime = step.dwProtectDelayTime;
            /*主通道停止条件*/
            step9.dwConditionCurrent = step.dwConditionCurrent;
            step9.nConditionTime = step.nConditionTime;
            step9.dwConditionVoltage = step.dwConditionVoltage;
            step9.nConditionCapacity = step.nConditionCapacity;
            step9.dwConditionVoltageChange = step.dwConditionVoltageChange;
            step9.dwConditionTempature = step.dwConditionTempature;
            step9.dwConditionPower = step.dwConditionPower;
            step9.dwConditionResistance = step.dwConditionResistance;
            /*停止刷新值*/
            step9.dwConditionStopCur    = step.dwConditionStopCur;
            step9.dwConditionStopVol    = step.dwConditionStopVol;
            /*ΔV突变检测参数*/
            step9.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            step9.dwProtectDetalVol    = step.dwProtectDetalVol;
            
            step9.dwReservedParam1      = step.dwReservedParam1;
            step9.dwReservedParam2      = step.dwReservedParam2;
            /*电压值1 电压值2 电压值3*/
            step9.dwPlatVol1 = step.dwPlatVol1;
            step9.dwPlatVol2 = step.dwPlatVol2;
            step9.dwPlatVol3 = step.dwPlatVol3;
            /*搁置 保留*/
            step9.dwBitMap2 = step.dwBitmapInfoNext;    
            /*副通道停止条件*/
            step9.dwAuxConditionTempH = step.dwAuxConditionTempH;
            step9.dwAuxConditionTempL = step.dwAuxConditionTempL;
            step9.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            step9.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            step9.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            step9.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            /*副通道限值*/
            step9.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            step9.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            step9.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            step9.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            step9.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            step9.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            /*副通道记录间隔*/
            step9.nAuxIntervalTime = step.nAuxIntervalTime;
            step9.dwAuxIntervalV = step.dwAuxIntervalV;
            step9.dwAuxIntervalI = step.dwAuxIntervalI;
            step9.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            /*副通道位图*/
            step9.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step9.dwAuxChannelMapBitmap[i] = step.dwAuxChannelMapBitmap[i];
            }
            /*副通道内阻测试参数*/
            step9.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step9.dwAuxChannelBitmap[i] = step.dwAuxChannelBitmap[i];
            }
            /*保留 主通道保护条件EXT*/
            step9.dwBitMap3 = step.dwBitmapInfoNext1;
            step9.dwTelletia_CCTime = step.dwTelletia_CCTime;
            step9.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            step9.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The nine main-channel setting groups (CV speed, voltage bias, current bias and DCV
            // descend, three of each) all use five elements per array. Each is allocated to five
            // and filled from the first five source elements.
            step9.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            step9.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            step9.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            step9.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            step9.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            step9.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            step9.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            step9.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // Scalar counters and thresholds between the array groups are copied directly with no
            // unit or range conversion.
            step9.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            step9.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            step9.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            step9.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            step9.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            step9.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            step9.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            step9.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            step9.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            step9.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            step9.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            /*主通道参数*/
            step9.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            step9.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            step9.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            step9.nTelletia_CapMult = step.nTelletia_CapMult;
            step9.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            step9.nTelletia_CapMult_Upper = step.nTelletia_CapMult_Upper;
            step9.nTelletia_CapMult_Lower = step.nTelletia_CapMult_Lower;
            /*内阻计算条件*/
            step9.dwBitMap4 = step.dwBitmapInfoNext2;
            step9.dwDCR = step.dwDCR;
            step9.dwAux_DCR = step.dwAux_DCR;
            /*步进流程条件*/
            step9.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step9.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            step9.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step9.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            step9.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step9.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            step9.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step9.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            step9.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step9.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            // Step range, the condition flag and the upper capacity limit pass through unchanged.
            step9.nStepRange = step.nStepRange;

            step9.nConditionConditionEng = step.nConditionConditionEng;
            step9.nLimitUpperCap = step.nLimitUpperCap;

            /*电容测试管理下限设置参数*/
            step9.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            step9.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            step9.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            step9.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            step9.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            step9.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            /*副通道cv截止条件*/
            step9.dwAuxCVVol = step.dwAuxCVVol;
            /*pulse step 参数*/
            step9.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                step9.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            /*ChargeDischargePulse 下限*/
            step9.dwPulseVolLower = step.dwPulseVolLower;
            /*pulse step 类型*/
            step9.dwPulseType = step.dwPulseType;

            /*记录设定池*/
            step9.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step9.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            step9.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step9.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            step9.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step9.btRecordSetting3[i] = step.btRecordSetting3[i];
            }

            // Single-cell voltage, auxiliary differential voltage and the fifth bitmap word are
            // copied just before the auxiliary-channel settings.
            step9.dwSingleVolt = step.dwSingleVolt;
            step9.dwAuxDiffVolt = step.dwAuxDiffVolt;
            step9.dwBitMap5 = step.dwBitmapInfoNext3;
            /*辅助通道参数*/
            step9.dwTelletia_Aux_CCTime = step.dwTelletia_Aux_CCTime;
            step9.dwTelletia_Aux_VolUpper = step.dwTelletia_Aux_VolUpper;
            step9.dwTelletia_Aux_VolLower = step.dwTelletia_Aux_VolLower;
            step9.dwTelletia_Aux_FirstTemUpper = step.dwTelletia_Aux_FirstTemUpper;
            step9.dwTelletia_Aux_SecondTemUpper = step.dwTelletia_Aux_SecondTemUpper;
            step9.dwTelletia_Aux_VolErrorCount = step.dwTelletia_Aux_VolErrorCount;

            // The auxiliary-channel groups follow the main-channel pattern: CV speed and CC-DCV
            // speed arrays have five elements, and capacity-slope arrays have seven.
            step9.dwTelletia_Aux_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_Aux_CVSpeedSetting1[i] = step.dwTelletia_Aux_CVSpeedSetting1[i];
            }
            step9.dwTelletia_Aux_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_Aux_CVSpeedSetting2[i] = step.dwTelletia_Aux_CVSpeedSetting2[i];
            }
            step9.dwTelletia_Aux_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_Aux_CVSpeedSetting3[i] = step.dwTelletia_Aux_CVSpeedSetting3[i];
            }
            /*辅助通道容量设置斜率*/
            step9.dwTelletia_Aux_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_Aux_CVCapSpeedSetting1[i] = step.dwTelletia_Aux_CVCapSpeedSetting1[i];
            }
            step9.dwTelletia_Aux_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_Aux_CVCapSpeedSetting2[i] = step.dwTelletia_Aux_CVCapSpeedSetting2[i];
            }
            step9.dwTelletia_Aux_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_Aux_CVCapSpeedSetting3[i] = step.dwTelletia_Aux_CVCapSpeedSetting3[i];
            }

            // The auxiliary CV absolute, percentage and temperature thresholds are plain scalar
            // copies.
            step9.dwTelletia_Aux_CVAbs = step.dwTelletia_Aux_CVAbs;
            step9.dwTelletia_Aux_CVPercent = step.dwTelletia_Aux_CVPercent;
            step9.dwTelletia_Aux_CVFirstTemUpper = step.dwTelletia_Aux_CVFirstTemUpper;
            step9.dwTelletia_Aux_CVSecondTemUpper = step.dwTelletia_Aux_CVSecondTemUpper;

            step9.dwTelletia_Aux_CCDCVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_Aux_CCDCVSpeedSetting1[i] = step.dwTelletia_Aux_CCDCVSpeedSetting1[i];
            }
            step9.dwTelletia_Aux_CCDCVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_Aux_CCDCVSpeedSetting2[i] = step.dwTelletia_Aux_CCDCVSpeedSetting2[i];
            }
            step9.dwTelletia_Aux_CCDCVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step9.dwTelletia_Aux_CCDCVSpeedSetting3[i] = step.dwTelletia_Aux_CCDCVSpeedSetting3[i];
            }
            step9.dwTelletia_Aux_CCDCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_Aux_CCDCapSpeedSetting1[i] = step.dwTelletia_Aux_CCDCapSpeedSetting1[i];
            }
            step9.dwTelletia_Aux_CCDCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_Aux_CCDCapSpeedSetting2[i] = step.dwTelletia_Aux_CCDCapSpeedSetting2[i];
            }
            step9.dwTelletia_Aux_CCDCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step9.dwTelletia_Aux_CCDCapSpeedSetting3[i] = step.dwTelletia_Aux_CCDCapSpeedSetting3[i];
            }
            step9.dwTelletia_Aux_CCDVolAscendErrorCount = step.dwTelletia_Aux_CCDVolAscendErrorCount;
            // The two jump values use a d prefix rather than dw; they are assigned directly, so
            // source and target must share a compatible type for this to compile.
            step9.dTelletia_Aux_VolJumpValue = step.dTelletia_Aux_VolJumpValue;
            step9.dTelletia_Aux_TemJumpValue = step.dTelletia_Aux_TemJumpValue;
            step9.dwTelletia_CCPrtcurAbs = step.dwTelletia_CCPrtcurAbs;
            step9.dwTelletia_CCPrtVolAbs = step.dwTelletia_CCPrtVolAbs;

            // The simulation identifier is copied as GUIDLENGTH raw bytes rather than parsed as a
            // Guid, so any byte pattern passes through unchanged.
            step9.btSimGuid = new byte[GUIDLENGTH];
            for (int i = 0; i < GUIDLENGTH; i++)
            {
                step9.btSimGuid[i] = step.btSimGuid[i];
            }
            // The simulation mode, time and value units, column indices, multiplier and start and
            // end rows are copied as-is. No check is made that the start row precedes the end row.
            step9.btSimMode = step.btSimMode;
            step9.btTimeUnit = step.btTimeUnit;
            step9.btValueUnit = step.btValueUnit;
            step9.nTimeColume = step.nTimeColume;
            step9.nValueColume = step.nValueColume;
            step9.dwSimMul = step.dwSimMul;
            step9.Sim_StartRow = step.Sim_StartRow;
            step9.Sim_EndRow = step.Sim_EndRow;

            // Both path buffers are copied as MAX_PATH raw bytes, not as strings. Whatever follows
            // a terminator in the source buffer is carried over too.
            step9.TPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                step9.TPath[i] = step.TPath[i];
            }
            step9.TOldPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                step9.TOldPath[i] = step.TOldPath[i];
            }
            // Delay times and pressure bounds are copied directly; the upper and lower pressure
            // limits are not compared or reordered.
            step9.dwMainAuxDelayTime = step.dwMainAuxDelayTime;
            step9.dwStepDelayTime = step.dwStepDelayTime;
            step9.dwContinueDelayTime = step.dwContinueDelayTime;
            step9.dwPressureDelayTime = step.dwPressureDelayTime;
            step9.dwPressureUpper = step.dwPressureUpper;
            step9.dwPressureLower = step.dwPressureLower;
            // Control parameters form a CONTROL_STEP_PARAM_LENGTH byte block, copied in full.
            step9.btControlValue = new byte[CONTROL_STEP_PARAM_LENGTH];
            for (int i = 0; i < CONTROL_STEP_PARAM_LENGTH; i++)
            {
                step9.btControlValue[i] = step.btControlValue[i];
            }
            // The five bt80StepConditon buffers are each CONDITION80_LENGTH bytes. They are
            // separate from the structured St80StepConditon array filled next, and both are
            // copied.
            step9.bt80StepConditon1 = new byte[CONDITION80_LENGTH];
            for(int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step9.bt80StepConditon1[i] = step.bt80StepConditon1[i];
            }
            step9.bt80StepConditon2 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step9.bt80StepConditon2[i] = step.bt80StepConditon2[i];
            }
            step9.bt80StepConditon3 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step9.bt80StepConditon3[i] = step.bt80StepConditon3[i];
            }
            step9.bt80StepConditon4 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step9.bt80StepConditon4[i] = step.bt80StepConditon4[i];
            }
            step9.bt80StepConditon5 = new byte[CONDITION80_LENGTH];
            for (int i = 0; i < CONDITION80_LENGTH; i++)
            {
                step9.bt80StepConditon5[i] = step.bt80StepConditon5[i];
            }

            step9.bGUIGState = step.bGUIGState;
            // A new array of five condition entries is created. The loop then writes each
            // element's fields in place, so every element gets its own name, expression and GUID
            // buffers.
            step9.St80StepConditon = new bts_80CONDITION[5];
            for(int k = 0; k < 5; k++)
            {
                // The expression name, expression text and GUID are copied as byte buffers of
                // fixed length. The source entry's buffers must be at least that long, or the
                // inner loops throw.
                step9.St80StepConditon[k].szExpressionName = 
                    new byte[EXPRESSION_NAME_LENGTH];
                for (int i = 0; i < EXPRESSION_NAME_LENGTH; i++)
                {
                    step9.St80StepConditon[k].szExpressionName[i] = 
                        step.St80StepConditon[k].szExpressionName[i];
                }
                step9.St80StepConditon[k].szExpression =
                    new byte[EXPRESSION_LENGTH];
                for (int i = 0; i < EXPRESSION_LENGTH; i++)
                {
                    step9.St80StepConditon[k].szExpression[i] =
                        step.St80StepConditon[k].szExpression[i];
                }
                step9.St80StepConditon[k].btExpressionGUID =
                    new byte[GUIDLENGTH];
                for (int i = 0; i < GUIDLENGTH; i++)
                {
                    step9.St80StepConditon[k].btExpressionGUID[i] =
                        step.St80StepConditon[k].btExpressionGUID[i];
                }

                // The remaining per-condition scalars, such as global variable IDs, function ID
                // and array type and count, are copied with no translation.
                step9.St80StepConditon[k].bGUIGState =
                    step.St80StepConditon[k].bGUIGState;
                step9.St80StepConditon[k].dwGlobleVarID =
                    step.St80StepConditon[k].dwGlobleVarID;
                step9.St80StepConditon[k].btGlobleType =
                    step.St80StepConditon[k].btGlobleType;
                step9.St80StepConditon[k].dwISGlobleVarID =
                    step.St80StepConditon[k].dwISGlobleVarID;
                step9.St80StepConditon[k].wFunctionID =
                    step.St80StepConditon[k].wFunctionID;
                step9.St80StepConditon[k].wArrayType =
                    step.St80StepConditon[k].wArrayType;
                step9.St80StepConditon[k].btArraycount =
                    step.St80StepConditon[k].btArraycount;
            }
            /*保留位图*/
            step9.dwBitMap6 = step.dwBitmapInfoNext4;
            /*压差测试延时时间*/
            step9.dwPressureConDelayTime = step.dwPressureConDelayTime;
            /*负压检测漏气率*/
            step9.dwVacuumPressureLeakageRate = step.dwPressureLeakageRate;
            /*负压检测漏气率测试时间*/
            step9.dwVacuumPressureLeakageRateTime = step.dwPressureLeakageRateTime;
            /*负压值*/
            step9.dwVacuumPressure = step.dwVacuumPressure;
            /*负压值测试时间*/
            step9.dwVacuumPressureTime = step.dwVacuumPressureTime;

            /*正压检测漏气率*/
            step9.dwReleasePressureLeakageRate = step.dwReleasePressureLeakageRate;
            /*正压检测漏气率测试时间*/
            step9.dwReleasePressureLeakageRateTime = step.dwReleasePressureLeakageRateTime;
            /*正压值*/
            step9.dwReleasePressure = step.dwReleasePressure;
            /*正压值测试时间*/
            step9.dwReleasePressureTime = step.dwReleasePressureTime;

            /*负压值测试后静滞时间,测负压漏气率前静滞时间*/
            step9.dwBeginHoldAfterATime = step.dwBeginHoldAfterATime;

            // Just before this return, the vacuum leakage rate and its test time are read from the
            // source's dwPressureLeakageRate and dwPressureLeakageRateTime. The release-pressure
            // and hold-time fields keep their names.
            return step9;
        }

        /// <summary>
        /// Produces exactly one N29_9 per input, in the same order. An empty list gives an empty
        /// list, and a null list throws when the foreach starts.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N29_3> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N29_3 step in listStep)
            {
                // Overload resolution on the element type picks the byte-level N29_3 conversion
                // below.
                list.Add(ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Reinterprets the bytes instead of mapping fields, so it is correct only if every N29_3
        /// field sits at the same offset and has the same type in N29_9. Whatever N29_9 holds past
        /// the end of the N29_3 bytes is read from zeros.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N29_3 step)
        {
            // Marshals the record to its unmanaged byte image.
            byte[] byte1 = StructChange.StructToBytes(step);
            List<Byte> list = new List<Byte>();
            list.AddRange(byte1);
            // Marshal.SizeOf gives the unmanaged size of the target layout, which is the length
            // the deserialiser is given.
            int length = Marshal.SizeOf(typeof(weltaren_step_N29_9));
            // Appends zero bytes until the buffer matches the target size. For instance, a
            // 1000-byte source and a 1200-byte target get 200 zeros, so every trailing N29_9 field
            // reads as zero. A source already at or above the target size gets no padding.
            while (list.Count < length)
            {
                list.Add(0);
            }
            // Reads the padded buffer back as N29_9 and unboxes the result.
            weltaren_step_N29_9 target = (weltaren_step_N29_9)StructChange.BytesToStruct(list.ToArray(), typeof(weltaren_step_N29_9));
            return target;
        }

        /// <summary>
        /// List form of the N29_4 conversion; it keeps input order, returns empty for empty input
        /// and throws on a null list.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N29_4> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N29_4 step in listStep)
            {
                list.Add(ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Same padded byte reinterpretation as the N29_3 path. It depends on N29_4 being a layout
        /// prefix of N29_9, with new fields reading as zero.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N29_4 step)
        {
            byte[] byte1 = StructChange.StructToBytes(step);
            List<Byte> list = new List<Byte>();
            list.AddRange(byte1);
            // The target length is recomputed on every call rather than cached.
            int length = Marshal.SizeOf(typeof(weltaren_step_N29_9));
            while (list.Count < length)
            {
                list.Add(0);
            }
            weltaren_step_N29_9 target = (weltaren_step_N29_9)StructChange.BytesToStruct(list.ToArray(), typeof(weltaren_step_N29_9));
            return target;
        }

        /// <summary>
        /// List form of the N29_5 conversion with the same ordering and empty-input behaviour.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N29_5> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N29_5 step in listStep)
            {
                list.Add(ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Byte-level upgrade from N29_5. A field added to N29_9 after the N29_5 layout ends comes
        /// out as zero.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N29_5 step)
        {
            byte[] byte1 = StructChange.StructToBytes(step);
            List<Byte> list = new List<Byte>();
            list.AddRange(byte1);
            int length = Marshal.SizeOf(typeof(weltaren_step_N29_9));
            while (list.Count < length)
            {
                list.Add(0);
            }
            weltaren_step_N29_9 target = (weltaren_step_N29_9)StructChange.BytesToStruct(list.ToArray(), typeof(weltaren_step_N29_9));
            return target;
        }


        /// <summary>
        /// List form of the N29_6 conversion; one output per input, in order.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N29_6> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N29_6 step in listStep)
            {
                list.Add(ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Byte-level upgrade from N29_6. Changing the offset of any existing N29_9 field would
        /// silently misplace N29_6 data here.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N29_6 step)
        {
            byte[] byte1 = StructChange.StructToBytes(step);
            List<Byte> list = new List<Byte>();
            list.AddRange(byte1);
            int length = Marshal.SizeOf(typeof(weltaren_step_N29_9));
            while (list.Count < length)
            {
                list.Add(0);
            }
            weltaren_step_N29_9 target = (weltaren_step_N29_9)StructChange.BytesToStruct(list.ToArray(), typeof(weltaren_step_N29_9));
            return target;
        }

        /// <summary>
        /// List form of the N29_7 conversion; one output per input, in order.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N29_7> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N29_7 step in listStep)
            {
                list.Add(ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Byte-level upgrade from N29_7 by zero-padding to the N29_9 size.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N29_7 step)
        {
            byte[] byte1 = StructChange.StructToBytes(step);
            List<Byte> list = new List<Byte>();
            list.AddRange(byte1);
            int length = Marshal.SizeOf(typeof(weltaren_step_N29_9));
            while (list.Count < length)
            {
                list.Add(0);
            }
            weltaren_step_N29_9 target = (weltaren_step_N29_9)StructChange.BytesToStruct(list.ToArray(), typeof(weltaren_step_N29_9));
            return target;
        }

        /// <summary>
        /// List form of the N29_8 conversion; one output per input, in order.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N29_8> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N29_8 step in listStep)
            {
                list.Add(ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Byte-level upgrade from N29_8, the newest source handled here. Only the fields N29_9
        /// adds beyond the N29_8 image read as zero.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N29_8 step)
        {
            byte[] byte1 = StructChange.StructToBytes(step);
            List<Byte> list = new List<Byte>();
            list.AddRange(byte1);
            // For a source nearly as large as N29_9, this loop appends only the few bytes N29_9
            // adds.
            int length = Marshal.SizeOf(typeof(weltaren_step_N29_9));
            while (list.Count < length)
            {
                list.Add(0);
            }
            weltaren_step_N29_9 target = (weltaren_step_N29_9)StructChange.BytesToStruct(list.ToArray(), typeof(weltaren_step_N29_9));
            return target;
        }
    }
}
