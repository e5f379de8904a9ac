/*
 * Keeps one outgoing TCP connection to `ip:port` and hands every received chunk to subscribers of
 * `ClientAppEvent`. `StartRecv` runs `RecvThread` on a background thread. `RecvThread` connects,
 * publishes the new `stream`, and calls `ReceiveData` until the peer closes or a read fails. It
 * then reconnects unless `IsRescStop` is set. `Send` writes through the same `stream` field on a
 * separate thread, so sending works only after a connection exists. Errors go through `ErrorInfo`,
 * which logs them and raises `TcpConnectionChange`.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Common
{
    public class TcpNega
    {
        private NetworkStream stream;
        /// <summary>
        /// `RecvThread` reads `ip` and `port` each time it reconnects, so changing them takes
        /// effect on the next connection.
        /// </summary>
        public string ip;
        public int port;
        private Thread _threadRecv;
        private TcpClient tcpclient;
        /// <summary>
        /// Only the two catch blocks of `RecvThread` set this to true, so it means the receive
        /// thread has ended and will not reconnect.
        /// </summary>
        public bool isBreak;
        /// <summary>
        /// `RecvThread` clears this on start and checks it before each connection attempt;
        /// `StopRecvThread` sets it.
        /// </summary>
        public bool IsRescStop { get; private set; }

        /// <summary>返回tcpclient是否连接标志</summary>
        public bool IsTcpConnect
        {
            get
            {
                if (tcpclient != null && tcpclient.Connected)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>实时获取当前连接的TCP的IP套接字</summary>
        public string FireAlarmTcpIpAndProt
        {
            get
            {
                string str = string.Format("{0}:{1}", ip, port);

                return str;
            }
        }

        /// <summary>应用层委托声明</summary>
        /// <param name="msg">消息</param>
        public delegate void appMsg(byte[] msg);

        /// <summary>应用层接收数据事件</summary>
        public event appMsg ClientAppEvent;

        /// <summary>应用层接收日志信息数据事件</summary>
        public event Action < string > LogInfoEvent;

        public event Action TcpConnectionChange;

        /// <summary>构造函数</summary>
        /// <param name="port">端口</param>
        public TcpNega(string _ip, int _port)
        {
            ip = _ip;
            port = _port;
            isBreak = false;
        }
        /// <summary>发送指定字节数组</summary>
        /// <param name="msg">字节数组</param>
        public void Send(byte[] msg)
        {
            // Each call starts its own background thread, so two messages sent close together can
            // reach the socket in either order.
            var threadsend = new Thread(new ParameterizedThreadStart(SendMessage)) { IsBackground = true };
            threadsend.Start(msg);
        }
        /// <summary>启动发送</summary>
        /// <param name="obj">发送的字节数组内容数据</param>
        private void SendMessage(object obj)
        {
            try
            {
                BTS.RefreshLanguage(BTS.Language);

                byte[] msg = obj as byte[];
                // `stream` stays null until `RecvThread` has connected once, so sending before
                // that only logs an error.
                if (stream == null)
                {
                    ErrorInfo("发送信息错误：stream变量为空");
                    return;
                }
                stream.Write(msg, 0, msg.Length);
            }
            catch (System.IO.IOException ex)
            {
                ErrorInfo("发送信息错误：" + ex.Message);
            }
            catch (Exception ex)
            {
                ErrorInfo("发送信息错误：" + ex.ToString());
            }
        }
        /// <summary>外部启动连接</summary>
        public void StartRecv()
        {
            _threadRecv = new Thread(new ThreadStart(RecvThread)); //接收客户端信息
            _threadRecv.IsBackground = true;
            _threadRecv.Start();
        }

        /// <summary>外部停止TCP线程连接</summary>
        public void StopRecvThread()
        {
            Action action = () =>
            {
                // Disposing the stream and closing the client first makes a blocked `Read` fail.
                // Setting `IsRescStop` then keeps `RecvThread` from opening a new connection if
                // its loop comes around again before the abort.
                if (stream != null)
                    stream.Dispose();
                if (tcpclient != null)
                    tcpclient.Close();
                IsRescStop = true;
                if (_threadRecv != null && _threadRecv.IsAlive)
                {
                    _threadRecv.Abort();
                    _threadRecv = null;
                }
            };
            action.Invoke();
        }
        /// <summary>启动监听器线程</summary>
        private void RecvThread()
        {
            try
            {
                BTS.RefreshLanguage(BTS.Language);

                IsRescStop = false;

                while(true)
                {
                    if(IsRescStop)
                    {
                        break;
                    }

                    // The constructor connects synchronously. A refused or unreachable endpoint
                    // throws into the outer catch, which ends the thread with `isBreak` set and no
                    // retry.
                    tcpclient = new TcpClient(ip, port);
                    stream    = tcpclient.GetStream();
                    TcpConnectionChange?.Invoke();

                    // Returns when `Read` yields 0 bytes (peer closed) or after logging a read
                    // error; the loop then builds a fresh `TcpClient`.
                    ReceiveData();
                }
            }
            catch (ThreadAbortException)
            {
                ErrorInfo("接收数据线程方法：中断线程");
                isBreak = true;
            }
            catch (Exception ex)
            {
                ErrorInfo("接收数据线程方法错误异常：" + ex.ToString());
                isBreak = true;
            }
        }

        private void ReceiveData()
        {
            try
            {
                while(true)
                {
                    byte[] result = new byte[409600];
                    lock(stream)
                    {
                        int num = stream.Read(result, 0, result.Length);
                        if(num < 1)
                        {
                            return;
                        }

                        var handlers = ClientAppEvent;
                        if (handlers != null)
                        {
                            // Each handler runs asynchronously through `BeginInvoke` and gets its
                            // own array trimmed to `num`. For example, a 12-byte read hands every
                            // handler a separate 12-byte copy, so reuse of `result` cannot change
                            // what it sees.
                            foreach (appMsg handler in handlers.GetInvocationList())
                                handler.BeginInvoke(((byte[])result.Clone()).Skip(0).Take(num).ToArray(), null, null);
                        }
                    }
                }
            }
            catch(ThreadAbortException)
            {
                ErrorInfo("接收数据线程中断");
            }
            catch(Exception ex)
            {
                ErrorInfo("接收数据异常：" + ex.Message);
            }
        }

        private void ErrorInfo(string str)
        {
            LogInfoEvent?.Invoke(str);
            // Every logged error, including send failures, also raises `TcpConnectionChange`.
            TcpConnectionChange?.Invoke();

            LogFile.LogErr(str);
        }
    }
}
