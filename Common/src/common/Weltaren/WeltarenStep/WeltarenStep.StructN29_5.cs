/*
 * Declares a managed struct whose fields follow the C types in their comments (unsigned int,
 * __int64, fixed arrays, nested structs), so that one value can be marshalled to or from a
 * contiguous byte block. The struct holds no logic. Its fields are scalars, inline fixed-length
 * arrays and three nested struct types, and together they describe one step record. The byte
 * layout comes entirely from field order, field types, the packing value and the SizeConst of each
 * array. A default instance has every scalar at zero and every array field null, so a caller has
 * to allocate the arrays before filling them.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.UI.WebControls;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Sequential layout with Pack = 1 puts the fields in declaration order with no alignment
        /// padding, so each offset is the sum of the sizes before it. For example, the first eight
        /// uint fields fill bytes 0 to 31 and nIntervalTime fills 32 to 39. The byte bIsPopMachine1
        /// is followed directly by the uint dwTempatureChangeTime, with no three padding bytes.
        /// Adding, removing, reordering or retyping a field, or changing any SizeConst or nested
        /// struct, moves every later offset. ByValArray fields are stored inline at their SizeConst
        /// length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N29_5
        {
            /// unsigned int
            public uint nCurStepID;

            /// unsigned int
            public uint dwBitMapInfo1;

            /// unsigned int
            public uint nCycleStepID;

            /// unsigned int
            public uint dwCycleCount;

            /// unsigned int
            public uint dwJumpLine;

            /// unsigned int
            public uint nType;

            /// unsigned int
            public uint nSize;

            /// unsigned int
            public uint nVersion;

            /// unsigned __int64
            public System.UInt64 nIntervalTime;

            /// unsigned int
            public uint dwIntervalV;

            /// unsigned int
            public uint dwIntervalI;

            /// unsigned int
            public uint dwIntervalT;

            /// unsigned int
            public uint dwIntervalR;

            /// unsigned int
            public uint dwLimitLowerV;

            /// unsigned int
            public uint dwLimitUpperV;

            /// unsigned int
            public uint dwLimitLowerI;

            /// unsigned int
            public uint dwLimitUpperI;

            /// unsigned int
            public uint dwLimitUpperTemp;

            /// unsigned int
            public uint dwLimitLowerTemp;

            /// unsigned int
            public uint dwProtectDelayTime;

            /// unsigned int
            public uint dwConditionCurrent;

            /// unsigned __int64
            public System.UInt64 nConditionTime;

            /// unsigned int
            public uint dwConditionVoltage;

            /// __int64
            public long nConditionCapacity;

            /// unsigned int
            public uint dwConditionVoltageChange;

            /// unsigned int
            public uint dwConditionTempature;

            /// unsigned int
            public uint dwConditionPowerr;

            /// unsigned int
            public uint dwConditionResistance;

            /// unsigned int
            public uint dwConditionStopCur;

            /// unsigned int
            public uint dwConditionStopVol;

            /// unsigned int
            public uint dwProtectDetalVolTime;

            /// unsigned int
            public uint dwProtectDetalVol;

            /// unsigned int
            public uint dwReservedParam1;

            /// unsigned int
            public uint dwReservedParam2;

            /// unsigned int
            public uint dwPlatVol1;

            /// unsigned int
            public uint dwPlatVol2;

            /// unsigned int
            public uint dwPlatVol3;

            /// unsigned int
            public uint dwBitMapInfo2;

            /// unsigned int
            public uint dwAuxConditionTempH;

            /// unsigned int
            public uint dwAuxConditionTempL;

            /// unsigned int
            public uint dwAuxConditionVoltH;

            /// unsigned int
            public uint dwAuxConditionVoltL;

            /// unsigned int
            public uint dwAuxConditionCurrH;

            /// unsigned int
            public uint dwAuxConditionCurrL;

            /// unsigned int
            public uint dwAuxLimitUpperTemp;

            /// unsigned int
            public uint dwAuxLimitLowerTemp;

            /// unsigned int
            public uint dwAuxLimitUpperV;

            /// unsigned int
            public uint dwAuxLimitLowerV;

            /// unsigned int
            public uint dwAuxLimitUpperI;

            /// unsigned int
            public uint dwAuxLimitLowerI;

            /// unsigned __int64
            public System.UInt64 nAuxIntervalTime;

            /// unsigned int
            public uint dwAuxIntervalI;

            /// unsigned int
            public uint dwAuxIntervalV;

            /// unsigned int
            public uint dwAuxIntervalTemp;

            /// unsigned int[8]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;

            /// unsigned int[8]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;

            /// unsigned int
            public uint dwBitMapInfo3;

            /// unsigned int
            public uint dwTelletia_CCTime;

            /// unsigned int
            public uint dwTelletia_PrtVolUpper;

            /// unsigned int
            public uint dwTelletia_PrtVolLower;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting1;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting2;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting3;

            /// unsigned int
            public uint dwTelletia_PrtCurAbs;

            /// unsigned int
            public uint dwTelletia_PrtCurPerCentage;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting1;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting2;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting3;

            /// unsigned int
            public uint dwTelletia_VolDescendErrorCount;

            /// unsigned int
            public uint dwTelletia_PrtVolAbs;

            /// unsigned int
            public uint dwTelletia_PrtVolPerCentage;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting1;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting2;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting3;

            /// unsigned int
            public uint dwTelletia_CurRiseErrorCount;

            /// unsigned int
            public uint dwTelletia_VolRiseErrorCount;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting1;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting2;

            /// unsigned int[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting3;

            /// unsigned int
            public uint dwTelletia_VolJumpValue;

            /// unsigned int
            public uint dwTelletia_POVolUpper;

            /// unsigned int
            public uint dwTelletia_POVolLower;

            /// __int64
            public long nTelletia_CapMult;

            /// unsigned int
            public uint dwTelletia_VolLower_VolInspect;

            /// __int64
            public long nTelletia_CapMult_Upper;

            /// __int64
            public long nTelletia_CapMult_Lower;

            /// unsigned int
            public uint dwBitMapInfo4;

            /// unsigned int
            public uint dwDCR;

            /// unsigned int
            public uint dwAux_DCR;

            /// unsigned int[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon1;

            /// unsigned int[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon2;

            /// unsigned int[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon3;

            /// unsigned int[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon4;

            /// unsigned int[3]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon5;

            /// __int64
            public long nStepRange;

            /// __int64
            public long nConditionConditionEng;

            /// __int64
            public long nLimitUpperCap;

            /// unsigned int[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;

            /// unsigned int[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;

            /// unsigned int[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;

            /// unsigned int[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;

            /// unsigned int[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;

            /// unsigned int[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;

            /// unsigned int
            public uint dwAuxCVVol;

            /// unsigned char[512]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;

            /// unsigned int
            public uint dwPulseVolLower;

            /// unsigned int
            public uint dwPulseType;

            /// unsigned char[27]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;

            /// unsigned char[27]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;

            /// unsigned char[27]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;

            /// unsigned int
            public uint dwSingleVolt;

            /// unsigned int
            public uint dwAuxDiffVolt;

            /// unsigned int
            public uint dwBitMapInfo5;

            /// uint32_t
            public uint dwTelletia_Aux_CCTime;

            /// uint32_t
            public uint dwTelletia_Aux_VolUpper;

            /// uint32_t
            public uint dwTelletia_Aux_VolLower;

            /// uint32_t
            public uint dwTelletia_Aux_FirstTemUpper;

            /// uint32_t
            public uint dwTelletia_Aux_SecondTemUpper;

            /// uint32_t
            public uint dwTelletia_Aux_VolErrorCount;

            /// uint32_t[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting1;

            /// uint32_t[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting2;

            /// uint32_t[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting3;

            /// uint32_t[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting1;

            /// uint32_t[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting2;

            /// uint32_t[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting3;

            /// uint32_t
            public uint dwTelletia_Aux_CVAbs;

            /// uint32_t
            public uint dwTelletia_Aux_CVPercent;

            /// uint32_t
            public uint dwTelletia_Aux_CVFirstTemUpper;

            /// uint32_t
            public uint dwTelletia_Aux_CVSecondTemUpper;

            /// uint32_t[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting1;

            /// uint32_t[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting2;

            /// uint32_t[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting3;

            /// uint32_t[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting1;

            /// uint32_t[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting2;

            /// uint32_t[7]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting3;

            /// uint32_t
            public uint dwTelletia_Aux_CCDVolAscendErrorCount;

            /// uint32_t
            public uint dTelletia_Aux_VolJumpValue;

            /// uint32_t
            public uint dTelletia_Aux_TemJumpValue;

            /// uint32_t
            public uint dwTelletia_CCPrtcurAbs;

            /// uint32_t
            public uint dwTelletia_CCPrtVolAbs;

            /// guid
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;

            /// BYTE
            public byte btSimMode;

            /// BYTE
            public byte btTimeUnit;

            /// BYTE
            public byte btValueUnit;

            /// int
            public int nTimeColume;

            /// int
            public int nValueColume;

            /// unsigned int
            public uint dwSimMul;

            /// LONGLONG
            public long Sim_StartRow;

            /// LONGLONG
            public long Sim_EndRow;

            /// char[520]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;

            /// char[520]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;

            /// uint32_t
            public uint dwMainAuxDelayTime;

            /// uint32_t
            public uint dwStepDelayTime;

            /// uint32_t
            public uint dwContinueDelayTime;

            /// uint32_t
            public uint dwPressureDelayTime;

            /// uint32_t
            public uint dwPressureUpper;

            /// uint32_t
            public uint dwPressureLower;

            /// BYTE[14]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONTROL_STEP_PARAM_LENGTH)]
            public byte[] btControlValue;

            /// BYTE[33]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon1;

            /// BYTE[33]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon2;

            /// BYTE[33]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon3;

            /// BYTE[33]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon4;

            /// BYTE[33]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon5;

            /// int
            public int bGUIGState;

            /// bts_80CONDITION[5]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;

            /// unsigned int
            public uint dwBitMapInfo6;

            /// uint32_t
            public uint dwPressureConDelayTime;

            /// uint32_t
            public uint dwVacuumPressureLeakageRate;

            /// uint32_t
            public uint dwVacuumPressureLeakageRateTime;

            /// uint32_t
            public uint dwVacuumPressure;

            /// uint32_t
            public uint dwVacuumPressureTime;

            /// uint32_t
            public uint dwReleasePressureLeakageRate;

            /// uint32_t
            public uint dwReleasePressureLeakageRateTime;

            /// uint32_t
            public uint dwReleasePressure;

            /// uint32_t
            public uint dwReleasePressureTime;

            /// uint32_t
            public uint dwBeginHoldAfterATime;

            /// uint32_t
            public uint dwFormationPressure;

            /// uint32_t
            public uint dwVoltageChange;

            /// BYTE
            public byte bIsPopMachine1;

            /// uint32_t
            public uint dwTempatureChangeTime;

            /// BYTE
            public byte btChannelCount;

            /// BYTE
            public byte bIsPopMachine2;

            /// BYTE
            public byte bPrtVoltUpperBeginStep;

            /// uint8_t
            public byte bPrtVoltLowerBeginStep;

            /// BYTE
            public byte bCutoffVoltBeginStep;

            /// uint32_t
            public uint dPrtVoltUpperFree;

            /// uint32_t
            public uint dPrtVoltLowerFree;

            /// uint32_t
            public uint dAuxPrtVoltUpperFree;

            /// uint32_t
            public uint dAuxPrtVoltLowerFree;

            /// uint32_t
            public uint dAuxPrtTempUpperFree;

            /// uint32_t
            public uint dAuxPrtTempLowerFree;

            /// BYTE
            public byte limtcondtion1;

            /// BYTE[16]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre1;

            /// BYTE
            public byte limtcondtion2;

            /// BYTE[16]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre2;

            /// uint32_t
            public uint dPrtTemperatureUpper1;

            /// uint32_t
            public uint dPrtTemperatureLower1;

            /// uint32_t
            public uint dPrtTemperatureUpper2;

            /// uint32_t
            public uint dPrtTemperatureLower2;

            /// uint32_t
            public uint dPrtTemperatureUpper3;

            /// uint32_t
            public uint dPrtTemperatureLower3;

            /// uint32_t
            public uint dwBitMapInfo7;

            /// uint32_t
            public uint dwVolProtectUp;

            /// uint32_t
            public uint dwVolProtectLow;

            /// uint32_t
            public uint dwDFStopRecodeTime;

            /// uint32_t
            public uint dwDFProtectRecodeTime;

            /// uint32_t
            public uint wTimeJmpType;

            /// St_CtrlStep
            public StCtrlStep stCtrlStep;

            /// byte[30]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName1;

            /// byte[100]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression1;

            /// byte[30]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName2;

            /// byte[100]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression2;

            /// uint32_t
            public uint dwNominalCapacity;

            /// uint32_t
            public uint dwStablePressureTime;

            /// int
            public int nFreeVoltH;

            /// int
            public int nFreeVoltL;

            /// int
            public int nFreeTempH;

            /// int
            public int nFreeTempL;

            /// int64_t
            public long nLimitPowEx;

            /// uint32_t
            public uint dwUnitCaptQuality;

            /// int
            public int nRestVoltH;

            /// int
            public int nRestVoltL;

            /// int
            public int nRestVoltTime;

            /// St_Weltaren_Step_PrtSafe
            public stPrtSafe prtSafe;

            /// int
            public int nSafeAuxTempU;

            /// uint8_t
            public byte nSafeAuxTempErrCount;

            /// uint8_t
            public byte nSafeAuxTempSmokeCount;

            /// int
            public int nCycleIR;

            /// int
            public int nCycleIRDV;

            /// int
            public int nThermostatTempH;

            /// int
            public int nThermostatTempL;

            /// int
            public int nThermostatPressH;

            /// int
            public int nThermostatPressL;
        }
    }
}
