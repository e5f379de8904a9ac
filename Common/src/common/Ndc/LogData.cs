/*
 * Holds one decoded device log record and classifies it according to the device family reported by
 * DevType. For 4S normal devices, a record carries BMS or adapter data only when WorkType is 255.
 * In that case the step type, the global variable and the adapter function index are packed into
 * bit fields of DCap and CEng. For Plus devices, the same questions are answered from LogCode and
 * from the Single fields Value1 and Value2. Each query method catches any exception, logs it with
 * LogFile.LogErr and returns a neutral result (false, 0 or undefine) in place of the exception.
 */
using System;
using System.Collections.Generic;

namespace Common.Ndc
{
    /// <summary>
    /// For Plus devices the display properties group the 1-based ChlID into units of eight: ChlID
    /// 11 gives UnitIDDisplay (11-1)/8+1 = 2 and ChlIDDisplay (11-1)%8+1 = 3. For other device
    /// types UnitID and ChlID are shown unchanged.
    /// </summary>
    public class LogData
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        private Byte _devType;
        public Byte DevType { get => _devType; set => _devType = value; }
        /// <summary>
        /// 设备id
        /// </summary>
        private UInt16 _devID;
        public UInt16 DevID { get => _devID; set => _devID = value; }
        /// <summary>
        /// 单元id
        /// </summary>
        private Byte _unitID;
        /// <summary>
        /// 通道号
        /// </summary>
        private Int32 _chlID;

        /// <summary>
        /// 单元id
        /// </summary>
        public Byte UnitID { get => _unitID; set => _unitID = value; }
        /// <summary>
        /// 总单元id
        /// </summary>
        public Int32 UnitIDDisplay => Common.DevType.IsPlus(_devType) ? ((ChlID - 1) / 8) + 1 : UnitID;
        /// <summary>
        /// 通道号 id
        /// </summary>
        public Int32 ChlID { get => _chlID; set => _chlID = value; }
        /// <summary>
        /// 总通道id
        /// </summary>
        public Int32 ChlIDDisplay => Common.DevType.IsPlus(_devType) ? ((ChlID - 1) % 8) + 1 : ChlID;

        private UInt32 _index;
        public UInt32 Index { get => _index; set => _index = value; }
        private UInt32 _seqID;
        public UInt32 SeqID { get => _seqID; set => _seqID = value; }
        /// <summary>
        /// Starts at DateTime.MinValue until a real time is assigned.
        /// </summary>
        private DateTime _time = DateTime.MinValue;
        public DateTime Time { get => _time; set => _time = value; }
        private UInt32 _logCode;
        public UInt32 LogCode { get => _logCode; set => _logCode = value; }
        private UInt64 _ceng;
        public UInt64 CEng { get => _ceng; set => _ceng = value; }
        private UInt64 _deng;
        public UInt64 DEng { get => _deng; set => _deng = value; }
        private Int32 _volt;
        public Int32 Volt { get => _volt; set => _volt = value; }
        private Int32 _curr;
        public Int32 Curr { get => _curr; set => _curr = value; }
        public Single Value1 { get; set; }
        public Single Value2 { get; set; }
        public Single Value3 { get; set; }
        public Single Value4 { get; set; }
        public Single Value5 { get; set; }
        public UInt32 LogIndex { get; set; }
        public UInt32 RealID { get; set; }
        public NdcDefine.NdcVer NdcVersion { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<Byte> ListReuse { get; set; } = new List<byte>();
        /// <summary>
        /// 变量：信息名
        /// </summary>
        public String SignalName { get; set; } = string.Empty;
        /// <summary>
        /// 变量：功能名
        /// </summary>
        public String FunName { get; set; } = string.Empty;
        /// <summary>
        /// 工步状态
        /// </summary>
        public UInt32 WorkType { get; set; }

        private UInt64 _ccap;
        public UInt64 CCap { get => _ccap; set => _ccap = value; }
        private UInt64 _dcap;
        public UInt64 DCap { get => _dcap; set => _dcap = value; }
        /// <summary>
        /// 判断日志记录是bms协议还是电化学设备协议
        /// </summary>
        /// <returns></returns>
        public bool HaveLogBMS()
        {
            try
            {
                if (Common.DevType.Is4SNormal(_devType))
                {
                    // Outside step state 255 a 4S record carries no BMS step, so it is rejected
                    // before DCap is read.
                    if (WorkType != 255)
                    {
                        return false;
                    }
                    // Bits 8–15 of DCap hold the step type, so DCap 0x123400 gives 0x34. A value
                    // matching none of the three cases falls through to false.
                    switch ((ConditionStep.type)((DCap >> 8) & 0xFF))
                    {
                        case ConditionStep.type.GARRAVEX:
                        case ConditionStep.type.SMBUS:
                        case ConditionStep.type.SmbusFloat:
                            return true;
                    }

                    return false;
                }
                else if (Common.DevType.IsPlus(_devType))
                {
                    //100372
                    //100284(预操作捕获)
                    if (_logCode == 100372 || _logCode == 100284)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {//预留
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and treated as "not a BMS record".
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取日志中的全局变量 仅对bms日志有效
        /// </summary>
        /// <returns></returns>
        public UInt32 GetGlobalVariable()
        {
            try
            {
                // Stays 0 for device types that are neither 4S normal nor Plus.
                UInt32 result = 0;
                if (Common.DevType.Is4SNormal(_devType))
                {
                    if (WorkType != 255)
                    {
                        return 0;
                    }
                    // Takes bits 16–31 of DCap, so DCap 0x123400 gives 0x12.
                    result = (UInt32)((DCap >> 16) & 0xFFFF);
                }
                else if (Common.DevType.IsPlus(_devType))
                {
                    // Plus devices carry the global variable in Value1, which is converted to
                    // UInt32 by BTS.ToUInt32.
                    result = BTS.ToUInt32(Value1);
                }
                return result;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 获取日志记录的工步类型
        /// </summary>
        /// <returns></returns>
        public ConditionStep.type GetConditionStep()
        {
            // Initialised to undefine so that the WorkType check, unmatched Plus log codes, other
            // device types and the catch block all return it.
            ConditionStep.type type = ConditionStep.type.undefine;
            try
            {
                if (Common.DevType.Is4SNormal(_devType))
                {
                    if (WorkType != 255)
                    {
                        return type;
                    }

                    // These are the same DCap bits 8–15 that HaveLogBMS and HaveAdapterLog read.
                    type = (ConditionStep.type)((DCap >> 8) & 0xFF);
                    return type;
                }
                else if (Common.DevType.IsPlus(_devType))
                {
                    //RS485_2适配器透传(100534)
                    //RS485_2转换(100528)
                    if (_logCode == 100534)
                    {
                        return ConditionStep.type.ExternalAdapter;
                    }
                    else if (_logCode == 100528)
                    {
                        return ConditionStep.type.AdapterConvert;
                    }
                    return type;
                }
                else
                {//预留
                    return type;
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return type;
            }
        }
        /// <summary>
        /// Returns the adapter function index. For 4S normal records in step state 255 this is the
        /// low 32 bits of CEng; for Plus devices it is Value2 converted by BTS.ToUInt32. In every
        /// other case, and on an exception, it returns 0.
        /// </summary>
        public UInt32 GetAdapterFunIndex()
        {
            try
            {
                UInt32 result = 0;
                if (Common.DevType.Is4SNormal(_devType))
                {
                    if (WorkType != 255)
                    {
                        return 0;
                    }

                    // The mask drops the upper 32 bits, so CEng 0x100000005 gives 5.
                    result = (UInt32)(CEng & 0xFFFFFFFF);
                }
                else if (Common.DevType.IsPlus(_devType))
                {
                    result = BTS.ToUInt32(Value2);
                }
                return result;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 判断是否属于适配器日志记录
        /// </summary>
        /// <returns></returns>
        public bool HaveAdapterLog()
        {
            try
            {
                if (Common.DevType.Is4SNormal(_devType))
                {
                    if (WorkType != 255)
                    {
                        return false;
                    }

                    // Reads the same step-type byte as GetConditionStep. For 4S devices this
                    // method is therefore true exactly when that method returns AdapterConvert or
                    // ExternalAdapter.
                    var stepType = (ConditionStep.type)((DCap >> 8) & 0xFF);
                    if (stepType == ConditionStep.type.AdapterConvert
                        || stepType == ConditionStep.type.ExternalAdapter)
                    {
                        return true;
                    }
                    return false;
                }
                else if (Common.DevType.IsPlus(_devType))
                {
                    //RS485_2适配器透传(100534)
                    //RS485_2转换(100528)
                    if (_logCode == 100528 || _logCode == 100534)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {//预留
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Failures are logged and reported as "not an adapter record".
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

    }
}
