/*
 * Supplies account, login and user-profile endpoints plus a file upload path. Every property
 * appends a fixed path to GetApi, which resolves the host on each read, so a later change to
 * CloudApiHost.Url shows up in the next URL read. Without the override the base is https plus the
 * fixed host.
 */
namespace Common.BTSService.ApiUrls
{
    internal class PassportApiUrls
    {
        /// <summary>
        /// 是否HTTPS协议
        /// </summary>
        private static bool IsHttps = true;

        /// <summary>
        /// 接口域名
        /// </summary>
        private static string ServiceApi = "passport.vendor.example";

        /// <summary>
        /// 获取接口域名
        /// </summary>
        /// <returns></returns>
        public static string GetApi()
        {
            // The override is used verbatim and paths are joined straight onto it, so a trailing
            // slash in it would give a doubled slash.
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
        /// 接口登录地址
        /// </summary>
        public static string LoginUrl
        {
            get { return GetApi() + "/api/Account2/Login"; }
        }

        /// <summary>
        /// 接口发送验证码地址
        /// </summary>
        public static string SendVerCodeUrl
        {
            get { return GetApi() + "/api/Account2/SendVerCode"; }
        }

        /// <summary>
        /// 接口注册地址
        /// </summary>
        public static string RegisterUrl
        {
            get { return GetApi() + "/api/Account2/Register"; }
        }

        /// <summary>
        /// 接口忘记密码地址
        /// </summary>
        public static string ForgotPasswordUrl
        {
            get { return GetApi() + "/api/Account2/ForgotPassword"; }
        }

        /// <summary>
        /// 获取登录二维码地址
        /// </summary>
        public static string GetLoginQRCodeUrl
        {
            get { return GetApi() + "/api/Account2/GetLoginQRCode"; }
        }

        /// <summary>
        /// 验证登录二维码状态地址
        /// </summary>
        public static string ValidateLoginQRCodeUrl
        {
            get { return GetApi() + "/api/Account2/ValidateLoginQRCode"; }
        }

        /// <summary>
        /// 接口修改密码地址
        /// </summary>
        public static string ModifyPasswordUrl
        {
            // Maps to the ResetPassword action although the property is named for modifying; the
            // path, not the name, decides which server action runs.
            get { return GetApi() + "/api/Account2/ResetPassword"; }
        }

        /// <summary>
        /// 接口修改手机、邮箱地址
        /// </summary>
        public static string ModifyUserInfoUrl
        {
            // UpdateInfo handles mobile and email changes, while ModifyUserSetUrl below goes to
            // Update for ordinary settings; both sit under UserBaseSet.
            get { return GetApi() + "/api/UserBaseSet/UpdateInfo"; }
        }

        /// <summary>
        /// 修改用户普通信息接口地址
        /// </summary>
        public static string ModifyUserSetUrl
        {
            get { return GetApi() + "/api/UserBaseSet/Update"; }
        }

        /// <summary>
        /// 获取用户信息接口地址
        /// </summary>
        public static string GetUserInfoUrl
        {
            get { return GetApi() + "/api/UserBaseSet/Get"; }
        }

        /// <summary>
        /// 文件上传接口地址
        /// </summary>
        public static string UploadFileUrl
        {
            // Upload goes to the same host as the account calls, under the Upload controller.
            get { return GetApi() + "/api/Upload/UploadFile"; }
        }
    }
}
