/*
 * Sends and receives UTF-8 text over the TCP connection that SocketTcpBase manages. The
 * constructor connects and starts the receive thread at once. Each chunk of bytes that thread
 * reads is decoded in OnRevData and raised through DealRevData on the receive thread. SendData
 * writes each string followed by a newline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// TCP文本收发封装
    /// </summary>
	public class GalvoRioSocketTcpHelper : SocketTcpBase
    {
        /// <summary>
        /// 接收回调
        /// </summary>
        public event Action<string> DealRevData;

        /// <summary>
        /// 连接成功
        /// </summary>
        public string ConnectRev = string.Empty;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="ip">IP地址</param>
        /// <param name="strPort">端口号</param>
        public GalvoRioSocketTcpHelper(string ip, string strPort, string str) : base(ip, strPort)
        {
            // Handlers attached to DealRevData after the constructor returns get only the messages
            // decoded after they are attached.
            ConnectRev = str;

            StartConnect();
            StartRecv();
        }

        /// <summary>
        /// 增加接收数据
        /// </summary>
        public override void OnRevData(List<byte> listRev)
        {
            try
            {
                Decoder decoder = Encoding.UTF8.GetDecoder();
                int charCount = listRev.Count;
                // UTF-8 yields at most one char per byte, so an array as long as the byte count is
                // enough.
                char[] chars = new char[charCount];
                int decodedCount = decoder.GetChars(listRev.ToArray(), 0, charCount, chars, 0);   //二进制转换成字符串
                // The string is built from the decoded characters only.
                string message = new String(chars, 0, decodedCount);

                DealRevData?.Invoke(message);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        public void SendData(string str)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(str + System.Environment.NewLine);
                base.SendData(data);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
