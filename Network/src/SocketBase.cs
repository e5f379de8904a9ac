/*
 * Provides two network endpoints for derived classes: a TCP listener that serves many clients, and
 * a UDP client that talks to one address. SocketBase binds in its constructor and accepts clients
 * on a background thread. Each client gets a receive thread, which passes raw chunks to OnRevData,
 * and a dispatch thread, which every 50 ms drains that client's packet queue into actionDealResp.
 * Derived code moves decoded packets from the receive side to the dispatch side through
 * AddMesToListParent, and the receive thread clears the client's entries in the four socket-keyed
 * tables when its connection ends. SocketUdpBase starts a receive thread in StartConnect, feeds
 * each datagram to RecvData and replies through SendMes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common;
using NetworkBase;

namespace Network
{
    /// <summary>
    /// TCP通讯的服务器端
    /// </summary>
    public abstract class SocketBase : IDisposable
    {
        /// <summary>
        /// Socket连接成功标识true-成功，false-失败
        /// </summary>
        public bool Connected
        {
            // Becomes true once the listening socket is bound and the accept thread has started;
            // it stays false if the port cannot be parsed or bound.
            get { return _connected; }
        }
       
        
         

        /// <summary>
        /// 关闭连接的客户端
        /// </summary>
        public Action<Socket> CloseSocket;
        /// <summary>
        /// 收到客户端消息的时候，通知外面UI
        /// </summary>
        public Action<PacketFC,Socket> actionDealResp;

        /// <summary>
        /// Listening socket; Dispose closes it, which ends the blocking Accept in
        /// BuildSocketThread.
        /// </summary>
        private Socket _ServerSocket;
        private Thread _ThreadAccept;
        private string _IP = string.Empty;
        /// <summary>
        /// Default port, which the constructor argument replaces before the socket is bound.
        /// </summary>
        protected string _port = "10011";
        private bool _connected = false;

        /// <summary>
        /// Receives the shared 4096-byte buffer of the client's receive thread, in which only the
        /// first iRd bytes are new. The next read overwrites that buffer, so an implementation must
        /// use or copy those bytes before it returns.
        /// </summary>
        protected abstract void OnRevData(byte[] dataBuffer, Socket so, int iRd);

        /// <summary>
        /// Per-client tables keyed by the accepted socket: receive thread, dispatch thread, pending
        /// packet queue, and the lock object that guards that queue. Each dictionary is locked on
        /// itself when it is written.
        /// </summary>
        private Dictionary<Socket, Thread> _dicSocketThread = new Dictionary<Socket, Thread>();
        private Dictionary<Socket, Thread> _dicSocketThreadSend = new Dictionary<Socket, Thread>();
        private Dictionary<Socket, List<PacketFC>> _dicSocketListPacket = new Dictionary<Socket, List<PacketFC>>();
        private Dictionary<Socket, object> _dicSocketObject = new Dictionary<Socket, object>();

        /// <summary>
        /// Binding happens inside the constructor, so a port that cannot be used shows only as
        /// Connected being false.
        /// </summary>
        public SocketBase(string port)
        {
            _port = port;
            ConnectSocket();
        }

        // 5.52.11 增加新客户端接入事件
        public delegate void NetMsg(Socket so);
        /// <summary>
        /// Raised for every accepted client after its receive thread has started; each handler is
        /// invoked asynchronously through BeginInvoke, so handlers may run while data is already
        /// arriving.
        /// </summary>
        public event NetMsg NewAcceptMsg;

        #region 处理接收客户端数据线程


        /// <summary>
        /// 处理客户端发送数据线程处理函数
        /// </summary>
        private void RunThreadRecv(object obj)
        {
            try
            {
                Socket socket = (Socket)obj;
                // One buffer is reused for every read on this connection.
                byte[] result = new byte[4096];
                while (true)
                {
                    try
                    {
                        int revLen = socket.Receive(result);
                        // A read of zero bytes means the peer closed the connection; that ends the
                        // loop and runs the cleanup below.
                        if (revLen == 0)
                        {
                            break;
                        }
                        else
                        {
                            OnRevData(result, socket, revLen);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogFile.LogErr("RunThreadRecv Exception:" + ex.ToString());
                        // A failed read is retried while the socket still reports being connected;
                        // otherwise the loop ends.
                        if (socket.Connected == false)
                        {
                            break;
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                LogFile.LogErr("RunThreadRecv Exception:" + ex.ToString());
            }
            finally
            {
                // Cleanup removes the receive-thread entry, aborts and removes the dispatch
                // thread, then removes the queue and its lock, so SendCmd and AddMesToListParent
                // no longer find this client.
                Socket so = (Socket)obj;
                #region 断开以后，清空线程
                lock (_dicSocketThread)
                {
                    if (_dicSocketThread.ContainsKey(so))
                    {
                        _dicSocketThread.Remove(so);
                    }
                }

                lock (_dicSocketThreadSend)
                {
                    if (_dicSocketThreadSend.ContainsKey(so))
                    {
                        _dicSocketThreadSend[so].Abort();
                        _dicSocketThreadSend.Remove(so);
                    }
                }
                lock (_dicSocketListPacket)
                {
                    if (_dicSocketListPacket.ContainsKey(so))
                    {
                        _dicSocketListPacket.Remove(so);
                    }
                }
                lock (_dicSocketObject)
                {
                    if (_dicSocketObject.ContainsKey(so))
                    {
                        _dicSocketObject.Remove(so);
                    }
                }

                // The socket is closed only if it still reports being connected, and CloseSocket
                // is told about it before the close.
                if (so != null && so.Connected == true)
                {
                    if (CloseSocket != null)
                    {
                        CloseSocket(so);
                    }
                    so.Close();
                    so = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Sends only to clients whose receive thread is still registered; send errors are logged
        /// and not rethrown.
        /// </summary>
        public virtual void SendCmd(List<byte> data, Socket so)
        {
            try
            {
                if (_dicSocketThread.ContainsKey(so))
                {
                    so.Send(data.ToArray());
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr("SendCmd Exception:" + ex.ToString());
            }

        }
        #endregion

        #region TCP Socket处理

        private void ConnectSocket()
        {
            try
            {
                if (_ServerSocket == null)
                {
                    // Listens on every IPv4 interface at the configured port, with a backlog of 10
                    // pending connections.
                    _ServerSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    // int.Parse throws on a port that is not numeric, and the catch below turns
                    // that into Connected staying false.
                    int iPort = int.Parse(_port);


                    IPEndPoint ipe = new IPEndPoint(IPAddress.Any, iPort);
                    _ServerSocket.Bind(ipe);
                    _ServerSocket.Listen(10);

                    //初始化一个线程     

                    _ThreadAccept = new Thread(new ThreadStart(BuildSocketThread));
                    _ThreadAccept.IsBackground = true;
                    _ThreadAccept.Start();
                    _connected = true;

                }
            }
            catch (System.Exception)
            {
                _connected = false;
                return;
            }
        }

        /// <summary>
        /// 管理新接入的客户端线程
        /// </summary>
        private void BuildSocketThread()
        {
            try
            {
                while (true)
                {
                    //服务器处理接收到的连接。返回一个全新的Socket，与客户端的 Socket 一样，可以使用这个Socket通对客户端的异步数据通讯       
                    Socket tsSocket = _ServerSocket.Accept();

                    //初始化一个线程     
                    Thread tsThread = new Thread(new ParameterizedThreadStart(RunThreadRecv));
                    tsThread.IsBackground = true;
                    // The receive thread is registered before it starts, so its cleanup can find
                    // its own entry.
                    lock (_dicSocketThread)
                    {
                        _dicSocketThread[tsSocket] = tsThread;
                    }
                    tsThread.Start(tsSocket);

                    if (null != NewAcceptMsg)
                    {
                        foreach (NetMsg handler in NewAcceptMsg.GetInvocationList())
                            handler.BeginInvoke(tsSocket, null, null);
                    }

                    //初始化一个线程     
                    Thread sendThread = new Thread(new ParameterizedThreadStart(RunThreadSend));
                    sendThread.IsBackground = true;
                    // All of the dispatch thread's table entries are filled before it starts,
                    // because RunThreadSend looks up the lock object and the queue at once and
                    // would throw KeyNotFoundException without them.
                    lock (_dicSocketThreadSend)
                    {
                        _dicSocketThreadSend[tsSocket] = sendThread;
                    }
                    lock (_dicSocketObject)
                    {
                        _dicSocketObject[tsSocket] = new object();
                    }
                    lock (_dicSocketListPacket)
                    {
                        _dicSocketListPacket[tsSocket] = new List<PacketFC>();
                    }
                    sendThread.Start(tsSocket);
                }

            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                // Closing the listening socket makes Accept throw, and that exception ends this
                // loop here.
                LogFile.LogErr("BuildSocketThread Exception:" + ex.ToString());
            }

        }



        /// <summary>
        /// 处理线程解析缓存的数据包发送给上层
        /// </summary>
        /// <param name="obj"></param>
        private void RunThreadSend(object obj)
        {
            try
            {
                // The lock object and queue are fetched once and used until the receive thread's
                // cleanup aborts this thread.
                Socket tsSocket = obj as Socket;
                object listLock = null;
                lock (_dicSocketObject)
                {
                    listLock = _dicSocketObject[tsSocket];
                }
                List<PacketFC> listPacket = null;
                lock (_dicSocketListPacket)
                {
                    listPacket = _dicSocketListPacket[tsSocket];
                }
                while (true)
                {
                    // Queued packets are delivered in batches, so a packet can wait up to about 50
                    // ms before its handler runs.
                    Thread.Sleep(50);
                    SendMesToParent(listLock, listPacket, tsSocket);
                }
            }
            catch (ThreadAbortException)
            {
                LogFile.LogErr("RunThreadSend Exception:ThreadAbortException");
            }
            catch (Exception ex)
            {
                LogFile.LogErr("RunThreadSend Exception:" + ex.ToString());
            }
        }
        /// <summary>
        /// The queue is moved into a copy under its lock, and the handlers then run outside the
        /// lock, so AddMesToListParent is not blocked while actionDealResp works. Packets go out in
        /// the order they were queued, and with no handler set they are discarded.
        /// </summary>
        public void SendMesToParent(object ob, List<PacketFC> listPacket, Socket so)
        {

            List<PacketFC> listPacketCopy = new List<PacketFC>();
            lock (ob)
            {
                listPacketCopy.AddRange(listPacket);
                listPacket.Clear();
            }

            foreach (PacketFC packet in listPacketCopy)
            {
                if (actionDealResp != null)
                {
                    actionDealResp(packet, so);
                }
            }
        }

        /// <summary>
        /// Queues a packet for the client's dispatch thread; if the client has already been removed
        /// from the tables, the lookup throws, and the packet is logged and dropped.
        /// </summary>
        public void AddMesToListParent(PacketFC packet, Socket so)
        {
            try
            {
                object ob = null;
                List<PacketFC> listPacket;
                lock (_dicSocketObject)
                {
                    ob = _dicSocketObject[so];
                }
                lock (_dicSocketListPacket)
                {
                    listPacket = _dicSocketListPacket[so];
                }
                // The packet is added under the same per-client lock that SendMesToParent uses
                // when it moves the queue out.
                lock (ob)
                {
                    listPacket.Add(packet);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("AddMesToListParent Exception:" + ex.ToString());
            }
        }

        #endregion

        #region IDisposable 成员

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // copies taken before any socket closes: each socket's receive thread removes it from the tables once it is closed
                List<KeyValuePair<Socket, Thread>> threads = new List<KeyValuePair<Socket, Thread>>(_dicSocketThread);
                // Every client socket is shut down in both directions and then closed, and
                // CloseSocket is told about each one first.
                foreach (KeyValuePair<Socket, List<PacketFC>> kvp in new List<KeyValuePair<Socket, List<PacketFC>>>(_dicSocketListPacket))
                {
                    System.Net.Sockets.Socket so = kvp.Key;
                    if (so != null)
                    {
                        if (CloseSocket != null)
                        {
                            CloseSocket(so);
                        }
                        so.Shutdown(SocketShutdown.Both);
                        so.Close();
                        so = null;
                    }
                }

                //断开任何客户端的连接。关闭所有连接
                foreach (KeyValuePair<Socket, Thread> kvp in threads)
                {
                    // Aborting a receive thread runs its finally block, which also aborts that
                    // client's dispatch thread.
                    kvp.Value.Abort();
                }

                if (_ServerSocket != null)
                {
                    // Closing the listening socket ends the Accept loop in BuildSocketThread.
                    _ServerSocket.Close();
                    _ServerSocket = null;
                }
            }
            // This log line is written even when disposing is false.
            LogNetwork.GetInstance().WriteLine(Common.Log.Leaver.network, "C_API: TCP is closed!");
        }

      
        #endregion

    }


    /// <summary>
    /// Sends and receives UDP datagrams with one remote endpoint, which is given as IP text and
    /// port text.
    /// </summary>
    public abstract class SocketUdpBase : IDisposable
    {
        /// <summary>
        /// 监听端口
        /// </summary>
        public string SvrPort
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// 接收线程
        /// </summary>
        public Thread RecThread
        {
            get { return _threadRecv; }
        }

        private string _IP = string.Empty;
        private string _port = "8001";
        private System.Threading.Thread _threadRecv;
        private System.Net.Sockets.UdpClient _Client;
        private IPEndPoint _RemotePoint;
        public Action<SocketUdpBase> CloseSocket;
        /// <summary>
        /// Each Receive call replaces this buffer with a new array sized to the datagram.
        /// </summary>
        private byte[] _dataBuffer = new byte[0x1000];


        #region 抽象方法
        public abstract void RecvData(byte[] data, int nLen);
        #endregion

        #region 构造方法

        /// <summary>
        /// The constructor only stores the address; nothing is opened until StartConnect.
        /// </summary>
        public SocketUdpBase(string ip, string strPort)
        {
            _IP = ip;
            _port = strPort;

        }

        #endregion

        #region 通讯处理方法
        /// <summary>
        /// 连接对方服务
        /// </summary>
        public void StartConnect()
        {
            try
            {
                // If the IP or the port fails to parse, the exception is swallowed and no receive
                // thread is started.
                _Client = new UdpClient();
                _RemotePoint = new IPEndPoint(IPAddress.Parse(_IP), int.Parse(_port));
                _threadRecv = new Thread(RecvDataThread);
                _threadRecv.IsBackground = true;
                _threadRecv.Start();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 接收UDP数据线程
        /// </summary>
        private void RecvDataThread()
        {
            try
            {
                while (true)
                {
                    try
                    {
                        // Receive blocks until a datagram arrives and sets _RemotePoint to its
                        // sender, so later SendMes calls go to the last sender rather than to the
                        // address given to the constructor.
                        _dataBuffer = _Client.Receive(ref _RemotePoint);
                        RecvData(_dataBuffer, _dataBuffer.Length);
                    }
                    catch (Exception ex)
                    {
                        // A SocketException ends the thread, while any other error waits one
                        // second and then retries.
                        if (ex is SocketException)
                        {
                            break;
                        }
                        Thread.Sleep(1000);
                    }
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Does nothing until StartConnect has set the endpoint; a SocketException while sending is
        /// logged and then reported through CloseSocket with this instance.
        /// </summary>
        public virtual void SendMes(List<byte> data)
        {
            try
            {
                byte[] dataBuffer = data.ToArray();
                if (_RemotePoint != null)
                {
                    _Client.Send(dataBuffer, dataBuffer.Length, _RemotePoint);
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr("ServerBase::SendMes Exception:" + ex.ToString());
                if (ex is SocketException)
                {
                    if (CloseSocket != null)
                    {
                        CloseSocket(this);
                    }
                }
            }

        }

        #endregion

        #region IDisposable 成员

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (_Client != null)
                {
                    // Closing the client makes a pending Receive fail with a SocketException,
                    // which ends the receive thread; the Abort below handles a thread that is
                    // still alive.
                    _Client.Close();
                    _Client = null;
                    LogNetwork.GetInstance().WriteLine(Common.Log.Leaver.network, "C_API:UDP is closed!");
                }

                if (_threadRecv != null && _threadRecv.IsAlive)
                {
                    _threadRecv.Abort();
                    _threadRecv = null;
                }
            }

        }

        #endregion

    }
}
