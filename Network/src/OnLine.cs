/*
 * Keeps one outgoing TCP connection to a server alive and hands what arrives to subclasses and to
 * a parent object. Start launches two background threads. The worker thread (RunThread) reconnects
 * whenever the socket is down, calls ResendCmd each pass, sends heartbeats and runs OnTimer.
 * Receiving is asynchronous: WaitForData arms one BeginReceive at a time, and OnDataReceived
 * passes the bytes to OnReceive and then re-arms. Subclasses report events through the
 * SendMsgToParent overloads. These add them to a queue under _lockMsgToParent, and the dispatcher
 * thread (RunSendMsgParent) drains the queue every 100 ms into the OnLineMsg event.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common;

namespace Network
{
    public abstract class OnLine : IDisposable
    {
        private Socket _clientSocket = null;

        #region
        /// <summary>
        /// Per-receive state, passed as the AsyncState of BeginReceive. Each receive gets its own
        /// 4096-byte buffer and the socket it was issued on, so the callback ends the receive on
        /// that same socket.
        /// </summary>
        public class SocketPacket
        {
            public byte[] dataBuffer = new byte[4096];
            public Socket thisSocket;
        }
        #endregion

        /// <summary>
        /// Shared by all instances, so each new connection object takes the next OnLineIndex: the
        /// first gets 1, the second 2, and so on.
        /// </summary>
        private static Int32 SOCKET_ID = 1;

        private object _lockSocket = new object();

        //委托
        private AsyncCallback _pfnCallBack;

        //IP地址
        private string _IP = string.Empty;

        //端口
        protected string _port = "8001";
        public string Port
        {
            get { return _port; }
        }

        //是否正在尝试连接
        private bool _isConnecting = false;
        /// <summary>
        /// True only while ConnectSocket is inside its try block, so RunThread does not start a
        /// second connect while one is in progress.
        /// </summary>
        public bool Connecting
        {
            get { return _isConnecting; }
        }

        //最近一次接收数据的时间
        private DateTime _dateTimeLastRec = DateTime.Now;

        //打印时间
        private DateTime _dateTimeLastPrint = DateTime.Now;

        //线程睡眠间隔
        private int _threadSleep_ms = 1000;
        /// <summary>
        /// The heartbeat test in RunThread divides 10000 by this value. It must be between 1 and
        /// 10000, or each pass throws and only logs the exception.
        /// </summary>
        public int threadSleep_ms
        {
            get { return _threadSleep_ms; }
            set { _threadSleep_ms = value; }
        }

        //服务器IP
        public string SvrIP
        {
            get { return _IP; }
        }

        //是否已经连接
        public bool Connected
        {
            // Socket.Connected reflects the state at the last send or receive, so a dropped peer
            // is seen only after an I/O call or a zero-byte receive.
            get { return (_clientSocket != null) && (_clientSocket.Connected == true); }
        }

        private bool _isDisported = false;
        public bool IsDisported
        {
            get { return _isDisported; }
        }

        //计数器
        private int _threadRunIndex = 0;

        //线程
        private Thread _threadRecv = null;
        public Thread RecThread
        {
            get { return _threadRecv; }
        }

        //消息发送线程
        private Thread _threadSendMsgToParent = null;

        //锁（发送数据）
        private object _lockSend = new object();

        //消息事件（执行这个线程对象的工作者）
        public event NetMsg OnLineMsg;

        //父对象
        private object _parent = null;
        public object Parent
        {
            get { return _parent; }
        }

        public DateTime DateTimeLastRec
        {
            get { return _dateTimeLastRec; }
        }

        /// <summary>
        /// Written by the SendMsgToParent overloads on any thread and drained by the dispatcher
        /// thread; every access holds _lockMsgToParent.
        /// </summary>
        protected List<NetEvent> _listMsgToParent = new List<NetEvent>();
        protected object _lockMsgToParent = new object();

        private ulong _recPacketCount = 0;
        /// <summary>
        /// Counts consecutive connect attempts; ConnectSocket resets it to 0 on success.
        /// </summary>
        private int _connectCount = 0;
        public int ConnectCount
        {
            get { return _connectCount; }
        }

        //标识索引
        protected int _onlineIndex = 0;
        public int OnLineIndex
        {
            get { return _onlineIndex; }
        }

        #region 需要重载的方法
        //重发命令
        protected abstract void ResendCmd();

        //发送心跳
        protected abstract void SendCmdHeartBeat();

        //解析
        protected abstract void OnReceive(byte[] data, int nLen);

        //连接成功
        protected abstract void OnConnectSuccess();

        //断开连接
        protected abstract void OnDisconnet();
        #endregion

        private string _lastMsg = string.Empty;

        private DateTime _lastLogTime = DateTime.MinValue;

        private Common.SysConfigParam.Language_Tpye _language;

        //构造
        public OnLine(string strIP, object parent, bool bStart = true, Common.SysConfigParam.Language_Tpye language = default(Common.SysConfigParam.Language_Tpye))
        {
            // The index appears in every log line so that the output of several connections can be
            // told apart.
            _onlineIndex = SOCKET_ID++;
            _IP = strIP;
            _parent = parent;
            _language = language;
            LogNetwork.GetInstance().InitLog(LogFile.GetInstance().LogFileName + "NetWork");
            // Passing false lets a subclass set fields such as _port before the threads start;
            // OnLine9 does this.
            if (bStart)
            {
                Start();
            }
        }

        //析构
        public void Dispose()
        {
            // A second Dispose does nothing, because the flag is already set.
            if(IsDisported)
            {
                return;
            }
            // Dispose of unmanaged resources.
            LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 注销", _IP, _onlineIndex));
            // Set before the threads are stopped, so the dispatcher and SendMsgToParent_Fastest
            // stop invoking OnLineMsg from this point on.
            _isDisported = true;

            if ((_threadRecv != null) && (_threadRecv.IsAlive == true))
            {
                // Aborting raises ThreadAbortException in RunThread, which its outer catch logs as
                // the thread exiting.
                _threadRecv.Abort();
                _threadRecv = null;
            }
            if ((_threadSendMsgToParent != null) && (_threadSendMsgToParent.IsAlive == true))
            {
                // Not aborted: once this field no longer refers to the dispatcher thread, its
                // do-while condition fails and it exits after its current pass.
                _threadSendMsgToParent = null;
            }

            if (this._clientSocket != null)
            {
                this._clientSocket.Close();
                this._clientSocket = null;
                // OnDisconnet is called only when a socket existed, so a subclass clears its state
                // once here, not on every Dispose.
                OnDisconnet();
            }

            LogNetwork.GetInstance().Flush();

        }

        /// <summary>
        /// 开始
        /// </summary>
        public void Start()
        {
            LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 新建连接", SvrIP, _onlineIndex));

            // A thread is created only if its field is null, so calling Start again on a running
            // object starts no duplicates.
            if (_threadSendMsgToParent == null)
            {
                _threadSendMsgToParent = new Thread(RunSendMsgParent);
                _threadSendMsgToParent.IsBackground = true;
                _threadSendMsgToParent.Start();
            }

            if (_threadRecv == null)
            {
                _threadRecv = new Thread(RunThread);
                _threadRecv.IsBackground = true;
                _threadRecv.Start();
            }

            // Cleared after the threads start, so a restarted object delivers events again.
            _isDisported = false;
        }

        /// <summary>
        /// 运行线程
        /// </summary>
        private void RunThread()
        {
            try
            {
                Common.BTS.RefreshLanguage(_language, null);

                System.Threading.Thread.Sleep(100);

                LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 启动线程", _IP, _onlineIndex));

                while (true)
                {
                    try
                    {
                        _threadRunIndex++;

                        //连接网络
                        if (!Connected && !Connecting)
                        {
                            // Disconnect first closes any stale socket and fires OnDisconnet, so
                            // the subclass resets its state before ConnectSocket builds a fresh
                            // socket.
                            Disconnect();
                            ConnectSocket();
                        }

                        if (Connected)
                        {
                            //重发命令
                            ResendCmd();

                            //发送心跳
                            if (_threadRunIndex % (10000 / _threadSleep_ms) == 0)
                            {
                                // With the default 1000 ms sleep, 10000 / 1000 = 10, so a
                                // heartbeat goes out every tenth pass, about every 10 s. With 500
                                // ms it is every 20th pass, which is still about 10 s.
                                SendCmdHeartBeat();
                            }
                        }

                        //定时器
                        OnTimer();
                    }
                    catch (ThreadAbortException)
                    {
                        // Rethrown so the abort is not logged as an error here and instead leaves
                        // the loop through the outer catch.
                        throw;
                    }
                    catch (Exception e)
                    {
                        LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
                    }

                    //控制线程运行频率
                    System.Threading.Thread.Sleep(_threadSleep_ms);
                }
            }
            catch (ThreadAbortException)
            {
                LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 退出网络线程", _IP, _onlineIndex));
            }
            catch (Exception e)
            {
                LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
            }
        }

        //定时器
        virtual protected void OnTimer()
        {
            using (FuncTime funcTime = new FuncTime("OnLine OnTime", 1000))
            {
                // Logs the running count of receive callbacks at most once every 5 minutes; the
                // count is never reset.
                if ((DateTime.Now - _dateTimeLastPrint).TotalMinutes >= 5)
                {
                    LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 接收数据包个数:{2}", _IP, _onlineIndex, _recPacketCount));
                    _dateTimeLastPrint = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        protected void ConnectSocket()
        {
            using (FuncTime funcTime = new FuncTime(string.Format("ConnectSocket,OnLineIndex:{0},IP:{1}", _onlineIndex, _IP), 10, false))
            {
                try
                {
                    // Incremented before any step that can fail, so failed attempts accumulate
                    // until one succeeds.
                    _connectCount++;

                    _isConnecting = true;

                    if (_clientSocket == null)
                    {
                        // A socket is created only when none exists; Disconnect nulls it after a
                        // failure, so each retry from RunThread gets a new socket.
                        _clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    }

                    IPAddress ipAddress = IPAddress.Parse(SvrIP);
                    int port = int.Parse(Port);
                    IPEndPoint ipEndpoint = new IPEndPoint(ipAddress, port);
                    // A blocking connect: the worker thread sends no heartbeats and runs no
                    // OnTimer until it returns or throws.
                    _clientSocket.Connect(ipEndpoint);
                    _isConnecting = false;
                    if (_clientSocket.Connected)
                    {
                        _connectCount = 0;
                        LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 连接成功", _IP, _onlineIndex));
                        //注册数据接收回调函数
                        WaitForData();

                        // Runs after WaitForData has armed the receive, so any reply to what the
                        // subclass sends here has a pending read to land in.
                        OnConnectSuccess();
                    }
                    else
                    {
                        LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} 连接失败", _IP, _onlineIndex));
                    }
                }
                catch (SocketException e)
                {
                    LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
                }
                catch (Exception e)
                {
                    // A malformed SvrIP or Port makes IPAddress.Parse or int.Parse throw a
                    // non-socket exception, which is logged here, and the next pass tries again.
                    LogErr(e.ToString());
                }
                finally
                {
                    // Runs on every path, including exceptions, so RunThread never stays locked
                    // out of reconnecting.
                    _isConnecting = false;
                }
            }
        }

        //断开连接
        public void Disconnect()
        {
            try
            {
                // Does nothing when there is no socket, so later calls after a disconnect neither
                // log nor fire OnDisconnet.
                if (_clientSocket != null)
                {
                    LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 断开连接", _IP, _onlineIndex));

                    if (_clientSocket != null)
                    {
                        // Closing the socket also ends any pending BeginReceive; its callback then
                        // sees ObjectDisposedException.
                        _clientSocket.Close();
                        _clientSocket = null;
                    }

                    OnDisconnet();

                    LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 响应断开连接", _IP, _onlineIndex));
                }
            }
            catch (Exception e)
            {
                LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
            }
        }

        //接收数据回调函数
        public void WaitForData()
        {
            if (_clientSocket == null)
            {
                LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} _clientSocket == null", _IP, _onlineIndex));
                return;
            }

            try
            {
                // Set up the callback to receive data  
                if (_pfnCallBack == null)
                {
                    // The delegate is created once and reused for every receive on this object.
                    _pfnCallBack = new AsyncCallback(this.OnDataReceived);
                }

                // A fresh packet for each call, so the buffer being filled is never the one the
                // previous callback is still parsing.
                SocketPacket theSocPkt = new SocketPacket();
                theSocPkt.thisSocket = _clientSocket;

                _clientSocket.BeginReceive(theSocPkt.dataBuffer, 0,
                theSocPkt.dataBuffer.Length,
                SocketFlags.None, _pfnCallBack, theSocPkt);
            }
            catch (SocketException se)
            {
                // A receive that cannot even be started is treated as a lost connection; RunThread
                // reconnects on its next pass.
                Disconnect();
                
                LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} {2}", _IP, _onlineIndex, se.ToString()));
            }
            catch (Exception e)
            {
                LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
            }
        }

        protected void LogNetWork(Log.Leaver leaver, string str)
        {
            LogNetwork.GetInstance().WriteLine(leaver, str);
            // Each network log line is also copied to the general debug log.
            LogFile.LogDebug(str);
        }

        //数据接收
        public void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                // Runs on the thread that completes the receive. This counts callbacks, including
                // zero-byte and failed ones, not parsed packets.
                _recPacketCount++;

                _dateTimeLastRec = DateTime.Now;
                SocketPacket theSocPkt = (SocketPacket)asyn.AsyncState;
                // The socket stored in the state is used, not _clientSocket, because the field may
                // already be null or replaced.
                int iRx = theSocPkt.thisSocket.EndReceive(asyn);
                // A zero-byte result means the peer closed the connection. The read is not
                // re-armed, and RunThread reconnects.
                if (iRx <= 0)
                {
                    LogHit(string.Format("断开连接"));
                    Disconnect();
                    return;
                }
                OnReceive(theSocPkt.dataBuffer, iRx);
                // Re-armed only after OnReceive returns, so only one receive is outstanding at a
                // time. OnReceive is therefore never entered concurrently for this connection.
                WaitForData();
            }
            catch (ObjectDisposedException)
            {
                // Expected after Disconnect or Dispose closes the socket while a receive is
                // pending.
                LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} 断开服务器 Socket已经关闭", SvrIP, _onlineIndex));
                LogHit(string.Format("断开连接"));
                Disconnect();
            }
            catch (SocketException se)
            {
                // Only error code 10054 leads to a disconnect. Any other socket error is only
                // logged, and the receive is not re-armed on this path.
                if (se.ErrorCode == 10054)
                {
                    LogErr(string.Format("断开连接"));
                    Disconnect();
                }
                else
                {
                    LogErr(se.ToString());
                }
            }
            catch (Exception e)
            {
                // Any other failure, including an exception thrown from a subclass's OnReceive,
                // drops the connection.
                LogErr(e.ToString());
                Disconnect();
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="byData"></param>
        protected void SendData(byte[] byData)
        {
            try
            {
                if ((_clientSocket != null) && (_clientSocket.Connected))
                {
                    int nLen = 0;
                    // Serializes Send, so frames from the worker thread (resends, heartbeats) and
                    // from other callers do not interleave on the stream.
                    lock (_lockSend)
                    {
                        nLen = _clientSocket.Send(byData);
                    }

                    // Failures are only logged; the caller receives no result.
                    if (nLen <= 0)
                    {
                        LogNetWork(Log.Leaver.ERROR, string.Format("{0} OnLineIndex:{1} 发送数据包长度为0", SvrIP, _onlineIndex));
                    }
                }
                else
                {
                    // Data sent while disconnected is dropped, not queued.
                    LogErr("连接断开，发送数据失败");
                }
            }
            catch (Exception e)
            {
                LogErr(e.ToString());
            }
        }

        /// <summary>
        ///  消息抛送线程
        /// </summary>
        private void RunSendMsgParent()
        {
            try
            {
                Common.BTS.RefreshLanguage(_language, null);

                // The loop runs only while the field still refers to this thread; Dispose nulls it
                // to end the loop.
                do
                {
                    System.Threading.Thread.Sleep(100);
                    // Each pass delivers everything queued during the previous 100 ms.
                    SendMsgToParent();
                } while (_threadSendMsgToParent == Thread.CurrentThread);
            }
            catch (ThreadAbortException)
            {
                LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 退出网络消息抛送线程", _IP, _onlineIndex));
            }
            catch (Exception e)
            {
                LogNetWork(Log.Leaver.ERROR, string.Format("RunSendMsgParent {0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
            }
        }

        //统一抛送消息给父对象（在本线程中执行）
        private void SendMsgToParent()
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineIndex:{0} 统一转发网络消息", _onlineIndex), 1000))
            {
                try
                {
                    List<NetEvent> listMsg = new List<NetEvent>();

                    //提取消息
                    lock (_lockMsgToParent)
                    {
                        // The pending events are swapped out under the lock, and handlers are
                        // invoked after it is released. Producers therefore never wait on a slow
                        // handler, and a handler may queue new events without deadlocking.
                        listMsg.AddRange(_listMsgToParent);
                        _listMsgToParent.Clear();
                    }

                    //是否回调
                    if ((OnLineMsg == null) || (IsDisported == true))
                    {
                        // The batch has already been removed, so with no subscriber or after
                        // Dispose those events are discarded.
                        return;
                    }

                    // Only unusually large batches, over 1000 events, are logged.
                    if (listMsg.Count > 1000)
                    {
                        LogNetWork(Log.Leaver.INFO, string.Format("{0} OnLineIndex:{1} 本次统一转发消息个数:{2}", _IP, _onlineIndex, listMsg.Count));
                    }

                    //发送消息到父对象
                    foreach (NetEvent netEvent in listMsg)
                    {
                        // Checked again for each event, so a Dispose during a long batch stops
                        // delivery partway through.
                        if (OnLineMsg == null || IsDisported)
                        {
                            return;
                        }

                        // If a handler throws, the catch below logs the exception, and the rest of
                        // this batch is lost.
                        OnLineMsg.Invoke(netEvent);
                    }
                }
                catch (System.Threading.ThreadAbortException tae)
                {
                    throw tae;
                }
                catch (Exception e)
                {
                    LogNetWork(Log.Leaver.ERROR, string.Format("SendMsgToParent {0} OnLineIndex:{1} {2}", _IP, _onlineIndex, e.ToString()));
                }
            }
        }

        //没有调试状态下,直接抛消息给主线程
        protected void SendMsgToParent_Fastest(NetEvent.type t, byte btDevType, UInt16 sDevID, byte btUnitID, object obj1, object obj2 = null, object obj3 = null)
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineIndex:{0} 转发网络消息{1}", _onlineIndex, t), 1000))
            {
                try
                {
                    // Bypasses the queue: the handler runs on the calling thread, such as the
                    // receive callback, so this event may reach handlers before events queued
                    // earlier.
                    NetEvent netEvent = new NetEvent();
                    netEvent.SvrIP = _IP;
                    netEvent.DevID = sDevID;
                    netEvent.DevType = btDevType;
                    netEvent.UnitID = btUnitID;
                    netEvent.MsgType = t;
                    netEvent.Client = this;
                    netEvent.Msg1 = obj1;
                    netEvent.Msg2 = obj2;
                    netEvent.Msg3 = obj3;

                    //是否回调
                    if (OnLineMsg == null || IsDisported)
                    {
                        return;
                    }

                    OnLineMsg.Invoke(netEvent);
                }
                catch (ObjectDisposedException ex)
                {
                    LogDebug(ex.ToString());
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("SendMsgToParent_Fastest:{0}", e.ToString()));
                }
            }
        }

        //转发消息给父对象
        protected void SendMsgToParent(NetEvent.type t)
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineIndex:{0} 转发网络消息{1}", _onlineIndex, t), 1000))
            {
                try
                {
                    NetEvent netEvent = new NetEvent();
                    netEvent.SvrIP = _IP;
                    netEvent.MsgType = t;
                    netEvent.Client = this;

                    //插入
                    lock (_lockMsgToParent)
                    {
                        // Only queued here; the dispatcher thread delivers it within about 100 ms.
                        _listMsgToParent.Add(netEvent);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    LogDebug(ex.ToString());
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("SendMsgToParent1:{0}", e.ToString()));
                }
            }
        }

        //转发消息给父对象
        protected void SendMsgToParent(NetEvent.type t, byte btDevType, ushort sDevID, byte btUnitID, object obj1 = null, object obj2 = null, object obj3 = null, object obj4 = null, object obj5 = null)
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineIndex:{0} 转发网络消息{1}", _onlineIndex, t), 1000))
            {
                try
                {
                    NetEvent netEvent = new NetEvent();
                    netEvent.SvrIP = _IP;
                    netEvent.DevID = sDevID;
                    netEvent.DevType = btDevType;
                    netEvent.UnitID = btUnitID;
                    netEvent.MsgType = t;
                    netEvent.Client = this;
                    netEvent.Msg1 = obj1;
                    netEvent.Msg2 = obj2;
                    netEvent.Msg3 = obj3;
                    netEvent.Msg4 = obj4;
                    netEvent.Msg5 = obj5;
                
                    //插入
                    lock (_lockMsgToParent)
                    {
                        // The caller's device fields and up to five payload objects travel with
                        // the event. The dispatcher invokes handlers on its own thread, not the
                        // caller's.
                        _listMsgToParent.Add(netEvent);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    LogDebug(ex.ToString());
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("SendMsgToParent5:{0}", e.ToString()));
                }
            }
        }

        //转发消息给父对象
        protected void SendMsgToParent(CmdToSvr cmd, Packet packet, NetEvent.type t, object msg1 = null, object msg2 = null, object msg3 = null, object msg4 = null, object msg5 = null)
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineIndex:{0} 转发网络消息{1}", _onlineIndex, t), 1000))
            {
                try
                {
                    NetEvent netEvent = new NetEvent();

                    if (cmd != null)
                    {
                        netEvent.GlobalCmdIndex = cmd.GlobalPacketIndex;
                    }

                    netEvent.SvrIP = _IP;

                    if (packet != null)
                    {
                        netEvent.DevID = packet.DevID;
                        netEvent.DevType = packet.DevType;
                        netEvent.UnitID = packet.UnitID;
                    }

                    // Result is taken from PacketRespEx.Result or from PacketPlusResp.ResultEx.
                    // For any other packet type, or a null packet, Result keeps its default value.
                    if (packet is PacketRespEx)
                    {
                        PacketRespEx respEx = packet as PacketRespEx;
                        netEvent.Result = respEx.Result;
                    }
                    else if (packet is SELNEVEX.PacketPlusResp)
                    {
                        SELNEVEX.PacketPlusResp packetResp = packet as SELNEVEX.PacketPlusResp;
                        netEvent.Result = packetResp.ResultEx;
                    }

                    netEvent.MsgType = t;
                    netEvent.Client = this;
                    netEvent.Msg1 = msg1;
                    netEvent.Msg2 = msg2;
                    netEvent.Msg3 = msg3;
                    netEvent.Msg4 = msg4;
                    netEvent.Msg5 = msg5;
                
                    //插入
                    lock (_lockMsgToParent)
                    {
                        // A null cmd or packet is allowed; the matching event fields are simply
                        // left unset.
                        _listMsgToParent.Add(netEvent);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    LogDebug(ex.ToString());
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("SendMsgToParent4:{0}", e.ToString()));
                }
            }
        }

        //转发消息给父对象
        protected void SendMsgToParent(CmdToSvr9 cmd, TALVABEX.Packet resp, NetEvent.type t, object msg1 = null, object msg2 = null, object msg3 = null, object msg4 = null, object msg5 = null)
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineIndex:{0} 转发网络消息{1}", _onlineIndex, t), 1000))
            {
                try
                {
                    NetEvent netEvent = new NetEvent();

                    netEvent.SvrIP = _IP;

                    if (cmd != null)
                    {
                        netEvent.Parent = cmd.Parent;
                        netEvent.GlobalCmdIndex = cmd.GlobalPacketIndex;
                    }

                    if (resp != null)
                    {
                        netEvent.Result = resp.Result;
                        netEvent.Nuid = resp.NUID;
                        netEvent.MidType = (UInt16)resp.DevType;
                    }

                    netEvent.MsgType = t;
                    // Always set to TALVABEX, whatever resp contains.
                    netEvent.DevTypee = Common.DevType.type.TALVABEX;
                    // Nuid and MidType are read from resp inside the null check above.
                    netEvent.Client = this;

                    netEvent.Msg1 = msg1;
                    netEvent.Msg2 = msg2;
                    netEvent.Msg3 = msg3;
                    netEvent.Msg4 = msg4;
                    netEvent.Msg5 = msg5;

                    //插入
                    lock (_lockMsgToParent)
                    {
                        // Queued for the dispatcher thread, like the other overloads.
                        _listMsgToParent.Add(netEvent);
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    LogDebug(ex.ToString());
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("SendMsgToParent4:{0}", e.ToString()));
                }
            }
        }

        protected void LogHit(string strMsg)
        {
            // A message identical to the previous one is suppressed if less than 5 s have passed.
            // For example, "断开连接" logged at 0 s, again at 3 s, and again at 6 s is written at 0 s
            // and 6 s. LogErr shares _lastMsg and _lastLogTime, so the two methods suppress each
            // other's repeats.
            if (strMsg.CompareTo(_lastMsg) == 0)
            {
                if ((DateTime.Now - _lastLogTime).TotalSeconds < 5)
                {
                    return;
                }
            }

            _lastMsg = strMsg;
            // Frame 1 is the caller of LogHit, so the line names the method that reported the
            // event, not LogHit itself.
            System.Diagnostics.StackFrame frame = new System.Diagnostics.StackTrace().GetFrame(1);
            string str = string.Format("{0}.{1} IP:{2} OnLineIndex:{3} {4}",
                frame.GetMethod().DeclaringType.FullName,
                frame.GetMethod().Name,
                _IP,
                _onlineIndex,
                strMsg);
            // Written to the general log file at INFO level, not to the network log.
            LogFile.GetInstance().WriteLine(Log.Leaver.INFO, str);
            _lastLogTime = DateTime.Now;
        }

        protected void LogErr(string strMsg)
        {
            // Uses the same 5 s suppression and shared state as LogHit, but writes at ERROR level.
            if (strMsg.CompareTo(_lastMsg) == 0)
            {
                if ((DateTime.Now - _lastLogTime).TotalSeconds < 5)
                {
                    return;
                }
            }

            _lastMsg = strMsg;
            System.Diagnostics.StackFrame frame = new System.Diagnostics.StackTrace().GetFrame(1);
            string str = string.Format("{0}.{1} IP:{2} OnLineIndex:{3} {4}",
                frame.GetMethod().DeclaringType.FullName,
                frame.GetMethod().Name,
                _IP,
                _onlineIndex,
                strMsg);
            LogFile.GetInstance().WriteLine(Log.Leaver.ERROR, str);
            _lastLogTime = DateTime.Now;
        }

        protected void LogDebug(string strMsg)
        {
            // Not suppressed: every call is written at DEBUG level, tagged with the caller's type
            // and method.
            System.Diagnostics.StackFrame frame = new System.Diagnostics.StackTrace().GetFrame(1);
            string str = string.Format("{0}.{1} IP:{2} OnLineIndex:{3} {4}",
                frame.GetMethod().DeclaringType.FullName,
                frame.GetMethod().Name,
                _IP,
                _onlineIndex,
                strMsg);
            LogFile.GetInstance().WriteLine(Log.Leaver.DEBUG, str);
        }

    }
}
