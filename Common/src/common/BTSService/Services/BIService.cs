/*
 * Posts a list of channel GUIDs to the BI serial-number lookup URL and returns the parsed result
 * model. The body is the bare JSON array of GUIDs, sent with the shared login header from
 * UserLoginService.DicHeader.
 */
using Common.BTSService.ApiUrls;


namespace Common.BTSService.Services
{
    using System.Collections.Generic;
    using System.Net;
    using Common.BTSService.WebStuff;
    using Newtonsoft.Json;

    public class BIService
    {

        /// <summary>
        /// 从BI系统，批量获得通道信息
        /// </summary>
        /// <param name="listGuid"></param>
        /// <returns></returns>
        public static ResultModelBI<DevSnBindInfoReslut> GetCapPredictionData(List<string> listGuid)
        {
            string requestJson = JsonConvert.SerializeObject(listGuid);
            HttpStatusCode statusCode;
            // The HTTP status is captured here but not returned, so callers only see the
            // deserialized model.
            var result = HttpClientHelper.PostResponse<ResultModelBI<DevSnBindInfoReslut>>(BIApiUrls.GetSerialNoByGUIDUrl, requestJson, out statusCode, UserLoginService.DicHeader);
            return result;
        }
    }
}
