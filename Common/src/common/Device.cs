/*
 * Holds the state of one device channel and decides which controller features the channel may use.
 * Assigning ListGarvimexFunc turns the reported support bytes into a bit set, and assigning
 * GarvimexVer splits the version text into numeric parts. The Enable flags read one or the other.
 * Most flags answer true at once for types where DevType.IsPlus is true, a few use an ordinal cut
 * at BTS720, and EnableHisContinueCustom and every flag from Ver27 on test only the reported bit.
 * Several flags write an error log line with the raw support bytes whenever they return false. The
 * constructor runs InitPlc first, and the rest of the class keeps maps, lists and per-unit info
 * keyed by ID.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace Common
{
    [Serializable]
    public partial class Device : Channel
    {
        /// <summary>
        /// 中位机版本号
        /// </summary>
        private int[] _subGarvimexVer ;

        #region garvimex
        /// <summary>
        /// 中位机功能支持码
        /// </summary>
        public List<byte> ListGarvimexFunc
        {
            // Returns the list object itself. Changing its contents later does not update the bit
            // set built in the setter; only a new assignment does.
            get { return _listGarvimexFunc; }
            set
            {
                // Stored before the bit set is rebuilt, so the two stay in step only through this
                // setter.
                _listGarvimexFunc = value;

                // Bit n of the list maps to BitArray index n, low bit first within each byte. For
                // example, bytes {0x05, 0x01} set indexes 0, 2 and 8, which are Ver1, Ver3 and
                // Ver9. A null value throws here.
                _bitVer = new BitArray(value.ToArray());
            }
        }
        /// <summary>
        /// nLevel is 1-based: 1 is the major part of GarvimexVer, 2 the minor part, 3 the patch part.
        /// Returns 0 when no version was parsed or the level is out of range.
        /// </summary>
        public int GetSubGarvimexVer(int nLevel)
        {
            // _subGarvimexVer stays null until GarvimexVer is given text containing '_'. Until
            // then every level reads 0, and the version-gated flags return false for non-Plus
            // types.
            if (_subGarvimexVer == null) return 0;
            // Count() here is the LINQ count of the array. A two-part version such as "_2.12" has
            // no level 3, so GetSubGarvimexVer(3) returns 0 for it.
            if (nLevel <= 0 || nLevel > _subGarvimexVer.Count()) return 0;
            // Converts the 1-based level to the 0-based array index. Level 2 of "_2.12.1" reads
            // element 1, which is 12.
            return _subGarvimexVer[nLevel - 1];
        }

        /// <summary>
        /// 是否支持预约启动
        /// </summary>
        public bool EnableFreeTime 
        {
            get 
            {
                // Plus device types skip the version check. Other units need controller version
                // 2.11.1 or later.
                if (Common.DevType.IsPlus(DevType)) return true;
                // Any major part above 2 passes without looking at the others, so 3.0.0 is
                // enabled.
                if (GetSubGarvimexVer(1) > 2) return true;
                // With major 2, any minor part of 12 or more passes, whatever the patch part is.
                if (GetSubGarvimexVer(1) == 2 && GetSubGarvimexVer(2) > 11) return true;
                // Only 2.11.x needs the patch check: 2.11.0 gives false and 2.11.1 gives true. A
                // version that was never parsed reads as 0.0.0 and fails all three tests.
                if (GetSubGarvimexVer(1) == 2 && GetSubGarvimexVer(2) == 11 && GetSubGarvimexVer(3) >= 1) return true;
                return false;
            }
        }
        /// <summary>
        /// 是否支持升级smbus
        /// </summary>
        public bool EnableUpgradeSmbus
        {
            get
            {
                // Same gate as EnableNegativeRange: Plus types, or controller version 2.12.1 and
                // later.
                if (Common.DevType.IsPlus(DevType)) return true;
                // Tracing "_2.12.0": major 2 is not above 2, minor 12 is not above 12, and patch 0
                // is below 1, so the flag is false.
                if (GetSubGarvimexVer(1) > 2) return true;
                if (GetSubGarvimexVer(1) == 2 && GetSubGarvimexVer(2) > 12) return true;
                // For "_2.12.1-02a" the patch part reads 1, so this line returns true.
                if (GetSubGarvimexVer(1) == 2 && GetSubGarvimexVer(2) == 12 && GetSubGarvimexVer(3) >= 1) return true;
                return false;
            }
        }
        /// <summary>
        /// 是否支持负数量程 2.12.1-02
        /// </summary>
        public bool EnableNegativeRange
        {
            get
            {
                // The "-02" suffix in the summary cannot affect this check, because the version
                // parser drops everything after the '-' in each part.
                if (Common.DevType.IsPlus(DevType)) return true;
                if (GetSubGarvimexVer(1) > 2) return true;
                if (GetSubGarvimexVer(1) == 2 && GetSubGarvimexVer(2) > 12) return true;
                if (GetSubGarvimexVer(1) == 2 && GetSubGarvimexVer(2) == 12 && GetSubGarvimexVer(3) >= 1) return true;
                return false;
            }
        }
        /// <summary>
        /// 使能中位机支持版本
        /// </summary>
        private bool EnableVer(EnumGarvimexVer v)
        {
            // Plus types count as supporting every feature bit below Ver24. From Ver24 up they
            // must report the bit like any other unit.
            if (v < EnumGarvimexVer.Ver24 && Common.DevType.IsPlus(DevType)) return true;
            // A bit past the end of the reported code counts as unsupported. An empty code
            // therefore disables every feature gated here.
            if (_bitVer.Count > (int)v && _bitVer[(int)v]==true)
                return true;
            // Reached for non-Plus units whose bit is clear or missing, and for Plus units at
            // Ver24 or above whose bit is clear or missing.
            return false;
        }
        /// <summary>
        /// 是否支持控制工步中的 恒流和膨胀间隔电压 浮点数编辑
        /// </summary>
        public bool EnableFloatPressInCtrlStep
        {
            get
            {
                // Plus types return here before EnableVer is reached. EnableVer would also pass
                // them for Ver1.
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver1 is bit 0, the lowest bit of the first byte, so a support code starting with
                // 0x01 enables this flag.
                return EnableVer(EnumGarvimexVer.Ver1);
            }
        }
        /// <summary>
        /// 是否支持控制工步是否支持OCV&ACR
        /// </summary>
        public bool EnableOcvAcr
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Bit 0 gates this flag together with EnableFloatPressInCtrlStep and
                // EnableCapEnable, so one bit turns on all three.
                if (EnableVer(EnumGarvimexVer.Ver1))
                    return true;
                // The message logs the raw support code in hex so the missing bit can be checked
                // against the unit.
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:控制工步&如果工步是否支持OCV&ACR", StrChg.BufToStr16(_listGarvimexFunc.ToArray(),false)));
                // Each read of this property on an unsupported unit writes one log line. A caller
                // that polls it repeatedly logs once per read.
                return false;
            }
        }
        /// <summary>
        /// 是否支持容量使能
        /// </summary>
        public bool EnableCapEnable
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Same bit 0 as EnableOcvAcr, with its own log text when the bit is clear.
                if (EnableVer(EnumGarvimexVer.Ver1))
                    return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:是否支持容量使能", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持MES设置斜率
        /// </summary>
        public bool EnableSlope
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver2 is bit 1, mask 0x02 in the first byte. A code of {0x03} enables this flag
                // and the three Ver1 flags.
                return EnableVer(EnumGarvimexVer.Ver2);
            }
        }
        /// <summary>
        /// 是否支持IR条件 按照工步设置单独的CCR和DCR
        /// </summary>
        public bool EnalbeCycleIRSingleParam
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Shares bit 1 with EnableSlope and EnableZeroRecord, so the three always agree.
                return EnableVer(EnumGarvimexVer.Ver2);
            }
        }
        /// <summary>
        /// 是否支持设置中位机记录0时刻数据
        /// </summary>
        public bool EnableZeroRecord
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Same bit 1 as EnableSlope, but unlike it this flag logs when the bit is clear.
                if (EnableVer(EnumGarvimexVer.Ver2))
                    return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:是否设置中位机记录0时刻数据", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 异常保护新增CC相邻电压下降异常保护，以及新增的拖尾电芯功能变更到工步参数中
        /// </summary>
        public bool EnableTailBattery
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver3 is bit 2, mask 0x04 in the first byte. EnableAdjacentVoltDrop tests the
                // same bit.
                if (EnableVer(EnumGarvimexVer.Ver3))
                    return true;          
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:CC相邻电压下降异常保护", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 拖尾电芯功能变更到工步参数中
        /// </summary>
        public bool EnableAdjacentVoltDrop
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Same Plus check and same bit 2 as EnableTailBattery, so the two always return
                // the same value.
                if (EnableVer(EnumGarvimexVer.Ver3))
                    return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:拖尾电芯功能变更到工步参数中", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 解析BMS通讯数据
        /// </summary>
        public bool EnableBmsData
        {
            get
            {
                // This uses an ordinal cut on the DevType value rather than IsPlus. Types from
                // BTS720 upward are always enabled.
                if (DevType >= Common.DevType.type.BTS720) return true;
                
                // Below BTS720 the bit decides: Ver4 is bit 3, mask 0x08 in the first byte. Plus
                // types below BTS720 get no shortcut in this property, but still pass inside
                // EnableVer, which accepts Plus types below Ver24.
                return EnableVer(EnumGarvimexVer.Ver4);
            }
        }
        /// <summary>
        /// 恒压充电时电流突变超过百分比
        /// </summary>
        public bool EnableCVCurrRisePer
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Same bit 3 as EnableBmsData and EnableFixErrAuxVolt.
                if (EnableVer(EnumGarvimexVer.Ver4))
                    return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:恒压充电时电流突变超过百分比保护功能", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 修改辅助电压报警为README
        /// </summary>
        public bool EnableFixErrAuxVolt
        {
            get 
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                return EnableVer(EnumGarvimexVer.Ver4);
            }
        }
        /// <summary>
        /// 是否支持随机函数
        /// </summary>
        public bool EnableRandomFunc
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver5 is bit 4, mask 0x10 in the first byte.
                if (EnableVer(EnumGarvimexVer.Ver5)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:表达式是否支持随机函数", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持自由数据
        /// </summary>
        public bool EnableFreeData
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver6 is bit 5, mask 0x20 in the first byte.
                return EnableVer(EnumGarvimexVer.Ver6);
            }
        }
        /// <summary>
        /// 当layer不通讯时，设置关闭所有温箱 不会发给plc照明 子号由7改写为12
        /// </summary>
        public bool EnablePrtWhenPanErr
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver8 is bit 7, the top bit 0x80 of the first byte.
                return EnableVer(EnumGarvimexVer.Ver8);
            }
        }
        /// <summary>
        /// 是否支持通道空闲电压判断
        /// </summary>
        public bool EnableFreeCheckVolt
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver9 is bit 8, the first bit of the second byte. A code {0x00, 0x01} enables
                // this flag while every first-byte feature stays off. A one-byte code leaves it
                // off, because the bit set then has only 8 entries.
                if (EnableVer(EnumGarvimexVer.Ver9)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:是否支持通道空闲电压判断", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// bms通讯接收一包数据记录起止时间
        /// </summary>
        public bool EnableBmsCommTimeAdjacentInterval
        {
            get
            {
                if (DevType >= Common.DevType.type.BTS720) return true;
                // Ver10 is bit 9, mask 0x02 in the second byte. As in EnableBmsData, Plus types
                // below BTS720 still pass through EnableVer.
                return EnableVer(EnumGarvimexVer.Ver10);
            }
        }
        /// <summary>
        /// 增加新跟随工步协议及smbus条件   
        /// </summary>
        public bool EnableFollowStepSmbusCnd
        {
            get
            {
                if (DevType >= Common.DevType.type.BTS720) return true;
                // Ver12 is bit 11, mask 0x08 in the second byte.
                if (EnableVer(EnumGarvimexVer.Ver12)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:是否支持新跟随工步协议及smbus条件", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持水浸
        /// </summary>
        public bool EnableWater
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver13 is bit 12, mask 0x10 in the second byte, shared by EnableWater,
                // EnablePressureMap and EnableCurrTolerErrCountValue.
                return EnableVer(EnumGarvimexVer.Ver13);
            }
        }
        /// <summary>
        /// 是否支持压力分布图
        /// </summary>
        public bool EnablePressureMap
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                return EnableVer(EnumGarvimexVer.Ver13);
            }
        }
        /// <summary>
        /// 电流超差保护值
        /// </summary>
        public bool EnableCurrTolerErrCountValue
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                if(EnableVer(EnumGarvimexVer.Ver13)) return true;
                // Of the three Ver13 flags, only this one logs; the other two return false
                // silently.
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:电流超差保护异常点个数", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false; 
            }
        }
        /// <summary>
        /// 是否支持压力传感器条件
        /// </summary>
        public bool EnablePressureSensor
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver14 is bit 13, mask 0x20 in the second byte.
                if (EnableVer(EnumGarvimexVer.Ver14)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:压力传感器条件", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持真空氮气值
        /// </summary>
        public bool EnableVacuumN2Value
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver15 is bit 14, mask 0x40 in the second byte.
                if (EnableVer(EnumGarvimexVer.Ver15)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:真空氮气值", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持全局保护条件
        /// </summary>
        public bool EnableGlobalPrt
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver16 is bit 15, the top bit 0x80 of the second byte.
                if (EnableVer(EnumGarvimexVer.Ver16)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:全局保护条件", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 倍率工步参数
        /// </summary>
        public bool EnableCRate
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver18 is bit 17, mask 0x02 in the third byte, also read by EnableCPrt.
                if (EnableVer(EnumGarvimexVer.Ver18)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:倍率工步参数", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// -是否支持恒功率恒压工步
        /// </summary>
        public bool EnableCPCV
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver17 is bit 16, the first bit of the third byte, so this flag needs a support
                // code of at least three bytes.
                if (EnableVer(EnumGarvimexVer.Ver17)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:恒功率恒压工步", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 新电容量曲线
        /// </summary>
        public bool EnableCPrt
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Same bit 17 as EnableCRate, but no log line is written here.
                if (EnableVer(EnumGarvimexVer.Ver18)) return true;
                return false;
            }
        }
        /// <summary>
        /// 是否支持高度规
        /// </summary>
        public bool EnableHeightGuage
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver19 is bit 18, mask 0x04 in the third byte, shared with EnableUser100 and
                // EnableASCII.
                if (EnableVer(EnumGarvimexVer.Ver19)) return true;
                return false;
            }
        }
        /// <summary>
        /// 支持自定义参数设置User100
        /// </summary>
        public bool EnableUser100
        {
            get 
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                if (EnableVer(EnumGarvimexVer.Ver19)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:User100", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持ASCII码(处理国际通用不规范的条码，包括大小写英文字母、数字、符号及汉字字符)
        /// </summary>
        public bool EnableASCII
        {
            get
            {
                if (DevType >= Common.DevType.type.BTS720) return true;
                  
                // Below BTS720, Plus types still pass because Ver19 lies below Ver24 in EnableVer.
                // Other types need bit 18.
                if (EnableVer(EnumGarvimexVer.Ver19)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:ASCII", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持CanFD的devid256设备模式
        /// </summary>
        public bool EnableCanFdBinData
        {
            get
            {
                if (DevType >= Common.DevType.type.BTS720) return true;
                // Ver21 is bit 20, mask 0x10 in the third byte.
                if (EnableVer(EnumGarvimexVer.Ver21)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:CanFD", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持绝对时间判断截止条件
        /// </summary>
        public bool EnableCanCutoffAbsTime
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver20 is bit 19, mask 0x08 in the third byte.
                if (EnableVer(EnumGarvimexVer.Ver20)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:绝对时间截止", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 温箱温度映射
        /// </summary>
        public bool EnableTempModeMap
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver22 is bit 21, mask 0x20 in the third byte.
                if (EnableVer(EnumGarvimexVer.Ver22)) return true;
                return false;
            }
        }
        /// <summary>
        /// 电流电压跟随
        /// </summary>
        public bool EnableCurrVoltFollow
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver23 is bit 22, mask 0x40 in the third byte. It is the last bit for which
                // EnableVer still lets Plus types through.
                if (EnableVer(EnumGarvimexVer.Ver23)) return true;
                return false;
            }
        }
        /// <summary>
        /// 历史数据接续可配置状态是恢复还是停止
        /// </summary>
        public bool EnableHisContinueCustom
        {
            get 
            {
                // There is no Plus shortcut here, so Plus types also need bit Ver24 set.
                if (EnableVer(EnumGarvimexVer.Ver24)) return true;
                // Ver24 is bit 23, the top bit 0x80 of the third byte.
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:历史数据接续可配置状态是恢复还是停止", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持外部设备转换器相关功能
        /// </summary>
        public bool EnableAdapter
        {
            get
            {
                // From Ver24 on, EnableVer no longer accepts Plus types. This explicit check is
                // what keeps them enabled here; without it a Plus unit would need bit 24 set.
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver25 is bit 24, the first bit of the fourth byte.
                if (EnableVer(EnumGarvimexVer.Ver25)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:外部设备转换器相关功能", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// 是否支持外部设备转换器相关功能
        /// </summary>
        public bool EnableAdapterFun
        {
            get
            {
                if (Common.DevType.IsPlus(DevType)) return true;
                // Ver26 is bit 25, mask 0x02 in the fourth byte. It logs the same feature text as
                // EnableAdapter.
                if (EnableVer(EnumGarvimexVer.Ver26)) return true;
                LogFile.LogErr(string.Format("中位机上传功能支持码：0x{0},不支持功能:外部设备转换器相关功能", StrChg.BufToStr16(_listGarvimexFunc.ToArray(), false)));
                return false;
            }
        }
        /// <summary>
        /// Ver27 is bit 26, mask 0x04 in the fourth byte, shared with EnableCCDelaySampling.
        /// </summary>
        public bool EnableLastNCycleCap
        {
            get
            {
                // Features from Ver27 upward are gated only by the reported bit, whatever the
                // device type.
                if (EnableVer(EnumGarvimexVer.Ver27)) return true;
                return false;
            }
        }
        /// <summary>
        /// Reads the same bit 26 as EnableLastNCycleCap, so both flags always agree.
        /// </summary>
        public bool EnableCCDelaySampling
        {
            get
            {
                if (EnableVer(EnumGarvimexVer.Ver27)) return true;
                return false;
   
            }
        }
        /// <summary>
        /// 是否支持恢复4字节
        /// </summary>
        public bool EnableTestRecover
        {
            get
            {
                // Ver28 is bit 27, mask 0x08 in the fourth byte.
                if (EnableVer(EnumGarvimexVer.Ver28)) return true;
                return false;
            }
        }
        public bool EnableCV
        {
            get
            {
                // Ver29 is bit 28, mask 0x10 in the fourth byte.
                if (EnableVer(EnumGarvimexVer.Ver29)) return true;
                return false;
            }
        }
        /// <summary>
        /// 恒压充电：压差判断通道取电压相邻点还是开始与结束电压
        /// </summary>
        public bool EnableCC_DCPortDiffVolt
        {
            get
            {
                // Ver30 is bit 29, mask 0x20 in the fourth byte.
                if (EnableVer(EnumGarvimexVer.Ver30)) return true;
                return false;
            }
        }
        /// <summary>
        /// 增加工序模拟参数
        /// </summary>
        public bool EnableSimLimitVolt
        {
            get
            {
                // Ver31 is bit 30, mask 0x40 in the fourth byte.
                if (EnableVer(EnumGarvimexVer.Ver31)) return true;
                return false;
            }
        }
        /// <summary>
        /// 支持压力复判
        /// </summary>
        public bool EnablePressPrtSecondJudg 
        {
            get 
            {
                // Ver32 is bit 31, the top bit 0x80 of the fourth byte.
                if (EnableVer(EnumGarvimexVer.Ver32)) return true;
                return false;
            }
        }
        /// <summary>
        /// 支持新增关闭中位机功能
        /// </summary>
        public bool EnableCloseGarvimex
        {
            get
            {
                // Ver33 is bit 32, the first bit of a fifth byte. A four-byte code leaves this
                // flag and every later one off.
                if (EnableVer(EnumGarvimexVer.Ver33)) return true;
                return false;
            }
        }
        /// <summary>
        /// 条件中是否有容量保持率
        /// </summary>
        public bool EnableCapRetentionRate
        {
            get
            {
                // Ver34 is bit 33, mask 0x02 in the fifth byte.
                if (EnableVer(EnumGarvimexVer.Ver34)) return true;
                return false;
            }
        }
        /// <summary>
        /// 电压出现 2147483 负数，加个开关处理异常，保证现场设备不死机
        /// </summary>
        public bool EnableNegativeVolt 
        {
            get
            {
                // Ver35 is bit 34, mask 0x04 in the fifth byte.
                if (EnableVer(EnumGarvimexVer.Ver35)) return true;
                return false;
            }
        }
        /// <summary>
        /// 起始电压最大值判断截止
        /// </summary>
        public bool EnableFireComboPrt
        {
            get
            {
                // Ver36 is bit 35, mask 0x08 in the fifth byte, the highest bit any flag here
                // tests.
                if (EnableVer(EnumGarvimexVer.Ver36)) return true;
                return false;
            }
        }

        /// <summary>
        /// Starts empty, so every bit-gated feature is off until ListGarvimexFunc is assigned.
        /// </summary>
        private BitArray _bitVer = new BitArray(0);
 

        
        /// <summary>
        /// Kept alongside _bitVer so the log messages can print the raw bytes.
        /// </summary>
        private List<byte> _listGarvimexFunc = new List<byte>();

        #endregion
        /// <summary>
        /// 设备状态
        /// </summary>
        private byte _devStatus = DEV_OFFLINE;
        /// <summary>
        /// 设备在线
        /// </summary>
        public const byte DEV_ONLINE = 1;
        /// <summary>
        /// 设备不在线
        /// </summary>
        public const byte DEV_OFFLINE = 2;
        /// <summary>
        /// InitPlc must run first. The PlcTypee setter writes through to _plcStatus, which InitPlc
        /// creates.
        /// </summary>
        public Device()
        {
            InitPlc();
            // Sets the channel kind inherited from Channel to Dev, once the PLC objects exist.
            ChlType = Common.ChlType.type.Dev;
        }
        /// <summary>
        /// DevStatus is what sets the inherited IsOnline flag. The IsOnline checks of the PLC
        /// status objects read that flag through their parent.
        /// </summary>
        public byte DevStatus
        {
            get { return _devStatus;  }
            set 
            {
                // Stored as given, so DevStatus reads back even values other than the two
                // constants.
                _devStatus = value;
                // Only DEV_ONLINE marks the device online. DEV_OFFLINE and any other value mark it
                // offline.
                if (_devStatus == DEV_ONLINE)
                {
                    IsOnline = true;
                }
                else
                {
                    IsOnline = false;
                }
            }
        }
        private ushort _version;
        /// <summary>
        /// A plain 16-bit value with no parsing, unlike GarvimexVer.
        /// </summary>
        public ushort Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, and assignments are not checked.
        /// </summary>
        private string _IP = string.Empty;
        /// <summary>
        /// 通道IP
        /// </summary>
        public string IP
        {
            get { return _IP; }
            set { _IP = value; }
        }

        /// <summary>
        /// Get-or-add on DicZaldemexInfo. Callers fill the returned object in place, and the
        /// dictionary keeps the same reference.
        /// </summary>
        public ZaldemexInfo AddZaldemexInfo(int nZaldemexID)
        {
            // Repeated calls with the same ID return the same instance rather than replacing it.
            if (_dicZaldemexInfo.ContainsKey(nZaldemexID))
            {
                return _dicZaldemexInfo[nZaldemexID];
            }
            // A new entry starts with ZaldemexFunction 0 and empty Guid, GuidTime and Ver strings.
            ZaldemexInfo ret = new ZaldemexInfo();
            // The indexer assignment adds the key. The ContainsKey check above stops an existing
            // entry from being replaced.
            _dicZaldemexInfo[nZaldemexID] = ret;
            return ret;
        }
        /// <summary>
        /// Created with the device, so GlobPrt is never null unless a caller assigns null.
        /// </summary>
        private SysGlobalPrt _globPrt = new SysGlobalPrt();
        public SysGlobalPrt GlobPrt
        {
            get { return _globPrt; }
            set { _globPrt = value; }
        }
        private TempBoxMap _tempMap = new TempBoxMap();
        /// <summary>
        /// 温箱映射关系
        /// </summary>
        public TempBoxMap TempMap
        {
            get { return _tempMap; }
            set { _tempMap = value; }
        }
        /// <summary>
        /// Starts empty. Each key holds one list of mapping items for that other-device type.
        /// </summary>
        private Dictionary<OtherDev.type, List<TempBoxMapItem>> _dicOtherDevMap = new Dictionary<OtherDev.type, List<TempBoxMapItem>>();
        /// <summary>
        /// 在别的设备通道中的映射温箱 
        /// key 设备类型
        /// value:在当前设备所属的通道映射到的别的设备类型中的通道
        /// </summary>
        public Dictionary<OtherDev.type, List<TempBoxMapItem>> DicOtherDevMap
        {
            get { return _dicOtherDevMap; }
            set { _dicOtherDevMap = value; }
        }
        /// <summary>
        /// Keyed by unit ID like DicZaldemexInfo, but AddZaldemexInfo does not add to this map, so
        /// an ID can be present in one and absent from the other.
        /// </summary>
        private Dictionary<int, SysConfigParam.Language_Tpye> _zaldemexLanguange = new Dictionary<int, SysConfigParam.Language_Tpye>();
        /// <summary>
        /// 小位机语言，Key:小位机ID
        /// </summary>
        public Dictionary<int, SysConfigParam.Language_Tpye> ZaldemexLanguage
        {
            get { return _zaldemexLanguange; }
            set { _zaldemexLanguange = value; }
        }
        /// <summary>
        /// Filled through AddZaldemexInfo. Assigning DicZaldemexInfo replaces the whole map that
        /// AddZaldemexInfo then works on.
        /// </summary>
        private Dictionary<int, ZaldemexInfo> _dicZaldemexInfo = new Dictionary<int, ZaldemexInfo>();
        /// <summary>
        /// 小位机详细信息
        /// Key:小位机ID
        /// </summary>
        public Dictionary<int, ZaldemexInfo> DicZaldemexInfo
        {
            get { return _dicZaldemexInfo; }
            set { _dicZaldemexInfo = value; }
        }
        /// <summary>
        /// Held as object, so callers must cast it to the type named in the summary before use. It
        /// is null until assigned.
        /// </summary>
        private object _devInfoPlus;
        /// <summary>
        /// 设备详细信息
        /// 使用 TRespGetDeviceInfo
        /// </summary>
        public object DevInfoPlus
        {
            get { return _devInfoPlus; }
            set { _devInfoPlus = value; }
        }
        private string _garvimexGuid = string.Empty;
        /// <summary>
        /// 中位机guid
        /// </summary>
        public string GarvimexGuid
        {
            get { return _garvimexGuid; }
            set { _garvimexGuid = value; }
        }

        /// <summary>
        /// Backing text for the controller version. The setter also refreshes _subGarvimexVer,
        /// which the version-gated flags read.
        /// </summary>
        private string _garvimexVer = string.Empty;
        /// <summary>
        /// 中位机ver
        /// </summary>
        public string GarvimexVer
        {
            get { return _garvimexVer; }
            set 
            {
                // The text is stored before parsing, so GarvimexVer reads back exactly what was
                // assigned even when it has no '_'. A null assignment is stored first and then
                // throws at the Split below.
                _garvimexVer = value;

                // The part after the first '_' is split on '.'. For "_2.12.1-02a" this gives "2",
                // "12" and "1-02a".
                var vers = _garvimexVer.Split('_');//_2.12.1-02a
                // Without a '_' the previously parsed version parts are kept unchanged.
                if (vers.Count() > 1)
                {
                    // Only the second piece is used: in "A_2.12_B" the text "2.12" is parsed and
                    // "B" is ignored.
                    var subVers = vers[1].Split('.');
                    // A new array sized to the number of parts, so "_3.0" gives two levels and
                    // level 3 then reads 0.
                    _subGarvimexVer = new int[subVers.Count()];
                    // A part is read up to its '-': for "1-02a" level 3 reads 1. A part that
                    // does not parse as an integer is stored as 0.
                    for (int i = 0; i < subVers.Count(); i++)
                        Int32.TryParse(subVers[i].Split('-')[0], out _subGarvimexVer[i]);
                }
            }
        }
        private List<int> _listWater = new List<int>();
        /// <summary>
        /// 水浸列表
        /// </summary>
        public List<int> ListWater
        {
            get { return _listWater; }
            set { _listWater = value; }
        }

        private List<int> _listPressure = new List<int>();
        /// <summary>
        /// 压力传感器列表
        /// </summary>
        public List<int> ListPressure
        {
            get { return _listPressure; }
            set { _listPressure = value; }
        }

        private List<int> _listHeightGuage = new List<int>();
        /// <summary>
        /// 高度规列表
        /// </summary>
        public List<int> ListHeightGuage
        {
            get { return _listHeightGuage; }
            set { _listHeightGuage = value; }
        }

        private List<int> _listTempMode = new List<int>();
        /// <summary>
        /// 温箱映射列表
        /// </summary>
        public List<int> ListTempMode
        {
            get { return _listTempMode; }
            set { _listTempMode = value; }
        }


        private List<GarvimexItem> _listGarvimex = new List<GarvimexItem>();
        /// <summary>
        /// 中位机通道节点状态
        /// </summary>
        public List<GarvimexItem> ListGarvimex
        {
            get { return _listGarvimex; }
            set { _listGarvimex = value; }
        }
        private GarvimexStatus _garvimexStatus = new GarvimexStatus();
        /// <summary>
        /// 中位机工步状态
        /// </summary>
        public GarvimexStatus GarvimexStatuss
        {
            get 
            {
                return _garvimexStatus;
            }
            set { _garvimexStatus = value; }
        }
        public override string ToString()
        {
            // Shows only the device ID, for example in lists and logs.
            return string.Format("{0}", DevID);
        }
        /// <summary>
        /// 外部设备转换器接口类型
        /// </summary>
        private DevType.AdapterTypes _adapterType;
        public DevType.AdapterTypes AdapterType
        {
            get { return _adapterType; }
            set { _adapterType = value; }
        }
        /// <summary>
        /// 中位机ip(适配器独有)
        /// </summary>
        private string _adapterGarvimexIp = string.Empty;
        public string AdapterGarvimexIp
        {
            get { return _adapterGarvimexIp; }
            set { _adapterGarvimexIp = value; }
        }
        /// <summary>
        /// 中位机guid(适配器独有)
        /// </summary>
        public List<byte> _adapterGuid = new List<byte>();
        public List<byte> AdapterGuid
        {
            get { return _adapterGuid; }
            set { _adapterGuid = value; }
        }

        /// <summary>
        /// 小位机信息
        /// </summary>
        public class ZaldemexInfo
        {
            /// <summary>
            /// Bit mask of functions reported by this unit.
            /// </summary>
            public uint ZaldemexFunction { get; set; }
            /// <summary>
            /// Defaults to empty strings rather than null, so a new entry can be formatted without
            /// null checks.
            /// </summary>
            public string Guid { get; set; } = string.Empty;
            public string GuidTime { get; set; } = string.Empty;
            public string Ver { get; set; } = string.Empty;
        }

        /// <summary>
        /// 中位机功能支持码位
        /// </summary>
        private enum EnumGarvimexVer
        {
            /// <summary>
            /// Each value is a bit index into the support code. VerN is bit N-1, found in byte
            /// (N-1)/8 at mask 1 &lt;&lt; ((N-1) % 8). For example, Ver10 is bit 9, mask 0x02 in
            /// the second byte.
            /// </summary>
            Ver1 = 0,
            Ver2 = 1,
            Ver3 = 2,
            Ver4 = 3,
            Ver5 = 4,
            Ver6 = 5,
            Ver7 = 6,
            Ver8 = 7,
            Ver9 = 8,
            Ver10 = 9,
            Ver11 = 10,
            Ver12 = 11,
            Ver13 = 12,
            Ver14 = 13,
            Ver15 = 14,
            Ver16 = 15,
            Ver17 = 16,
            Ver18 = 17,
            Ver19 = 18,
            Ver20 = 19,
            Ver21 = 20,
            Ver22 = 21,
            Ver23 = 22,
            /// <summary>
            /// Ver24 is the boundary in EnableVer: values below it pass for Plus types without a
            /// reported bit.
            /// </summary>
            Ver24 = 23,
            Ver25 = 24,
            Ver26 = 25,
            Ver27 = 26,
            Ver28 = 27,
            Ver29 = 28,
            Ver30 = 29,
            Ver31 = 30,
            Ver32 = 31,
            Ver33 = 32,
            Ver34 = 33,
            Ver35 = 34,
            Ver36 = 35
        }
    }

}
