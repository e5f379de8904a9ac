/*
 * Multicast UDP endpoint built on UdpClient. Start binds to UdpEndpoint's port, joins the group at
 * UdpEndpoint's address on each local IPv4 interface, and begins an asynchronous receive loop that
 * raises OnReceive for each datagram. Send fires datagrams at the same endpoint without waiting.
 * Stop and the receive callback share udpLock, and Stop nulling UDPclient is what ends the loop.
 * Set UdpEndpoint before Start, because that is where the port and group are read.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Common
{
    public class PPUdpClient
    { 
        private IPEndPoint _udpEndpoint = new IPEndPoint(IPAddress.Any, 1234);
        private bool _isListening = false;

        internal UdpClient UDPclient;
        private object udpLock = new object();

        public PPUdpClient()
        { 
             
        }

        #region 属性设置
        public IPEndPoint UdpEndpoint
        {
            get { return _udpEndpoint; }
            set { _udpEndpoint = value; }
        }

        public bool IsListening
        {
            get { return _isListening; }
        }
        #endregion

        #region 开启监听  关闭监听

        public void Start()
        {
            // The flag stops a second Start from opening another socket on the same port. Stop
            // clears it, so a later Start builds a fresh client.
            if (!_isListening)
            {
                UDPclient = new UdpClient(_udpEndpoint.Port);
                IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                for (int count = 0; count < addressList.Length; count++)
                {
                    if (addressList[count].AddressFamily == AddressFamily.InterNetwork)
                    {
                        try
                        {
                            // A failed join on one interface is ignored so the remaining
                            // interfaces are still tried. The socket keeps listening even if no
                            // join succeeds.
                            UDPclient.JoinMulticastGroup(_udpEndpoint.Address, addressList[count]);
                        }
                        catch
                        {
                        }
                    }
                }
                UDPclient.BeginReceive(OnReceiveUdpMsg, UDPclient);
                _isListening = true;
            }
        }


        public void Stop()
        {
            lock (udpLock)
            {
                if (UDPclient != null)
                {
                    UDPclient.Close();
                    UDPclient = null;
                    _isListening = false;
                }
            }
        }
         #endregion 

        #region 发送数据
        /// <summary>
        /// Before Start or after Stop, UDPclient is null. That exception, like any from BeginSend,
        /// is swallowed and nothing is sent.
        /// </summary>
        public void Send(byte[] buffer)
        {
            try
            {
                UDPclient.BeginSend(buffer, buffer.Length, UdpEndpoint, new AsyncCallback(SendCallback), UDPclient);
            }
            catch
            { 
            }
        }

        #endregion

        #region 接收数据
         
        private void OnReceiveUdpMsg(IAsyncResult iar)
        {
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, _udpEndpoint.Port);
            lock (udpLock)
            {
                try
                {
                    if (UDPclient != null)
                    {
                        // EndReceive fills remote with the sender's address. Handlers run on the
                        // completion thread while udpLock is held, and the lock is reentrant, so a
                        // handler that calls Stop prevents the re-arm below.
                        Byte[] receivedBytes = UDPclient.EndReceive(iar, ref remote);   
                        OnReceiveData(new UdpReceiveDataEventArgs(receivedBytes, remote));
                    }
                }
                catch
                {
                }
                finally
                {
                    lock (udpLock)
                    {
                        // Re-arming whenever UDPclient is still set keeps the loop alive after a
                        // bad datagram or a throwing handler. A callback arriving after Stop finds
                        // UDPclient null, so it neither reads nor re-arms.
                        if (UDPclient != null)
                            UDPclient.BeginReceive(OnReceiveUdpMsg, UDPclient);
                    }
                }
                 
            }
         
        }


        private void SendCallback(System.IAsyncResult result)
        {

            try
            {
                ((UdpClient)result.AsyncState).EndSend(result);
            }
            catch (Exception)
            {
                // This runs on the completion thread, so the exception could never reach the caller
                // of Send and is dropped here.
            }
        }

        #endregion

        #region 激活事件

        public event EventHandler<UdpReceiveDataEventArgs> OnReceive;

        protected virtual void OnReceiveData(UdpReceiveDataEventArgs e)
        {
            if (OnReceive != null)
                OnReceive(this, e);
        }
        #endregion

    }

    /// <summary>
    /// 收到的UDP数据及其来源
    /// </summary>
    public class UdpReceiveDataEventArgs : EventArgs
    {
        public byte[] Data { get; private set; }
        public IPEndPoint Remote { get; private set; }

        public UdpReceiveDataEventArgs(byte[] data, IPEndPoint remote)
        {
            Data = data;
            Remote = remote;
        }
    }
}
