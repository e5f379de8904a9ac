/*
 * Wraps synchronous HTTP POST, multipart upload, GET and PUT calls, plus an asynchronous file
 * download with progress reporting. Each synchronous method builds its own HttpClient, applies one
 * timeout rule and any extra headers, and blocks until the response arrives. It reports the
 * outcome through an out statusCode instead of throwing. The generic variants turn a success body
 * into T and otherwise return null, while the string variants return the raw body or an empty
 * string. Exceptions are caught and written to LogFile, with bPrintErrLog choosing error or debug
 * level and a timeout mapped to RequestTimeout. The static RequstTimeout is the only shared state.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace Common.BTSService.WebStuff
{
    /// <summary>
    /// http请求工具类
    /// </summary>
    public class HttpClientHelper
    {
        /// <summary>
        /// 请求超时时间(毫秒)
        /// </summary>
        public static int RequstTimeout = 10000;

        #region post

        /// <summary>
        /// Post请求后返回对象类型
        /// </summary>
        public static T PostResponse<T>(string url, string postData, out HttpStatusCode statusCode, Dictionary<string, string> dicHeader = null, int timeOut = 0 , bool bPrintErrLog = true) where T : class , new()
        {
            // Logs the URL and the whole request body before anything can fail, so this entry
            // exists even when the request later throws.
            LogFile.LogDebug("PostResponse:" + url + " Data:" + postData);
            var result = default(T);
            // statusCode starts as NotFound and is replaced only by a received response or by a
            // timeout, so an exception before any response, such as a malformed URL, a rejected
            // header or an unreachable host, leaves the caller with NotFound and a null result.
            statusCode = HttpStatusCode.NotFound;
            try
            {
                // StringContent rejects a null postData by throwing, which the general handler
                // turns into a null result.
                var content = new StringContent(postData);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json"); //设置发送端和接收端数据类型为json
                content.Headers.ContentType.CharSet = "utf-8"; //设置编码格式

                // A fresh client per call means the timeout and headers set below apply to this
                // request only and nothing carries over between calls.
                using (var httpClient = new HttpClient())
                {
                    // A timeOut of 0 falls back to the static RequstTimeout, so changing that
                    // field changes the limit for every call that passes no timeout; a positive
                    // value is taken as milliseconds, e.g. 30000 allows 30 seconds.
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    // Extra headers go on DefaultRequestHeaders, which refuses content header
                    // names such as Content-Type; that exception reaches the general handler,
                    // leaving result null and statusCode NotFound.
                    if(dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }         
                    // Blocking on the awaiter keeps the method synchronous; a timeout surfaces as a
                    // TaskCanceledException, which the handler below reports as RequestTimeout.
                    var response = httpClient.PostAsync(url, content).GetAwaiter().GetResult();
                    // statusCode is set as soon as a response arrives, so if reading or parsing
                    // the body fails afterwards the caller sees the real status, for example 200,
                    // with a null result.
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                       // The body is parsed twice: the untyped first parse unwraps a JSON string
                       // literal into its inner text and re-serializes any other JSON, and the
                       // second builds T. For example a body holding the JSON string "{\"a\":1}"
                       // becomes the text {"a":1} before the typed parse; an empty body makes the
                       // first parse return null, so ToString throws and the method returns null.
                       var res = JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result).ToString();
                        LogFile.LogDebug("PostResponse:" + url + " Return:" + res);
                        result = JsonConvert.DeserializeObject<T>(res);
                    }
                    else
                    {
                        // On a failure status the body is read only to be logged next to the
                        // response line; result stays null.
                        var resultContent = response.Content.ReadAsStringAsync();
                         LogFile.LogDebug(response.ToString() + resultContent.Result);
                    }

                }
            }
            catch (TaskCanceledException ex)
            {
                // This handler has to stay before the general one, because TaskCanceledException
                // derives from Exception and C# rejects a catch clause that an earlier one already
                // covers.
                statusCode = HttpStatusCode.RequestTimeout;
                // bPrintErrLog changes only the log level; statusCode and the returned value are
                // the same either way.
                if(bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }                
            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }

            // A null return can mean a timeout, a failure status, a transport error or a success
            // body that did not parse, so callers need statusCode to tell them apart.
            return result;

        }

        /// <summary>
        /// Post请求后返回对象类型 上传的内容为文件类型
        /// </summary>
        public static T PostUploadResponse<T>(string url, string filePath, out HttpStatusCode statusCode, Dictionary<string, string> paramDic, string keyName = "file", Dictionary<string, string> dicHeader = null, int timeOut = -1, bool bPrintErrLog = true) where T : class, new()
        {
            LogFile.LogDebug("PostUploadResponse:" + url);
            var result = default(T);
            statusCode = HttpStatusCode.NotFound;
            try
            {
                var content = new MultipartFormDataContent();//http的form格式提交数据的头类型
                // paramDic has no null check, so null throws here and the method returns null with
                // NotFound; each entry becomes a text form field named by its key.
                foreach (var item in paramDic) //http form提交数据模式 提交内容拼加
                {
                    content.Add(new StringContent(item.Value), item.Key);
                }

                // Takes the text after the last backslash, e.g. C:\data\log.csv gives log.csv; a
                // path with no backslash yields -1 + 1 = 0, so the whole path, slashes included,
                // is used as the file name.
                string fileName = filePath.Substring(filePath.LastIndexOf("\\") + 1);    //获取文件名称
                // The whole file is loaded into memory before sending; a missing or locked file
                // throws here and ends in the general handler with NotFound.
                ByteArrayContent fileBytes = new ByteArrayContent(File.ReadAllBytes(filePath)); //文件内容加进去。写入字节数组的方式
                // The MIME type is looked up from the file name's extension; an unrecognized
                // extension gets application/octet-stream.
                var mimeType = MimeMapping.GetMimeMapping(fileName);
                fileBytes.Headers.ContentType = new MediaTypeHeaderValue(mimeType);
                // keyName is the form field that carries the file, file unless the caller passes
                // another.
                content.Add(fileBytes, keyName, fileName);

                using (var httpClient = new HttpClient())
                {
                    // The default timeOut is -1 for this method only, so an upload waits without
                    // limit unless the caller passes 0 or a positive value.
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    if (dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }

                    var response = httpClient.PostAsync(url, content).GetAwaiter().GetResult();
                    // As in the other methods, statusCode keeps the server's code even if the
                    // parse below then fails.
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                        // Same two-step parse as PostResponse<T>: a JSON string body is unwrapped
                        // first, and an empty body ends in the general handler with a null result.
                        result = JsonConvert.DeserializeObject<T>(JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result).ToString());
                    }
                    else
                    {
                        // Only the status line and headers are logged here; the failure body is
                        // not read.
                        LogFile.LogDebug(response.ToString());
                    }

                }
            }
            catch (TaskCanceledException ex)
            {
                statusCode = HttpStatusCode.RequestTimeout;
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
                
            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Post请求后返回string类型数据
        /// </summary>
        public static string PostResponse(string url, string postData, out HttpStatusCode statusCode, Dictionary<string, string> dicHeader = null, int timeOut = 0, bool bPrintErrLog = true, string contentType = "application/json")
        {
            // Returns the raw body on success and an empty string on a failure status or any
            // exception; unlike the generic version it logs neither the request nor failure
            // bodies.
            var result = string.Empty;
            statusCode = HttpStatusCode.NotFound;
            try
            {
                var content = new StringContent(postData);
                // The charset is forced to utf-8 whatever contentType says, e.g. text/plain is
                // sent as text/plain; charset=utf-8.
                content.Headers.ContentType = new MediaTypeHeaderValue(contentType); //设置发送端和接收端数据类型
                content.Headers.ContentType.CharSet = "utf-8"; //设置编码格式
                using (var httpClient = new HttpClient())
                {
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    if (dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }

                    var response = httpClient.PostAsync(url, content).GetAwaiter().GetResult();
                    // statusCode is recorded before the success check, so a failure status reaches
                    // the caller even though the returned string is empty.
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                        result = response.Content.ReadAsStringAsync().Result;
                    }
                }
            }
            catch (TaskCanceledException ex)
            {
                statusCode = HttpStatusCode.RequestTimeout;
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }

            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            return result;

        }

        #endregion

        #region get
        /// <summary>
        /// GET请求;返回BTS服务器数据结果
        /// </summary>
        public static T GetResponse<T>(string url, out HttpStatusCode statusCode, Dictionary<string, string> dicHeader = null,int timeOut = 0, bool bPrintErrLog = true) where T : class, new()
        {
            // Only the URL is logged before sending; the parsed body is logged after a successful
            // response.
            LogFile.LogDebug("GetResponse:" + url);
            var result = default(T);
            statusCode = HttpStatusCode.NotFound;
            try
            {
                using (var httpClient = new HttpClient())
                {
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    if (dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }

                    // The url goes out as given, so any query values must already be encoded by
                    // the caller.
                    var response = httpClient.GetAsync(url).GetAwaiter().GetResult();
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                        // The null-conditional call lets an empty body or a literal null pass as a
                        // null string instead of throwing, so this method returns null without an
                        // error log where the POST and PUT parsers land in the exception handler.
                        var resultString = JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result)?.ToString();
                        LogFile.LogDebug("GetRespone:" + resultString);
                        if (string.IsNullOrEmpty(resultString))
                        {
                            result = default(T);
                        }
                        else
                        {
                            // T is built from the unwrapped text, so a body holding a JSON string
                            // that itself contains an object still deserializes, as in the POST
                            // variant.
                            result = JsonConvert.DeserializeObject<T>(resultString);
                        }
                    }
                    else
                    {
                        LogFile.LogDebug(response.ToString());
                    }

                }
            }
            catch (TaskCanceledException ex)
            {
                statusCode = HttpStatusCode.RequestTimeout;
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }

            return result;
        }


        /// <summary>
        /// GET请求;返回string结果
        /// </summary>
        public static string GetResponse(string url, out HttpStatusCode statusCode, Dictionary<string, string> dicHeader = null, int timeOut = 0, bool bPrintErrLog = true)
        {
            var result = string.Empty;
            statusCode = HttpStatusCode.NotFound;
            try
            {
                using (var httpClient = new HttpClient())
                {
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    if (dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }

                    // Same request as GetResponse<T>, but the body is returned untouched, so a
                    // JSON string body keeps the outer quotes and escapes that the generic version
                    // unwraps.
                    var response = httpClient.GetAsync(url).GetAwaiter().GetResult();
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                        result = response.Content.ReadAsStringAsync().Result;

                    }

                }
            }
            catch (TaskCanceledException ex)
            {
                statusCode = HttpStatusCode.RequestTimeout;
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }

            return result;
        }

        #endregion

        #region put

        /// <summary>
        /// Put请求后返回对象类型
        /// </summary>
        public static T PutResponse<T>(string url, string putData, out HttpStatusCode statusCode, Dictionary<string, string> dicHeader = null, int timeOut = 0, bool bPrintErrLog = true) where T : class, new()
        {
            LogFile.LogDebug("PutResponse:" + url);
            var result = default(T);
            statusCode = HttpStatusCode.NotFound;
            try
            {
                var content = new StringContent(putData);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json"); //设置发送端和接收端数据类型为json
                content.Headers.ContentType.CharSet = "utf-8";
                using (var httpClient = new HttpClient())
                {
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    if (dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }

                    var response = httpClient.PutAsync(url, content).GetAwaiter().GetResult();
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                        // Same two-step parse as PostResponse<T>, with the same null result for an
                        // empty body.
                        result = JsonConvert.DeserializeObject<T>(JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result).ToString());
                    }
                    else
                    {
                        // A failure status is logged at error level here regardless of
                        // bPrintErrLog, while the POST and GET variants log it at debug level.
                        LogFile.LogErr(response.ToString());
                    }

                }
            }
            catch (TaskCanceledException ex)
            {
                statusCode = HttpStatusCode.RequestTimeout;
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Put请求后返回string类型数据
        /// </summary>
        public static string PutResponse(string url, string putData, out HttpStatusCode statusCode, Dictionary<string, string> dicHeader = null, int timeOut = 0, bool bPrintErrLog = true)
        {
            var result = string.Empty;
            statusCode = HttpStatusCode.NotFound;
            try
            {
                var content = new StringContent(putData);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json"); //设置发送端和接收端数据类型为json
                content.Headers.ContentType.CharSet = "utf-8";
                using (var httpClient = new HttpClient())
                {
                    if (timeOut == 0)
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(RequstTimeout);
                    }
                    else if (timeOut < 0)//负数时不限制接收时间
                    {
                        httpClient.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    }
                    else
                    {
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeOut);
                    }

                    if (dicHeader != null)
                    {
                        foreach (var item in dicHeader)
                        {
                            httpClient.DefaultRequestHeaders.Add(item.Key, item.Value);
                        }
                    }

                    var response = httpClient.PutAsync(url, content).GetAwaiter().GetResult();
                    statusCode = response.StatusCode;
                    if (response.IsSuccessStatusCode)
                    {
                        // Raw body on success, empty string otherwise; failure responses are not
                        // logged.
                        result = response.Content.ReadAsStringAsync().Result;
                    }
                }
            }
            catch (TaskCanceledException ex)
            {
                statusCode = HttpStatusCode.RequestTimeout;
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                if (bPrintErrLog)
                {
                    LogFile.LogErr(ex.ToString());
                }
                else
                {
                    LogFile.LogDebug(ex.ToString());
                }
            }
            return result;

        }

        /// <summary>
        /// 下载请求 - 延迟等待
        /// </summary>
        /// <param name="progress">下载进度</param>
        public static async Task<bool> DownloadRespone(string url, string localPath, ProgressDelegate progress)
        {
            try
            {
                // No timeout is set here; the task finishes only when WebClient completes or
                // fails.
                using (WebClient DownloadClient = new WebClient())
                {
                    DownloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(delegate (object sender, DownloadProgressChangedEventArgs e)
                    {
                        // Each progress event passes bytes received, total bytes expected and
                        // localPath as the info argument; WebClient reports the total as -1 when
                        // the server sends no length.
                        progress(e.BytesReceived, e.TotalBytesToReceive, localPath);
                    });

                    // Returns true only after the download completes; any exception, such as a bad
                    // URL or an unwritable path, is logged at debug level only and yields false.
                    await DownloadClient.DownloadFileTaskAsync(url, localPath);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return false;
            }

        }
        /// <summary>
        /// 下载进度 
        /// </summary>
        public delegate void ProgressDelegate(long current, long total, string info);
        #endregion
    }
}
