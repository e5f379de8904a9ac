/*
 * Defines five fixed byte layouts of one step record for use with Marshal.SizeOf,
 * Marshal.PtrToStructure and Marshal.StructureToPtr: weltaren_step_N10 (284 bytes),
 * weltaren_step_N11 (704), weltaren_step_N12 (720), weltaren_step_BTS74 (712) and
 * weltaren_step_BTS73 (1228). N11, N12, BTS73 and BTS74 repeat the same 700-byte run of fields up
 * to nStepRange and differ only in what follows it. N10 keeps only the first 32 bytes in common
 * with them. Nothing here records which layout a block of bytes uses, and no type here converts
 * one layout into another.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        #region - Weltaren_Header

        /// <summary>
        /// Fixed layout of one step record. Pack = 1 removes all padding, so the byte offset of
        /// each field is the sum of the sizes of the fields declared before it. Marshal.SizeOf
        /// gives 1228 bytes: the 700 bytes it shares with weltaren_step_N11 up to nStepRange, then
        /// dwAuxCVVol (4), btPulseStepParam (512), dwPulsVolLimit, dwPulseParam and
        /// dwBitmapInfoNext3 (12). Reordering, retyping or inserting any field moves every later
        /// offset and breaks reading of existing files.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_BTS73
        {
            /// <summary>
            /// Offsets 0 to 31 hold these five fields and the three after them. All five layouts,
            /// N10 included, lay out these 32 bytes the same way.
            /// </summary>
            public uint btCurStepID;
            public uint dwBitmapInfo;
            public uint btCycleStepID;
            public uint dwCycleCount;
            public uint JumpLine;

            /// <summary>
            /// type, nSize and version sit at offsets 20, 24 and 28. The struct stores them as
            /// plain values and never checks them.
            /// </summary>
            public uint type;
            public uint nSize;
            public uint version;

            /// <summary>
            /// UInt64 here and in N11, N12 and BTS74. It is 8 bytes, against 4 in weltaren_step_N10, so
            /// the interval block spans 24 bytes and ends at offset 56.
            /// </summary>
            public UInt64 IntervalTime;
            /// <summary>
            /// Because IntervalTime is 8 bytes, IntervalV, IntervalI, IntervalT and IntervalR fall
            /// at offsets 40, 44, 48 and 52.
            /// </summary>
            public uint IntervalV;
            public uint IntervalI;
            public uint IntervalT;
            public uint IntervalR;

            /// <summary>
            /// Six signed limits at offsets 56 to 79. They are int, not uint, so a lower bound can
            /// be negative, from -2147483648 up to 2147483647.
            /// </summary>
            public int LimitLowerV;
            public int LimitUpperV;
            public int LimitLowerI;
            public int LimitUpperI;
            public int LimitUpperTemp;
            public int LimitLowerTemp;
            /// <summary>
            /// Offset 80 in the 700-byte layouts, directly after the limits. N10 places the field
            /// of the same name at 120 instead, so a value read at offset 80 means different things
            /// in the two families.
            /// </summary>
            public uint dwProtectDelayTime;

            /// <summary>
            /// The condition block runs from 84 to 159 and mixes 4-byte and 8-byte fields.
            /// dwConditionTime is 8 bytes at 88 and dwConditionVoltage is 4 bytes at 96.
            /// </summary>
            public int dwConditionCurrent;
            public UInt64 dwConditionTime;
            public int dwConditionVoltage;
            /// <summary>
            /// Offset 100, which is not a multiple of 8. Without Pack = 1 the runtime could add 4
            /// bytes of padding to place this Int64 at 104. That would move every later field by 4
            /// and the total past 1228.
            /// </summary>
            public Int64 dwConditionCapacity;
            public uint dwConditionVoltageChange;
            public int dwConditionTempature;
            public int dwConditionPower;
            public int dwConditionResistance;
            public int dwConditionStopCur;
            public int dwConditionStopVol;
            /// <summary>
            /// dwProtectDetalVolTime is at 132 and dwProtectDetalVol at 136.
            /// </summary>
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            /// <summary>
            /// The two reserved fields fill offsets 140 to 147. Removing them would pull the
            /// plateau fields and every later block 8 bytes forward.
            /// </summary>
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            /// <summary>
            /// Three fields in one declaration are still laid out in declaration order, at 148, 152
            /// and 156.
            /// </summary>
            public int dwPlatVol1, dwPlatVol2, dwPlatVol3;
            /// <summary>
            /// Ends the first block at offset 164. The auxiliary block begins right after it.
            /// </summary>
            public uint dwBitmapInfoNext;


            /// <summary>
            /// Twelve signed auxiliary thresholds and limits fill offsets 164 to 211, four bytes
            /// each.
            /// </summary>
            public int dwAuxConditionTempH;
            public int dwAuxConditionTempL;
            public int dwAuxConditionVoltH;
            public int dwAuxConditionVoltL;
            public int dwAuxConditionCurrH;
            public int dwAuxConditionCurrL;
            public int dwAuxLimitUpperTemp;
            public int dwAuxLimitLowerTemp;
            public int dwAuxLimitUpperV;
            public int dwAuxLimitLowerV;
            public int dwAuxLimitUpperI;
            public int dwAuxLimitLowerI;
            /// <summary>
            /// Eight bytes at offset 212 here. In N10 the field of the same name is 4 bytes, at
            /// 204.
            /// </summary>
            public UInt64 nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// ByValArray with SizeConst 8 stores the array inline as 32 bytes at offsets 232 to
            /// 263, not as a pointer. PtrToStructure always creates it with 8 elements. A shorter
            /// array makes StructureToPtr throw. On a default instance the array is null, so
            /// indexing it throws NullReferenceException.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelMapBitmap;
            /// <summary>
            /// Inline 32 bytes at offsets 264 to 295. The same length rule holds as for
            /// AuxChannelMapBitmap.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelBitmap;
            /// <summary>
            /// Offset 296 closes the auxiliary block. The next block starts at 300.
            /// </summary>
            public uint dwBitmapInfoNext1;

            /// <summary>
            /// The next block spans 300 to 619, which is 320 bytes. Twelve five-element uint arrays
            /// take 12 × 20 = 240 bytes, and the scalar fields between them take the other 80.
            /// </summary>
            public uint dwTelletia_CCTime;
            public int dwTelletia_PrtVolUpper;
            public int dwTelletia_PrtVolLower;
            /// <summary>
            /// Each five-element array is 20 bytes inline. The three CV speed arrays start at 312,
            /// 332 and 352.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting3;
            public uint dwTelletia_PrtCurAbs;
            public uint dwTelletia_PrtCurPerCentage;
            /// <summary>
            /// The three voltage bias arrays start at 380, 400 and 420. They are preceded by
            /// dwTelletia_PrtCurAbs at 372 and dwTelletia_PrtCurPerCentage at 376.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting3;
            public uint dwTelletia_VolErrorCount;
            public uint dwTelletia_PrtVolAbs;
            public uint dwTelletia_PrtVolPerCentage;
            /// <summary>
            /// The three current bias arrays start at 452, 472 and 492, after the three uint fields
            /// at 440, 444 and 448.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting3;
            public uint dwTelletia_CurRiseErrorCount;
            public uint dwTelletia_VolRiseErrorCount;
            /// <summary>
            /// The three DCV descend arrays start at 520, 540 and 560 and end at 579.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting3;
            public uint dwTelletia_VolJumpValue;
            public int dwTelletia_POVolUpper;
            public int dwTelletia_POVolLower;
            /// <summary>
            /// Int64 at offset 592, which happens to be a multiple of 8.
            /// </summary>
            public Int64 dwTelletia_CapMult;

            /// <summary>
            /// This 4-byte field at 600 pushes dwTelletia_CapMult_Upper to 604 and
            /// dwTelletia_CapMult_Lower to 612. Neither is 8-aligned, which only works because Pack
            /// = 1 forbids padding.
            /// </summary>
            public uint dwTelletia_VolLower_VolInspect;
            public Int64 dwTelletia_CapMult_Upper;
            public Int64 dwTelletia_CapMult_Lower;

            /// <summary>
            /// Offset 620, the block boundary. dwDCR and dwAux_DCR follow at 624 and 628.
            /// </summary>
            public uint dwBitmapInfoNext2;
            public uint dwDCR;
            public uint dwAux_DCR;
            /// <summary>
            /// Five three-element arrays, 12 bytes each, fill 632 to 691 inline. nStepRange follows
            /// at 692. Each array must have 3 elements for StructureToPtr.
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
            /// Ends at offset 700. This is the last field that weltaren_step_BTS73, weltaren_step_BTS74,
            /// weltaren_step_N11 and weltaren_step_N12 share. It is 8 bytes wide and, with Pack = 1, needs no
            /// alignment padding before it.
            /// </summary>
            public Int64 nStepRange;
            /// <summary>
            /// Offset 700, the first field after the shared run. N11 and N12 keep dwBitmapInfoNext3
            /// at these same four bytes, so bytes read at 700 through one struct do not carry over
            /// to the others.
            /// </summary>
            public uint dwAuxCVVol;


            /// <summary>
            /// A 512-byte raw block at offsets 704 to 1215. The struct gives its contents no
            /// further structure. PtrToStructure returns exactly 512 elements, and writing needs at
            /// least that many.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepParam;
            /// <summary>
            /// dwPulseVolLimit is at 1216 and dwPulseParam at 1220.
            /// </summary>
            public uint dwPulseVolLimit;
            public uint dwPulseParam;
            /// <summary>
            /// At offset 1224 here, the last 4 bytes of the 1228. N11 and N12 place it at 700 and
            /// BTS74 at 708. The name alone never fixes its position, so it must be read through
            /// the matching struct.
            /// </summary>
            public uint dwBitmapInfoNext3;
        }

        /// <summary>
        /// Same 700-byte prefix as weltaren_step_BTS73 and weltaren_step_N11 up to nStepRange. After that it
        /// has only dwConditionEng (8 bytes) and dwBitmapInfoNext3 (4 bytes), so Marshal.SizeOf is
        /// 712. It has no dwAuxCVVol and no pulse block, so it cannot stand in for weltaren_step_BTS73
        /// even though the two look alike.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_BTS74
        {
            /// <summary>
            /// Field for field the same as weltaren_step_BTS73 up to nStepRange. Any change to that
            /// run must be made in all four copies, or the shared 700-byte prefix stops matching.
            /// </summary>
            public uint btCurStepID;
            public uint dwBitmapInfo;
            public uint btCycleStepID;
            public uint dwCycleCount;
            public uint JumpLine;

            public uint type;
            public uint nSize;
            public uint version;

            /// <summary>
            /// Eight bytes at offset 32, as in BTS73, N11 and N12. IntervalV therefore starts at
            /// 40.
            /// </summary>
            public UInt64 IntervalTime;
            public uint IntervalV;
            public uint IntervalI;
            public uint IntervalT;
            public uint IntervalR;

            public int LimitLowerV;
            public int LimitUpperV;
            public int LimitLowerI;
            public int LimitUpperI;
            public int LimitUpperTemp;
            public int LimitLowerTemp;
            public uint dwProtectDelayTime;

            /// <summary>
            /// The condition block starts at 84 here, as in every 700-byte layout.
            /// dwConditionCapacity lands at the unaligned offset 100.
            /// </summary>
            public int dwConditionCurrent;
            public UInt64 dwConditionTime;
            public int dwConditionVoltage;
            public Int64 dwConditionCapacity;
            public uint dwConditionVoltageChange;
            public int dwConditionTempature;
            public int dwConditionPower;
            public int dwConditionResistance;
            public int dwConditionStopCur;
            public int dwConditionStopVol;
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public int dwPlatVol1, dwPlatVol2, dwPlatVol3;
            public uint dwBitmapInfoNext;


            public int dwAuxConditionTempH;
            public int dwAuxConditionTempL;
            public int dwAuxConditionVoltH;
            public int dwAuxConditionVoltL;
            public int dwAuxConditionCurrH;
            public int dwAuxConditionCurrL;
            public int dwAuxLimitUpperTemp;
            public int dwAuxLimitLowerTemp;
            public int dwAuxLimitUpperV;
            public int dwAuxLimitLowerV;
            public int dwAuxLimitUpperI;
            public int dwAuxLimitLowerI;
            public UInt64 nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// Inline array of 8 elements at offset 232. The next one, AuxChannelBitmap, is at 264.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelBitmap;
            public uint dwBitmapInfoNext1;

            public uint dwTelletia_CCTime;
            public int dwTelletia_PrtVolUpper;
            public int dwTelletia_PrtVolLower;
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
            public uint dwTelletia_VolErrorCount;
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
            public int dwTelletia_POVolUpper;
            public int dwTelletia_POVolLower;
            public Int64 dwTelletia_CapMult;

            public uint dwTelletia_VolLower_VolInspect;
            public Int64 dwTelletia_CapMult_Upper;
            public Int64 dwTelletia_CapMult_Lower;

            /// <summary>
            /// dwBitmapInfoNext2 sits at offset 620 in this layout too.
            /// </summary>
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
            /// <summary>
            /// Offsets 692 to 699, ending the shared 700 bytes.
            /// </summary>
            public Int64 nStepRange;

            /// <summary>
            /// Occupies offsets 700 to 707 in this layout. In weltaren_step_BTS73 the same bytes begin
            /// dwAuxCVVol and the pulse block, so values at these offsets are not interchangeable
            /// between the two.
            /// </summary>
            public Int64 dwConditionEng;
            /// <summary>
            /// Offset 708, the last 4 bytes of the 712-byte layout. In N11 and N12 the field of the
            /// same name is at 700.
            /// </summary>
            public uint dwBitmapInfoNext3;
        }

        /// <summary>
        /// Smallest layout, 284 bytes with Pack = 1. It differs from the later layouts in more than
        /// length. IntervalTime, dwConditionTime and nAuxIntervalTime are 4-byte uint here, not
        /// 8-byte. dwProtectDelayTime sits after dwConditionStopVol, not after LimitLowerTemp. A
        /// record of this kind must be read with this struct, never as a prefix of weltaren_step_N11,
        /// because the offsets drift from IntervalTime onward.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N10
        {
            /// <summary>
            /// These first 32 bytes match the four larger layouts. Every later field is shifted.
            /// </summary>
            public uint btCurStepID;
            public uint dwBitmapInfo;
            public uint btCycleStepID;
            public uint dwCycleCount;
            public uint JumpLine;

            public uint type;
            public uint nSize;
            public uint version;

            /// <summary>
            /// Only 4 bytes here, so IntervalV is at 36 instead of 40. Every later field sits
            /// earlier than its namesake in N11.
            /// </summary>
            public uint IntervalTime;
            public uint IntervalV;
            public uint IntervalI;
            public uint IntervalT;
            public uint IntervalR;

            public int LimitLowerV;
            public int LimitUpperV;
            public int LimitLowerI;
            public int LimitUpperI;
            public int LimitUpperTemp;
            /// <summary>
            /// The six limits run from 52 to 75. No dwProtectDelayTime follows them, unlike the
            /// larger layouts.
            /// </summary>
            public int LimitLowerTemp;

            /// <summary>
            /// Offset 76, against 84 in the larger layouts.
            /// </summary>
            public int dwConditionCurrent;
            /// <summary>
            /// A 4-byte uint at 80, against 8 bytes at 88 in N11.
            /// </summary>
            public uint dwConditionTime;
            public int dwConditionVoltage;
            /// <summary>
            /// Still 8 bytes, at offset 88 here. The condition fields after it shift by 8 relative
            /// to N11.
            /// </summary>
            public Int64 dwConditionCapacity;
            public uint dwConditionVoltageChange;
            public int dwConditionTempature;
            public int dwConditionPower;
            public int dwConditionResistance;
            public int dwConditionStopCur;
            public int dwConditionStopVol;
            /// <summary>
            /// Placed at 120, after dwConditionStopVol. dwProtectDetalVolTime follows at 124, the
            /// same order as in the larger layouts but 8 bytes earlier.
            /// </summary>
            public uint dwProtectDelayTime;
            public uint dwProtectDetalVolTime;

            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public int dwPlatVol1, dwPlatVol2, dwPlatVol3;
            /// <summary>
            /// Offset 152 here, not 160. This gap of 8 bytes comes from the two narrower time
            /// fields.
            /// </summary>
            public uint dwBitmapInfoNext;


            public int dwAuxConditionTempH;
            public int dwAuxConditionTempL;
            public int dwAuxConditionVoltH;
            public int dwAuxConditionVoltL;
            public int dwAuxConditionCurrH;
            public int dwAuxConditionCurrL;
            public int dwAuxLimitUpperTemp;
            public int dwAuxLimitLowerTemp;
            public int dwAuxLimitUpperV;
            public int dwAuxLimitLowerV;
            public int dwAuxLimitUpperI;
            public int dwAuxLimitLowerI;
            /// <summary>
            /// Four bytes at 204. dwAuxIntervalI, dwAuxIntervalV and dwAuxIntervalTemp follow at
            /// 208, 212 and 216.
            /// </summary>
            public uint nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            /// <summary>
            /// The two 8-element arrays sit at 220 and 252 and end the struct at 284. N10 has
            /// nothing after AuxChannelBitmap: no dwBitmapInfoNext1 and none of the later blocks.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelBitmap;
        }

        /// <summary>
        /// Common base that weltaren_step_BTS73, weltaren_step_BTS74 and weltaren_step_N12 repeat field for field
        /// up to nStepRange, which ends at offset 700. Here dwBitmapInfoNext3 follows it directly,
        /// so Marshal.SizeOf is 704. Each dwBitmapInfoNext* field falls on a block boundary: offset
        /// 160 for dwBitmapInfoNext, 296 for dwBitmapInfoNext1, 620 for dwBitmapInfoNext2 and 700
        /// for dwBitmapInfoNext3.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N11
        {
            /// <summary>
            /// The first 32 bytes are identical in every layout here. The 8-byte IntervalTime at 32
            /// is where N11 departs from N10.
            /// </summary>
            public uint btCurStepID;
            public uint dwBitmapInfo;
            public uint btCycleStepID;
            public uint dwCycleCount;
            public uint JumpLine;

            public uint type;
            public uint nSize;
            public uint version;

            /// <summary>
            /// Eight bytes at 32, so this struct cannot read an N10 record. There the same bytes
            /// hold IntervalTime and IntervalV.
            /// </summary>
            public UInt64 IntervalTime;
            public uint IntervalV;
            public uint IntervalI;
            public uint IntervalT;
            public uint IntervalR;

            public int LimitLowerV;
            public int LimitUpperV;
            public int LimitLowerI;
            public int LimitUpperI;
            public int LimitUpperTemp;
            public int LimitLowerTemp;
            public uint dwProtectDelayTime;

            public int dwConditionCurrent;
            public UInt64 dwConditionTime;
            public int dwConditionVoltage;
            public Int64 dwConditionCapacity;
            public uint dwConditionVoltageChange;
            public int dwConditionTempature;
            public int dwConditionPower;
            public int dwConditionResistance;
            public int dwConditionStopCur;
            public int dwConditionStopVol;
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public int dwPlatVol1, dwPlatVol2, dwPlatVol3;
            public uint dwBitmapInfoNext;


            public int dwAuxConditionTempH;
            public int dwAuxConditionTempL;
            public int dwAuxConditionVoltH;
            public int dwAuxConditionVoltL;
            public int dwAuxConditionCurrH;
            public int dwAuxConditionCurrL;
            public int dwAuxLimitUpperTemp;
            public int dwAuxLimitLowerTemp;
            public int dwAuxLimitUpperV;
            public int dwAuxLimitLowerV;
            public int dwAuxLimitUpperI;
            public int dwAuxLimitLowerI;
            /// <summary>
            /// Offset 212. The auxiliary channel arrays follow at 232 and 264.
            /// </summary>
            public UInt64 nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelBitmap;
            public uint dwBitmapInfoNext1;

            public uint dwTelletia_CCTime;
            public int dwTelletia_PrtVolUpper;
            public int dwTelletia_PrtVolLower;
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
            public uint dwTelletia_VolErrorCount;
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
            public int dwTelletia_POVolUpper;
            public int dwTelletia_POVolLower;
            public Int64 dwTelletia_CapMult;

            public uint dwTelletia_VolLower_VolInspect;
            public Int64 dwTelletia_CapMult_Upper;
            public Int64 dwTelletia_CapMult_Lower;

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
            /// <summary>
            /// Offsets 692 to 699. It is the last field that BTS73, BTS74 and N12 also have at this
            /// position.
            /// </summary>
            public Int64 nStepRange;
            /// <summary>
            /// Offset 700. It makes the struct 704 bytes long.
            /// </summary>
            public uint dwBitmapInfoNext3;
        }

        /// <summary>
        /// weltaren_step_N11 plus four trailing uint fields (16 bytes), so Marshal.SizeOf is 720. The
        /// first 704 bytes line up with weltaren_step_N11 exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N12
        {
            /// <summary>
            /// Repeats weltaren_step_N11 field for field through dwBitmapInfoNext3. Any edit to
            /// that run has to be made in N11, N12, BTS73 and BTS74 alike.
            /// </summary>
            public uint btCurStepID;
            public uint dwBitmapInfo;
            public uint btCycleStepID;
            public uint dwCycleCount;
            public uint JumpLine;

            public uint type;
            public uint nSize;
            public uint version;

            public UInt64 IntervalTime;
            public uint IntervalV;
            public uint IntervalI;
            public uint IntervalT;
            public uint IntervalR;

            public int LimitLowerV;
            public int LimitUpperV;
            public int LimitLowerI;
            public int LimitUpperI;
            public int LimitUpperTemp;
            public int LimitLowerTemp;
            public uint dwProtectDelayTime;

            public int dwConditionCurrent;
            public UInt64 dwConditionTime;
            public int dwConditionVoltage;
            public Int64 dwConditionCapacity;
            public uint dwConditionVoltageChange;
            public int dwConditionTempature;
            public int dwConditionPower;
            public int dwConditionResistance;
            public int dwConditionStopCur;
            public int dwConditionStopVol;
            public uint dwProtectDetalVolTime;
            public uint dwProtectDetalVol;
            public uint dwReservedParam1;
            public uint dwReservedParam2;
            public int dwPlatVol1, dwPlatVol2, dwPlatVol3;
            public uint dwBitmapInfoNext;


            public int dwAuxConditionTempH;
            public int dwAuxConditionTempL;
            public int dwAuxConditionVoltH;
            public int dwAuxConditionVoltL;
            public int dwAuxConditionCurrH;
            public int dwAuxConditionCurrL;
            public int dwAuxLimitUpperTemp;
            public int dwAuxLimitLowerTemp;
            public int dwAuxLimitUpperV;
            public int dwAuxLimitLowerV;
            public int dwAuxLimitUpperI;
            public int dwAuxLimitLowerI;
            public UInt64 nAuxIntervalTime;
            public uint dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelMapBitmap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelBitmap;
            public uint dwBitmapInfoNext1;

            public uint dwTelletia_CCTime;
            public int dwTelletia_PrtVolUpper;
            public int dwTelletia_PrtVolLower;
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
            public uint dwTelletia_VolErrorCount;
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
            public int dwTelletia_POVolUpper;
            public int dwTelletia_POVolLower;
            public Int64 dwTelletia_CapMult;

            public uint dwTelletia_VolLower_VolInspect;
            public Int64 dwTelletia_CapMult_Upper;
            public Int64 dwTelletia_CapMult_Lower;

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
            /// <summary>
            /// Offsets 692 to 699, as in the other 700-byte layouts.
            /// </summary>
            public Int64 nStepRange;
            /// <summary>
            /// Same position as in weltaren_step_N11, offset 700. The four fields below follow it.
            /// </summary>
            public uint dwBitmapInfoNext3;

            /// <summary>
            /// dwImgTempLower is at 704 and dwImgTempUpper at 708, both uint.
            /// </summary>
            public uint dwImgTempLower;
            public uint dwImgTempUpper;
            /// <summary>
            /// dwPhotoTime at 712 and dwTimeType at 716 end the 720 bytes. These four trailing
            /// fields exist only in this layout.
            /// </summary>
            public uint dwPhotoTime;
            public uint dwTimeType;
        }

        #endregion
    }
}
