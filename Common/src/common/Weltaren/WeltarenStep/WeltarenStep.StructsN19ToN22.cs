/*
 * Declares three fixed binary layouts for one step record. Each is a sequential struct packed to 1
 * byte, so Marshal can copy it to or from a raw byte block with no padding between fields.
 * weltaren_step_N20 matches weltaren_step_N19 byte for byte through dwPulseType, then appends
 * record settings and two values before its last flag word. weltaren_step_N22 repeats all of
 * weltaren_step_N20 and appends auxiliary-channel settings and a block of simulation parameters.
 * Each later layout only extends the earlier prefix, so shared fields keep their offsets in all
 * three while tail fields move per version.
 */
using System;
using System.Runtime.InteropServices;
namespace Common.Weltaren.WeltarenStep
{
    /// <summary>
    /// 工步创建器
    /// </summary>
    public partial class WeltarenStep
    {
        /// <summary>
        /// M7550/M7500 正式文件结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N19
        {
            /// <summary>
            /// 当前步次的步次号，1,2,3,4
            /// </summary>
            public UInt32 btCurStepID;

            /// <summary>
            /// Under Pack = 1 every field starts right where the previous one ends, so offsets are
            /// plain running sums: btCurStepID takes bytes 0–3 and dwBitmapInfo bytes 4–7. Changing
            /// the type, size or order of any field here shifts every later offset and the total
            /// record size.
            /// </summary>
            public uint dwBitmapInfo;//表格内工步参数与非工步参数的区分（非工步参数需要删除）

            /// <summary>
            /// 所属循环步编号
            /// </summary>
            public UInt32 btCycleStepID;

            /// <summary>
            /// 循环步的次数
            /// </summary>
            public UInt32 dwCycleCount;

            /// <summary>
            /// 因为要考虑多级循环,将，原来的一个短跳变量扩充成一个整型
            /// </summary>
            public UInt32 JumpLine;//原来就是双字

            /// <summary>
            /// type is the sixth 4-byte word, at offset 20. weltaren_step_N20 keeps it at the same
            /// offset and name, and weltaren_step_N22 keeps the same offset under the name nType.
            /// </summary>
            public UInt32 type;//一个双字的工步类型

            /// <summary>
            /// nSize and version sit at offsets 24 and 28. This whole struct marshals to 1412
            /// bytes, which is the figure to compare against when a buffer's length is checked.
            /// </summary>
            public uint nSize;
            public uint version;

            /// <summary>
            /// IntervalTime is the first 8-byte field, at offset 32. Offset 32 happens to be
            /// 8-aligned, so no padding would appear here even without Pack = 1. IntervalV follows
            /// directly at 40.
            /// </summary>
            public UInt64 IntervalTime;

            /// <summary>
            /// The four interval words fill offsets 40–55 and are unsigned. The limit words that
            /// follow are signed.
            /// </summary>
            public UInt32 IntervalV;
            public UInt32 IntervalI;
            public UInt32 IntervalT;
            public UInt32 IntervalR;
            /// <summary>
            /// The limits are signed Int32, so a negative lower bound survives the round trip
            /// through the byte block unchanged. The six limits occupy offsets 56–79.
            /// </summary>
            public Int32 LimitLowerV;
            public Int32 LimitUpperV;
            public Int32 LimitLowerI;
            public Int32 LimitUpperI;
            public Int32 LimitUpperTemp;
            public Int32 LimitLowerTemp;
            /// <summary>
            /// dwProtectDelayTime is at offset 80 and dwConditionCurrent at 84. dwConditionTime
            /// follows as an 8-byte value at 88.
            /// </summary>
            public UInt32 dwProtectDelayTime;
            public Int32 dwConditionCurrent;
            public UInt64 dwConditionTime;
            public Int32 dwConditionVoltage;
            /// <summary>
            /// dwConditionCapacity starts at offset 100, which is not a multiple of 8. With the
            /// default packing the marshaller would insert 4 padding bytes before it, and every
            /// later field would shift by 4. Pack = 1 is what keeps it at 100.
            /// </summary>
            public Int64 dwConditionCapacity;
            /// <summary>
            /// This is the only unsigned word in the condition group. The temperature, power,
            /// resistance and stop values after it are signed.
            /// </summary>
            public UInt32 dwConditionVoltageChange;
            public Int32 dwConditionTempature;
            public Int32 dwConditionPower;
            public Int32 dwConditionResistance;
            public Int32 dwConditionStopCur;
            public Int32 dwConditionStopVol;
            public UInt32 dwProtectDetalVolTime;
            public UInt32 dwProtectDetalVol;
            /// <summary>
            /// The two reserved words occupy offsets 140–147. Removing or resizing them would move
            /// dwPlatVol1 away from offset 148 and break every later offset.
            /// </summary>
            public UInt32 dwReservedParam1;
            public UInt32 dwReservedParam2;
            public Int32 dwPlatVol1;
            public Int32 dwPlatVol2;
            public Int32 dwPlatVol3;
            /// <summary>
            /// dwBitmapInfoNext sits at offset 160, directly after the three plateau voltages at
            /// 148, 152 and 156.
            /// </summary>
            public UInt32 dwBitmapInfoNext;//使用下一个参数块（普通步） 1:使用 0:不使用

            //添加辅通道相关参数
            public Int32 dwAuxConditionTempH;
            /// <summary>
            /// The twelve auxiliary condition and limit words fill offsets 164–211, each pair
            /// stored high before low.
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
            /// nAuxIntervalTime is an 8-byte value at offset 212, another position that is only
            /// 4-aligned and depends on Pack = 1.
            /// </summary>
            public UInt64 nAuxIntervalTime;
            public UInt32 dwAuxIntervalI;
            public UInt32 dwAuxIntervalV;
            public UInt32 dwAuxIntervalTemp;

            /// <summary>
            /// ByValArray stores the eight elements inline as 32 bytes (offsets 232–263) rather
            /// than a pointer. A default struct leaves the managed array null, so it needs
            /// allocating with eight elements before the struct is marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelMapBitmap;//化成和辅助通道关联的通道

            /// <summary>
            /// The second 8-element map follows at offsets 264–295, immediately after the first.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] AuxChannelBitmap;

            /// <summary>
            /// dwBitmapInfoNext1 is at offset 296. The Telletia block starts right after it at 300,
            /// with dwTelletia_CCTime.
            /// </summary>
            public UInt32 dwBitmapInfoNext1;//指示使用辅通道参数块（普通步） 1:使用 0:不使用

            //添加ATL参数。
            public uint dwTelletia_CCTime;
            /// <summary>
            /// The upper and lower voltage words sit at 304 and 308, signed like the main limit
            /// words.
            /// </summary>
            public Int32 dwTelletia_PrtVolUpper;
            public Int32 dwTelletia_PrtVolLower;
            /// <summary>
            /// Each 5-element array takes 20 bytes inline. The three CV speed arrays together cover
            /// offsets 312–371, and dwTelletia_PrtCurAbs follows at 372.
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
            /// The three voltage bias arrays cover offsets 380–439, again 20 bytes each.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting3;
            /// <summary>
            /// The error count and the two PrtVol words fill offsets 440–451. The current bias
            /// arrays start at 452.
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
            /// <summary>
            /// The three DCV descend arrays cover offsets 520–579, and dwTelletia_VolJumpValue
            /// follows at 580.
            /// </summary>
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
            /// dwTelletia_CapMult is an Int64 at offset 592. The 4-byte word after it pushes
            /// dwTelletia_CapMult_Upper to 604, an 8-byte field at a 4-aligned offset.
            /// </summary>
            public Int64 dwTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public Int64 dwTelletia_CapMult_Upper;
            public Int64 dwTelletia_CapMult_Lower;
            //添加ATL参数结束

            public UInt32 dwBitmapInfoNext2;//使用下一个参数块,和stepType配合用(循环步) 1:使用 0:不使用

            /// <summary>
            /// dwBitmapInfoNext2 is at 620, so the two DCR words land at 624 and 628.
            /// </summary>
            public UInt32 dwDCR;//设备连接请求数据所需
            public UInt32 dwAux_DCR;//设备连接请求数据所需

            /// <summary>
            /// Five 3-element condition arrays, 12 bytes each, cover offsets 632–691.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon5;

           //关键参数
            public Int64 nStepRange;//工步arh日前段持续时间
            /// <summary>
            /// nStepRange, dwConditionEng and LimitUpperCap are 8-byte values at offsets 692, 700
            /// and 708.
            /// </summary>
            public Int64 dwConditionEng;//添加上级条件的能量判断。
            public Int64 LimitUpperCap;//容量上限。
            //----CV截至条件---
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;//---时间容量达到						改进恒流恒压步
            /// <summary>
            /// Each 7-element array takes 28 bytes. The six CV and DCV capacity arrays together
            /// fill offsets 716–883, and dwAuxCVVol follows at 884.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;//--- 母步步次条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;//---时间容量达到						改进恒流恒压步
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;//--- 母步步次条件电容斜率
            //---CV截至条件结束

            public uint dwAuxCVVol;//辅通道截至电压(CCCV步)
            /// <summary>
            /// The pulse parameters travel as 512 raw bytes at offsets 888–1399, so their meaning
            /// is decided by whatever fills or reads the array. Its fixed length is what puts
            /// dwPulseVolLower at 1400.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepParam;  //脉冲工步参数
            //M7550 2017/12/05 修改 增加相关脉冲参数
            public UInt32 dwPulseVolLower;//脉冲直接判断结束的截止电压，设置为0时为关闭该功能（脉冲时，辅通道）
            /// <summary>
            /// dwPulseType ends at byte 1408, the last field whose offset is the same in all three
            /// layouts. dwBitmapInfoNext3 follows here at 1408, giving this record its total of
            /// 1412 bytes.
            /// </summary>
            public UInt32 dwPulseType;//脉冲类型，0x5555-> 连续压降脉冲	0xAAAA -> 时间间隔连续脉冲
            //2018/02/26 根据工步参数块新加参数位#bit21，表示使用新参数块
            public uint dwBitmapInfoNext3;
        };

        /// <summary>
        /// M8200正式文件结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N20
        {
            /// <summary>
            /// This layout matches weltaren_step_N19 field for field up to dwPulseType, with only names
            /// differing and types of equal size, so the shared prefix has identical byte offsets
            /// in both versions.
            /// </summary>
            public UInt32 nCurStepID;
            /// <summary>
            /// Several fields carry different names from weltaren_step_N19: nCurStepID, dwJumpLine,
            /// nVersion, dwAuxChannelMapBitmap, nTelletia_CapMult, nLimitUpperCap and
            /// btPulseStepArg. A copy between the two versions that matches members by name would
            /// skip these, so data has to be mapped by position.
            /// </summary>
            public uint dwBitmapInfo;//表格内工步参数与非工步参数的区分（非工步参数需要删除）
            public UInt32 btCycleStepID;
            public UInt32 dwCycleCount;
            public UInt32 dwJumpLine;
            public UInt32 type;//一个双字的工步类型
            public uint nSize;
            public uint nVersion;
            public UInt64 IntervalTime;
            public UInt32 IntervalV;
            public UInt32 IntervalI;
            public UInt32 IntervalT;
            public UInt32 IntervalR;
            public Int32 LimitLowerV;
            public Int32 LimitUpperV;
            public Int32 LimitLowerI;
            public Int32 LimitUpperI;
            public Int32 LimitUpperTemp;
            public Int32 LimitLowerTemp;
            public UInt32 dwProtectDelayTime;
            public Int32 dwConditionCurrent;
            public UInt64 dwConditionTime;
            public Int32 dwConditionVoltage;
            public Int64 dwConditionCapacity;
            public UInt32 dwConditionVoltageChange;
            public Int32 dwConditionTempature;
            public Int32 dwConditionPower;
            public Int32 dwConditionResistance;
            public Int32 dwConditionStopCur;
            public Int32 dwConditionStopVol;
            public UInt32 dwProtectDetalVolTime;
            public UInt32 dwProtectDetalVol;
            public UInt32 dwReservedParam1;
            public UInt32 dwReservedParam2;
            public Int32 dwPlatVol1;
            public Int32 dwPlatVol2;
            public Int32 dwPlatVol3;
            public UInt32 dwBitmapInfoNext;//使用下一个参数块（普通步） 1:使用 0:不使用

            //添加辅通道相关参数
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
            public UInt32 dwAuxIntervalI;
            public UInt32 dwAuxIntervalV;
            public UInt32 dwAuxIntervalTemp;
            /// <summary>
            /// Renamed with a dw prefix, but the layout is unchanged: still eight uints inline at
            /// offsets 232–263.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;//化成和辅助通道关联的通道

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;

            public UInt32 dwBitmapInfoNext1;//指示使用辅通道参数块（普通步） 1:使用 0:不使用

            //添加ATL参数。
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
            /// Renamed from dwTelletia_CapMult, but still an Int64 at offset 592, so the bytes
            /// match the other layout.
            /// </summary>
            public Int64 nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public Int64 nTelletia_CapMult_Upper;
            public Int64 nTelletia_CapMult_Lower;
            //添加ATL参数结束

            public UInt32 dwBitmapInfoNext2;//使用下一个参数块,和stepType配合用(循环步) 1:使用 0:不使用

            public UInt32 dwDCR;//设备连接请求数据所需
            public UInt32 dwAux_DCR;//设备连接请求数据所需

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon5;

            public Int64 nStepRange;//工步arh日前段持续时间
            public Int64 dwConditionEng;//添加上级条件的能量判断。
            /// <summary>
            /// nLimitUpperCap holds the same 8 bytes at offset 708 that LimitUpperCap holds in
            /// weltaren_step_N19.
            /// </summary>
            public Int64 nLimitUpperCap;//容量上限。
            //----CV截至条件---
            
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;//---时间容量达到						改进恒流恒压步
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;//--- 母步步次条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;//---时间容量达到						改进恒流恒压步
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;//--- 母步步次条件电容斜率
            //---CV截至条件结束

            public uint dwAuxCVVol;//辅通道截至电压(CCCV步)
            /// <summary>
            /// This block has the same fixed 512 bytes and the same exact-length rule as the
            /// matching block in weltaren_step_N19.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;  //脉冲工步参数
            //M8200 2017/12/05 修改 增加相关脉冲参数
            public UInt32 dwPulseVolLower;//脉冲直接判断结束的截止电压，设置为0时为关闭该功能（脉冲时，辅通道）
            /// <summary>
            /// This word ends at byte 1408. Up to this point a byte block can be read with either
            /// struct and give the same values.
            /// </summary>
            public UInt32 dwPulseType;//脉冲类型，0x5555-> 连续压降脉冲	0xAAAA -> 时间间隔连续脉冲
            /// <summary>
            /// These three 27-byte blocks and the two fields after them do not exist in
            /// weltaren_step_N19. From here on, the offsets differ between the two versions, so
            /// dwBitmapInfoNext3 is at a different position in each.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;	//记录设置 bit16:主通道采集 bit17:辅通道采集 bit18:MCU温度
            /// <summary>
            /// Each record block is 27 bytes, an odd length. The three together fill offsets
            /// 1408–1488, which leaves dwSingleVolt at 1489 and dwAuxDiffVolt at 1493, neither
            /// 4-aligned. dwBitmapInfoNext3 lands at 1497, and the record totals 1501 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;
            //2018/02/26 根据工步参数块新加参数位#bit21，表示使用新参数块
            public Int32 dwSingleVolt;
            /// <summary>
            /// dwSingleVolt is signed and dwAuxDiffVolt is unsigned, so a negative value is only
            /// representable in the first.
            /// </summary>
            public uint dwAuxDiffVolt;
            /// <summary>
            /// This struct is 89 bytes longer than weltaren_step_N19, which is 1501 against 1412.
            /// Marshalling it from a buffer holding the shorter record would read past that
            /// record's end, so the buffer length must match the version.
            /// </summary>
            public uint dwBitmapInfoNext3;
        };

        /// <summary>
        /// M7500正式文件结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N22
        {
            /// <summary>
            /// 当前步次的步次号，1,2,3,4
            /// </summary>
            public uint nCurStepID;
            public uint dwBitmapInfo;//表格内工步参数与非工步参数的区分（非工步参数需要删除）

            /// <summary>
            /// 所属循环步编号
            /// </summary>
            public uint nCycleStepID;

            /// <summary>
            /// 循环步的次数
            /// </summary>
            public uint dwCycleCount;

            /// <summary>
            /// 因为要考虑多级循环,将，原来的一个短跳变量扩充成一个整型
            /// </summary>
            public uint dwJumpLine;//原来就是双字

            /// <summary>
            /// Same offset 20 as type in the other two layouts, only renamed.
            /// </summary>
            public uint nType;//一个双字的工步类型

            public uint nSize;
            public uint nVersion;

            public ulong IntervalTime;

            public uint IntervalV;
            public uint IntervalI;
            public uint dwIntervalT;
            public uint dwIntervalR;
            /// <summary>
            /// dwLimitLowerV is uint here but Int32 in the other two layouts at the same offset 56.
            /// Bytes that read as -1 there read as 4294967295 here, so a value copied across
            /// versions needs a cast.
            /// </summary>
            public uint dwLimitLowerV;
            public int dwLimitUpperV;
            public int dwLimitLowerI;
            public int dwLimitUpperI;
            public int dwLimitUpperTemp;
            public int dwLimitLowerTemp;
            public uint dwProtectDelayTime;
            public int dwConditionCurrent;
            /// <summary>
            /// nConditionTime and nConditionCapacity keep offsets 88 and 100 under new names, with
            /// the same 8-byte types as the other layouts.
            /// </summary>
            public UInt64 nConditionTime;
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
            public UInt32 dwBitmapInfoNext;//使用下一个参数块（普通步） 1:使用 0:不使用

            //添加辅通道相关参数
            public Int32 dwAuxConditionTempH;
            /// <summary>
            /// int and Int32 are the same type, so mixing the two spellings here has no effect on
            /// the layout.
            /// </summary>
            public int dwAuxConditionTempL;

            public Int32 dwAuxConditionVoltH;
            public int dwAuxConditionVoltL;

            public Int32 dwAuxConditionCurrH;
            public int dwAuxConditionCurrL;
            public Int32 dwAuxLimitUpperTemp;
            public Int32 dwAuxLimitLowerTemp;
            public Int32 dwAuxLimitUpperV;
            public Int32 dwAuxLimitLowerV;
            public Int32 dwAuxLimitUpperI;
            public Int32 dwAuxLimitLowerI;

            public UInt64 nAuxIntervalTime;
            public UInt32 dwAuxIntervalI;
            public uint dwAuxIntervalV;
            public uint dwAuxIntervalTemp;

            /// <summary>
            /// The two channel maps keep offsets 232–295. As elsewhere, each array needs exactly
            /// eight elements when marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;//化成和辅助通道关联的通道

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;

            public UInt32 dwBitmapInfoNext1;//指示使用辅通道参数块（普通步） 1:使用 0:不使用

            //添加ATL参数。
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
            public int dwTelletia_POVolUpper;
            public int dwTelletia_POVolLower;
            public long nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect;
            public long nTelletia_CapMult_Upper;
            public long nTelletia_CapMult_Lower;
            //添加ATL参数结束

            public UInt32 dwBitmapInfoNext2;//使用下一个参数块,和stepType配合用(循环步) 1:使用 0:不使用

            public UInt32 dwDCR;//设备连接请求数据所需
            public UInt32 dwAux_DCR;//设备连接请求数据所需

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

            public Int64 nStepRange;//工步副截至持续时长
            /// <summary>
            /// Renamed from dwConditionEng but still an Int64 at offset 700.
            /// </summary>
            public Int64 nConditionConditionEng;//添加上级条件的能量判断。
            public Int64 nLimitUpperCap;//容量上限。
            //----CV截至条件---
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;//---时间容量达到						改进恒流恒压步
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;//--- 母步步次条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;//---时间容量达到						改进恒流恒压步
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;//--- 母步步次条件电容斜率
            //---CV截至条件结束

            public uint dwAuxCVVol;//辅通道截至电压(CCCV步)
            /// <summary>
            /// Same 512-byte block at offsets 888–1399 as in the other two layouts.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;  //脉冲工步参数

            //M7500 2017/12/05 修改 增加相关脉冲参数
            public uint dwPulseVolLower;//脉冲直接判断结束的截止电压，设置为0时为关闭该功能（脉冲时，辅通道）
            /// <summary>
            /// The fields from here through dwBitmapInfoNext3 reproduce weltaren_step_N20's tail.
            /// That keeps this struct's first 1501 bytes identical to it, with dwBitmapInfoNext3 at
            /// 1497.
            /// </summary>
            public uint dwPulseType;//脉冲类型，0x5555-> 连续压降脉冲	0xAAAA -> 时间间隔连续脉冲
            //M7550 2017/12/05 修改 增加双通道记录相关参数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;
            /// <summary>
            /// The three 27-byte record blocks sit at 1408, 1435 and 1462, matching
            /// weltaren_step_N20.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;
            //M7200 2017/12/05 修改 增加并联模式下控制单只电池策略
            public int dwSingleVolt;
            //M7200 2017/12/05 修改 增加辅通道平衡控制判断条件
            public uint dwAuxDiffVolt;
            //M7550 2017/12/05 修改 增加工步块使用标志：bit21 表示辅助通道ATL参数是否起效
            public uint dwBitmapInfoNext3;

            //---ATL步涉及到的参数---
            public uint dwTelletia_Aux_CCTime;//---ATL步序恒流恒压的恒流截至时长
            /// <summary>
            /// Everything from dwTelletia_Aux_CCTime on exists only in this layout and starts at
            /// byte 1501, right after the body shared with weltaren_step_N20. The aux upper voltage
            /// is at 1505.
            /// </summary>
            public Int32 dwTelletia_Aux_VolUpper;
            public Int32 dwTelletia_Aux_VolLower;
            public Int32 dwTelletia_Aux_FirstTemUpper;
            public Int32 dwTelletia_Aux_SecondTemUpper;
            /// <summary>
            /// The four signed aux words before this fill 1505–1520, so the error count sits at
            /// 1521. The first aux CV speed array follows at 1525.
            /// </summary>
            public uint dwTelletia_Aux_VolErrorCount;
            /// <summary>
            /// The aux TELLETIA settings reuse the 5- and 7-element lengths of the main-channel TELLETIA
            /// arrays. Each array must still match its own SizeConst exactly.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting1;//--- 时间判断						电压压降
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting2;//--- 当前工步截至条件电压斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting3;//--- 母步步次条件电压斜率
            /// <summary>
            /// The three aux 7-element capacity arrays, 28 bytes each, cover offsets 1585–1668.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting1;//---时间容量达到						改进恒流恒压步
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting2;//--- 当前工步截至条件电容斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting3;//--- 母步步次条件电容斜率
            /// <summary>
            /// dwTelletia_Aux_CVAbs and dwTelletia_Aux_CVPercent are at 1669 and 1673. The two
            /// signed temperature limits follow at 1677 and 1681.
            /// </summary>
            public uint dwTelletia_Aux_CVAbs;//充电恒压上限
            public uint dwTelletia_Aux_CVPercent;//充电德比
            public Int32 dwTelletia_Aux_CVFirstTemUpper;
            public Int32 dwTelletia_Aux_CVSecondTemUpper;
            /// <summary>
            /// The three aux CCD speed arrays, 20 bytes each, cover offsets 1685–1744.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting1;//--- 时间判断						电压压升
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting2;//--- 当前工步截至条件电压斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CCDCVSpeedSetting3;//--- 母步步次条件电压斜率
            /// <summary>
            /// The three aux CCD capacity arrays cover offsets 1745–1828.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting1;//--- 时间判断						电压压升
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting2;//--- 当前工步截至条件电压斜率
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CCDCapSpeedSetting3;//--- 母步步次条件电压斜率
            public uint dwTelletia_Aux_CCDVolAscendErrorCount;
            /// <summary>
            /// These two jump values keep the dTelletia prefix, unlike the neighbouring fields. The
            /// five words from the error count through dwTelletia_CCPrtVolAbs fill 1829–1848.
            /// </summary>
            public uint dTelletia_Aux_VolJumpValue;
            public uint dTelletia_Aux_TemJumpValue;
            public uint dwTelletia_CCPrtcurAbs;
            public uint dwTelletia_CCPrtVolAbs;
            //---ATL步涉及到的参数

            //---SIM步涉及的参数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;
            /// <summary>
            /// btSimGuid starts at 1849 and is GUIDLENGTH bytes long, so this byte and every later
            /// field move if that constant changes. The three single bytes take 3 bytes with no
            /// padding.
            /// </summary>
            public byte btSimMode;
            public byte btTimeUnit;
            public byte btValueUnit;
            /// <summary>
            /// The column indexes are signed ints, placed 3 bytes after the end of btSimGuid with
            /// no alignment.
            /// </summary>
            public int nTimeColume;
            public int nValueColume;
            /// <summary>
            /// dwSimMul is followed by two Int64 row bounds. Together these fields add 20 bytes.
            /// </summary>
            public UInt32 dwSimMul;
            public Int64 Sim_StartRow;
            public Int64 Sim_EndRow;
            /// <summary>
            /// The paths are fixed byte arrays of MAX_PATH bytes, not strings, so text encoding and
            /// any terminator are handled by whatever fills them. The whole record marshals to 1849
            /// + GUIDLENGTH + 31 + 2 × MAX_PATH bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;
            /// <summary>
            /// TOldPath directly follows TPath with the same fixed length and is the last field of
            /// the record.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;
            //---SIM步涉及的参数
        }
    }
}
