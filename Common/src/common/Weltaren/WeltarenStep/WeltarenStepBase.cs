/*
 * Converts step records of the weltaren_step_N17 and weltaren_step_N19 shapes into the
 * weltaren_step_N29_9 shape by copying fields one at a time in a fixed order. Arrays on the result
 * are newly allocated at fixed lengths and filled element by element. The list overloads walk an
 * input list in order, hand each element to a single-step overload, and collect the results in a
 * new list. None of these methods reads or writes instance fields, so calls are independent and
 * can be made in any order. The two single-step copies match through the pulse block; only the N17
 * one goes on to copy the record settings and dwSingleVolt.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Builds a new N29_9 from an N17 step. Because every target array is allocated here, later
        /// writes to the result's arrays never reach the source's arrays. If a source array is
        /// shorter than the length this method reads, the indexing throws IndexOutOfRangeException
        /// part way through. The half-filled result is then discarded and nothing is returned.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N17 step)
        {
            // The result starts from the type's defaults, so any N29_9 field that is not assigned
            // below keeps that default.
            weltaren_step_N29_9 step29 = new weltaren_step_N29_9();
            // Several fields are renamed between the shapes, for example btCurStepID to
            // nCurStepID, JumpLine to dwJumpLine and type to nType. A search by one side's name
            // will not find the other side's field.
            step29.nCurStepID = step.btCurStepID;
            // The bitmap chain shifts by one name: dwBitmapInfo goes to dwBitMap1,
            // dwBitmapInfoNext to dwBitMap2, dwBitmapInfoNext1 to dwBitMap3, dwBitmapInfoNext2 to
            // dwBitMap4 and dwBitmapInfoNext3 to dwBitMap5. Keep that offset when matching bitmap
            // fields.
            step29.dwBitMap1 = step.dwBitmapInfo;
            step29.nCycleStepID = step.btCycleStepID;
            step29.dwCycleCount = step.dwCycleCount;
            step29.dwJumpLine = step.JumpLine;
            step29.nType = step.type;
            step29.nSize = step.nSize;
            step29.nVersion = step.version;
            // The interval, limit and protection values are straight one-to-one copies. Only the
            // dw prefix is added on the target side.
            step29.nIntervalTime = step.IntervalTime;
            step29.dwIntervalV = step.IntervalV;
            step29.dwIntervalI = step.IntervalI;
            step29.dwIntervalT = step.IntervalT;
            step29.dwIntervalR = step.IntervalR;
            step29.dwLimitLowerV = step.LimitLowerV;
            step29.dwLimitUpperV = step.LimitUpperV;
            step29.dwLimitLowerI = step.LimitLowerI;
            step29.dwLimitUpperI = step.LimitUpperI;
            step29.dwLimitUpperTemp = step.LimitUpperTemp;
            step29.dwLimitLowerTemp = step.LimitLowerTemp;
            step29.dwProtectDelayTime = step.dwProtectDelayTime;
            step29.dwConditionCurrent = step.dwConditionCurrent;
            // Here the prefix changes from dw to n (dwConditionTime to nConditionTime), and two
            // lines down dwConditionCapacity becomes nConditionCapacity. If either side's field
            // type changes, recheck this assignment.
            step29.nConditionTime = step.dwConditionTime;
            step29.dwConditionVoltage = step.dwConditionVoltage;
            step29.nConditionCapacity = step.dwConditionCapacity;
            step29.dwConditionVoltageChange = step.dwConditionVoltageChange;
            step29.dwConditionTempature = step.dwConditionTempature;
            step29.dwConditionPower = step.dwConditionPower;
            step29.dwConditionResistance = step.dwConditionResistance;
            step29.dwConditionStopCur = step.dwConditionStopCur;
            step29.dwConditionStopVol = step.dwConditionStopVol;
            step29.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            step29.dwProtectDetalVol = step.dwProtectDetalVol;
            step29.dwReservedParam1 = step.dwReservedParam1;
            step29.dwReservedParam2 = step.dwReservedParam2;
            step29.dwPlatVol1 = step.dwPlatVol1;
            step29.dwPlatVol2 = step.dwPlatVol2;
            step29.dwPlatVol3 = step.dwPlatVol3;
            // dwBitmapInfoNext goes to dwBitMap2, the second link of the bitmap chain.
            step29.dwBitMap2 = step.dwBitmapInfoNext;
            step29.dwAuxConditionTempH = step.dwAuxConditionTempH;
            step29.dwAuxConditionTempL = step.dwAuxConditionTempL;
            step29.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            step29.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            step29.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            step29.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            step29.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            step29.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            step29.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            step29.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            step29.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            step29.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            step29.nAuxIntervalTime = step.nAuxIntervalTime;
            step29.dwAuxIntervalI = step.dwAuxIntervalI;
            step29.dwAuxIntervalV = step.dwAuxIntervalV;
            step29.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The copy length is fixed at 8, so only source elements 0 through 7 are read. A
            // 10-element source loses elements 8 and 9. A 6-element source throws when i reaches
            // 6.
            step29.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                // Copying element by element means the result holds its own array and never
                // references the source array.
                step29.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            // Same fixed length of 8 as the map bitmap above, and the same behaviour when the
            // source array is shorter or longer.
            step29.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step29.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }
            // The third bitmap sits between the aux channel arrays and the Telletia block, in the
            // same place as in the N19 overload.
            step29.dwBitMap3 = step.dwBitmapInfoNext1;
            step29.dwTelletia_CCTime = step.dwTelletia_CCTime;
            step29.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            step29.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // Each Telletia speed, bias and descend setting is a set of three arrays, each copied
            // at a fixed length of 5. A new member of such a set needs its own allocation and
            // loop.
            step29.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            step29.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            step29.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            // Current protection values, as an absolute value and a percentage, are plain scalars
            // copied between the array sets.
            step29.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            step29.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            step29.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            step29.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            step29.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // The error counts and voltage protection scalars are copied directly. They sit
            // between the voltage and current bias sets.
            step29.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            step29.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            step29.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            step29.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            step29.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            step29.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            // Rise error counts for current and voltage come before the descend settings, which
            // use the same length of 5.
            step29.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            step29.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            step29.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            step29.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            step29.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            // Jump and PO voltage bounds are plain scalar copies.
            step29.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            step29.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            step29.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The CapMult values change prefix from dw to n here and on its Upper and Lower
            // variants, as nConditionTime does above.
            step29.nTelletia_CapMult = step.dwTelletia_CapMult;
            step29.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            step29.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            step29.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 goes to dwBitMap4.
            step29.dwBitMap4 = step.dwBitmapInfoNext2;
            step29.dwDCR = step.dwDCR;
            step29.dwAux_DCR = step.dwAux_DCR;
            // Five condition arrays, each copied at a fixed length of 3. Any source array shorter
            // than 3 throws here.
            step29.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            step29.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            step29.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            step29.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            step29.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            step29.nStepRange = step.nStepRange;
            // dwConditionEng goes to nConditionConditionEng, and LimitUpperCap on the next line
            // goes to nLimitUpperCap. These renames are easy to miss when pairing fields by name.
            step29.nConditionConditionEng = step.dwConditionEng;
            step29.nLimitUpperCap = step.LimitUpperCap;
            // The capacity-based speed and descend sets use length 7, not the 5 of the earlier
            // Telletia sets. For example, a 5-element source throws when i reaches 5.
            step29.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            step29.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            step29.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            step29.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            step29.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            step29.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            step29.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse parameters are a fixed 512-byte block copied one byte at a time. In the
            // N17 source this block has the same name as on the target.
            step29.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                step29.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            step29.dwPulseVolLower = step.dwPulseVolLower;
            step29.dwPulseType = step.dwPulseType;
            // Three record setting arrays of 27 bytes each. Of the methods here, only this
            // overload fills them.
            step29.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step29.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            step29.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step29.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            step29.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                step29.btRecordSetting3[i] = step.btRecordSetting3[i];
            }
            // dwSingleVolt is also copied only by this overload.
            step29.dwSingleVolt = step.dwSingleVolt;
            // dwBitMap5 is the last assignment. No copy depends on another, so the order only
            // decides which exception surfaces first on bad input.
            step29.dwBitMap5 = step.dwBitmapInfoNext3;
            // Each call returns a new instance, so callers may change it without affecting other
            // converted steps.
            return step29;
        }

        /// <summary>
        /// Each element has the static type weltaren_step_N19, so overload resolution sends it to
        /// the N19 single-step overload, not the N17 one. Results keep the input order, one entry
        /// per element. An empty input gives an empty list, and a null input throws at the foreach.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N19> listStep)
        {
            // The input list is only read. The result is always a new list.
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (var step in listStep)
            {
                // An exception from any element ends the loop and drops the partial list, so the
                // caller gets every conversion or none.
                list.Add(this.ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// This overload copies everything the N17 overload does up to the pulse block, then stops.
        /// btRecordSetting1 to btRecordSetting3 and dwSingleVolt are never assigned here, so in the
        /// result they keep whatever defaults weltaren_step_N29_9 gives them. Callers that read those
        /// fields from a converted N19 step must handle that.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N19 step)
        {
            // Follows the N17 overload's copy sequence up to dwPulseType. A field added to one
            // copy is not picked up by the other unless it is added there too.
            weltaren_step_N29_9 step29 = new weltaren_step_N29_9();
            // Same renames as in the N17 overload: btCurStepID to nCurStepID, JumpLine to
            // dwJumpLine, type to nType, version to nVersion.
            step29.nCurStepID = step.btCurStepID;
            step29.dwBitMap1 = step.dwBitmapInfo;
            step29.nCycleStepID = step.btCycleStepID;
            step29.dwCycleCount = step.dwCycleCount;
            step29.dwJumpLine = step.JumpLine;
            step29.nType = step.type;
            step29.nSize = step.nSize;
            step29.nVersion = step.version;
            step29.nIntervalTime = step.IntervalTime;
            step29.dwIntervalV = step.IntervalV;
            step29.dwIntervalI = step.IntervalI;
            step29.dwIntervalT = step.IntervalT;
            step29.dwIntervalR = step.IntervalR;
            step29.dwLimitLowerV = step.LimitLowerV;
            step29.dwLimitUpperV = step.LimitUpperV;
            step29.dwLimitLowerI = step.LimitLowerI;
            step29.dwLimitUpperI = step.LimitUpperI;
            step29.dwLimitUpperTemp = step.LimitUpperTemp;
            step29.dwLimitLowerTemp = step.LimitLowerTemp;
            step29.dwProtectDelayTime = step.dwProtectDelayTime;
            step29.dwConditionCurrent = step.dwConditionCurrent;
            // The dw-to-n prefix change of the N17 overload also applies here, for time and, two
            // lines down, capacity.
            step29.nConditionTime = step.dwConditionTime;
            step29.dwConditionVoltage = step.dwConditionVoltage;
            step29.nConditionCapacity = step.dwConditionCapacity;
            step29.dwConditionVoltageChange = step.dwConditionVoltageChange;
            step29.dwConditionTempature = step.dwConditionTempature;
            step29.dwConditionPower = step.dwConditionPower;
            step29.dwConditionResistance = step.dwConditionResistance;
            step29.dwConditionStopCur = step.dwConditionStopCur;
            step29.dwConditionStopVol = step.dwConditionStopVol;
            step29.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            step29.dwProtectDetalVol = step.dwProtectDetalVol;
            step29.dwReservedParam1 = step.dwReservedParam1;
            step29.dwReservedParam2 = step.dwReservedParam2;
            step29.dwPlatVol1 = step.dwPlatVol1;
            step29.dwPlatVol2 = step.dwPlatVol2;
            step29.dwPlatVol3 = step.dwPlatVol3;
            // dwBitmapInfoNext goes to dwBitMap2, as in the N17 overload.
            step29.dwBitMap2 = step.dwBitmapInfoNext;
            step29.dwAuxConditionTempH = step.dwAuxConditionTempH;
            step29.dwAuxConditionTempL = step.dwAuxConditionTempL;
            step29.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            step29.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            step29.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            step29.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            step29.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            step29.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            step29.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            step29.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            step29.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            step29.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            step29.nAuxIntervalTime = step.nAuxIntervalTime;
            step29.dwAuxIntervalI = step.dwAuxIntervalI;
            step29.dwAuxIntervalV = step.dwAuxIntervalV;
            step29.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The fixed length is 8, as in the N17 overload. Source elements past index 7 are
            // ignored, and a shorter source throws.
            step29.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step29.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            step29.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                step29.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }
            // dwBitmapInfoNext1 goes to dwBitMap3 at the same point in the sequence as in the N17
            // overload.
            step29.dwBitMap3 = step.dwBitmapInfoNext1;
            step29.dwTelletia_CCTime = step.dwTelletia_CCTime;
            step29.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            step29.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The Telletia speed, bias and descend sets have the same length of 5 as in the N17
            // overload, so both source shapes must provide at least 5 elements in each.
            step29.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            step29.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            step29.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            step29.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            step29.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            step29.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            step29.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            step29.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            step29.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            step29.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            step29.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            step29.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            step29.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            step29.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            step29.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            step29.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            step29.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            step29.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            step29.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                step29.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            step29.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            step29.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            step29.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // As in the N17 overload, the CapMult fields and their Upper and Lower variants move
            // from dw to n names.
            step29.nTelletia_CapMult = step.dwTelletia_CapMult;
            step29.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            step29.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            step29.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 goes to dwBitMap4.
            step29.dwBitMap4 = step.dwBitmapInfoNext2;
            step29.dwDCR = step.dwDCR;
            step29.dwAux_DCR = step.dwAux_DCR;
            // Condition arrays of length 3 each, the same as in the N17 overload.
            step29.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            step29.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            step29.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            step29.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            step29.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                step29.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            step29.nStepRange = step.nStepRange;
            step29.nConditionConditionEng = step.dwConditionEng;
            step29.nLimitUpperCap = step.LimitUpperCap;
            // The capacity-based sets read 7 elements, so the N19 arrays must also have at least
            // 7.
            step29.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            step29.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            step29.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            step29.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            step29.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            step29.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                step29.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            step29.dwAuxCVVol = step.dwAuxCVVol;
            // The 512-byte pulse block is allocated on the target as in the N17 overload.
            step29.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                // The source field here is btPulseStepParam, while the N17 source and the target
                // use btPulseStepArg. Copying code from the other overload therefore needs this
                // name changed.
                step29.btPulseStepArg[i] = step.btPulseStepParam[i];
            }
            step29.dwPulseVolLower = step.dwPulseVolLower;
            step29.dwPulseType = step.dwPulseType;
            // Here dwBitMap5 directly follows dwPulseType, because the record settings and
            // dwSingleVolt that come between them in the N17 overload are not copied.
            step29.dwBitMap5 = step.dwBitmapInfoNext3;
            // Each call returns a fresh instance that shares no arrays with the N19 source.
            return step29;
        }

        /// <summary>
        /// Converts a list of N20 steps in order, one result per input. Each element goes to
        /// whichever ChangeStep overload accepts an weltaren_step_N20. An empty list gives an empty
        /// list, and a null list throws.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N20> listStep)
        {
            // A new result list is built. The input list is not changed.
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (var step in listStep)
            {
                // Elements are converted one at a time. An exception for any element ends the
                // method with no list returned, so partial results never reach the caller.
                list.Add(this.ChangeStep(step));
            }
            // On success the result has exactly as many entries as the input, in the same
            // positions.
            return list;
        }
    }
}
