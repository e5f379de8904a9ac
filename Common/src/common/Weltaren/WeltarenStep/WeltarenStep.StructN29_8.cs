/*
 * Declares a fixed-layout value type whose fields are marshaled to and from an unmanaged block of
 * step parameters, one field after another with no padding between them. Declaration order is byte
 * order: each field's offset is the sum of the sizes of every field above it. Reading or writing
 * it through Marshal (PtrToStructure, StructureToPtr, SizeOf) therefore depends on each field
 * keeping its type, position and array length. Counted arrays are inline runs of exactly their
 * declared element count, and nested struct fields add their own marshaled size at their position.
 * No member has behavior; the type is pure data.
 */
using System.Runtime.InteropServices;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {

        /// <summary>
        /// Sequential keeps declaration order, and Pack = 1 removes the alignment padding the
        /// runtime would otherwise insert, so an 8-byte field directly follows whatever precedes
        /// it. CharSet.Ansi governs only string and char fields, and there are none here: every
        /// text-like member is a byte array copied as raw bytes, with no terminator added or
        /// stripped and no encoding applied.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct weltaren_step_N29_8
        {
            /// <summary>
            /// Offsets start at zero here: the first eight uints fill bytes 0 to 31.
            /// </summary>
            public uint nCurStepID;
            /// <summary>
            /// dwBitMapInfo1 through dwBitMapInfo9 are spread through the layout rather than
            /// grouped. Each is a plain uint, and nothing in this type interprets its bits.
            /// </summary>
            public uint dwBitMapInfo1;
            public uint nCycleStepID;
            public uint dwCycleCount;
            public uint dwJumpLine;
            public uint nType;
            public uint nSize;
            public uint nVersion;
            /// <summary>
            /// nIntervalTime is an 8-byte ulong at offset 32, which happens to be a multiple of 8.
            /// Several later 8-byte fields are not, as nConditionCapacity and nAuxIntervalTime
            /// show.
            /// </summary>
            public ulong nIntervalTime;
            public uint dwIntervalV;
            public uint dwIntervalI;
            public uint dwIntervalT;
            public uint dwIntervalR;
            public uint dwLimitLowerV;
            public uint dwLimitUpperV;
            public uint dwLimitLowerI;
            public uint dwLimitUpperI;
            public uint dwLimitUpperTemp;
            public uint dwLimitLowerTemp;
            public uint dwProtectDelayTime;
            public uint dwConditionCurrent;
            public ulong nConditionTime;
            public uint dwConditionVoltage;
            /// <summary>
            /// nConditionCapacity starts at offset 100: nConditionTime sits at 88, its 8 bytes end
            /// at 96, and the 4-byte dwConditionVoltage ends at 100. Default packing would have
            /// moved this long to 104 and shifted every field below it, so Pack = 1 must stay for
            /// the layout to match.
            /// </summary>
            public long nConditionCapacity;
            public uint dwConditionVoltageChange;
            public uint dwConditionTempature;
            public uint dwConditionPowerr;
            public uint dwConditionResistance;
            public uint dwConditionStopCur;
            public uint dwConditionStopVol;
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public uint dwPlatVol1;
            public uint dwPlatVol2;
            public uint dwPlatVol3;
            public uint dwBitMapInfo2;
            public uint dwAuxConditionTempH;
            public uint dwAuxConditionTempL;
            public uint dwAuxConditionVoltH;
            public uint dwAuxConditionVoltL;
            public uint dwAuxConditionCurrH;
            public uint dwAuxConditionCurrL;
            public uint dwAuxLimitUpperTemp;
            public uint dwAuxLimitLowerTemp;
            public uint dwAuxLimitUpperV;
            public uint dwAuxLimitLowerV;
            public uint dwAuxLimitUpperI;
            public uint dwAuxLimitLowerI;
            /// <summary>
            /// nAuxIntervalTime lands at offset 212, again not a multiple of 8. The thirteen uints
            /// from dwBitMapInfo2 (offset 160) through dwAuxLimitLowerI end exactly there.
            /// </summary>
            public ulong nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// Each 8-element uint array occupies 32 bytes inline. dwAuxChannelMapBitmap covers
            /// offsets 232 to 263 and dwAuxChannelBitmap covers 264 to 295, which puts
            /// dwBitMapInfo3 at 296.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;
            public uint dwBitMapInfo3;
            public uint dwTelletia_CCTime;
            public uint dwTelletia_PrtVolUpper;
            public uint dwTelletia_PrtVolLower;
            /// <summary>
            /// The numbered Setting arrays come in threes of equal length. Each 5-element uint
            /// array adds 20 bytes, so every offset below depends on all three staying at 5.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting3;
            public uint dwTelletia_PrtCurAbs;
            public uint dwTelletia_PrtCurPerCentage;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting3;
            public uint dwTelletia_VolDescendErrorCount;
            public uint dwTelletia_PrtVolAbs;
            public uint dwTelletia_PrtVolPerCentage;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting3;
            public uint dwTelletia_CurRiseErrorCount;
            public uint dwTelletia_VolRiseErrorCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting3;
            public uint dwTelletia_VolJumpValue;
            public uint dwTelletia_POVolUpper;
            public uint dwTelletia_POVolLower;
            /// <summary>
            /// These longs are 8 bytes each and, like nConditionCapacity, sit wherever the
            /// preceding uints leave them, with no rounding up to 8.
            /// </summary>
            public long nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public long nTelletia_CapMult_Upper;
            public long nTelletia_CapMult_Lower;
            public uint dwBitMapInfo4;
            public uint dwDCR;
            public uint dwAux_DCR;
            /// <summary>
            /// The five 3-element uint arrays take 12 bytes each, 60 bytes in all, before
            /// nStepRange.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon5;
            /// <summary>
            /// Three consecutive longs take 24 bytes.
            /// </summary>
            public long nStepRange;
            public long nConditionConditionEng;
            public long nLimitUpperCap;
            /// <summary>
            /// The six 7-element uint arrays from here through dwTelletia_DCVCapDescendSetting3
            /// take 28 bytes each, 168 bytes in all.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;
            public uint dwAuxCVVol;
            /// <summary>
            /// btPulseStepArg is 512 raw bytes with no structure applied by this type. Any reader
            /// has to split it into values itself.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;
            public uint dwPulseVolLower;
            public uint dwPulseType;
            /// <summary>
            /// The three 27-byte arrays add 81 bytes together. Because 81 is not a multiple of 4,
            /// dwSingleVolt and the uints after it lose whatever 4-byte alignment btRecordSetting1
            /// started with.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;
            public uint dwSingleVolt;
            public uint dwAuxDiffVolt;
            public uint dwBitMapInfo5;
            public uint dwTelletia_Aux_CCTime;
            public uint dwTelletia_Aux_VolUpper;
            public uint dwTelletia_Aux_VolLower;
            public uint dwTelletia_Aux_FirstTemUpper;
            public uint dwTelletia_Aux_SecondTemUpper;
            public uint dwTelletia_Aux_VolErrorCount;
            /// <summary>
            /// The Aux speed groups follow the same pattern as the main ones: three 5-element
            /// arrays (60 bytes), then three 7-element arrays (84 bytes).
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting3;
            public uint dwTelletia_Aux_CVAbs;
            public uint dwTelletia_Aux_CVPercent;
            public uint dwTelletia_Aux_CVFirstTemUpper;
            public uint dwTelletia_Aux_CVSecondTemUpper;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting3;
            public uint dwTelletia_Aux_CCDVolAscendErrorCount;
            public uint dTelletia_Aux_VolJumpValue;
            public uint dTelletia_Aux_TemJumpValue;
            public uint dwTelletia_CCPrtcurAbs;
            public uint dwTelletia_CCPrtVolAbs;
            /// <summary>
            /// Lengths given by named constants are fixed at compile time. Changing such a constant
            /// resizes this field and moves every offset below it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;
            /// <summary>
            /// The three single bytes that follow put nTimeColume 3 bytes past the end of
            /// btSimGuid.
            /// </summary>
            public byte btSimMode;
            public byte btTimeUnit;
            public byte btValueUnit;
            public int nTimeColume;
            public int nValueColume;
            public uint dwSimMul;
            /// <summary>
            /// Sim_StartRow and Sim_EndRow are signed 8-byte values placed back to back without
            /// alignment.
            /// </summary>
            public long Sim_StartRow;
            public long Sim_EndRow;
            /// <summary>
            /// TPath and TOldPath hold whatever bytes were written into them. Because CharSet does
            /// not touch byte arrays, decoding the text and finding any terminator inside the
            /// MAX_PATH bytes are left to the code that reads them.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;
            public uint dwMainAuxDelayTime;
            public uint dwStepDelayTime;
            public uint dwContinueDelayTime;
            public uint dwPressureDelayTime;
            public uint dwPressureUpper;
            public uint dwPressureLower;
            /// <summary>
            /// btControlValue and the five bt80StepConditon arrays are raw byte blocks of
            /// constant-defined length, copied as-is in both directions.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONTROL_STEP_PARAM_LENGTH)]
            public byte[] btControlValue;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon5;
            /// <summary>
            /// bGUIGState is a 4-byte int, not a bool. The marshaler passes its value through
            /// unchanged, and any zero or nonzero test is up to its readers.
            /// </summary>
            public int bGUIGState;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;
            public uint dwBitMapInfo6;
            public uint dwPressureConDelayTime;
            public uint dwVacuumPressureLeakageRate;
            public uint dwVacuumPressureLeakageRateTime;
            public uint dwVacuumPressure;
            public uint dwVacuumPressureTime;
            public uint dwReleasePressureLeakageRate;
            public uint dwReleasePressureLeakageRateTime;
            public uint dwReleasePressure;
            public uint dwReleasePressureTime;
            public uint dwBeginHoldAfterATime;
            public uint dwFormationPressure;
            public uint dwVoltageChange;
            /// <summary>
            /// bIsPopMachine1 is a single byte, so dwTempatureChangeTime starts one byte after it.
            /// </summary>
            public byte bIsPopMachine1;
            public uint dwTempatureChangeTime;
            /// <summary>
            /// Five single bytes run from btChannelCount through bCutoffVoltBeginStep, 5 bytes in
            /// total, before the next uint.
            /// </summary>
            public byte btChannelCount;
            public byte bIsPopMachine2;
            public byte bPrtVoltUpperBeginStep;
            public byte bPrtVoltLowerBeginStep;
            public byte bCutoffVoltBeginStep;
            public uint dPrtVoltUpperFree;
            public uint dPrtVoltLowerFree;
            public uint dAuxPrtVoltUpperFree;
            public uint dAuxPrtVoltLowerFree;
            public uint dAuxPrtTempUpperFree;
            public uint dAuxPrtTempLowerFree;
            /// <summary>
            /// The memory order here is byte, GUID-length array, byte, GUID-length array, so
            /// limtcondtion1expre2 sits directly after limtcondtion2.
            /// </summary>
            public byte limtcondtion1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre1;
            public byte limtcondtion2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre2;
            /// <summary>
            /// Six uints in upper/lower pairs, 24 bytes.
            /// </summary>
            public uint dPrtTemperatureUpper1;
            public uint dPrtTemperatureLower1;
            public uint dPrtTemperatureUpper2;
            public uint dPrtTemperatureLower2;
            public uint dPrtTemperatureUpper3;
            public uint dPrtTemperatureLower3;
            public uint dwBitMapInfo7;
            public uint dwVolProtectUp;
            public uint dwVolProtectLow;
            public uint dwDFStopRecodeTime;
            public uint dwDFProtectRecodeTime;
            public uint wTimeJmpType;
            /// <summary>
            /// stCtrlStep is embedded inline, not referenced. Its full marshaled size sits at this
            /// position, and any change to that struct moves every field below.
            /// </summary>
            public StCtrlStep stCtrlStep;
            /// <summary>
            /// The expression names and texts are raw byte arrays of constant-defined length,
            /// alternating name, text, name, text.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression2;
            public uint dwNominalCapacity;
            public uint dwStablePressureTime;
            /// <summary>
            /// Unlike most fields above, these free and rest thresholds are signed ints, so a
            /// stored value with the top bit set reads as negative.
            /// </summary>
            public int nFreeVoltH;
            public int nFreeVoltL;
            public int nFreeTempH;
            public int nFreeTempL;
            public long nLimitPowEx;
            public uint dwUnitCaptQuality;
            public int nRestVoltH;
            public int nRestVoltL;
            public int nRestVoltTime;
            /// <summary>
            /// prtSafe is another nested struct laid out inline at its own marshaled size.
            /// </summary>
            public stPrtSafe prtSafe;
            public int nSafeAuxTempU;
            /// <summary>
            /// The two byte counters together take 2 bytes, so nCycleIR starts 2 bytes after them.
            /// </summary>
            public byte nSafeAuxTempErrCount;
            public byte nSafeAuxTempSmokeCount;
            public int nCycleIR;
            public int nCycleIRDV;
            public int nThermostatTempH;
            public int nThermostatTempL;
            public int nThermostatPressH;
            public int nThermostatPressL;
            public int nAuxTempJump;
            /// <summary>
            /// nLimitLowerCap is a ulong. Switching it between long and ulong would keep every
            /// offset but change how a value with the top bit set is read.
            /// </summary>
            public ulong nLimitLowerCap;
            public int dTelletiaProTemp42;
            /// <summary>
            /// The short counters, such as nTelletiaProTempCount42, nSeond_Cnt and the ErrCnt
            /// fields, are 2 bytes. An int or uint that follows one starts at an offset that is not
            /// a multiple of four.
            /// </summary>
            public short nTelletiaProTempCount42;
            public int dTelletiaProTempTime42;
            public int dTelletiaProVol42;
            public short nTelletiaProVolCount42;
            public int dTelletiaProVolTime42;
            public int nPressureJump;
            public int nCycleDiffMAV;
            public int nSecond_Vol_V1;
            public short nSeond_Cnt;
            public uint unSecond_Time_V1;
            public int nSecond_Vol_V2;
            public uint unSecond_Time_V2;
            /// <summary>
            /// The V31, V32 and V33 groups repeat one pattern: two ulongs, a uint, a short and a
            /// uint, which is 8 + 8 + 4 + 2 + 4 = 26 bytes per group.
            /// </summary>
            public ulong nSecond_CapacityDown_V31;
            public ulong nSecond_CapacityUp_V31;
            public uint dwSecond_Abs_V31;
            public short nSecond_Cnt_V31;
            public uint unSecond_Time_V31;
            public ulong nSecond_CapacityDown_V32;
            public ulong nSecond_CapacityUp_V32;
            public uint dwSecond_Abs_V32;
            public short nSecond_Cnt_V32;
            public uint unSecond_Time_V32;
            /// <summary>
            /// dwBitMapInfo8 sits between the V32 and V33 groups rather than at a group boundary
            /// elsewhere.
            /// </summary>
            public uint dwBitMapInfo8;
            public ulong nSecond_CapacityDown_V33;
            public ulong nSecond_CapacityUp_V33;
            public uint dwSecond_Abs_V33;
            public short nSecond_Cnt_V33;
            public uint unSecond_Time_V33;
            public int nSecond_CCVolDown_V4;
            public uint unSecond_Time_V4;
            /// <summary>
            /// btSecond_Sign_V5 is a single byte, so the V5 ints after it start one byte later than
            /// a uint would have put them.
            /// </summary>
            public byte btSecond_Sign_V5;
            public int nSecond_VolUp_V5;
            public int nSecond_VolDown_V5;
            public uint nSecond_DelayTime_V5;
            public uint unSecond_Time_V5;
            public int nSecond_VolJump_V6;
            public uint unSecond_Time_V6;
            public int nSecond_Vol_V7;
            public int nSecond_Precent_V7;
            public uint unSecond_Time_V7;
            public int nSecond_Temp_T1;
            public short nSecond_Cnt_T1;
            public uint unSecond_Time_T1;
            public int nSecond_TempUp_T2;
            public uint unSecond_Time_T2;
            public int nSecond_TempUpAux_T3;
            public uint unSecond_Time_T3;
            public int nSecond_TempUp_T4;
            public uint unSecond_Time_T4;
            public uint nSecond_Press_P1;
            public uint unSecond_Time_P1;
            public uint nSecond_Press_P2;
            public uint unSecond_Time_P2;
            public short nSecond_Cnt_S1;
            public uint unSecond_Time_S1;
            /// <summary>
            /// limtSecond holds five nested structs inline. As with St80StepConditon, it must have
            /// exactly five elements when marshaled out.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_limt[] limtSecond;
            /// <summary>
            /// TmpContinue is embedded inline at its own marshaled size.
            /// </summary>
            public stTempContinue TmpContinue;
            /// <summary>
            /// The FTL, FTR and FTU groups each follow one pattern. Items 1 and 2 are up, down and
            /// time (12 bytes each), item 3 is temperature, error count and time (4 + 2 + 4 = 10),
            /// and items 4 and 5 are value and time (8 each). That makes 50 bytes per group.
            /// </summary>
            public int nFTL1_TempUp;
            public int nFTL1_TempDown;
            public uint nFTL1_Time;
            public int nFTL2_TempUp;
            public int nFTL2_TempDown;
            public uint nFTL2_Time;
            public int nFTL3_Temp;
            public short nFTL3_ErrCnt;
            public uint nFTL3_Time;
            public int nFTL4_ALLTempUp;
            public uint nFTL4_Time;
            public int nFTL5_FREETempUp;
            public uint nFTL5_Time;
            public int nFTR1_TempUp;
            public int nFTR1_TempDown;
            public uint nFTR1_Time;
            public int nFTR2_TempUp;
            public int nFTR2_TempDown;
            public uint nFTR2_Time;
            public int nFTR3_Temp;
            public short nFTR3_ErrCnt;
            public uint nFTR3_Time;
            public int nFTR4_ALLTempUp;
            public uint nFTR4_Time;
            public int nFTR5_FREETempUp;
            public uint nFTR5_Time;
            public int nFTU1_TempUp;
            public int nFTU1_TempDown;
            public uint nFTU1_Time;
            public int nFTU2_TempUp;
            public int nFTU2_TempDown;
            public uint nFTU2_Time;
            public int nFTU3_Temp;
            public short nFTU3_ErrCnt;
            public uint nFTU3_Time;
            public int nFTU4_ALLTempUp;
            public uint nFTU4_Time;
            public int nFTU5_FREETempUp;
            public uint nFTU5_Time;
            /// <summary>
            /// The FTD group follows the same pattern, except that dwBitMapInfo9 is inserted after
            /// nFTD3_Time.
            /// </summary>
            public int nFTD1_TempUp;
            public int nFTD1_TempDown;
            public uint nFTD1_Time;
            public int nFTD2_TempUp;
            public int nFTD2_TempDown;
            public uint nFTD2_Time;
            public int nFTD3_Temp;
            public short nFTD3_ErrCnt;
            public uint nFTD3_Time;
            /// <summary>
            /// Because of this field, the FTD block spans 54 bytes instead of the 50 of the FTL,
            /// FTR and FTU blocks.
            /// </summary>
            public uint dwBitMapInfo9;
            public int nFTD4_ALLTempUp;
            public uint nFTD4_Time;
            public int nFTD5_FREETempUp;
            public uint nFTD5_Time;
            /// <summary>
            /// The FP group repeats the 50-byte pattern with pressure in place of temperature.
            /// nFP3_ErrCnt is again a 2-byte short.
            /// </summary>
            public int nFP1_PressUp;
            public int nFP1_PressDown;
            public uint nFP1_Time;
            public int nFP2_PressUp;
            public int nFP2_PressDown;
            public uint nFP2_Time;
            public int nFP3_Press;
            public short nFP3_ErrCnt;
            public uint nFP3_Time;
            public int nFP4_ALLPressUp;
            public uint nFP4_Time;
            public int nFP5_FREEPressUp;
            public uint nFP5_Time;
            /// <summary>
            /// nDTemp is signed while nDTime and nCutoffSOC are unsigned, and all three are 4
            /// bytes.
            /// </summary>
            public int nDTemp;
            public uint nDTime;
            /// <summary>
            /// nCutoffSOC is the last field. With Pack = 1 there is no trailing padding, so
            /// Marshal.SizeOf for the type ends exactly 4 bytes past its offset.
            /// </summary>
            public uint nCutoffSOC;


        };
    }
}
