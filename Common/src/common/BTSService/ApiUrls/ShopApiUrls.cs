/*
 * Gives the certificate-payment query endpoint on the host from GetApi, which falls back to plain
 * http on the fixed host when CloudApiHost.Url is empty.
 */
namespace Common.BTSService.ApiUrls
{
    internal class ShopApiUrls
    {
        /// <summary>
        /// 是否HTTPS协议
        /// </summary>
        private static bool IsHttps = false;

        /// <summary>
        /// 接口域名
        /// </summary>
        private static string ServiceApi = "shop.vendor.example";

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

        /// <summary>
        /// 证书是否已支付
        /// </summary>
        public static string CalicertPaidUrl
        {
            get { return GetApi() + "/api/order/calicertquery"; }
        }
    }
}
