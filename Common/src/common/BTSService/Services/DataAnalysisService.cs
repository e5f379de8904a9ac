/*
 * Requests capacity predictions from the data-analysis service for a named model and a series of
 * capacity values, sending the shared login header.
 */
namespace Common.BTSService.Services
{
    using Common.BTSService.WebStuff;
    using System.Net;
    using Newtonsoft.Json;
    using Common.BTSService.ApiUrls;
    using System.Collections.Generic;

    public class DataAnalysisService
    {
        /// <summary>
        /// 根据模型获取容量预测信息
        /// </summary>
        ///<param name="model"></param>
        ///<param name="cap"></param>
        /// <returns></returns>
        public static ReusltModelAnalytics<CapPredictionData> GetCapPredictionData(string model, List<float> cap)
        {
            // The anonymous object's property names become the JSON keys: model "m" with cap [1,
            // 0.9] gives {"model":"m","cap":[1.0,0.9]}.
            string requestJson = JsonConvert.SerializeObject(new { model, cap });
            HttpStatusCode statusCode;
            var result = HttpClientHelper.PostResponse<ReusltModelAnalytics<CapPredictionData>>(DataAnalysisApiUrls.CapPredictionDataUrl,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return result;
        }

    }
}
