namespace Common.Weltaren.WeltarenStep
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds one struct per step-table version. A record must be marshalled with the struct that
	/// matches its version, because the two layouts differ in size and in some field types.
	/// </summary>
	public partial class WeltarenStep
	{
		/// <summary>
		/// Pack = 1 with sequential layout makes the marshalled bytes match the file record field
		/// for field, with no padding. For example, nConditionCapacity starts at byte offset 100.
		/// With default packing it would be moved to offset 104, and every later field would be
		/// read from the wrong bytes. Do not reorder, retype or insert fields, because the byte
		/// layout of each version is fixed.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct weltaren_step_N23
		{
			/*基础参数*/
			public uint nCurStepID;      /**< 当前NDA步次号 */
			/// <summary>
			/// The comments on dwDCR and dwAux_DCR say that bits 0 to 3 of this field select how
			/// those two fields are used. Changing the meaning of these bits affects how those
			/// fields are read.
			/// </summary>
			public uint dwBitmapInfo;  /**< 结构体保留字段 */
			public uint nCycleStepID;    /**< 记录工步步数，指向要跳转的步数 */
			public uint dwCycleCount;    /**< "跳转回"循环的次数 */
			public uint dwJumpLine;      /**< 记录Step Script中对应的行号 小于等于100万 */
			public uint nType; /**< 步次类型参考工步类型枚举 weltaren_enum_step_ctrl_type */
			/// <summary>
			/// If this is checked against Marshal.SizeOf of the struct, it tells the two versions
			/// apart. The N24 layout is exactly 14 bytes longer than N23.
			/// </summary>
			public uint nSize;         /**< 当前NDA步次长度*/
			public uint nVersion;      /**< 当前步次表版本 - 18版本引入版本号 */

									   /*保护参数*/
			public ulong IntervalTime;   /**< 间隔记录时间,-1代表间隔记录时间无效*/
			/// <summary>
			/// The sentinel 0xFFFFFFFF equals uint.MaxValue. The -1 written in the comments of
			/// other uint fields is this same bit pattern.
			/// </summary>
			public uint IntervalV;        /**< 间隔记录电压，0xffffffff代表间隔记录电压无效, 单位uV*/
			public uint IntervalI;        /**< 间隔记录电流，0xffffffff代表间隔记录电流无效， 单位uA*/
			public uint dwIntervalT;      /**< 记录间隔时间  单位 ms, -1代表间隔记录时间无效*/
			public uint dwIntervalR;      /**< 记录阻抗 暂时未支持*/
			/// <summary>
			/// In this version the lower voltage limit is unsigned. In weltaren_step_N24 the same field
			/// is signed. The bytes are the same, but a negative limit read through this struct
			/// shows up as a value near uint.MaxValue.
			/// </summary>
			public uint dwLimitLowerV;    /**< 电压下限 单位 uV*/
			public int dwLimitUpperV;    /**< 电压上限 单位 uV*/
			public int dwLimitLowerI;    /**< 电流下限 单位 uA */
			public int dwLimitUpperI;    /**< 电流上限 单位 uA */
			public int dwLimitUpperTemp; /**< 温度上限 单位 百分度*/
			public int dwLimitLowerTemp; /**< 温度下限 单位 百分度*/
			public uint dwProtectDelayTime;  /**< 保护时间 单位ms 该工步保护的持续时间*/
											 /*截止条件参数*/
			public int dwConditionCurrent;   /* 电流截止 单位 uA */
			/// <summary>
			/// This field is unsigned while the current and voltage cut-offs around it are signed.
			/// Keep each field's signedness, because it decides how the stored bits are read.
			/// </summary>
			public ulong nConditionTime;       /* 时间截止 单位 ms */
			public int dwConditionVoltage; /* 电压截止 单位 uV */
			/// <summary>
			/// With Pack = 1 this 8-byte field sits at offset 100, which is not a multiple of 8.
			/// The layout depends on the packing attribute staying as it is.
			/// </summary>
			public long nConditionCapacity;        /* 容量 单位 uAh */
			public uint dwConditionVoltageChange; /* 电压变化截止（电池转折点阈值）单位 uV */
			public int dwConditionTempature; /*温度截止 单位 百分度*/
			public int dwConditionPower;   /*功率截止 单位 10nW*/
			public int dwConditionResistance;  /* 电阻截止，NDA暂未使用*/
											   /**停机电流与停机电压*/
			public int dwConditionStopCur;     /* 停机电流单位 uA*/
			public int dwConditionStopVol;     /* 停机电压单位 uV*/
			public uint dwProtectDetalVolTime;
			public uint dwProtectDetalVol;
			/*两个预留字段*/
			public uint dwReservedParam1;   /* 从NDA13.0.0.8开始此字段用来记录PC系统配置参数（用于恒压工步DL系统控制算法的控制方式记录为循环工作新增字段）*/
			public uint dwReservedParam2;
			/*三个充电平台电压字段,无意义*/
			public int dwPlatVol1; /* 充电平台电压字段 NDA暂未用到*/
			public int dwPlatVol2; /* 充电平台电压字段 NDA暂未用到*/
			public int dwPlatVol3; /* 充电平台电压字段 NDA暂未用到*/
			/*指向辅助通道步次表结构的指针，辅助通道个数为8个*/
			public uint dwBitmapInfoNext; /*指向辅助通道步次表结构体的指针*/

			/**辅助参数保护相关*/
			public int dwAuxConditionTempH;  /* 温度截止上限，辅助通道，单位 百分度*/
			public int dwAuxConditionTempL;  /* 温度截止下限，辅助通道，单位 百分度*/
			public int dwAuxConditionVoltH;  /* 缺省值*/
			public int dwAuxConditionVoltL;  /* 缺省值 */
			public int dwAuxConditionCurrH;  /* 缺省值*/
			public int dwAuxConditionCurrL;  /* 缺省值 */
			public int dwAuxLimitUpperTemp;  /* 温度上限，辅助通道，单位 百分度*/
			public int dwAuxLimitLowerTemp;  /* 温度下限，辅助通道，单位 百分度*/
			public int dwAuxLimitUpperV;   /**< 辅助电压上限, 单位 uV 在CA步次中无意义*/
			public int dwAuxLimitLowerV;   /**< 辅助电压下限, 单位 uV 在CA步次中无意义*/
			public int dwAuxLimitUpperI;     /**< 辅助电流上限, 单位 uA */
			public int dwAuxLimitLowerI;   /**< 辅助电流下限, 单位 uA */
			public ulong nAuxIntervalTime;   /**< 辅助采集通道时间间隔记录时间, -1代表间隔记录时间无效*/
			public uint dwAuxIntervalI; /**< 辅助采集通道电流电流间隔记录值，-1代表间隔记录电流无效*/
			public uint dwAuxIntervalV;   /**< 辅助采集通道电压间隔记录值，-1代表间隔记录电压无效*/
			public uint dwAuxIntervalTemp;  /**< 温度间隔记录, 单位 百分度*/
			/// <summary>
			/// Each ByValArray field must hold exactly SizeConst elements when the struct is
			/// marshalled to bytes. The bytes are always reserved at full length, so the struct
			/// size does not depend on the array contents.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public uint[] dwAuxChannelMapBitmap; /**< 记录八个辅助通道共用的图压母通道绑定关系，第一字节记录第一图表母隔离通道索引号，第二字节记录第二图表母隔离通道索引号*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public uint[] dwAuxChannelBitmap; /**< 记录八个辅助通道共用的辅助通道激活标志*/
			/*4个字节对齐结构体指针域，指针后面有结构体保护域，主要用于旁路保护*/
			public uint dwBitmapInfoNext1;       /**< 指向数校结构体的指针 */
			public uint dwTelletia_CCTime;            /**< CC时间 */
			public int dwTelletia_PrtVolUpper;   /**< 电压偏离上限 */
			public int dwTelletia_PrtVolLower;   /**< 电压偏离下限 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CVSpeedSetting1;   /**< CV上升速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CVSpeedSetting2; /**< CV上升速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CVSpeedSetting3; /**< CV上升速率3 uA/s */

			public uint dwTelletia_PrtCurAbs;    /**< 绝对偏差值 uA */
			public uint dwTelletia_PrtCurPerCentage; /**< 百分比 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_VolBiasSetting1;        /**< 电压偏差值1 uV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_VolBiasSetting2;   /**< 电压偏差值2 uV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_VolBiasSetting3;   /**< 电压偏差值3 uV */

			public uint dwTelletia_VolDescendErrorCount;     /**< 电压回摆值 uV */
			public uint dwTelletia_PrtVolAbs;    /**< 绝对偏差值 uV */
			public uint dwTelletia_PrtVolPerCentage; /**< 百分比 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CurBiasSetting1;        /**< 电流偏差值1 uA */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CurBiasSetting2;   /**< 电流偏差值2 uA */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CurBiasSetting3;   /**< 电流偏差值3 uA */

			public uint dwTelletia_CurRiseErrorCount;        /**< 电流回摆值 uA */
			public uint dwTelletia_VolRiseErrorCount;        /**< VoltErrorCount 电压上升值 uV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_DCVDescendSetting1;   /**< DCV下降速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_DCVDescendSetting2; /**< DCV下降速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_DCVDescendSetting3; /**< DCV下降速率3 uA/s */

			public uint dwTelletia_VolJumpValue;             /**< 电压突升 uV */
			public int dwTelletia_POVolUpper;    /**< 电压上限 uV */
			public int dwTelletia_POVolLower;    /**< 电压下限 uV */
			/// <summary>
			/// The capacity fields are 64-bit signed while most neighbouring limits are 32-bit.
			/// Keep them as long so their byte width stays the same.
			/// </summary>
			public long nTelletia_CapMult;      /**< CC容量 uAh */
			public uint dwTelletia_VolLower_VolInspect;/**< 检测位置电压下限 uV */
			public long nTelletia_CapMult_Upper;    /**< CC容量上限 uAh */
			public long nTelletia_CapMult_Lower;    /**< CC容量下限 uAh */
			/*4个字节对齐结构体指针域，指针后面有结构体保护域，主要用于旁路保护*/
			public uint dwBitmapInfoNext2;      /**< 指向离散计算结构体 */
			/// <summary>
			/// Described as sets of five values, but each is stored here as a single uint. Only the
			/// 4 bytes declared here are part of this record.
			/// </summary>
			public uint dwDCR;  /* ms DCR变量 size:each 5 (受dwBitmapInfo第0,1位控制)  */
			public uint dwAux_DCR;  /* ms DCR辅助变量 size:each 5(受dwBitmapInfo第2,3位控制)  */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon1; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon2; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon3; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon4; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon5; /* 反应条件*/
			public long nStepRange;
			public long nConditionConditionEng;
			/// <summary>
			/// A default of 0xFFFFFFFF in this signed 64-bit field is 4294967295, not -1. The
			/// default sentinel is not the same as long.MaxValue or -1.
			/// </summary>
			public long nLimitUpperCap;  /* 上限容量，默认为0xFFFFFFFF */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_CVCapSpeedSetting1;   /**< CV容量上升速率1 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_CVCapSpeedSetting2; /**< CV容量上升速率2 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_CVCapSpeedSetting3; /**< CV容量上升速率 3uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_DCVCapDescendSetting1;   /**< DCV 64bit容量下降速率1 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_DCVCapDescendSetting2; /**< DCV容量下降速率2 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_DCVCapDescendSetting3; /**< DCV容量下降速率3 uAh/s*/

			public uint dwAuxCVVol; //CV时辅助通道电压上限  指定熔断丝电压时 和其他状态机有复用
			/// <summary>
			/// This fixed 512-byte block always takes its full length in the record, however many
			/// pulse parameters are actually used.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
			public byte[] btPulseStepArg; // 脉冲参数numarry（size <= 512）
			public uint dwPulseVolLower; // 脉冲判断电压下限
			public uint dwPulseType; //0 等幅值脉冲 1：变电流脉冲
			/// <summary>
			/// Each record-setting block is 27 bytes. That is not a multiple of 4, so the fields
			/// after the three blocks start at offsets that are not 4-aligned, which Pack = 1
			/// allows.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
			public byte[] btRecordSetting1;	 /**< 主通道记录条件 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
			public byte[] btRecordSetting2;	 /**< 主通道记录条件 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
			public byte[] btRecordSetting3;	 /**< 主通道记录条件 */
			public int dwSingleVolt; //容量校准电压
			public uint dwAuxDiffVolt;  /* Unit uV */
										/*4个字节对齐结构体指针域，指针后面有结构体保护域，主要用于旁路保护*/
			public uint dwBitmapInfoNext3;  /* 指向双里程计条件结构体 */
			public uint dwTelletia_Aux_CCTime;
			public int  dwTelletia_Aux_VolUpper;
			public int dwTelletia_Aux_VolLower;
			public int dwTelletia_Aux_FirstTemUpper;
			public int dwTelletia_Aux_SecondTemUpper;
			public uint dwTelletia_Aux_VolErrorCount;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CVSpeedSetting1;   /**< CV上升速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CVSpeedSetting2; /**< CV上升速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CVSpeedSetting3; /**< CV上升速率3 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CVCapSpeedSetting1;   /**< CV容量上升速率1 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CVCapSpeedSetting2; /**< CV容量上升速率2 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CVCapSpeedSetting3; /**< CV容量上升速率 3uAh/s */
			public uint dwTelletia_Aux_CVAbs;    /**< 绝对偏差值 mV */
			public uint dwTelletia_Aux_CVPercent; /**< 百分比 */
			public int dwTelletia_Aux_CVFirstTemUpper;
			public int dwTelletia_Aux_CVSecondTemUpper;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CCDCVSpeedSetting1;   /**< DCV下降速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CCDCVSpeedSetting2; /**< DCV下降速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CCDCVSpeedSetting3; /**< DCV下降速率3 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CCDCapSpeedSetting1;   /**< DCV 64bit容量下降速率1 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CCDCapSpeedSetting2; /**< DCV容量下降速率2 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CCDCapSpeedSetting3; /**< DCV容量下降速率3 uAh/s*/
			public uint dwTelletia_Aux_CCDVolAscendErrorCount;
			public uint dTelletia_Aux_VolJumpValue;
			public uint  dTelletia_Aux_TemJumpValue;
			public uint dwTelletia_CCPrtcurAbs;      /**< 绝对偏差值 uA */
			public uint dwTelletia_CCPrtVolAbs;  /**< 绝对偏差值 mV */
			/// <summary>
			/// Sixteen raw bytes, the size of a GUID. Converting them with the Guid(byte[])
			/// constructor needs exactly 16 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
			public byte[] btSimGuid; //仿真表GUID
			/// <summary>
			/// Three single-byte fields follow one another, so nTimeColume starts 3 bytes later,
			/// with no alignment padding.
			/// </summary>
			public byte btSimMode; //仿真模式
			public byte btTimeUnit; //时间单位
			public byte btValueUnit; //取值单位
			public int nTimeColume; //时间列
			public int nValueColume; //取值列
			public uint dwSimMul; //倍率
			public long Sim_StartRow; //起始行
			public long Sim_EndRow; //终止行
			/// <summary>
			/// The path is a fixed 520-byte buffer, not a string. The text encoding and termination
			/// are decided by whatever reads and writes it, so keep the buffer at full length.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
			public byte[] TPath; //仿真表路径
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
			public byte[] TOldPath; //旧仿真表路径
			public uint dwMainAuxDelayTime; //主副通道延时 ms单位
			public uint dwStepDelayTime; //工步切换延时
			public uint dwContinueDelayTime; //继续延时
			public uint dwPressureDelayTime; //压力抓拍延时
			public uint dwPressureUpper; //压力上限
			public uint dwPressureLower; //压力下限
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct weltaren_step_N24
		{
			/*基础参数*/
			public uint nCurStepID;      /**< 当前NDA步次号 */
			public uint dwBitmapInfo;  /**< 结构体保留字段 */
			public uint nCycleStepID;    /**< 记录工步步数，指向要跳转的步数 */
			public uint dwCycleCount;    /**< "跳转回"循环的次数 */
			public uint dwJumpLine;      /**< 记录Step Script中对应的行号 小于等于100万 */
			public uint nType; /**< 步次类型参考工步类型枚举 weltaren_enum_step_ctrl_type */
			public uint nSize;         /**< 当前NDA步次长度*/
			public uint nVersion;      /**< 当前步次表版本 - 18版本引入版本号 */

									   /*保护参数*/
			public ulong IntervalTime;   /**< 间隔记录时间,-1代表间隔记录时间无效*/
			public uint IntervalV;        /**< 间隔记录电压，0xffffffff代表间隔记录电压无效, 单位uV*/
			public uint IntervalI;        /**< 间隔记录电流，0xffffffff代表间隔记录电流无效， 单位uA*/
			public uint dwIntervalT;      /**< 记录间隔时间  单位 ms, -1代表间隔记录时间无效*/
			public uint dwIntervalR;      /**< 记录阻抗 暂时未支持*/
			/// <summary>
			/// Signed here, unsigned in weltaren_step_N23. Converting a step between the versions has to
			/// carry this bit pattern over explicitly.
			/// </summary>
			public int dwLimitLowerV;    /**< 电压下限 单位 uV*/
			public int dwLimitUpperV;    /**< 电压上限 单位 uV*/
			public int dwLimitLowerI;    /**< 电流下限 单位 uA */
			public int dwLimitUpperI;    /**< 电流上限 单位 uA */
			public int dwLimitUpperTemp; /**< 温度上限 单位 百分度*/
			public int dwLimitLowerTemp; /**< 温度下限 单位 百分度*/
			public uint dwProtectDelayTime;  /**< 保护时间 单位ms 该工步保护的持续时间*/
											 /*截止条件参数*/
			public int dwConditionCurrent;   /* 电流截止 单位 uA */
			public ulong nConditionTime;       /* 时间截止 单位 ms */
			public int dwConditionVoltage; /* 电压截止 单位 uV */
			public long nConditionCapacity;        /* 容量 单位 uAh */
			public uint dwConditionVoltageChange; /* 电压变化截止（电池转折点阈值）单位 uV */
			public int dwConditionTempature; /*温度截止 单位 百分度*/
			public int dwConditionPower;   /*功率截止 单位 10nW*/
			public int dwConditionResistance;  /* 电阻截止，NDA暂未使用*/
											   /**停机电流与停机电压*/
			public int dwConditionStopCur;     /* 停机电流单位 uA*/
			public int dwConditionStopVol;     /* 停机电压单位 uV*/
			public uint dwProtectDetalVolTime;
			public uint dwProtectDetalVol;
			/*两个预留字段*/
			public uint dwReservedParam1;   /* 从NDA13.0.0.8开始此字段用来记录PC系统配置参数（用于恒压工步DL系统控制算法的控制方式记录为循环工作新增字段）*/
			public uint dwReservedParam2;
			/*三个充电平台电压字段,无意义*/
			public int dwPlatVol1; /* 充电平台电压字段 NDA暂未用到*/
			public int dwPlatVol2; /* 充电平台电压字段 NDA暂未用到*/
			public int dwPlatVol3; /* 充电平台电压字段 NDA暂未用到*/
			/*指向辅助通道步次表结构的指针，辅助通道个数为8个*/
			public uint dwBitmapInfoNext; /*指向辅助通道步次表结构体的指针*/

			/**辅助参数保护相关*/
			public int dwAuxConditionTempH;  /* 温度截止上限，辅助通道，单位 百分度*/
			public int dwAuxConditionTempL;  /* 温度截止下限，辅助通道，单位 百分度*/
			public int dwAuxConditionVoltH;  /* 缺省值*/
			public int dwAuxConditionVoltL;  /* 缺省值 */
			public int dwAuxConditionCurrH;  /* 缺省值*/
			public int dwAuxConditionCurrL;  /* 缺省值 */
			public int dwAuxLimitUpperTemp;  /* 温度上限，辅助通道，单位 百分度*/
			public int dwAuxLimitLowerTemp;  /* 温度下限，辅助通道，单位 百分度*/
			public int dwAuxLimitUpperV;   /**< 辅助电压上限, 单位 uV 在CA步次中无意义*/
			public int dwAuxLimitLowerV;   /**< 辅助电压下限, 单位 uV 在CA步次中无意义*/
			public int dwAuxLimitUpperI;     /**< 辅助电流上限, 单位 uA */
			public int dwAuxLimitLowerI;   /**< 辅助电流下限, 单位 uA */
			public ulong nAuxIntervalTime;   /**< 辅助采集通道时间间隔记录时间, -1代表间隔记录时间无效*/
			public uint dwAuxIntervalI; /**< 辅助采集通道电流电流间隔记录值，-1代表间隔记录电流无效*/
			public uint dwAuxIntervalV;   /**< 辅助采集通道电压间隔记录值，-1代表间隔记录电压无效*/
			public uint dwAuxIntervalTemp;  /**< 温度间隔记录, 单位 百分度*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public uint[] dwAuxChannelMapBitmap; /**< 记录八个辅助通道共用的图压母通道绑定关系，第一字节记录第一图表母隔离通道索引号，第二字节记录第二图表母隔离通道索引号*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public uint[] dwAuxChannelBitmap; /**< 记录八个辅助通道共用的辅助通道激活标志*/
			/*4个字节对齐结构体指针域，指针后面有结构体保护域，主要用于旁路保护*/
			public uint dwBitmapInfoNext1;       /**< 指向数校结构体的指针 */
			public uint dwTelletia_CCTime;            /**< CC时间 */
			public int dwTelletia_PrtVolUpper;   /**< 电压偏离上限 */
			public int dwTelletia_PrtVolLower;   /**< 电压偏离下限 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CVSpeedSetting1;   /**< CV上升速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CVSpeedSetting2; /**< CV上升速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CVSpeedSetting3; /**< CV上升速率3 uA/s */

			public uint dwTelletia_PrtCurAbs;    /**< 绝对偏差值 uA */
			public uint dwTelletia_PrtCurPerCentage; /**< 百分比 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_VolBiasSetting1;        /**< 电压偏差值1 uV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_VolBiasSetting2;   /**< 电压偏差值2 uV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_VolBiasSetting3;   /**< 电压偏差值3 uV */

			public uint dwTelletia_VolDescendErrorCount;     /**< 电压回摆值 uV */
			public uint dwTelletia_PrtVolAbs;    /**< 绝对偏差值 uV */
			public uint dwTelletia_PrtVolPerCentage; /**< 百分比 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CurBiasSetting1;        /**< 电流偏差值1 uA */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CurBiasSetting2;   /**< 电流偏差值2 uA */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_CurBiasSetting3;   /**< 电流偏差值3 uA */

			public uint dwTelletia_CurRiseErrorCount;        /**< 电流回摆值 uA */
			public uint dwTelletia_VolRiseErrorCount;        /**< VoltErrorCount 电压上升值 uV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_DCVDescendSetting1;   /**< DCV下降速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_DCVDescendSetting2; /**< DCV下降速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_DCVDescendSetting3; /**< DCV下降速率3 uA/s */

			public uint dwTelletia_VolJumpValue;             /**< 电压突升 uV */
			public int dwTelletia_POVolUpper;    /**< 电压上限 uV */
			public int dwTelletia_POVolLower;    /**< 电压下限 uV */
			public long nTelletia_CapMult;      /**< CC容量 uAh */
			public uint dwTelletia_VolLower_VolInspect;/**< 检测位置电压下限 uV */
			public long nTelletia_CapMult_Upper;    /**< CC容量上限 uAh */
			public long nTelletia_CapMult_Lower;    /**< CC容量下限 uAh */
			/*4个字节对齐结构体指针域，指针后面有结构体保护域，主要用于旁路保护*/
			public uint dwBitmapInfoNext2;      /**< 指向离散计算结构体 */
			public uint dwDCR;  /* ms DCR变量 size:each 5 (受dwBitmapInfo第0,1位控制)  */
			public uint dwAux_DCR;  /* ms DCR辅助变量 size:each 5(受dwBitmapInfo第2,3位控制)  */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon1; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon2; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon3; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon4; /* 反应条件*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			public uint[] dwStepConditon5; /* 反应条件*/
			public long nStepRange;
			public long nConditionConditionEng;
			public long nLimitUpperCap;  /* 上限容量，默认为0xFFFFFFFF */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_CVCapSpeedSetting1;   /**< CV容量上升速率1 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_CVCapSpeedSetting2; /**< CV容量上升速率2 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_CVCapSpeedSetting3; /**< CV容量上升速率 3uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_DCVCapDescendSetting1;   /**< DCV 64bit容量下降速率1 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_DCVCapDescendSetting2; /**< DCV容量下降速率2 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_DCVCapDescendSetting3; /**< DCV容量下降速率3 uAh/s*/

			public uint dwAuxCVVol; //CV时辅助通道电压上限  指定熔断丝电压时 和其他状态机有复用
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
			public byte[] btPulseStepArg; // 脉冲参数numarry（size <= 512）
			public uint dwPulseVolLower; // 脉冲判断电压下限
			public uint dwPulseType; //0 等幅值脉冲 1：变电流脉冲
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
			public byte[] btRecordSetting1;	 /**< 主通道记录条件 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
			public byte[] btRecordSetting2;	 /**< 主通道记录条件 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
			public byte[] btRecordSetting3;	 /**< 主通道记录条件 */
			public int dwSingleVolt; //容量校准电压
			public uint dwAuxDiffVolt;  /* Unit uV */
										/*4个字节对齐结构体指针域，指针后面有结构体保护域，主要用于旁路保护*/
			public uint dwBitmapInfoNext3;  /* 指向双里程计条件结构体 */
			public uint dwTelletia_Aux_CCTime;
			public int dwTelletia_Aux_VolUpper;
			public int dwTelletia_Aux_VolLower;
			public int dwTelletia_Aux_FirstTemUpper;
			public int dwTelletia_Aux_SecondTemUpper;
			public uint dwTelletia_Aux_VolErrorCount;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CVSpeedSetting1;   /**< CV上升速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CVSpeedSetting2; /**< CV上升速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CVSpeedSetting3; /**< CV上升速率3 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CVCapSpeedSetting1;   /**< CV容量上升速率1 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CVCapSpeedSetting2; /**< CV容量上升速率2 uAh/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CVCapSpeedSetting3; /**< CV容量上升速率 3uAh/s */
			public uint dwTelletia_Aux_CVAbs;    /**< 绝对偏差值 mV */
			public uint dwTelletia_Aux_CVPercent; /**< 百分比 */
			public int dwTelletia_Aux_CVFirstTemUpper;
			public int dwTelletia_Aux_CVSecondTemUpper;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CCDCVSpeedSetting1;   /**< DCV下降速率1 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CCDCVSpeedSetting2; /**< DCV下降速率2 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
			public uint[] dwTelletia_Aux_CCDCVSpeedSetting3; /**< DCV下降速率3 uA/s */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CCDCapSpeedSetting1;   /**< DCV 64bit容量下降速率1 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CCDCapSpeedSetting2; /**< DCV容量下降速率2 uAh/s*/
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
			public uint[] dwTelletia_Aux_CCDCapSpeedSetting3; /**< DCV容量下降速率3 uAh/s*/
			public uint dwTelletia_Aux_CCDVolAscendErrorCount;
			public uint dTelletia_Aux_VolJumpValue;
			public uint dTelletia_Aux_TemJumpValue;
			public uint dwTelletia_CCPrtcurAbs;      /**< 绝对偏差值 uA */
			public uint dwTelletia_CCPrtVolAbs;  /**< 绝对偏差值 mV */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
			public byte[] btSimGuid; //仿真表GUID
			public byte btSimMode; //仿真模式
			public byte btTimeUnit; //时间单位
			public byte btValueUnit; //取值单位
			public int nTimeColume; //时间列
			public int nValueColume; //取值列
			public uint dwSimMul; //倍率
			public long Sim_StartRow; //起始行
			public long Sim_EndRow; //终止行
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
			public byte[] TPath; //仿真表路径
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PATH)]
			public byte[] TOldPath; //旧仿真表路径
			public uint dwMainAuxDelayTime; //主副通道延时 ms单位
			public uint dwStepDelayTime; //工步切换延时
			public uint dwContinueDelayTime; //继续延时
			public uint dwPressureDelayTime; //压力抓拍延时
			public uint dwPressureUpper; //压力上限
			public uint dwPressureLower; //压力下限
			/// <summary>
			/// These 14 bytes are the only addition at the end of this version. A record marshalled
			/// with weltaren_step_N23 stops before them, so this field has no data from that version.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = CONTROL_STEP_PARAM_LENGTH)]
			public byte[] btControlValue; // 输出控制值，14个字节
		}
	}
}
