/*
 * Listens on every local interface at `port` and accepts any number of clients, giving each one a
 * background thread that loops in `ReceiveClientMsg`. `bRecv` picks the mode. When true, each
 * received chunk goes to `ClientAppEvent` as bytes, and a chunk starting 170, 85, 255 is echoed
 * back. When false, chunks are decoded as UTF-8 and the text before `#\r\n` goes to
 * `ClientStrAppEvent` together with the sending client. A receive thread ends on a closed
 * connection, an exception, or (in text mode) a chunk lacking the terminator. It then removes its
 * client from the static `clients` list and closes it. Sends either broadcast to a snapshot of
 * `clients`, write to one given client, or write to the shared `stream` field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Common
{
    public class TcpServer
    {
        public delegate void appMsg(byte[] msg);

        public delegate void appstrMsg(string str, TcpClient client);

        /// <summary>
        /// Static, so it is shared by every `TcpServer` instance in the process. Adds, removes and
        /// snapshots lock on it; `IsTcpConnect` and `FireAlarmTcpIpAndProt` read it without the
        /// lock.
        /// </summary>
        public static List<TcpClient> clients = new List<TcpClient>();

        public int port;

        /// <summary>
        /// Read only by `IsTcpConnect` in `bRecv` mode, as the minimum number of clients that
        /// counts as connected.
        /// </summary>
        public int ClientNum;

        /// <summary>User判断是否接收client发送的数据还是向client发送数据的标志</summary>
        public bool bRecv;

        private TcpListener myTcpListener;

        /// <summary>
        /// A single field shared by all receive threads and send calls. Each of them reassigns it,
        /// so `SendMessage(byte[])` writes to whichever client's stream was assigned last.
        /// </summary>
        private NetworkStream stream;

        /// <summary>
        /// Only its length (4096000) is used: each receive thread allocates its own buffer of that
        /// size.
        /// </summary>
        private static byte[] result = new byte[4096000];

        public event appMsg ClientAppEvent;

        public event appstrMsg ClientStrAppEvent;

        public event Action < string > LogInfoEvent;

        public event Action TcpConnectionChange;

        public TcpServer(int _port, int _clientNum, bool _bRecv)
        {
            port = _port;
            ClientNum = _clientNum;
            bRecv = _bRecv;
        }

        public bool IsTcpConnect
        {
            get
            {
                // In `bRecv` mode it reports false until at least `ClientNum` clients are listed,
                // then checks each one as below.
                if (bRecv)
                {
                    if (clients.Count < ClientNum)
                    {
                        return false;
                    }
                    foreach (TcpClient tcpClient in clients)
                    {
                        if (tcpClient == null || !tcpClient.Connected)
                        {
                            // Returning right after `Remove` stops the `foreach` from continuing
                            // over the list it just changed. Only the first dead client is pruned
                            // per call.
                            clients.Remove(tcpClient);
                            return false;
                        }
                    }
                    return true;
                }
                // Without `bRecv` there is no minimum, so an empty list reports true.
                foreach (TcpClient tcpClient in clients)
                {
                    if (tcpClient == null || !tcpClient.Connected)
                    {
                        clients.Remove(tcpClient);
                        return false;
                    }
                }
                return true;
            }
        }

        public string FireAlarmTcpIpAndProt
        {
            get
            {
                string ipsAndPort = string.Empty;
                foreach (TcpClient tcpClient in clients)
                {
                    // Keeps the text before the first ':' of each remote endpoint. Two clients on
                    // port 5000 give the host parts separated by spaces, followed by "5000".
                    ipsAndPort += tcpClient.Client.RemoteEndPoint.ToString().Split(new char[]
                    {
                        ':'
                    })[0];
                    ipsAndPort += " ";
                }
                ipsAndPort += port.ToString();
                return ipsAndPort;
            }
        }

        public void StartListen()
        {
            try
            {
                var localEP = new IPEndPoint(IPAddress.Any, port);
                myTcpListener = new TcpListener(localEP);
                myTcpListener.Start();
                // Accepting is asynchronous, so this returns at once. A failure to bind or start
                // the listener is logged rather than thrown.
                myTcpListener.BeginAcceptTcpClient(DoAcceptTcpclient, myTcpListener);
            }
            catch (Exception ex)
            {
                ErrorInfo("创建监听异常：" + ex.Message);
            }
        }

        private void DoAcceptTcpclient(IAsyncResult State)
        {
            var tcpListener = (TcpListener)State.AsyncState;
            var tcpClient = tcpListener.EndAcceptTcpClient(State);
            lock (clients)
            {
                clients.Add(tcpClient);
            }
            var thread = new Thread(new ParameterizedThreadStart(ReceiveClientMsg))
            {
                IsBackground = true
            };
            thread.Start(tcpClient);
            // Re-arming after each accept is what lets further clients connect; each accepted
            // client gets its own thread before the next wait begins.
            tcpListener.BeginAcceptTcpClient(DoAcceptTcpclient, tcpListener);
        }

        private void ReceiveClientMsg(object reciveClient)
        {
            BTS.RefreshLanguage(BTS.Language);

            var tcpClient = reciveClient as TcpClient;
            if (tcpClient == null)
            {
                return;
            }
            var buffer = new byte[result.Length];
            string strRec = string.Empty;
            while (true)
            {
                try
                {
                    if (bRecv)
                    {
                        stream = tcpClient.GetStream();
                        // Blocks until data arrives. A return of 0 means the client closed, which
                        // leaves the loop and reaches the cleanup after it.
                        int bytesRead = stream.Read(buffer, 0, buffer.Length);
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        var handlers = ClientAppEvent;
                        if (handlers != null)
                        {
                            // Each handler gets its own copy trimmed to `bytesRead` and runs
                            // asynchronously, so the echo write and later reads into `buffer` do
                            // not affect it.
                            foreach (appMsg handler in handlers.GetInvocationList())
                                handler.BeginInvoke(((byte[])buffer.Clone()).Skip(0).Take(bytesRead).ToArray(), null, null);
                        }

                        // A matching frame is still delivered to handlers first, and then the same
                        // `bytesRead` bytes are written back to this client.
                        if (HeartRecv(buffer))
                        {
                            stream.Write(buffer, 0, bytesRead);
                            stream.Flush();
                        }
                    }
                    else
                    {
                        stream = tcpClient.GetStream();
                        int bytesRead = stream.Read(buffer, 0, buffer.Length);
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        // Each chunk is appended to strRec. A chunk containing "#\r\n" delivers
                        // the text before the terminator. A chunk without it ends this client's
                        // loop.
                        strRec += DecodedData(buffer.Take(bytesRead).ToList());
                        // `CheckPacket` yields 0 only when this chunk alone contains `#\r\n`.
                        int packetState = CheckPacket(buffer.Take(bytesRead).ToList());
                        if (packetState == 0)
                        {
                            // For example, "ABC#\r\n" delivers "ABC". The terminator and anything
                            // after it are dropped.
                            strRec = strRec.Substring(0, strRec.IndexOf("#\r\n"));
                            var strHandlers = ClientStrAppEvent;
                            if (strHandlers != null)
                            {
                                foreach (appstrMsg handler in strHandlers.GetInvocationList())
                                    handler.BeginInvoke(strRec, tcpClient, null, null);
                            }
                            strRec = string.Empty;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            // Reached on every exit from the loop, whether by close, exception or a missing
            // terminator, so the list only holds clients whose threads are still running.
            lock (clients)
            {
                clients.Remove(tcpClient);
            }
            tcpClient.Close();
        }

        private bool HeartRecv(byte[] frame)
        {
            // Compares only the first three bytes of the buffer with 170, 85 and 255; the length
            // and the rest of the frame are not checked.
            if (frame[0] != byte.Parse("170"))
            {
                return false;
            }
            if (frame[1] != byte.Parse("85"))
            {
                return false;
            }
            if (frame[2] != byte.Parse("255"))
            {
                return false;
            }
            return true;
        }

        public void Send(byte[] msg)
        {
            // In `bRecv` mode a background thread broadcasts to all connected clients. Otherwise
            // the caller's thread writes only to the shared `stream`.
            if (bRecv)
            {
                var thread = new Thread(new ParameterizedThreadStart(SendMessage))
                {
                    IsBackground = true
                };
                thread.Start(msg);
                return;
            }
            // `msg` is typed `byte[]`, so this picks the `byte[]` overload. The
            // `ParameterizedThreadStart` above binds the `object` overload instead.
            SendMessage(msg);
        }

        public void Send(byte[] msg, TcpClient client)
        {
            try
            {
                // If the socket does not report connected, nothing is written and nothing is
                // logged.
                if (client.Client.Connected)
                {
                    // This reassigns the shared `stream` field as well, so a later
                    // `SendMessage(byte[])` targets this client.
                    stream = client.GetStream();
                    if (stream == null)
                    {
                        ErrorInfo("发送信息错误：stream变量为空");
                    }
                    stream.Write(msg, 0, msg.Length);
                }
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

        /// <summary>启动发送</summary>
        /// <param name="obj">发送的字节数组内容数据</param>
        private void SendMessage(object obj)
        {
            try
            {
                BTS.RefreshLanguage(BTS.Language);

                List<TcpClient> snapshot;
                lock (clients)
                {
                    // Copying under the lock lets receive threads add or remove clients while the
                    // writes below run unlocked.
                    snapshot = clients.ToList();
                }
                foreach (var client in snapshot)
                {
                    if (client.Client.Connected)
                    {
                        stream = client.GetStream();
                        var msg = obj as byte[];
                        if (stream == null)
                        {
                            ErrorInfo("发送信息错误：stream变量为空");
                        }
                        else
                        {
                            // An `IOException` from one client is caught outside the loop, so the
                            // clients after it in the snapshot receive nothing for this call.
                            stream.Write(msg, 0, msg.Length);
                        }
                    }
                }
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

        /// <summary>启动发送</summary>
        /// <param name="msg">发送的字节数组内容数据</param>
        private void SendMessage(byte[] msg)
        {
            try
            {
                // `stream` is null until some receive thread or targeted send has assigned it.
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

        private void ErrorInfo(string str)
        {
            LogInfoEvent?.Invoke(str);
            // Every error logged here also raises `TcpConnectionChange`.
            TcpConnectionChange?.Invoke();
            LogFile.LogErr(str);
        }

        ///检查是否收到完整数据包
        private int CheckPacket(List<byte> listBuf)
        {
            try
            {
                string decoded = DecodedData(listBuf);
                if (decoded.Length < 0)
                {
                    return 1;
                }
                // Returns 2 when the terminator is absent and 0 otherwise. The caller ends the
                // client's loop on any nonzero value.
                if (!decoded.Contains("#\r\n"))
                {
                    return 2;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("检查数据包异常:[0}", ex.ToString()));
            }
            return 0;
        }

        private string DecodedData(List<byte> listBuf)
        {
            try
            {
                var decoder = Encoding.UTF8.GetDecoder();
                int byteCount = listBuf.Count;
                // The char array is sized to the byte count, so multi-byte text leaves trailing
                // '\0' chars. For example, one three-byte character decodes to that character
                // followed by two '\0'. The `Substring` in `ReceiveClientMsg` cuts them off at the
                // terminator.
                var array = new char[byteCount];
                decoder.GetChars(listBuf.ToArray(), 0, byteCount, array, 0);
                return new string(array);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("解包异常:{0}", ex.ToString()));
            }
            // After a decoding failure the empty result appends nothing, and `CheckPacket` then
            // reports 2, ending that client's loop.
            return string.Empty;
        }
    }
}
