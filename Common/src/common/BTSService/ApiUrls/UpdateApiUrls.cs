/*
 * Builds update-server endpoints from UpdateConfig.Instance, read on every access; unlike the
 * other URL classes it ignores CloudApiHost and uses plain http.
 */
using Common.SysSet;

namespace Common.BTSService.ApiUrls
{
    class UpdateApiUrls
    {
        /// <summary>
        /// 获取更新域名
        /// </summary>
        /// <returns></returns>
        private static string GetApiUrl()
        {
            UpdateConfig config = UpdateConfig.Instance;
            string url = string.Format("http://{0}:{1}", config.ServerIp, config.Port);
            return url;
        }

        /// <summary>
        /// 上传用户设备信息接口地址
        /// </summary>
        public static string UploadUserDevInfoUrl
        {
            get
            {
                return GetApiUrl() + "/api/BTSUserInfo";
            }
        }

        /// <summary>
        /// 获取远端外网IP
        /// </summary>
        public static string GetRemoteIp
        {
            get
            {
                return GetApiUrl() + "/api/Update/RemoteIP";
            }
        }
    }
}
