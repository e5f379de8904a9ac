/*
 * Converts steps stored in the weltaren_step_N11, N12 and N13 layouts into the weltaren_step_N29_9
 * layout, and converts lists of N12, N13 and N14 steps the same way. Each single-step overload
 * creates a new N29_9 object and copies the source values into it one field at a time, sometimes
 * under a different target name. Each fixed-length array is copied element by element into a newly
 * allocated array. The list overloads loop over their input and hand each element to the
 * single-step overload that matches its type. None of the shown methods reads or writes instance
 * state, so calls can be made in any order and each result depends only on its argument.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {

        /// <summary>
        /// Converts one step from the weltaren_step_N11 layout into the current weltaren_step_N29_9 layout by
        /// copying each field by name. The pulse fields (btPulseStepArg, dwPulseVolLower,
        /// dwPulseType, dwAuxCVVol, nConditionConditionEng) are not assigned here, so they keep
        /// whatever the weltaren_step_N29_9 constructor gives them. A null step throws
        /// NullReferenceException on the first field read.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N11 step)
        {
            // A new target is created on every call, so no two results share an object. Any target
            // field that is not assigned below keeps the value the N29_9 constructor gives it.
            weltaren_step_N29_9 newStep = new weltaren_step_N29_9();
            // Source and target names often differ, as here with btCurStepID becoming nCurStepID.
            // A search for one name will not find its counterpart, so this method is the place to
            // look up each pairing.
            newStep.nCurStepID = step.btCurStepID;
            // The five bitmap words are renumbered. dwBitmapInfo goes to dwBitMap1,
            // dwBitmapInfoNext to dwBitMap2, dwBitmapInfoNext1 to dwBitMap3, dwBitmapInfoNext2 to
            // dwBitMap4 and dwBitmapInfoNext3 to dwBitMap5. The target index is always one more
            // than the source suffix, and bare "Next" counts as suffix 1 on the target side.
            newStep.dwBitMap1 = step.dwBitmapInfo;
            newStep.nCycleStepID = step.btCycleStepID;
            newStep.dwCycleCount = step.dwCycleCount;
            newStep.dwJumpLine = step.JumpLine;
            // The type, size and version values are copied as read. The method does not recompute
            // nSize or nVersion for the N29_9 layout, so the result reports whatever the source
            // step held.
            newStep.nType = step.type;
            newStep.nSize = step.nSize;
            newStep.nVersion = step.version;
            // The interval group (time, V, I, T, R) is copied one to one. Only the prefixes
            // change, from the bare source names to the n/dw target names.
            newStep.nIntervalTime = step.IntervalTime;
            newStep.dwIntervalV = step.IntervalV;
            newStep.dwIntervalI = step.IntervalI;
            newStep.dwIntervalT = step.IntervalT;
            newStep.dwIntervalR = step.IntervalR;
            // The voltage and current limits are assigned lower before upper, but temperature is
            // assigned upper before lower. Each assignment is independent of the others, so the
            // order has no effect on the result.
            newStep.dwLimitLowerV = step.LimitLowerV;
            newStep.dwLimitUpperV = step.LimitUpperV;
            newStep.dwLimitLowerI = step.LimitLowerI;
            newStep.dwLimitUpperI = step.LimitUpperI;
            newStep.dwLimitUpperTemp = step.LimitUpperTemp;
            newStep.dwLimitLowerTemp = step.LimitLowerTemp;
            newStep.dwProtectDelayTime = step.dwProtectDelayTime;
            newStep.dwConditionCurrent = step.dwConditionCurrent;
            // The source dwConditionTime lands in a field with an "n" prefix, nConditionTime. This
            // rename is easy to miss when the two layouts are compared by name.
            newStep.nConditionTime = step.dwConditionTime;
            newStep.dwConditionVoltage = step.dwConditionVoltage;
            // As with the time condition, dwConditionCapacity is stored in the "n"-prefixed target
            // nConditionCapacity.
            newStep.nConditionCapacity = step.dwConditionCapacity;
            newStep.dwConditionVoltageChange = step.dwConditionVoltageChange;
            newStep.dwConditionTempature = step.dwConditionTempature;
            newStep.dwConditionPower = step.dwConditionPower;
            newStep.dwConditionResistance = step.dwConditionResistance;
            newStep.dwConditionStopCur = step.dwConditionStopCur;
            newStep.dwConditionStopVol = step.dwConditionStopVol;
            newStep.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            newStep.dwProtectDetalVol = step.dwProtectDetalVol;
            newStep.dwReservedParam1 = step.dwReservedParam1;
            newStep.dwReservedParam2 = step.dwReservedParam2;
            newStep.dwPlatVol1 = step.dwPlatVol1;
            newStep.dwPlatVol2 = step.dwPlatVol2;
            newStep.dwPlatVol3 = step.dwPlatVol3;
            // The second bitmap word comes from dwBitmapInfoNext, which has no numeric suffix. It
            // fits the renumbering rule described above.
            newStep.dwBitMap2 = step.dwBitmapInfoNext;
            newStep.dwAuxConditionTempH = step.dwAuxConditionTempH;
            newStep.dwAuxConditionTempL = step.dwAuxConditionTempL;
            newStep.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            newStep.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            newStep.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            newStep.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            newStep.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            newStep.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            newStep.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            newStep.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            newStep.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            newStep.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            // nAuxIntervalTime keeps the same name in both layouts, unlike the main interval time,
            // which is renamed from IntervalTime.
            newStep.nAuxIntervalTime = step.nAuxIntervalTime;
            newStep.dwAuxIntervalI = step.dwAuxIntervalI;
            newStep.dwAuxIntervalV = step.dwAuxIntervalV;
            newStep.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The two aux channel bitmaps are copied as exactly 8 entries into new arrays, so the
            // result never aliases the source arrays. A null source array throws
            // NullReferenceException, and one shorter than 8 throws IndexOutOfRangeException.
            // Entries past index 7 are ignored.
            newStep.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            // The loop is the same as the one above, this time for the aux channel bitmap itself.
            // The same 8-entry limit and the same exceptions on null or short input apply.
            newStep.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }

            // The third bitmap word comes from dwBitmapInfoNext1, which starts the block of
            // Telletia fields that follows.
            newStep.dwBitMap3 = step.dwBitmapInfoNext1;
            newStep.dwTelletia_CCTime = step.dwTelletia_CCTime;
            newStep.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            newStep.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // Each of the Telletia setting arrays is copied as exactly 5 entries into a new array.
            // A source array shorter than 5, or null, throws. Longer arrays are truncated to 5.
            newStep.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            newStep.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            newStep.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            // The absolute and percentage current protection values sit between the CV speed
            // arrays and the voltage bias arrays. They are plain scalar copies under unchanged
            // names.
            newStep.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            newStep.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            newStep.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            newStep.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            newStep.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // This is a rename. The source's dwTelletia_VolErrorCount becomes
            // dwTelletia_VolDescendErrorCount, while the rise counters further down keep their
            // names.
            newStep.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolErrorCount;
            newStep.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            newStep.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            newStep.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            newStep.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            newStep.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            // The current-rise and voltage-rise error counters are copied under identical names on
            // both sides.
            newStep.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            newStep.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            // The three DCV descend arrays follow the same 5-entry copy into new arrays as the
            // other Telletia setting arrays.
            newStep.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            newStep.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            newStep.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            newStep.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            newStep.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            newStep.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The three capacity multiplier values move from "dw"-prefixed source fields to
            // "n"-prefixed targets: nTelletia_CapMult, nTelletia_CapMult_Upper and
            // nTelletia_CapMult_Lower.
            newStep.nTelletia_CapMult = step.dwTelletia_CapMult;
            newStep.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            newStep.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            newStep.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // The fourth bitmap word, from dwBitmapInfoNext2, comes just before the DCR values and
            // the step-condition arrays.
            newStep.dwBitMap4 = step.dwBitmapInfoNext2;
            // The main and aux DCR values are scalar copies with unchanged names.
            newStep.dwDCR = step.dwDCR;
            newStep.dwAux_DCR = step.dwAux_DCR;
            // Five step-condition arrays are copied with exactly 3 entries each into new arrays. A
            // null or shorter source array throws, and entries past index 2 are dropped.
            newStep.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            newStep.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            newStep.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            newStep.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            newStep.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            // The step range is the last scalar copied before the final bitmap word.
            newStep.nStepRange = step.nStepRange;
            // dwBitmapInfoNext3 supplies dwBitMap5, which completes the five-word renumbering.
            newStep.dwBitMap5 = step.dwBitmapInfoNext3;

            // The object is returned only once every assignment has succeeded. If any copy throws,
            // the caller gets the exception and no partly filled step.
            return newStep;
        }

        /// <summary>
        /// Converts a step from the weltaren_step_N12 layout. The field mapping and array sizes are the
        /// same as for weltaren_step_N11, so a change to one mapping normally has to be mirrored in the
        /// other. The pulse fields again stay at the target's constructor values.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N12 step)
        {
            // As in the N11 overload, each call builds its own target, and target fields not
            // assigned below stay at their constructor values.
            weltaren_step_N29_9 newStep = new weltaren_step_N29_9();
            // The scalar block from here through dwPlatVol3 pairs the same source and target names
            // as the N11 overload, including the renames of btCurStepID, dwConditionTime and
            // dwConditionCapacity.
            newStep.nCurStepID = step.btCurStepID;
            newStep.dwBitMap1 = step.dwBitmapInfo;
            newStep.nCycleStepID = step.btCycleStepID;
            newStep.dwCycleCount = step.dwCycleCount;
            newStep.dwJumpLine = step.JumpLine;
            newStep.nType = step.type;
            newStep.nSize = step.nSize;
            newStep.nVersion = step.version;
            newStep.nIntervalTime = step.IntervalTime;
            newStep.dwIntervalV = step.IntervalV;
            newStep.dwIntervalI = step.IntervalI;
            newStep.dwIntervalT = step.IntervalT;
            newStep.dwIntervalR = step.IntervalR;
            newStep.dwLimitLowerV = step.LimitLowerV;
            newStep.dwLimitUpperV = step.LimitUpperV;
            newStep.dwLimitLowerI = step.LimitLowerI;
            newStep.dwLimitUpperI = step.LimitUpperI;
            newStep.dwLimitUpperTemp = step.LimitUpperTemp;
            newStep.dwLimitLowerTemp = step.LimitLowerTemp;
            newStep.dwProtectDelayTime = step.dwProtectDelayTime;
            newStep.dwConditionCurrent = step.dwConditionCurrent;
            // dwConditionTime is stored in the "n"-prefixed nConditionTime here as well.
            newStep.nConditionTime = step.dwConditionTime;
            newStep.dwConditionVoltage = step.dwConditionVoltage;
            newStep.nConditionCapacity = step.dwConditionCapacity;
            newStep.dwConditionVoltageChange = step.dwConditionVoltageChange;
            newStep.dwConditionTempature = step.dwConditionTempature;
            newStep.dwConditionPower = step.dwConditionPower;
            newStep.dwConditionResistance = step.dwConditionResistance;
            newStep.dwConditionStopCur = step.dwConditionStopCur;
            newStep.dwConditionStopVol = step.dwConditionStopVol;
            newStep.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            newStep.dwProtectDetalVol = step.dwProtectDetalVol;
            newStep.dwReservedParam1 = step.dwReservedParam1;
            newStep.dwReservedParam2 = step.dwReservedParam2;
            newStep.dwPlatVol1 = step.dwPlatVol1;
            newStep.dwPlatVol2 = step.dwPlatVol2;
            newStep.dwPlatVol3 = step.dwPlatVol3;
            // The bitmap renumbering is the same as in the N11 overload: dwBitmapInfoNext becomes
            // dwBitMap2.
            newStep.dwBitMap2 = step.dwBitmapInfoNext;
            newStep.dwAuxConditionTempH = step.dwAuxConditionTempH;
            newStep.dwAuxConditionTempL = step.dwAuxConditionTempL;
            newStep.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            newStep.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            newStep.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            newStep.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            newStep.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            newStep.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            newStep.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            newStep.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            newStep.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            newStep.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            newStep.nAuxIntervalTime = step.nAuxIntervalTime;
            newStep.dwAuxIntervalI = step.dwAuxIntervalI;
            newStep.dwAuxIntervalV = step.dwAuxIntervalV;
            newStep.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The aux channel arrays are copied as 8 entries into fresh arrays. A null or shorter
            // source array throws, and extra entries are ignored.
            newStep.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            newStep.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }

            // dwBitmapInfoNext1 becomes dwBitMap3 before the Telletia block begins.
            newStep.dwBitMap3 = step.dwBitmapInfoNext1;
            newStep.dwTelletia_CCTime = step.dwTelletia_CCTime;
            newStep.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            newStep.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // All the Telletia setting arrays in this overload are also copied as exactly 5
            // entries. They carry the same exceptions on null or short input and the same
            // truncation of longer input.
            newStep.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            newStep.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            newStep.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            newStep.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            newStep.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            newStep.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            newStep.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            newStep.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // The error counter is renamed here exactly as in the N11 overload, from VolErrorCount
            // to VolDescendErrorCount.
            newStep.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolErrorCount;
            newStep.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            newStep.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            newStep.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            newStep.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            newStep.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            newStep.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            newStep.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            newStep.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            newStep.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            newStep.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            newStep.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            newStep.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            newStep.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The capacity multipliers again move from "dw" source names to "n" target names.
            newStep.nTelletia_CapMult = step.dwTelletia_CapMult;
            newStep.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            newStep.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            newStep.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 supplies dwBitMap4.
            newStep.dwBitMap4 = step.dwBitmapInfoNext2;
            newStep.dwDCR = step.dwDCR;
            newStep.dwAux_DCR = step.dwAux_DCR;
            // The five step-condition arrays hold 3 entries each. The source arrays must have at
            // least 3 entries or the copy throws.
            newStep.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            newStep.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            newStep.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            newStep.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            newStep.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            newStep.nStepRange = step.nStepRange;
            // The fifth bitmap word is assigned last, just as in the N11 overload.
            newStep.dwBitMap5 = step.dwBitmapInfoNext3;

            return newStep;
        }

        /// <summary>
        /// Converts a list of N12 steps in input order. The loop variable has the static type
        /// weltaren_step_N12, so each call binds to the single-step N12 overload rather than back
        /// to this list overload.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N12> listStep)
        {
            // A new result list is built, so the input list is never modified. An empty input
            // returns an empty list.
            List<weltaren_step_N29_9> listNewStep = new List<weltaren_step_N29_9>();
            // A null listStep throws NullReferenceException when the foreach starts.
            foreach (var step in listStep)
            {
                // A null element makes the single-step overload throw on its first field read. The
                // steps converted before it are discarded, because the list is never returned.
                listNewStep.Add(ChangeStep(step));
            }
            return listNewStep;
        }

        /// <summary>
        /// Converts a step from the weltaren_step_N13 layout. This is the only single-step overload
        /// shown that also fills the pulse and auxiliary-CV fields, so results from N13 steps carry
        /// pulse data while those from N11 and N12 steps do not.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N13 step)
        {
            // Like the other single-step overloads, this one starts from a fresh target. Unlike
            // them, it goes on to fill the pulse and aux CV fields further down.
            weltaren_step_N29_9 newStep = new weltaren_step_N29_9();
            // The scalar fields up to dwPlatVol3 are mapped the same way as in the N11 and N12
            // overloads.
            newStep.nCurStepID = step.btCurStepID;
            newStep.dwBitMap1 = step.dwBitmapInfo;
            newStep.nCycleStepID = step.btCycleStepID;
            newStep.dwCycleCount = step.dwCycleCount;
            newStep.dwJumpLine = step.JumpLine;
            newStep.nType = step.type;
            newStep.nSize = step.nSize;
            newStep.nVersion = step.version;
            newStep.nIntervalTime = step.IntervalTime;
            newStep.dwIntervalV = step.IntervalV;
            newStep.dwIntervalI = step.IntervalI;
            newStep.dwIntervalT = step.IntervalT;
            newStep.dwIntervalR = step.IntervalR;
            newStep.dwLimitLowerV = step.LimitLowerV;
            newStep.dwLimitUpperV = step.LimitUpperV;
            newStep.dwLimitLowerI = step.LimitLowerI;
            newStep.dwLimitUpperI = step.LimitUpperI;
            newStep.dwLimitUpperTemp = step.LimitUpperTemp;
            newStep.dwLimitLowerTemp = step.LimitLowerTemp;
            newStep.dwProtectDelayTime = step.dwProtectDelayTime;
            newStep.dwConditionCurrent = step.dwConditionCurrent;
            newStep.nConditionTime = step.dwConditionTime;
            newStep.dwConditionVoltage = step.dwConditionVoltage;
            newStep.nConditionCapacity = step.dwConditionCapacity;
            newStep.dwConditionVoltageChange = step.dwConditionVoltageChange;
            newStep.dwConditionTempature = step.dwConditionTempature;
            newStep.dwConditionPower = step.dwConditionPower;
            newStep.dwConditionResistance = step.dwConditionResistance;
            newStep.dwConditionStopCur = step.dwConditionStopCur;
            newStep.dwConditionStopVol = step.dwConditionStopVol;
            newStep.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            newStep.dwProtectDetalVol = step.dwProtectDetalVol;
            newStep.dwReservedParam1 = step.dwReservedParam1;
            newStep.dwReservedParam2 = step.dwReservedParam2;
            newStep.dwPlatVol1 = step.dwPlatVol1;
            newStep.dwPlatVol2 = step.dwPlatVol2;
            newStep.dwPlatVol3 = step.dwPlatVol3;
            // The bitmap renumbering matches the other overloads: dwBitmapInfoNext becomes
            // dwBitMap2.
            newStep.dwBitMap2 = step.dwBitmapInfoNext;
            newStep.dwAuxConditionTempH = step.dwAuxConditionTempH;
            newStep.dwAuxConditionTempL = step.dwAuxConditionTempL;
            newStep.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            newStep.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            newStep.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            newStep.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            newStep.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            newStep.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            newStep.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            newStep.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            newStep.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            newStep.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            newStep.nAuxIntervalTime = step.nAuxIntervalTime;
            newStep.dwAuxIntervalI = step.dwAuxIntervalI;
            newStep.dwAuxIntervalV = step.dwAuxIntervalV;
            newStep.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The aux channel bitmaps are copied as 8-entry arrays into new storage, with the same
            // exceptions on null or short input.
            newStep.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            newStep.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }

            // dwBitmapInfoNext1 becomes dwBitMap3.
            newStep.dwBitMap3 = step.dwBitmapInfoNext1;
            newStep.dwTelletia_CCTime = step.dwTelletia_CCTime;
            newStep.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            newStep.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The Telletia arrays below all use the 5-entry copy. Any source array with fewer than
            // 5 entries throws.
            newStep.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            newStep.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            newStep.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            newStep.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            newStep.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            newStep.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            newStep.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            newStep.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // The voltage error counter is renamed to VolDescendErrorCount here too.
            newStep.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolErrorCount;
            newStep.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            newStep.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            newStep.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            newStep.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            newStep.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            newStep.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            newStep.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            newStep.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            newStep.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            newStep.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                newStep.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            newStep.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            newStep.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            newStep.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The capacity multipliers are copied into the "n"-prefixed targets.
            newStep.nTelletia_CapMult = step.dwTelletia_CapMult;
            newStep.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            newStep.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            newStep.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 becomes dwBitMap4.
            newStep.dwBitMap4 = step.dwBitmapInfoNext2;
            newStep.dwDCR = step.dwDCR;
            newStep.dwAux_DCR = step.dwAux_DCR;
            // The five step-condition arrays are copied with 3 entries each into new arrays.
            newStep.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            newStep.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            newStep.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            newStep.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            newStep.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                newStep.dwStepConditon5[i] = step.dwStepConditon5[i];
            }

            // From here on this overload goes beyond the N11 and N12 mappings. After nStepRange it
            // copies the energy condition, the aux CV voltage and the pulse fields.
            newStep.nStepRange = step.nStepRange;
            // This is a rename: the source dwConditionEng fills nConditionConditionEng.
            newStep.nConditionConditionEng = step.dwConditionEng;
            // dwAuxCVVol keeps the same name on both sides.
            newStep.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse parameter block is copied as exactly 512 bytes from btPulseStepParam into
            // a new array. A null or shorter source throws, and bytes past index 511 are ignored.
            newStep.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                newStep.btPulseStepArg[i] = step.btPulseStepParam[i];
            }
            // This is a rename: the source dwPulseVolLimit is stored as dwPulseVolLower.
            newStep.dwPulseVolLower = step.dwPulseVolLimit;
            // This is a rename: the source dwPulseParam is stored as dwPulseType.
            newStep.dwPulseType = step.dwPulseParam;

            // In this overload dwBitMap5 is set after the pulse fields rather than straight after
            // nStepRange. The assignments are independent, so the position makes no difference to
            // the result.
            newStep.dwBitMap5 = step.dwBitmapInfoNext3;
            // As in the other overloads, the step is returned only after every copy, including the
            // 512-byte pulse block, has succeeded.
            return newStep;
        }

        /// <summary>
        /// Converts a list of N13 steps. The elements are typed weltaren_step_N13, so each one goes
        /// through the overload that also copies pulse data.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N13> listStep)
        {
            // The result is a new list in input order. An empty input gives an empty result.
            List<weltaren_step_N29_9> listNewStep = new List<weltaren_step_N29_9>();
            // A null listStep throws NullReferenceException here, before any step is converted.
            foreach (var step in listStep)
            {
                // If one element throws during conversion, the whole call fails and none of the
                // converted steps are returned.
                listNewStep.Add(ChangeStep(step));
            }
            return listNewStep;
        }

        /// <summary>
        /// List form for the weltaren_step_N14 layout. Each element goes through the single-step
        /// overload taking weltaren_step_N14, chosen at compile time by the element type. The output
        /// order matches the input, and an empty list gives an empty result.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N14> listStep)
        {
            // The result list is separate from listStep, so the input is left unchanged.
            List<weltaren_step_N29_9> listNewStep = new List<weltaren_step_N29_9>();
            // A null listStep throws NullReferenceException when enumeration begins.
            foreach (var step in listStep)
            {
                listNewStep.Add(ChangeStep(step));
            }
            // The list is returned only after every element has been converted without an
            // exception.
            return listNewStep;
        }
    }
}
