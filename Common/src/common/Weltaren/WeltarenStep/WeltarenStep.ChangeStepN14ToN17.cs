/*
 * Converts battery-test step records of the N14 and N16 layouts into weltaren_step_N29_9 objects
 * by copying every value field by field. Several fields are renamed on the way: the five bitmap
 * words become dwBitMap1 to dwBitMap5, and some dw-prefixed values land in n-prefixed targets.
 * Each fixed-size array is copied element by element into a newly allocated array, so a result
 * never shares an array with its source. The N16 conversion copies more groups than the N14 one.
 * The two list overloads walk their input in order and call a single-step overload for each
 * element, returning a new list of the same length.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// 将N14转成N29_9
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N14 step)
        {
            // Starts from a default-constructed N29_9 and fills it from the N14 step one field at
            // a time. The source is only read, never written. Every assignment is implicit, so
            // each source field's type must convert to its target without a cast. If a field is
            // added to N29_9, it stays at its constructor value here unless a line is added.
            weltaren_step_N29_9 stepN29_9 = new weltaren_step_N29_9();
            // Byte-prefixed step IDs go into n-prefixed targets. The cycle step ID and count
            // follow in the same way.
            stepN29_9.nCurStepID = step.btCurStepID;
            // The N14 bitmap words are renumbered. dwBitmapInfo becomes dwBitMap1, and
            // dwBitmapInfoNext, Next1, Next2 and Next3 become dwBitMap2 to dwBitMap5, set further
            // down in that order.
            stepN29_9.dwBitMap1 = step.dwBitmapInfo;
            stepN29_9.nCycleStepID = step.btCycleStepID;
            stepN29_9.dwCycleCount = step.dwCycleCount;
            stepN29_9.dwJumpLine = step.JumpLine;
            // type, nSize and version are copied as stored. This method does not recompute the
            // size or set a version for the N29_9 layout.
            stepN29_9.nType = step.type;
            stepN29_9.nSize = step.nSize;
            stepN29_9.nVersion = step.version;
            // The interval and limit values in N14 have no dw prefix. Each goes to the target
            // whose name adds dw or n to the same stem.
            stepN29_9.nIntervalTime = step.IntervalTime;
            stepN29_9.dwIntervalV = step.IntervalV;
            stepN29_9.dwIntervalI = step.IntervalI;
            stepN29_9.dwIntervalT = step.IntervalT;
            stepN29_9.dwIntervalR = step.IntervalR;
            stepN29_9.dwLimitLowerV = step.LimitLowerV;
            stepN29_9.dwLimitUpperV = step.LimitUpperV;
            stepN29_9.dwLimitLowerI = step.LimitLowerI;
            stepN29_9.dwLimitUpperI = step.LimitUpperI;
            stepN29_9.dwLimitUpperTemp = step.LimitUpperTemp;
            stepN29_9.dwLimitLowerTemp = step.LimitLowerTemp;
            stepN29_9.dwProtectDelayTime = step.dwProtectDelayTime;
            stepN29_9.dwConditionCurrent = step.dwConditionCurrent;
            // Time and capacity end conditions move from dw-prefixed source fields to n-prefixed
            // targets. The other condition values keep the same name on both sides.
            stepN29_9.nConditionTime = step.dwConditionTime;
            stepN29_9.dwConditionVoltage = step.dwConditionVoltage;
            stepN29_9.nConditionCapacity = step.dwConditionCapacity;
            stepN29_9.dwConditionVoltageChange = step.dwConditionVoltageChange;
            stepN29_9.dwConditionTempature = step.dwConditionTempature;
            stepN29_9.dwConditionPower = step.dwConditionPower;
            stepN29_9.dwConditionResistance = step.dwConditionResistance;
            stepN29_9.dwConditionStopCur = step.dwConditionStopCur;
            stepN29_9.dwConditionStopVol = step.dwConditionStopVol;
            stepN29_9.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            stepN29_9.dwProtectDetalVol = step.dwProtectDetalVol;
            stepN29_9.dwReservedParam1 = step.dwReservedParam1;
            stepN29_9.dwReservedParam2 = step.dwReservedParam2;
            stepN29_9.dwPlatVol1 = step.dwPlatVol1;
            stepN29_9.dwPlatVol2 = step.dwPlatVol2;
            stepN29_9.dwPlatVol3 = step.dwPlatVol3;
            // Second bitmap word. The auxiliary condition, limit and interval values below it map
            // name for name.
            stepN29_9.dwBitMap2 = step.dwBitmapInfoNext;
            stepN29_9.dwAuxConditionTempH = step.dwAuxConditionTempH;
            stepN29_9.dwAuxConditionTempL = step.dwAuxConditionTempL;
            stepN29_9.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            stepN29_9.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            stepN29_9.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            stepN29_9.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            stepN29_9.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            stepN29_9.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            stepN29_9.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            stepN29_9.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            stepN29_9.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            stepN29_9.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            stepN29_9.nAuxIntervalTime = step.nAuxIntervalTime;
            stepN29_9.dwAuxIntervalI = step.dwAuxIntervalI;
            stepN29_9.dwAuxIntervalV = step.dwAuxIntervalV;
            stepN29_9.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // A new 8-element array is allocated instead of reusing the source array, so later
            // edits to the result do not reach the N14 step. Indices 0 to 7 are read, so the
            // source needs at least 8 entries; any more are ignored.
            stepN29_9.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepN29_9.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            // The channel bitmap is copied the same way: a fresh 8-entry array filled from indices
            // 0 to 7 of the source.
            stepN29_9.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepN29_9.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }
            // dwBitmapInfoNext1 becomes dwBitMap3, ahead of the Telletia values.
            stepN29_9.dwBitMap3 = step.dwBitmapInfoNext1;
            stepN29_9.dwTelletia_CCTime = step.dwTelletia_CCTime;
            stepN29_9.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            stepN29_9.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // Each Telletia setting group holds 5 entries in the target layout, and only the first
            // 5 source entries are read.
            stepN29_9.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            // Speed groups 2 and 3 repeat the pattern of group 1: a fresh array, with source
            // indices 0 to 4 read.
            stepN29_9.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            stepN29_9.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            stepN29_9.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            stepN29_9.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            // The voltage bias groups 1 to 3 also have five entries each, and each is copied into
            // its own new array.
            stepN29_9.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            stepN29_9.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            stepN29_9.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // The N14 field dwTelletia_VolErrorCount is stored as the descend error count. The N16
            // conversion reads a field named dwTelletia_VolDescendErrorCount for the same target.
            stepN29_9.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolErrorCount;
            // The absolute and percentage voltage protection values pair up like the current pair
            // above.
            stepN29_9.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            stepN29_9.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            // The current bias groups use the same five-entry copy as the voltage bias groups.
            stepN29_9.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            stepN29_9.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            stepN29_9.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            // Rise error counts keep their names on both sides, unlike the descend count above.
            stepN29_9.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            stepN29_9.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            // The DCV descend groups have five entries each, copied into new arrays.
            stepN29_9.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            stepN29_9.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            stepN29_9.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            // Jump and PO voltage values map name for name.
            stepN29_9.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            stepN29_9.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            stepN29_9.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The capacity multiplier values move from dw-prefixed sources to n-prefixed targets,
            // assigned with no conversion step.
            stepN29_9.nTelletia_CapMult = step.dwTelletia_CapMult;
            stepN29_9.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            stepN29_9.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            stepN29_9.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 becomes dwBitMap4, followed by the two DCR values.
            stepN29_9.dwBitMap4 = step.dwBitmapInfoNext2;
            stepN29_9.dwDCR = step.dwDCR;
            stepN29_9.dwAux_DCR = step.dwAux_DCR;
            // Each of the five step-condition arrays gets 3 entries. Only indices 0 to 2 of each
            // source array are read, so a longer source is cut to three.
            stepN29_9.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            stepN29_9.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            stepN29_9.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            stepN29_9.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            stepN29_9.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            // Step range maps directly. dwConditionEng goes into nConditionConditionEng.
            stepN29_9.nStepRange = step.nStepRange;
            stepN29_9.nConditionConditionEng = step.dwConditionEng;
            stepN29_9.dwAuxCVVol = step.dwAuxCVVol;
            // N14 supplies the 512-byte pulse block as btPulseStepParam. It is copied byte by byte
            // into a new buffer, so the source needs at least 512 bytes.
            stepN29_9.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                stepN29_9.btPulseStepArg[i] = step.btPulseStepParam[i];
            }
            // The pulse names differ in N14: dwPulseVolLimit feeds dwPulseVolLower, and
            // dwPulseParam feeds dwPulseType.
            stepN29_9.dwPulseVolLower = step.dwPulseVolLimit;
            stepN29_9.dwPulseType = step.dwPulseParam;
            // This conversion assigns no value to nLimitUpperCap, the CV/DCV capacity setting
            // arrays or the three record settings. Those fields keep whatever weltaren_step_N29_9's
            // constructor gives them.
            stepN29_9.dwBitMap5 = step.dwBitmapInfoNext3;

            // A new object is returned each call. The class keeps no copy of it.
            return stepN29_9;
        }

        /// <summary>
        /// Converts a whole N16 list in its original order, with one single-step call per element,
        /// so the result has the same count. An empty list gives an empty list. A null list makes
        /// the foreach throw before anything is built.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N16> listStep)
        {
            // A separate result list is built, so the input list is neither changed nor reused.
            List<weltaren_step_N29_9> changeList = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N16 item in listStep)
            {
                // item is typed weltaren_step_N16, so this call resolves to the single-step N16
                // overload that follows.
                changeList.Add(ChangeStep(item));
            }
            return changeList;
        }

        /// <summary>
        /// Converts an N16 step. It follows the N14 mapping and array sizes up to nStepRange, then
        /// copies the capacity limit, six seven-entry capacity arrays, the pulse data and three
        /// 27-byte record settings. This makes its result fuller than the N14 result.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N16 step){
            weltaren_step_N29_9 stepN29_9 = new weltaren_step_N29_9();
            // These head and limit assignments match the N14 conversion line for line. A target
            // field renamed here needs the same change there.
            stepN29_9.nCurStepID = step.btCurStepID;
            stepN29_9.dwBitMap1 = step.dwBitmapInfo;
            stepN29_9.nCycleStepID = step.btCycleStepID;
            stepN29_9.dwCycleCount = step.dwCycleCount;
            stepN29_9.dwJumpLine = step.JumpLine;
            stepN29_9.nType = step.type;
            stepN29_9.nSize = step.nSize;
            stepN29_9.nVersion = step.version;
            stepN29_9.nIntervalTime = step.IntervalTime;
            stepN29_9.dwIntervalV = step.IntervalV;
            stepN29_9.dwIntervalI = step.IntervalI;
            stepN29_9.dwIntervalT = step.IntervalT;
            stepN29_9.dwIntervalR = step.IntervalR;
            stepN29_9.dwLimitLowerV = step.LimitLowerV;
            stepN29_9.dwLimitUpperV = step.LimitUpperV;
            stepN29_9.dwLimitLowerI = step.LimitLowerI;
            stepN29_9.dwLimitUpperI = step.LimitUpperI;
            stepN29_9.dwLimitUpperTemp = step.LimitUpperTemp;
            stepN29_9.dwLimitLowerTemp = step.LimitLowerTemp;
            stepN29_9.dwProtectDelayTime = step.dwProtectDelayTime;
            stepN29_9.dwConditionCurrent = step.dwConditionCurrent;
            // As in N14, the time and capacity end conditions go into n-prefixed targets.
            stepN29_9.nConditionTime = step.dwConditionTime;
            stepN29_9.dwConditionVoltage = step.dwConditionVoltage;
            stepN29_9.nConditionCapacity = step.dwConditionCapacity;
            stepN29_9.dwConditionVoltageChange = step.dwConditionVoltageChange;
            stepN29_9.dwConditionTempature = step.dwConditionTempature;
            stepN29_9.dwConditionPower = step.dwConditionPower;
            stepN29_9.dwConditionResistance = step.dwConditionResistance;
            stepN29_9.dwConditionStopCur = step.dwConditionStopCur;
            stepN29_9.dwConditionStopVol = step.dwConditionStopVol;
            stepN29_9.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            stepN29_9.dwProtectDetalVol = step.dwProtectDetalVol;
            stepN29_9.dwReservedParam1 = step.dwReservedParam1;
            stepN29_9.dwReservedParam2 = step.dwReservedParam2;
            stepN29_9.dwPlatVol1 = step.dwPlatVol1;
            stepN29_9.dwPlatVol2 = step.dwPlatVol2;
            stepN29_9.dwPlatVol3 = step.dwPlatVol3;
            // dwBitmapInfoNext becomes dwBitMap2, and the auxiliary values map name for name.
            stepN29_9.dwBitMap2 = step.dwBitmapInfoNext;
            stepN29_9.dwAuxConditionTempH = step.dwAuxConditionTempH;
            stepN29_9.dwAuxConditionTempL = step.dwAuxConditionTempL;
            stepN29_9.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            stepN29_9.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            stepN29_9.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            stepN29_9.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            stepN29_9.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            stepN29_9.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            stepN29_9.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            stepN29_9.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            stepN29_9.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            stepN29_9.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            stepN29_9.nAuxIntervalTime = step.nAuxIntervalTime;
            stepN29_9.dwAuxIntervalI = step.dwAuxIntervalI;
            stepN29_9.dwAuxIntervalV = step.dwAuxIntervalV;
            stepN29_9.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The auxiliary channel arrays are copied exactly as in N14: new 8-entry arrays, with
            // source indices 0 to 7 read.
            stepN29_9.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepN29_9.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            stepN29_9.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepN29_9.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }
            stepN29_9.dwBitMap3 = step.dwBitmapInfoNext1;
            stepN29_9.dwTelletia_CCTime = step.dwTelletia_CCTime;
            stepN29_9.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            stepN29_9.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The CV speed groups are five entries each, copied into fresh arrays.
            stepN29_9.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            stepN29_9.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            stepN29_9.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            stepN29_9.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            stepN29_9.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            // The voltage bias groups 1 to 3 use five entries each.
            stepN29_9.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            stepN29_9.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            stepN29_9.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // Unlike N14, N16 already uses the name dwTelletia_VolDescendErrorCount.
            stepN29_9.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            stepN29_9.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            stepN29_9.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            // The current bias groups also use five entries each.
            stepN29_9.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            stepN29_9.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            stepN29_9.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            stepN29_9.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            stepN29_9.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            // The DCV descend groups are five entries each, copied as in N14.
            stepN29_9.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            stepN29_9.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            stepN29_9.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepN29_9.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            stepN29_9.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            stepN29_9.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            stepN29_9.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The capacity multiplier values go to n-prefixed targets, as in the N14 path.
            stepN29_9.nTelletia_CapMult = step.dwTelletia_CapMult;
            stepN29_9.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            stepN29_9.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            stepN29_9.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 becomes dwBitMap4.
            stepN29_9.dwBitMap4 = step.dwBitmapInfoNext2;
            stepN29_9.dwDCR = step.dwDCR;
            stepN29_9.dwAux_DCR = step.dwAux_DCR;
            // The five step-condition arrays are three entries each. Source indices 0 to 2 are
            // read.
            stepN29_9.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            stepN29_9.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            stepN29_9.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            stepN29_9.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            stepN29_9.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepN29_9.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            stepN29_9.nStepRange = step.nStepRange;
            stepN29_9.nConditionConditionEng = step.dwConditionEng;
            // LimitUpperCap has no dw prefix in N16 and feeds nLimitUpperCap.
            stepN29_9.nLimitUpperCap = step.LimitUpperCap;
            // The capacity speed and capacity descend groups have 7 entries each, two more than
            // the plain speed and descend groups above. Indices 0 to 6 are read, so each source
            // array needs at least 7 entries.
            stepN29_9.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepN29_9.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            stepN29_9.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepN29_9.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            stepN29_9.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepN29_9.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            // The DCV capacity descend groups follow the same seven-entry copy as the CV capacity
            // speed groups.
            stepN29_9.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepN29_9.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            stepN29_9.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepN29_9.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            stepN29_9.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepN29_9.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            stepN29_9.dwAuxCVVol = step.dwAuxCVVol;
            // N16 already names the pulse block btPulseStepArg, matching the target. 512 bytes are
            // read into a new buffer.
            stepN29_9.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                stepN29_9.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            // In N16 the pulse names match the target, unlike the Limit and Param names read in
            // N14.
            stepN29_9.dwPulseVolLower = step.dwPulseVolLower;
            stepN29_9.dwPulseType = step.dwPulseType;
            // Each record setting is a 27-byte array copied byte by byte into its own new buffer.
            // Each source array needs at least 27 bytes.
            stepN29_9.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepN29_9.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            stepN29_9.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepN29_9.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            stepN29_9.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepN29_9.btRecordSetting3[i] = step.btRecordSetting3[i];
            }
            // The fifth bitmap word is set last, as in the N14 conversion.
            stepN29_9.dwBitMap5 = step.dwBitmapInfoNext3;

            return stepN29_9;
        }

        /// <summary>
        /// Converts an N17 list in order by calling the ChangeStep overload that takes a
        /// weltaren_step_N17 for each element. The output has one entry per input, in the same
        /// order. A null list throws from the foreach, and an empty list returns an empty one.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N17> listStep)
        {
            List<weltaren_step_N29_9> changeList = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N17 item in listStep)
            {
                // Each converted step is appended as it is produced. A failure partway through
                // loses the partial list, because only the finished list is returned.
                changeList.Add(ChangeStep(item));
            }
            return changeList;
        }
    }
}
