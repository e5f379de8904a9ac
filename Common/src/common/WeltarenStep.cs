/*
 * Declares four fixed binary layouts of a step record, named N13, N14, N16 and N17, nested in the
 * WeltarenStep class so they can be moved between managed code and unmanaged memory or byte
 * buffers with the Marshal class. All four use sequential layout with Pack=1. A field's byte
 * offset is therefore just the sum of the sizes of the fields before it, and each ByValArray takes
 * exactly SizeConst elements inline. N13 and N14 share one layout. N16 repeats it up to
 * dwConditionEng, then inserts a capacity limit and six seven-element arrays and appends three
 * 27-byte record settings; N17 adds one Int32 before the last word. Only fields are declared here,
 * no methods.
 */
using System;
using System.Runtime.InteropServices;

namespace Common
{
    namespace Weltaren
    {
        namespace WeltarenStep
        {
            public partial class WeltarenStep
            {
               

                #region A15, A16, A17 专有结构体
                /// <summary>
                /// LX设备 N13 工步
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                public struct weltaren_step_N13
                {
                    /// <summary>
                    /// With Pack=1 nothing is padded, so offsets follow from the types alone: these
                    /// eight uints fill bytes 0 to 31, and each offset given in later comments is
                    /// found the same way. Changing a field's type, order or array length moves
                    /// every field after it and changes the size that Marshal.SizeOf reports.
                    /// </summary>
                    public uint btCurStepID;
                    public uint dwBitmapInfo;
                    public uint btCycleStepID;
                    public uint dwCycleCount;
                    public uint JumpLine;
                    public uint type;
                    /// <summary>
                    /// nSize and version are plain uints at offsets 24 and 28; nothing in these
                    /// structs fills or checks them, so keeping them consistent with the layout in
                    /// use is up to the code that builds the record.
                    /// </summary>
                    public uint nSize;
                    public uint version;
                    /// <summary>
                    /// The first 8-byte field, at offset 32; the four Interval uints after it
                    /// follow at 40, 44, 48 and 52.
                    /// </summary>
                    public ulong IntervalTime;
                    public uint IntervalV;
                    public uint IntervalI;
                    public uint IntervalT;
                    public uint IntervalR;	            
                    /// <summary>
                    /// The six limits sit at offsets 56 to 79 and are signed, unlike the unsigned
                    /// Interval values. Voltage and current go lower then upper, but temperature
                    /// goes upper then lower. That order is part of the byte layout, so reordering
                    /// these lines would swap which value lands in which slot.
                    /// </summary>
                    public Int32 LimitLowerV;	                  //截止电压下限
                    public Int32 LimitUpperV;	                  //截止电压上限
                    public Int32 LimitLowerI;	                 //截止电流下限
                    public Int32 LimitUpperI;	                  //截止电流上限
                    public Int32 LimitUpperTemp;	              //截止温度上限
                    public Int32 LimitLowerTemp;	              //截止温度下限
                    public uint dwProtectDelayTime;	        //超限保护延迟时间
                    /// <summary>
                    /// The hex tags on this run track the Pack=1 offsets. Each tag minus 1260H
                    /// gives the field's offset in this struct: for dwConditionCurrent, 12B4H -
                    /// 1260H = 54H = 84. Tags grow by 4 after an Int32 or uint and by 8 after an
                    /// 8-byte field.
                    /// </summary>
                    public Int32 dwConditionCurrent;	//工步截止条件--电流               12B4H
                    /// <summary>
                    /// An 8-byte field at offset 88, which is why the next tag is 12C0H, 8 past
                    /// 12B8H rather than 4.
                    /// </summary>
                    public ulong dwConditionTime;	//工步截止条件--时间                 12B8H
                    public Int32 dwConditionVoltage;	//工步截止条件--电压              12C0H
                    /// <summary>
                    /// Int64 at offset 100, not a multiple of 8; only Pack=1 keeps it there, and
                    /// the next tag, 12CCH, again jumps by 8.
                    /// </summary>
                    public Int64 dwConditionCapacity;	//工步截止条件--容量	             12C4H
                    /// <summary>
                    /// Unsigned, while the other conditions in this run are signed Int32, so a
                    /// negative setting cannot be held in this one.
                    /// </summary>
                    public uint dwConditionVoltageChange;	//工步截止条件--变化电压    12CCH
                    public Int32 dwConditionTempature;	//工步截止条件--温度              12D0H
                    public Int32 dwConditionPower;	//工步截止条件--功率               12D4H
                    public Int32 dwConditionResistance;	//工步截止条件--电阻             12D8H
                    public Int32 dwConditionStopCur;//工步截止条件--停电流              12DCH
                    public Int32 dwConditionStopVol;//工步截止条件--停电压                12E0H
                    public uint dwProtectDetalVolTime;              //保护条件检测时间12E4H
                    public uint dwProtectDetalVol;              //保护条件压变量   12E8H
                    /// <summary>
                    /// The two reserved words take offsets 140 and 144; deleting them would pull
                    /// every later field 8 bytes forward.
                    /// </summary>
                    public uint dwReservedParam1;	//保留位,在Header区域不可变时,用于扩展工步参数			            
                    public uint dwReservedParam2;	            
                    public Int32 dwPlatVol1;
                    public Int32 dwPlatVol2;
                    public Int32 dwPlatVol3;
                    /// <summary>
                    /// At offset 160. It is one of five bitmap words, named dwBitmapInfo,
                    /// dwBitmapInfoNext, Next1, Next2 and Next3, which sit at offsets 4, 160, 296,
                    /// 620 and 1232 in this struct.
                    /// </summary>
                    public uint dwBitmapInfoNext;
	                //辅通道参数，格式同主通道	
                    public Int32 dwAuxConditionTempH;
                    /// <summary>
                    /// The twelve auxiliary Int32 values fill offsets 164 to 211. The condition
                    /// values come as H then L pairs, while the limit values come as upper then
                    /// lower pairs, with temperature first.
                    /// </summary>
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
                    /// Offset 212, 8 bytes. The three uints after it are ordered current, voltage,
                    /// temperature, unlike the main channel's IntervalV, IntervalI, IntervalT
                    /// order, so values copied between the two sets must be matched by name, not by
                    /// position.
                    /// </summary>
                    public ulong nAuxIntervalTime;
                    public uint dwAuxIntervalI;
                    public uint dwAuxIntervalV;
                    public uint dwAuxIntervalTemp;


                    /// <summary>
                    /// Eight uints give 8 × 32 = 256 bits at offsets 232 to 263. In a default or
                    /// new instance this array, like every ByValArray field here, is null, so it
                    /// needs an array of its SizeConst length before its elements are written. The
                    /// marshaler rejects a shorter array, and PtrToStructure hands back a fresh
                    /// array of that length.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelMapBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    /// <summary>
                    /// A second 256-bit set of the same shape, directly after the first at offsets
                    /// 264 to 295.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    public uint dwBitmapInfoNext1;
                    /// <summary>
                    /// Offset 300; the run of dwTelletia_ fields that starts here reaches up to
                    /// offset 619.
                    /// </summary>
                    public uint dwTelletia_CCTime;//一段装置策略参数
                    public Int32 dwTelletia_PrtVolUpper;
                    public Int32 dwTelletia_PrtVolLower;

                    /// <summary>
                    /// Each of the three speed arrays holds 5 uints, or 20 bytes, so together they
                    /// span offsets 312 to 371. The same three-by-five shape repeats for the
                    /// voltage bias, current bias and descend sets below.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CVSpeedSetting1;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CVSpeedSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CVSpeedSetting3;

                    /// <summary>
                    /// Absolute and percentage current settings at offsets 372 and 376; the
                    /// matching voltage pair sits further on at 444 and 448.
                    /// </summary>
                    public uint dwTelletia_PrtCurAbs;
                    public uint dwTelletia_PrtCurPerCentage;

                    /// <summary>
                    /// Three 20-byte arrays at offsets 380 to 439.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_VolBiasSetting1;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_VolBiasSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_VolBiasSetting3;

                    /// <summary>
                    /// Offset 440; dwTelletia_PrtVolAbs and dwTelletia_PrtVolPerCentage follow at
                    /// 444 and 448.
                    /// </summary>
                    public uint dwTelletia_VolErrorCount;
                    public uint dwTelletia_PrtVolAbs;
                    public uint dwTelletia_PrtVolPerCentage;

                    /// <summary>
                    /// Offsets 452 to 511, three five-element arrays shaped like the voltage bias
                    /// set.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CurBiasSetting1;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CurBiasSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CurBiasSetting3;

                    /// <summary>
                    /// Two counters at offsets 512 and 516.
                    /// </summary>
                    public uint dwTelletia_CurRiseErrorCount;
                    public uint dwTelletia_VolRiseErrorCount;

                    /// <summary>
                    /// Offsets 520 to 579.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_DCVDescendSetting1;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_DCVDescendSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_DCVDescendSetting3;

                    /// <summary>
                    /// Offset 580, with the signed POVolUpper and POVolLower at 584 and 588.
                    /// </summary>
                    public uint dwTelletia_VolJumpValue;
                    public Int32 dwTelletia_POVolUpper;
                    public Int32 dwTelletia_POVolLower;
                    /// <summary>
                    /// An 8-byte value at 592 is followed by a uint at 600. That leaves
                    /// CapMult_Upper at 604 and CapMult_Lower at 612, neither a multiple of 8.
                    /// Default packing would insert 4 padding bytes before CapMult_Upper and shift
                    /// everything after it, so Pack=1 has to stay.
                    /// </summary>
                    public Int64 dwTelletia_CapMult;
                    public uint dwTelletia_VolLower_VolInspect;

                    public Int64 dwTelletia_CapMult_Upper;
                    public Int64 dwTelletia_CapMult_Lower;

                    /// <summary>
                    /// Offset 620, with dwDCR at 624 and dwAux_DCR at 628.
                    /// </summary>
                    public uint dwBitmapInfoNext2;
                    public uint dwDCR;//electronic load
                    public uint dwAux_DCR;//electronic load

                    /// <summary>
                    /// Five three-element uint arrays, 12 bytes each, covering offsets 632 to 691.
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
                    /// Offsets 692 to 699, with dwConditionEng after it at 700 to 707. Up to this
                    /// point N16 and N17 keep the same layout as this struct.
                    /// </summary>
                    public Int64 nStepRange;    //工步电流量程，index指定是辅通道时nStepRange = WELTAREN_CHL_NONE + uiAuxChlIndex
                    public Int64 dwConditionEng;	//工步截止条件--能量

                    /// <summary>
                    /// Offset 708, the first field whose position differs in N16 and N17, where
                    /// dwAuxCVVol moves to 884.
                    /// </summary>
                    public uint dwAuxCVVol;
                    /// <summary>
                    /// 512 raw bytes at offsets 712 to 1223, over 40 percent of the 1236-byte
                    /// record. Nothing here gives them a typed shape, so any reading of their
                    /// contents works on the byte array directly.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
                    public Byte[] btPulseStepParam;
                    /// <summary>
                    /// Offset 1224.
                    /// </summary>
                    public uint dwPulseVolLimit; //使用__out_bcount_opt(512)，anyway大小是按512分配
                    /// <summary>
                    /// Offset 1228. The four byte values named in the comment share this one uint,
                    /// so setting one means masking and shifting inside it rather than writing a
                    /// field of its own.
                    /// </summary>
                    public uint dwPulseParam;	//使用4个 Byte 分别为 btPulseTimes,btPulseMode,btSetPulseStepIDMode,btReserve
                    /// <summary>
                    /// The final word, at offsets 1232 to 1235, closes the record with no trailing
                    /// padding.
                    /// </summary>
                    public uint dwBitmapInfoNext3;
                }


                /// <summary>
                /// LX设备 N14 工步
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                public struct weltaren_step_N14
                {
                    /// <summary>
                    /// This layout is byte-identical to weltaren_step_N13: the same types in the same
                    /// order, 1236 bytes. Only the comments' spacing differs. A change made to one
                    /// of the two needs the same change in the other if both devices are meant to
                    /// stay in step.
                    /// </summary>
                    public uint btCurStepID;
                    /// <summary>
                    /// Because the layouts match, bytes written by Marshal.StructureToPtr from an
                    /// N13 can be read with PtrToStructure as an N14, and each value lands in the
                    /// field of the same name.
                    /// </summary>
                    public uint dwBitmapInfo;
                    public uint btCycleStepID;
                    public uint dwCycleCount;
                    public uint JumpLine;
                    public uint type;
                    public uint nSize;
                    public uint version;
                    /// <summary>
                    /// As a struct, an N14 is copied on assignment. The scalar fields are
                    /// duplicated, but the array fields are references, so both copies share the
                    /// same arrays until one of them is given a new array.
                    /// </summary>
                    public ulong IntervalTime;
                    public uint IntervalV;
                    public uint IntervalI;
                    public uint IntervalT;
                    public uint IntervalR;	            
                    public Int32 LimitLowerV;	                  //截止电压下限
                    public Int32 LimitUpperV;	                  //截止电压上限
                    public Int32 LimitLowerI;	                 //截止电流下限
                    public Int32 LimitUpperI;	                  //截止电流上限
                    public Int32 LimitUpperTemp;	              //截止温度上限
                    public Int32 LimitLowerTemp;	              //截止温度下限
                    public uint dwProtectDelayTime;	        //超限保护延迟时间
                    public Int32 dwConditionCurrent;	//工步截止条件--电流               12B4H
                    public ulong dwConditionTime;	//工步截止条件--时间                 12B8H
                    public Int32 dwConditionVoltage;	//工步截止条件--电压              12C0H
                    public Int64 dwConditionCapacity;	//工步截止条件--容量	             12C4H
                    public uint dwConditionVoltageChange;	//工步截止条件--变化电压    12CCH
                    public Int32 dwConditionTempature;	//工步截止条件--温度              12D0H
                    public Int32 dwConditionPower;	//工步截止条件--功率               12D4H
                    public Int32 dwConditionResistance;	//工步截止条件--电阻             12D8H
                    public Int32 dwConditionStopCur;//工步截止条件--停电流              12DCH
                    public Int32 dwConditionStopVol;//工步截止条件--停电压                12E0H
                    public uint dwProtectDetalVolTime;              //保护条件检测时间12E4H
                    public uint dwProtectDetalVol;              //保护条件压变量   12E8H
                    public uint dwReservedParam1;	//保留位,在Header区域不可变时,用于扩展工步参数			            
                    public uint dwReservedParam2;	            
                    public Int32 dwPlatVol1;
                    public Int32 dwPlatVol2;
                    public Int32 dwPlatVol3;
                    public uint dwBitmapInfoNext;
	                //辅通道参数，格式同主通道	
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

                    public ulong nAuxIntervalTime;
                    public uint dwAuxIntervalI;
                    public uint dwAuxIntervalV;
                    public uint dwAuxIntervalTemp;


                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelMapBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    public uint dwBitmapInfoNext1;
                    /// <summary>
                    /// The dwTelletia_ run again spans offsets 300 to 619, with CapMult_Upper and
                    /// CapMult_Lower at the unaligned offsets 604 and 612.
                    /// </summary>
                    public uint dwTelletia_CCTime;//一段装置策略参数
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
                    public Int32 dwTelletia_POVolUpper;
                    public Int32 dwTelletia_POVolLower;
                    public Int64 dwTelletia_CapMult;
                    public uint dwTelletia_VolLower_VolInspect;

                    public Int64 dwTelletia_CapMult_Upper;
                    public Int64 dwTelletia_CapMult_Lower;

                    public uint dwBitmapInfoNext2;
                    public uint dwDCR;	//electronic load
                    public uint dwAux_DCR;	//electronic load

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

                    public Int64 nStepRange;    //工步电流量程，index指定是辅通道时nStepRange = WELTAREN_CHL_NONE + uiAuxChlIndex
                    public Int64 dwConditionEng;	//工步截止条件--能量

                    public uint dwAuxCVVol;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
                    public Byte[] btPulseStepParam;
                    public uint dwPulseVolLimit; //使用__out_bcount_opt(512)，anyway大小是按512分配
                    public uint dwPulseParam;	//使用4个 Byte 分别为 btPulseTimes,btPulseMode,btSetPulseStepIDMode,btReserve
                    /// <summary>
                    /// Offset 1232, the last four bytes of the 1236.
                    /// </summary>
                    public uint dwBitmapInfoNext3;
                }

                /// <summary>
                /// LX设备 N16 工步
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                public struct weltaren_step_N16
                {
                    /// <summary>
                    /// Bytes 0 to 707 match N13 and N14 field for field; the layouts part after
                    /// dwConditionEng.
                    /// </summary>
                    public uint btCurStepID;
                    public uint dwBitmapInfo;
                    public uint btCycleStepID;
                    public uint dwCycleCount;
                    public uint JumpLine;
                    public uint type;
                    public uint nSize;
                    public uint version;
                    public ulong IntervalTime;
                    public uint IntervalV;
                    public uint IntervalI;
                    public uint IntervalT;
                    public uint IntervalR;	            
                    public Int32 LimitLowerV;	                  //截止电压下限
                    public Int32 LimitUpperV;	                  //截止电压上限
                    public Int32 LimitLowerI;	                 //截止电流下限
                    public Int32 LimitUpperI;	                  //截止电流上限
                    public Int32 LimitUpperTemp;	              //截止温度上限
                    public Int32 LimitLowerTemp;	              //截止温度下限
                    public uint dwProtectDelayTime;	        //超限保护延迟时间
                    public Int32 dwConditionCurrent;	//工步截止条件--电流               12B4H
                    public ulong dwConditionTime;	//工步截止条件--时间                 12B8H
                    public Int32 dwConditionVoltage;	//工步截止条件--电压              12C0H
                    public Int64 dwConditionCapacity;	//工步截止条件--容量	             12C4H
                    public uint dwConditionVoltageChange;	//工步截止条件--变化电压    12CCH
                    public Int32 dwConditionTempature;	//工步截止条件--温度              12D0H
                    public Int32 dwConditionPower;	//工步截止条件--功率               12D4H
                    public Int32 dwConditionResistance;	//工步截止条件--电阻             12D8H
                    public Int32 dwConditionStopCur;//工步截止条件--停电流              12DCH
                    public Int32 dwConditionStopVol;//工步截止条件--停电压                12E0H
                    public uint dwProtectDetalVolTime;              //保护条件检测时间12E4H
                    public uint dwProtectDetalVol;              //保护条件压变量   12E8H
                    public uint dwReservedParam1;	//保留位,在Header区域不可变时,用于扩展工步参数			            
                    public uint dwReservedParam2;	            
                    public Int32 dwPlatVol1;
                    public Int32 dwPlatVol2;
                    public Int32 dwPlatVol3;
                    public uint dwBitmapInfoNext;
	                //辅通道参数，格式同主通道	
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

                    public ulong nAuxIntervalTime;
                    public uint dwAuxIntervalI;
                    public uint dwAuxIntervalV;
                    public uint dwAuxIntervalTemp;


                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelMapBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    public uint dwBitmapInfoNext1;
                    public uint dwTelletia_CCTime;//一段装置策略参数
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

                    /// <summary>
                    /// This slot holds the same uint position as dwTelletia_VolErrorCount in N13 and
                    /// N14. Only the name differs, so code copying between versions by field name
                    /// must map the two.
                    /// </summary>
                    public uint dwTelletia_VolDescendErrorCount;
                    public uint dwTelletia_PrtVolAbs;
                    public uint dwTelletia_PrtVolPerCentage;

                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CurBiasSetting1;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CurBiasSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
                    public uint[] dwTelletia_CurBiasSetting3;

                    /// <summary>
                    /// Offsets 512 and 516, unchanged from N13, since every field before
                    /// LimitUpperCap keeps its position.
                    /// </summary>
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
                    public Int64 dwTelletia_CapMult;
                    public uint dwTelletia_VolLower_VolInspect;

                    public Int64 dwTelletia_CapMult_Upper;
                    public Int64 dwTelletia_CapMult_Lower;

                    public uint dwBitmapInfoNext2;
                    public uint dwDCR;//electronic load
                    public uint dwAux_DCR;//electronic load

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

                    public Int64 nStepRange;    //工步电流量程，index指定是辅通道时nStepRange = WELTAREN_CHL_NONE + uiAuxChlIndex
                    public Int64 dwConditionEng;	//工步截止条件--能量

                    /// <summary>
                    /// Offset 708, the slot N13 uses for dwAuxCVVol. Bytes written from an N13 and
                    /// read as an N16 would therefore put N13's dwAuxCVVol and the first 4 bytes of
                    /// its pulse array into LimitUpperCap.
                    /// </summary>
                    public Int64 LimitUpperCap; //恒流工步截止容量
                    //Added for CID6 6CID8
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_CVCapSpeedSetting1;//进入CV低速阈值设定值1，进入CV低速阈值设定值(x100%,自动转换为4095作为阈值) 
                    /// <summary>
                    /// These six arrays hold 7 uints each, or 28 bytes, not the 5 of the older
                    /// speed arrays. The three CVCapSpeed arrays span offsets 716 to 799 and the
                    /// three DCVCapDescend arrays 800 to 883, 168 bytes in all.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_CVCapSpeedSetting2;//进入CV低速阈值设定值2，同上
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_CVCapSpeedSetting3;//进入CV低速阈值设定值3，同上
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_DCVCapDescendSetting1;//恒流转恒压电压变化跳变保护值(0~dwTelletia_PrtVolUpper - dwTelletia_PrtVolLower + 655350)，需要换算
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_DCVCapDescendSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_DCVCapDescendSetting3;
                    //End added for CID6 6CID8

                    public uint dwAuxCVVol;
                    /// <summary>
                    /// dwAuxCVVol sits at 884 and this 512-byte array at 888 to 1399. That is 176
                    /// bytes later than N13's btPulseStepParam: 8 bytes for LimitUpperCap plus 168
                    /// for the six arrays.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
                    public Byte[] btPulseStepArg;
                    /// <summary>
                    /// Offsets 1400 and 1404. These follow the pulse array in the same order and
                    /// types as N13's dwPulseVolLimit and dwPulseParam, under other names.
                    /// </summary>
                    public uint dwPulseVolLower;
                    public uint dwPulseType;	//使用4个 Byte 分别为 btPulseTimes,btPulseMode,btSetPulseStepIDMode,btReserve
                    //添加绝对值、有效点设置
                    //"1、恒流充电到上限电压值(修改为恒流充电到电流值)时：1.需要1个电流和2个电压；
                    //2、恒压充电至电流下限值(修改为恒压充电至电压值)时：1.需要1个电压和2个电流，
                    //3、恒流放电到最低电压值(修改为恒流放电到电流值)时：1.需要1个电流和2个电压；
                    //4、恒压放电至电流下限(修改为恒压放电至电压值)时：1.需要1个电压和2个电流；
                    //其中，…………其他句式不变。电流+-默认为空/0时…………”
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3 * 9)]
                    public Byte[] btRecordSetting1;//通知器设定 current为正，charge_V为0~td_PrtVolUpper-td_PrtVolLower的绝对值，charge_I为0~td_PrtCurAbs的绝对值，discharge_V为负，discharge_I为负
                    /// <summary>
                    /// Each record setting is 3 * 9 = 27 bytes, so the three fill offsets 1408 to
                    /// 1488. Each needs a 27-element array before it is written or marshaled.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3 * 9)]
                    public Byte[] btRecordSetting2;//保护1设定(此设定条件为“且”的关系)  current为正，charge_V为0~td_PrtVolUpper-td_PrtVolLower的绝对值，charge_I为0~td_PrtCurAbs的绝对值，discharge_V为负，discharge_I为负
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3 * 9)]
                    public Byte[] btRecordSetting3;//保护2设定(此设定条件为“且”的关系)  current为正，charge_V为0~td_PrtVolUpper-td_PrtVolLower的绝对值，charge_I为0~td_PrtCurAbs的绝对值，discharge_V为负，discharge_I为负
                    /// <summary>
                    /// Offset 1489, not a multiple of 4 because of the 81 record bytes before it.
                    /// Pack=1 keeps it unpadded, and Marshal.SizeOf reports 1493.
                    /// </summary>
                    public uint dwBitmapInfoNext3;
                }

                /// <summary>
                /// Same layout as weltaren_step_N16 except for dwSingleVolt, inserted just before
                /// dwBitmapInfoNext3. Every field keeps N16's offset apart from the final word, and
                /// the size grows from 1493 to 1497 bytes.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                public struct weltaren_step_N17
                {
                    public uint btCurStepID;
                    public uint dwBitmapInfo;
                    public uint btCycleStepID;
                    public uint dwCycleCount;
                    public uint JumpLine;
                    public uint type;
                    public uint nSize;
                    public uint version;
                    public ulong IntervalTime;
                    public uint IntervalV;
                    public uint IntervalI;
                    public uint IntervalT;
                    public uint IntervalR;
                    public Int32 LimitLowerV;	                  //截止电压下限
                    public Int32 LimitUpperV;	                  //截止电压上限
                    public Int32 LimitLowerI;	                 //截止电流下限
                    public Int32 LimitUpperI;	                  //截止电流上限
                    public Int32 LimitUpperTemp;	              //截止温度上限
                    public Int32 LimitLowerTemp;	              //截止温度下限
                    public uint dwProtectDelayTime;	        //超限保护延迟时间
                    public Int32 dwConditionCurrent;	//工步截止条件--电流               12B4H
                    public ulong dwConditionTime;	//工步截止条件--时间                 12B8H
                    public Int32 dwConditionVoltage;	//工步截止条件--电压              12C0H
                    public Int64 dwConditionCapacity;	//工步截止条件--容量	             12C4H
                    public uint dwConditionVoltageChange;	//工步截止条件--变化电压    12CCH
                    public Int32 dwConditionTempature;	//工步截止条件--温度              12D0H
                    public Int32 dwConditionPower;	//工步截止条件--功率               12D4H
                    public Int32 dwConditionResistance;	//工步截止条件--电阻             12D8H
                    public Int32 dwConditionStopCur;//工步截止条件--停电流              12DCH
                    public Int32 dwConditionStopVol;//工步截止条件--停电压                12E0H
                    public uint dwProtectDetalVolTime;              //保护条件检测时间12E4H
                    public uint dwProtectDetalVol;              //保护条件压变量   12E8H
                    public uint dwReservedParam1;	//保留位,在Header区域不可变时,用于扩展工步参数			            
                    public uint dwReservedParam2;
                    public Int32 dwPlatVol1;
                    public Int32 dwPlatVol2;
                    public Int32 dwPlatVol3;
                    public uint dwBitmapInfoNext;
                    //辅通道参数，格式同主通道	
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

                    public ulong nAuxIntervalTime;
                    public uint dwAuxIntervalI;
                    public uint dwAuxIntervalV;
                    public uint dwAuxIntervalTemp;


                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelMapBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                    public uint[] AuxChannelBitmap; //256位使用，指示从AUX1-AUX128这128个通道是否使用，每一位指示一个通道
                    public uint dwBitmapInfoNext1;
                    public uint dwTelletia_CCTime;//一段装置策略参数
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

                    /// <summary>
                    /// This is the same slot as dwTelletia_VolErrorCount in N13 and N14, under another
                    /// name.
                    /// </summary>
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
                    public Int64 dwTelletia_CapMult;
                    public uint dwTelletia_VolLower_VolInspect;

                    public Int64 dwTelletia_CapMult_Upper;
                    public Int64 dwTelletia_CapMult_Lower;

                    public uint dwBitmapInfoNext2;
                    public uint dwDCR;//electronic load
                    public uint dwAux_DCR;//electronic load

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

                    public Int64 nStepRange;    //工步电流量程，index指定是辅通道时nStepRange = WELTAREN_CHL_NONE + uiAuxChlIndex
                    public Int64 dwConditionEng;	//工步截止条件--能量

                    /// <summary>
                    /// LimitUpperCap at 708 and the seven-element arrays at 716 to 883, exactly as
                    /// in N16.
                    /// </summary>
                    public Int64 LimitUpperCap; //恒流工步截止容量
                    //Added for CID6 6CID8
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_CVCapSpeedSetting1;//进入CV低速阈值设定值1，进入CV低速阈值设定值(x100%,自动转换为4095作为阈值) 
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_CVCapSpeedSetting2;//进入CV低速阈值设定值2，同上
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_CVCapSpeedSetting3;//进入CV低速阈值设定值3，同上
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_DCVCapDescendSetting1;//恒流转恒压电压变化跳变保护值(0~dwTelletia_PrtVolUpper - dwTelletia_PrtVolLower + 655350)，需要换算
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_DCVCapDescendSetting2;
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
                    public uint[] dwTelletia_DCVCapDescendSetting3;
                    //End added for CID6 6CID8

                    public uint dwAuxCVVol;
                    /// <summary>
                    /// The pulse array at offsets 888 to 1399 again, followed by dwPulseVolLower
                    /// and dwPulseType at 1400 and 1404.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
                    public Byte[] btPulseStepArg;
                    public uint dwPulseVolLower;
                    public uint dwPulseType;	//使用4个 Byte 分别为 btPulseTimes,btPulseMode,btSetPulseStepIDMode,btReserve
                    //添加绝对值、有效点设置
                    //"1、恒流充电到上限电压值(修改为恒流充电到电流值)时：1.需要1个电流和2个电压；
                    //2、恒压充电至电流下限值(修改为恒压充电至电压值)时：1.需要1个电压和2个电流，
                    //3、恒流放电到最低电压值(修改为恒流放电到电流值)时：1.需要1个电流和2个电压；
                    //4、恒压放电至电流下限(修改为恒压放电至电压值)时：1.需要1个电压和2个电流；
                    //其中，…………其他句式不变。电流+-默认为空/0时…………”
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3 * 9)]
                    public Byte[] btRecordSetting1;//通知器设定 current为正，charge_V为0~td_PrtVolUpper-td_PrtVolLower的绝对值，charge_I为0~td_PrtCurAbs的绝对值，discharge_V为负，discharge_I为负
                    /// <summary>
                    /// The three 27-byte record settings at offsets 1408 to 1488, as in N16.
                    /// </summary>
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3 * 9)]
                    public Byte[] btRecordSetting2;//保护1设定(此设定条件为“且”的关系)  current为正，charge_V为0~td_PrtVolUpper-td_PrtVolLower的绝对值，charge_I为0~td_PrtCurAbs的绝对值，discharge_V为负，discharge_I为负
                    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3 * 9)]
                    public Byte[] btRecordSetting3;//保护2设定(此设定条件为“且”的关系)  current为正，charge_V为0~td_PrtVolUpper-td_PrtVolLower的绝对值，charge_I为0~td_PrtCurAbs的绝对值，discharge_V为负，discharge_I为负
                    /// <summary>
                    /// dwSingleVolt takes offset 1489, the slot where N16 keeps dwBitmapInfoNext3.
                    /// A buffer laid out as N16 and read as N17 would put N16's last word into
                    /// dwSingleVolt and be 4 bytes short of this struct.
                    /// </summary>
                    public Int32 dwSingleVolt;//工步电池单体设定电压
                    /// <summary>
                    /// Offset 1493, the last field, so Marshal.SizeOf reports 1497 for this struct.
                    /// </summary>
                    public uint dwBitmapInfoNext3;
                }
                #endregion
            }
        }
    }
}
