/*
 * Declares the fixed binary layout of one step record as a struct nested in WeltarenStep, laid out
 * so the interop marshaller can copy it between managed fields and a raw byte block. Sequential
 * layout with Pack = 1 puts each field directly after the previous one in declaration order, with
 * no alignment padding, so a field's byte offset is the sum of the sizes declared before it.
 * Scalars, fixed-length inline arrays and embedded structs (bts_80CONDITION, StCtrlStep,
 * stPrtSafe, bts_limt, stTempContinue) all contribute their bytes in place. The struct has no
 * behaviour, so changing any field's order, type or SizeConst changes the byte image that readers
 * and writers of this record see.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Pack = 1 allows unaligned offsets. Counting from nCurStepID at 0, the eight leading
        /// uints fill bytes 0–31 and nIntervalTime sits at 32. The following uints bring
        /// nConditionTime to 88, dwConditionVoltage to 96 and nConditionCapacity to 100. Default
        /// packing would pad that long to 104 and shift everything after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N29_6
        {
            public uint nCurStepID;
            /// <summary>
            /// dwBitMapInfo1 through dwBitMapInfo8 are separate 32-bit words placed at different
            /// points in the layout. This struct does not define which bit goes with which field,
            /// so that meaning belongs to the code that sets and tests them.
            /// </summary>
            public uint dwBitMapInfo1;
            public uint nCycleStepID;
            public uint dwCycleCount;
            public uint dwJumpLine;
            public uint nType;
            public uint nSize;
            public uint nVersion;
            /// <summary>
            /// This field is 8 bytes wide, unlike the 4-byte uints around it. Changing it to uint
            /// would pull every later offset back by 4.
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
            /// nConditionCapacity is signed while most neighbouring values are unsigned, so a
            /// negative capacity can be represented. As traced above, it starts at the unaligned
            /// offset 100.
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
            public uint dwPlatVol1;//控制电压压值
            public uint dwPlatVol2;//搁置电压压值
            public uint dwPlatVol3;//压值1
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
            /// A ByValArray field is embedded inline, so these 8 uints take 32 bytes. In a
            /// default-constructed struct the managed array reference is null, so callers should
            /// assign an array of SizeConst elements before marshalling out. The byte image always
            /// reserves SizeConst slots.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;//高低温通道启用掩码
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;

            public uint dwBitMapInfo3;
            public uint dwTelletia_CCTime;
            public uint dwTelletia_PrtVolUpper;
            public uint dwTelletia_PrtVolLower;

            /// <summary>
            /// Each of these CV speed blocks is five uints, or 20 bytes. The slot count comes from
            /// SizeConst, and that count, not the trailing name list, fixes the following offsets.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting1;//dwTelletia_CVSpeedSetting_1_1_V,dwTelletia_CVSpeedSetting_1_1_t,dwTelletia_CVSpeedSetting_1_2_V,dwTelletia_CVSpeedSetting_1_2_t

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting2;//dwTelletia_CVSpeedSetting_2_1_V,dwTelletia_CVSpeedSetting_2_1_t,dwTelletia_CVSpeedSetting_2_2_V,dwTelletia_CVSpeedSetting_2_2_t

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting3;//dwTelletia_CVSpeedSetting_3_1_V,dwTelletia_CVSpeedSetting_3_1_t,dwTelletia_CVSpeedSetting_3_2_V,dwTelletia_CVSpeedSetting_3_2_t	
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

            //IV
            public uint dwTelletia_VolJumpValue;
            public uint dwTelletia_POVolUpper; // increased in factory details 20140211 2.48
            public uint dwTelletia_POVolLower; // increased in factory details 20140211 2.49
            /// <summary>
            /// This is a signed 64-bit field, and so are the two nTelletia_CapMult bounds below.
            /// Each takes 8 bytes in the image.
            /// </summary>
            public long nTelletia_CapMult;
            public uint dwTelletia_VolLower_VolInspect; // 静置电压检测
            public long nTelletia_CapMult_Upper; // 容量策略用的上限
            public long nTelletia_CapMult_Lower; // 容量策略用的下限

            //该参数用于存储电芯工步的DCR值
            public uint dwBitMapInfo4;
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

            public long nStepRange;
            public long nConditionConditionEng;

            public long nLimitUpperCap;
            /// <summary>
            /// Each CVCap block holds seven uints, or 28 bytes. The three charge blocks and the
            /// three descend blocks that follow take 6 × 28 = 168 bytes together.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;//dwTelletia_CVCapSpeedSetting_1_1_V,1_1_t,1_2_V,1_2_t, 1_3_V, 1_3_t, 1_4_V,1_4_t, 

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;//dwTelletia_CVCapSpeedSetting_2_1_V,2_1_t 2_2_V, 2_2_t, 2_3_V, 2_3_t, 2_4_V, 2_4_t

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;//dwTelletia_CVCapSpeedSetting_3_1_V,3_1_t,3_2_V, 3_2_t, 3_3_V, 3_3_t, 3_4_V, 3_4_t
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;//dwTelletia_CVCapSpeedSetting_1_1_V,1_1_t,1_2_V,1_2_t, 1_3_V, 1_3_t, 1_4_V,1_4_t, 

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;
            public uint dwAuxCVVol;
            //for clamped write file
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;     //(64(32*2)*8)
            public uint dwPulseVolLower;
            public uint dwPulseType;
            //for Control type of record
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;
            public uint dwSingleVolt;
            public uint dwAuxDiffVolt;//MactMormalStep1
            public uint dwBitMapInfo5;//MactMormalStep
            public uint dwTelletia_Aux_CCTime;
            public uint dwTelletia_Aux_VolUpper;
            public uint dwTelletia_Aux_VolLower;
            public uint dwTelletia_Aux_FirstTemUpper;
            public uint dwTelletia_Aux_SecondTemUpper;
            public uint dwTelletia_Aux_VolErrorCount;
            /// <summary>
            /// The auxiliary CV, CVCap, CCDCV and CCDCap arrays reuse the 5-slot and 7-slot sizes
            /// of the main-channel blocks. Together they add 6 × 20 + 6 × 28 = 288 bytes.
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
            /// This is a byte buffer of GUIDLENGTH bytes, not a System.Guid. Its text or binary
            /// form is decided by whoever writes it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;
            public byte btSimMode;   // 0 time ,1 value
            public byte btTimeUnit;
            public byte btValueUnit; //0 KA, 1 A, 2 mA ,3 uA
            public Int32 nTimeColume;
            public Int32 nValueColume;
            public uint dwSimMul;
            /// <summary>
            /// The row bounds are signed 64-bit values. Nothing in the struct enforces that
            /// Sim_StartRow is less than or equal to Sim_EndRow, or that either is non-negative.
            /// </summary>
            public Int64 Sim_StartRow;
            public Int64 Sim_EndRow;
            /// <summary>
            /// TPath and TOldPath are fixed MAX_PATH-byte buffers. The encoding and terminator are
            /// whatever the writer uses, and the marshaller copies the full length either way.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;

            public uint dwMainAuxDelayTime;
            public uint dwStepDelayTime;
            public uint dwContinueDelayTime;
            //上海OEM设备新增的条件和限制 
            public uint dwPressureDelayTime; //压值延时
            public uint dwPressureUpper;     //压值上限
            public uint dwPressureLower;     //压值下限

            /// <summary>
            /// The control value is kept as an opaque byte block of CONTROL_STEP_PARAM_LENGTH
            /// bytes, so its contents are never typed here.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONTROL_STEP_PARAM_LENGTH)]
            public byte[] btControlValue;

            /// <summary>
            /// These five raw condition blocks and the St80StepConditon array below are both
            /// embedded. Each occupies its own space in the image, so the two forms do not overlap.
            /// </summary>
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
            /// bGUIGState is a full 4-byte Int32 despite its prefix.
            /// </summary>
            public Int32 bGUIGState; // 显示时:跳过定义 2016.08.10
            /// <summary>
            /// Five bts_80CONDITION structs are stored inline, back to back. Their combined size
            /// comes from that struct's own layout, so any change there moves dwBitMapInfo6 and
            /// everything after it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;

            public uint dwBitMapInfo6;
            public uint dwPressureConDelayTime;       //非工步时附带的条件
            public uint dwVacuumPressureLeakageRate;      //真空压力（P）关系到Dflag  故此修改dwControlVoltage为dwVacuumPressureLeakageRate                  
            public uint dwVacuumPressureLeakageRateTime;  //负压泄漏率
            public uint dwVacuumPressure;      //负压泄漏率时间
            public uint dwVacuumPressureTime;  //负压保持时间

            public uint dwReleasePressureLeakageRate;     //真空压力（丘）关系到Rflag  故此修改dwControlVoltage为dwVacuumPressureLeakageRate
            public uint dwReleasePressureLeakageRateTime;     //正压泄漏率
            public uint dwReleasePressure;     //正压泄漏率时间
            public uint dwReleasePressureTime; //正压保持时间

            public uint dwBeginHoldAfterATime;       //A相搁制时间，为KB预留
            public uint dwFormationPressure;                   //化成压力
            public uint dwVoltageChange;             //电压突变量
            //assit control
            public byte bIsPopMachine1;              //是否进行隔膜拉带判断
            public uint dwTempatureChangeTime;       //温度突变时间
            //add on 2015-01-15 for fixed channel count when channel count error.
            public byte btChannelCount;             //通知辅助控制系统的通道数
            public byte bIsPopMachine2;              //是否进行隔膜拉带判断
            /// <summary>
            /// These begin-step fields are unsigned bytes, so the -1 "no control" value described
            /// alongside them is stored as the bit pattern 0xFF and reads back here as 255.
            /// </summary>
            public byte bPrtVoltUpperBeginStep;      //上限压力控制开始工步（-1 表示不控制压力）
            public byte bPrtVoltLowerBeginStep;      //下限压力控制开始工步（-1 表示不控制压力）
            public byte bCutoffVoltBeginStep;        //截止电流开始工步 (-1表示不控制截止电流)
            public uint dPrtVoltUpperFree;           //压上限设置
            public uint dPrtVoltLowerFree;           //压下限设置
            //辅助通道过温保护和过压保护
            public uint dAuxPrtVoltUpperFree;        //压上限百分比设置
            public uint dAuxPrtVoltLowerFree;        //压下限百分比设置
            public uint dAuxPrtTempUpperFree;        //温上限设置
            public uint dAuxPrtTempLowerFree;        //温下限设置
            public byte limtcondtion1;		//1写to,2写i,3写v,4写t,5写r,6写pulse16数组的索引号
            /// <summary>
            /// Each expression buffer is GUIDLENGTH bytes long and sits right after its one-byte
            /// selector code.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre1;       //限制条件1的右值表达式(只允许常数,常量,时间,状态)
            public byte limtcondtion2;              //1写to,2写i,3写v,4写t,5写r,6写pulse16数组的索引号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre2;       //限制条件2的右值表达式(只允许常数,常量,时间,状态)
            //温度阈值
            public uint dPrtTemperatureUpper1;
            public uint dPrtTemperatureLower1;
            public uint dPrtTemperatureUpper2;
            public uint dPrtTemperatureLower2;
            public uint dPrtTemperatureUpper3;
            public uint dPrtTemperatureLower3;
            public uint dwBitMapInfo7;
            public uint dwVolProtectUp;				//电压上限安帽
            public uint dwVolProtectLow;			//电压下限安帽
            public uint dwDFStopRecodeTime;		    //KDF记录采样间隔
            public uint dwDFProtectRecodeTime;		//保护记录采样间隔
            /// <summary>
            /// Despite its short prefix, wTimeJmpType is a 4-byte uint in the layout.
            /// </summary>
            public uint wTimeJmpType;               // 时隙跳变类型,0为正向跳变，1为反向跳变
            /// <summary>
            /// The StCtrlStep struct is embedded by value, so its whole layout is inlined at this
            /// point rather than referenced.
            /// </summary>
            public StCtrlStep stCtrlStep;            //控制步次辅助条件和限制
            ////////////////以下增加自定义表达式的内容///////////////////
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName1;    //表达式1名    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression1;        //表达式1字符串  
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName2;    //表达式2名         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression2;        //表达式2字符串  

            ///////////以下是用于静置伏安容量估算的字段
            public uint dwNominalCapacity;		//标称容量
            public uint dwStablePressureTime;		//静置时长
            public int nFreeVoltH;		    //静置高电压
            public int nFreeVoltL;		    //静置低电压
            public int nFreeTempH;		    //静置高温度
            public int nFreeTempL;		    //静置低温度
            /// <summary>
            /// The power limit is held as a signed 64-bit value, unlike most of the limits above,
            /// which are 32-bit.
            /// </summary>
            public Int64 nLimitPowEx;		//限制条件P 的保护值
            public uint dwUnitCaptQuality;	//单体容量,估算容量时使用            
            public int nRestVoltH; //静置高电压
            public int nRestVoltL;//静置低电压
            public int nRestVoltTime; //静置时间
            /// <summary>
            /// The stPrtSafe struct is embedded by value. Its size moves every later offset.
            /// </summary>
            public stPrtSafe prtSafe; // 压安帽
            public int nSafeAuxTempU; // 辅温保护值
            /// <summary>
            /// These two one-byte counters each range from 0 to 255. nCycleIR follows them
            /// directly, with no padding.
            /// </summary>
            public byte nSafeAuxTempErrCount; // 辅温异常次数
            public byte nSafeAuxTempSmokeCount;//温安检出时涨闻值次数
            public int nCycleIR;//设置阻抗循环限制
            public int nCycleIRDV;//设置阻抗限制值
            public int nThermostatTempH; // 恒温恒湿箱温度上限
            public int nThermostatTempL; // 恒温恒湿箱温度下限防护
            public int nThermostatPressH;   // 恒温恒湿箱湿度上限
            public int nThermostatPressL;	// 恒温恒湿箱湿度下限防护

            public int nAuxTempJump; //辅温跳变值.电压跳变值复用 dwTelletia_VolJumpValue.


            public UInt64 nLimitLowerCap; //容量策略用的下限设置

            public int dTelletiaProTemp42;
            /// <summary>
            /// The Int16 counters here take 2 bytes each and hold at most 32767. The int that
            /// follows each one starts 2 bytes later.
            /// </summary>
            public Int16 nTelletiaProTempCount42;
            public int dTelletiaProTempTime42;
            public int dTelletiaProVol42;
            public Int16 nTelletiaProVolCount42;
            public int dTelletiaProVolTime42;

            public int nPressureJump;

            public Int32 nCycleDiffMAV; // 副调配组使用的,DOD差异化后的最大AV差异,循环工步使用.
            #region 副调配组使用的,V1-2降容判定

            /// <summary>
            /// Voltages are in millivolts, so 4200 stands for 4.2 V.
            /// </summary>
            public int nSecond_Vol_V1; // 电压 mV
            /// <summary>
            /// nSeond_Cnt is a 2-byte Int16 count, like the other Second counters.
            /// </summary>
            public Int16 nSeond_Cnt;
            /// <summary>
            /// The Second time fields are in milliseconds, so 1000 here means a check every second.
            /// </summary>
            public uint unSecond_Time_V1; // 检查间隔时间 单位ms

            public int nSecond_Vol_V2; // 电压 mV
            public uint unSecond_Time_V2; // 检查间隔时间 单位ms
            #endregion
            #region 副调配组使用的,V31-2容量异常升高
            /// <summary>
            /// Capacity is in 1/100000 Ah, so a value of 250000 is 2.5 Ah. Storing it as ulong
            /// means it cannot be negative.
            /// </summary>
            public ulong nSecond_CapacityDown_V31; // 容量下限  1/100000 Ah
            public ulong nSecond_CapacityUp_V31; // 容量上限 1/100000 Ah
            public uint dwSecond_Abs_V31; // 容量比较判定阀值
            public Int16 nSecond_Cnt_V31; // 连续检查判定异常次数
            public uint unSecond_Time_V31; // 检查间隔时间,N*: Ms
            #endregion
            #region 副调配组使用的,V32-2静置压差过大
            public ulong nSecond_CapacityDown_V32; // 容量下限  1/100000 Ah
            public ulong nSecond_CapacityUp_V32; // 容量上限 1/100000 Ah
            public uint dwSecond_Abs_V32; // 容量比较判定阀值
            public Int16 nSecond_Cnt_V32; // 连续检查判定异常次数
            public uint unSecond_Time_V32; // 检查间隔时间,N*: Ms
            #endregion
            /// <summary>
            /// dwBitMapInfo8 sits between the V32 and V33 blocks, so the V33 fields come after it
            /// in the byte image.
            /// </summary>
            public uint dwBitMapInfo8;
            #region 副调配组使用的,V33-2静置压差过大--因为结构体命名已经出现V32，此处重复使用
            public ulong nSecond_CapacityDown_V33; // 容量下限  1/100000 Ah
            public ulong nSecond_CapacityUp_V33; // 容量上限 1/100000 Ah
            public uint dwSecond_Abs_V33; // 容量比较判定阀值
            public Int16 nSecond_Cnt_V33; // 连续检查判定异常次数
            public uint unSecond_Time_V33; // 检查间隔时间,N*: Ms
            #endregion
            #region 副调配组使用的,V4-2压差逆转
            public int nSecond_CCVolDown_V4; // 电压 mV, 电压差低于设定值
            public uint unSecond_Time_V4; // 检查间隔时间 单位ms
            #endregion
            #region 副调配组使用的,V5-2B充电跌压
            /// <summary>
            /// This single-byte flag is followed directly by the int voltage thresholds.
            /// </summary>
            public byte btSecond_Sign_V5; // 充电跌压检查使用的标记
            public int nSecond_VolUp_V5; // 电压升高检查  mV
            public int nSecond_VolDown_V5; // 电压降低检查  mV
            /// <summary>
            /// The delay and the interval are both in milliseconds. For example, 5000 and 1000 mean
            /// a start after 5 s, then a check each second.
            /// </summary>
            public uint nSecond_DelayTime_V5; // 检查延后时间  单位ms
            public uint unSecond_Time_V5; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,V6-2充电电压突变
            public int nSecond_VolJump_V6; // 电压突变阈值  mV
            public uint unSecond_Time_V6; // 检查间隔时间 单位ms
            #endregion

            #region 副调配组使用的,V7-2电压压降
            public int nSecond_Vol_V7; // 电压 mV
            /// <summary>
            /// The unit is 0.01 %, so 500 means a drop of 5.00 %.
            /// </summary>
            public int nSecond_Precent_V7; // 电压降低百分比 单位 0.01%,pct
            public uint unSecond_Time_V7; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,T1-2温度异常
            /// <summary>
            /// Temperatures here are in the unit mC, so 45000 corresponds to 45 °C. The field is a
            /// signed int, so below-zero values fit.
            /// </summary>
            public int nSecond_Temp_T1; // 温度 mC
            public Int16 nSecond_Cnt_T1;
            public uint unSecond_Time_T1; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,T2-2温度（主通道）过高
            public int nSecond_TempUp_T2; // 主通道温度 mC
            public uint unSecond_Time_T2; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,T3-2辅助通道温度过高
            public int nSecond_TempUpAux_T3; // 主通道温度 mC
            public uint unSecond_Time_T3; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,T4-2温度（主通道）突变
            public int nSecond_TempUp_T4; // 主通道温度 mC
            public uint unSecond_Time_T4; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,P1-2下限压力异常
            /// <summary>
            /// The pressure thresholds for P1 and P2 are unsigned uints, followed by their
            /// millisecond intervals.
            /// </summary>
            public uint nSecond_Press_P1; // 压力 速压
            public uint unSecond_Time_P1; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,P2-2上限压力异常

            public uint nSecond_Press_P2; // 压力 速压
            public uint unSecond_Time_P2; // 检查间隔时间 单位ms

            #endregion
            #region 副调配组使用的,S1－2设备其它异常

            public Int16 nSecond_Cnt_S1;
            public uint unSecond_Time_S1; // 检查间隔时间 单位ms

            #endregion
            /// <summary>
            /// Five bts_limt structs are stored inline. Their count is fixed by SizeConst, and they
            /// need the same non-null, SizeConst-length array as the other ByValArray fields.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_limt[] limtSecond;
            /// <summary>
            /// TmpContinue is the last field, so the struct's total marshalled size ends with this
            /// embedded stTempContinue.
            /// </summary>
            public stTempContinue TmpContinue;
        }
    }
}
