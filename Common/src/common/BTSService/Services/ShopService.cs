/*
 * Asks the shop service which calibration certificates, identified by GUID, the given user has
 * paid for, posting {"userid": ..., "guids": [...]} with the shared login header.
 */
namespace Common.BTSService.Services
{
    using System.Collections.Generic;
    using System.Net;
    using Common.BTSService.WebStuff;
    using Newtonsoft.Json;

    public class ShopService
    {
        /// <summary>
        /// 查询购买的证书
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="guids"></param>
        /// <returns></returns>
        public static ResultModelShop<List<CaliReportPaid>> CheckMilaviaCertPaid(string userid, List<string> guids)
        {
            string requestJson = JsonConvert.SerializeObject(new { userid, guids });
            HttpStatusCode statusCode;
            // When ShopApiUrls.CalicertPaidUrl is null, an empty string is passed to the helper in
            // its place.
            var rsp = HttpClientHelper.PostResponse<ResultModelShop<List<CaliReportPaid>>>(ApiUrls.ShopApiUrls.CalicertPaidUrl??"",
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

    }


}
