/*
 * Sends text as Encoding.Default bytes over one UdpClient to a target endpoint that starts as the
 * broadcast address on a given port and can be narrowed to one IP with SetIPEndPoint. Replies
 * arrive in one of two ways: a background thread raises ReceiveEvent for every datagram, or
 * SendAwait and SynchronousSend send and then read the reply themselves. Both paths read from the
 * same socket, so while the receive thread runs, a reply can be taken by whichever reader gets it
 * first. Errors are logged through LogFile and not thrown; methods return false or an empty string
 * instead. The static helpers work out subnet broadcast addresses from the local adapters.
 */
using System;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    #region UDP通讯

    /// <summary>
    /// Udp通讯
    /// </summary>
    public class UdpComm
    {
        /// <summary>
        /// Shared by every send and receive; stays null if the constructor fails, and later calls
        /// then fail and only log.
        /// </summary>
        private UdpClient _udpClient;

        /// <summary>
        /// Null before StartRec and after StopReceive; ReceiveMessage checks it to decide whether
        /// to leave its loop.
        /// </summary>
        private Thread _threadRecv;

        /// <summary>
        /// Arguments are the decoded text and the sender's IP string; it is raised on the
        /// background thread, so WinForms handlers must marshal to the UI thread before touching
        /// controls.
        /// </summary>
        public event Action<string, string> ReceiveEvent;

        private string _recvData = string.Empty;
        private string _recvIP = string.Empty;

        /// <summary>
        /// Starts as the broadcast endpoint; SetIPEndPoint swaps the address but keeps the port.
        /// </summary>
        private IPEndPoint remoteEndPoint;// 目标地址

        /// <summary>
        /// 构造UDP通讯对象
        /// </summary>
        /// <param name="remotePort">UDP端口</param>
        /// <param name="IsStartRev">是否启动接收线程</param>
        public UdpComm(int remotePort, bool IsStartRev = true)
        {
            try
            {
                this.remoteEndPoint = new IPEndPoint(IPAddress.Broadcast, remotePort);// 目标地址
                // Port 0 lets the operating system choose the local port, and IPAddress.Any
                // accepts replies on any local interface.
                this._udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0));// 本节点地址
                if (IsStartRev)
                {
                    //开启线程守护监听的接收
                    this.StartRec();
                }
            }
            catch (Exception ex)
            {
                // After a failure the instance still exists, but sends and receives fail and are
                // only logged.
                LogFile.LogErr(string.Format("Udp构造初始化时，错误{0}", ex.Message));
            }
        }

        /// <summary>
        /// 设置远程终结点IP
        /// </summary>
        /// <param name="strIp"></param>
        /// <returns></returns>
        public bool SetIPEndPoint(string strIp)
        {
            try
            {
                IPAddress ip;
                // An unparsable string returns false and leaves the current endpoint unchanged.
                if (!IPAddress.TryParse(strIp, out ip))
                {
                    LogFile.LogErr("IP地址无效");
                    return false;
                }
                // The port comes from the existing endpoint, so it is the one given to the
                // constructor.
                this.remoteEndPoint = new IPEndPoint(ip, this.remoteEndPoint.Port);// 目标地址
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取所有广播地址
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<string> GetBroadcastFamily()
        {
            System.Collections.Generic.List<string> lstBroadcast = new System.Collections.Generic.List<string>();

            try
            {
                // Reads adapter settings through WMI, so it depends on Windows Management
                // Instrumentation.
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject item in mc.GetInstances())
                {
                    if (Convert.ToBoolean(item["ipEnabled"]))
                    {
                        // Only the first address and the first mask of each adapter are used. An
                        // exception on any adapter ends the loop, and the catch returns the
                        // addresses gathered so far.
                        string strIP = (item["IPAddress"] as string[])[0];
                        string strSubnetMask = (item["IPSubnet"] as string[])[0];
                        string strBroadcast = GetBroadcast(strIP, strSubnetMask);
                        if (!string.IsNullOrWhiteSpace(strBroadcast))
                        {
                            lstBroadcast.Add(strBroadcast);
                        }
                    }
                }
                return lstBroadcast;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return lstBroadcast;
            }
        }

        /// <summary>
        /// 获取广播地址
        /// </summary>
        /// <param name="ipAddress">ip地址</param>
        /// <param name="subnetMask">子网掩码</param>
        /// <returns></returns>
        public static string GetBroadcast(string ipAddress, string subnetMask)
        {
            try
            {
                byte[] AddressArray = IPAddress.Parse(ipAddress).GetAddressBytes();
                byte[] MaskArray = IPAddress.Parse(subnetMask).GetAddressBytes();
                for (int i = 0; i < AddressArray.Length; i++)
                {
                    // ~ turns the byte into an int; the cast back to byte keeps only the low 8
                    // bits.
                    AddressArray[i] = (byte)((~MaskArray[i]) | AddressArray[i]);
                }
                return new IPAddress(AddressArray).ToString();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 发送信息 合并成了同步模式
        /// </summary>
        /// <param name="strData"></param>
        public string SendAwait(string strData, int nTimeOut = 2000)
        {
            string strRet = string.Empty;
            try
            {
                // Sends, then checks Available in a loop without sleeping until data arrives or
                // nTimeOut milliseconds pass. The two Send calls add no wait of their own.
                byte[] sendData = Encoding.Default.GetBytes(strData);
                this.Send(sendData);
                DateTime start = DateTime.Now;
                while (true)
                {
                    TimeSpan dDiff = DateTime.Now - start;
                    if (dDiff.TotalMilliseconds >= nTimeOut)
                    {
                        // On timeout the result is the empty string set at the start.
                        return strRet;
                    }
                    // Available counts every queued byte; Receive below takes one datagram from
                    // the queue.
                    int n = _udpClient.Available;
                    if (n > 0)
                    {
                        //新的数据接收
                        byte[] buf = new byte[n];
                        int iLen = _udpClient.Client.Receive(buf);
                        if (iLen >= 1)
                        {
                            strRet = Encoding.Default.GetString(buf);
                            break;
                        }
                    }
                }
                return strRet;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("发送UDP信息错误：" + ex.ToString());
                return strRet;
            }
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="strData"></param>
        public void Send(string strData)
        {
            try
            {
                byte[] sendData = Encoding.Default.GetBytes(strData);
                this.Send(sendData);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("发送UDP信息错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 同步发送数据
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="nTimeOut"></param>
        /// <returns></returns>
        public string SynchronousSend(string strData, int nTimeOut = 2000)
        {
            try
            {
                // Reads out any datagram already queued so it is not mistaken for the reply; the
                // discarded text is logged.
                int nAvailable = this._udpClient.Client.Available;
                if (nAvailable > 0)
                {
                    byte[] byte1 = new byte[nAvailable];

                    this._udpClient.Client.Receive(byte1);//清空上次的数据
                    string strTmp = Encoding.Default.GetString(byte1);
                    LogFile.LogHit(string.Format("清空缓存数据为:{0}, ", strTmp.Replace(Environment.NewLine, "")));
                }
                byte[] sendData = Encoding.Default.GetBytes(strData);

                // Receive overwrites this endpoint with the actual sender, so a reply from any
                // host is accepted.
                IPEndPoint ipend = new IPEndPoint(this.remoteEndPoint.Address, this.remoteEndPoint.Port);
                int nTimeBak = this._udpClient.Client.ReceiveTimeout;
                // The timeout covers only this exchange. If no datagram arrives, Receive throws,
                // the catch logs it, and the method returns an empty string.
                this._udpClient.Client.ReceiveTimeout = nTimeOut;//设置为同步设置
                this.Send(sendData);         // 向指定ip、端口发送数据
                byte[] ReceiverByte = _udpClient.Receive(ref ipend);// 接收返回数据
                string strRet = Encoding.Default.GetString(ReceiverByte);
                this._udpClient.Client.ReceiveTimeout = nTimeBak;

                string strLog = strRet.Replace(Environment.NewLine, "");
                LogFile.LogHit(string.Format("接收数据为:{0}, IP地址:{1}, ", strLog, remoteEndPoint.Address));
                return strRet;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("同步发送UDP信息{0}错误：{1}", strData, ex.ToString()));
                // Any failure, timeout included, gives an empty string, so callers cannot tell no
                // reply from an empty reply.
                return string.Empty;
            }
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="byteData"></param>
        public void Send(byte[] byteData)
        {
            try
            {
                // Every send path goes through here to the current remoteEndPoint; a null array
                // throws and is logged.
                this._udpClient.Send(byteData, byteData.Length, this.remoteEndPoint);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("发送UDP信息错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 接收信息
        /// </summary>
        public void StartRec()
        {
            // Each call starts a new thread and replaces the stored handle. Background threads do
            // not keep the process alive.
            this._threadRecv = new Thread(ReceiveMessage);
            this._threadRecv.IsBackground = true;
            this._threadRecv.Start();
        }

        private void ReceiveMessage()
        {
            BTS.RefreshLanguage(BTS.Language, null, false);
            // Receive fills this endpoint with the sender of each datagram, and its address is
            // passed to ReceiveEvent.
            IPEndPoint ip = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    // The loop ends only here or in the general catch below, after _threadRecv has
                    // been cleared.
                    if (this._udpClient == null)
                        break;
                    byte[] byData = _udpClient.Receive(ref ip);
                    string strRecv = Encoding.Default.GetString(byData);
                    if (ReceiveEvent != null)
                    {
                        ReceiveEvent(strRecv, ip.Address.ToString());//调用方来做解析和判断
                    }
                }
                catch (SocketException ex)
                {
                    // Socket errors are logged and the loop keeps listening.
                    LogFile.LogErr("发生套接字错误时引发的异常：" + ex.ToString());
                }
                catch (Exception ex)
                {
                    // The ThreadAbortException from StopReceive lands in this catch; the runtime
                    // rethrows it at the end of the block, so the thread ends either way.
                    if (this._threadRecv == null)
                        break;
                    LogFile.LogErr("接收数据错误：" + ex.ToString());
                }
            }
        }
        /// <summary>
        /// 停止接收数据
        /// </summary>
        public void StopReceive()
        {
            if (this._threadRecv != null)
            {
                // Only the thread is stopped; the socket stays open, so SendAwait and
                // SynchronousSend still work.
                this._threadRecv.Abort();
                this._threadRecv = null;
            }
        }
        #endregion
    }
}
