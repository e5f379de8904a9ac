/*
 * Sends text commands to a controller over a TCP connection and turns its text replies into
 * results. Each command method builds a string from a verb, an address with a .H suffix, an
 * optional count and values, and a closing CR LF, then passes it to the private SendData. SendData
 * encodes the text as ASCII, hands it to base.SendData with the timeout, and decodes the returned
 * bytes through AnalysisRecvData. The read methods trim the reply and treat a two-character reply
 * starting with E as an error. The write methods succeed only when the trimmed reply equals OK in
 * any letter case, and each command method catches and logs its own exceptions and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;


namespace Common
{
    /// <summary>
    /// Sends ASCII text commands ending in CR LF to the controller over SocketTcpBase and
    /// decodes the reply as UTF-8 text. The connection is started in the constructor.
    /// </summary>
    public class SockeTcpKeyencePlcHelper : SocketTcpBase
    {
        /// <summary>
        /// These verbs take a count of consecutive words after the address, while the single-word
        /// verbs below take no count.
        /// </summary>
        public const string g_ReadCommand = "RDS";
        public const string g_WiteCommand = "WRS";

        public const string g_ReadCommandSingle = "RD";
        public const string g_WiteCommandSingle = "WR";


        /// <summary>
        /// Nothing here catches an exception from StartConnect, so such an exception propagates out
        /// of the constructor.
        /// </summary>
        public SockeTcpKeyencePlcHelper(string ip, string strPort) : base(ip, strPort)
        {

            StartConnect();
        }
        /// <summary>
        ///发送数据
        /// </summary>
        /// <param name="strCmd">发送的数据</param>
        /// <param name="strRecvData">接收到的数据</param>
        /// <param name="nTimeOut">超时ms</param>
        /// <returns></returns>
        private bool SendData(string strCmd, ref string strRecvData, uint nTimeOut = 1000)
        {
            try
            {
                List<byte> listRecv = new List<byte>();
                // Encoding.ASCII replaces any character outside 0–127 with '?', so addresses and
                // values reach the controller unchanged only when they are plain ASCII.
                byte[] sendMessage = Encoding.ASCII.GetBytes(strCmd);

                // When base.SendData fails, the method returns before strRecvData is assigned, so
                // the caller's ref argument keeps its old value. ReadCommandSingle passes its own
                // parameter straight through, so there the caller's variable is left as it was.
                if (!base.SendData(sendMessage, ref listRecv, nTimeOut))
                {
                    return false;
                }
                // The decoded text covers the whole received byte list, including any line
                // terminator, which is why every caller trims before comparing.
                strRecvData= AnalysisRecvData(listRecv.ToArray(), listRecv.Count);

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("与基恩士通信异常:{0}", ex.ToString()));
                return false;
            }

        }
        /// <summary>
        /// 读取1个到32个地址上的2byte的十六进制数据
        /// </summary>
        /// <param name="strAddress">从0000H到65535H</param>
        /// <param name="nCount">读取的数量</param>
        /// <param name="listRecvData">接收到的数据</param>
        /// <param name="nTimeOut">超时ms</param>
        /// <returns></returns>
        public bool ReadCommand(string strAddress, uint nCount, ref List<string> listRecvData, uint nTimeOut = 1000)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(g_ReadCommand);
                sb.Append(" ");
                sb.Append(strAddress);
                // Appending ".H" selects hex format for each word. Example: ReadCommand("DM100",
                // 3, ...) sends "RDS DM100.H 3" followed by CR LF.
                sb.Append(".H ");
                sb.Append(nCount.ToString());
                sb.Append("\r\n");
                string strCmd = sb.ToString();
                string strRevData = string.Empty;

                if (!SendData(strCmd, ref strRevData, nTimeOut))
                {
                    return false;
                }

                // The reply values are separated by spaces. If the controller answers with an
                // error code (E followed by one digit) instead, the method returns false.
                strRevData = strRevData.Trim();
                // Trim has already removed a trailing CR LF, so a reply of "E1" plus CR LF arrives
                // here as "E1" and fails; listRecvData is not touched in that case.
                if (strRevData.Length == 2 && strRevData.StartsWith("E"))
                {
                    return false;
                }
                // RemoveEmptyEntries drops doubled spaces, so a reply of "0012 00AB 1F00" gives
                // three entries. The entry count is not compared with nCount, so the list holds as
                // many words as came back.
                listRecvData = strRevData.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("与基恩士通信异常:{0}", ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// 向1个到32个地址上的2byte的十六进制写入数据
        /// </summary>
        /// <param name="strAddress">从0000H到65535H</param>
        /// <param name="nCount">写入的数量</param>
        /// <param name="strValue">写入的值</param>
        /// <param name="nTimeOut">超时ms</param>
        /// <returns></returns>
        public bool WiteCommand(string strAddress, int nCount, string strValue, uint nTimeOut = 1000)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(g_WiteCommand);
                sb.Append(" ");
                sb.Append(strAddress);
                // strValue is appended as is, so several words must already be separated by
                // spaces. For example, WiteCommand("DM100", 2, "0001 00FF") sends "WRS DM100.H 2
                // 0001 00FF" plus CR LF.
                sb.Append(".H ");
                sb.Append(nCount.ToString());
                sb.Append(" ");
                sb.Append(strValue);
                sb.Append("\r\n");
                string strCmd = sb.ToString();
                // The logged text is the full command, including its CR LF.
                LogFile.LogHit(strCmd);

                string strRevData = string.Empty;

                if (!SendData(strCmd, ref strRevData, nTimeOut))
                {
                    return false;
                }

                // Only OK counts as success, and ToUpper lets "ok" pass too; an error code such as
                // "E1" or any other text returns false.
                if (!strRevData.Trim().ToUpper().Equals("OK"))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("与基恩士通信异常:{0}", ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// 读取1个16进制数据
        /// </summary>
        /// <param name="strAddress">从000H到3FFH</param>
        /// <param name="strRecvData">接收到的数据</param>
        /// <param name="nTimeOut">超时时间</param>
        /// <returns></returns>
        public bool ReadCommandSingle(string strAddress,ref string strRecvData, uint nTimeOut = 1000)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(g_ReadCommandSingle);
                sb.Append(" ");
                sb.Append(strAddress);
                // No count and no trailing space follow .H here, so ReadCommandSingle("DM10", ...)
                // sends "RD DM10.H" plus CR LF.
                sb.Append(".H");
                sb.Append("\r\n");

                string strCmd = sb.ToString();

                LogFile.LogHit(strCmd);

                // The reply is returned without its line terminator; an error code (E followed
                // by one digit) returns false.
                if (!SendData(strCmd, ref strRecvData, nTimeOut))
                {
                    return false;
                }
                // The trimmed text is written back before the check, so a false return can still
                // leave an error code such as "E1" in strRecvData.
                strRecvData = strRecvData.Trim();
                return !(strRecvData.Length == 2 && strRecvData.StartsWith("E"));
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("与基恩士通信异常:{0}", ex.ToString()));
                return false;
            }
        }
        /// <summary>
        /// 向1个16进制数据
        /// </summary>
        /// <param name="strAddress">从000H到3FFH</param>
        /// <param name="strValue">写入的值</param>
        /// <param name="nTimeOut">超时时间</param>
        /// <returns></returns>
        public bool WiteCommandSingle(string strAddress, string strValue, uint nTimeOut = 1000)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(g_WiteCommandSingle);
                sb.Append(" ");
                sb.Append(strAddress);
                // This has the same shape as WiteCommand without the count, so
                // WiteCommandSingle("DM10", "00FF") sends "WR DM10.H 00FF" plus CR LF.
                sb.Append(".H ");
                sb.Append(strValue);
                sb.Append("\r\n");
                string strCmd = sb.ToString();
                LogFile.LogHit(strCmd);

                string strRevData = string.Empty;

                if (!SendData(strCmd, ref strRevData, nTimeOut))
                {
                    return false;
                }

                if (!strRevData.Trim().ToUpper().Equals("OK"))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("与基恩士通信异常:{0}", ex.ToString()));
                return false;
            }
        }

        // 解析传来的字节
        public string AnalysisRecvData(byte[] data, int nLen)
        {
            string strRevData = string.Empty;
            try // 添加异常捕获(bug1708004)
            {
                // A new Decoder is made on each call, so no partly decoded multi-byte state
                // carries over from one reply to the next.
                Decoder utf8Decoder = Encoding.UTF8.GetDecoder();
                // UTF-8 never yields more UTF-16 characters than it has bytes, so an array of nLen
                // chars always holds the output. For an ASCII reply, each byte becomes one char
                // and the array is filled exactly.
                char[] charArr = new char[nLen];
                utf8Decoder.GetChars(data, 0, nLen, charArr, 0);
                strRevData = new string(charArr);
                //获取到数据
                return strRevData;
            }
            catch (Exception ex)
            {
                // After an exception, the empty string set at the start is returned, and SendData
                // still reports success. ReadCommand then returns an empty list with true, while
                // the write methods return false because the text is not OK.
                LogFile.LogErr(string.Format("与基恩士通信异常:{0}",ex.ToString()));
                return strRevData;
            }
        }

        /// <summary>
        /// 收到的信息.
        /// </summary>
        /// <param name="listRev">一个包含收到信息的字节队列.</param>
        public override void OnRevData(List<byte> listRev)
        {
        }
    }
}
