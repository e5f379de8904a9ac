/*
 * Keeps a TCP client connection to one address and port and passes received bytes to a derived
 * class through OnRevData. StartConnect replaces any existing connection and turns on keep-alive.
 * StartRecv runs a background thread that reconnects whenever the connection check fails and
 * otherwise reads what is available. Both send overloads and the receive loop take the same lock,
 * and each send first discards unread bytes, so a reply read after a send belongs to that send.
 * Errors are logged and raised through LogErrEvent, often on the receive thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading;

namespace Common
{
    /// <summary>
    /// socket抽象基类
    /// </summary>
    public abstract class SocketTcpBase : IDisposable
    {
        /// <summary>
        /// 释放标志，false未释放,true已释放
        /// </summary>
        private bool _Disposed = false;
        private string _IP = string.Empty;

        /// <summary>
        /// StartConnect parses this with int.Parse, so a non-numeric value makes every connect
        /// attempt fail and be reported.
        /// </summary>
        private string _port = "8001";
        /// <summary>
        /// 读取锁
        /// </summary>
        object lockObj = new object();
        /// <summary>
        /// 抽象Tcp客户端
        /// </summary>
        private TcpClient _Client;
        /// <summary>
        /// TcpStream通讯流
        /// </summary>
        private NetworkStream _TcpStream;
        /// <summary>
        /// 接收数据线程
        /// </summary>
        private Thread _threadRecv;

        /// <summary>
        /// 错误信息回调
        /// </summary>
        public event Action<string> LogErrEvent;

        /// <summary>
        /// 抽象函数收到数据
        /// </summary>
        /// <param name="listRev">byte数据集</param>
        public abstract void OnRevData(List<byte> listRev);

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="ip">IP地址</param>
        /// <param name="strPort">端口号</param>
        public SocketTcpBase(string ip, string strPort)
        {
            _IP = ip;
            _port = strPort;
        }

        public string SvrPort
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// 是否连接
        /// </summary>
        public bool IsTcpConnect
        {
            // Checks local state only. IsSocketConnected adds a probe send on top of this check.
            get
            {
                if (_Client != null && _Client.Connected && _TcpStream != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 启动链接
        /// </summary>
        public void StartConnect()
        {
            try
            {
                // The old client and stream are closed first. If the new connect throws, both stay
                // null, so IsTcpConnect reads false and the receive thread tries again.
                CloseConnect();
                _Client = new TcpClient(_IP, int.Parse(_port));
                // The 12-byte KeepAlive buffer turns keep-alive on, with 3000 ms before the first
                // probe and 500 ms between probes.
                _Client.Client.IOControl(IOControlCode.KeepAliveValues, KeepAlive(1, 3000, 500), null);
                _Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                _TcpStream = _Client.GetStream();
            }
            catch (Exception ex)
            {
                SendErrTip(ex.ToString());
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data">byte数据</param>
        public virtual void SendData(byte[] data)
        {
            // When there is no connection, _Client is null. The resulting exception is reported
            // through SendErrTip, and the data is not sent.
            try
            {
                lock (lockObj)
                {
                    // Bytes that arrived before this send are read and dropped, so a later read
                    // does not take them as the peer's answer.
                    int staleCount = _Client.Available;
                    if (staleCount > 0)
                    {
                        byte[] bufDel = new byte[staleCount];
                        _TcpStream.Read(bufDel, 0, bufDel.Length);
                    }
                    _TcpStream.Write(data, 0, data.Length);
                }
            }
            catch (Exception ex)
            {
                SendErrTip(ex.ToString());
            }
        }

        /// <summary>
        /// 发送老版本数据
        /// </summary>
        public virtual bool SendData(byte[] data, ref List<byte> listRev, uint nTimeOut = 1000)
        {
            // Writes the request, then polls Available until bytes arrive or nTimeOut ms pass.
            // listRev gets only the bytes from the first non-empty read and stays unchanged on
            // timeout. The lock is held for the whole wait, which keeps the receive thread from
            // taking the reply.
            try
            {
                lock (lockObj)
                {
                    _TcpStream.ReadTimeout = (int)nTimeOut;
                    int staleCount = _Client.Available;
                    if (staleCount > 0)
                    {
                        byte[] bufDel = new byte[staleCount];
                        _TcpStream.Read(bufDel, 0, bufDel.Length);
                    }
                    _TcpStream.Write(data, 0, data.Length);
                    DateTime startReadTime = DateTime.Now;
                    while (true)
                    {
                        TimeSpan timeElapsed = DateTime.Now - startReadTime;
                        if (timeElapsed.TotalMilliseconds > nTimeOut)
                        {
                            return false;
                        }
                        int replyCount = _Client.Available;
                        if (replyCount > 0)
                        {
                            byte[] retContent = new byte[replyCount];
                            int readNum = _TcpStream.Read(retContent, 0, retContent.Length);
                            if (readNum >= 1)
                            {
                                listRev = retContent.Take(readNum).ToList<byte>();
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendErrTip("ServerBase::SendMes Exception:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 释放函数
        /// </summary>
        public void Dispose()
        {
            // Closes the stream and the client, then stops the receive thread. The flag makes any
            // later call do nothing.
            if (_Disposed == (false))
            {
                if (_TcpStream != null)
                {
                    _TcpStream.Close();
                }
                if (_Client != null)
                {
                    _Client.Close();
                }

                StopRecvThread();

                _Disposed = true;
            }
        }

        /// <summary>
        /// 开始接收数据
        /// </summary>
        public void StartRecv()
        {
            // The thread is a background thread, so it does not keep the process alive.
            _threadRecv = new Thread(new ThreadStart(RecvThread));
            _threadRecv.IsBackground = true;
            _threadRecv.Start();
        }

        /// <summary>
        /// 停止接收数据线程
        /// </summary>
        public void StopRecvThread()
        {
            try
            {
                // Abort raises ThreadAbortException in RecvThread. The inner catch rethrows it,
                // and the outer catch reports it once.
                if (_threadRecv != null && _threadRecv.IsAlive)
                {
                    _threadRecv.Abort();
                    _threadRecv = null;
                }
            }
            catch (Exception ex)
            {
                SendErrTip(ex.ToString());
            }
        }

        /// <summary>
        /// 连接检查
        /// </summary>
        public Boolean IsSocketConnected()
        {
            try
            {
                if (IsTcpConnect == false)
                {
                    return false;
                }
                Boolean isConnected = true;
                // A zero-byte non-blocking send probes the socket without sending data. The
                // finally block restores the blocking mode whatever the outcome.
                Boolean wasBlocking = _Client.Client.Blocking;
                try
                {
                    byte[] tmp = new byte[1];
                    _Client.Client.Blocking = false;
                    _Client.Client.Send(tmp, 0, SocketFlags.None);
                    isConnected = true;
                }
                catch (SocketException e)
                {
                    // A SocketException with native code 10035 still counts as connected; any
                    // other socket error counts as lost.
                    if (e.NativeErrorCode.Equals(10035))
                        isConnected = true;
                    else
                        isConnected = false;
                }
                finally
                {
                    _Client.Client.Blocking = wasBlocking;
                }
                return isConnected;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// 间隔检查设置
        /// </summary>
        private byte[] KeepAlive(int onOff, int keepAliveTime, int keepAliveInterval)
        {
            // Packs three 32-bit integers in machine byte order at offsets 0, 4 and 8: the on/off
            // flag, the idle time and the interval.
            byte[] buff = new byte[12];
            BitConverter.GetBytes(onOff).CopyTo(buff, 0);
            BitConverter.GetBytes(keepAliveTime).CopyTo(buff, 4);
            BitConverter.GetBytes(keepAliveInterval).CopyTo(buff, 8);
            return buff;
        }

        /// <summary>
        /// 接收数据线程
        /// </summary>
        private void RecvThread()
        {
            try
            {
                BTS.RefreshLanguage(BTS.Language);

                while (true)
                {
                    // A failed check reconnects and loops straight back, so the loop keeps
                    // retrying until a connection is made.
                    if (IsSocketConnected() == false)
                    {
                        StartConnect();
                        continue;
                    }
                    try
                    {
                        byte[] bufRecv = null;
                        int readNum = 0;
                        // Only the availability check and the read are locked. OnRevData runs
                        // outside the lock, so a slow handler does not hold up senders.
                        lock (lockObj)
                        {
                            // Reads exactly the bytes available now, so a message split across
                            // packets reaches OnRevData in more than one call.
                            int availableCount = _Client.Available;
                            if (availableCount > 0)
                            {
                                bufRecv = new byte[availableCount];
                                readNum = _TcpStream.Read(bufRecv, 0, bufRecv.Length);
                            }
                        }
                        if (readNum >= 1)
                        {
                            List<byte> listRev = bufRecv.Take(readNum).ToList();

                            OnRevData(listRev);
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        // Rethrown so that an abort leaves the loop instead of being treated as a
                        // read error.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // Other errors are reported, and the loop goes on.
                        SendErrTip("接收数据异常：" + ex.ToString());
                    }
                }
            }
            catch (ThreadAbortException)
            {
                SendErrTip("接收数据线程中断");
            }
            catch (Exception ex)
            {
                SendErrTip("接收数据异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        private void CloseConnect()
        {
            // Also clears both fields, which keeps IsTcpConnect false until a new connection
            // succeeds.
            if (_Client != null)
            {
                _Client.Close();
                _Client = null;
            }

            if (_TcpStream != null)
            {
                _TcpStream.Close();
                _TcpStream = null;
            }
        }

        /// <summary>
        /// LogErrEvent handlers run on the calling thread, which is the receive thread for receive
        /// errors.
        /// </summary>
        private void SendErrTip(string str)
        {
            LogFile.LogErr(str);
            LogErrEvent?.Invoke(str);
        }
    }

}
