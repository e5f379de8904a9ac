/*
 * Defines the fixed binary image of one test step as a packed, sequential struct for marshaling
 * between managed code and a byte buffer, for example with Marshal.StructureToPtr,
 * Marshal.PtrToStructure or Marshal.SizeOf. Field order alone fixes every byte offset, and Pack =
 * 1 removes all padding, so wider fields can sit at unaligned offsets. Fixed-size arrays are
 * declared ByValArray and stored inline, so their SizeConst values count toward the size. The
 * bts_80CONDITION array and the trailing StCtrlStep struct are embedded by value, so their own
 * layouts also set the total size.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Pack = 1 allows no padding. nCurStepID through nConditionVoltage fill bytes 0 to 99, so
        /// nConditionCapacity, a long, starts at offset 100; default packing would have moved it to
        /// 104. Adding, removing, resizing or reordering any field shifts every later offset, and
        /// anything that reads this image by position would then see different values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N29_3
        {
            /// <summary>
            /// The first eight uint fields, nCurStepID through nVersion, form a 32-byte block at
            /// offsets 0 to 31, with nSize at offset 24 and nVersion at 28.
            /// </summary>
            public uint nCurStepID;          //当前步ID
            public uint dwBitMapInfo1;       //BIT参数位图(按BIT赋值，置位表示用到该参数)
            public uint nCycleStepID;        //循环到的步ID
            public uint dwCycleCount;        //循环次数（第0位置1表示循环直到试验反转为放电）
            public uint dwJumpLine;          //跳步行数
            public uint nType;               //工步类型，见MAKEWORD.h工步类型定义
            /// <summary>
            /// This holds the size of the whole structure. When the layout changes it has to match
            /// the new marshaled size, for example Marshal.SizeOf(typeof(weltaren_step_N29_3)).
            /// </summary>
            public uint nSize;               //该结构体的大小
            public uint nVersion;            //版本号
            /// <summary>
            /// This unsigned 64-bit field sits at offset 32, right after the header. At 0.1 ms per
            /// unit, one second is 10000 and one minute is 600000.
            /// </summary>
            public ulong nIntervalTime;      //间隔时间 0.1ms level
            public uint dwIntervalV;         //间隔电压采样值 0.1mV
            public uint dwIntervalI;         //间隔电流采样值 0.1mA
            public uint dwIntervalT;         //间隔温度采样值 0.1摄氏度
            public uint dwIntervalR;         //相对值间隔采样值 0.0001%(可根据电压、电流、电量、能量自动判断)
            public uint dwLimitLowerV;       //允许输入的最低电压 0.1mV*100
            public uint dwLimitUpperV;       //允许输入的最高电压 0.1mV*100
            public uint dwLimitLowerI;       //允许输入的最低电流 0.1mA*100
            public uint dwLimitUpperI;       //允许输入的最高电流 0.1mA*100
            public uint dwLimitUpperTemp;    //允许输入的最高温度 0.1C*10
            public uint dwLimitLowerTemp;    //允许输入的最低温度 0.1C*10
            public uint dwProtectDelayTime;  //保护延时时间       0.1ms
            /// <summary>
            /// At 0.05% per unit, a stored value of 20 means 1% and 2000 means 100%.
            /// </summary>
            public uint dwConditionCurrent;  //终止条件-电流   0.05%
            /// <summary>
            /// Occupies offsets 88 to 95. At 0.1 ms per unit, a 30-minute limit is 30 × 60 × 10000
            /// = 18000000.
            /// </summary>
            public ulong nConditionTime;     //终止条件-时间   0.1ms level
            public uint dwConditionVoltage;  //终止条件-终止电压 0.1mV
            /// <summary>
            /// Signed, unlike most neighbours, so it can carry a negative capacity. It spans
            /// offsets 100 to 107, and dwConditionVoltageChange follows at 108.
            /// </summary>
            public long nConditionCapacity;  //终止条件-容量   0.1mA*100
            public uint dwConditionVoltageChange;//终止条件-电压变化量 0.1mv/s
            public uint dwConditionTempature;//终止条件-温度包括温度偏差量与温度
            public uint dwConditionPowerr;   //终止条件-功率  0.05%
            public uint dwConditionResistance;//终止条件-电阻  0.05%
            public uint dwConditionStopCur;  //终止条件-停止条件电流  0.05%
            public uint dwConditionStopVol;  //终止条件-停止条件电压  0.05%
            public uint dwProtectDetalVolTime;//保护条件-大电压突然上升或者下降的保护 0.1ms
            public uint dwProtectDetalVol;   //保护条件-大电压突然上升或者下降的保护 0.1mv/10
            public uint dwReservedParam1;    //预留参数1
            public uint dwReservedParam2;    //预留参数2

            //************************************************************
            //*********************** 平台参数**************************
            //************************************************************
            //平台电压A
            public uint dwPlatVol1;	  //电压 0.1mV*100
            //平台电压B            
            public uint dwPlatVol2;	  //电压 0.1mV*100
            //平台电压C
            public uint dwPlatVol3;	  //电压 0.1mV*100

            public uint dwBitMapInfo2;                 //辅助通道参数第二个位图信息

            public uint dwAuxConditionTempH;           //终止条件--辅助通道高温
            public uint dwAuxConditionTempL;           //终止条件--辅助通道低温         
            public uint dwAuxConditionVoltH;           //终止条件--辅助通道电压大值  0.1mV
            public uint dwAuxConditionVoltL;           //终止条件--辅助通道电压小值  0.1mV
            public uint dwAuxConditionCurrH;           //终止条件--辅助通道电流大值  0.05%
            public uint dwAuxConditionCurrL;           //终止条件--辅助通道电流小值  0.05%
            //辅助通道终止条件电流小时停止采集和温度采集
            public uint dwAuxLimitUpperTemp;           //辅助通道限制条件--辅助通道高温
            public uint dwAuxLimitLowerTemp;           //辅助通道限制条件--辅助通道低温
            public uint dwAuxLimitUpperV;              //辅助通道限制条件--辅助通道电压大值  0.1mV
            public uint dwAuxLimitLowerV;              //辅助通道限制条件--辅助通道电压小值  0.1mV
            public uint dwAuxLimitUpperI;              //辅助通道限制条件--辅助通道电流大值  0.05%
            public uint dwAuxLimitLowerI;              //辅助通道限制条件--辅助通道电流小值  0.05%
            /// <summary>
            /// An eight-byte unsigned field after twelve uints of aux end and limit values. With
            /// Pack = 1 it starts wherever the preceding fields end, with no alignment gap.
            /// </summary>
            public ulong nAuxIntervalTime;    //辅助通道采样条件--辅助通道采样时间间隔 0.1ms level
            public uint dwAuxIntervalI;                //辅助通道采样条件--辅助通道采样电流间隔值 0.05% level
            public uint dwAuxIntervalV;                //辅助通道采样条件--辅助通道采样电压间隔值 0.1mV level
            public uint dwAuxIntervalTemp;             //辅助通道采样条件--辅助通道采样温度间隔值 0.1摄氏度 level
            //************************************************************
            //********************** 辅助通道映射 ***********************
            //************************************************************
            //辅助通道映射bitmap对比,用于获取主辅助通道映射关系,以及通道数量对比.
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelMapBitmap;   //辅助通道映射bitmap对比
            /// <summary>
            /// Each of the two bitmap arrays holds 8 uints, which is 256 bits in 32 bytes stored
            /// inline. The array assigned here must have exactly 8 elements when the struct is
            /// marshaled, or Marshal.StructureToPtr throws. In a default-constructed struct these
            /// array fields are null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dwAuxChannelBitmap;      //辅助通道bitmap对比

            public uint dwBitMapInfo3;

            ////////////////////////////////////////////////////////////////////
            //新增设备参数以及LTC参数
            //CC充放电时间T
            //时间设置范围：0-36000优选值：4.1.2CC充放电时间T≥0s，
            public uint dwTelletia_CCTime;

            //预设宽容电压上限电压应>0
            public uint dwTelletia_PrtVolUpper;

            //宽容电压下限电压应≥0
            public uint dwTelletia_PrtVolLower;

            //CV充电速度：0-36000
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting1;

            /// <summary>
            /// The three CV speed tables are five-entry arrays stored back to back, 20 bytes each
            /// and 60 bytes in all. Each must be given exactly five elements before marshaling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CVSpeedSetting3;

            //预设电流绝对值：0.05%单位
            public uint dwTelletia_PrtCurAbs;

            //预设电流百分比0.05%单位
            public uint dwTelletia_PrtCurPerCentage;

            //恒流充电电压接近设定电压0.1mV-3.6V
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting1;

            /// <summary>
            /// These have the same three-table, five-entry shape as the CV speed settings, again 60
            /// bytes in total.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_VolBiasSetting3;

            //电压下降出错计数
            public uint dwTelletia_VolDescendErrorCount;

            ///////////////////////////////////////////////////DCR
            //预设电压绝对值
            public uint dwTelletia_PrtVolAbs;

            //预设电压百分比差量“25”代表1%
            public uint dwTelletia_PrtVolPerCentage;

            //恒压充电电流偏差设置
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting1;

            /// <summary>
            /// The three current bias arrays are five-entry tables like the voltage bias ones and
            /// together add 60 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_CurBiasSetting3;

            //电流上升出错计数要求出错计数需要大于0否则在LTC操作二次步骤电流上升到判断过充过放步骤时一直接触不到判断步骤
            public uint dwTelletia_CurRiseErrorCount;

            //电压上升出错计数要求出错计数需要大于0
            public uint dwTelletia_VolRiseErrorCount;

            //DCV放电截至速度：溢出0-36000
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting1;

            /// <summary>
            /// The DCV descend tables repeat the 3 × 5 uint pattern.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_DCVDescendSetting3;

            //CV电压差异,注意:当设置在第二步的时候表示了在第一步倒推第二部的电压是否进行跳步,若是其他充放电中则表示电压对比的变化结果进行跳步设置
            public uint dwTelletia_VolJumpValue;

            //宽容电压上限
            public uint dwTelletia_POVolUpper;

            //宽容电压下限电压小于0
            public uint dwTelletia_POVolLower;

            //放电截至容量
            public long nTelletia_CapMult;

            //下级电压下限
            public uint dwTelletia_VolLower_VolInspect;

            //步段容量，主要用于主通道，辅助通道放电截止条件
            public long nTelletia_CapMult_Upper;

            //步段容量，主要用于主通道，辅助通道放电截止条件
            public long nTelletia_CapMult_Lower;

            /// <summary>
            /// Like dwBitMapInfo1 through dwBitMapInfo3, this is a 32-bit word of flags. Its offset
            /// depends on all the arrays above, so it moves if any SizeConst above changes.
            /// </summary>
            public uint dwBitMapInfo4;             //扩展BIT参数

            public uint dwDCR;                 //外阻
            public uint dwAux_DCR;                 //辅助外阻

            //气压工步条件参数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon1;
            /// <summary>
            /// The five dwStepConditon arrays each hold three uints, 12 bytes apiece and 60 bytes
            /// together. Each needs exactly three elements for marshaling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] dwStepConditon5;

            //step range 条件,主要用于脉冲100s电流前100s的取样判断
            public long nStepRange;

            //通用条件判断
            public long nConditionConditionEng;

            //110对100的对比
            public long nLimitUpperCap;

            //以下为CCDCV模式的CCDC那步的测试参数：
            //充电截止速度（根据优选7电流5个值查表）=35-----百分比为：0.1%级别
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting1;

            /// <summary>
            /// The CV capacity speed tables have seven entries, not five, so each takes 28 bytes
            /// and the three together take 84.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_CVCapSpeedSetting3;

            //放电截止速度
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting1;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_DCVCapDescendSetting3;

            //设定辅机电压 与btBitMapInfo第19位配合使用，若为1，则用设定电压
            public uint dwAuxCVVol;

            //for pulse step special or ndhot step
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;

            //脉冲电压门限。 100=10.0V，大于0。198代表充电，196代表放电。仅脉冲时有效。
            public uint dwPulseVolLower;

            //脉冲类型,大于0，198代表充电，196代表放电。-仅脉冲时共有效
            public uint dwPulseType;

            //用来记录单步通道的一些设置，具体说明查看corestep的RECORD_STEP_SINGAL_CHANNnew定义
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;

            //用来记录单步步段的一些设置，具体说明查看corestep的RECORD_STEP_SINGAL_CNT定义
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;

            //用来记录BMS步段的参数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;

            //电子负载单体设定电压参数检查工步类型
            public uint dwSingleVolt; //电子负载最大设定电压
            /// <summary>
            /// dwSingleVolt and dwAuxDiffVolt come 81 bytes after the end of dwPulseType, because
            /// three 27-byte record arrays lie between them. Since 81 is not a multiple of four,
            /// these fields are not on a four-byte boundary if dwPulseType ended on one.
            /// </summary>
            public uint dwAuxDiffVolt; //电子负载与被测电池最大压差

            /// <summary>
            /// The fifth flag word is followed by six single uint aux values and then the aux speed
            /// tables.
            /// </summary>
            public uint dwBitMapInfo5;
            public uint dwTelletia_Aux_CCTime;
            public uint dwTelletia_Aux_VolUpper;
            public uint dwTelletia_Aux_VolLower;//电压门槛值
            public uint dwTelletia_Aux_FirstTemUpper;//进入步骤温度门槛值
            public uint dwTelletia_Aux_SecondTemUpper;//保持阶段温度门槛值
            public uint dwTelletia_Aux_VolErrorCount;
            // CV充电速度 0--36000
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting1; //对应五种电流
            /// <summary>
            /// The aux CV speed tables follow the five-entry pattern, while the CVCapSpeed tables
            /// below use seven entries.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public uint[] dwTelletia_Aux_CVSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting1; //对应七格电压
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public uint[] dwTelletia_Aux_CVCapSpeedSetting3;

            public uint dwTelletia_Aux_CVAbs;
            /// <summary>
            /// At one part per hundred thousand, 1000 means 1% and 100000 means 100%.
            /// </summary>
            public uint dwTelletia_Aux_CVPercent; //十万分比

            public uint dwTelletia_Aux_CVFirstTemUpper;//进入步骤温度门槛值
            public uint dwTelletia_Aux_CVSecondTemUpper;//保持阶段温度门槛值

            /// <summary>
            /// The aux CCDCV tables are three arrays of five uints and then three arrays of seven
            /// uints, 60 plus 84 bytes.
            /// </summary>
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
            /// <summary>
            /// The names of dTelletia_Aux_VolJumpValue and dTelletia_Aux_TemJumpValue start with "d",
            /// but they are uint like the rest. Treat them as 32-bit unsigned values.
            /// </summary>
            public uint dwTelletia_Aux_CCDVolAscendErrorCount;
            public uint dTelletia_Aux_VolJumpValue;
            public uint dTelletia_Aux_TemJumpValue;

            //LTC模式下的CC驱动值（百分）This = POW((1 - Condition/100), 0.5) * SetCur
            public uint dwTelletia_CCPrtcurAbs; //百分电流输入绝对值
            /// <summary>
            /// In the drive formula above, Condition = 36 and SetCur = 1000 give sqrt(0.64) × 1000
            /// = 800.
            /// </summary>
            public uint dwTelletia_CCPrtVolAbs; //电压输入绝对值

            //以下为sim工序文件查询参数
            //-----------------------------------
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid; //sim文件的唯一性GUID
            /// <summary>
            /// btSimMode, btTimeUnit and btValueUnit are three single bytes, so nTimeColume starts
            /// three bytes after the GUID buffer ends and is not padded to four.
            /// </summary>
            public byte btSimMode; //工步数据生成方式:0--copy  1--move
            public byte btTimeUnit;//查表系统文件：时间单位: 1s =10000; 1ms=10, 1us = 0.01;
            public byte btValueUnit;//查表系统文件电压单位
            /// <summary>
            /// This is a signed int, unlike the uint fields around it, so negative column numbers
            /// are stored as given.
            /// </summary>
            public int nTimeColume; //查表文件数据中时间所在的列数
            public int nValueColume; //查表文件数据中电压电流等数据所在的行数
            /// <summary>
            /// Stored as an unsigned integer, so this multiplier can only be a whole number.
            /// </summary>
            public uint dwSimMul; //仿ubs文件电压、电流等一些值需要乘的系数
            /// <summary>
            /// Sim_StartRow and Sim_EndRow are signed 64-bit row numbers. Nothing in this struct
            /// checks that the start row lies at or before the end row.
            /// </summary>
            public long Sim_StartRow; //仿ubs文件要开始执行的行数（初步默认为第一行前两行是说明头部）
            public long Sim_EndRow; //仿ubs文件要执行到那一行结束（初步默认为最后一行）
            //-----------------------------------
            /*
             * TPath:最终执行的文件
             ,TOldPath:为用户输入进来的文件
             ,读取TOldPath文件生成TPath的时候需要完成：
             1)	强制内部步骤终止结束工步
             2)	依据电压上限修改电压值。
             */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;//当前执行的文件，从工步文件或者UBS文件双击放到此列表，此文件可以保存并一直更新
            /// <summary>
            /// TPath and TOldPath are raw byte buffers of MAX_PATH bytes, not strings. A path must
            /// be encoded into bytes and fit that length, including any terminator the reader
            /// expects, and each array must have exactly MAX_PATH elements before marshaling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;//用户输入进来的文件的副本，会生成保存在本地电脑，不需要做其他使用

            public uint dwMainAuxDelayTime;     //主辅通道交流内阻延时时间

            public uint dwStepDelayTime;          //步骤延时时间
            public uint dwContinueDelayTime;    //步骤延时时间延时继续
            //条件控制
            public uint dwPressureDelayTime;  //EBus气压接收保持时间
            //气压驱动
            public uint dwPressureUpper;        //气压驱动上限
            /// <summary>
            /// dwPressureUpper and dwPressureLower are separate uints, and no ordering between them
            /// is enforced here.
            /// </summary>
            public uint dwPressureLower;        //气压驱动下限
            //控制量
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONTROL_STEP_PARAM_LENGTH)]
            public byte[] btControlValue;
            //80协议条件判断，为了兼容80协议新加的条件控制
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon1;
            /// <summary>
            /// Each bt80StepConditon buffer is CONDITION80_LENGTH bytes inline, with five in a row.
            /// btControlValue before them is CONTROL_STEP_PARAM_LENGTH bytes, so these constants
            /// set a large part of the struct's size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon4;//自定义A
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon5;//自定义B
            //工步条件判断过滤器是否使能
            public Int32 bGUIGState;
            /// <summary>
            /// Five bts_80CONDITION structs are marshaled inline one after another. The block is
            /// five times that struct's marshaled size, and the array must contain exactly five
            /// elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;

            /// <summary>
            /// The sixth flag word sits directly after the bts_80CONDITION block.
            /// </summary>
            public uint dwBitMapInfo6;

            //以下为气压的参数
            public uint dwPressureConDelayTime; //气压持续时间
            public uint dwVacuumPressureLeakageRate; //真空泄露率
            public uint dwVacuumPressureLeakageRateTime; //真空泄露率保持时间
            public uint dwVacuumPressure; //真空到达气压指标值
            public uint dwVacuumPressureTime; //真空气压保持时间
            public uint dwReleasePressureLeakageRate; //松气泄露率
            public uint dwReleasePressureLeakageRateTime; //松气泄露率保持时间
            public uint dwReleasePressure; //松气到达气压指标值
            public uint dwReleasePressureTime; //松气气压保持时间
            public uint dwBeginHoldAfterATime; //气压控制器模式时，开始保持到A点的时间，同时这个也主要用于压板与设备端之间气压校准
            public uint dwFormationPressure; //化成的目标气压
            public uint dwVoltageChange; //电子负载探测电池电压变化
            /// <summary>
            /// A single byte between uints. With Pack = 1, dwTempatureChangeTime starts one byte
            /// later, so it is off four-byte alignment relative to the fields before it.
            /// </summary>
            public Byte bIsPopMachine1; //N35主机单体模式
            public uint dwTempatureChangeTime; //温度变化侦查时间

            //dll主要使用的参数
            //通道数
            public Byte btChannelCount;

            //是否压机主机单体设置
            public Byte bIsPopMachine2;

            //在哪一步开启预上限电压监控，主要用于控制系统中将预上限电压设置为40000时，一般情况下该值为1
            public Byte bPrtVoltUpperBeginStep;

            //在哪一步开启预下限电压监控，这个值必须小于等于bPrtVoltUpperBeginStep
            public Byte bPrtVoltLowerBeginStep;

            //在哪一步开启截止电压下限监控，这个值必须小于等于bPrtVoltUpperBeginStep，主要用于控制系统中将该参数这个参数为0
            //系统中默认使用该值用于放电截止电压下限
            public Byte bCutoffVoltBeginStep;

            //预上限电压自由选择
            public uint dPrtVoltUpperFree;

            //预下限电压自由选择
            public uint dPrtVoltLowerFree;

            //辅助预上限电压自由选择
            public uint dAuxPrtVoltUpperFree;

            //辅助预下限电压自由选择
            public uint dAuxPrtVoltLowerFree;

            //温度预上限电压自由选择
            public uint dAuxPrtTempUpperFree;

            //温度预下限电压自由选择
            public uint dAuxPrtTempLowerFree;

            /// <summary>
            /// limtcondtion1 and limtcondtion2 are single bytes, and each is followed by a
            /// GUIDLENGTH-byte buffer that must have exactly that many elements.
            /// </summary>
            public Byte limtcondtion1;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public Byte[] limtcondtion1expre1;

            public Byte limtcondtion2;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public Byte[] limtcondtion1expre2;

            //1通道限制温度
            public uint dPrtTemperatureUpper1;
            /// <summary>
            /// These are three upper and lower temperature pairs, one per numbered channel. The
            /// struct does not check that a lower limit is below its upper one.
            /// </summary>
            public uint dPrtTemperatureLower1;

            //2通道限制温度
            public uint dPrtTemperatureUpper2;
            public uint dPrtTemperatureLower2;

            //3通道限制温度
            public uint dPrtTemperatureUpper3;
            public uint dPrtTemperatureLower3;

            /// <summary>
            /// The seventh and last dwBitMapInfo word comes after the three channel temperature
            /// pairs.
            /// </summary>
            public uint dwBitMapInfo7;

            //真空压力上限保护数值
            public uint dwVolProtectUp;

            //真空压力下限保护数值
            public uint dwVolProtectLow;

            public uint dwDFStopRecodeTime; //发生dv dt值停止相关自动记录功能时，记录时间
            public uint dwDFProtectRecodeTime; //发生dvdT保护相关自动记录功能时，记录时间

            /// <summary>
            /// Despite the w prefix, this is a full four-byte uint.
            /// </summary>
            public uint wTimeJmpType;	//时间跳转类型            
            /// <summary>
            /// StCtrlStep is embedded by value as the last field, so its marshaled size is added at
            /// the end and counts toward the total that nSize must equal.
            /// </summary>
            public StCtrlStep stCtrlStep;	//基本控制工步数据          
        };
    }
}
