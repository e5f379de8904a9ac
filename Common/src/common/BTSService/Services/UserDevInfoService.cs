/*
 * Reports this machine's version information and looks up its public IP. The report is turned into
 * JSON, DES-encrypted by EncryptAndDecrypt and posted as a JSON string literal; both calls send
 * the shared login header and pass the same trailing 0 and false arguments to the helper.
 */
#region Namespaces
using Common.BTSService.ApiUrls;
using Common.BTSService.WebStuff;
using Newtonsoft.Json;
using System.Net;
#endregion

namespace Common.BTSService.Services
{
    
    public class UserDevInfoService
    {
        /// <summary>
        /// 上报电脑的信息
        /// </summary>
        /// <returns>上报结果</returns>
        public static ResultModelDevInfo<string> UploadUserDevInfo(VersionInformation info)
        {
            // ToJsonString gives the plain text, and EncryptDES turns it into the ciphertext
            // string that is sent.
            string contentJson = EncryptAndDecrypt.EncryptDES(info.ToJsonString());
            HttpStatusCode statusCode;
            // Wrapping the ciphertext in double quotes makes the body a JSON string value rather
            // than an object, e.g. ciphertext abc is sent as "abc".
            var rsp = HttpClientHelper.PostResponse<ResultModelDevInfo<string>>(UpdateApiUrls.UploadUserDevInfoUrl, "\""+contentJson+"\"",
                out statusCode, UserLoginService.DicHeader, 0, false);

            return rsp;
        }

        /// <summary>
        /// 获取公网IP
        /// </summary>
        /// <returns></returns>
        public static ResultModelDevInfo<string> GetRemoteIP()
        {
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.GetResponse<ResultModelDevInfo<string>>(UpdateApiUrls.GetRemoteIp,
                out statusCode,
                UserLoginService.DicHeader, 0, false);
            return rsp;
        }
    }
}
