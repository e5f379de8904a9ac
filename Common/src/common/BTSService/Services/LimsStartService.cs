/*
 * Client calls for the LIMS start flow: fetching start parameters for an operation, starting a
 * test, refreshing the token, jumping channels to another step and resetting steps. Every URL is
 * built by formatting a LimsStartApiUrls template with the caller's server endpoint. These calls
 * do not use UserLoginService.DicHeader; the caller passes the LIMS token, which goes out under a
 * "token" header. The start, jump and reset calls log the request and the raw reply before
 * deserializing it.
 */
namespace Common.BTSService.Services
{
    using System.Net;
    using Common.BTSService.ApiUrls;
    using Common.BTSService.Models;
    using Common.BTSService.WebStuff;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class LimsStartService
    {
        /// <summary>
        /// 获取实验开始时的参数
        /// </summary>
        /// <returns></returns>
        public static ResultModelLimsStart<LimsStartInfoReturn> GetLimsStartInfo(string svrEndpoint, string  operationID)
        {
            HttpStatusCode statusCode;
            // The template takes the endpoint and then the operation id, and no header dictionary
            // is passed, so this request carries no token.
            var result = HttpClientHelper.GetResponse<ResultModelLimsStart<LimsStartInfoReturn>>(string.Format(LimsStartApiUrls.GetStartInfoUrl, svrEndpoint, operationID), out statusCode);
            return result;
        }

        /// <summary>
        /// 发送LIMS开始测试
        /// </summary>
        /// <param name="svrEndpoint"></param>
        /// <param name="startTestInfo"></param>
        /// <param name="token"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public static ResultModelLimsStart<LimsStartReturn> SendLimsStartTest(string svrEndpoint, LimsStartTestInfo startTestInfo, string token, out HttpStatusCode statusCode)
        {
            // A fresh dictionary per call keeps the caller's LIMS token apart from the shared
            // xtoken header that the other services send.
            Dictionary<string, string> headDic = new Dictionary<string, string>();
            headDic["token"] = token;

            var requestJson = JsonConvert.SerializeObject(startTestInfo);
            var url = string.Format(LimsStartApiUrls.SendStartTestUrl, svrEndpoint);

            LogFile.LogHit("LIMS启动测试请求:" + url + " 内容:"+requestJson);
            // The body is posted as application/json and the raw reply string comes back, so it
            // can be logged before it is parsed.
            var retStr = HttpClientHelper.PostResponse(url, requestJson, out statusCode, headDic, 30000, true, "application/json");
            LogFile.LogHit("LIMS启动测试请求:" + url + " 返回:" + retStr);

            // statusCode has already been set through the out parameter, so callers can check the
            // HTTP status next to the deserialized result.
            return JsonConvert.DeserializeObject<ResultModelLimsStart<LimsStartReturn>>(retStr);
        }

        /// <summary>
        /// 续单时刷新LIMS的token
        /// </summary>
        /// <param name="svrEndpoint"></param>
        /// <param name="token"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public static ResultModelLimsStart<LimsTokenUser> RefreshTokenUser(string svrEndpoint, string token, out HttpStatusCode statusCode)
        {
            Dictionary<string, string> headDic = new Dictionary<string, string>();
            headDic["token"] = token;
            // Refresh is a GET: the current token goes in the "token" header and the raw reply is
            // deserialized into the token/user model.
            return JsonConvert.DeserializeObject<ResultModelLimsStart<LimsTokenUser>>(HttpClientHelper.GetResponse(string.Format(LimsStartApiUrls.RefreshSSOTokenUrl, svrEndpoint), out statusCode, headDic));
        }

        /// <summary>
        /// 发送LIMS工步跳转
        /// </summary>
        /// <param name="svrEndpoint"></param>
        /// <param name="jumpStepInfo"></param>
        /// <param name="token"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public static ResultModelLimsStart SendLimsJumpStep(string svrEndpoint, LimsJumpInfo jumpStepInfo, string token, out HttpStatusCode statusCode)
        {
            Dictionary<string, string> headDic = new Dictionary<string, string>();
            headDic["token"] = token;

            var requestJson = JsonConvert.SerializeObject(jumpStepInfo);
            var url = string.Format(LimsStartApiUrls.SendJumpStepUrl, svrEndpoint);

            LogFile.LogHit("LIMS工步跳转请求:" + url + " 内容:" + requestJson);
            var retStr = HttpClientHelper.PostResponse(url, requestJson, out statusCode, headDic, 30000, true, "application/json");
            LogFile.LogHit("LIMS工步跳转请求:" + url + " 返回:" + retStr);

            // Jump and reset use the non-generic result model, so only the reply's envelope is
            // read.
            return JsonConvert.DeserializeObject<ResultModelLimsStart>(retStr);
        }

        /// <summary>
        /// 发送LIMS重置工步
        /// </summary>
        /// <param name="svrEndpoint"></param>
        /// <param name="resetStepInfo"></param>
        /// <param name="token"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public static ResultModelLimsStart SendLimsResetStep(string svrEndpoint, LimsResetInfo resetStepInfo, string token, out HttpStatusCode statusCode)
        {
            Dictionary<string, string> headDic = new Dictionary<string, string>();
            headDic["token"] = token;

            var requestJson = JsonConvert.SerializeObject(resetStepInfo);
            var url = string.Format(LimsStartApiUrls.SendResetStepUrl, svrEndpoint);

            LogFile.LogHit("LIMS重置工步请求:" + url + " 内容:" + requestJson);
            var retStr = HttpClientHelper.PostResponse(url, requestJson, out statusCode, headDic, 30000, true, "application/json");
            LogFile.LogHit("LIMS重置工步请求:" + url + " 返回:" + retStr);

            return JsonConvert.DeserializeObject<ResultModelLimsStart>(retStr);
        }
    }

}
