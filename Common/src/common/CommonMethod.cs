/*
 * Static helpers that turn a host name into an IP address string and convert between hex text and
 * byte arrays. The two hex methods roughly reverse each other: the string form puts a separator
 * after every byte, and the parser strips spaces.
 */
using System;
using System.Text;
using System.Net;

namespace Common
{
    public class CommonMethod
    {

        #region 字符串相关
        /// <summary>
        /// 主机名转化为IP
        /// </summary>
        /// <param name="hostname"></param>
        /// <returns></returns> 
        internal static string HostnameToIp(string hostname)
        {
            try
            {
                //解析为IP 
                IPAddress ip;
                // A literal address comes back in normalized form with no DNS lookup. Otherwise
                // the first resolved address is used, which may be IPv4 or IPv6.
                if (IPAddress.TryParse(hostname, out ip))
                {
                    return ip.ToString();
                }

                return Dns.GetHostEntry(hostname).AddressList[0].ToString();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 字符串生成byte[]
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns> 
        public static byte[] StringToHexByteArray(string s)
        {
            try
            {
                s = s.Replace(" ", "");
                // An odd digit count gets a 0 inserted before the last digit, so "ABC" becomes
                // "AB0C" and yields {0xAB, 0x0C}. A non-hex pair or null input lands in the catch
                // and yields an empty array.
                if (s.Length % 2 != 0)
                    s = s.Insert(s.Length - 1, "0");//补0 
                byte[] returnBytes = new byte[s.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                    returnBytes[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
                return returnBytes;
            }
            catch
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// byte[]生成字符串
        /// </summary>
        /// <param name="data"></param>
        /// <param name="intervalChar">空格等间隔符</param>
        /// <returns></returns> 
        public static string HexByteArrayToString(byte[] data, char intervalChar = ' ')
        {
            try
            {
                StringBuilder sb = new StringBuilder(data.Length * 3);
                foreach (byte b in data)
                {
                    // Each byte becomes two lowercase digits plus the separator, and the whole
                    // string is uppercased at the end. So {0x0A, 0xFF} gives "0A FF " with a
                    // trailing separator. Null data returns an empty string.
                    sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, intervalChar));
                }
                return sb.ToString().ToUpper();
            }
            catch
            {
                return "";
            }
        }

        #endregion  
    }

   
}
