/*
 * Gives the capacity prediction endpoint on GetApi's host: the CloudApiHost.Url override when
 * non-empty, else the fixed host and port over plain http.
 */
namespace Common.BTSService.ApiUrls
{
    internal class DataAnalysisApiUrls
    {
        private static bool IsHttps = false;
        private static string ServiceApi = "api.vendor.example:18001";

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
        /// 容量预测接口地址
        /// </summary>
        public static string CapPredictionDataUrl
        {
            get { return GetApi() + "/bat_cap_pred"; }
        }
    }
}
