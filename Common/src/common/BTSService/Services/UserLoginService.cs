/*
 * Holds the login token shared by the BTS service clients and wraps the passport API for login,
 * verification codes, registration, password reset and change, QR-code login, profile edits, file
 * upload and user info. Token is a public static field and DicHeader reads it on every access, so
 * once Token is set, later requests from any service that passes DicHeader carry it. Each account
 * method serializes an anonymous object with Newtonsoft and posts or gets it through
 * HttpClientHelper; only GetUserInfo hands the HTTP status back to its caller.
 */
#region Namespaces
using Common.BTSService.ApiUrls;
using Common.BTSService.WebStuff;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;
#endregion

namespace Common.BTSService.Services
{
    public class UserLoginService
    {
        /// <summary>
        /// Header name under which DicHeader sends Token; the LIMS calls send their token under
        /// "token" instead.
        /// </summary>
        public static readonly string TokenStr = "xtoken";
        /// <summary>
        /// Null until a caller assigns it; StepFileService also puts it in query strings, so
        /// clearing it removes the header and leaves "Token=" empty there.
        /// </summary>
        public static string Token;

        /// <summary>
        /// 获得公共的报文头部
        /// </summary>
        public static Dictionary<string, string> DicHeader
        {
            get
            {
                // A new dictionary is built on each access, so a caller that adds entries does not
                // change the headers of other requests.
                var dic = new Dictionary<string, string>();
                // With Token null or empty the dictionary stays empty and the request goes out
                // without an xtoken header, as happens for Login when no token has been set.
                if (!string.IsNullOrEmpty(Token))
                {
                    dic[TokenStr] = Token;
                }

                return dic;
            }
        }

        #region BTS

        #region 登录

        /// <summary>
        /// 账户登录
        /// </summary>
        /// <param name="userName">账户名称或注册的邮箱或手机号</param>
        /// <param name="password">密码</param>
        /// <param name="isVerCode">是否需要验证码</param>
        /// <param name="verCodeId">验证码ID</param>
        /// <param name="verCode">验证码（API数据加密传输必须加密）</param>
        /// <returns></returns>
        public ResultModel<UserInfo> Login(string userName, string password, bool isVerCode, string verCodeId, string verCode)
        {
            // The JSON keys are the anonymous type's names (userName, password, isVerCode,
            // verCode, verCodeId), so renaming a local variable renames the key the server
            // receives.
            var requestJson = JsonConvert.SerializeObject(new { userName, password, isVerCode, verCode, verCodeId });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel<UserInfo>>(PassportApiUrls.LoginUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="target">目标（邮箱或手机号）</param>
        /// <param name="targetType">目标类型</param>
        /// <param name="sceneId">
        /// 使用场景Id
        /// 1-用户注册
        /// 2-忘记密码
        /// 3-用户登录
        /// 4-数据上传
        /// 5-工步修改
        /// </param>
        /// <returns></returns>
        public ResultModel<VerCode> SendVerCode(string target, int targetType, string sceneId)
        {
            // sceneId is passed through as a string, one of the scene numbers listed in the doc
            // comment.
            var requestJson = JsonConvert.SerializeObject(new { target, targetType, sceneId });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel<VerCode>>(PassportApiUrls.SendVerCodeUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        /// <summary>
        /// 账户注册
        /// </summary>
        /// <param name="countryCode">国家代号</param>
        /// <param name="userName">手机号或邮箱</param>
        /// <param name="password">6-18位的数字字母字符组合密码(API数据加密传输必须加密)</param>
        /// <param name="confirmPassword">6-18位的数字字母字符组合确认密码(API数据加密传输必须加密)</param>
        /// <param name="verCodeId">验证码ID</param>
        /// <param name="verCode">验证码（API数据加密传输必须加密）</param>
        /// <returns></returns>
        public ResultModel Register(string countryCode, string userName, string password, string confirmPassword, string verCodeId, string verCode)
        {
            // Both password and confirmPassword are sent; this method does not compare them.
            var requestJson = JsonConvert.SerializeObject(new { countryCode, userName, password, confirmPassword, verCode, verCodeId });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel>(PassportApiUrls.RegisterUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        // 忘记密码
        public ResultModel ForgotPassword(string userName, string password, string confirmPassword, string verCodeId, string verCode)
        {
            // Same body as Register without countryCode, and again the two passwords are not
            // compared here.
            var requestJson = JsonConvert.SerializeObject(new { userName, password, confirmPassword, verCode, verCodeId });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel>(PassportApiUrls.ForgotPasswordUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        /// <summary>
        /// 扫码登录获取二维码
        /// </summary>
        /// <returns></returns>
        public ResultModel<QRCode> GetLoginQRCode()
        {
            HttpStatusCode statusCode;
            // A GET with no parameters; only the shared header is sent.
            var rsp = HttpClientHelper.GetResponse<ResultModel<QRCode>>(PassportApiUrls.GetLoginQRCodeUrl, out statusCode, DicHeader);
            return rsp;
        }

        /// <summary>
        /// 验证扫码登录二维码
        /// </summary>
        /// <param name="codeId">扫码登录二维码ID</param>
        /// <returns></returns>
        public ResultModel<UserInfo> ValidateLoginQRCode(string codeId)
        {
            HttpStatusCode statusCode;
            // codeId is appended as the CodeId query parameter, and the reply carries UserInfo,
            // the same model Login returns.
            var rsp = HttpClientHelper.GetResponse<ResultModel<UserInfo>>(PassportApiUrls.ValidateLoginQRCodeUrl + "?CodeId=" + codeId, out statusCode, DicHeader);
            return rsp;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="password">原登录密码/预留验证数据</param>
        /// <param name="newPassword">新密码</param>
        /// <param name="confirmPassword">再次输入新密码</param>
        /// <returns></returns>
        public ResultModel ModifyPassword(string password, string newPassword, string confirmPassword)
        {
            // The current password goes with the new one and its confirmation; no local check is
            // made on any of them.
            var requestJson = JsonConvert.SerializeObject(new { password, newPassword, confirmPassword });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel>(PassportApiUrls.ModifyPasswordUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        public ResultModel ModifyUserInfo(string nickName, string realName, int gender)
        {
            // gender is sent as a plain integer next to the two name fields.
            var requestJson = JsonConvert.SerializeObject(new { nickName, realName, gender });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel>(PassportApiUrls.ModifyUserInfoUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        /// <summary>
        /// 修改用户头像
        /// </summary>
        /// <param name="imgUrl"></param>
        /// <returns></returns>
        public ResultModel ModifyUserImg(string imgUrl)
        {
            // The avatar is saved through the generic user-setting endpoint as a key/value pair:
            // settingKey is fixed at 4 and the image URL is the value.
            var requestJson = JsonConvert.SerializeObject(new { settingKey = 4, settingVal = imgUrl });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModel>(PassportApiUrls.ModifyUserSetUrl, requestJson, out statusCode, DicHeader);
            return rsp;
        }

        public ResultModel<string> UploadFile(int fileType, string filePath)
        {
            // fileType travels as a form field next to the file, which is posted under the field
            // name "file" (StepFileService.Upload uses "data").
            var dictionary = new Dictionary<string, string>() { { "fileType", fileType.ToString() } };
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostUploadResponse<ResultModel<string>>(PassportApiUrls.UploadFileUrl, filePath, out statusCode, dictionary, "file", DicHeader, -1, true);
            return rsp;
        }

        /// <summary>
        /// 获取登录用户信息
        /// </summary>
        /// <param name="statuscode"></param>
        /// <returns></returns>
        public ResultModel<UserInfo2> GetUserInfo(out HttpStatusCode statuscode)
        {
            // Unlike the other methods here, the HTTP status comes back through the out parameter,
            // so callers can tell a failed request from an empty result.
            return HttpClientHelper.GetResponse<ResultModel<UserInfo2>>(PassportApiUrls.GetUserInfoUrl, out statuscode, DicHeader);
        }

        #endregion
        #endregion
    }
}
