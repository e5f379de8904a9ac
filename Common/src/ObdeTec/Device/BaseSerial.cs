/*
 * Wraps a System.IO.Ports.SerialPort built from stored port settings and gives subclasses byte and
 * ASCII-string read and write helpers, plus send-then-receive exchanges. Failures in Open, Close,
 * reads and writes are raised through NoticeEvent and turned into a failure result, null, an empty
 * string or false instead of being thrown. The polling Receive and ReceiveString overloads build
 * on the single-read ones, checking BytesToRead up to times times with interval milliseconds of
 * sleep between checks. The polling overloads read BytesToRead outside any try block, so Open must
 * have created the port before they are called. The send-and-receive members share one lock: they
 * drain stale input, write the request, then poll for the reply.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace ObdeTec.Device
{


    public class BaseSerial
    {
        #region Base属性
        /// <summary>
        /// Port settings taken from the constructor; Open passes them into each new SerialPort, so
        /// a change made by a subclass applies only from the next Open.
        /// </summary>
        protected string PortName { get; set; }
        protected int BaudRate { get; set; }
        protected int DataBits { get; set; }
        protected Parity Parity { get; set; }
        protected StopBits StopBits { get; set; }
        #endregion

        #region Base属性
        /// <summary>
        /// Null until the first Open; Open replaces it with a new instance whenever it is not open,
        /// and Close closes it but keeps the reference, so IsOpen then reads false.
        /// </summary>
        protected SerialPort SerialPortConnection;
        #endregion

        #region Base事件
        /// <summary>
        /// Raised on the calling thread for open, close, read and write failures, timeouts and
        /// stale-buffer warnings; Message carries text prefixed with or containing ID and, for
        /// failures, the full exception text.
        /// </summary>
        public event EventHandler<NoticeEventArgs> NoticeEvent;

        /// <summary>
        /// With no handler attached this does nothing, so failures are then visible only through
        /// return values.
        /// </summary>
        protected void Notice(NoticeCode code, object message = null)
        {
            if (NoticeEvent != null)
            {
                NoticeEvent(this, new NoticeEventArgs()
                {
                    Code = code,
                    Message = message
                });
            }
        }
        #endregion

        #region IsOpen
        /// <summary>
        /// False before the first Open, and after Close or any loss of the port, because it defers
        /// to the SerialPort's own IsOpen once an instance exists.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (SerialPortConnection == null)
                {
                    return false;
                }
                return SerialPortConnection.IsOpen;
            }
        }
        #endregion

        #region ID
        public string ID { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the settings; no SerialPort is created or opened until Open.
        /// </summary>
        public BaseSerial(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits)
        {
            PortName = portName;
            BaudRate = baudRate;
            DataBits = dataBits;
            Parity = parity;
            StopBits = stopBits;
            // Built once, e.g. portName "COM3" and baudRate 9600 give "COM3:9600"; later changes
            // to PortName or BaudRate do not update it.
            ID = PortName + ":" + BaudRate.ToString();
        }
        #endregion

        #region Open 打开连接
        /// <summary>
        /// Returns Success with Data false when the port is already open, Success with Data true
        /// when this call opened a new port, and Failure with Data false when opening threw, so
        /// callers must read Data to know whether this call opened it.
        /// </summary>
        public virtual OperateResult<bool> Open()
        {
            if (SerialPortConnection != null && SerialPortConnection.IsOpen)
            {
                //已经成功打开
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Success,
                    Message = ID + "重复请求打开",
                    Data = false
                };
            }
            try
            {
                // An earlier instance that is not open is closed before it is replaced, so it does
                // not linger alongside the new SerialPort for the same port name.
                if (SerialPortConnection != null)
                {
                    SerialPortConnection.Close();
                }
                SerialPortConnection = new SerialPort(PortName, BaudRate, Parity, DataBits, StopBits);
                SerialPortConnection.Open();
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Success,
                    Message = ID + "打开成功",
                    Data = true
                };
            }
            catch (Exception ex)
            {
                // The failure is both raised as a notice and returned, so a listener and the
                // caller each see it.
                Notice(NoticeCode.OpenFailed, ID + "打开异常：" + ex.ToString());
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Message = ID + "打开异常：" + ex.ToString(),
                    Data = false
                };
            }
        }
        #endregion

        #region Close 关闭连接
        /// <summary>
        /// Succeeds even when no port was ever created; the SerialPort object is kept, so a later
        /// Open builds a fresh one.
        /// </summary>
        public virtual OperateResult Close()
        {
            try
            {
                if (SerialPortConnection != null)
                {
                    SerialPortConnection.Close();
                }
                return new OperateResult()
                {
                    Code = ResultCode.Success,
                    Message = ID + "关闭成功"
                };
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.CloseFailed, ID + "关闭异常：" + ex.ToString());
                return new OperateResult()
                {
                    Code = ResultCode.Failure,
                    Message = ID + "关闭异常：" + ex.ToString()
                };
            }
        }
        #endregion

        #region IO相关
        #region 用于读

        #region Receive 接受
        /// <summary>
        /// 接受
        /// 方法立即返回
        /// </summary>
        /// <returns>接受到的数据</returns>
        protected byte[] Receive()
        {
            try
            {
                // Returns null rather than an empty array when nothing is buffered, which is why
                // the send-and-receive members test for both null and zero length.
                if (SerialPortConnection.BytesToRead == 0)
                {
                    return null;
                }
                // Reads only bytes already buffered, so the call returns without waiting for the
                // device.
                byte[] data = new byte[SerialPortConnection.BytesToRead];
                SerialPortConnection.Read(data, 0, SerialPortConnection.BytesToRead);
                return data;
            }
            catch (Exception ex)
            {
                // Any exception, including a NullReferenceException when Open has not created the
                // port, becomes a ReadFailed notice and a null result.
                Notice(NoticeCode.ReadFailed, "从" + ID + "接收数据异常：" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region ReceiveString 字符串型接受
        /// <summary>
        /// 字符串型接受
        /// 方法立即返回
        /// </summary>
        /// <returns>接受到的数据</returns>
        protected string ReceiveString()
        {
            try
            {
                // An empty string on no data spares the string overloads null checks; decoding is
                // ASCII, so bytes above 0x7F come back as '?'.
                if (SerialPortConnection.BytesToRead == 0)
                {
                    return string.Empty;
                }
                byte[] data = new byte[SerialPortConnection.BytesToRead];
                SerialPortConnection.Read(data, 0, SerialPortConnection.BytesToRead);
                return Encoding.ASCII.GetString(data);
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.ReadFailed, "从" + ID + "接收数据异常：" + ex.ToString());
                return string.Empty;
            }
        }
        #endregion

        #region Receive 接受
        /// <summary>
        /// 接受
        /// 方法立即返回
        /// </summary>
        /// <param name="length">要接收的长度</param>
        /// <returns>接受到的数据</returns>
        protected byte[] Receive(int length)
        {
            try
            {
                // Unlike the parameterless overload this reads a caller-given count; the polling
                // overloads call it with the current BytesToRead.
                byte[] data = new byte[length];
                SerialPortConnection.Read(data, 0, length);
                return data;
            }
            catch (Exception ex)
            {
                // A negative length makes the array allocation throw, which lands here as a
                // ReadFailed notice and a null result.
                Notice(NoticeCode.ReadFailed, "从" + ID + "接收数据异常：" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region ReceiveString 字符串型接受
        /// <summary>
        /// 字符串型接受
        /// 方法立即返回
        /// </summary>
        /// <param name="length">要接收的长度</param>
        /// <returns>接受到的数据</returns>
        protected string ReceiveString(int length)
        {
            try
            {
                // Same as the byte overload, but the result is decoded as ASCII and failure gives
                // an empty string.
                byte[] data = new byte[length];
                SerialPortConnection.Read(data, 0, length);
                return Encoding.ASCII.GetString(data);
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.ReadFailed, "从" + ID + "接收数据异常：" + ex.ToString());
                return string.Empty;
            }
        }
        #endregion

        #region Receive 接受
        /// <summary>
        /// 接受
        /// 方法接收数据延时一定次数且间隔一定时间，直到捕捉到一定标识返回，否则返回空
        /// </summary>
        /// <param name="endFlag">结束标识</param>
        /// <param name="interval">间隔时长，ms</param>
        /// <param name="times"> 接收次数</param>
        /// <returns>接受到的数据</returns>
        protected byte[] Receive(byte[] endFlag, int interval = 10, int times = 1)
        {
            // Without an end marker this falls back to the timed poll with isAllTimes false, which
            // stops at the first quiet poll after data has arrived.
            if (endFlag == null || endFlag.Length == 0)
            {
                return Receive(interval, times);
            }
            // A non-positive interval becomes 10 ms and times below 1 becomes 1, so at least one
            // poll always happens.
            if (interval <= 0)
            {
                interval = 10;
            }
            if (times < 1)
            {
                times = 1;
            }

            var list = new List<byte>();
            // The worst-case wait is about interval × times, e.g. interval 10 and times 50 poll
            // for roughly half a second before giving up.
            for (int i = 0; i < times; i++)
            {
                if (SerialPortConnection.BytesToRead > 0)
                {
                    // The null fallback lets a failed read add nothing rather than stop the
                    // accumulation.
                    list.AddRange(Receive(SerialPortConnection.BytesToRead) ?? new byte[0]);
                    // The whole accumulated buffer is searched on each pass, so a marker split
                    // across two reads is still found; everything received is returned, including
                    // the marker and any bytes after it.
                    if (Tools.ArraySubsetIndex(list.ToArray(), endFlag.ToArray()) > -1)
                    {
                        break;
                    }
                }
                // Sleeping after every poll, empty or not, is what turns times into a timeout.
                Thread.Sleep(interval);
            }
            // Only a fully empty result is reported as TimeOut; partial data without the marker is
            // returned with no notice after the last poll.
            if (list.Count == 0)
            {
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            return list.ToArray();
        }
        #endregion

        #region ReceiveString 字符串接受
        /// <summary>
        /// 字符串接受
        /// 方法接收数据延时一定次数且间隔一定时间，直到捕捉到一定标识返回，否则返回空
        /// </summary>
        /// <param name="endFlag">结束标识</param>
        /// <param name="interval">间隔时长，ms</param>
        /// <param name="times"> 接收次数</param>
        /// <returns>接受到的数据</returns>
        protected string ReceiveString(string endFlag, int interval = 10, int times = 1)
        {
            // A null or empty marker falls back to the timed string poll, which ends at the first
            // quiet poll after data.
            if (endFlag == null || endFlag.Length == 0)
            {
                return ReceiveString(interval, times);
            }
            // Same clamping as the byte version: interval 10 ms when non-positive, at least one
            // poll.
            if (interval <= 0)
            {
                interval = 10;
            }
            if (times < 1)
            {
                times = 1;
            }
            var sb = new StringBuilder();
            for (int i = 0; i < times; i++)
            {
                if (SerialPortConnection.BytesToRead > 0)
                {
                    sb.Append(ReceiveString(SerialPortConnection.BytesToRead));
                    // Searches all text gathered so far, so a marker split across reads still
                    // matches; the result keeps the marker and anything after it.
                    if (sb.ToString().IndexOf(endFlag) > -1)
                    {
                        break;
                    }
                }
                Thread.Sleep(interval);
            }
            // Only an empty result counts as a timeout; text lacking the marker is returned as is.
            if (sb.Length == 0)
            {
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            return sb.ToString();
        }
        #endregion

        #region Receive 接受
        /// <summary>
        /// 接受
        /// 方法接收数据延时一定次数且间隔一定时间，延时完成后返回
        /// </summary>
        /// <param name="interval">间隔时长，ms</param>
        /// <param name="times"> 接收次数</param>
        /// <param name="isAllTimes">是否接收完所有次数，默认false</param>
        /// <returns>接受到的数据</returns>
        protected byte[] Receive(int interval = 10, int times = 1, bool isAllTimes = false)
        {
            if (interval <= 0)
            {
                interval = 10;
            }
            if (times < 1)
            {
                times = 1;
            }

            var list = new List<byte>();
            // With isAllTimes every poll runs, so the call always takes about interval × times and
            // gathers everything that arrives in that window.
            if (isAllTimes)
            {
                for (int i = 0; i < times; i++)
                {
                    if (SerialPortConnection.BytesToRead > 0)
                    {
                        list.AddRange(Receive(SerialPortConnection.BytesToRead) ?? new byte[0]);
                    }
                    Thread.Sleep(interval);
                }
            }
            else
            {
                for (int i = 0; i < times; i++)
                {
                    // Otherwise one quiet interval after some data marks the end of the reply,
                    // e.g. data at polls 0 and 1 and nothing at poll 2 stops there even when times
                    // is 100; the list.Count check keeps the loop waiting while nothing has
                    // arrived yet.
                    if (SerialPortConnection.BytesToRead == 0 && i > 0 && list.Count > 0)
                    {
                        break;
                    }
                    if (SerialPortConnection.BytesToRead > 0)
                    {
                        list.AddRange(Receive(SerialPortConnection.BytesToRead) ?? new byte[0]);
                    }
                    Thread.Sleep(interval);
                }
            }
            // A timeout notice is raised only when no byte at all arrived across the polls.
            if (list.Count == 0)
            {
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            return list.ToArray();
        }
        #endregion

        #region ReceiveString 字符串接受
        /// <summary>
        /// 字符串接受
        /// 方法接收数据延时一定次数且间隔一定时间，延时完成后返回
        /// </summary>
        /// <param name="interval">间隔时长，ms</param>
        /// <param name="times"> 接收次数</param>
        /// <param name="isAllTimes">是否接收完所有次数，默认false</param>
        /// <returns>接受到的数据</returns>
        protected string ReceiveString(int interval = 10, int times = 1, bool isAllTimes = false)
        {
            if (interval <= 0)
            {
                interval = 10;
            }
            if (times < 1)
            {
                times = 1;
            }
            var sb = new StringBuilder();
            // Same two modes as the byte version: run every poll, or stop at the first quiet poll
            // once text has arrived.
            if (isAllTimes)
            {
                for (int i = 0; i < times; i++)
                {
                    if (SerialPortConnection.BytesToRead > 0)
                    {
                        sb.Append(ReceiveString(SerialPortConnection.BytesToRead));
                    }
                    Thread.Sleep(interval);
                }
            }
            else
            {
                for (int i = 0; i < times; i++)
                {
                    // The sb.Length check keeps the early stop from firing before any text has
                    // been received.
                    if (SerialPortConnection.BytesToRead == 0 && i > 0 && sb.Length > 0)
                    {
                        break;
                    }
                    if (SerialPortConnection.BytesToRead > 0)
                    {
                        sb.Append(ReceiveString(SerialPortConnection.BytesToRead));
                    }
                    Thread.Sleep(interval);
                }
            }
            if (sb.Length == 0)
            {
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            return sb.ToString();
        }
        #endregion

        #endregion

        #region 用于写

        #region Send 数据发送
        /// <summary>
        /// Null or empty input returns false without touching the port; a closed port or write
        /// timeout surfaces as a WriteFailed notice and false.
        /// </summary>
        protected bool Send(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }
            try
            {
                SerialPortConnection.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.WriteFailed, "向" + ID + "发送数据异常" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SendString 数据发送
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data">要发送的字符串</param>
        /// <returns>是否发送成功</returns>
        protected bool SendString(string data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }
            try
            {
                // Characters outside ASCII are sent as '?' bytes.
                var bts = Encoding.ASCII.GetBytes(data);
                SerialPortConnection.Write(bts, 0, bts.Length);
                return true;
            }
            catch (Exception ex)
            {
                Notice(NoticeCode.WriteFailed, "向" + ID + "发送数据异常" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region 发送并返回数据
        /// <summary>
        /// 发送并返回数据
        /// </summary>
        /// <param name="writeData">发送的数据</param>
        /// <param name="readEndFlag">读取数据的结束标识</param>
        /// <param name="readInterval">读取数据的开始延时多少时间读取一次</param>
        /// <param name="readTimes">读取数据的次数</param>
        /// <returns></returns>
        private readonly object writeSyncLock = new object();
        /// <summary>
        /// Holds writeSyncLock for the whole drain, write and read sequence, so two callers sharing
        /// this instance cannot interleave requests or take each other's replies; all four
        /// send-and-receive overloads use this lock, but the plain Send, SendString and Receive
        /// members do not.
        /// </summary>
        protected byte[] Send(byte[] writeData, byte[] readEndFlag, int readInterval = 10, int readTimes = 1)
        {
            lock (writeSyncLock)
            {
                // Drains anything already buffered before writing, so stale or unsolicited bytes
                // are discarded instead of being read as part of the reply; they are only reported
                // as a Warning notice.
                var bts = Receive();
                if (bts != null && bts.Length > 0)
                {
                    //第一次发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + Encoding.ASCII.GetString(bts));
                }
                // When the write fails the reply is not awaited, and null is returned once the
                // lock is released.
                if (Send(writeData))
                {
                    // The reply ends at the first poll whose gathered data contains readEndFlag,
                    // or after readTimes polls; an empty readEndFlag switches to quiet-poll
                    // termination.
                    return Receive(readEndFlag, readInterval, readTimes);
                }
            }
            return null;
        }

        /// <summary>
        /// 发送并返回字符串数据
        /// </summary>
        /// <param name="writeData">发送的数据</param>
        /// <param name="readEndFlag">读取数据的结束标识</param>
        /// <param name="readInterval">读取数据的开始延时多少时间读取一次</param>
        /// <param name="readTimes">读取数据的次数</param>
        /// <returns></returns>
        protected string SendString(string writeData, string readEndFlag, int readInterval = 10, int readTimes = 1)
        {
            // Same drain, write and read sequence as the byte version, on ASCII text, giving an
            // empty string when the write fails.
            lock (writeSyncLock)
            {
                var bts = Receive();
                if (bts != null && bts.Length > 0)
                {
                    //第一次发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + Encoding.ASCII.GetString(bts));
                }
                if (SendString(writeData))
                {
                    return ReceiveString(readEndFlag, readInterval, readTimes);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 发送并返回数据
        /// </summary>
        /// <param name="writeData">发送的数据</param>
        /// <param name="readInterval">读取数据的开始延时多少时间读取一次</param>
        /// <param name="readTimes">读取数据的次数</param>
        /// <param name="readIsAllTimes">读取次数是否读完</param>
        /// <returns></returns>
        protected byte[] Send(byte[] writeData, int readInterval = 10, int readTimes = 1, bool readIsAllTimes = false)
        {
            // The reply here has no end marker: with readIsAllTimes false it stops at the first
            // quiet poll after data, otherwise it waits all readTimes polls.
            lock (writeSyncLock)
            {
                var bts = Receive();
                if (bts != null && bts.Length > 0)
                {
                    //第一次发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + Encoding.ASCII.GetString(bts));
                }
                if (Send(writeData))
                {
                    return Receive(readInterval, readTimes, readIsAllTimes);
                }
            }
            return null;
        }

        /// <summary>
        /// 发送并返回字符串数据
        /// </summary>
        /// <param name="writeData">发送的数据</param>
        /// <param name="readInterval">读取数据的开始延时多少时间读取一次</param>
        /// <param name="readTimes">读取数据的次数</param>
        /// <param name="readIsAllTimes">读取次数是否读完</param>
        /// <returns></returns>
        protected string SendString(string writeData, int readInterval = 10, int readTimes = 1, bool readIsAllTimes = false)
        {
            lock (writeSyncLock)
            {
                // Drains through the string reader, so the stale-data warning shows the buffered
                // bytes already decoded as ASCII.
                var str = ReceiveString();
                if (str != null && str.Length > 0)
                {
                    //第一次发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + str);
                }
                if (SendString(writeData))
                {
                    // The returned text is whatever arrived before the polls ended; an empty
                    // string means both a timeout and a failed write.
                    return ReceiveString(readInterval, readTimes, readIsAllTimes);
                }
            }
            return string.Empty;
        }
        #endregion

        #endregion
        #endregion
    }
}
