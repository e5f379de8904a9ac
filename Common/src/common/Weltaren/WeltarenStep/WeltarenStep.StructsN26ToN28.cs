/*
 * Declares two fixed binary layouts for the same step record, N26 and N28, for conversion between
 * managed structs and raw bytes with Marshal. Both are sequential with Pack = 1, so each field
 * follows the previous one with no padding, and a field's byte offset is the running sum of the
 * sizes before it. N28 repeats the whole N26 sequence and appends nine 4-byte fields, so the
 * common prefix reads the same through either definition. Inline arrays get their lengths from
 * SizeConst, some of them from constants visible in WeltarenStep, and those lengths fix the total
 * size of each record.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        #region 结构体定义

        /// <summary>
        /// With Pack = 1 the 8-byte fields are not moved to 8-byte boundaries. nConditionCapacity
        /// starts at offset 32 + 8 + 16 + 24 + 8 + 8 + 4 = 100, where default packing would have
        /// put it at 104. Inserting, removing, resizing or reordering any field shifts every later
        /// offset, so this struct can only change together with the byte layout it is read from or
        /// written to.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N26
        {
            /// <summary>
            /// The first eight fields are 4-byte values filling offsets 0 to 31. Their meaning is
            /// not interpreted anywhere in this struct.
            /// </summary>
            public uint nCurStepID;
            public uint dwBitmapInfo;
            public uint nCycleStepID;
            public uint dwCycleCount;
            public uint dwJumpLine;
            public uint nType;
            public uint nSize;
            public uint nVersion;
            /// <summary>
            /// IntervalTime is an 8-byte value at offset 32. The four 32-bit interval fields after
            /// it begin at offset 40.
            /// </summary>
            public UInt64 IntervalTime;
            public uint IntervalV;
            public uint IntervalI;
            public uint dwIntervalT;
            public uint dwIntervalR;
            /// <summary>
            /// The limit block uses signed Int32, so its bounds can hold negative values, unlike
            /// the unsigned interval fields above. The six limits occupy offsets 56 to 79.
            /// </summary>
            public Int32 dwLimitLowerV;
            public Int32 dwLimitUpperV;
            public Int32 dwLimitLowerI;
            public Int32 dwLimitUpperI;
            public Int32 dwLimitUpperTemp;
            public Int32 dwLimitLowerTemp;
            public uint dwProtectDelayTime;
            public Int32 dwConditionCurrent;
            /// <summary>
            /// nConditionTime is an unsigned 64-bit value at offset 88. nConditionCapacity, two
            /// fields later, is a signed 64-bit value at offset 100, so copying one into the
            /// other's type changes how very large values read.
            /// </summary>
            public ulong nConditionTime;
            public Int32 dwConditionVoltage;
            public Int64 nConditionCapacity;
            public uint dwConditionVoltageChange;
            public Int32 dwConditionTempature;
            public Int32 dwConditionPower;
            public Int32 dwConditionResistance;
            public Int32 dwConditionStopCur;
            public Int32 dwConditionStopVol;
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public Int32 dwPlatVol1;
            public Int32 dwPlatVol2;
            public Int32 dwPlatVol3;
            /// <summary>
            /// dwBitmapInfoNext sits at offset 160, directly before the twelve signed auxiliary
            /// condition and limit fields. Those twelve fields run from offset 164 to 211.
            /// </summary>
            public uint dwBitmapInfoNext;
            public Int32 dwAuxConditionTempH;
            public Int32 dwAuxConditionTempL;
            public Int32 dwAuxConditionVoltH;
            public Int32 dwAuxConditionVoltL;
            public Int32 dwAuxConditionCurrH;
            public Int32 dwAuxConditionCurrL;
            public Int32 dwAuxLimitUpperTemp;
            public Int32 dwAuxLimitLowerTemp;
            public Int32 dwAuxLimitUpperV;
            public Int32 dwAuxLimitLowerV;
            public Int32 dwAuxLimitUpperI;
            public Int32 dwAuxLimitLowerI;
            /// <summary>
            /// nAuxIntervalTime is another 8-byte field at an offset that is not a multiple of 8
            /// (212). That placement holds only because of Pack = 1.
            /// </summary>
            public UInt64 nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// ByValArray embeds SizeConst elements inline instead of a pointer, so each of these
            /// two arrays takes 8 × 4 = 32 bytes, from offset 232 to 295. In a struct made with new
            /// or default every array field is null until assigned, and an assigned array shorter
            /// than SizeConst cannot be marshaled into the layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;
            /// <summary>
            /// dwBitmapInfoNext1 lands at offset 296, right after the two 32-byte channel bitmaps,
            /// and precedes the long run of Telletia fields.
            /// </summary>
            public uint dwBitmapInfoNext1;
            public uint dwTelletia_CCTime;
            public Int32 dwTelletia_PrtVolUpper;
            public Int32 dwTelletia_PrtVolLower;
            /// <summary>
            /// Each CV speed, bias and descend setting array holds five uints, or 20 bytes. They
            /// come in sets of three numbered 1 to 3, so each set adds 60 bytes to every later
            /// offset.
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
            public Int32 dwTelletia_POVolUpper;
            public Int32 dwTelletia_POVolLower;
            /// <summary>
            /// The three Int64 capacity multipliers sit at offsets 592, 604 and 612. Only the first
            /// is 8-aligned; the other two rely on Pack = 1.
            /// </summary>
            public Int64 nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public Int64 nTelletia_CapMult_Upper;
            public Int64 nTelletia_CapMult_Lower;
            public uint dwBitmapInfoNext2;
            public uint dwDCR;
            public uint dwAux_DCR;
            /// <summary>
            /// The five dwStepConditon arrays are three uints each, 60 bytes in all, starting at
            /// offset 632.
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
            public Int64 nStepRange;
            public Int64 nConditionConditionEng;
            public Int64 nLimitUpperCap;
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
            /// btPulseStepArg is an opaque 512-byte block from offset 888 to 1399, and the struct
            /// gives its content no structure. Arrays are reference types, so assigning one of
            /// these structs to another variable shares this array and every other array field
            /// between the two copies.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;
            public uint dwPulseVolLower;
            public uint dwPulseType;
            /// <summary>
            /// The three 27-byte record-setting blocks take 81 bytes starting at offset 1408. As a
            /// result, dwSingleVolt begins at the odd offset 1489.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;
            public Int32 dwSingleVolt;
            public uint dwAuxDiffVolt;
            public uint dwBitmapInfoNext3;
            public uint dwTelletia_Aux_CCTime;
            public Int32 dwTelletia_Aux_VolUpper;
            public Int32 dwTelletia_Aux_VolLower;
            public Int32 dwTelletia_Aux_FirstTemUpper;
            public Int32 dwTelletia_Aux_SecondTemUpper;
            public uint dwTelletia_Aux_VolErrorCount;
            /// <summary>
            /// The auxiliary Telletia group follows the same pattern as the main one: five-element
            /// speed arrays and seven-element capacity-speed arrays, each in sets of three, with
            /// the same sizes of 20 and 28 bytes.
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
            public Int32 dwTelletia_Aux_CVFirstTemUpper;
            public Int32 dwTelletia_Aux_CVSecondTemUpper;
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
            /// GUIDLENGTH must be a compile-time constant because it is an attribute argument. From
            /// this field on, offsets depend on such constants, so changing one shifts everything
            /// after it and changes Marshal.SizeOf of both structs.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;
            /// <summary>
            /// These three single bytes are not padded. nTimeColume therefore starts exactly three
            /// bytes after the end of btSimGuid, whatever that alignment works out to.
            /// </summary>
            public byte btSimMode;
            public byte btTimeUnit;
            public byte btValueUnit;
            public Int32 nTimeColume;
            public Int32 nValueColume;
            public uint dwSimMul;
            /// <summary>
            /// Sim_StartRow and Sim_EndRow are signed 64-bit values placed directly after the
            /// 4-byte dwSimMul, with no realignment.
            /// </summary>
            public Int64 Sim_StartRow;
            public Int64 Sim_EndRow;
            /// <summary>
            /// TPath and TOldPath are fixed byte buffers, not strings, so text has to be encoded
            /// into them and decoded out of them explicitly. The struct records neither the
            /// encoding nor where the text ends inside the MAX_PATH bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;
            /// <summary>
            /// These delay and pressure fields are all unsigned 32-bit. dwPressureUpper and
            /// dwPressureLower cannot hold negative values, unlike the Int32 limits near the top of
            /// the record.
            /// </summary>
            public uint dwMainAuxDelayTime;
            public uint dwStepDelayTime;
            public uint dwContinueDelayTime;
            public uint dwPressureDelayTime;
            public uint dwPressureUpper;
            public uint dwPressureLower;
            /// <summary>
            /// btControlValue and the five bt80StepConditon blocks are raw byte regions. Their
            /// lengths come from CONTROL_STEP_PARAM_LENGTH and CONDITION80_LENGTH, so their total
            /// is 1 × CONTROL_STEP_PARAM_LENGTH + 5 × CONDITION80_LENGTH bytes.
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
            /// bGUIGState is declared as Int32, so it takes exactly four bytes in the layout
            /// regardless of which values it holds.
            /// </summary>
            public Int32 bGUIGState;
            /// <summary>
            /// St80StepConditon embeds five bts_80CONDITION records inline. Its byte size is five
            /// times the marshaled size of bts_80CONDITION, so a change to that type moves
            /// dwBitmapInfoNext4 and everything after it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;
            /// <summary>
            /// dwBitmapInfoNext4 and dwPressureConDelayTime are the last two fields of the N26
            /// record. Marshal.SizeOf(weltaren_step_N26) ends right after dwPressureConDelayTime.
            /// </summary>
            public uint dwBitmapInfoNext4;
            public uint dwPressureConDelayTime;
        };

        /// <summary>
        /// The N28 layout repeats the N26 layout field for field and in the same order, then
        /// appends nine 4-byte fields after dwPressureConDelayTime. An N28 record is therefore 36
        /// bytes longer than an N26 record, and its first Marshal.SizeOf(weltaren_step_N26) bytes line
        /// up with an N26 record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N28
        {
            /// <summary>
            /// A change to the shared part of the layout has to be made the same way in
            /// weltaren_step_N26, or the two versions stop sharing their leading bytes.
            /// </summary>
            public uint nCurStepID;
            /// <summary>
            /// Offsets here equal those in N26: nConditionCapacity again starts at 100 and
            /// dwSingleVolt at 1489. Marshal.OffsetOf gives the same value on both structs for
            /// every field name they share.
            /// </summary>
            public uint dwBitmapInfo;
            public uint nCycleStepID;
            public uint dwCycleCount;
            public uint dwJumpLine;
            public uint nType;
            public uint nSize;
            public uint nVersion;
            /// <summary>
            /// As in N26, this 8-byte field sits at offset 32, and the interval fields that follow
            /// start at offset 40.
            /// </summary>
            public UInt64 IntervalTime;
            public uint IntervalV;
            public uint IntervalI;
            public uint dwIntervalT;
            public uint dwIntervalR;
            public Int32 dwLimitLowerV;
            public Int32 dwLimitUpperV;
            public Int32 dwLimitLowerI;
            public Int32 dwLimitUpperI;
            public Int32 dwLimitUpperTemp;
            public Int32 dwLimitLowerTemp;
            public uint dwProtectDelayTime;
            public Int32 dwConditionCurrent;
            public ulong nConditionTime;
            public Int32 dwConditionVoltage;
            /// <summary>
            /// nConditionCapacity is a signed 64-bit value at the unaligned offset 100, the same as
            /// in N26.
            /// </summary>
            public Int64 nConditionCapacity;
            public uint dwConditionVoltageChange;
            public Int32 dwConditionTempature;
            public Int32 dwConditionPower;
            public Int32 dwConditionResistance;
            public Int32 dwConditionStopCur;
            public Int32 dwConditionStopVol;
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public Int32 dwPlatVol1;
            public Int32 dwPlatVol2;
            public Int32 dwPlatVol3;
            public uint dwBitmapInfoNext;
            public Int32 dwAuxConditionTempH;
            public Int32 dwAuxConditionTempL;
            public Int32 dwAuxConditionVoltH;
            public Int32 dwAuxConditionVoltL;
            public Int32 dwAuxConditionCurrH;
            public Int32 dwAuxConditionCurrL;
            public Int32 dwAuxLimitUpperTemp;
            public Int32 dwAuxLimitLowerTemp;
            public Int32 dwAuxLimitUpperV;
            public Int32 dwAuxLimitLowerV;
            public Int32 dwAuxLimitUpperI;
            public Int32 dwAuxLimitLowerI;
            public UInt64 nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// As in N26, these arrays are null in a new or default N28 and must hold SizeConst
            /// elements when the record is marshaled; shorter arrays cannot be marshaled into the
            /// layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;
            public uint dwBitmapInfoNext1;
            public uint dwTelletia_CCTime;
            public Int32 dwTelletia_PrtVolUpper;
            public Int32 dwTelletia_PrtVolLower;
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
            public Int32 dwTelletia_POVolUpper;
            public Int32 dwTelletia_POVolLower;
            /// <summary>
            /// The capacity multipliers keep the offsets 592, 604 and 612 from N26. The later two
            /// are readable only because Pack = 1 removes the padding.
            /// </summary>
            public Int64 nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public Int64 nTelletia_CapMult_Upper;
            public Int64 nTelletia_CapMult_Lower;
            public uint dwBitmapInfoNext2;
            public uint dwDCR;
            public uint dwAux_DCR;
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
            public Int64 nStepRange;
            public Int64 nConditionConditionEng;
            public Int64 nLimitUpperCap;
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
            /// This 512-byte pulse block stays at offset 888, so raw byte reads of it line up
            /// between versions.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;
            public uint dwPulseVolLower;
            public uint dwPulseType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;
            /// <summary>
            /// dwSingleVolt keeps the odd offset 1489. Reading it directly from a byte buffer, for
            /// example with BitConverter, needs that exact offset rather than a rounded one.
            /// </summary>
            public Int32 dwSingleVolt;
            public uint dwAuxDiffVolt;
            public uint dwBitmapInfoNext3;
            public uint dwTelletia_Aux_CCTime;
            public Int32 dwTelletia_Aux_VolUpper;
            public Int32 dwTelletia_Aux_VolLower;
            public Int32 dwTelletia_Aux_FirstTemUpper;
            public Int32 dwTelletia_Aux_SecondTemUpper;
            public uint dwTelletia_Aux_VolErrorCount;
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
            public Int32 dwTelletia_Aux_CVFirstTemUpper;
            public Int32 dwTelletia_Aux_CVSecondTemUpper;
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
            /// This field uses the same GUIDLENGTH constant as N26. Because the two structs share
            /// their size constants, a change to one of them moves both layouts together and keeps
            /// their prefixes matching.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;
            public byte btSimMode;
            public byte btTimeUnit;
            public byte btValueUnit;
            /// <summary>
            /// The three single bytes before this field leave it unaligned, exactly as in N26.
            /// </summary>
            public Int32 nTimeColume;
            public Int32 nValueColume;
            public uint dwSimMul;
            public Int64 Sim_StartRow;
            public Int64 Sim_EndRow;

            /// <summary>
            /// From here to dwPressureConDelayTime the fields match weltaren_step_N26 exactly, including
            /// the 520-byte path buffers and the unaligned byte blocks.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;
            /// <summary>
            /// These unsigned delay and pressure fields keep the order from N26. Swapping any two
            /// of them would silently exchange their values when either version is read.
            /// </summary>
            public uint dwMainAuxDelayTime;
            public uint dwStepDelayTime;
            public uint dwContinueDelayTime;
            public uint dwPressureDelayTime;
            public uint dwPressureUpper;
            public uint dwPressureLower;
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
            /// This is a 4-byte Int32 slot, the same as in N26.
            /// </summary>
            public Int32 bGUIGState;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;
            public uint dwBitmapInfoNext4;
            public uint dwPressureConDelayTime;
            /// <summary>
            /// This first appended field starts at offset Marshal.SizeOf(weltaren_step_N26). Bytes
            /// from that offset onward do not exist in an N26 record.
            /// </summary>
            public uint dwPressureLeakageRate;
            public uint dwPressureLeakageRateTime;
            /// <summary>
            /// dwVacuumPressure and dwReleasePressure are the only signed Int32 fields among the
            /// nine appended ones; the other seven are unsigned.
            /// </summary>
            public Int32 dwVacuumPressure;
            public uint dwVacuumPressureTime;
            public uint dwReleasePressureLeakageRate;
            public uint dwReleasePressureLeakageRateTime;
            public Int32 dwReleasePressure;
            public uint dwReleasePressureTime;
            /// <summary>
            /// dwBeginHoldAfterATime is the last field of N28, so it ends exactly at
            /// Marshal.SizeOf(weltaren_step_N28).
            /// </summary>
            public uint dwBeginHoldAfterATime;
        };
        #endregion
    }

}
