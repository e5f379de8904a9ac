/*
 * Builds the URL for looking up a device serial number by GUID; every read of the property calls
 * GetApi, so the host is picked afresh each time.
 */
namespace Common.BTSService.ApiUrls
{
    internal class BIApiUrls
    {
        private static bool IsHttps = true;
        private static string ServiceApi = "service.vendor.example";

        /// <summary>
        /// 获取接口域名
        /// </summary>
        /// <returns></returns>
        public static string GetApi()
        {
            // A non-empty override is returned as is, with no scheme added, so any http or https
            // prefix must already be in it.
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
        /// 接口地址：通过设备guid获取SN
        /// </summary>
        public static string GetSerialNoByGUIDUrl
        {
            get { return GetApi() + "/common/GetManufacturerSNByGuid"; }
        }
    }
}
