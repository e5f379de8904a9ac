/*
 * Carries the reply to a calibration command: device identity, box index, packet types, session
 * ID, result code, measured values and light states. A sender can give a wait time. The receiving
 * side then fills the fields, records the outcome with SetReplyType or one of the SetResp*
 * methods, and calls SetRespEvent. IsSendSuccess blocks on that event until it is signalled or the
 * wait time runs out. The outcome must be recorded before the event is set, because the waiter
 * reads it as soon as it wakes.
 */
using System;
using System.Threading;

namespace Common.NewCali
{
    /// <summary>
    /// 校准命令应答消息
    /// </summary>
    public class CaliCmdReplyMsg
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public CaliCmdReplyMsg()
        {
            // No event is created, so IsSendSuccess returns true at once and never waits.
            _waitTime = 0;
            _manualEvent = null;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="nWaitTime">等待应答的毫秒数，大于0时创建等待信号</param>
        public CaliCmdReplyMsg(int nWaitTime)
        {
            _waitTime = nWaitTime;
            // A wait time of zero or less leaves the event null, so IsSendSuccess reports true
            // even if no reply ever arrives.
            if (_waitTime > 0)
            {
                _manualEvent = new ManualResetEvent(false);
            }
        }

        private ManualResetEvent _manualEvent;
        private Int32 _waitTime;
        /// <summary>
        /// Changed only by the SetResp* methods, SetReplyType, and the timeout branch of
        /// WaitResult. IsSuccess and WaitResult read it.
        /// </summary>
        private CaliEnum.ReplyTypes _replyType;

        private DevType.type _devType;
        /// <summary>
        /// 设备类型
        /// </summary>
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        private UInt16 _devID;
        /// <summary>
        /// 设备ID
        /// </summary>
        public UInt16 DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        /// <summary>
        /// 设备UID
        /// </summary>
        public uint DevUid
        {
            // No field of its own: the getter packs DevType and DevID, and the setter splits a UID
            // back into those two properties.
            get { return ValueValidate.MakeDevUid((byte)DevType, DevID); }
            set
            {
                DevType = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value);
                DevID = ValueValidate.GetDevIDFromDevUid(value);
            }
        }

        private int _zaldemexIndex;
        /// <summary>
        /// 宽量程箱初始化ID；帧头值
        /// </summary>
        public int ZaldemexIndex
        {
            get { return _zaldemexIndex; }
            set { _zaldemexIndex = value; }
        }
        public int ZaldemexID
        {
            // ZaldemexID starts at 1 and ZaldemexIndex at 0; both read and write the same field.
            get { return _zaldemexIndex + 1; }
            set { _zaldemexIndex = value - 1; }
        }
        /// <summary>
        /// 指针板数据包类型
        /// </summary>
        public CaliEnum.CaliGarvimexPacketTypes GarvimexPacketType
        {
            get { return _garvimexPacketType; }
            set { _garvimexPacketType = value; }
        }
        /// <summary>
        /// 宽量程箱数据包类型
        /// </summary>
        public CaliEnum.CaliZaldemexPacketTypes ZaldemexPacketType
        {
            get { return _zaldemexPacketType; }
            set { _zaldemexPacketType = value; }
        }

        private UInt32 _sessionID;
        /// <summary>
        /// 触发本次报文的校准指令Session ID
        /// </summary>
        public UInt32 SessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private UInt32 _result;
        /// <summary>
        /// 结果0：成功，其他：失败
        /// </summary>
        public UInt32 Result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _rangeIndex;
        /// <summary>
        /// 量程索引
        /// </summary>
        public int RangeIndex
        {
            get { return _rangeIndex; }
            set { _rangeIndex = value; }
        }

        private int _segIndex;
        /// <summary>
        /// 区间索引
        /// </summary>
        public int SegIndex
        {
            get { return _segIndex; }
            set { _segIndex = value; }
        }

        private CaliEnum.StepADTypes _stepADType;
        /// <summary>
        /// 分压环境类型
        /// </summary>
        public CaliEnum.StepADTypes StepADType
        {
            get { return _stepADType; }
            set { _stepADType = value; }
        }

        /// <summary>
        /// Readings start at double.MinValue instead of 0, so a real reading of 0 can be told apart
        /// from one that was never set.
        /// </summary>
        private double _voltValue = double.MinValue;
        /// <summary>
        /// 返回的电压值
        /// </summary>
        public double VoltValue
        {
            get { return _voltValue; }
            set { _voltValue = value; }
        }

        private double _currValue = double.MinValue;
        /// <summary>
        /// 返回的电流值
        /// </summary>
        public double CurrValue
        {
            get { return _currValue; }
            set { _currValue = value; }
        }
        private double _tempValue = double.MinValue;
        /// <summary>
        /// 返回的温度值
        /// </summary>
        public double TempValue
        {
            get { return _tempValue; }
            set { _tempValue = value; }
        }

        private byte _greenStatus;
        /// <summary>
        /// 绿灯状态
        /// </summary>
        public byte GreenStatus
        {
            get { return _greenStatus; }
            set { _greenStatus = value; }
        }
        private byte _redStatus;
        /// <summary>
        /// 红灯状态
        /// </summary>
        public byte RedStatus
        {
            get { return _redStatus; }
            set { _redStatus = value; }
        }
        private byte _pwrStatus;
        /// <summary>
        /// 黄灯状态
        /// </summary>
        public byte PwrStatus
        {
            get { return _pwrStatus; }
            set { _pwrStatus = value; }
        }

        /// <summary>
        /// 设置指针板请求的状态
        /// </summary>
        private CaliEnum.CaliGarvimexPacketTypes _garvimexPacketType = CaliEnum.CaliGarvimexPacketTypes.CaliGarvimexPacketUndefined;

        /// <summary>
        /// 设置宽量程箱请求的状态
        /// </summary>
        private CaliEnum.CaliZaldemexPacketTypes _zaldemexPacketType;


        /// <summary>
        /// 判断是否成功
        /// </summary>
        /// <returns></returns>
        public bool IsSuccess()
        {
            // Only Success counts; Fail, Exception and Timeout all return false.
            if (_replyType == CaliEnum.ReplyTypes.Success)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 等待应答消息！
        /// </summary>
        /// <returns>true：成功，false：失败</returns>
        private bool WaitResult()
        {
            try
            {
                if (_manualEvent != null)
                {
                    // The event is manual-reset, so once set it stays signalled and every later
                    // wait on this message returns at once.
                    if (!_manualEvent.WaitOne(TimeSpan.FromMilliseconds(_waitTime)))
                    {
                        // The timeout overwrites the reply type, so IsSuccess also returns false
                        // afterwards.
                        _replyType = CaliEnum.ReplyTypes.Timeout;
                        return false;
                    }
                    else
                    {
                        // The event was signalled, but the result still depends on the recorded
                        // reply type. A reply marked Fail wakes the waiter and gives false.
                        if (_replyType == CaliEnum.ReplyTypes.Success)
                        {
                            return true;
                        }
                        return false;
                    }
                }
                else
                {
                    // With no event, success is reported without looking at the reply type.
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 设置应答消息事件
        /// </summary>
        public void SetRespEvent()
        {
            // Does nothing for a message built without a wait time.
            if (_manualEvent != null)
            {
                _manualEvent.Set();
            }
        }

        /// <summary>
        /// 设置成功
        /// </summary>
        public void SetRespSuccess()
        {
            _replyType = CaliEnum.ReplyTypes.Success;
        }
        /// <summary>
        /// 设置有错误时
        /// </summary>
        public void SetRespFail()
        {
            _replyType = CaliEnum.ReplyTypes.Fail;
        }
        /// <summary>
        /// 设置有异常时
        /// </summary>
        public void SetRespException()
        {
            _replyType = CaliEnum.ReplyTypes.Exception;
        }

        /// <summary>
        /// 设置应答消息类型
        /// </summary>
        /// <param name="bResult"></param>
        /// <param name="nResult"></param>
        public void SetReplyType(bool bResult, byte nResult)
        {
            if (bResult)
            {
                SetRespSuccess();
            }
            else
            {
                SetRespFail();
            }
            // Stores the raw code whatever the flag is. For example, SetReplyType(false, 3) gives
            // reply type Fail and Result 3.
            _result = nResult;
        }

        /// <summary>
        /// 是否发送成功
        /// </summary>
        /// <returns></returns>
        public bool IsSendSuccess()
        {
            return (WaitResult());
        }

    }
}
