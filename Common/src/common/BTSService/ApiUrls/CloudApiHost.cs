/*
 * Holds the CloudApiHost app setting, read once when the type is first used; callers may overwrite
 * it later.
 */
namespace Common.BTSService.ApiUrls
{
    /// <summary>
    /// 云服务主机设置：配置项 CloudApiHost（如 http://127.0.0.1:8080）不为空时，各云服务地址都指向它
    /// </summary>
    public static class CloudApiHost
    {
        public static string Url { get; set; } = System.Configuration.ConfigurationManager.AppSettings["CloudApiHost"];
    }
}
