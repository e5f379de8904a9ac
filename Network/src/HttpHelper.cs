/*
 * Sends one HTTP POST and returns the status code and body, and it also reads the body when the
 * server answers with an error status. The bContinue flag tells the caller that no answer came at
 * all, and this method only ever sets it to false.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Common.Helper
{
    /// <summary>
    /// 一次HTTP请求的结果: the status code and the body the server sent back.
    /// </summary>
    public class HttpReturnPack
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Html { get; set; }
    }

    /// <summary>
    /// HTTP请求帮助类
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// POST strPostData to strUrl. bContinue becomes false when no answer came (the caller need not go on).
        /// </summary>
        public HttpReturnPack Post(string strUrl, string strPostData, Encoding encode, string strContentType, int nTimeOut, ref bool bContinue)
        {
            // When no response arrives, this pack is returned with StatusCode left at its default
            // of 0 and Html holding the exception message.
            HttpReturnPack pack = new HttpReturnPack();
            try
            {
                // Only WebException is caught below, so other exceptions, such as those from a
                // malformed URL, reach the caller.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
                request.Method = "POST";
                request.ContentType = strContentType;
                // The timeout is in milliseconds and applies to both GetRequestStream and
                // GetResponse.
                request.Timeout = nTimeOut;
                byte[] buf = encode.GetBytes(strPostData);
                // ContentLength is the count of encoded bytes, not characters; "é" in UTF-8 counts
                // as 2.
                request.ContentLength = buf.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(buf, 0, buf.Length);
                }
                // GetResponse throws a WebException for 4xx and 5xx statuses, so those replies are
                // read in the catch block.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    pack.StatusCode = response.StatusCode;
                    // The body is decoded with the same encoding as the request, not with any
                    // charset the server reports.
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), encode))
                    {
                        pack.Html = reader.ReadToEnd();
                    }
                }
            }
            catch (WebException ex)
            {
                // Response is null when no HTTP answer was received, for example on a timeout or a
                // refused connection.
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response == null)
                {
                    bContinue = false;
                    pack.Html = ex.Message;
                    return pack;
                }
                pack.StatusCode = response.StatusCode;
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encode))
                {
                    pack.Html = reader.ReadToEnd();
                }
            }
            return pack;
        }
    }
}
