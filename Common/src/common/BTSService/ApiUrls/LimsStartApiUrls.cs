/*
 * Holds composite format templates, not finished URLs: each has a {0} slot for a base address the
 * caller fills in, and unlike the sibling classes none calls GetApi or reads CloudApiHost.
 */
namespace Common.BTSService.ApiUrls
{
    public class LimsStartApiUrls
    {
        /// <summary>
        /// 发送启动接口地址
        /// </summary>
        public static string SendStartTestUrl
        {
            get { return "{0}/api/device/control"; }
        }

        /// <summary>
        /// 发送跳步接口地址
        /// </summary>
        public static string SendJumpStepUrl
        {
            get { return "{0}/api/device/control/jump"; }
        }

        /// <summary>
        /// 发送重写当前步次接口地址
        /// </summary>
        public static string SendResetStepUrl
        {
            get { return "{0}/api/device/control/step_modify"; }
        }

        /// <summary>
        /// 发送获取启动信息接口地址
        /// </summary>
        public static string GetStartInfoUrl
        {
            // Needs two arguments, {0} for the base and {1} for the operation id placed as the
            // operationId query value; string.Format given only one argument throws a
            // FormatException.
            get { return "{0}/api/auxiliary/operation?operationId={1}"; }
        }

        /// <summary>
        /// 刷新SSOToken接口地址
        /// </summary>
        public static string RefreshSSOTokenUrl
        {
            get { return "{0}/api/SSO/RefreshSSOToken"; }
        }
    }
}
