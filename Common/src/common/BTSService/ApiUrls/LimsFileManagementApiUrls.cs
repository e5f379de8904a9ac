/*
 * Resolves a base host only and has no endpoint paths; GetApi returns the CloudApiHost.Url
 * override when set, else https plus the fixed host.
 */
namespace Common.BTSService.ApiUrls
{
    internal class LimsFileManagementApiUrls
    {
        /// <summary>
        /// 是否HTTPS协议
        /// </summary>
        private static bool IsHttps = true;

        /// <summary>
        /// 接口域名
        /// </summary>
        private static string ServiceApi = "lims.vendor.example";

        /// <summary>
        /// 获取接口域名
        /// </summary>
        /// <returns></returns>
        public static string GetApi()
        {
            if (!string.IsNullOrEmpty(CloudApiHost.Url)) return CloudApiHost.Url;
            string api = ServiceApi;
            if (IsHttps)
            {
                return "https://" + api;
            }
            else
            {
                return "http://" + api;
            }
        }
    }
}
