using System;
using System.Runtime.InteropServices;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        #region Struct


        #region Ms01

        /// <summary>
        /// Packed with Pack = 1 so each field follows the previous one with no padding; the managed
        /// layout must match the step record byte for byte, so adding, removing, reordering or
        /// resizing a field shifts every later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N7
        {
            /// <summary>
            /// Despite the bt prefix these identifiers are 32-bit, unlike weltaren_step_N8 where the
            /// step ID is a single byte.
            /// </summary>
            public
            UInt32 btCurStepID;        /** ID of nStepID.*/
            public  UInt32 dwBitmapInfo;
            public UInt32 btCycleStepID; /** ID of nCycleStepID.*/
            public  UInt32 dwCycleCount;  /** nCycleSerial.*/
            public  UInt32 JumpLine;     /** ID of nJumpLine.*/
            public  UInt32 type;           /** Type of nState. refered to nSTEP_TYPE */
            /// <summary>
            /// Records the size of the step structure; it should agree with Marshal.SizeOf of the
            /// layout actually written, or a reader that relies on it will misread the stream.
            /// </summary>
            public  UInt32 nSize;      /** size of Step struct.*/
            public  UInt32 version;    /** version of this struct, this stands for version 2. */

            public  UInt32 IntervalTime;      /** Interval time (ms) for global variable. */
            public  UInt32 IntervalV;         /** Interval Voltage(mv) for global variable.*/
            public  UInt32 IntervalI;         /** Interval Current(uA) for global variable.*/
            public  UInt32 IntervalT;         /** Interval Temperature for global variable.*/
            public  UInt32 IntervalR;         /** Interval Resistance(mO) for global variable.*/

            /// <summary>
            /// The existing comments pair Lower with "higher than" and Upper with "lower than";
            /// check the device semantics before relying on either wording.
            /// </summary>
            public  Int32 LimitLowerV;    /** Condition for stop of volt higher than.*/
            public  Int32 LimitUpperV;    /** Condition for stop of volt lower than.*/
            public  Int32 LimitLowerI;    /** Condition for stop of current higher than.*/
            public  Int32 LimitUpperI;    /** Condition for stop of current lower than.*/
            public  Int32 LimitUpperTemp;
            public  Int32 LimitLowerTemp;

            //  Voltage = 0,Current = 1,Capacity = 2,StepTime = 3,StepDelay = 4,Voltage_Charge = 5,Voltage_Discharge = 6,Current_Charge = 7,Current_Discharge = 8 
            //  Temperature 中   // 有0-10.0度   // 有0-10.0度
            //  Delta Vatt = 12,Delta Temp = 13,Current_Up_Down = 14,Capacity_Up_Down = 15,Resistance_Up_Down = 16,Vatt_Up_Down = 17,Temp_Up_Down = 18,Use_Aux_Power=19,
            // 停止下一步条件	
            public  Int32 dwConditionCurrent;     // *1000 mA
            /// <summary>
            /// Unsigned, so a stop time can never be negative; a value above Int32.MaxValue is
            /// still legal here.
            /// </summary>
            public  UInt32 dwConditionTime;
            public  Int32 dwConditionVoltage;    // *1000 V
            /// <summary>
            /// 32-bit in this layout; weltaren_step_N9 widens the same condition to Int64, so values
            /// cannot be copied between the two without a range check.
            /// </summary>
            public  UInt32 dwConditionCapacity;
            public  UInt32 dwConditionVoltageChange;    // *1000 V
            public  Int32 dwConditionTempature;
            public  Int32 dwConditionPower;
            public  Int32 dwConditionResistance;
            public  Int32 dwConditionStopCur;    // * 1000 mA
            public  Int32 dwConditionStopVol;    // *1000 V
            // 保护
            public  UInt32 dwProtectDelayTime;       // *ms
            public  UInt32 dwProtectDetalVolTime; // ms
            public  UInt32 dwProtectDetalVol; //  *1000,
            /// <summary>
            /// Reserved fields still occupy four bytes each and must stay in place to keep the
            /// plat-voltage fields at their offsets.
            /// </summary>
            public  UInt32 dwReservedParam1;
            public  UInt32 dwReservedParam2;
            public  Int32 dwPlatVol1;
            public  Int32 dwPlatVol2;
            public  Int32 dwPlatVol3;
        }


        /// <summary>
        /// Compact step record: two single bytes followed by five 32-bit limits, 2 + 5*4 = 22 bytes
        /// with Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N8
        {
            public byte btStepID;   /** ID of nStepID.*/
            public byte btStepType; /** Type of nStepType. refered to STEP_TYPE */
            /// <summary>
            /// The meaning of each limit slot depends on btStepType; the layout itself does not fix
            /// units.
            /// </summary>
            public UInt32 dwLimit1; /** Limit condition 1.*/
            public UInt32 dwLimit2; /** Limit condition 2*/
            public UInt32 dwLimit3; /** Limit condition 3*/
            public UInt32 dwLimit4; /** Limit condition 4*/
            public UInt32 dwLimit5; /** Limit condition 5*/
        }


        //MS2.03  新状态机 20220926

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N9
        {
            public
            UInt32 btCurStepID;        /** ID of nStepID.*/
            /// <summary>
            /// Stored unsigned, but the existing note says it is treated as signed 32-bit when
            /// interpreted, so bit 31 may read as a negative value.
            /// </summary>
            public UInt32 dwBitmapInfo;  /* 位标记 sbit32类型，以便处理相关产生的 负数情况*/
            public UInt32 btCycleStepID; /** ID of nCycleStepID.*/
            public UInt32 dwCycleCount;  /** nCycleSerial.*/
            public UInt32 JumpLine;     /** ID of nJumpLine.*/
            public UInt32 type;           /** Type of nState. refered to nSTEP_TYPE */
            public UInt32 nSize;      /** size of Step struct.*/
            public UInt32 version;    /** version of this struct, this stands for version 2. */

            public UInt32 IntervalTime;      /** Interval time (ms) for global variable. */
            public UInt32 IntervalV;         /** Interval Voltage(mv) for global variable.*/
            public UInt32 IntervalI;         /** Interval Current(uA) for global variable.*/
            public UInt32 IntervalT;         /** Interval Temperature for global variable.*/
            public UInt32 IntervalR;         /** Interval Resistance(mO) for global variable.*/

            public Int32 LimitLowerV;    /** Condition for stop of volt higher than.*/
            public Int32 LimitUpperV;    /** Condition for stop of volt lower than.*/
            public Int32 LimitLowerI;    /** Condition for stop of current higher than.*/
            public Int32 LimitUpperI;    /** Condition for stop of current lower than.*/
            public Int32 LimitUpperTemp;
            public Int32 LimitLowerTemp;

            //  Voltage = 0,Current = 1,Capacity = 2,StepTime = 3,StepDelay = 4,Voltage_Charge = 5,Voltage_Discharge = 6,Current_Charge = 7,Current_Discharge = 8 
            //  Temperature 中   // 有0-10.0度   // 有0-10.0度
            //  Delta Vatt = 12,Delta Temp = 13,Current_Up_Down = 14,Capacity_Up_Down = 15,Resistance_Up_Down = 16,Vatt_Up_Down = 17,Temp_Up_Down = 18,Use_Aux_Power=19,
            // 停止下一步条件	
            public Int32 dwConditionCurrent;     // *1000 mA
            public UInt32 dwConditionTime;
            public Int32 dwConditionVoltage;    // *1000 V
            /// <summary>
            /// Int64 here, where weltaren_step_N7 uses UInt32; this shifts every following field four
            /// bytes further than in weltaren_step_N7, so the two layouts are not interchangeable past
            /// this point.
            /// </summary>
            public Int64 dwConditionCapacity;
            public UInt32 dwConditionVoltageChange;    // *1000 V
            public Int32 dwConditionTempature;
            public Int32 dwConditionPower;
            public Int32 dwConditionResistance;
            public Int32 dwConditionStopCur;    // * 1000 mA
            public Int32 dwConditionStopVol;    // *1000 V
            // 保护
            public UInt32 dwProtectDelayTime;       // *ms
            public UInt32 dwProtectDetalVolTime; // ms
            public UInt32 dwProtectDetalVol; //  *1000,
            public UInt32 dwReservedParam1;
            public UInt32 dwReservedParam2;
            public Int32 dwPlatVol1;
            public Int32 dwPlatVol2;
            public Int32 dwPlatVol3;

            /// <summary>
            /// Appended after the weltaren_step_N7 fields so the leading fields keep weltaren_step_N7's
            /// order, though the widened capacity field above already moves their offsets.
            /// </summary>
            public UInt32 dwBitmapInfoNext;   //ms2.03  新增字段      20220927

            public Int32 dwAuxConditionTempH;
            public Int32 dwAuxConditionTempL;
            public Int32 dwAuxConditionVoltH;
            public Int32 dwAuxConditionVoltL;
            /// <summary>
            /// Per the existing note the auxiliary current conditions are unused for now, but they
            /// must still be written to keep later offsets.
            /// </summary>
            public Int32 dwAuxConditionCurrH;       //ms2.03  这四个字段暂时不用
            public Int32 dwAuxConditionCurrL;

            //辅材设置过压过保护	20211126新增
            public Int32 dwAuxLimitUpperTemp;
            public Int32 dwAuxLimitLowerTemp;
            public Int32 dwAuxLimitUpperV;
            public Int32 dwAuxLimitLowerV;               //0x9C 上面是160个字节
            public Int32 dwAuxLimitUpperI;
            public Int32 dwAuxLimitLowerI;               //106-4
            //辅材设置间隔	20211126新增
            public UInt32 nAuxIntervalTime;      /** 辅助通道采样间隔（ms）*/
            public UInt32 dwAuxIntervalI;         /** 辅助通道电流间隔（mA）*/
            public UInt32 dwAuxIntervalV;         /** 辅助通道电压间隔（mV）*/
            public UInt32 dwAuxIntervalTemp;      /** 辅助通道采样温度间隔（0.1℃）*/


            // 20230216新增 用于标识辅助通道类型
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] AuxChannelMapBitmap;         // 辅助通道类型标识  暂不用       // 116

            // 20230117新增  最大占用 32 字节 50*4
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]   //32/4=8
            public UInt32[] AuxChannelBitmap;           // 辅助通道bit图                  // 148     148+32 = 180

        }

        //20220926  增加状态机框架	
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct stPrtSafeSingle
        {
            public Int32 nDVolt;			//电压差(mv)	
            /// <summary>
            /// Int16 between two Int32 fields; with Pack = 1 no alignment padding is inserted, so
            /// this struct is 4+2+4+2+4 = 16 bytes.
            /// </summary>
            public Int16 sVoltErrCount;		//至少X次电压差高于	
            public Int32 nDTemp;			//温度差	
            /// <summary>
            /// Paired with nDTemp, so this count applies to the temperature difference even though
            /// the existing note repeats the voltage wording.
            /// </summary>
            public Int16 sTempErrCount;		//至少X次电压差高于	
            public UInt32 nTimeInterval;	//时间间隔
        }

        #region QC 增加的
        /// <summary>
        /// Header byte, 16-bit length and a union body; wLen and nCount describe how much of
        /// safeData is meaningful, and the layout size is fixed by UnionPrtSafeBody.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct stPrtSafe
        {
            /// <summary>
            /// Selects how safeData is interpreted; the existing notes list 4 and 5 as two of the
            /// module kinds.
            /// </summary>
            public byte btType; //	 
            // 	4：车载安全模块  sif 
            //  5：安全防护模块
            public UInt16 wLen;
            /// <summary>
            /// Size comes from UnionPrtSafeBody's own layout, so any change there moves every field
            /// after prtSafe in weltaren_step_N29_9.
            /// </summary>
            public UnionPrtSafeBody safeData;
            public int nCount;               // 当有多个时表示个数 5			
        }
        #endregion



        #region MS3.01版本新增步次结构体内容，仅预约，还未更新   20230705 newly added

        /// <summary>
        /// One flag byte followed by two signed temperatures; Pack = 1 gives 1 + 4 + 4 = 9 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct stTempContinue
        {
            public byte btMap;
            public Int32 nTempL;            // 有正负 事实温度
            public Int32 nTempH;            // 有正负 事实温度
        }

        // 安全结构体处理 MS3.01 新增
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct weltaren_step_N29_9
        {

            public UInt32 nCurStepID;		/** ID of current step.*/
            public UInt32 dwBitMap1;		/** ID of current dwBitMap1.*/

            public UInt32 nCycleStepID;		/** ID of nCycleStepID.*/
            public UInt32 dwCycleCount;		/** nCycleSerial.*/
            public UInt32 dwJumpLine;		/** jump step ID of nJumpLine.*/
            public UInt32 nType;		/** Type of nState. refered to nSTEP_TYPE */
            public UInt32 nSize;		/** size of Step struct.*/
            public UInt32 nVersion;	/** version of this struct, this stands for version 2. */

            /// <summary>
            /// 64-bit here, unlike the 32-bit IntervalTime in weltaren_step_N7 and weltaren_step_N9, which
            /// moves every following offset.
            /// </summary>
            public UInt64 nIntervalTime;		/** Interval time (ms) for global variable. */
            public UInt32 dwIntervalV;		/** Interval Voltage(mv) for global variable.*/
            public UInt32 dwIntervalI;		/** Interval Current(uA) for global variable.*/
            public UInt32 dwIntervalT;		/** Interval Temperature for global variable.*/
            public UInt32 dwIntervalR;		/** Interval Resistance(mO) for global variable.*/
            public Int32 dwLimitLowerV;	/** Condition for stop of volt higher than.*/
            public Int32 dwLimitUpperV;	/** Condition for stop of volt lower than.*/
            public Int32 dwLimitLowerI;	/** Condition for stop of current higher than.*/
            public Int32 dwLimitUpperI;	/** Condition for stop of current lower than.*/
            public Int32 dwLimitUpperTemp;  //dwLimitUpperTemp
            public Int32 dwLimitLowerTemp;
            // 保护
            public UInt32 dwProtectDelayTime;	 // *ms


            /*************00-23**********************/	//此处用这24个字节判定步次终止条件，携带各种参数值
            //  Voltage = 0,Current = 1,Capacity = 2,StepTime = 3,StepDelay = 4,Voltage_Charge = 5,Voltage_Discharge = 6,Current_Charge = 7,Current_Discharge = 8 
            //  Temperature 中   // 有0-10.0度   // 有0-10.0度
            //  Delta Vatt = 12,Delta Temp = 13,Current_Up_Down = 14,Capacity_Up_Down = 15,Resistance_Up_Down = 16,Vatt_Up_Down = 17,Temp_Up_Down = 18,Use_Aux_Power=19,
            // 停止下一步条件	
            public Int32 dwConditionCurrent;	 // *1000 mA
            /// <summary>
            /// Widened to UInt64 so long step durations do not wrap; the value stays unsigned.
            /// </summary>
            public UInt64 nConditionTime;		//
            public Int32 dwConditionVoltage;	// *1000 
            /// <summary>
            /// Signed 64-bit capacity; keep the sign when converting to or from the narrower fields
            /// of older layouts.
            /// </summary>
            public Int64 nConditionCapacity;	//
            public UInt32 dwConditionVoltageChange;	// *1000 
            public Int32 dwConditionTempature;	//
            public Int32 dwConditionPower;		//
            public Int32 dwConditionResistance;	//
            public Int32 dwConditionStopCur;	// * 1000 mA
            public Int32 dwConditionStopVol;	// *1000 V


            /*******************24-39*******************/
            //此16个字节用于采样时间设置
            public UInt32 dwProtectDetalVolTime; // ms
            public UInt32 dwProtectDetalVol; //电压压差帅选   //  *1000,
            public UInt32 dwReservedParam1;	//2023.12.09修改为 Aux辅助通道压差设置  用于内部存储 设备保存起来，用于功能使用
            /// <summary>
            /// Per the existing note this value only takes effect when dwReservedParam1 is
            /// non-zero, and is stored as the real value times 10000, so 0.0125 is stored as 125.
            /// </summary>
            public UInt32 dwReservedParam2;             // 当dwReservedParam1 非0时启用   实际值*10000
            public Int32 dwPlatVol1;
            public Int32 dwPlatVol2;
            public Int32 dwPlatVol3;

            /***************40-55*****************/
            public UInt32 dwBitMap2;       //此字段指示 DW44-DW60共16个字节的具体使能状态   0-3  对应excel  DX-DY-DZ-EA
            public Int32 dwAuxConditionTempH;
            public Int32 dwAuxConditionTempL;
            public Int32 dwAuxConditionVoltH;
            public Int32 dwAuxConditionVoltL;
            public Int32 dwAuxConditionCurrH;
            public Int32 dwAuxConditionCurrL;

            /***********56-67*******************/
            //辅材设置过压过保护	20211126新增
            public Int32 dwAuxLimitUpperTemp;
            public Int32 dwAuxLimitLowerTemp;
            public Int32 dwAuxLimitUpperV;
            public Int32 dwAuxLimitLowerV;
            public Int32 dwAuxLimitUpperI;
            public Int32 dwAuxLimitLowerI;

            /**************68-107**********************/
            //辅材设置间隔      辅材通信 间隔设置
            public UInt64 nAuxIntervalTime;      /** 辅助通道采样间隔（ms）*/
            public UInt32 dwAuxIntervalI;         /** 辅助通道电流间隔（mA）*/
            public UInt32 dwAuxIntervalV;         /** 辅助通道电压间隔（mV）*/
            public UInt32 dwAuxIntervalTemp;      /** 辅助通道采样温度间隔（0.1℃）*/

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] dwAuxChannelMapBitmap;         // 辅助通道类型标识  暂不用       // 116
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]   //32/4=8
            public UInt32[] dwAuxChannelBitmap;           // 辅助通道bit图                  // 148     148+32 = 180


            /********************180-247*******防破坏*****************/
            public UInt32 dwBitMap3;		/*0bit–telletia_cvtime; 1bit-telletia_volupper，……*/
            public UInt32 dwTelletia_CCTime;		/**<Constant current and time.*/
            public  Int32 dwTelletia_PrtVolUpper;	/**<Protection voltage upper.*/
            public  Int32 dwTelletia_PrtVolLower;	/**<Protection voltage lower.*/
            /// <summary>
            /// Each speed, bias and descend setting is a fixed run of five UInt32 values; fewer
            /// elements will not marshal to unmanaged memory.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CVSpeedSetting1;	/**<Speed setting(Constant voltage phase)(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CVSpeedSetting2;	/**<Speed setting(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CVSpeedSetting3;	/**<Speed setting(Per hour.).*/
            public UInt32 dwTelletia_PrtCurAbs;		/**<Protection current absolute value.*/
            public UInt32 dwTelletia_PrtCurPerCentage;	/**<Protection current percentage.*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_VolBiasSetting1;	/**<Voltage Bias setting(Constant voltage phase) .*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_VolBiasSetting2;	/**<Voltage Bias setting .*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_VolBiasSetting3;	/**<Voltage Bias setting .*/
            public UInt32 dwTelletia_VolDescendErrorCount;	/**<Continuing descend error count.*/
            public UInt32 dwTelletia_PrtVolAbs;		/**<Protection voltage absolute value.*/
            public UInt32 dwTelletia_PrtVolPerCentage;	/**<Protection voltage percentage.*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CurBiasSetting1;	/**<Current Bias setting(Constant voltage phase) .*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CurBiasSetting2;	/**<Current Bias setting .*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_CurBiasSetting3;	/**<Current Bias setting.*/
            public UInt32 dwTelletia_CurRiseErrorCount;	/**<Continuing current rise error count.*/
            public UInt32 dwTelletia_VolRiseErrorCount;	/**<Continuing voltage rise error count.*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_DCVDescendSetting1;	/**<Descend speed setting(Constant voltage phase) .*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_DCVDescendSetting2;	/**<Descend speed setting.*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_DCVDescendSetting3;	/**< Descend speed setting.*/
            public UInt32 dwTelletia_VolJumpValue;		/**<Voltage jump value.unit:mV*/
            public Int32 dwTelletia_POVolUpper;		/**< Power off voltage upper limit.*/
            public Int32 dwTelletia_POVolLower;		/**<Power off voltage lower limit.*/
            public Int64 nTelletia_CapMult;		/**<*/
            public UInt32 dwTelletia_VolLower_VolInspect;	/**<*/
            public Int64 nTelletia_CapMult_Upper;		/**<Capacity upper.*/
            public Int64 nTelletia_CapMult_Lower;		/**<Capacity lower.*/
            /// <summary>
            /// Bit 0 marks auxiliary sampling-limit compatibility per the existing note.
            /// </summary>
            public UInt32 dwBitMap4;        //对应excel的 DD4    bit0  兼容辅材采样限制  
            //表示dwAtl步骤中，辅材保护 防破坏中的辅材相关配置项做调试工具兼容性测试
            public UInt32 dwDCR;           //*< resistance。*/
            public UInt32 dwAux_DCR;           //*< Auxiliary channel resistance。*/

            /// <summary>
            /// Five three-word step conditions, 12 bytes each.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon1;  //共用体 stVarAdjustSingle 步次条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] dwStepConditon5;
            public Int64 nStepRange;//功率范围
            public Int64 nConditionConditionEng; //功率能量值
            public Int64 nLimitUpperCap;  //  过容量
            //补充 添加接口
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_CVCapSpeedSetting1;	//恒压容量速率设置
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_CVCapSpeedSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_CVCapSpeedSetting3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_DCVCapDescendSetting1;	//恒压下降容量速率设置
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_DCVCapDescendSetting2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_DCVCapDescendSetting3;

            /**********************248-496**************/
            public UInt32 dwAuxCVVol;			//辅材恒电压设置
            /// <summary>
            /// Fixed at 512 bytes; the existing note says values are recorded starting from the
            /// step ID, so any shorter managed buffer must be padded to 512 before marshaling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]        //原先PulseStepArg 为168长度。此处修改为512，btStepID开始记录各个值
            public byte[] btPulseStepArg;
            public UInt32 dwPulseVolLower;
            public UInt32 dwPulseType;
            /// <summary>
            /// Three 27-byte record-setting blocks follow one another with no padding.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]    //180-9+27 = 196  ----164
            public byte[] btRecordSetting1;           //记录 384---408
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting2;           //记录  408--432
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public byte[] btRecordSetting3;           //记录  432---456

            public Int32 dwSingleVolt;			//单体电池电压/最低电压
            public UInt32 dwAuxDiffVolt;			//辅助电压电压压差
            /************456---484＜512**************/
            public UInt32 dwBitMap5;		//dwATLxx  存储Pass文件数据的bit表达   新 暂时随便放几个字节的bit图  
            //0/0bit-dwDDx_CCTime; 1bit-Telletia_Aux_VolUpper，……*/
            public UInt32 dwTelletia_Aux_CCTime;		/**<Constant current and time.*/
            public Int32 dwTelletia_Aux_VolUpper;		/**<Protection voltage upper.*/
            public Int32 dwTelletia_Aux_VolLower;		/**<Protection voltage lower.*/
            public Int32 dwTelletia_Aux_FirstTemUpper;	/**<Protection first temperature.*/
            public Int32 dwTelletia_Aux_SecondTemUpper;	/**<Protection second temperature.*/
            public UInt32 dwTelletia_Aux_VolErrorCount;	/**<Continuing voltage error count.*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CVSpeedSetting1;	/**<Speed setting(Constant voltage phase)(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CVSpeedSetting2;	/**<Speed setting(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CVSpeedSetting3;	/**<Speed setting(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CVCapSpeedSetting1;	        /**<Constant voltage capacity */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CVCapSpeedSetting2;	        /**<Constant voltage capacity */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CVCapSpeedSetting3;	/**<Constant voltage capacity */
            /// <summary>
            /// Absolute pressure threshold, paired with the percentage threshold that follows.
            /// </summary>
            public UInt32 dwTelletia_Aux_CVAbs;		    /**<气压阈值-绝对值 mv*/
            public UInt32 dwTelletia_Aux_CVPercent;       /**<气压阈值-比例('1'为单位)*/
            public Int32 dwTelletia_Aux_CVFirstTemUpper;	/**<Protection first temperature.*/
            public Int32 dwTelletia_Aux_CVSecondTemUpper;	/**<Protection second temperature.*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CCDCVSpeedSetting1;	/**<Speed setting(Constant current descend voltage)(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CCDCVSpeedSetting2;	/**<Speed setting(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public UInt32[] dwTelletia_Aux_CCDCVSpeedSetting3;	/**<Speed setting(Per hour.).*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CCDCapSpeedSetting1;	 /**<Constant current descend voltage capacity */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CCDCapSpeedSetting2;	 /**<Constant current descend voltage capacity */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public UInt32[] dwTelletia_Aux_CCDCapSpeedSetting3;	/**<Constant current descend voltage capacity */
            public UInt32 dwTelletia_Aux_CCDVolAscendErrorCount;//恒电流降恒电压:连续压升错误数  添加说明	

            public UInt32 dTelletia_Aux_VolJumpValue;		/**<Voltage jump value.unit:mV*/
            public UInt32 dTelletia_Aux_TemJumpValue;		/**<Voltage jump value.unit:mV*/
            public UInt32 dwTelletia_CCPrtcurAbs;	//恒流完成电流最大偏置	1mA	0 
            public UInt32 dwTelletia_CCPrtVolAbs;
            /************484--512**************/
            /*******************512--528**********************/
            /************************SimCtrol1.00-需要524字节**********2023.12.08***********/     
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btSimGuid;			/** Sim file guid.*/
            /// <summary>
            /// Three single-byte fields sit back to back, so the int that follows starts on an odd
            /// offset under Pack = 1.
            /// </summary>
            public byte btSimMode;		/** Sim mode: 0-touch 1-timed 2.file */
            public byte btTimeUnit;	    /** Time unit : 0-mS 1-S */
            public byte btValueUnit;	    /** Valie unit: 0-uA 1-mV */
            public int nTimeColume;    //10
            public int nValueColume;
            public UInt32 dwSimMul;		 //放大倍数
            public Int64 Sim_StartRow;   //余留
            public Int64 Sim_EndRow;

            /// <summary>
            /// 520 bytes each; 260 UTF-16 characters fill exactly 520 bytes, so a path longer than
            /// that cannot fit and shorter ones must be padded.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TPath;      //227
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
            public byte[] TOldPath;   //747截至
            //补充	 主辅通道写延时   //成功添加保存bug344
            public UInt32 dwMainAuxDelayTime;
            public UInt32 dwStepDelayTime;//通道步次延时 //_UF

            /***********************************CP1300-控压压力设置004　　*20240719******************/
            public UInt32 dwContinueDelayTime; //压力持续设置 ，可选择；//_UF
            public UInt32 dwPressureDelayTime;//达到目标压力后延时时间
            public UInt32 dwPressureUpper;		/** Pressure upper limit*/
            public UInt32 dwPressureLower;		/** Pressure lower limit*/

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONTROL_STEP_PARAM_LENGTH)]
            public byte[] btControlValue;    //增加五步步次条件  retain

            /// <summary>
            /// Five fixed 33-byte raw condition blocks, stored in addition to the structured
            /// St80StepConditon array below.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon1;         //五个终止控制条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CONDITION80_LENGTH)]
            public byte[] bt80StepConditon5;
            public int bGUIGState;		    /*3.GUIG*/        //恒温恒压下降阶段设置，是否持续控压
            /// <summary>
            /// Five bts_80CONDITION entries embedded inline; their size depends on that struct's
            /// own layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_80CONDITION[] St80StepConditon;

            /// <summary>
            /// Flag word for the pressure and vacuum settings that follow; per the closing note 17
            /// bits are in use.
            /// </summary>
            public uint dwBitMap6;	 //dw	BitMap6; 标志位 
            public uint dwPressureConDelayTime;	/*0bit–dwPressureDelayTime*/
            public uint dwVacuumPressureLeakageRate;		/** 抽真空泄压速率 */
            public uint dwVacuumPressureLeakageRateTime;	/** 抽真空泄压速率时间   */
            public int dwVacuumPressure;		    /**  抽真空压力阀值 */
            public uint dwVacuumPressureTime;		/**  抽真空泄压速率时间值 */
            public uint dwReleasePressureLeakageRate;		/** 释压泄压速率 */
            public uint dwReleasePressureLeakageRateTime;	/** 释压泄压速率时间 */
            public int dwReleasePressure;		/** 释压压力阀值 */
            public uint dwReleasePressureTime;	//新增bit标识位？
            public uint dwBeginHoldAfterATime;
            public uint dwFormationPressure;		/**  化成 AG 气压  */
            public uint dwVoltageChange;	/**  化成期间 C 区 POW 电流的波动范围 A均值 ;化成 D 区-单体压差  */
                                            /**********用了17个bit标识位********************/
            /**********存于最后的二进制文件中已储存！！！****************/
            //补充 所有通道机型添加
            public Byte bIsPopMachine1;
            //补充 控温界面增加延时时间
            public uint dwTempatureChangeTime;

            /**********用了1 bit标识位********************/

            //补充  主辅通道 控温使用
            public Byte btChannelCount;

            //补充 电压参数关联 保护参数关联 判定功能   20220120  modified newly
//IsPopMachine1--3,用于产品适配
//计数器初始值，计数器重置值
            public Byte bIsPopMachine2;
            /// <summary>
            /// These three bytes are switches for the voltage protection and cutoff behaviour
            /// described in their own notes.
            /// </summary>
            public Byte bPrtVoltUpperBeginStep;			/**<是否按DW保存的日期抛出V保护上限*/
            public Byte bPrtVoltLowerBeginStep;			/**<是否按DW保存的日期抛出V保护下限*/
            public Byte bCutoffVoltBeginStep;			/**<是否按DW保存的日期抛出截止电压*/
            public Int32 dPrtVoltUpperFree;				//这三+DD5 刚好7个控制参数在一起（加第8个）
            public Int32 dPrtVoltLowerFree;
            public Int32 dAuxPrtVoltUpperFree;
            public Int32 dAuxPrtVoltLowerFree;
            public Int32 dAuxPrtTempUpperFree;
            public Int32 dAuxPrtTempLowerFree;

            /// <summary>
            /// Each condition byte is followed by a 16-byte expression buffer.
            /// </summary>
            public Byte limtcondtion1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]			/*1bit – dwDD22(64)*9*/
            public byte[] limtcondtion1expre1;
            public Byte limtcondtion2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] limtcondtion1expre2;
            public Int32 dPrtTemperatureUpper1;				//这里的CellControl1在该二进制文件里没有配置这个参数的解析（SimpleC)

            public Int32 dPrtTemperatureLower1;
            public Int32 dPrtTemperatureUpper2;
            public Int32 dPrtTemperatureLower2;
            public Int32 dPrtTemperatureUpper3;
            public Int32 dPrtTemperatureLower3;

            //补充 添加电压偏置扩展
            public uint dwBitMap7;		/*1bit	0bit–dwVolProtectUp; 1bit-dwVolProtectLow*/
            //dwVolProtectUp； //电压偏置上限
            //dwVolProtectUp	电压偏置下限
            public int dwVolProtectUp;
            public int dwVolProtectLow;

            //dwDFStopRecodeTime；////动力电池DF步次终止数据的记录间隔时间；单位毫秒
            //dwDFProtectRecodeTime////动力电池DF步次防破坏数据的记录间隔时间；单位毫秒
            public uint dwDFStopRecodeTime;
            public uint dwDFProtectRecodeTime;

            //补充 wTimeJmpType 时间跳转模式	      20220120newly added
            public UInt32 wTimeJmpType;				// 时间跳转模式，单位秒为0，单位为小时为1 有效bit为bit0

            // UF44 共14
            //扩散系数测试
            public StCtrlStep stCtrlStep;

            // 公式解析   1357+22
            //应可配置 2个人工干预条件
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public byte[] szExpressionName1;   //s01 25
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression1;  //080
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]  //
            public byte[] szExpressionName2; //s02       980  
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public byte[] szExpression2;			//1231

            public uint dwNominalCapacity;			//默认容量  截止1358

            //搁置
            public uint dwStablePressureTime;

            //添加条件
            public Int32 nFreeVoltH;
            public Int32 nFreeVoltL;
            public Int32 nFreeTempH;
            public Int32 nFreeTempL;
            public Int64 nLimitPowEx;

            //新增
            public uint dwUnitCaptQuality;		//初始单位dAh保留5位小数模式，存在changeless的第一个字节
                                            //新增
            public Int32 nRestVoltH;
            public Int32 nRestVoltL;
            public Int32 nRestVoltTime;

            //补充 stSafePrtSingle、stPrtSafeMulit结构体   数量不同导致大小不一样 nSafeDVolt[5];  nSafeDTemp[5];
            //目前分析填充为 1357则满足size=10 
            public stPrtSafe prtSafe;
            public Int32 nSafeAuxTempU;
            /// <summary>
            /// Two single-byte counts, so each threshold allows at most 255 occurrences.
            /// </summary>
            public byte nSafeAuxTempErrCount;
            public byte nSafeAuxTempSmokeCount;

            public Int32 nCycleIR;	//动态内阻降计算		1mR
            public Int32 nCycleIRDV;//动态内阻压降		如果是小于该值可能存在故障的情况，此处表示的是电压差值，1mV

            public Int32 nThermostatTempH;	//恒温温度上限	0.1度
            public Int32 nThermostatTempL;	//恒温温度上限	0.1度
            /// <summary>
            /// Per the existing note heating or cooling keeps running as long as the pressure has
            /// not fallen below this upper value.
            /// </summary>
            public Int32 nThermostatPressH;	//恒温压强上限	只要压力没小于nThermostatPressH就会持续加热或制冷，1000mba
            public Int32 nThermostatPressL;	//恒温压强上限	只要压力没小于nThermostatPressH就会持续加热或制冷，1000mba
            public Int32 nAuxTempJump;	        //辅助通道温度波动上限— G

            //20240828
            public Int64 nLimitLowerCap;  //  过容量
            //20231110 bug=2899 扩散计算结果与输入不一致  可能主要时实际ToTime算出的结果大于了Unit
            public Int32 dTelletiaProTemp42;				//温度偏置	multiple：1	unit：
            /// <summary>
            /// Int16 counts between Int32 fields; with Pack = 1 they take exactly two bytes and add
            /// no padding.
            /// </summary>
            public Int16 nTelletiaProTempCount42;			//连续次数	multiple：1	unit：
            public Int32 dTelletiaProTempTime42;			//ms	multiple：1	unit：
            public Int32 dTelletiaProVol42;				//电压偏置	multiple：1	unit：
            public Int16 nTelletiaProVolCount42;			//连续次数	multiple：1	unit：
            public Int32 dTelletiaProVolTime42;			//ms	multiple：1	unit：


            //20230823
            //补充 针对压力压差的判定
            public Int32 nPressureJump;			         /**<circle压力变化差值	multiple：1	unit：-000012*/ /**<压力变化差值 uint=千帕	multiple：1	unit：-000012*/

            // 20230905
            public Int32 nCycleDiffMAV; //、芯体与标准电阻差值绝对值  2024.07.15修改支持 温补电阻
            //20231101 bug=2801  动态参数作为新的内阻步的“内嵌”执行步，执行的三个功能阈值、一个减去1
            public Int32 nSecond_Vol_V1;                //V1 单独处理
            public Int16 nSecond_Cnt;
            public UInt32 unSecond_Time_V1;
            public Int32 nSecond_Vol_V2;                //V2 单独处理
            public UInt32 unSecond_Time_V2;
            //
         ////////////////////////////////离子步次修改容量 //////////////////////////
         //////////////////////////////原来CCDC上升/下降连续判定修改//////////////////////////
            public UInt64 nSecond_CapacityDown_V31;
            public UInt64 nSecond_CapacityUp_V31;
            public UInt32 dwSecond_Abs_V31;
            public Int16 nSecond_Cnt_V31;
            public UInt32 unSecond_Time_V31;
            public UInt64 nSecond_CapacityDown_V32;
            public UInt64 nSecond_CapacityUp_V32;
            public UInt32 dwSecond_Abs_V32;
            public Int16 nSecond_Cnt_V32;
            public UInt32 unSecond_Time_V32;
            //按照22年定义的dwBitMap，暂时剩余10bit，V3最后一个判定去掉使用的字节，合并为一个8位字节并重新定义
            public UInt32 dwBitMapInfo8;               //用作标志位，改V4、V6、V7、T1、T2、T3、T4、P1、P2、S1的使能状态
            public UInt64 nSecond_CapacityDown_V33;
            public UInt64 nSecond_CapacityUp_V33;                   //扩充为64位
            public UInt32 dwSecond_Abs_V33;
            public Int16 nSecond_Cnt_V33;
            public UInt32 unSecond_Time_V33;
            //补充 车载控温参数	// 20231106 bug=2844 // 2023.12.13修改
            public Int32 nSecond_CCVolDown_V4;
            public UInt32 unSecond_Time_V4;
            //补充 压差保护
            public Byte btSecond_Sign_V5;
            public Int32 nSecond_VolUp_V5;
            public Int32 nSecond_VolDown_V5;
            public UInt32 nSecond_DelayTime_V5;
            public UInt32 unSecond_Time_V5;
            //补充 电压跳跃保护
            public Int32 nSecond_VolJump_V6;
            public UInt32 unSecond_Time_V6;
            //补充 电压偏置保护				
            public Int32 nSecond_Vol_V7;
            public Int32 nSecond_Precent_V7;
            public UInt32 unSecond_Time_V7;
            //温度单体三个保护
            public Int32 nSecond_Temp_T1;
            public Int16 nSecond_Cnt_T1;
            public UInt32 unSecond_Time_T1;
            public Int32 nSecond_TempUp_T2;
            public UInt32 unSecond_Time_T2;
            public Int32 nSecond_TempUpAux_T3;
            public UInt32 unSecond_Time_T3;
            public Int32 nSecond_TempUp_T4;
            public UInt32 unSecond_Time_T4;

            //补充 压力防护
            public UInt32 nSecond_Press_P1;
            public UInt32 unSecond_Time_P1;
            public UInt32 nSecond_Press_P2;
            public UInt32 unSecond_Time_P2;
            //电阻防护
            public Int16 nSecond_Cnt_S1;
            public UInt32 unSecond_Time_S1;
            //补充 2023-09-21 写入和缓存~  提前定义 define nSecond_dw44_Leng 42
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public bts_limt[] limtSecond;		//补充 限制

            //补充结构体
            public stTempContinue tempContinue;
            //老化公式工具修改底层  20230925
            //使能在DW44的dwBitMapInfoSecond第九位
            public Int32 nFTL1_TempUp;
            public Int32 nFTL1_TempDown;
            public UInt32 nFTL1_Time;
            public Int32 nFTL2_TempUp;
            public Int32 nFTL2_TempDown;
            public UInt32 nFTL2_Time;
            public Int32 nFTL3_Temp;
            public Int16 nFTL3_ErrCnt;
            public UInt32 nFTL3_Time;
            //20231106新增FTL最大限度温度判断和超温判断结构体，nFTx4x5的内容替换了nSecond保护结构体中的的预留
            public Int32 nFTL4_ALLTempUp;//所有通道均高于过该温度值计时
            public UInt32 nFTL4_Time;
            public Int32 nFTL5_FREETempUp;//排除了该温度值的超温保护计时
            public UInt32 nFTL5_Time;

            public Int32 nFTR1_TempUp;
            public Int32 nFTR1_TempDown;
            public UInt32 nFTR1_Time;
            public Int32 nFTR2_TempUp;
            public Int32 nFTR2_TempDown;
            public UInt32 nFTR2_Time;
            public Int32 nFTR3_Temp;
            public Int16 nFTR3_ErrCnt;
            public UInt32 nFTR3_Time;
            public Int32 nFTR4_ALLTempUp;
            public UInt32 nFTR4_Time;
            public Int32 nFTR5_FREETempUp;
            public UInt32 nFTR5_Time;
            public Int32 nFTU1_TempUp;
            public Int32 nFTU1_TempDown;
            public UInt32 nFTU1_Time;
            public Int32 nFTU2_TempUp;
            public Int32 nFTU2_TempDown;
            public UInt32 nFTU2_Time;
            public Int32 nFTU3_Temp;
            public Int16 nFTU3_ErrCnt;
            public UInt32 nFTU3_Time;
            public Int32 nFTU4_ALLTempUp;
            public UInt32 nFTU4_Time;
            public Int32 nFTU5_FREETempUp;
            public UInt32 nFTU5_Time;
            public Int32 nFTD1_TempUp;
            public Int32 nFTD1_TempDown;
            public UInt32 nFTD1_Time;
            public Int32 nFTD2_TempUp;
            public Int32 nFTD2_TempDown;
            public UInt32 nFTD2_Time;
            public Int32 nFTD3_Temp;
            public Int16 nFTD3_ErrCnt;
            public UInt32 nFTD3_Time;
            /// <summary>
            /// A flag word sits between the FTD3 and FTD4 groups, so reordering these groups
            /// changes its offset.
            /// </summary>
            public UInt32 dwBitMapInfo9;
            public Int32 nFTD4_ALLTempUp;//所有通道均高于过该温度值计时
            public UInt32 nFTD4_Time;
            public Int32 nFTD5_FREETempUp;//排除了该温度值的超温保护计时
            public UInt32 nFTD5_Time;
            public Int32 nFP1_PressUp;
            public Int32 nFP1_PressDown;
            public UInt32 nFP1_Time;
            public Int32 nFP2_PressUp;
            public Int32 nFP2_PressDown;
            public UInt32 nFP2_Time;
            public Int32 nFP3_Press;
            public Int16 nFP3_ErrCnt;
            public UInt32 nFP3_Time;

            ////20231106新增FTL最大限度温度判断和超温判断结构体，nFTx4x5的内容替换了nSecond保护结构体中的的预留
            public Int32 nFP4_ALLPressUp;//所有通道均高于过该 压力值计时
            public UInt32 nFP4_Time;
            public Int32 nFP5_FREEPressUp;//排除了该压力值的超压保护计时
            public UInt32 nFP5_Time;
            //补充 2023-09-21 写入和缓存~ 
            public Int32 nDTemp;	//60000 温度压差阈值 为了兼容工步内的温度压差保护不使用该判定条件
            public UInt32 nDTime;	//60000 温度压差时间，与电压压差时间公用
            //补充 SOC算法步次
            public UInt32 nSoc;										// 19900	62
            public UInt32 nPrtVoltLContinueDelayTime;
            //补充 感抗值检测
            public UInt32 nCCDCTimeInterval;
            public UInt32 nCCDCValue;
           
        }

        #endregion
        #endregion


        #endregion
    }
}
