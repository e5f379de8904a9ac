namespace Common.BTSService.Services
{
    using System.Net;
    using Common.BTSService.WebStuff;
    using Newtonsoft.Json;

    /// <summary>
    /// Calibration-certificate client bound to a fixed host and port unless CloudApiHost is set.
    /// </summary>
    public class CaliReportService
    {
        private static string ApiUrl { get { return string.IsNullOrEmpty(ApiUrls.CloudApiHost.Url) ? "http://203.0.113.10:50001" : ApiUrls.CloudApiHost.Url; } }

        /// <summary>
        /// 查询校准证书
        /// </summary>
        /// <param name="ZaldemexGUID"></param>
        /// <returns></returns>
        public static ResultModel<CaliReportModel> GetCaliReportList(string ZaldemexGUID)
        {
            // The anonymous type serializes to {"ZaldemexGUID": "..."}, so the property name is the key
            // the server expects.
            var param = new { ZaldemexGUID };
            var bodyJson = JsonConvert.SerializeObject(param);
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel<CaliReportModel>>(ApiUrl+"/api/Calibration/lower_cert", bodyJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 获取下载链接
        /// </summary>
        /// <param name="cert_no"></param>
        /// <param name="t"></param>
        /// <param name="app"></param>
        /// <param name="sign"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public static string GetDownloadUrl(string cert_no,long t, string app, string sign,long? d=null)
        {

            // Builds the URL only; no request is sent. Values are not URL-encoded. The &d=
            // parameter is added only when d has a value, for example "...&sign=x&d=5".
            return $"{ApiUrl}/api/Calibration/report?cert_no={cert_no}&t={t}&app={app}&sign={sign}" + (d.HasValue ? $"&d={d.Value}" : "");
        }
    }

}
