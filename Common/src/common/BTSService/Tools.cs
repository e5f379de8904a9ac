/*
 * Network reachability checks and IP geolocation. The connection state comes from the Windows
 * wininet API, a host is probed with one ICMP echo, and a URL with one HTTP request under a
 * two-second timeout; the ping and HTTP checks catch exceptions and return false. The geolocation
 * lookup queries the service chosen by IpAddrApiType and, when that yields no address, recurses
 * with the next enum value until one answers or Count is reached. The address it returns is cut to
 * at most 32 characters.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Common.BTSService
{
    public class Tools
    {
        #region 网络相关检测函数
        /// <summary>
        /// P/Invoke into wininet.dll, so this call only works where that Windows library is
        /// present.
        /// </summary>
        [DllImport( "wininet.dll")]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue);
       
        /// <summary>
        /// 检测互联网是否连通
        /// </summary>
        /// <returns></returns>
        public static bool IsConnectInternet()
        {
            // Both arguments are passed as 0, and the API's bool result is returned as it is.
            return InternetGetConnectedState(0, 0);
        }

        /// <summary>
        /// Ping IP或域名是否正常
        /// </summary>
        /// <param name="strIpOrDName">IP或域名</param>
        /// <returns>bool</returns>
        public static bool PingIpOrDomainName(string strIpOrDName)
        {
            try
            {
                System.Net.NetworkInformation.Ping objPingSender = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingOptions objPinOptions = new System.Net.NetworkInformation.PingOptions();
                objPinOptions.DontFragment = true;
                // The empty string gives a zero-length buffer, so the echo request carries no
                // payload.
                string data = "";
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(data);
                // 120 milliseconds; a reply slower than that counts as failure.
                int intTimeout = 120;
                System.Net.NetworkInformation.PingReply replyPingReply = objPingSender.Send(strIpOrDName, intTimeout, buffer, objPinOptions);
                string strInfo = replyPingReply.Status.ToString();
                // The text "Success" is IPStatus.Success as a string; any other status, such as
                // TimedOut, returns false.
                if (strInfo == "Success")
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Exceptions, e.g. a host name that cannot be resolved, are reported as false
                // instead of being thrown.
                return false;
            }
        }

        /// <summary>
        /// api是否联通，用于判断服务器是否能访问，2秒超时则认为服务器不可访问
        /// </summary>
        /// <param name="url"></param> 
        /// <returns></returns>
        public static bool IsApiConnect(string url)
        {
            HttpWebResponse ResponseResult = null;
            bool bResult = false;
            try
            {
                HttpWebRequest requestt = (HttpWebRequest)WebRequest.Create(url);
                // 2000 ms timeout; a server slower than that is treated as unreachable.
                requestt.Timeout = 2000;
                // HttpWebRequest throws a WebException for error statuses such as 404 or 500,
                // which the catch turns into false; only 200 returns true, so 204 gives false too.
                ResponseResult = (HttpWebResponse)requestt.GetResponse();
                if (ResponseResult.StatusCode == HttpStatusCode.OK)
                {
                    bResult = true;
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            finally
            {
                // Closing in finally frees the connection whether or not the status check passed.
                if (ResponseResult != null) ResponseResult.Close();
            }

            return bResult;
        }

        /// <summary>
        /// 根据ip查询ip所在位置
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static string GetRealAddrsByWeb(string ip,out string lng,out string lat,IpAddrApiType apiType = IpAddrApiType.VoreTop)
        {
            // lng and lat start empty, and only the Baidu and IPAPI branches fill them; the other
            // services leave them empty.
            string strRealAddr = "";
            lng = "";
            lat = "";

            try
            {
                #region  ip api接口

                // Reaching Count ends the fallback chain: this returns "" from inside the try,
                // skipping the retry below, so recursion stops after Baidu (6) has been tried.
                if (apiType >= IpAddrApiType.Count) return strRealAddr;

                //https://api.vore.top/
                //http://whois.pconline.com.cn/
                //https://searchplugin.csdn.net/
                //http://ip-api.com/
                //http://ip.taobao.com/outGetIpInfo?ip=172.1.1.1&accessKey=alibaba-inc
                //https://qifu-api.baidubce.com/ip/geo/v1/district?ip=172.1.1.1    这个百度的ip api有点问题

                string url ="https://qifu-api.baidubce.com/ip/geo/v1/district?ip=" + ip;
                // url starts as the Baidu address and each branch replaces it; every enum value
                // below Count has its own branch.
                if (apiType == IpAddrApiType.Baidu)
                {
                    url = "https://qifu-api.baidubce.com/ip/geo/v1/district?ip=" + ip;
                }
                else if(apiType == IpAddrApiType.VoreTop)
                {
                    url = "https://api.vore.top/api/IPdata?ip=" + ip;
                }
                else if (apiType == IpAddrApiType.TaoBao)
                {
                    url = "http://ip.taobao.com/outGetIpInfo?ip=" + ip + "&accessKey=alibaba-inc";
                }
                else if (apiType == IpAddrApiType.PcOnline)
                {
                    url = "http://whois.pconline.com.cn/ipJson.jsp?ip=" + ip + "&json=true";
                }
                else if (apiType == IpAddrApiType.IPAPI)
                {
                    url = "http://ip-api.com/json/" + ip + "?lang=zh-CN";
                }
                else if (apiType == IpAddrApiType.CSDN)
                {
                    url = "https://searchplugin.csdn.net/api/v1/ip/get?ip=" + ip;
                }
                else if (apiType == IpAddrApiType.Baidu2)
                {
                    url = "https://opendata.baidu.com/api.php?query=" + ip + "&co=&resource_id=6006&oe=utf8";
                }

                System.Net.HttpStatusCode status;
                // If the reply is not a JSON object, j is null, the address stays empty and the
                // next service is tried.
                var jsonStr = WebStuff.HttpClientHelper.GetResponse(url, out status);
                var j = JsonConvert.DeserializeObject(jsonStr) as JObject;
                if (j != null)
                {
                    // A missing key makes the JObject indexer return null, and the following
                    // ToString throws; the catch below turns that into an empty address and so
                    // into a move to the next service.
                    if (apiType == IpAddrApiType.Baidu)
                    {
                        //百度ip api
                        strRealAddr = j["data"]["country"].ToString() + "-" + j["data"]["prov"].ToString() + "-" + j["data"]["city"].ToString() + "-" + j["data"]["district"].ToString();
                        lng = j["data"]["lng"].ToString();
                        lat = j["data"]["lat"].ToString();

                        // When all four fields are empty, the joined text is only the three
                        // separators, "---", and the continent is used instead.
                        if (strRealAddr == "---")
                        {
                            strRealAddr = j["data"]["continent"].ToString();
                        }
                    }
                    else if (apiType == IpAddrApiType.VoreTop)
                    {
                        //vore ip api
                        strRealAddr = j["ipdata"]["info1"].ToString() + "-" + j["ipdata"]["info2"].ToString() + "-" + j["ipdata"]["info3"].ToString();
                    }
                    else if (apiType == IpAddrApiType.TaoBao)
                    {
                        //taobao ip api
                        strRealAddr = j["data"]["country"].ToString() + "-" + j["data"]["region"].ToString() + "-" + j["data"]["city"].ToString();
                    }
                    else if (apiType == IpAddrApiType.PcOnline)
                    {
                        //pcOnline api接口
                        strRealAddr = j["pro"].ToString() + "-" + j["city"].ToString();
                    }
                    else if (apiType == IpAddrApiType.IPAPI)
                    {
                        //ip-api.com 接口
                        strRealAddr = j["country"].ToString() + "-" + j["city"].ToString();
                        // This branch reads coordinates from top-level keys, and this service
                        // names longitude "lon".
                        lat = j["lat"].ToString();
                        lng = j["lon"].ToString();
                    }
                    else if (apiType == IpAddrApiType.CSDN)
                    {
                        //CSDN ip查询返回结果
                        strRealAddr = j["data"]["address"].ToString();
                    }
                    else if (apiType == IpAddrApiType.Baidu2)
                    {
                        strRealAddr = j["data"]["location"].ToString();

                    }
                }
                #endregion
            }
            catch (Exception)
            {
                // Any failure, network or parsing, resets the address so the fallback below runs.
                strRealAddr = "";
            }

            //尝试下一个接口
            if (string.IsNullOrEmpty(strRealAddr))
            {
                // Steps to the next enum value; from the default VoreTop the order is PcOnline,
                // CSDN, Baidu2, TaoBao, IPAPI, Baidu, then Count, which returns "".
                apiType +=1;
                // The recursive call also overwrites lng and lat, so the coordinates come from the
                // same call that returns the address, or stay empty if no service succeeds.
                strRealAddr = GetRealAddrsByWeb(ip,out lng,out lat, apiType);
            }

            //截取下长度
            if (strRealAddr.Length>32)
            {
                // Longer results keep only their first 32 characters, e.g. a 40-character address
                // loses its last 8.
                strRealAddr = strRealAddr.Substring(0,32);
            }

            return strRealAddr;
        }

        /// <summary>
        /// 测试ip可用的具体接口序号
        /// 外网ip就能查出来位置的，ip API也能查
        /// 内网ip 要用taobao的，其他api不起作用
        /// </summary>
        public enum IpAddrApiType
        {
            /// <summary>
            ///  https://api.vore.top/
            ///  外网可用，内网不可用
            /// </summary>
            VoreTop = 0,

            /// <summary>
            ///  http://whois.pconline.com.cn/
            ///  外网可用，内网不可用
            /// </summary>
            PcOnline=1,

            /// <summary>
            ///  https://searchplugin.csdn.net/
            ///  外网可用，内网不可用，级别太粗
            /// </summary>
            CSDN=2,

            /// <summary>
            ///  https://opendata.baidu.com/api.php?query=172.1.1.1&amp;co=&amp;resource_id=6006&amp;oe=utf8
            ///  外网可用，内网不可用，级别太粗
            /// </summary>
            Baidu2=3,

            /// <summary>
            ///  http://ip.taobao.com/outGetIpInfo?ip=172.1.1.1&amp;accessKey=alibaba-inc
            ///  外网可用，内网可用
            /// </summary>
            TaoBao =4,

            /// <summary>
            ///  http://ip-api.com/
            ///  外网偶尔访问超慢，内网不可用
            /// </summary>
            IPAPI = 5,

            /// <summary>
            ///  https://qifu-api.baidubce.com/ip/geo/v1/district?ip=172.1.1.1
            ///  百度的api也有内网可以返回结果，坐标
            /// </summary>
            Baidu = 6,

            /// <summary>
            /// Count has no URL of its own and stops the fallback in GetRealAddrsByWeb.
            /// </summary>
            Count
        }
        #endregion
    }
}
