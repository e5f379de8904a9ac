using Common.Weltaren.WeltarenStep;
using System;
using System.Runtime.InteropServices;
using static Common.Weltaren.WeltarenStep.WeltarenStep;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {

        /// <summary>
        /// N29.7 AB 环境使用有电芯设置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N29_7
        {
            /// <summary>
            /// The whole struct is the wire image of one step. LayoutKind.Sequential with Pack = 1
            /// puts every field in declaration order with no padding, so reordering, inserting,
            /// removing or retyping any field shifts every later byte and changes Marshal.SizeOf
            /// for the struct. Fields of the nested struct types are packed inside them by their
            /// own layout attributes.
            /// </summary>
            public UInt32 nCurStepID;		            //当前工步序号
            /// <summary>
            /// 字标志位:第0位为1，字段有效;为0，则该字段无效
            /// 20功能点的相关字段，实际为第1~20位
            /// </summary>
            public UInt32 dwBitMapInfo1;                //含义见下	
            //基本属性
            public UInt32 nCycleStepID;               //循环跳步_要跳转到的ID
            public UInt32 dwCycleCount;               //循环次数
            public UInt32 dwJumpLine;                 //跳步行号
            //=======================================
            public UInt32 nType;                      //恒流、恒压、恒流恒压、脉冲、搁置、循环、吞吐容、关闭设备、脉冲、跳步 ...
            public UInt32 nSize;                      //工步字段大小
            public UInt32 nVersion;                      //工步版本
            /// <summary>
            /// The interval is in microseconds, held as UInt64. For example, 1 s is stored as
            /// 1,000,000 and 1 h as 3,600,000,000, which would already overflow a UInt32.
            /// </summary>
            public System.UInt64 nIntervalTime;                     //工步时间区间 单位：微秒
            public UInt32 dwIntervalV;                //电压区间 单位：mV
            public UInt32 dwIntervalI;                //电流区间 单位：mA
            public UInt32 dwIntervalT;                //温度区间 单位：
            /// <summary>
            /// SOC interval in 0.001% steps. For example, 100% is 100000 and 0.5% is 500.
            /// </summary>
            public UInt32 dwIntervalR;                //SOC区间 单位： 0.001%
                                                      //----------主限制范围----------//
            public UInt32 dwLimitLowerV;              //工步电压下限 单位：mV
            public UInt32 dwLimitUpperV;              //工步电压上限 单位：mV
            public UInt32 dwLimitLowerI;              //工步电流下限 单位：mA
            public UInt32 dwLimitUpperI;              //工步电流上限 单位：mA
            /// <summary>
            /// Temperature is in 0.1 ℃ steps. For example, 45.0 ℃ is 450. Because the field is
            /// UInt32, a negative temperature cannot be expressed directly here or in
            /// dwLimitLowerTemp.
            /// </summary>
            public UInt32 dwLimitUpperTemp;           //温度上限  单位：0.1℃
            public UInt32 dwLimitLowerTemp;           //温度下限  单位：0.1℃
            public UInt32 dwProtectDelayTime;         //工步保护后时间
            //------------截至条件-----------//
            public UInt32 dwConditionCurrent;         //电流截至条件 单位：mA
            /// <summary>
            /// The time cut-off is in microseconds as UInt64. For example, a 2 h limit is
            /// 7,200,000,000 us.
            /// </summary>
            public System.UInt64 nConditionTime;                    //时间截至条件 单位：uS
            public UInt32 dwConditionVoltage;         //电压截至条件 单位：mV
            /// <summary>
            /// Capacity is in mAs, signed 64-bit. For example, 1 Ah is 1000 mA × 3600 s = 3,600,000
            /// mAs. A signed type allows a negative value to be carried.
            /// </summary>
            public Int64 nConditionCapacity;                //容量截至条件 单位：mAs
            public UInt32 dwConditionVoltageChange;   //电压变化截至条件  单位：mV
            /// <summary>
            /// Cut-off temperature in 0.1 ℃ as UInt32. For example, 60.5 ℃ is 605.
            /// </summary>
            public UInt32 dwConditionTempature;       //温度截至条件 单位：0.1℃
            public UInt32 dwConditionPowerr;          // 功率截至条件 单位：mW
            public UInt32 dwConditionResistance;      //直流阻抗截至条件 单位：mΩ
            /// <summary>
            /// The units here are uA, finer than the mA used by dwConditionCurrent. For example, 50
            /// mA is 50000. The UInt32 range caps the value at about 4294 A.
            /// </summary>
            public UInt32 dwConditionStopCur;	        //工步截止电流(截止结束)，单位为uA
            /// <summary>
            /// The units here are uV, finer than the mV used by dwConditionVoltage. For example,
            /// 4.2 V is 4,200,000 uV. The UInt32 range caps the value at about 4294 V.
            /// </summary>
            public UInt32 dwConditionStopVol;	        //工步截止电压(截止结束)，单位为uV
            //----------保护设置----------//----------主要是限制时间----------//
            public UInt32 dwProtectDetalVolTime;	    //电压变化保护时间 单位：XX个时刻数/个
            /// <summary>
            /// Voltage change protection in uV. For example, 5 mV is 5000.
            /// </summary>
            public UInt32 dwProtectDetalVol;	        //电压变化保护值，单位：uV
            //-------搁置步尝试次数--------//	
            public UInt32 dwReservedParam1;		        //在PreList中，但未知含义，暂时未用
            public UInt32 dwReservedParam2;             //搁置工步尝试次数
            //	=======以下为并联版本增加内容======
            //----------设置起始电压---电压倍数关系---//
            public UInt32 dwPlatVol1;		            //冲放电状态机起始电压值1，单位为uV
            public UInt32 dwPlatVol2;		            //冲放电状态机起始电压值2，单位为uV         
            public UInt32 dwPlatVol3;		            //冲放电状态机起始电压值3，单位为uV
            public UInt32 dwBitMapInfo2;                //含义见下
            public UInt32 dwAuxConditionTempH;          //辅助温度截止判断 单位：℃ 
            public UInt32 dwAuxConditionTempL;          //辅助温度截止判断 单位：℃
            public UInt32 dwAuxConditionVoltH;          //辅助电压截止判断 单位：mV
            public UInt32 dwAuxConditionVoltL;          //辅助电压截止判断 单位：mV
            public UInt32 dwAuxConditionCurrH;          //辅助电流截止判断 单位：mA
            public UInt32 dwAuxConditionCurrL;          //辅助电流截止判断 单位：mA
            //辅助限制范围
            public UInt32 dwAuxLimitUpperTemp;	        //辅助温度上限  单位：0.1℃
            public UInt32 dwAuxLimitLowerTemp;	        //辅助温度下限  单位：0.1℃
            public UInt32 dwAuxLimitUpperV;		        //辅助工步电压上限 单位：mV
            public UInt32 dwAuxLimitLowerV;		        //辅助工步电压下限 单位：mV
            public UInt32 dwAuxLimitUpperI;		        //辅助工步电流上限 单位：mA
            public UInt32 dwAuxLimitLowerI;		        //辅助工步电流下限 单位：mA
                                                        //辅助区间判断
            public System.UInt64 nAuxIntervalTime;                  //辅助工步时间区间 单位：微秒
            public UInt32 dwAuxIntervalI;		        //辅助电流区间 单位：mA
            public UInt32 dwAuxIntervalV;		        //辅助电压区间 单位：mV
            public UInt32 dwAuxIntervalTemp;	        //辅助温度区间 单位：0.1℃
                                                        //辅助搁置参数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] dwAuxChannelMapBitmap;      //辅助通道通道类型映射比特图 
            /// <summary>
            /// Every ByValArray field is marshalled as exactly SizeConst inline elements, not as a
            /// pointer. Before marshalling, the managed array must be allocated with that length: 8
            /// UInt32 here, which is 32 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] dwAuxChannelBitmap;         //辅助通道比特图

            /// <summary>
            /// dwBitMapInfo3 starts immediately after the two 8-element channel bitmaps, 64 bytes
            /// after dwAuxIntervalTemp.
            /// </summary>
            public UInt32 dwBitMapInfo3;				//含义见下
            //-------------恒压控制参数------------------//
            public UInt32 dwTelletia_CCTime;	        //恒压阶段持续时间阈值,单位：us
            public UInt32 dwTelletia_PrtVolUpper;	//电压保护上限,单位 mV
            public UInt32 dwTelletia_PrtVolLower;	//电压保护下限,单位 mV
            //恒压插值系数1，速度=(1/倍数)*(Q/H)
            //dwTelletia_CVSpeedSetting1[0]:	倍数单位 0.000001
            //dwTelletia_CVSpeedSetting1[1]:	Q 单位 mAs
            //dwTelletia_CVSpeedSetting1[2]:	H 单位 us
            //dwTelletia_CVSpeedSetting1[3]:	满足的电压检测条件 单位 mV
            //dwTelletia_CVSpeedSetting1[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CVSpeedSetting1;			//恒压插值系数1
            //恒压插值系数2，插值调整单位正负 
            //dwTelletia_CVSpeedSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_CVSpeedSetting2[1]:	插值调整单位大小 	单位 mA
            //dwTelletia_CVSpeedSetting2[2]:	满足的电压检测条件 单位mV
            //dwTelletia_CVSpeedSetting2[3]:	触发条件 无符号数 
            //dwTelletia_CVSpeedSetting2[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CVSpeedSetting2;		//恒压插值系数2
            //恒压插值系数3，时间修正值
            //dwTelletia_CVSpeedSetting3[0]:			满足的电压检测条件 单位 mV
            //dwTelletia_CVSpeedSetting3[1]:	        满足的电压检测误差上限 单位 mV
            //dwTelletia_CVSpeedSetting3[2]:				时间调整单位的正负 无符号数，0为正，非0为负
            //dwTelletia_CVSpeedSetting3[3]:			时间调整加减单位的大小 单位 us
            //dwTelletia_CVSpeedSetting3[4]:			触发条件 无符号数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CVSpeedSetting3;		//恒压插值系数3

            /// <summary>
            /// Both the absolute value (mA) and the percentage value sit side by side. The
            /// percentage is whole percent, so for example 10 means 10%.
            /// </summary>
            public UInt32 dwTelletia_PrtCurAbs;		//电流变化绝对保护值 单位 mA
            public UInt32 dwTelletia_PrtCurPerCentage;//电流变化百分比保护值 单位 %			
            //恒流插值系数1，速度=(1/倍数)*(Q/H)
            //dwTelletia_VolBiasSetting1[0]:	倍数单位 0.000001
            //dwTelletia_VolBiasSetting1[1]:	Q 单位 mAs
            //dwTelletia_VolBiasSetting1[2]:	H 单位 us
            //dwTelletia_VolBiasSetting1[3]:	满足的电压检测条件 单位 mV
            //dwTelletia_VolBiasSetting1[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_VolBiasSetting1;	//恒流插值系数1
            //恒流插值系数2，插值调整单位正负 
            //dwTelletia_VolBiasSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_VolBiasSetting2[1]:	插值调整单位大小 	单位 mV
            //dwTelletia_VolBiasSetting2[2]:	满足的电压检测条件 单位mV
            //dwTelletia_VolBiasSetting2[3]:	触发条件 无符号数 
            //dwTelletia_VolBiasSetting2[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_VolBiasSetting2;	//恒流插值系数2
            //恒压插值系数3，时间修正值
            //dwTelletia_VolBiasSetting3[0]:			满足的电压检测条件 单位 mV
            //dwTelletia_VolBiasSetting3[1]:	          满足的电压检测误差上限 单位 mV
            //dwTelletia_VolBiasSetting3[2]:				时间调整单位的正负 无符号数，0为正，非0为负
            //dwTelletia_VolBiasSetting3[3]:			时间调整加减单位的大小 单位 us
            //dwTelletia_VolBiasSetting3[4]:			触发条件 无符号数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_VolBiasSetting3;	//恒流插值系数3

            /// <summary>
            /// Counter thresholds such as this one and the rise counters below are plain counts,
            /// not times.
            /// </summary>
            public UInt32 dwTelletia_VolDescendErrorCount;	//电压降低误差计数阈值 	
            public UInt32 dwTelletia_PrtVolAbs;		    //电压变化绝对保护值 单位 mV
            public UInt32 dwTelletia_PrtVolPerCentage;     //电压变化百分比保护值 单位 %
            //恒流插值系数4，速度=(1/倍数)*(Q/H)
            //dwTelletia_CurBiasSetting1[0]:	倍数单位 0.000001
            //dwTelletia_CurBiasSetting1[1]:	Q 单位 mV*s
            //dwTelletia_CurBiasSetting1[2]:	H 单位 us
            //dwTelletia_CurBiasSetting1[3]:	满足的电流检测条件 单位 mA
            //dwTelletia_CurBiasSetting1[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CurBiasSetting1;		//恒流插值系数4
            //恒流插值系数5，插值调整单位正负 
            //dwTelletia_CurBiasSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_CurBiasSetting2[1]:	插值调整单位大小 	单位 mA
            //dwTelletia_CurBiasSetting2[2]:	满足的电流检测条件 单位 mA
            //dwTelletia_CurBiasSetting2[3]:	触发条件 无符号数 
            //dwTelletia_CurBiasSetting2[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CurBiasSetting2;		//恒流插值系数5
            //恒流插值系数6，时间修正值
            //dwTelletia_CurBiasSetting3[0]:			满足的电流检测条件 单位 mA
            //dwTelletia_CurBiasSetting3[1]:            满足的电流检测误差上限 单位 mA
            //dwTelletia_CurBiasSetting3[2]:				时间调整单位的正负 无符号数，0为正，非0为负
            //dwTelletia_CurBiasSetting3[3]:			时间调整加减单位的大小 单位 us
            //dwTelletia_CurBiasSetting3[4]:			触发条件 无符号数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CurBiasSetting3;		//恒流插值系数6

            public UInt32 dwTelletia_CurRiseErrorCount;		//电流上升误差计数阈值
            public UInt32 dwTelletia_VolRiseErrorCount;		//电压上升误差计数阈值	
            //----------恒压扩展控制参数----------//
            //恒压插值系数7，速度=(1/倍数)*(Q/H)
            //dwTelletia_DCVDescendSetting1[0]:	倍数单位 0.000001
            //dwTelletia_DCVDescendSetting1[1]:	Q 单位 mAs
            //dwTelletia_DCVDescendSetting1[2]:	H 单位 us
            //dwTelletia_DCVDescendSetting1[3]:	满足的电压检测条件 单位 mV
            //dwTelletia_DCVDescendSetting1[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_DCVDescendSetting1;	//恒压插值系数7
            //恒压插值系数8，插值调整单位正负 
            //dwTelletia_DCVDescendSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_DCVDescendSetting2[1]:	插值调整单位大小 	单位 mV
            //dwTelletia_DCVDescendSetting2[2]:	满足的电压检测条件 单位mV
            //dwTelletia_DCVDescendSetting2[3]:	触发条件 无符号数 
            //dwTelletia_DCVDescendSetting2[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_DCVDescendSetting2;	//恒压插值系数8
            //恒压插值系数9，时间修正值
            //dwTelletia_DCVDescendSetting3[0]:			满足的电压检测条件 单位 mV
            //dwTelletia_DCVDescendSetting3[1]:	          满足的电压检测误差上限 单位 mV
            //dwTelletia_DCVDescendSetting3[2]:				时间调整单位的正负 无符号数，0为正，非0为负
            //dwTelletia_DCVDescendSetting3[3]:			时间调整加减单位的大小 单位 us
            //dwTelletia_DCVDescendSetting3[4]:			触发条件 无符号数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_DCVDescendSetting3;	//恒压插值系数9
            /// <summary>
            /// Voltage jump control value. The unit is not stated in this file.
            /// </summary>
            public UInt32 dwTelletia_VolJumpValue;		    //电压跳变控制值
            //----------恒压页面控制参数----------//
            public UInt32 dwTelletia_POVolUpper;		        //恒压页面电压上限  单位 mV
            public UInt32 dwTelletia_POVolLower;		        //恒压页面电压下限  单位 mV

            //----------容量批次保护----------//
            public Int64 nTelletia_CapMult;		    //批次判断时间单位倍数
            public UInt32 dwTelletia_VolLower_VolInspect;	//电压下限绝对值(容量批次保护检测电压)
            public Int64 nTelletia_CapMult_Upper;  //批次判断电能单位上限
            public Int64 nTelletia_CapMult_Lower;  //批次判断电能单位下限
            //增加恒压恒流系列相关控制字节

            public UInt32 dwBitMapInfo4;				//含义见下
            /// <summary>
            /// The DCR coefficient here is marked uncertain in the existing note, so the scaling of
            /// this value cannot be relied on from this file alone.
            /// </summary>
            public UInt32 dwDCR;                 //DCR	(系数:1ohm)？？？
            public UInt32 dwAux_DCR;                 //辅助电压DCR	(系数:1ohm)？？？
            //---------------二级条件判断----------------//
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon1;		//4字节字段 控制标志及通道号 2字节工步停止条件值 2字节比较符 2字节数值
                                                    //位偏移 bit31-bit24  bit23-bit16 bit15-bit8  bit7-bit0
                                                    //数据   Channel      Tag           Symbol    Checked
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon2;		//条件b；格式同上
            /// <summary>
            /// Same 3-word layout as dwStepConditon1: bits 31-24 Channel, 23-16 Tag, 15-8 Symbol,
            /// 7-0 Checked. For example, channel 3, tag 2, symbol 1, checked 1 packs as
            /// (3&lt;&lt;24)|(2&lt;&lt;16)|(1&lt;&lt;8)|1 = 0x03020101.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon3;		//条件c；格式同上
            /// <summary>
            /// Third condition set. Each set is 3 UInt32 (12 bytes), packed the same way as
            /// dwStepConditon1.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon4;		//条件d；格式同上
            /// <summary>
            /// Fourth condition set, 12 bytes, same bit packing as dwStepConditon1.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon5;		//条件e；格式同上	
                                                    //----------容量、能量校准步新增控制参数----------//
            public Int64 nStepRange;			//校准步有效范围(系数:0.001%)？？？
            public Int64 nConditionConditionEng;	//能量截至条件 单位：mWs？？？
            /// <summary>
            /// Upper capacity limit in mAs. For example, 2 Ah is 7,200,000 mAs, which still fits
            /// easily in Int64.
            /// </summary>
            public Int64 nLimitUpperCap;		//容量上限  单位：mAs  系数:1mAs？？？
                                                //---------------恒压扩展续控制参数----------------//
            //恒压插值系数20，速度=(1/倍数)*(Q/H)
            //dwTelletia_CVCapSpeedSetting1[0]:	倍数单位 0.000001
            //dwTelletia_CVCapSpeedSetting1[1]:	Q 单位 mAs
            //dwTelletia_CVCapSpeedSetting1[2]:	H 单位 us
            //dwTelletia_CVCapSpeedSetting1[3]:	触发容量 单位 mAs
            //dwTelletia_CVCapSpeedSetting1[4]:	触发比较符 单位 uwei
            //dwTelletia_CVCapSpeedSetting1[5]:	触发二级条件集合 uwei
            //dwTelletia_CVCapSpeedSetting1[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_CVCapSpeedSetting1;				//恒压插值系数20
            //恒压插值系数21，插值调整单位正负 
            //dwTelletia_CVCapSpeedSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_CVCapSpeedSetting2[1]:	插值调整单位大小 	单位 mA
            //dwTelletia_CVCapSpeedSetting2[2]:	触发容量 单位 mAs
            //dwTelletia_CVCapSpeedSetting2[3]:	触发比较符 单位 uwei
            //dwTelletia_CVCapSpeedSetting2[4]:	触发二级条件集合 uwei
            //dwTelletia_CVCapSpeedSetting2[5]:	触发条件 无符号数 
            //dwTelletia_CVCapSpeedSetting2[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_CVCapSpeedSetting2;			//恒压插值系数21
            //恒压插值系数22，时间修正值
            //dwTelletia_CVCapSpeedSetting3[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_CVCapSpeedSetting3[1]:	插值调整单位大小 	单位 us
            //dwTelletia_CVCapSpeedSetting3[2]:	触发容量 单位 mAs
            //dwTelletia_CVCapSpeedSetting3[3]:	触发比较符 单位 uwei
            //dwTelletia_CVCapSpeedSetting3[4]:	触发二级条件集合 uwei
            //dwTelletia_CVCapSpeedSetting3[5]:	触发条件 无符号数 
            //dwTelletia_CVCapSpeedSetting3[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_CVCapSpeedSetting3;			//恒压插值系数22
            //恒流插值系数21，速度=(1/倍数)*(Q/H)
            //dwTelletia_DCVCapDescendSetting1[0]:	倍数单位 0.000001
            //dwTelletia_DCVCapDescendSetting1[1]:	Q 单位 mAs
            //dwTelletia_DCVCapDescendSetting1[2]:	H 单位 us
            //dwTelletia_DCVCapDescendSetting1[3]:	触发容量 单位 mAs
            //dwTelletia_DCVCapDescendSetting1[4]:	触发比较符 单位 uwei
            //dwTelletia_DCVCapDescendSetting1[5]:	触发二级条件集合 uwei
            //dwTelletia_DCVCapDescendSetting1[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_DCVCapDescendSetting1;		//恒压插值系数21
            //恒压插值系数22，插值调整单位正负 
            //dwTelletia_DCVCapDescendSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_DCVCapDescendSetting2[1]:	插值调整单位大小 	单位 mV
            //dwTelletia_DCVCapDescendSetting2[2]:	触发容量 单位 mAs
            //dwTelletia_DCVCapDescendSetting2[3]:	触发比较符 单位 uwei
            //dwTelletia_DCVCapDescendSetting2[4]:	触发二级条件集合 uwei
            //dwTelletia_DCVCapDescendSetting2[5]:	触发条件			
            //dwTelletia_DCVCapDescendSetting2[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_DCVCapDescendSetting2;		//恒压插值系数22
            //恒流插值系数23，时间修正值
            //dwTelletia_DCVCapDescendSetting3[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_DCVCapDescendSetting3[1]:	插值调整单位大小 	单位 us
            //dwTelletia_DCVCapDescendSetting3[2]:	触发容量 单位 mAs
            //dwTelletia_DCVCapDescendSetting3[3]:	触发比较符 单位 uwei
            //dwTelletia_DCVCapDescendSetting3[4]:	触发二级条件集合 uwei
            //dwTelletia_DCVCapDescendSetting3[5]:	触发条件 无符号数 
            //dwTelletia_DCVCapDescendSetting3[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_DCVCapDescendSetting3;		//恒压插值系数23

            //---------------辅助电压恒压值----------------//
            public UInt32 dwAuxCVVol;			//辅助电压恒压值

            /// <summary>
            /// These are 512 raw bytes inline. The array must be exactly 512 long when the struct
            /// is converted.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] btPulseStepArg;		//脉冲采集形状

            /// <summary>
            /// Lower voltage limit for pulse sampling. Its unit is not stated in this file.
            /// </summary>
            public UInt32 dwPulseVolLower;		//脉冲采集(脉冲内阻)电压下限
            /// <summary>
            /// Only zero or non-zero matters for this flag, per the existing note. Any non-zero
            /// value selects the with-current case.
            /// </summary>
            public UInt32 dwPulseType;		    //脉冲采集使用方式，0为关电流场合计电压，非0为电流场合计电压
            //	=======以下为记录步增加内容=========
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting1;		//恒压恒流使用场合1
            /// <summary>
            /// Each record setting is 27 bytes, an odd length, so with Pack = 1 the three settings
            /// together occupy 81 bytes. dwSingleVolt then follows at an offset that is not 4-byte
            /// aligned.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;		//恒压恒流使用场合2
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;		//恒压恒流使用场合3
                                                //=========以下为新增并联增加电芯电压====== 
            public UInt32 dwSingleVolt;			//电芯电压  单位 mV
            /// <summary>
            /// Auxiliary voltage difference. Its unit is not stated in this file.
            /// </summary>
            public uint dwAuxDiffVolt;
            //增加恒压恒流系列相关控制字节
            public UInt32 dwBitMapInfo5;				//含义见下
            //-------------恒压控制参数------------------//
            public UInt32 dwTelletia_Aux_CCTime;	        //恒压阶段持续时间阈值,单位：us
            /// <summary>
            /// These auxiliary voltage limits mirror dwTelletia_PrtVolUpper and dwTelletia_PrtVolLower but
            /// apply to the auxiliary path.
            /// </summary>
            public UInt32 dwTelletia_Aux_VolUpper;	        //电压保护上限,单位 mV
            public UInt32 dwTelletia_Aux_VolLower;	        //电压保护下限,单位 mV
            /// <summary>
            /// Temperatures in 0.1 ℃ as UInt32. For example, 55.0 ℃ is 550.
            /// </summary>
            public UInt32 dwTelletia_Aux_FirstTemUpper;    //第一保护温度设置上限 单位 0.1℃
            public UInt32 dwTelletia_Aux_SecondTemUpper;   //第二保护温度设置上限 单位 0.1℃

            /// <summary>
            /// Error count threshold as a plain count.
            /// </summary>
            public UInt32 dwTelletia_Aux_VolErrorCount;	//恒压升压误差保护值
            //恒压插值系数1，速度=(1/倍数)*(Q/H)
            //dwTelletia_Aux_CVSpeedSetting1[0]:	倍数单位 0.000001
            //dwTelletia_Aux_CVSpeedSetting1[1]:	Q 单位 mAs
            //dwTelletia_Aux_CVSpeedSetting1[2]:	H 单位 us
            //dwTelletia_Aux_CVSpeedSetting1[3]:	满足的电压检测条件 单位 mV
            //dwTelletia_Aux_CVSpeedSetting1[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CVSpeedSetting1;			//恒压插值系数1
            //恒压插值系数2，插值调整单位正负 
            //dwTelletia_Aux_CVSpeedSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CVSpeedSetting2[1]:	插值调整单位大小 	单位 mA
            //dwTelletia_Aux_CVSpeedSetting2[2]:	满足的电压检测条件 单位mV
            //dwTelletia_Aux_CVSpeedSetting2[3]:	触发条件 无符号数 
            //dwTelletia_Aux_CVSpeedSetting2[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CVSpeedSetting2;			//恒压插值系数2
            //恒压插值系数3，时间修正值
            //dwTelletia_Aux_CVSpeedSetting3[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CVSpeedSetting3[1]:	插值调整单位大小 	单位 us
            //dwTelletia_Aux_CVSpeedSetting3[2]:	满足的电压检测条件 单位mV
            //dwTelletia_Aux_CVSpeedSetting3[3]:	满足的电压检测误差上限 单位 mV
            //dwTelletia_Aux_CVSpeedSetting3[4]:	触发条件 无符号数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CVSpeedSetting3;			//恒压插值系数3
                                                                //辅助容量插值
                                                                //恒压插值系数20，速度=(1/倍数)*(Q/H)
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[0]:	倍数单位 0.000001
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[1]:	Q 单位 mAs
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[2]:	H 单位 us
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[3]:	触发容量 单位 mAs
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[4]:	触发比较符 单位 uwei
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[5]:	触发二级条件集合 uwei
                                                                //dwTelletia_Aux_CVCapSpeedSetting1[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CVCapSpeedSetting1;				//恒压插值系数20
            //恒压插值系数21，插值调整单位正负 
            //dwTelletia_Aux_CVCapSpeedSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CVCapSpeedSetting2[1]:	插值调整单位大小 	单位 mA
            //dwTelletia_Aux_CVCapSpeedSetting2[2]:	触发容量 单位 mAs
            //dwTelletia_Aux_CVCapSpeedSetting2[3]:	触发比较符 单位 uwei
            //dwTelletia_Aux_CVCapSpeedSetting2[4]:	触发二级条件集合 uwei
            //dwTelletia_Aux_CVCapSpeedSetting2[5]:	触发条件 无符号数 
            //dwTelletia_Aux_CVCapSpeedSetting2[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CVCapSpeedSetting2;			//恒压插值系数21
            //恒压插值系数22，时间修正值
            //dwTelletia_Aux_CVCapSpeedSetting3[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CVCapSpeedSetting3[1]:	插值调整单位大小 	单位 us
            //dwTelletia_Aux_CVCapSpeedSetting3[2]:	触发容量 单位 mAs
            //dwTelletia_Aux_CVCapSpeedSetting3[3]:	触发比较符 单位 uwei
            //dwTelletia_Aux_CVCapSpeedSetting3[4]:	触发二级条件集合 uwei
            //dwTelletia_Aux_CVCapSpeedSetting3[5]:	触发条件 无符号数 
            //dwTelletia_Aux_CVCapSpeedSetting3[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CVCapSpeedSetting3;			//恒压插值系数22

            /// <summary>
            /// Absolute value in mV and percentage in whole percent, the auxiliary counterparts of
            /// dwTelletia_PrtVolAbs and dwTelletia_PrtVolPerCentage.
            /// </summary>
            public UInt32 dwTelletia_Aux_CVAbs;	        //电压变化绝对保护值	单位 mV
            public UInt32 dwTelletia_Aux_CVPercent;     //电压变化百分比保护值 单位 %	
            /// <summary>
            /// Temperature difference limits in 0.1 ℃. For example, a 3.0 ℃ difference is 30.
            /// </summary>
            public UInt32 dwTelletia_Aux_CVFirstTemUpper;    //第一保护电压温度差设置上限 单位 0.1℃
            public UInt32 dwTelletia_Aux_CVSecondTemUpper;   //第二保护电压温度差设置上限 单位 0.1℃
                                                        //恒流插值系数6，插值调整单位正负 
                                                        //dwTelletia_Aux_CCDVSpeedSetting1[0]:	插值调整单位正负 无符号数，0为正，非0为负
                                                        //dwTelletia_Aux_CCDVSpeedSetting1[1]:	插值调整单位大小 	单位 mA
                                                        //dwTelletia_Aux_CCDVSpeedSetting1[2]:	满足的电压检测条件 单位 mV
                                                        //dwTelletia_Aux_CCDVSpeedSetting1[3]:	触发条件 无符号数 
                                                        //dwTelletia_Aux_CCDVSpeedSetting1[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CCDCVSpeedSetting1;		//恒流插值系数6
            //恒流插值系数7，插值调整单位正负 
            //dwTelletia_Aux_CCDCVSpeedSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CCDCVSpeedSetting2[1]:	插值调整单位大小 	单位 mV
            //dwTelletia_Aux_CCDCVSpeedSetting2[2]:	满足的电压检测条件 单位mV
            //dwTelletia_Aux_CCDCVSpeedSetting2[3]:	触发条件 无符号数 
            //dwTelletia_Aux_CCDCVSpeedSetting2[4]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CCDCVSpeedSetting2;		//恒流插值系数7
            //恒流插值系数8，插值调整单位正负 
            //dwTelletia_Aux_CCDCVSpeedSetting3[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CCDCVSpeedSetting3[1]:	插值调整单位大小 	单位 us
            //dwTelletia_Aux_CCDCVSpeedSetting3[2]:	满足的电压检测条件 单位mV
            //dwTelletia_Aux_CCDCVSpeedSetting3[3]:	满足的电压检测误差上限 单位 mV
            //dwTelletia_Aux_CCDCVSpeedSetting3[4]:	触发条件 无符号数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CCDCVSpeedSetting3;		//恒流插值系数8
                                                                //辅助容量插值 
                                                                //恒压插值系数21，速度=(1/倍数)*(Q/H)
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[0]:	倍数单位 0.000001
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[1]:	Q 单位 mAs
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[2]:	H 单位 us
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[3]:	触发容量 单位 mAs
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[4]:	触发比较符 单位 uwei
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[5]:	触发二级条件集合 uwei
                                                                //dwTelletia_Aux_CCDCapSpeedSetting1[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CCDCapSpeedSetting1;			//恒压插值系数21
            //恒压插值系数22，插值调整单位正负 
            //dwTelletia_Aux_CCDCapSpeedSetting2[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CCDCapSpeedSetting2[1]:	插值调整单位大小 	单位 mA
            //dwTelletia_Aux_CCDCapSpeedSetting2[2]:	触发容量 单位 mAs
            //dwTelletia_Aux_CCDCapSpeedSetting2[3]:	触发比较符 单位 uwei
            //dwTelletia_Aux_CCDCapSpeedSetting2[4]:	触发二级条件集合 uwei
            //dwTelletia_Aux_CCDCapSpeedSetting2[5]:	触发条件 无符号数 
            //dwTelletia_Aux_CCDCapSpeedSetting2[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CCDCapSpeedSetting2;			//恒压插值系数22
            //恒压插值系数23，插值调整单位正负 
            //dwTelletia_Aux_CCDCapSpeedSetting3[0]:	插值调整单位正负 无符号数，0为正，非0为负
            //dwTelletia_Aux_CCDCapSpeedSetting3[1]:	插值调整单位大小 	单位 us
            //dwTelletia_Aux_CCDCapSpeedSetting3[2]:	触发容量 单位 mAs
            //dwTelletia_Aux_CCDCapSpeedSetting3[3]:	触发比较符 单位 uwei
            //dwTelletia_Aux_CCDCapSpeedSetting3[4]:	触发二级条件集合 uwei
            //dwTelletia_Aux_CCDCapSpeedSetting3[5]:	触发条件 无符号数 
            //dwTelletia_Aux_CCDCapSpeedSetting3[6]:	触发时间 单位 us
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CCDCapSpeedSetting3;			//恒压插值系数23



            /// <summary>
            /// Plain count threshold.
            /// </summary>
            public UInt32 dwTelletia_Aux_CCDVolAscendErrorCount;     //恒压降压误差保护值	
            /// <summary>
            /// Per the existing note, the unit is mV or a capacitance value depending on use. The
            /// field itself does not say which applies.
            /// </summary>
            public UInt32 dTelletia_Aux_VolJumpValue;	//电压变化变化值 单位 mV 或电容	
            /// <summary>
            /// Temperature jump in 0.1 ℃. For example, 2.5 ℃ is 25.
            /// </summary>
            public UInt32 dTelletia_Aux_TemJumpValue;	//温度变化变化值 单位 0.1℃

            /// <summary>
            /// Absolute cut-off protection values for main and auxiliary, in mA and mV
            /// respectively.
            /// </summary>
            public UInt32 dwTelletia_CCPrtcurAbs;	    //主辅恒压截止电流绝对保护值 单位 mA
            public UInt32 dwTelletia_CCPrtVolAbs;      //主辅恒压截止电压绝对保护值 单位 mV
            //GUID(16 byte)+MODEL(1 byte)
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btSimGuid;	        //GuiD
            /// <summary>
            /// btSimMode, btTimeUnit and btValueUnit are three single bytes. With Pack = 1,
            /// nTimeColume starts 3 bytes after them rather than on a 4-byte boundary.
            /// </summary>
            public byte btSimMode;              //模型选择	
            public byte btTimeUnit;	            //时间轴单位	
            public byte btValueUnit;	        //值轴单位
                                                //MODEL(4 bytes)
            public Int32 nTimeColume;			    //仿真时间轴索引
            public Int32 nValueColume;		    //仿真数据轴索引
            /// <summary>
            /// Gain multiplier as UInt32.
            /// </summary>
            public UInt32 dwSimMul;	            //增益倍数	
            /// <summary>
            /// Row IDs are Int64, so they can address more rows than a 32-bit index could.
            /// </summary>
            public Int64 Sim_StartRow;               //起始行ID
            public Int64 Sim_EndRow;             //结束行ID
            /// <summary>
            /// TPath and TOldPath are fixed 520-byte inline buffers. Text stored here must be
            /// encoded into at most 520 bytes. Any unused tail is sent as whatever the array holds.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 520)]
            public byte[] TPath;	            //代表一个路径 文件路径
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 520)]
            public byte[] TOldPath;	        //代表一个路径 文件路径

            /// <summary>
            /// Delay times between channels and between steps. Their units are not stated in this
            /// file.
            /// </summary>
            public UInt32 dwMainAuxDelayTime;	//主辅通道间的延迟时间
            public UInt32 dwStepDelayTime;		//工步间延迟时间
            public UInt32 dwContinueDelayTime;	//关PRB持续工步间通道延迟时间
                                                //--增加大气压力保持工步中抽真空充气参数

            public UInt32 dwPressureDelayTime;	//压力设定值保持时间
            /// <summary>
            /// Despite the names, dwPressureUpper holds the set value and dwPressureLower holds the
            /// adjustment range, per the existing notes.
            /// </summary>
            public UInt32 dwPressureUpper;		//压力设定值
            public UInt32 dwPressureLower;		//压力设定调整幅度
                                                //增加大气压力保持工步相关控制控制字节

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
            public byte[] btControlValue;		//控制字符值
            //--和二级条件对应的80个通道的截止条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] bt80StepConditon1;	//条件
            /// <summary>
            /// Each of the five condition byte blocks is 33 bytes, 165 bytes in total, with no
            /// padding between them.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] bt80StepConditon2;	//条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] bt80StepConditon3;	//条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] bt80StepConditon4;	//条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] bt80StepConditon5;	//条件
            /// <summary>
            /// Declared as a 4-byte int, not a bool, so it occupies 4 bytes on the wire.
            /// </summary>
            public int bGUIGState;	                //GUI修改标志

            /// <summary>
            /// The five bts_80CONDITION elements are marshalled inline using that struct's own
            /// layout. The array must hold exactly 5 elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public WeltarenStep.bts_80CONDITION[] St80StepConditon;
            //==========以下为并联参数增加内容依次为非标志性及标志性内容=======
            //	新增平台判断差压电压	
            public UInt32 dwBitMapInfo6;	//字标志: dwPressureConDelayTime	对应的字标志位
            /// <summary>
            /// Pressure-control delay time. Its unit is not stated in this file.
            /// </summary>
            public UInt32 dwPressureConDelayTime;	//压力控制延迟时间1


            //TelletiaPressureCon

            public UInt32 dwVacuumPressureLeakageRate;	    //真空条件下的压力泄漏速率阈值
            /// <summary>
            /// Each vacuum rate or pressure threshold is paired with its own judgement time.
            /// </summary>
            public UInt32 dwVacuumPressureLeakageRateTime;//真空条件下的压力泄漏速率阈值判断时间
            public UInt32 dwVacuumPressure;	                //真空状态判断的压力阈值
            public UInt32 dwVacuumPressureTime;	        //真空状态判断的压力阈值判断时间

            //TelletiaAtmPressureCon

            public UInt32 dwReleasePressureLeakageRate;	    //释放压力条件下的压力泄漏速率阈值
            /// <summary>
            /// The release-side rate and pressure thresholds each have their own judgement time,
            /// matching the vacuum group above.
            /// </summary>
            public UInt32 dwReleasePressureLeakageRateTime;//释放压力条件下的压力泄漏速率阈值判断时间
            public UInt32 dwReleasePressure;	            //释放状态判断的压力阈值
            public UInt32 dwReleasePressureTime;	        //释放状态判断的压力阈值判断时间
            /// <summary>
            /// Applies only when the previous step is of the kind named in the note.
            /// </summary>
            public UInt32 dwBeginHoldAfterATime;	        //上一步为execptop步时，开始判定压力达标的时间节点
            public UInt32 dwFormationPressure;	            //形成气体压力

            /// <summary>
            /// Voltage change for record steps in uV. For example, 10 mV is 10000.
            /// </summary>
            public UInt32 dwVoltageChange;		//电压变化值记录步(单位：uV)
            /// <summary>
            /// Because Pack = 1, this single byte is followed directly by a 4-byte UInt32 with no
            /// alignment gap. dwTempatureChangeTime therefore starts at an odd-looking offset.
            /// Widening this field to an int, or moving it, changes every offset after it.
            /// </summary>
            public byte bIsPopMachine1;	        //弹簧机使用状态1(bit0-> channel 1, bit1-> channel 2, bit2-> channel 3), 下同
            /// <summary>
            /// Time in us as UInt32, capped at about 71.6 minutes.
            /// </summary>
            public UInt32 dwTempatureChangeTime;	//温度变化保护时间(单位：us)
            /// <summary>
            /// The run of byte fields here (btChannelCount through bCutoffVoltBeginStep) is
            /// unpadded. Four single bytes sit between dwTempatureChangeTime and dPrtVoltUpperFree,
            /// so the uint that follows starts right after them.
            /// </summary>
            public byte btChannelCount;	            //总的Channel个数
            /// <summary>
            /// The two machine bitmaps together cover channels 1 to 6, three bits each. For
            /// example, 0x05 in bIsPopMachine2 marks channels 4 and 6.
            /// </summary>
            public byte bIsPopMachine2;	            //弹簧机使用状态2(bit0-> channel 4, bit1-> channel 5, bit2-> channel 6)
            public byte bPrtVoltUpperBeginStep;	    //电压变化保护开始步	
            /// <summary>
            /// bPrtVoltUpperBeginStep and bPrtVoltLowerBeginStep are bytes, so a begin step number
            /// here can only range from 0 to 255.
            /// </summary>
            public byte bPrtVoltLowerBeginStep;	    //电压变化保护开始步


            /// <summary>
            /// Byte step number, range 0 to 255.
            /// </summary>
            public byte bCutoffVoltBeginStep;		//截至电压爬坡开始步号
            /// <summary>
            /// These free-limit fields are unsigned, so they can only hold non-negative thresholds.
            /// </summary>
            public uint dPrtVoltUpperFree; 		//电压变化绝对保护值上限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算电压保护值上限
            public uint dPrtVoltLowerFree; 		//电压变化绝对保护值下限，超过此值后自动使用 dwTelletia_PrtVolLower 或 	dwTelletia_Aux_VolLower 计算电压保护值下限
            public uint dAuxPrtVoltUpperFree;		//辅助电压变化绝对保护值上限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算电压保护值上限
            public uint dAuxPrtVoltLowerFree; 	//辅助电压变化绝对保护值下限，超过此值后自动使用 dwTelletia_PrtVolLower 或 	dwTelletia_Aux_VolLower 计算电压保护值下限
            /// <summary>
            /// Auxiliary temperature free limits, unsigned.
            /// </summary>
            public uint dAuxPrtTempUpperFree; 	//辅助温度变化绝对保护值上限
            public uint dAuxPrtTempLowerFree;		//辅助温度变化绝对保护值下限

            /// <summary>
            /// The known values are listed below. A single byte carries each code, for example 0x11
            /// for the channel-jump variant.
            /// </summary>
            public byte limtcondtion1;					//5 #define STEP_CON_UNDEFINE      0xFF
                                                        //6 #define STEP_CON_NORMAL        0x00
                                                        //7 #define STEP_CON_JUMP          0x01
                                                        //8 #define STEP_CON_JUMP_KEEP     0x02
                                                        //9 #define STEP_CON_JUMP_CHLS     0x11
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] limtcondtion1expre1;			//通道配置1 
            /// <summary>
            /// The second configuration byte has its own 16-byte expression array following it,
            /// mirroring limtcondtion1.
            /// </summary>
            public byte limtcondtion2;                  //通道配置2
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] limtcondtion1expre2;			//通道配置1信
            /// <summary>
            /// Three upper/lower temperature pairs, one per group. All are UInt32, so negative
            /// temperatures are not representable.
            /// </summary>
            public UInt32 dPrtTemperatureUpper1;		//电压变化绝对保护值上限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算温度保护值上限 
            public UInt32 dPrtTemperatureLower1;		//电压变化绝对保护值下限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算温度保护值下限
            public UInt32 dPrtTemperatureUpper2;		//电压变化绝对保护值上限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算温度保护值上限 
            public UInt32 dPrtTemperatureLower2;		//电压变化绝对保护值下限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算温度保护值下限
            public UInt32 dPrtTemperatureUpper3;		//电压变化绝对保护值上限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算温度保护值上限 
            public UInt32 dPrtTemperatureLower3;		//电压变化绝对保护值下限，超过此值后自动使用 dwTelletia_PrtVolUpper 或 	dwTelletia_Aux_VolUpper 计算温度保护值下限
            /// <summary>
            /// Flag word governing the fields that follow it.
            /// </summary>
            public UInt32 dwBitMapInfo7;				//字标志
            /// <summary>
            /// Voltage protection limits in mV. For example, 4.25 V is 4250.
            /// </summary>
            public UInt32 dwVolProtectUp;				//电压保护上限,单位 mV
            public UInt32 dwVolProtectLow;			    //电压保护下限,单位 mV
            public UInt32 dwDFStopRecodeTime;			//条件截至时间记录
            public UInt32 dwDFProtectRecodeTime;		//保护截至时间记录
            /// <summary>
            /// Per the note, the start time equals the cut-off time plus the end time plus the
            /// point interval. For example, 1000 + 200 + 50 = 1250 in the same time unit.
            /// </summary>
            public UInt32 wTimeJmpType;				    //时间跳变类型：开始计时时间 = 截至计时时间 + 结束时间 + 点间隔时间(工步结束时间-工步开始时间计算点间隔)
            //控制步
            public StCtrlStep stCtrlStep;
            //表达式名称1
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] szExpressionName1;			//表达式名称1
            //表达式字段1
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] szExpression1;				//表达式1
            //表达式名称2
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] szExpressionName2;			//表达式名称2
            //表达式字段2
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] szExpression2;				//表达式2
            //新增标称容量
            public uint dwNominalCapacity;			    //标准电池容量

            //新增稳压状态时间
            public uint dwStablePressureTime;          //稳压状态时间

            //新增充电电压差值区间
            public int nFreeVoltH;                     //高电压浮动差值
            public int nFreeVoltL;                     //低电压浮动差值

            //新增充电温度差值区间
            public int nFreeTempH;                     //高温浮动差值
            public int nFreeTempL;                     //低温浮动差值

            //新增电量差值判断
            public long nLimitPowEx;                   //放电电量截至达标判断

            //新增单个电池质量
            public uint dwUnitCaptQuality;             //单个电池质量

            //新增静置条件判断电压
            public int nRestVoltH;                      //静置判断高电压浮动差值
            public int nRestVoltL;                      //静置判断低电压浮动差值
            //新增静置判断时间
            public int nRestVoltTime;                   //静置判断时间

            /// <summary>
            /// Embedded safety struct, marshalled inline.
            /// </summary>
            public stPrtSafe prtSafe;                   //安全电压详细配置	

            //新增辅助温度绝对值
            public int nSafeAuxTempU;                	//电柜温度绝对保护值	
            /// <summary>
            /// These two Byte counters sit between an int and an int with no padding. Each can
            /// count only from 0 to 255.
            /// </summary>
            public Byte nSafeAuxTempErrCount;			//冒烟重复保护计数值1(和冒烟阈值等同)
            public Byte nSafeAuxTempSmokeCount;		    //冒烟重复保护计数值2(和冒烟阈值等同)

            //新增IR间隔区间和差值区间
            public int nCycleIR; 	// IR间隔
            public int nCycleIRDV; // 差值区间

            //新增恒温保持温度和恒压保持压力浮动
            public int nThermostatTempH;   // 温度浮动上限
            public int nThermostatTempL;   // 温度浮动下限
            public int nThermostatPressH;  // 压力压力浮动上限
            public int nThermostatPressL;  // 压力压力浮动下限

            //新增辅助温度跳变值
            public int nAuxTempJump;  		 //  辅助温度跳变值

            //新增 容量下限值
            public UInt64 nLimitLowerCap;    //  容量下限值

            //增协议上传主工控温度
            public int dTelletiaProTemp42;                //新增文档42 主工控温度跳变保护值
            /// <summary>
            /// Under Pack = 1 a short occupies exactly 2 bytes before the next int, with no
            /// padding. The same applies to every short counter further down (nSeond_Cnt,
            /// nSecond_Cnt_V31..V33, nSecond_Cnt_T1, nSecond_Cnt_S1, the nFT*3_ErrCnt fields and
            /// nFP3_ErrCnt). A short counter holds at most 32767.
            /// </summary>
            public short nTelletiaProTempCount42;         //新增文档42 主工控温度跳变保护计数值
            public int dTelletiaProTempTime42;            //新增文档42 主工控温度跳变保护时间值
            public int dTelletiaProVol42;                 //新增文档42 主工控电压跳变保护值
            public short nTelletiaProVolCount42;          //新增文档42 主工控电压跳变保护计数值
            public int dTelletiaProVolTime42;             //新增文档42 主工控电压跳变保护时间值

            //新增 内阻放电压差阈值
            public int nPressureJump;  		 //  内阻放电压差阈值

            //新增 单体电压不均衡度判断值
            public int  nCycleDiffMAV;  		 //  单体电压不均衡度判断值

            //新增是否检测第二状态机	
            public int nSecond_Vol_V1;							//新增第二状态机电压阈值
            public short nSeond_Cnt;								//新增第二状态机计数值
            public uint unSecond_Time_V1;							//新增第二状态机时间
            public int nSecond_Vol_V2;							//新增第二状态机电压阈值
            public uint unSecond_Time_V2;							//新增第二状态机时间
            /// <summary>
            /// Capacity lower and upper bounds are UInt64 pairs for V31, V32 and V33.
            /// </summary>
            public ulong nSecond_CapacityDown_V31;						//新增第二状态机容量阈值下限
            public ulong nSecond_CapacityUp_V31;						//新增第二状态机容量阈值上限
            public uint dwSecond_Abs_V31;							//新增第二状态机电压判断阈值
            public short nSecond_Cnt_V31;							//新增第二状态机计数值
            public uint unSecond_Time_V31;							//新增第二状态机时间
            public ulong nSecond_CapacityDown_V32;						//新增第二状态机容量阈值下限
            public ulong nSecond_CapacityUp_V32;						//新增第二状态机容量阈值上限
            public uint dwSecond_Abs_V32;							//新增第二状态机电压判断阈值
            public short nSecond_Cnt_V32;							//新增第二状态机计数值
            public uint unSecond_Time_V32;							//新增第二状态机时间
            /// <summary>
            /// Flag word placed in the middle of the second state-machine fields. Its position
            /// fixes the offsets of the V33 fields that follow.
            /// </summary>
            public uint dwBitMapInfo8;							//字标志(20191210)
            public ulong nSecond_CapacityDown_V33;						//新增第二状态机容量阈值下限
            public ulong nSecond_CapacityUp_V33;						//新增第二状态机容量阈值上限
            public uint dwSecond_Abs_V33;							//新增第二状态机电压判断阈值
            public short nSecond_Cnt_V33;							//新增第二状态机计数值
            public uint unSecond_Time_V33;							//新增第二状态机时间
            public int nSecond_CCVolDown_V4;							//电压变化阈值
            public uint unSecond_Time_V4;							//新增第二状态机时间
            /// <summary>
            /// A single byte placed between int fields. Under Pack = 1 it shifts nSecond_VolUp_V5
            /// and everything after it by one byte relative to 4-byte alignment.
            /// </summary>
            public byte btSecond_Sign_V5;							//电压上升下降标识（1：增加电压，0：减小电压）
            public int nSecond_VolUp_V5;							//新增第二状态机电压上限阈值
            public int nSecond_VolDown_V5;							//新增第二状态机电压下限阈值
            public uint nSecond_DelayTime_V5;						//新增第二状态机延迟时间
            public uint unSecond_Time_V5;							//新增第二状态机时间
            public int nSecond_VolJump_V6;						//新增第二状态机电压跳变判断阈值
            public uint unSecond_Time_V6;							//新增第二状态机时间
            public int nSecond_Vol_V7;							//新增第二状态机电压判断阈值
            public int nSecond_Precent_V7;							//新增第二状态机百分比判断阈值
            public uint unSecond_Time_V7;							//新增第二状态机时间
            public int nSecond_Temp_T1;							//新增第二状态机设置温度
            public short nSecond_Cnt_T1;							//新增第二状态机计数值
            public uint unSecond_Time_T1;							//新增第二状态机时间
            public int nSecond_TempUp_T2;							//新增第二状态机温度判断阈值
            public uint unSecond_Time_T2;							//新增第二状态机时间
            public int nSecond_TempUpAux_T3;						//新增第二状态机辅助温升判断阈值
            public uint unSecond_Time_T3;							//新增第二状态机时间
            public int nSecond_TempUp_T4;							//新增第二状态机温度判断阈值
            public uint unSecond_Time_T4;							//新增第二状态机时间
            public uint nSecond_Press_P1;							//新增第二状态机压力判断阈值
            public uint unSecond_Time_P1;							//新增第二状态机时间
            public uint nSecond_Press_P2;							//新增第二状态机压力判断阈值
            public uint unSecond_Time_P2;							//新增第二状态机时间
            public short nSecond_Cnt_S1;							//新增第二状态机计数值
            public uint unSecond_Time_S1;						//新增第二状态机时间
            /// <summary>
            /// limtSecond is 5 inline bts_limt elements. Its size comes from bts_limt's own layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_limt[] limtSecond;

            //新增温度持续判断值&持续时间
            public stTempContinue TmpContinue;                //温度连续判断值(字节对齐：8)

            //新增单支方案下的安全时序保护
            public int nFTL1_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTL1_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTL1_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTL2_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTL2_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTL2_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTL3_Temp;            //临时工步温度条件（超过此温度则突跳）
            public short nFTL3_ErrCnt;          //出现温度超过条件次计数（连续超过几次）
            public uint nFTL3_Time;             //临时工步温度冲击判断时间条件（超过此时间后不再进行温度冲击条件判断）

            public int nFTL4_ALLTempUp;       //全局最高温度保护判断值
            public uint nFTL4_Time;           //全局最高温度判断时间

            public int nFTL5_FREETempUp;      //充放电温度保护判断值
            public uint nFTL5_Time;           //充放电温度保护判断时间

            public int nFTR1_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTR1_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTR1_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTR2_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTR2_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTR2_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTR3_Temp;            //临时工步温度条件（超过此温度则突跳）
            public short nFTR3_ErrCnt;          //出现温度超过条件次计数（连续超过几次）
            public uint nFTR3_Time;             //临时工步温度冲击判断时间条件（超过此时间后不再进行温度冲击条件判断）

            public int nFTR4_ALLTempUp;       //全局最高温度保护判断值
            public uint nFTR4_Time;           //全局最高温度判断时间

            public int nFTR5_FREETempUp;      //充放电温度保护判断值
            public uint nFTR5_Time;           //充放电温度保护判断时间

            public int nFTU1_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTU1_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTU1_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTU2_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTU2_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTU2_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTU3_Temp;            //临时工步温度条件（超过此温度则突跳）
            public short nFTU3_ErrCnt;          //出现温度超过条件次计数（连续超过几次）
            public uint nFTU3_Time;             //临时工步温度冲击判断时间条件（超过此时间后不再进行温度冲击条件判断）

            public int nFTU4_ALLTempUp;       //全局最高温度保护判断值
            public uint nFTU4_Time;           //全局最高温度判断时间

            public int nFTU5_FREETempUp;      //充放电温度保护判断值
            public uint nFTU5_Time;           //充放电温度保护判断时间

            public int nFTD1_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTD1_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTD1_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTD2_TempUp;          //临时工步温升条件（超过自动跳转到指定工步）
            public int nFTD2_TempDown;        //临时工步温降条件（降到指定温度以下跳转到指定工步）
            public uint nFTD2_Time;             //临时工步温度跳转时间条件（超过自动跳转到指定工步）

            public int nFTD3_Temp;            //临时工步温度条件（超过此温度则突跳）
            public short nFTD3_ErrCnt;          //出现温度超过条件次计数（连续超过几次）
            public uint nFTD3_Time;             //临时工步温度冲击判断时间条件（超过此时间后不再进行温度冲击条件判断）
            /// <summary>
            /// Flag word sitting between the FTD3 and FTD4 fields. Moving it would shift the FTD4
            /// and FTD5 offsets.
            /// </summary>
            public uint dwBitMapInfo9;             //字标志
            public int nFTD4_ALLTempUp;       //全局最高温度保护判断值
            public uint nFTD4_Time;           //全局最高温度判断时间

            public int nFTD5_FREETempUp;      //充放电温度保护判断值
            public uint nFTD5_Time;           //充放电温度保护判断时间

            //新增正极的压条件
            public int nFP1_PressUp;          //临时工步压升条件（超过自动跳转到指定工步）
            public int nFP1_PressDown;        //临时工步压降条件（降到指定温度以下跳转到指定工步）
            public uint nFP1_Time;              //临时工步压度跳转时间条件（超过自动跳转到指定工步）

            public int nFP2_PressUp;          //临时工步压升条件（超过自动跳转到指定工步）
            public int nFP2_PressDown;        //临时工步压降条件（降到指定温度以下跳转到指定工步）
            public uint nFP2_Time;              //临时工步压度跳转时间条件（超过自动跳转到指定工步）

            public int nFP3_Press;            //临时工步压度条件（超过此温度则突跳）
            public short nFP3_ErrCnt;           //出现温度超过条件次计数（连续超过几次）
            public uint nFP3_Time;              //临时工步压度冲击判断时间条件（超过此时间后不再进行温度冲击条件判断）

            public int nFP4_ALLPressUp;       //全局最高温度保护判断值
            public uint nFP4_Time;            //全局最高温度判断时间

            public int nFP5_FREEPressUp;      //充放电温度保护判断值
            public uint nFP5_Time;            //充放电温度保护判断时间

            /// <summary>
            /// Final temperature jump condition and its time. They are the last bytes of the
            /// struct.
            /// </summary>
            public int nDTemp;				    //温度跳转判断条件 20230528
            public uint nDTime;				    //温度跳转判断时间 20230528
        }
    }
}
