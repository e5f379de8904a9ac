/*
 * Converts step records read from three older file layouts (weltaren_step_N20, weltaren_step_N22
 * and weltaren_step_N23) into the single weltaren_step_N29_9 layout. The list overloads walk the
 * input in order and hand each element to the single-step overload for its type. Each single-step
 * overload builds a fresh target and copies values field by field, allocating new arrays and
 * filling them element by element. No instance state is read or written apart from the GUIDLENGTH
 * and MAX_PATH lengths, so the overloads can be called in any order and any number of times.
 */
using System.Collections.Generic;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// 单台服务器步次数据转换（文件版本20）
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N20 step)
        {
            // Builds a new record and copies each field from the older layout. Fields that exist
            // only in the newer layout, such as the auxiliary Telletia group and the simulation
            // settings, are not set here and keep their type defaults.
            weltaren_step_N29_9 stepNew = new weltaren_step_N29_9();
            // Assignment order inside this method has no effect on the result. Each line reads
            // only from step and writes a different field of stepNew, and the input record is
            // never modified. The one ordering rule is that each array must be allocated before
            // its copy loop runs.
            stepNew.nCurStepID = step.nCurStepID;
            // Bitmap fields are renamed with an offset of one. The source dwBitmapInfo goes to
            // dwBitMap1, and dwBitmapInfoNext, Next1, Next2 and Next3 go to dwBitMap2 through
            // dwBitMap5. For example, dwBitmapInfoNext2 ends up in dwBitMap4. Keep this mapping in
            // mind when tracing a flag from an old file into the new record.
            stepNew.dwBitMap1 = step.dwBitmapInfo;
            // The source name here is btCycleStepID, while the N22 overload reads nCycleStepID.
            // The target field is the same in both overloads.
            stepNew.nCycleStepID = step.btCycleStepID;
            stepNew.dwCycleCount = step.dwCycleCount;
            stepNew.dwJumpLine = step.dwJumpLine;
            // The source field is named plain type, and the N22 overload reads nType instead.
            stepNew.nType = step.type;
            stepNew.nSize = step.nSize;
            stepNew.nVersion = step.nVersion;
            // The five interval fields have unprefixed names in this layout (IntervalTime,
            // IntervalV, IntervalI, IntervalT, IntervalR). The targets use the n or dw prefixed
            // names.
            stepNew.nIntervalTime = step.IntervalTime;
            stepNew.dwIntervalV = step.IntervalV;
            stepNew.dwIntervalI = step.IntervalI;
            stepNew.dwIntervalT = step.IntervalT;
            stepNew.dwIntervalR = step.IntervalR;
            // The limit fields are unprefixed in this layout and are assigned without any cast. In
            // the N22 overload, by contrast, dwLimitLowerV is cast to int.
            stepNew.dwLimitLowerV = step.LimitLowerV;
            stepNew.dwLimitUpperV = step.LimitUpperV;
            stepNew.dwLimitLowerI = step.LimitLowerI;
            stepNew.dwLimitUpperI = step.LimitUpperI;
            stepNew.dwLimitUpperTemp = step.LimitUpperTemp;
            stepNew.dwLimitLowerTemp = step.LimitLowerTemp;
            stepNew.dwProtectDelayTime = step.dwProtectDelayTime;
            stepNew.dwConditionCurrent = step.dwConditionCurrent;
            stepNew.nConditionTime = step.dwConditionTime;
            stepNew.dwConditionVoltage = step.dwConditionVoltage;
            stepNew.nConditionCapacity = step.dwConditionCapacity;
            stepNew.dwConditionVoltageChange = step.dwConditionVoltageChange;
            stepNew.dwConditionTempature = step.dwConditionTempature;
            stepNew.dwConditionPower = step.dwConditionPower;
            stepNew.dwConditionResistance = step.dwConditionResistance;
            stepNew.dwConditionStopCur = step.dwConditionStopCur;
            stepNew.dwConditionStopVol = step.dwConditionStopVol;
            stepNew.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            stepNew.dwProtectDetalVol = step.dwProtectDetalVol;
            stepNew.dwReservedParam1 = step.dwReservedParam1;
            stepNew.dwReservedParam2 = step.dwReservedParam2;
            stepNew.dwPlatVol1 = step.dwPlatVol1;
            stepNew.dwPlatVol2 = step.dwPlatVol2;
            stepNew.dwPlatVol3 = step.dwPlatVol3;
            // dwBitmapInfoNext becomes dwBitMap2, following the offset-by-one bitmap mapping noted
            // at dwBitMap1.
            stepNew.dwBitMap2 = step.dwBitmapInfoNext;
            // The auxiliary condition, limit and interval fields that follow use the same names on
            // both sides and are copied unchanged.
            stepNew.dwAuxConditionTempH = step.dwAuxConditionTempH;
            stepNew.dwAuxConditionTempL = step.dwAuxConditionTempL;
            stepNew.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            stepNew.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            stepNew.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            stepNew.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            stepNew.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            stepNew.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            stepNew.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            stepNew.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            stepNew.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            stepNew.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            stepNew.nAuxIntervalTime = step.nAuxIntervalTime;
            stepNew.dwAuxIntervalI = step.dwAuxIntervalI;
            stepNew.dwAuxIntervalV = step.dwAuxIntervalV;
            stepNew.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // Allocating a new array, rather than assigning the source reference, keeps stepNew
            // independent of step. Later writes to either record's array do not show up in the
            // other. The loop requires step.dwAuxChannelMapBitmap to be non-null and to hold at
            // least 8 elements. Otherwise indexing throws NullReferenceException or
            // IndexOutOfRangeException, and no record is returned. Any source elements past index
            // 7 are dropped.
            stepNew.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepNew.dwAuxChannelMapBitmap[i] = step.dwAuxChannelMapBitmap[i];
            }
            // This array follows the same 8-element rule as dwAuxChannelMapBitmap: a fresh copy,
            // with the source holding at least 8 elements.
            stepNew.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepNew.dwAuxChannelBitmap[i] = step.dwAuxChannelBitmap[i];
            }
            // dwBitmapInfoNext1 becomes dwBitMap3.
            stepNew.dwBitMap3 = step.dwBitmapInfoNext1;
            // The Telletia scalar fields keep identical names on both sides. Only the array groups
            // below need explicit allocation.
            stepNew.dwTelletia_CCTime = step.dwTelletia_CCTime;
            stepNew.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            stepNew.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The Telletia speed, bias and descend groups each come as three parallel 5-element
            // arrays, numbered 1 to 3. Each one is copied with the same fixed length.
            stepNew.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            stepNew.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            stepNew.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            // These two current-protection scalars sit between the speed arrays and the
            // voltage-bias arrays. They are copied directly.
            stepNew.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            stepNew.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            stepNew.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            stepNew.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            stepNew.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            // These error-count and voltage-protection scalars sit between the voltage-bias and
            // current-bias array groups.
            stepNew.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            stepNew.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            stepNew.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            stepNew.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            stepNew.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            stepNew.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            // Both rise error counts are plain scalar copies.
            stepNew.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            stepNew.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            stepNew.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            stepNew.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            stepNew.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            // The scalars from here up to dwBitMap4 carry the same names in both layouts.
            stepNew.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            stepNew.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            stepNew.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            // The three CapMult values (nTelletia_CapMult, _Upper, _Lower) are copied as they are.
            // This method does not check how they relate to each other.
            stepNew.nTelletia_CapMult = step.nTelletia_CapMult;
            stepNew.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            stepNew.nTelletia_CapMult_Upper = step.nTelletia_CapMult_Upper;
            stepNew.nTelletia_CapMult_Lower = step.nTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 becomes dwBitMap4.
            stepNew.dwBitMap4 = step.dwBitmapInfoNext2;
            stepNew.dwDCR = step.dwDCR;
            stepNew.dwAux_DCR = step.dwAux_DCR;
            // There are five step-condition arrays, numbered 1 to 5, and each one has exactly 3
            // elements. The same loop bound of 3 is used for every one of them. A source array
            // shorter than 3 makes the loop throw.
            stepNew.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            stepNew.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            stepNew.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            stepNew.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            stepNew.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            stepNew.nStepRange = step.nStepRange;
            // The source name dwConditionEng maps to nConditionConditionEng. In N22 the source
            // already uses the target's name.
            stepNew.nConditionConditionEng = step.dwConditionEng;
            stepNew.nLimitUpperCap = step.nLimitUpperCap;
            // The capacity-based speed arrays have 7 elements, unlike the 5-element speed arrays
            // above. Each loop's bound must match its own array's length. Using 7 on a 5-element
            // array would throw IndexOutOfRangeException, and using 5 here would silently leave
            // the last two elements at zero.
            stepNew.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            stepNew.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            stepNew.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            // The three capacity-descend arrays follow the same 7-element rule as the
            // capacity-speed arrays.
            stepNew.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            stepNew.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            stepNew.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            // dwAuxCVVol is a single scalar copied before the pulse block.
            stepNew.dwAuxCVVol = step.dwAuxCVVol;
            // The 512-byte pulse argument block is copied as raw bytes. It is not interpreted
            // here, so whatever layout it holds passes through unchanged. The source must hold at
            // least 512 bytes.
            stepNew.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                stepNew.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            // The pulse lower voltage and pulse type are scalars that sit beside the raw pulse
            // block.
            stepNew.dwPulseVolLower = step.dwPulseVolLower;
            stepNew.dwPulseType = step.dwPulseType;
            // The three record-setting blocks are 27 bytes each and are copied byte for byte
            // without any decoding.
            stepNew.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepNew.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            stepNew.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepNew.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            stepNew.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepNew.btRecordSetting3[i] = step.btRecordSetting3[i];
            }
            // dwSingleVolt and dwAuxDiffVolt are copied unchanged.
            stepNew.dwSingleVolt = step.dwSingleVolt;
            stepNew.dwAuxDiffVolt = step.dwAuxDiffVolt;
            // dwBitmapInfoNext3 becomes dwBitMap5, which is the last bitmap in the offset-by-one
            // mapping.
            stepNew.dwBitMap5 = step.dwBitmapInfoNext3;
            // The returned record is newly built, and every array in it is freshly allocated. None
            // of it shares storage with the input.
            return stepNew;
        }
        /// <summary>
        /// 单台服务器步次数据转换（文件版本22）
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N22> listStep)
        {
            // A new list is built for the converted records. The caller's list is only read.
            List<weltaren_step_N29_9> listStepNew = new List<weltaren_step_N29_9>();
            // Order is preserved: the output element at index k comes from the input element at
            // index k, and the two lists have the same count. An empty input gives an empty
            // result, and a null list throws when the foreach starts.
            foreach (var step in listStep)
            {
                // The static type of step is weltaren_step_N22, so this call binds to the N22
                // single-step overload, not the N20 one. If one element fails to convert, the
                // exception propagates and no partial list is returned.
                listStepNew.Add(ChangeStep(step));
            }
            // The caller receives a new list, even when the input list was empty.
            return listStepNew;
        }
        /// <summary>
        /// 单台服务器步次数据转换（文件版本22）
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N22 step)
        {
            // Same mapping as the version-20 conversion for the shared fields. This version also
            // carries the auxiliary Telletia settings and the simulation settings, which are copied
            // after dwBitMap5.
            weltaren_step_N29_9 stepNew = new weltaren_step_N29_9();
            // The first part of this mapping matches the N20 overload. It differs only in source
            // names: nCycleStepID, nType, dwIntervalT, dwIntervalR, the dw-prefixed limits,
            // nConditionTime, nConditionCapacity and nConditionConditionEng.
            stepNew.nCurStepID = step.nCurStepID;
            stepNew.dwBitMap1 = step.dwBitmapInfo;
            stepNew.nCycleStepID = step.nCycleStepID;
            stepNew.dwCycleCount = step.dwCycleCount;
            stepNew.dwJumpLine = step.dwJumpLine;
            // Unlike N20, the source field here is nType rather than type.
            stepNew.nType = step.nType;
            stepNew.nSize = step.nSize;
            stepNew.nVersion = step.nVersion;
            stepNew.nIntervalTime = step.IntervalTime;
            stepNew.dwIntervalV = step.IntervalV;
            stepNew.dwIntervalI = step.IntervalI;
            // In this layout only the time, voltage and current intervals remain unprefixed. The T
            // and R intervals carry the dw prefix.
            stepNew.dwIntervalT = step.dwIntervalT;
            stepNew.dwIntervalR = step.dwIntervalR;
            // This line is the only explicit conversion in the method. The value is turned into an
            // int before assignment, while every other field in both overloads is assigned as it
            // is.
            stepNew.dwLimitLowerV = (int)step.dwLimitLowerV;
            stepNew.dwLimitUpperV = step.dwLimitUpperV;
            stepNew.dwLimitLowerI = step.dwLimitLowerI;
            stepNew.dwLimitUpperI = step.dwLimitUpperI;
            stepNew.dwLimitUpperTemp = step.dwLimitUpperTemp;
            stepNew.dwLimitLowerTemp = step.dwLimitLowerTemp;
            stepNew.dwProtectDelayTime = step.dwProtectDelayTime;
            stepNew.dwConditionCurrent = step.dwConditionCurrent;
            // The source names here already match the target, unlike N20, where the source was
            // dwConditionTime.
            stepNew.nConditionTime = step.nConditionTime;
            stepNew.dwConditionVoltage = step.dwConditionVoltage;
            stepNew.nConditionCapacity = step.nConditionCapacity;
            stepNew.dwConditionVoltageChange = step.dwConditionVoltageChange;
            stepNew.dwConditionTempature = step.dwConditionTempature;
            stepNew.dwConditionPower = step.dwConditionPower;
            stepNew.dwConditionResistance = step.dwConditionResistance;
            stepNew.dwConditionStopCur = step.dwConditionStopCur;
            stepNew.dwConditionStopVol = step.dwConditionStopVol;
            stepNew.dwProtectDetalVolTime = step.dwProtectDetalVolTime;
            stepNew.dwProtectDetalVol = step.dwProtectDetalVol;
            stepNew.dwReservedParam1 = step.dwReservedParam1;
            stepNew.dwReservedParam2 = step.dwReservedParam2;
            stepNew.dwPlatVol1 = step.dwPlatVol1;
            stepNew.dwPlatVol2 = step.dwPlatVol2;
            stepNew.dwPlatVol3 = step.dwPlatVol3;
            // The bitmap mapping is again offset by one: dwBitmapInfoNext goes to dwBitMap2, and
            // so on up to dwBitmapInfoNext3, which goes to dwBitMap5.
            stepNew.dwBitMap2 = step.dwBitmapInfoNext;
            stepNew.dwAuxConditionTempH = step.dwAuxConditionTempH;
            stepNew.dwAuxConditionTempL = step.dwAuxConditionTempL;
            stepNew.dwAuxConditionVoltH = step.dwAuxConditionVoltH;
            stepNew.dwAuxConditionVoltL = step.dwAuxConditionVoltL;
            stepNew.dwAuxConditionCurrH = step.dwAuxConditionCurrH;
            stepNew.dwAuxConditionCurrL = step.dwAuxConditionCurrL;
            stepNew.dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp;
            stepNew.dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp;
            stepNew.dwAuxLimitUpperV = step.dwAuxLimitUpperV;
            stepNew.dwAuxLimitLowerV = step.dwAuxLimitLowerV;
            stepNew.dwAuxLimitUpperI = step.dwAuxLimitUpperI;
            stepNew.dwAuxLimitLowerI = step.dwAuxLimitLowerI;
            stepNew.nAuxIntervalTime = step.nAuxIntervalTime;
            stepNew.dwAuxIntervalI = step.dwAuxIntervalI;
            stepNew.dwAuxIntervalV = step.dwAuxIntervalV;
            stepNew.dwAuxIntervalTemp = step.dwAuxIntervalTemp;
            // This copy follows the same 8-element rule as in the N20 overload. The source must be
            // non-null with at least 8 entries, and the target gets its own new array.
            stepNew.dwAuxChannelMapBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepNew.dwAuxChannelMapBitmap[i] = step.dwAuxChannelMapBitmap[i];
            }
            stepNew.dwAuxChannelBitmap = new uint[8];
            for (int i = 0; i < 8; i++)
            {
                stepNew.dwAuxChannelBitmap[i] = step.dwAuxChannelBitmap[i];
            }
            // dwBitmapInfoNext1 becomes dwBitMap3.
            stepNew.dwBitMap3 = step.dwBitmapInfoNext1;
            stepNew.dwTelletia_CCTime = step.dwTelletia_CCTime;
            stepNew.dwTelletia_PrtVolUpper = step.dwTelletia_PrtVolUpper;
            stepNew.dwTelletia_PrtVolLower = step.dwTelletia_PrtVolLower;
            // The Telletia speed, bias and descend arrays use the same 5-element bound as in the
            // N20 overload, three arrays per group.
            stepNew.dwTelletia_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CVSpeedSetting1[i] = step.dwTelletia_CVSpeedSetting1[i];
            }
            stepNew.dwTelletia_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CVSpeedSetting2[i] = step.dwTelletia_CVSpeedSetting2[i];
            }
            stepNew.dwTelletia_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CVSpeedSetting3[i] = step.dwTelletia_CVSpeedSetting3[i];
            }
            stepNew.dwTelletia_PrtCurAbs = step.dwTelletia_PrtCurAbs;
            stepNew.dwTelletia_PrtCurPerCentage = step.dwTelletia_PrtCurPerCentage;
            stepNew.dwTelletia_VolBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_VolBiasSetting1[i] = step.dwTelletia_VolBiasSetting1[i];
            }
            stepNew.dwTelletia_VolBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_VolBiasSetting2[i] = step.dwTelletia_VolBiasSetting2[i];
            }
            stepNew.dwTelletia_VolBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_VolBiasSetting3[i] = step.dwTelletia_VolBiasSetting3[i];
            }
            stepNew.dwTelletia_VolDescendErrorCount = step.dwTelletia_VolDescendErrorCount;
            stepNew.dwTelletia_PrtVolAbs = step.dwTelletia_PrtVolAbs;
            stepNew.dwTelletia_PrtVolPerCentage = step.dwTelletia_PrtVolPerCentage;
            stepNew.dwTelletia_CurBiasSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CurBiasSetting1[i] = step.dwTelletia_CurBiasSetting1[i];
            }
            stepNew.dwTelletia_CurBiasSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CurBiasSetting2[i] = step.dwTelletia_CurBiasSetting2[i];
            }
            stepNew.dwTelletia_CurBiasSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_CurBiasSetting3[i] = step.dwTelletia_CurBiasSetting3[i];
            }
            stepNew.dwTelletia_CurRiseErrorCount = step.dwTelletia_CurRiseErrorCount;
            stepNew.dwTelletia_VolRiseErrorCount = step.dwTelletia_VolRiseErrorCount;
            stepNew.dwTelletia_DCVDescendSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_DCVDescendSetting1[i] = step.dwTelletia_DCVDescendSetting1[i];
            }
            stepNew.dwTelletia_DCVDescendSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_DCVDescendSetting2[i] = step.dwTelletia_DCVDescendSetting2[i];
            }
            stepNew.dwTelletia_DCVDescendSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_DCVDescendSetting3[i] = step.dwTelletia_DCVDescendSetting3[i];
            }
            stepNew.dwTelletia_VolJumpValue = step.dwTelletia_VolJumpValue;
            stepNew.dwTelletia_POVolUpper = step.dwTelletia_POVolUpper;
            stepNew.dwTelletia_POVolLower = step.dwTelletia_POVolLower;
            stepNew.nTelletia_CapMult = step.nTelletia_CapMult;
            stepNew.dwTelletia_VolLower_VolInspect = step.dwTelletia_VolLower_VolInspect;
            stepNew.nTelletia_CapMult_Upper = step.nTelletia_CapMult_Upper;
            stepNew.nTelletia_CapMult_Lower = step.nTelletia_CapMult_Lower;
            // dwBitmapInfoNext2 becomes dwBitMap4.
            stepNew.dwBitMap4 = step.dwBitmapInfoNext2;
            stepNew.dwDCR = step.dwDCR;
            stepNew.dwAux_DCR = step.dwAux_DCR;
            // These are five condition arrays of 3 elements each, copied the same way as in the
            // N20 overload.
            stepNew.dwStepConditon1 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon1[i] = step.dwStepConditon1[i];
            }
            stepNew.dwStepConditon2 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon2[i] = step.dwStepConditon2[i];
            }
            stepNew.dwStepConditon3 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon3[i] = step.dwStepConditon3[i];
            }
            stepNew.dwStepConditon4 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon4[i] = step.dwStepConditon4[i];
            }
            stepNew.dwStepConditon5 = new uint[3];
            for (int i = 0; i < 3; i++)
            {
                stepNew.dwStepConditon5[i] = step.dwStepConditon5[i];
            }
            stepNew.nStepRange = step.nStepRange;
            // The source already uses the name nConditionConditionEng, so no rename is needed
            // here.
            stepNew.nConditionConditionEng = step.nConditionConditionEng;
            stepNew.nLimitUpperCap = step.nLimitUpperCap;
            // The capacity arrays keep the 7-element bound, which is different from the 5-element
            // speed arrays above.
            stepNew.dwTelletia_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_CVCapSpeedSetting1[i] = step.dwTelletia_CVCapSpeedSetting1[i];
            }
            stepNew.dwTelletia_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_CVCapSpeedSetting2[i] = step.dwTelletia_CVCapSpeedSetting2[i];
            }
            stepNew.dwTelletia_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_CVCapSpeedSetting3[i] = step.dwTelletia_CVCapSpeedSetting3[i];
            }
            stepNew.dwTelletia_DCVCapDescendSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_DCVCapDescendSetting1[i] = step.dwTelletia_DCVCapDescendSetting1[i];
            }
            stepNew.dwTelletia_DCVCapDescendSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_DCVCapDescendSetting2[i] = step.dwTelletia_DCVCapDescendSetting2[i];
            }
            stepNew.dwTelletia_DCVCapDescendSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_DCVCapDescendSetting3[i] = step.dwTelletia_DCVCapDescendSetting3[i];
            }
            stepNew.dwAuxCVVol = step.dwAuxCVVol;
            // The pulse block is 512 raw bytes, copied without interpretation.
            stepNew.btPulseStepArg = new byte[512];
            for (int i = 0; i < 512; i++)
            {
                stepNew.btPulseStepArg[i] = step.btPulseStepArg[i];
            }
            stepNew.dwPulseVolLower = step.dwPulseVolLower;
            stepNew.dwPulseType = step.dwPulseType;
            // These are three 27-byte record-setting blocks, copied byte for byte.
            stepNew.btRecordSetting1 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepNew.btRecordSetting1[i] = step.btRecordSetting1[i];
            }
            stepNew.btRecordSetting2 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepNew.btRecordSetting2[i] = step.btRecordSetting2[i];
            }
            stepNew.btRecordSetting3 = new byte[27];
            for (int i = 0; i < 27; i++)
            {
                stepNew.btRecordSetting3[i] = step.btRecordSetting3[i];
            }
            stepNew.dwSingleVolt = step.dwSingleVolt;
            stepNew.dwAuxDiffVolt = step.dwAuxDiffVolt;
            // dwBitmapInfoNext3 becomes dwBitMap5. Every field assigned after this line exists
            // only in this overload, so an N20 record converts with all of them left at their
            // defaults.
            stepNew.dwBitMap5 = step.dwBitmapInfoNext3;
            // The auxiliary Telletia fields keep identical names on both sides and are copied
            // unchanged.
            stepNew.dwTelletia_Aux_CCTime = step.dwTelletia_Aux_CCTime;
            stepNew.dwTelletia_Aux_VolUpper = step.dwTelletia_Aux_VolUpper;
            stepNew.dwTelletia_Aux_VolLower = step.dwTelletia_Aux_VolLower;
            stepNew.dwTelletia_Aux_FirstTemUpper = step.dwTelletia_Aux_FirstTemUpper;
            stepNew.dwTelletia_Aux_SecondTemUpper = step.dwTelletia_Aux_SecondTemUpper;
            stepNew.dwTelletia_Aux_VolErrorCount = step.dwTelletia_Aux_VolErrorCount;
            // The auxiliary groups follow the same split of lengths as the main Telletia groups.
            // CV speed settings have 5 elements and capacity speed settings have 7, with three
            // arrays each.
            stepNew.dwTelletia_Aux_CVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_Aux_CVSpeedSetting1[i] = step.dwTelletia_Aux_CVSpeedSetting1[i];
            }
            stepNew.dwTelletia_Aux_CVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_Aux_CVSpeedSetting2[i] = step.dwTelletia_Aux_CVSpeedSetting2[i];
            }
            stepNew.dwTelletia_Aux_CVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_Aux_CVSpeedSetting3[i] = step.dwTelletia_Aux_CVSpeedSetting3[i];
            }
            // The auxiliary capacity speed arrays have 7 elements each. A bound of 5 here would
            // leave the last two entries at zero.
            stepNew.dwTelletia_Aux_CVCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_Aux_CVCapSpeedSetting1[i] = step.dwTelletia_Aux_CVCapSpeedSetting1[i];
            }
            stepNew.dwTelletia_Aux_CVCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_Aux_CVCapSpeedSetting2[i] = step.dwTelletia_Aux_CVCapSpeedSetting2[i];
            }
            stepNew.dwTelletia_Aux_CVCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_Aux_CVCapSpeedSetting3[i] = step.dwTelletia_Aux_CVCapSpeedSetting3[i];
            }
            // The CV absolute and percentage values and the two temperature upper limits are
            // scalars that sit between the CV and CCD array groups.
            stepNew.dwTelletia_Aux_CVAbs = step.dwTelletia_Aux_CVAbs;
            stepNew.dwTelletia_Aux_CVPercent = step.dwTelletia_Aux_CVPercent;
            stepNew.dwTelletia_Aux_CVFirstTemUpper = step.dwTelletia_Aux_CVFirstTemUpper;
            stepNew.dwTelletia_Aux_CVSecondTemUpper = step.dwTelletia_Aux_CVSecondTemUpper;
            // The CCD voltage-speed arrays use the 5-element bound.
            stepNew.dwTelletia_Aux_CCDCVSpeedSetting1 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_Aux_CCDCVSpeedSetting1[i] = step.dwTelletia_Aux_CCDCVSpeedSetting1[i];
            }
            stepNew.dwTelletia_Aux_CCDCVSpeedSetting2 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_Aux_CCDCVSpeedSetting2[i] = step.dwTelletia_Aux_CCDCVSpeedSetting2[i];
            }
            stepNew.dwTelletia_Aux_CCDCVSpeedSetting3 = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                stepNew.dwTelletia_Aux_CCDCVSpeedSetting3[i] = step.dwTelletia_Aux_CCDCVSpeedSetting3[i];
            }
            // The CCD capacity-speed arrays use the 7-element bound.
            stepNew.dwTelletia_Aux_CCDCapSpeedSetting1 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_Aux_CCDCapSpeedSetting1[i] = step.dwTelletia_Aux_CCDCapSpeedSetting1[i];
            }
            stepNew.dwTelletia_Aux_CCDCapSpeedSetting2 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_Aux_CCDCapSpeedSetting2[i] = step.dwTelletia_Aux_CCDCapSpeedSetting2[i];
            }
            stepNew.dwTelletia_Aux_CCDCapSpeedSetting3 = new uint[7];
            for (int i = 0; i < 7; i++)
            {
                stepNew.dwTelletia_Aux_CCDCapSpeedSetting3[i] = step.dwTelletia_Aux_CCDCapSpeedSetting3[i];
            }
            // From here to the simulation block, the values are scalar copies with matching names
            // on both sides.
            stepNew.dwTelletia_Aux_CCDVolAscendErrorCount = step.dwTelletia_Aux_CCDVolAscendErrorCount;
            // These two fields use the dTelletia_ prefix rather than dwTelletia_. The names are
            // the same on both sides, so they are copied directly.
            stepNew.dTelletia_Aux_VolJumpValue = step.dTelletia_Aux_VolJumpValue;
            stepNew.dTelletia_Aux_TemJumpValue = step.dTelletia_Aux_TemJumpValue;
            // These two CC protection absolute values close the Telletia section.
            stepNew.dwTelletia_CCPrtcurAbs = step.dwTelletia_CCPrtcurAbs;
            stepNew.dwTelletia_CCPrtVolAbs = step.dwTelletia_CCPrtVolAbs;
            // The identifier buffer is copied as raw bytes over its full GUIDLENGTH length, so any
            // trailing bytes are carried over as they are. The source must hold at least
            // GUIDLENGTH bytes.
            stepNew.btSimGuid = new byte[GUIDLENGTH];
            for (int i = 0; i < GUIDLENGTH; i++)
            {
                stepNew.btSimGuid[i] = step.btSimGuid[i];
            }
            // The simulation mode and the two unit bytes are copied unchanged. This method does
            // not interpret them.
            stepNew.btSimMode = step.btSimMode;
            stepNew.btTimeUnit = step.btTimeUnit;
            stepNew.btValueUnit = step.btValueUnit;
            stepNew.nTimeColume = step.nTimeColume;
            stepNew.nValueColume = step.nValueColume;
            // dwSimMul is a plain scalar copy.
            stepNew.dwSimMul = step.dwSimMul;
            // The start and end rows are copied as they are. This method applies no range rule to
            // them.
            stepNew.Sim_StartRow = step.Sim_StartRow;
            stepNew.Sim_EndRow = step.Sim_EndRow;
            // Both path buffers are MAX_PATH bytes long and are copied byte by byte, not as
            // strings. Any padding after a terminator, and the text encoding, therefore carry over
            // unchanged. The source must hold at least MAX_PATH bytes.
            stepNew.TPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                stepNew.TPath[i] = step.TPath[i];
            }
            // The old-path buffer follows the same MAX_PATH byte-copy rule as TPath.
            stepNew.TOldPath = new byte[MAX_PATH];
            for (int i = 0; i < MAX_PATH; i++)
            {
                stepNew.TOldPath[i] = step.TOldPath[i];
            }
            // The result holds every field this layout provides. Any target field not assigned
            // above keeps its type default.
            return stepNew;
        }

        /// <summary>
        /// 单台服务器步次数据转换（文件版本23）
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N23> listStep)
        {
            // The result list is built in the same way as the N22 list overload: a new list, the
            // input order kept, and an empty input giving an empty output.
            List<weltaren_step_N29_9> listStepNew = new List<weltaren_step_N29_9>();
            foreach (var step in listStep)
            {
                // Each element is converted by the single-step overload that matches weltaren_step_N23.
                listStepNew.Add(ChangeStep(step));
            }
            // The returned list has exactly one converted record per input element. If any element
            // fails to convert, the exception propagates instead of returning a partial list.
            return listStepNew;
        }
    }
}
