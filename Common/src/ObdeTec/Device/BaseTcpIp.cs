/*
 * Drives one TcpClient to a fixed host and port: Open and Close manage the connection, a family of
 * read helpers pulls bytes or ASCII text off the client stream, and the locked Send/SendString
 * exchanges write a request and then poll for the reply. Errors become NoticeEvent notices, also
 * echoed to the console, plus OperateResult values or null/empty returns instead of thrown
 * exceptions. Reads come in three kinds: immediate reads of whatever Available reports,
 * fixed-length reads, and polling loops that sleep interval ms between up to times checks and stop
 * on an end marker, a quiet stream or a byte count. All helpers share the TcpIpConnection field,
 * and the exchanges also share writeSyncLock, so Open has to succeed before the unguarded readers
 * are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ObdeTec.Device
{


    /// <summary>
    /// Base class for TCP devices: same read, write and send-then-receive layout as BaseSerial,
    /// over one TcpClient stream.
    /// </summary>
    public class BaseTcpIp
    {
        #region Base属性
        /// <summary>
        /// Open reads Host and Port each time it builds a client, but ID is built only once, in the
        /// constructor, from the values passed there.
        /// </summary>
        protected string Host { get; set; }
        protected int Port { get; set; }
        #endregion

        #region Base属性
        /// <summary>
        /// Null before the first Open and after a failed Open; every Open that is not a repeat
        /// replaces it with a new TcpClient.
        /// </summary>
        protected TcpClient TcpIpConnection;
        #endregion

        #region Base事件
        /// <summary>
        /// Handlers run synchronously on the calling thread, and during the Send/SendString
        /// exchanges they run while writeSyncLock is held, so a slow handler delays the exchange.
        /// </summary>
        public event EventHandler<NoticeEventArgs> NoticeEvent;

        /// <summary>
        /// The message is boxed as object and shown on the console through string.Format, so any
        /// value's ToString text appears there.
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
            // Unlike BaseSerial, every notice is also written to the console, whether or not
            // anyone subscribes.
            Console.WriteLine(string.Format("{0} {1}", code, message));
        }
        #endregion

        #region IsOpen
        /// <summary>
        /// True only while a client exists, its socket exists and that socket reports Connected.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                // Client is checked first because Connected reads through it; Connected reflects
                // the last socket operation, not a live probe.
                if (TcpIpConnection == null || TcpIpConnection.Client == null)
                {
                    return false;
                }
                return TcpIpConnection.Connected;
            }
        }
        #endregion

        #region ID
        /// <summary>
        /// For example, host "localhost" with port 9000 gives "localhost:9000". It prefixes every
        /// notice and result message.
        /// </summary>
        public string ID { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the settings; no connection is attempted until Open is called.
        /// </summary>
        public BaseTcpIp(string host, int port)
        {
            Host = host;
            Port = port;
            ID = host + ":" + port.ToString();
        }
        #endregion

        #region Open 打开连接
        /// <summary>
        /// Data is true only when this call made a new connection, so callers can tell "newly
        /// connected" from "already connected".
        /// </summary>
        public virtual OperateResult<bool> Open()
        {
            // Reconnecting on an open link returns Success with Data = false, as in
            // BaseSerial.Open.
            if (TcpIpConnection != null && TcpIpConnection.Client != null && TcpIpConnection.Connected)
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
                if (TcpIpConnection != null)
                {
                    // Old client is closed before replacement; a TcpClient cannot connect again
                    // once closed.
                    TcpIpConnection.Close();
                }
                // Each attempt uses a fresh client rather than reusing the closed one.
                TcpIpConnection = new TcpClient();
                // Connect blocks the calling thread until the connection is made or fails with an
                // exception, which the catch below turns into a result.
                TcpIpConnection.Connect(Host, Port);
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Success,
                    Message = ID + "打开成功",
                    Data = true
                };
            }
            catch (Exception ex)
            {
                // On failure the field is cleared so IsOpen and the guarded reads and writes see
                // "not connected".
                TcpIpConnection = null;
                // The notice carries the full exception text with stack trace, while the returned
                // Message carries only ex.Message.
                Notice(NoticeCode.OpenFailed, ID + "打开异常：" + ex.ToString());
                return new OperateResult<bool>()
                {
                    Code = ResultCode.Failure,
                    Message = ID + "打开异常：" + ex.Message,
                    Data = false
                };
            }
        }
        #endregion

        #region Close 关闭连接
        /// <summary>
        /// Close leaves the field set, so a later Open goes through the replacement path and builds
        /// a new client. Close on a never-opened instance does nothing and still reports Success.
        /// </summary>
        public virtual OperateResult Close()
        {
            try
            {
                if (TcpIpConnection != null)
                {
                    TcpIpConnection.Close();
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
                // Null is checked here, but ReceiveString below reads Available without it and
                // reports a ReadFailed notice when not opened.
                if (TcpIpConnection == null || TcpIpConnection?.Available == 0)
                {
                    return null;
                }
                // The buffer is sized from Available at this moment; bytes that arrive later stay
                // on the stream for the next read.
                byte[] data = new byte[TcpIpConnection.Available];
                // NetworkStream.Read may return fewer bytes than asked; the byte count is not
                // checked.
                TcpIpConnection.GetStream().Read(data, 0, TcpIpConnection.Available);
                return data;
            }
            catch (Exception ex)
            {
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
                // Returns an empty string rather than null when nothing is waiting. The string
                // exchanges use this call to drain leftovers before they write.
                if (TcpIpConnection.Available == 0)
                {
                    return string.Empty;
                }
                byte[] data = new byte[TcpIpConnection.Available];
                TcpIpConnection.GetStream().Read(data, 0, TcpIpConnection.Available);
                // ASCII decoding turns any byte above 0x7F into '?', so binary replies should go
                // through the byte overloads.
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
                // Returns null when not connected; callers that pass the result to AddRange take
                // an empty array instead.
                if (TcpIpConnection == null || !TcpIpConnection.Connected)
                {
                    return null;
                }
                // The polling loops pass Available as length, so at least that many bytes are
                // already buffered and the read does not wait for more.
                byte[] data = new byte[length];
                TcpIpConnection.GetStream().Read(data, 0, length);
                return data;
            }
            catch (Exception ex)
            {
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
                // No connection check here; a short Read leaves zero bytes that decode to '\0'
                // characters at the end of the string.
                byte[] data = new byte[length];
                TcpIpConnection.GetStream().Read(data, 0, length);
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
            // A null or empty marker falls back to the quiet-stream poll with isAllTimes false.
            if (endFlag == null || endFlag.Length == 0)
            {
                return Receive(interval, times);
            }
            // Non-positive intervals become 10 ms and times below 1 become 1; for example interval
            // 0 and times 0 give one poll followed by a 10 ms sleep.
            if (interval <= 0)
            {
                interval = 10;
            }
            if (times < 1)
            {
                times = 1;
            }

            var list = new List<byte>();
            // The loop polls at most times passes, so the wait is bounded by about interval ×
            // times; for example 20 ms × 25 is about 500 ms plus read time.
            for (int i = 0; i < times; i++)
            {
                if (TcpIpConnection.Available > 0)
                {
                    list.AddRange(Receive(TcpIpConnection.Available) ?? new byte[0]);
                    // The match runs over the whole collected buffer, copied to an array on every
                    // pass, so a marker split across two chunks is still found.
                    if (Tools.ArraySubsetIndex(list.ToArray(), endFlag.ToArray()) > -1)
                    {
                        break;
                    }
                }
                // The sleep is skipped only on the pass that finds the marker, so a reply that
                // never holds the marker costs the full interval × times.
                Thread.Sleep(interval);
            }
            if (list.Count == 0)
            {
                // Only a completely empty result counts as a timeout; partial data without the
                // marker is returned without a notice.
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            // Bytes that came in the same chunk after the marker are returned too, not left on the
            // stream.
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
            if (endFlag == null || endFlag.Length == 0)
            {
                // An empty marker means: read until the stream goes quiet, using the same interval
                // and times.
                return ReceiveString(interval, times);
            }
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
                if (TcpIpConnection.Available > 0)
                {
                    sb.Append(ReceiveString(TcpIpConnection.Available));
                    // String.IndexOf(string) compares using the current culture. The whole
                    // accumulated text is searched each pass, so a marker split over two chunks
                    // still matches.
                    if (sb.ToString().IndexOf(endFlag) > -1)
                    {
                        break;
                    }
                }
                Thread.Sleep(interval);
            }
            if (sb.Length == 0)
            {
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            // The result may lack the marker if the polls ran out first; callers that need the
            // marker must check for it themselves.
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
            // isAllTimes true always waits the full interval × times and collects everything; for
            // example 10 ms × 5 takes about 50 ms even if the reply came at once.
            if (isAllTimes)
            {
                for (int i = 0; i < times; i++)
                {
                    if (TcpIpConnection.Available > 0)
                    {
                        list.AddRange(Receive(TcpIpConnection.Available) ?? new byte[0]);
                    }
                    Thread.Sleep(interval);
                }
            }
            else
            {
                for (int i = 0; i < times; i++)
                {
                    // Stops on the first quiet poll after data arrived. For example, with times 5
                    // and data on pass 0 only, pass 1 finds the stream empty and the loop ends
                    // after one interval. The i > 0 check keeps pass 0 from breaking.
                    if (TcpIpConnection.Available == 0 && i > 0 && list.Count > 0)
                    {
                        break;
                    }
                    if (TcpIpConnection.Available > 0)
                    {
                        list.AddRange(Receive(TcpIpConnection.Available) ?? new byte[0]);
                    }
                    Thread.Sleep(interval);
                }
            }
            if (list.Count == 0)
            {
                // The notice fires only when nothing arrived; a short reply is returned as it is.
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            return list.ToArray();
        }

        /// <summary>
        /// 接受
        /// 方法接收数据延时一定次数且间隔一定时间，达到指定长度后返回，否则全部，超时返回
        /// </summary>
        /// <param name="length">长度</param>
        /// <param name="interval">间隔时长，ms</param>
        /// <param name="times"> 接收次数</param>
        /// <param name="isAllTimes">是否接收完所有次数，默认false</param>
        /// <returns>接受到的数据</returns>
        protected byte[] Receive(uint length, int interval = 10, int times = 1, bool isAllTimes = false)
        {
            // Only this polled overload checks the connection up front and returns null instead of
            // an empty array.
            if (TcpIpConnection == null || !TcpIpConnection.Connected)
            {
                // An unconnected client returns null here, while the other polling readers return
                // an empty array or fail on the null field.
                return null;
            }
            if (interval <= 0)
            {
                interval = 10;
            }
            if (times < 1)
            {
                times = 1;
            }

            // length caps the result: the loop reads no more than length bytes in total and leaves
            // any surplus on the stream.
            var list = new List<byte>();
            if (isAllTimes)
            {
                for (int i = 0; i < times; i++)
                {
                    if (TcpIpConnection.Available > 0)
                    {
                        int len = TcpIpConnection.Available;
                        // Example: length 10, 6 already held, 8 available gives len 4, leaving the
                        // extra 4 bytes unread on the stream.
                        if (list.Count + TcpIpConnection.Available > length)
                        {
                            // The loop breaks as soon as list.Count reaches length, so here
                            // list.Count is below length and the computed len stays positive.
                            len = (int)(length - list.Count);
                        }
                        list.AddRange(Receive(len) ?? new byte[0]);
                        // Reaching length ends the wait at once, even in all-times mode. With
                        // length 0 the first read takes zero bytes and breaks, so the result is
                        // empty and a timeout notice is raised.
                        if (list.Count >= length) { break; }
                    }
                    Thread.Sleep(interval);
                }
            }
            else
            {
                for (int i = 0; i < times; i++)
                {
                    // Also stops early once data came and a later poll finds the stream quiet,
                    // even if length was not reached.
                    if (TcpIpConnection.Available == 0 && i > 0 && list.Count > 0)
                    {
                        break;
                    }
                    if (TcpIpConnection.Available > 0)
                    {
                        int len = TcpIpConnection.Available;
                        // The cap works as in the all-times branch: for example, length 10 with 6
                        // held and 8 available reads only 4.
                        if (list.Count + TcpIpConnection.Available > length)
                        {
                            len = (int)(length - list.Count);
                        }
                        list.AddRange(Receive(len) ?? new byte[0]);
                        // Whichever comes first ends the loop: reaching length here, or a quiet
                        // poll at the top of the loop.
                        if (list.Count >= length) { break; }
                    }
                    Thread.Sleep(interval);
                }
            }
            // A reply shorter than length is not flagged; only an empty one raises the timeout
            // notice.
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
            // Same two modes as the byte poll: all-times waits the full interval × times, and the
            // other mode stops at the first quiet poll after text arrived.
            if (isAllTimes)
            {
                for (int i = 0; i < times; i++)
                {
                    if (TcpIpConnection.Available > 0)
                    {
                        sb.Append(ReceiveString(TcpIpConnection.Available));
                    }
                    Thread.Sleep(interval);
                }
            }
            else
            {
                for (int i = 0; i < times; i++)
                {
                    // The i > 0 check keeps the first pass from ending the loop before anything
                    // has had a chance to arrive.
                    if (TcpIpConnection.Available == 0 && i > 0 && sb.Length > 0)
                    {
                        break;
                    }
                    if (TcpIpConnection.Available > 0)
                    {
                        sb.Append(ReceiveString(TcpIpConnection.Available));
                    }
                    Thread.Sleep(interval);
                }
            }
            if (sb.Length == 0)
            {
                // Callers get an empty string both on a timeout and when nothing was connected to
                // read from.
                Notice(NoticeCode.TimeOut, "从" + ID + "接收数据超时");
            }
            return sb.ToString();
        }
        #endregion

        #endregion

        #region 用于写

        #region Send 数据发送
        /// <summary>
        /// Returns true once the bytes are written; it does not wait for or check any answer from
        /// the device.
        /// </summary>
        protected bool Send(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }
            try
            {
                // Not connected gives false with no notice; the stream write only runs on a
                // connected client.
                if (TcpIpConnection == null || !TcpIpConnection.Connected)
                {
                    return false;
                }
                // The stream write returns once the bytes are handed to the socket, not when the
                // peer has read them.
                TcpIpConnection?.GetStream().Write(data, 0, data.Length);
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
            // Unlike Send, this overload has no connection check: an unopened client shows up as a
            // caught exception, giving a WriteFailed notice and false.
            if (data == null || data.Length == 0)
            {
                return false;
            }
            try
            {
                // Characters outside ASCII are sent as '?'.
                var bts = Encoding.ASCII.GetBytes(data);
                TcpIpConnection.GetStream().Write(bts, 0, bts.Length);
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
        /// <param name="sendData">发送的数据</param>
        /// <param name="receiveEndFlag">接收数据的结束标识</param>
        /// <param name="receiveInterval">接收数据的开始延时多少时间读取一次</param>
        /// <param name="receiveTimes">接收数据的次数</param>
        /// <returns></returns>
        private readonly object writeSyncLock = new object();
        /// <summary>
        /// The lock serialises exchanges per instance so one caller's reply is never read by
        /// another.
        /// </summary>
        protected byte[] Send(byte[] sendData, byte[] receiveEndFlag, int receiveInterval = 10, int receiveTimes = 1)
        {
            // The lock is held across the drain, the write and the whole polling wait, so a second
            // caller can wait up to the first caller's full read timeout.
            lock (writeSyncLock)
            {
                // Leftover bytes are drained and only warned about, so a late reply to an earlier
                // command does not end up in this one.
                var bts = Receive();
                if (bts != null && bts.Length > 0)
                {
                    //发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + Encoding.ASCII.GetString(bts));
                }
                // Send refuses null or empty data and an unconnected client, and in those cases no
                // reply is read and the method returns null.
                if (Send(sendData))
                {
                    return Receive(receiveEndFlag, receiveInterval, receiveTimes);
                }
            }
            // Null means nothing was sent; an empty array means it was sent but no reply arrived.
            return null;
        }

        /// <summary>
        /// 发送并返回字符串数据
        /// </summary>
        /// <param name="writeData">发送的数据</param>
        /// <param name="readEndFlag">接收数据的结束标识</param>
        /// <param name="readInterval">接收数据的开始延时多少时间读取一次</param>
        /// <param name="readTimes">接收数据的次数</param>
        /// <returns></returns>
        protected string SendString(string writeData, string readEndFlag, int readInterval = 10, int readTimes = 1)
        {
            // The text exchange drains leftovers as a string and includes them as text in the
            // warning notice.
            lock (writeSyncLock)
            {
                var str = ReceiveString();
                if (str != null && str.Length > 0)
                {
                    //发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + str);
                }
                if (SendString(writeData))
                {
                    return ReceiveString(readEndFlag, readInterval, readTimes);
                }
            }
            // An empty string here means the write failed; since an empty reply also gives an
            // empty string, callers cannot tell the two apart.
            return string.Empty;
        }

        /// <summary>
        /// 发送并返回数据
        /// </summary>
        /// <param name="sendData">发送的数据</param>
        /// <param name="receiveInterval">接收数据的开始延时多少时间读取一次</param>
        /// <param name="receiveTimes">接收数据的次数</param>
        /// <param name="receiveIsAllTimes">接收次数是否读完</param>
        /// <returns></returns>
        protected byte[] Send(byte[] sendData, int receiveInterval = 10, int receiveTimes = 1, bool receiveIsAllTimes = false)
        {
            // Same drain, write and read sequence as the marker version, but the reply is read
            // until the stream goes quiet or all polls are done.
            lock (writeSyncLock)
            {
                var bts = Receive();
                if (bts != null && bts.Length > 0)
                {
                    //第一次发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + Encoding.ASCII.GetString(bts));
                }
                if (Send(sendData))
                {
                    // readIsAllTimes true makes the exchange always take about receiveInterval ×
                    // receiveTimes, even when the reply arrives at once.
                    return Receive(receiveInterval, receiveTimes, receiveIsAllTimes);
                }
            }
            return null;
        }

        /// <summary>
        /// 发送并返回字符串数据
        /// </summary>
        /// <param name="writeData">发送的数据</param>
        /// <param name="readInterval">接收数据的开始延时多少时间读取一次</param>
        /// <param name="readTimes">接收数据的次数</param>
        /// <param name="readIsAllTimes">接收次数是否读完</param>
        /// <returns></returns>
        protected string SendString(string writeData, int readInterval = 10, int readTimes = 1, bool readIsAllTimes = false)
        {
            // Serialised on the same lock as the byte exchanges, so byte and text exchanges on one
            // instance never overlap.
            lock (writeSyncLock)
            {
                var str = ReceiveString();
                if (str != null && str.Length > 0)
                {
                    //第一次发送前，缓冲区应该是空的，如果第一次就不是空的，显示警告消息
                    Notice(NoticeCode.Warning, "向" + ID + "发送接收操作前缓冲区非空：" + str);
                }
                if (SendString(writeData))
                {
                    // With defaults of 10 ms and one poll, a device slower than about 10 ms to
                    // answer leaves its reply to be drained and warned about by the next exchange.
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
