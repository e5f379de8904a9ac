/*
 * Converts step records from several source layouts (BTS73, BTS74, N10 and N11) into the single
 * weltaren_step_N29_9 layout. Each source type has a pair of ChangeStep overloads. The list
 * overload walks the input in order and hands each element to the single-step overload, which
 * builds a fresh N29_9 and copies fields across one by one. Fixed-length arrays are copied element
 * by element into newly allocated arrays. The source layouts differ in how much they fill in: N10
 * stops after the auxiliary channel bitmaps and scales its time fields by 1000. BTS73 and BTS74
 * copy everything unscaled but differ in their last few fields.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {

        /// <summary>
        /// The result has the same count and order as the input, because every element is converted
        /// and appended in turn. An empty input gives an empty list. A null input makes the foreach
        /// throw NullReferenceException before any conversion happens.
        /// </summary>
        public System.Collections.Generic.List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_BTS73> listStep)
        {

            // A new list is built each time, so the caller's input list is never changed. The
            // output holds newly created N29_9 objects rather than references to the inputs.
            System.Collections.Generic.List<weltaren_step_N29_9> newstep = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_BTS73 step in listStep)
            {
                // Overload resolution picks ChangeStep(weltaren_step_BTS73), because the loop
                // variable is typed as BTS73.
                newstep.Add(this.ChangeStep(step));
            }
            return newstep;

        }
        /// <summary>
        /// Builds one N29_9 from a BTS73 record by straight assignment. No field is rescaled,
        /// unlike the N10 conversion. Beyond the fields shared with BTS74, this overload also fills
        /// dwAuxCVVol, the 512-byte pulse argument array and the two pulse fields. It leaves
        /// nConditionConditionEng untouched.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_BTS73 step)
        {
            // Any N29_9 field that is not assigned below keeps the value it has straight after
            // construction.
            weltaren_step_N29_9 newStep = new weltaren_step_N29_9();
            newStep.nCurStepID= step.btCurStepID;
            // The source's five bitmap words are spread through the method and land in dwBitMap1
            // to dwBitMap5 in this order: dwBitmapInfo, dwBitmapInfoNext, dwBitmapInfoNext1,
            // dwBitmapInfoNext2, dwBitmapInfoNext3. Keep that pairing if fields are added or
            // reordered.
            newStep.dwBitMap1 = step.dwBitmapInfo;
            newStep.nCycleStepID = step.btCycleStepID;
            newStep.dwCycleCount = step.dwCycleCount;
            newStep.dwJumpLine = step.JumpLine;
            newStep.nType = step.type;
            newStep.nSize = step.nSize;
            newStep.nVersion = step.version;
            // IntervalTime is copied as is here. Compare the N10 overload, which multiplies the
            // same value by 1000.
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
            // Several targets use a different prefix or name from their source. For example,
            // dwConditionTime goes into nConditionTime and dwConditionCapacity goes into
            // nConditionCapacity. Check both names when tracing a value.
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
            // Allocating a new array means the result never shares this buffer with the source
            // step. Later writes to either side do not show up in the other.
            newStep.dwAuxChannelMapBitmap = new uint[8];
            // Exactly eight elements are read. A source array with fewer than eight throws an
            // out-of-range exception, and any elements past the eighth are dropped.
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelMapBitmap [i]= step.AuxChannelMapBitmap[i];
            }

            newStep.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                newStep.dwAuxChannelBitmap[i] = step.AuxChannelBitmap[i];
            }
            // The third bitmap word is placed here, between the auxiliary channel arrays and the
            // Telletia block, matching its position in the source.
            newStep.dwBitMap3 = step.dwBitmapInfoNext1;
            newStep.dwTelletia_CCTime = step.dwTelletia_CCTime;
            newStep.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            newStep.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The nine Telletia setting arrays below (three CV speed, three voltage bias and three
            // current bias) each have exactly five elements. Each source array must hold at least
            // five.
            newStep.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int c = 0; c < 5; c++)
            {
                newStep.dwTelletia_CVSpeedSetting1[c]= step.dwTelletia_CVSpeedSetting1[c];
            }
            newStep.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int c = 0; c < 5; c++)
            {
                newStep.dwTelletia_CVSpeedSetting2[c] = step.dwTelletia_CVSpeedSetting2[c];
            }
            newStep.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int c = 0; c < 5; c++)
            {
                newStep.dwTelletia_CVSpeedSetting3[c] = step.dwTelletia_CVSpeedSetting3[c];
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
            // The target field name carries "Descend" but the source field does not. The value is
            // copied unchanged.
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
            // The three DCV descend arrays follow the same rule of a fresh five-element array per
            // setting, with five elements read from the source.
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

            // The three cap-mult values move from dw-prefixed source fields into n-prefixed target
            // fields. Only the prefix changes; the values are copied directly.
            newStep.nTelletia_CapMult = step.dwTelletia_CapMult;
            newStep.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            newStep.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            newStep.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            newStep.dwBitMap4 = step.dwBitmapInfoNext2;
            newStep.dwDCR = step.dwDCR;
            newStep.dwAux_DCR = step.dwAux_DCR;
            // The five step-condition arrays each take exactly three elements. Each source array
            // needs at least three, and anything beyond the third is ignored.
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
            newStep.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse argument buffer is fixed at 512 bytes and filled from btPulseStepParam. A
            // shorter source array throws before the remaining fields, including dwBitMap5, are
            // assigned.
            newStep.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                newStep.btPulseStepArg[i] = step.btPulseStepParam[i];
            }
            // dwPulseVolLower is filled from dwPulseVolLimit, and dwPulseType is filled from
            // dwPulseParam. The names on each side differ, so match them by these assignments
            // rather than by name.
            newStep.dwPulseVolLower = step.dwPulseVolLimit;
            newStep.dwPulseType = step.dwPulseParam;
            newStep.dwBitMap5 = step.dwBitmapInfoNext3;
            // The returned object is fully populated for the BTS73 layout. The caller gets a new
            // instance on every call.
            return newStep;
        }
        /// <summary>
        /// Same list walk as the BTS73 version: order is preserved, empty input gives an empty
        /// list, and a null list throws.
        /// </summary>
        public System.Collections.Generic.List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_BTS74> listStep)
        {

            System.Collections.Generic.List<weltaren_step_N29_9> newstep = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_BTS74 step in listStep)
            {
                newstep.Add(this.ChangeStep(step));
            }
            return newstep;

        }
        /// <summary>
        /// Converts a BTS74 record. Everything up to nStepRange matches the BTS73 overload field
        /// for field, with no scaling. After that, BTS74 fills nConditionConditionEng from
        /// dwConditionEng. It does not set dwAuxCVVol, btPulseStepArg, dwPulseVolLower or
        /// dwPulseType, so those keep their newly constructed values.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_BTS74 step)
        {
            weltaren_step_N29_9 newStep = new weltaren_step_N29_9();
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
            // Same eight-element copy as in the BTS73 overload. The source bitmap arrays must have
            // at least eight entries.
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
            newStep.dwBitMap3 = step.dwBitmapInfoNext1;
            newStep.dwTelletia_CCTime = step.dwTelletia_CCTime;
            newStep.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            newStep.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            newStep.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int c = 0; c < 5; c++)
            {
                newStep.dwTelletia_CVSpeedSetting1[c] = step.dwTelletia_CVSpeedSetting1[c];
            }
            newStep.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int c = 0; c < 5; c++)
            {
                newStep.dwTelletia_CVSpeedSetting2[c] = step.dwTelletia_CVSpeedSetting2[c];
            }
            newStep.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int c = 0; c < 5; c++)
            {
                newStep.dwTelletia_CVSpeedSetting3[c] = step.dwTelletia_CVSpeedSetting3[c];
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
            // As in the BTS73 overload, dwTelletia_VolErrorCount feeds the field named
            // VolDescendErrorCount.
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

            newStep.nTelletia_CapMult = step.dwTelletia_CapMult;
            newStep.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            newStep.nTelletia_CapMult_Upper = step.dwTelletia_CapMult_Upper;
            newStep.nTelletia_CapMult_Lower = step.dwTelletia_CapMult_Lower;
            newStep.dwBitMap4 = step.dwBitmapInfoNext2;
            newStep.dwDCR = step.dwDCR;
            newStep.dwAux_DCR = step.dwAux_DCR;
            // Five three-element condition arrays are copied, as in the BTS73 overload.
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
            // The energy condition is the field this layout adds in place of BTS73's pulse data.
            newStep.nConditionConditionEng = step.dwConditionEng;
            // The fifth bitmap word is still set last, so dwBitMap5 is filled for both BTS73 and
            // BTS74 input.
            newStep.dwBitMap5 = step.dwBitmapInfoNext3;
            return newStep;
        }

        /// <summary>
        /// List wrapper for N10 records. Order and count are preserved, and each element goes
        /// through ChangeStep(weltaren_step_N10).
        /// </summary>
        public System.Collections.Generic.List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N10> listStep)
        {

            System.Collections.Generic.List<weltaren_step_N29_9> newstep = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N10 step in listStep)
            {
                newstep.Add(this.ChangeStep(step));
            }
            return newstep;

        }
        /// <summary>
        /// Converts an N10 record, which covers only the core, condition, protection, plateau and
        /// auxiliary fields. Nothing after dwAuxChannelBitmap is assigned, including dwBitMap3 to
        /// dwBitMap5, the Telletia block and the step-condition arrays. Those keep the values a new
        /// N29_9 starts with. Three time fields are multiplied by 1000 on the way in, so N10 values
        /// end up on the same scale the BTS overloads copy directly.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N10 step)
        {
            weltaren_step_N29_9 newStep = new weltaren_step_N29_9();
            newStep.nCurStepID = step.btCurStepID;
            newStep.dwBitMap1 = step.dwBitmapInfo;
            newStep.nCycleStepID = step.btCycleStepID;
            newStep.dwCycleCount = step.dwCycleCount;
            newStep.dwJumpLine = step.JumpLine;
            newStep.nType = step.type;
            newStep.nSize = step.nSize;
            newStep.nVersion = step.version;
            // Worked example: an N10 IntervalTime of 5 is stored as 5000 in nIntervalTime. The
            // BTS73 and BTS74 overloads would store their IntervalTime unchanged.
            newStep.nIntervalTime = step.IntervalTime * 1000;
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
            // The same factor of 1000 is applied to the condition time. A dwConditionTime of 30
            // becomes an nConditionTime of 30000.
            newStep.nConditionTime = step.dwConditionTime*1000;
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
            // The auxiliary interval time is also scaled by 1000. The other auxiliary interval
            // values (current, voltage, temperature) are copied unscaled.
            newStep.nAuxIntervalTime = step.nAuxIntervalTime*1000;
            newStep.dwAuxIntervalI = step.dwAuxIntervalI;
            newStep.dwAuxIntervalV = step.dwAuxIntervalV;
            newStep.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // The two eight-element auxiliary channel arrays are the last data taken from an N10
            // record. The source must supply at least eight entries in each.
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

            // Returns with only the N10 subset filled. Code reading later fields of the result
            // gets their initial values, not data from the source.
            return newStep;
        }

        /// <summary>
        /// List wrapper for N11 records. Each element is passed to the ChangeStep overload whose
        /// parameter is weltaren_step_N11, in input order. A null list throws, and an empty list
        /// returns an empty result.
        /// </summary>
        public System.Collections.Generic.List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N11> listStep)
        {

            System.Collections.Generic.List<weltaren_step_N29_9> newstep = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N11 step in listStep)
            {
                newstep.Add(this.ChangeStep(step));
            }
            return newstep;

        }






        /// <summary>
        /// These are public const values, so the compiler copies them into every assembly that uses
        /// them. After changing one, any dependent assembly must be rebuilt to see the new value.
        /// </summary>
        public const int CONTROL_STEP_PARAM_LENGTH = 14;//控制步的参数数组维数
        public const int CONDITION80_LENGTH = 33;//转换条件80 数组长度
        /// <summary>
        /// Sixteen is the size in bytes of a GUID.
        /// </summary>
        public const int GUIDLENGTH = 16;
        /// <summary>
        /// The expression name length and expression length are separate limits. A name is held to
        /// 30 and the expression itself to 100.
        /// </summary>
        public const int EXPRESSION_NAME_LENGTH = 30;
        public const int EXPRESSION_LENGTH = 100;
        public const int MAX_PATH = 520;
    }
}
