/*
 * Provides the step-file service endpoints for browsing, saving, deleting, copying, moving,
 * renaming, uploading and downloading step files and folders, reading their info and text, and
 * converting between web and BTS forms. Each property joins a fixed /api/Step path onto GetApi, so
 * all share one host and one override. Without CloudApiHost.Url the base is plain http on the
 * fixed host with its port.
 */
namespace Common.BTSService.ApiUrls
{
    internal class StepFileApiUrls
    {
        /// <summary>
        /// 是否HTTPS协议
        /// </summary>
        private static bool IsHttps = false;

        /// <summary>
        /// 接口域名
        /// </summary>
        private static string ServiceApi = "ai.vendor.example:8050";

        /// <summary>
        /// 获取接口域名
        /// </summary>
        /// <returns></returns>
        public static string GetApi()
        {
            // The override check comes first, so when it is set both the fixed host and its port
            // are ignored.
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
        /// 文件夹列表接口地址
        /// </summary>
        public static string StepFileFolderListUrl
        {
            // Each property calls GetApi afresh, so a URL string cached by a caller would miss a
            // later override change.
            get { return GetApi() + "/api/Step/GetStepFileFolderList"; }
        }
        /// <summary>
        /// 保存文件夹地址
        /// </summary>
        public static string SaveStepFolderUrl
        {
            get { return GetApi() + "/api/Step/SaveStepFolder"; }
        }
        /// <summary>
        /// 保存文件地址
        /// </summary>
        public static string SaveStepFileUrl
        {
            get { return GetApi() + "/api/Step/SaveStepFile"; }
        }
        /// <summary>
        /// 删除文件或文件夹地址
        /// </summary>
        public static string DeleteFileAndFolderUrl
        {
            // One endpoint serves deletion of both files and folders.
            get { return GetApi() + "/api/Step/DeleteFileAndFolder"; }
        }
        /// <summary>
        /// 文件基本信息地址
        /// </summary>
        public static string GetFileBasicInfoUrl
        {
            get { return GetApi() + "/api/Step/GetFileBasicInfo"; }
        }
        /// <summary>
        /// 文件配置信息
        /// </summary>
        public static string GetFileConfigInfoUrl
        {
            get { return GetApi() + "/api/Step/GetFileConfigInfo"; }
        }
        /// <summary>
        /// 获取文件文本信息
        /// </summary>
        public static string GetFileTextUrl
        {
            // Separate from GetFileBasicInfoUrl and GetFileConfigInfoUrl above, which hit their
            // own actions for basic and configuration info.
            get { return GetApi() + "/api/Step/GetFileText"; }
        }

        /// <summary>
        /// 下载文件接口
        /// </summary>
        public static string DownloadStepFileUrl
        {
            get { return GetApi() + "/api/Step/DownloadStepFile"; }
        }

        /// <summary>
        /// 复制移动接口
        /// </summary>
        public static string CopyOrMoveUrl
        {
            // One action serves both copy and move.
            get { return GetApi() + "/api/Step/CopyOrMove"; }
        }

        /// <summary>
        /// 重命名接口
        /// </summary>
        public static string RenameUrl
        {
            get { return GetApi() + "/api/Step/ReName"; }
        }
        /// <summary>
        /// 上传文件接口
        /// </summary>
        public static string UploadUrl
        {
            // Distinct from SaveStepFileUrl; this path ends in Upload rather than SaveStepFile.
            get { return GetApi() + "/api/Step/Upload"; }
        }
        /// <summary>
        /// WEB转BTS接口地址
        /// </summary>
        public static string FileConversionWebToBTSUrl
        {
            // The two conversion endpoints are mirror directions: this one goes from web to BTS,
            // the next from BTS to web.
            get { return GetApi() + "/api/Step/FileConversionWebToBTS"; }
        }
        /// <summary>
        /// BTS转Web接口地址
        /// </summary>
        public static string FileConversionBTSToWebUrl
        {
            get { return GetApi() + "/api/Step/FileConversionBTSToWeb"; }
        }
    }
}
