/*
 * Wraps the web step-file management API: folder listing, saving files and folders, deleting,
 * reading file info and content, downloading, copying or moving, renaming, uploading, and
 * converting between web and BTS XML step formats. Every call appends UserLoginService.Token as a
 * "Token" query parameter, and all but DownloadFile also send UserLoginService.DicHeader; when
 * Token is null or empty the query carries "Token=" with no value and the header dictionary is
 * empty. Request bodies are anonymous objects whose property names become the JSON keys, and step
 * text is sent as UTF-8 bytes, which Newtonsoft serializes as a base64 string. DownloadFile is the
 * only asynchronous call; it reports progress through the delegate it is given.
 */
#region Namespaces
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Common.BTSService.ApiUrls;
using Common.BTSService.WebStuff;
using Newtonsoft.Json;
#endregion

namespace Common.BTSService.Services
{

    public class StepFileService
    {

        #region 新网站工步文件管理服务
        /// <summary>
        /// 获取工步文件列表
        /// </summary>
        /// <param name="parentFolder"></param>
        /// <returns></returns>
        public static ResultModelStepFile<StepFolderView> GetStepFileFolderList(string parentFolder)
        {
            HttpStatusCode statusCode;
            // parentFolder goes in as parent_folder_id, and the reply holds the folder view for
            // that parent.
            var rsp = HttpClientHelper.GetResponse<ResultModelStepFile<StepFolderView>>(
                StepFileApiUrls.StepFileFolderListUrl + "?Token=" + UserLoginService.Token + "&parent_folder_id=" + parentFolder,
                out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 工步文件保存
        /// </summary>
        /// <param name="id"></param>
        /// <param name="filename"></param>
        /// <param name="folderID"></param>
        /// <param name="remark"></param>
        /// <param name="content"></param>
        /// <param name="curRange"></param>
        /// <param name="volRange"></param>
        /// <returns></returns>
        public static ResultModelStepFile<long> SaveFile(string id, string filename, string folderID, string remark, string content, int[] curRange, int[] volRange)
        {
            // content becomes UTF-8 bytes and then base64 in the JSON, e.g. "ab" becomes bytes 61
            // 62 and is written as "YWI="; the ranges go as integer arrays, unlike the float
            // arrays the conversion calls send.
            string requestJson = JsonConvert.SerializeObject(new { id, filename, folderID, remark, isSys = 0, content = System.Text.Encoding.UTF8.GetBytes(content), curRange, volRange });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<long>>(StepFileApiUrls.SaveStepFileUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 保存文件夹
        /// </summary>
        /// <param name="id"></param>
        /// <param name="folderName"></param>
        /// <param name="parentID"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static ResultModelStepFile<bool> SaveFolder(string id, string folderName, string parentID, string remark)
        {
            // The folder body carries the parent id and isSys=false, and the reply is a bool
            // result.
            string requestJson = JsonConvert.SerializeObject(new { id, folderName, parentID, remark, isSys = false});
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<bool>>(StepFileApiUrls.SaveStepFolderUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }


        /// <summary>
        /// 删除文件或文件夹
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static ResultModelStepFile<int> DeleteFileAndFolder(List<StepFileIdAndType> list)
        {
            // Wrapping the list makes the body {"list":[...]}, whereas CopyOrMove sends a bare
            // array.
            string requestJson = JsonConvert.SerializeObject(new { list });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<int>>(StepFileApiUrls.DeleteFileAndFolderUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 获取单个文件基础信息
        /// </summary>
        /// <param name="fileid">工步文件id</param>
        /// <returns></returns>
        public static ResultModelStepFile<StepFileView> GetStepFileBaseInfo(string fileid)
        {
            HttpStatusCode statusCode;
            // fileid is sent as the "id" query parameter; GetStepFileContent uses the same
            // parameter name against the text URL.
            var rsp = HttpClientHelper.GetResponse<ResultModelStepFile<StepFileView>>(
                StepFileApiUrls.GetFileBasicInfoUrl + "?Token=" + UserLoginService.Token + "&id=" + fileid,
                out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 获取单个文件内容
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public static ResultModelStepFile<FileContent> GetStepFileContent(string fileid)
        {
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.GetResponse<ResultModelStepFile<FileContent>>(
                StepFileApiUrls.GetFileTextUrl + "?Token=" + UserLoginService.Token + "&id=" + fileid,
                out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 下载工步文件
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="filePath"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public static async Task<bool> DownloadFile(string fileID, string filePath, HttpClientHelper.ProgressDelegate progress)
        {
            // The download URL names the file with step_file_id instead of id; the helper writes
            // to filePath, reports through progress, and its bool result is returned unchanged.
            return await HttpClientHelper.DownloadRespone(StepFileApiUrls.DownloadStepFileUrl +"?Token=" + UserLoginService.Token+ "&step_file_id=" + fileID,
                filePath, progress);
        }

        /// <summary>
        /// 批量移动 复制工步文物夹
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static ResultModelStepFile<int> CopyOrMove(List<CopyMove> list)
        {
            // Sent as a bare JSON array of CopyMove items, not wrapped in an object.
            string requestJson = JsonConvert.SerializeObject(list);
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<int>>(StepFileApiUrls.CopyOrMoveUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="id"></param>
        /// <param name="newName"></param>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public static ResultModelStepFile<bool> Rename(string id, string newName, FileType fileType)
        {
            // The FileType value goes in the body next to the id and new name; by default
            // Newtonsoft writes an enum as its underlying number.
            string requestJson = JsonConvert.SerializeObject(new { id, newName, fileType });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<bool>>(StepFileApiUrls.RenameUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// 上传工步文件
        /// </summary>
        /// <param name="stepFilePath"></param>
        /// <param name="folder_id"></param>
        /// <returns></returns>
        public static ResultModelStepFile<KeyValuePair<int, string>> Upload(string stepFilePath, string folder_id)
        {
            // The form fields describe a one-part upload: total and num are both "1", and
            // unique_name is a new GUID on each call, so every call gets its own identifier.
            Dictionary<string, string> para = new Dictionary<string, string>();
            para.Add("unique_name", System.Guid.NewGuid().ToString());
            para.Add("total", "1");
            para.Add("num", "1");
            para.Add("file_name", Path.GetFileName(stepFilePath));
            para.Add("folder_id", folder_id);
            // Form fields are strings, so the flag is sent as the text "false".
            para.Add("is_system", "false");


            HttpStatusCode status;
            // The file itself goes under the form field name "data"; the reply pairs an int with a
            // string.
            var rsp = HttpClientHelper.PostUploadResponse<ResultModelStepFile<KeyValuePair<int, string>>>(StepFileApiUrls.UploadUrl + "?Token=" + UserLoginService.Token,
                stepFilePath, out status,
                para,
                "data",
                UserLoginService.DicHeader, -1, true);
            return rsp;
        }

        /// <summary>
        /// web工步文件 转 btsXML工步文件
        /// </summary>
        /// <param name="content"></param>
        /// <param name="curRange"></param>
        /// <param name="volRange"></param>
        /// <returns></returns>
        public static ResultModelStepFile<Data> WebStepToXml(string content, float[] curRange, float[] volRange)
        {
            // The step text goes as UTF-8 bytes with the current and voltage ranges as float
            // arrays; XmlStepToWeb builds the same body and differs only in its URL.
            string requestJson = JsonConvert.SerializeObject(new { content = System.Text.Encoding.UTF8.GetBytes(content), curRange, volRange });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<Data>>(StepFileApiUrls.FileConversionWebToBTSUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }

        /// <summary>
        /// btsXML工步文件 转 web工步文件
        /// </summary>
        /// <param name="content"></param>
        /// <param name="curRange"></param>
        /// <param name="volRange"></param>
        /// <returns></returns>
        public static ResultModelStepFile<Data> XmlStepToWeb(string content, float[] curRange, float[] volRange)
        {
            // Same body as WebStepToXml, posted to the BTS-to-web conversion URL.
            string requestJson = JsonConvert.SerializeObject(new { content = System.Text.Encoding.UTF8.GetBytes(content), curRange, volRange });
            HttpStatusCode statusCode;
            var rsp = HttpClientHelper.PostResponse<ResultModelStepFile<Data>>(StepFileApiUrls.FileConversionBTSToWebUrl + "?Token=" + UserLoginService.Token,
                requestJson, out statusCode, UserLoginService.DicHeader);
            return rsp;
        }
        #endregion


    }
}
