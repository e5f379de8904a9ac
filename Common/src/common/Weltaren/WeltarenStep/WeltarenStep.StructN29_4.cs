/*
 * Defines the fixed binary layout of one step record, nested inside the partial WeltarenStep
 * class, so that the interop marshaller can copy it to and from unmanaged memory as one flat block
 * of bytes. Field order, field types and each MarshalAs SizeConst together set the byte offset of
 * every member, and every array is stored inline rather than as a pointer. The record embeds five
 * values of the nested bts_80CONDITION type and one StCtrlStep value by value. The sizes of those
 * two types therefore also fix where every later field starts.
 */
namespace Common.Weltaren.WeltarenStep
{
    using System.Runtime.InteropServices;

    public partial class WeltarenStep
    {
        /// <summary>
        /// Sequential layout with Pack set to 1 places fields in declaration order with no
        /// alignment padding. Inserting, removing, reordering or changing the type of any field
        /// shifts the offset of every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N29_4
        {
            /// <summary>
            /// The first eight uint fields fill bytes 0 through 31 of the block.
            /// </summary>
            public uint nCurStepID;
            public uint dwBitMapInfo1;
            public uint nCycleStepID;
            public uint dwCycleCount;
            public uint dwJumpLine;
            public uint nType;
            public uint nSize;
            public uint nVersion;
            /// <summary>
            /// This 8-byte value starts at offset 32, right after the eight leading uints.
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
            /// Tracing the offsets: nConditionTime sits at 88 and dwConditionVoltage at 96, so this
            /// 8-byte signed value starts at 100. With default packing it would be padded to 104,
            /// which is why Pack = 1 matters for every later offset.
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
            public ulong nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// Each ByValArray occupies SizeConst elements inline, here 8 uints or 32 bytes,
            /// whatever the managed array's length. If a managed array is shorter than SizeConst
            /// when the struct is marshalled to unmanaged memory, the marshaller throws
            /// ArgumentException.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public uint[] dwAuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public uint[] dwAuxChannelBitmap;
            public uint dwBitMapInfo3;
            public uint dwTelletia_CCTime;
            public uint dwTelletia_PrtVolUpper;
            public uint dwTelletia_PrtVolLower;
            /// <summary>
            /// The three numbered settings arrays each take 5 uints, or 20 bytes, so this group
            /// adds 60 bytes before dwTelletia_PrtCurAbs.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_CVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_CVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_CVSpeedSetting3;
            public uint dwTelletia_PrtCurAbs;
            public uint dwTelletia_PrtCurPerCentage;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_VolBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_VolBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_VolBiasSetting3;
            public uint dwTelletia_VolDescendErrorCount;
            public uint dwTelletia_PrtVolAbs;
            public uint dwTelletia_PrtVolPerCentage;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_CurBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_CurBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_CurBiasSetting3;
            public uint dwTelletia_CurRiseErrorCount;
            public uint dwTelletia_VolRiseErrorCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_DCVDescendSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_DCVDescendSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_DCVDescendSetting3;
            public uint dwTelletia_VolJumpValue;
            public uint dwTelletia_POVolUpper;
            public uint dwTelletia_POVolLower;
            /// <summary>
            /// These signed 64-bit members keep 8-byte widths between uints, so changing one to int
            /// would move everything after it by 4 bytes.
            /// </summary>
            public long nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public long nTelletia_CapMult_Upper;
            public long nTelletia_CapMult_Lower;
            public uint dwBitMapInfo4;
            public uint dwDCR;
            public uint dwAux_DCR;
            /// <summary>
            /// Five condition arrays of 3 uints each take 12 bytes apiece, 60 bytes in total.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public uint[] dwStepConditon1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public uint[] dwStepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public uint[] dwStepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public uint[] dwStepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public uint[] dwStepConditon5;
            /// <summary>
            /// Three signed 8-byte values; as with the other long fields, Pack = 1 places them with
            /// no alignment gap.
            /// </summary>
            public long nStepRange;
            public long nConditionConditionEng;
            public long nLimitUpperCap;
            /// <summary>
            /// Each of these six arrays holds 7 uints, or 28 bytes, for 168 bytes across the group.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;
            public uint dwAuxCVVol;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x200)]
            public byte[] btPulseStepArg;	//512
            public uint dwPulseVolLower;
            public uint dwPulseType;
            /// <summary>
            /// Each record setting is 0x1b, or 27, raw bytes. Because the length is odd, only Pack
            /// = 1 keeps dwSingleVolt directly after the third one, with no gap.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x1b)]
            public byte[] btRecordSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x1b)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x1b)]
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
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting3;
            /// <summary>
            /// These three 7-element arrays follow the three 5-element ones above, adding 84 bytes
            /// after their 60.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting3;
            public uint dwTelletia_Aux_CVAbs;
            public uint dwTelletia_Aux_CVPercent;
            public uint dwTelletia_Aux_CVFirstTemUpper;
            public uint dwTelletia_Aux_CVSecondTemUpper;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting3;
            public uint dwTelletia_Aux_CCDVolAscendErrorCount;
            public uint dTelletia_Aux_VolJumpValue;
            public uint dTelletia_Aux_TemJumpValue;
            public uint dwTelletia_CCPrtcurAbs;
            public uint dwTelletia_CCPrtVolAbs;
            /// <summary>
            /// A 16-byte raw buffer; the struct puts no meaning on its contents.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
            public byte[] btSimGuid;
            /// <summary>
            /// Three single bytes are followed directly by the int nTimeColume, which therefore
            /// starts 3 bytes after btSimMode rather than on a 4-byte boundary.
            /// </summary>
            public byte btSimMode;
            public byte btTimeUnit;
            public byte btValueUnit;
            public int nTimeColume;
            public int nValueColume;
            public uint dwSimMul;
            public long Sim_StartRow;
            public long Sim_EndRow;
            /// <summary>
            /// TPath and TOldPath are 520-byte raw buffers each. Any text encoding of their
            /// contents is up to the code that fills and reads them.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=520)]
            public byte[] TPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=520)]
            public byte[] TOldPath;
            public uint dwMainAuxDelayTime;
            public uint dwStepDelayTime;
            public uint dwContinueDelayTime;
            public uint dwPressureDelayTime;
            public uint dwPressureUpper;
            public uint dwPressureLower;
            /// <summary>
            /// A 14-byte raw buffer followed by five 33-byte (0x21) condition buffers, 165 bytes in
            /// all.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=14)]
            public byte[] btControlValue;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x21)]
            public byte[] bt80StepConditon1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x21)]
            public byte[] bt80StepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x21)]
            public byte[] bt80StepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x21)]
            public byte[] bt80StepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x21)]
            public byte[] bt80StepConditon5;
            /// <summary>
            /// Despite its prefix, this is a 4-byte int and marshals as an int, not as a bool.
            /// </summary>
            public int bGUIGState;
            /// <summary>
            /// Five bts_80CONDITION values are stored inline, each taking that struct's own
            /// marshalled size. Changing that nested type moves every field from dwBitMapInfo6
            /// onward.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=5)]
            public WeltarenStep.bts_80CONDITION[] St80StepConditon;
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
            /// A single byte sits between uints here, so dwTempatureChangeTime starts 1 byte after
            /// it with no padding.
            /// </summary>
            public byte bIsPopMachine1;
            public uint dwTempatureChangeTime;
            /// <summary>
            /// Five consecutive single-byte fields, after which dPrtVoltUpperFree follows
            /// immediately.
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
            /// Each single-byte field is followed by a 16-byte array. The second array's name
            /// repeats the "1" prefix but follows limtcondtion2 in the layout.
            /// </summary>
            public byte limtcondtion1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
            public byte[] limtcondtion1expre1;
            public byte limtcondtion2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
            public byte[] limtcondtion1expre2;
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
            /// StCtrlStep is embedded by value, so its full marshalled size sits between
            /// wTimeJmpType and szExpressionName1.
            /// </summary>
            public StCtrlStep stCtrlStep;
            /// <summary>
            /// The name and expression pairs are raw byte buffers of 30 and 100 bytes, twice over,
            /// 260 bytes in total.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=30)]
            public byte[] szExpressionName1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=100)]
            public byte[] szExpression1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=30)]
            public byte[] szExpressionName2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=100)]
            public byte[] szExpression2;
            public uint dwNominalCapacity;
            public uint dwStablePressureTime;
            /// <summary>
            /// These four are signed, unlike most numeric fields here, so they can hold negative
            /// values.
            /// </summary>
            public int nFreeVoltH;
            public int nFreeVoltL;
            public int nFreeTempH;
            public int nFreeTempL;
            /// <summary>
            /// This is the last field, and Pack = 1 adds no trailing padding after it, so the block
            /// ends with these 8 bytes.
            /// </summary>
            public long nLimitPowEx;
        }
    }
}
