/*
 * Plain data holders: ClientInfo carries a client's identity, authorization flag and heartbeat
 * settings, and BufferInfo carries receive and send buffers.
 */
namespace Common
{
    public class ClientInfo
    {
        #region 属性设置
        public int ClientId { get; set; }
        public string ClientNo { get; set; } 
        public bool IsAuthorization { get; set; }

        #endregion

        #region 字段设置
        public byte[] HeartbeatByte = new byte[0];
        public string Heartbeat = "";
        public string OrderType = "";

        /// <summary>
        /// Heartbeat checking defaults to HeartCheckType.客户端报文心跳 unless a caller assigns another
        /// mode.
        /// </summary>
        public HeartCheckType HeartCheckType = HeartCheckType.客户端报文心跳;
        #endregion
    }
    public class BufferInfo
    {
        #region 属性设置

        private byte[] _bufferBackup ;
        internal byte[] BufferBackup
        {
            get { return _bufferBackup; }
            set { _bufferBackup = value; }
        }

        #endregion

        #region 字段设置 
        /// <summary>
        /// Each buffer is allocated up front at 409,600 bytes (1024 × 400), so every BufferInfo
        /// holds about 800 KB before any data arrives.
        /// </summary>
        public byte[] ReceivedBuffer = new byte[1024 * 400];
        public byte[] SendBuffer  = new byte[1024 * 400];
        public string RecevidMsg = "";

        #endregion

    }
}
