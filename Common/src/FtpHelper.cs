/*
 * Static FTP client helpers built on FtpWebRequest. They list a remote directory in raw, name-only
 * or parsed form; check existence on top of those listings; query sizes; upload, download or read
 * a file into a string; delete files; and create directories level by level. Each method builds
 * its own request with the given credentials, and no state is kept between calls. Most failures
 * are logged through LogFile and become null, false, -1 or an empty list. GetFileStr instead
 * throws a new exception, and RemoteFtpDirExists and FtpMakeDir return false without logging an
 * error.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;

namespace Common
{
    public class FtpHelper
    {
        /// <summary>
        /// Returns the server's raw LIST lines, or null on any failure. The lines are joined with
        /// "\n", the last separator is removed and the text is split again, so an empty listing
        /// yields a one-element array holding "".
        /// </summary>
        public static string[] GetFilesDetailList(string urlpath, string username, string password)
        {
            try
            {
                bool result = false;
                string url = urlpath;
                StringBuilder builder = new StringBuilder();
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(url));
                request.Credentials = new NetworkCredential(username, password);
                request.Method = "LIST";
                WebResponse response = request.GetResponse();
                // Encoding.Default decodes names with the system's default code page rather than
                // UTF-8.
                StreamReader stream = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string line = stream.ReadLine();
                while (line != null)
                {
                    result = true;
                    builder.Append(line);
                    builder.Append("\n");
                    line = stream.ReadLine();
                }
                if (result)
                {
                    builder.Remove(builder.ToString().LastIndexOf("\n"), 1);
                }
                stream.Close();
                response.Close();
                return builder.ToString().Split('\n');
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
            
        }

        /// <summary>
        /// Returns the NLST names, or null on failure. The mask works as a prefix only: text before
        /// its first '*' must start the name, and the rest is ignored. For example, "LOG*.txt"
        /// keeps every name beginning with "LOG". A blank mask or "*.*" keeps all names.
        /// </summary>
        public static string[] GetFileList(string urlpath, string mask,string username,string password)
        {

            try
            {
                StringBuilder result = new StringBuilder();

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(urlpath));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(username, password);
                request.Method = "NLST";  //只包含文件名
                WebResponse response = request.GetResponse();
                StreamReader stream = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string line = stream.ReadLine();
                while (line != null)
                {
                    if (!string.IsNullOrWhiteSpace(mask.Trim()) && mask.Trim() != "*.*")
                    {
                        string mask_ = mask.Substring(0, mask.IndexOf("*"));
                        if (line.StartsWith(mask_, StringComparison.Ordinal))
                        {
                            result.Append(line);
                            result.Append("\n");
                        }
                    }
                    else
                    {
                        result.Append(line);
                        result.Append("\n");
                    }
                    line = stream.ReadLine();
                }
                // With no matching names this stays empty, and the split returns a single "".
                if (result.Length > 0)
                {
                    result.Remove(result.ToString().LastIndexOf('\n'), 1);
                }
                stream.Close();
                response.Close();
                return result.ToString().Split('\n');
            }
            catch (Exception ex)
            {
                // The 550 "file unavailable" error is matched by its exact message text, so
                // whether it is skipped in the log depends on the runtime's language. In either
                // case null is returned.
                if (ex.Message.Trim() != "远程服务器返回错误: (550) 文件不可用(例如，未找到文件，无法访问文件)。")
                {
                    LogFile.LogErr(ex.ToString());
                }
                return null;
            }
        }

        /// <summary>
        /// 读取ftp服务器文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string GetFileStr(string path, string username, string password)
        {
            // The request is created outside the try, so a malformed path throws its own URI
            // exception rather than the file-not-found one.
            FtpWebRequest ftp = (FtpWebRequest)FtpWebRequest.Create(new Uri(path));
            try
            {
                ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                ftp.UseBinary = true;
                ftp.Credentials = new NetworkCredential(username, password);
                // Active mode without keep-alive; the connection is not reused after this call.
                ftp.UsePassive = false;
                ftp.KeepAlive = false;
                FtpWebResponse command = (FtpWebResponse)ftp.GetResponse();
                Stream reponseStream = command.GetResponseStream();
                // StreamReader with no encoding argument decodes as UTF-8, switching only if a
                // byte-order mark says otherwise.
                StreamReader reader = new StreamReader(reponseStream);
                string str = reader.ReadToEnd();
                reader.Close();
                reponseStream.Close();
                command.Close();
                return str;
            }
            catch(Exception ex)
            {
                // Only the message is logged. The new exception carries a formatted resource text
                // with the path and has no inner exception.
                LogFile.LogErr("获取ftp文件并读取内容失败："+ex.Message);
                throw new Exception(string.Format(Resource1.FileDoesNotExist, path));
            }
        }

        //获取当前目录下文件列表(仅文件夹)
        public static string[] GetDirectoryList(string urlpath, string username, string password)
        {
            // A null from a failed listing is treated as an empty listing.
            string[] file_list = GetFilesDetailList(urlpath, username, password);
            if (file_list == null)
                file_list = new string[0];

            //取出文件名，存放到string数组
            string dir = string.Empty;

            foreach (string str in file_list)
            {
                if (str != "")
                {
                    // Handles two LIST styles. In DOS-style lines the name follows "<DIR>", as in
                    // "01-02-20  10:00AM  <DIR>  logs", which gives "logs". In Unix-style lines
                    // starting with 'd', the name is the last space-separated token, and "." and
                    // ".." are skipped. A "<DIR>" at position 0 is not counted.
                    int dir_pos = str.IndexOf("<DIR>");
                    if (dir_pos > 0)//为文件夹
                    {
                        dir += str.Substring(dir_pos + 5).Trim() + "\n";
                    }
                    else if (str.Trim().Substring(0, 1).ToUpper() == "D")//为文件夹
                    {
                        string[] strArr = str.Replace(" ", "&").Split('&');
                        string fileName = strArr[strArr.Length - 1];
                        if (fileName != "." && fileName != "..")
                            dir += fileName + "\n";
                    }
                }
            }
            // Drops the trailing separator. With no directories the result is a single "".
            if (dir != "" && dir[dir.Length - 1] == '\n')
                dir = dir.Remove(dir.Length - 1);

            char[] sep = { '\n' };

            return dir.Split(sep);
        }
        //判断服务器是否存在该目录名
        public static bool DirectoryExist(string urlpath, string RemoteDirectoryName, string username, string password)
        {
            // Each call fetches a fresh listing. Names are compared trimmed and case-sensitively.
            string[] dirList = GetDirectoryList(urlpath, username, password);
            foreach (string dir in dirList)
            {
                if (dir.Trim() == RemoteDirectoryName.Trim())
                {
                    return true;
                }
            }

            return false;
        }

        //判断指定文件是否在服务器文件中
        public static bool FileExist(string urlpath, string RemoteFileName, string username, string password)
        {
            // Uses GetFile's parsed detail listing rather than GetFileList. A failed listing
            // yields an empty list, so the answer is then false.
            string[] fileList = GetFile(urlpath, username, password).ToArray();

            foreach (string file in fileList)
            {
                if (file.Trim() == RemoteFileName.Trim())
                {
                    return true;
                }
            }

            return false;
        }


        //增加计算FTP上文件大小的方法
        public static int GetFileSize(string path, string username, string password)
        {
            StringBuilder result = new StringBuilder();

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(path));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(username, password);
                // SIZE is the command WebRequestMethods.Ftp.GetFileSize sends; the server's answer
                // arrives as ContentLength, cast here to Int32. A result of -1 means failure.
                request.Method = "SIZE";
                using (WebResponse response = request.GetResponse())
                {
                    return (Int32)response.ContentLength;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("获取文件大小出错：" + ex.Message);
                return -1;
            }
        }


        //FTP上传文件
        public static bool FileUpLoad(string filePath, string ftppath, string objPath, string filename, string username, string password)
        {
            try
            {
                FileInfo fileToUpLoad = new FileInfo(filePath);
                using (FileStream File = fileToUpLoad.OpenRead())
                {
                    long fileLength = File.Length;
                    // The objPath directory must already exist on the server;
                    // FtpCheckDirectoryExist can create it first.
                    string uriString = ftppath + "/" + objPath + "/" + filename;
                    string uriString1 = ftppath + "/" + objPath;
                    //此处可改变如文件的上传目录
                    FtpWebRequest objFtpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(uriString));
                    objFtpWebRequest.Credentials = new NetworkCredential(username, password);
                    objFtpWebRequest.KeepAlive = false;
                    objFtpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;
                    objFtpWebRequest.UseBinary = true;
                    objFtpWebRequest.UsePassive = false;
                    using (Stream strmWr = objFtpWebRequest.GetRequestStream())
                    {
                        // The local file is copied in 5 KB chunks until Read returns 0.
                        int buffLength = 5 * 1024;
                        byte[] buff = new byte[buffLength];
                        int a;
                        while ((a = File.Read(buff, 0, buffLength)) > 0)
                        {
                            strmWr.Write(buff, 0, a);
                        }
                        LogFile.LogHit(string.Format("FTP上传文件{0}成功", uriString));
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                LogFile.LogErr("上传文件失败错误为" + err.Message);
                return false;
            }
        }


        //FTP下载文件
        public static bool DownloadFile(string ftpFilePath, string localPath, string username, string password)
        {

            try
            {
                // The local file is created or truncated before the request is made, so a failed
                // download leaves an empty or partial file behind; false is returned then.
                using (FileStream writer = new FileStream(localPath, FileMode.Create))
                {

                    FtpWebRequest reqFTP;

                    reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(ftpFilePath));

                    reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;

                    reqFTP.UseBinary = true;

                    reqFTP.Credentials = new NetworkCredential(username, password);

                    FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                    Stream ftpStream = response.GetResponseStream();

                    long cl = response.ContentLength;

                    // Copies in 20 KB chunks until the FTP stream reports no more data.
                    int bufferSize = 2048 * 10;

                    int readCount;

                    byte[] buffer = new byte[bufferSize];

                    readCount = ftpStream.Read(buffer, 0, bufferSize);

                    while (readCount > 0)
                    {
                        writer.Write(buffer, 0, readCount);

                        readCount = ftpStream.Read(buffer, 0, bufferSize);
                    }

                    ftpStream.Close();

                    writer.Close();

                    response.Close();


                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("下载FTP文件出错："+ex.ToString());
                return false;
            }


        }


        /// <summary>
        /// Parses a detail listing as UTF-8. Lines containing "&lt;DIR&gt;" and lines of 39
        /// characters or fewer are skipped. For the rest, the text after the first 39 characters is
        /// split on spaces and the last token is taken as the name. If a failure occurs, the names
        /// gathered so far are still returned.
        /// </summary>
        public static List<string> GetFile(string Path, string username, string password)
        {
            List<string> files = new List<string>();
            try
            {
                FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(new Uri(Path));
                ftp.Credentials = new NetworkCredential(username, password);
                ftp.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                ftp.KeepAlive = false;
                ftp.UsePassive = false;
                WebResponse res = ftp.GetResponse();
                StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8);                
                string line = sr.ReadLine();
                //获取文件名字
                while (line != null)
                {
                    if (!line.Contains("<DIR>"))
                    {
                        // The fixed 39-character offset expects detail lines in a fixed-width
                        // layout with the name beyond it.
                        if (line.Length > 39)
                        {
                            string[] file = line.Substring(39).Trim().Replace(" ", "&").Split('&');
                            string fileName = file[file.Length - 1];
                            int excel_end = -1;
                            string excel_end_str = string.Empty;
                            if (fileName.Contains(".xlsx"))
                            {
                                excel_end = fileName.IndexOf(".xlsx");
                                excel_end_str = fileName.Substring(0, excel_end + 5);
                            }
                            else if (fileName.Contains(".xls"))
                            {
                                excel_end = fileName.IndexOf(".xls");
                                excel_end_str = fileName.Substring(0, excel_end + 4);
                            }

                            // The full token is added whatever its extension.
                            files.Add(fileName);
                        }

                    }

                    line = sr.ReadLine();

                }
                sr.Close();
                res.Close();
                return files;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("获取文件出错：" + ex.ToString());
            }
            return files;


        }


        /// <summary>
        /// Creates the single directory named by url; any error reply from the server is logged and
        /// gives false.
        /// </summary>
        public static bool MakeDir(string url, string username, string password)
        {
            try
            {
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(url));
                reqFTP.UseBinary = true;
                reqFTP.KeepAlive = false;
                reqFTP.UsePassive = false;
                reqFTP.Method = WebRequestMethods.Ftp.MakeDirectory;
                reqFTP.Credentials = new NetworkCredential(username, password);
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("创建目录失败错误为"+ ex.Message);
                return false;
            }
        }


        /// <summary>
        /// 判断远程目录是否在ftp
        /// </summary>
        /// <param name="path">ftp远程地址</param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool RemoteFtpDirExists(string path, string username, string password)
        {
            // NLST on the path stands in for an existence test. Any failure, whether network,
            // login or missing path, reads as false. Errors from building the request happen
            // before the try and propagate.
            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(new Uri(path));
            ftp.UseBinary = true;
            ftp.Credentials = new NetworkCredential(username, password);
            ftp.Method = WebRequestMethods.Ftp.ListDirectory;
            ftp.Proxy = null;
            ftp.KeepAlive = false;
            ftp.UsePassive = false;
            FtpWebResponse response = null;
            try
            {
                using (response = ftp.GetResponse() as FtpWebResponse)
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII))
                    {
                        reader.ReadToEnd();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                if (response != null)
                {
                    response.Close();
                }
                LogFile.LogHit(string.Format("文件目录{0}不存在", path));
                return false;
            }
        }


        /// <summary>
        /// The target is ftp + "/" + fileName, so ftp is expected without a trailing slash.
        /// </summary>
        public static bool DeleteFile(string ftp,string fileName,string username,string password)
        {
            try
            {               

                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftp + "/" + fileName));
                reqFTP.UseBinary = true;
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;
                reqFTP.Credentials = new NetworkCredential(username, password);
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("删除文件错误:"+ex.Message);
                return false;
            }           
        }


        //预先需要创建保存文件的目录，不会自动创建，否则上传文件会失败
        public static void FtpCheckDirectoryExist(string ftp,string username,string password,string destFilePath)
        {
            // Creates each level of the directory part of destFilePath in turn. For example,
            // "/a/b/c.txt" gives "/a/b" and then the segments "", "a", "b", which are made as
            // "/a/" and then "/a/b/". Levels that already exist only make FtpMakeDir return false,
            // which is ignored. destFilePath must contain '/', or Substring throws.
            string[] dirs = FtpParseDirectory(destFilePath).Split('/');
            string curDir = "/";
            for (int i = 0; i < dirs.Length; i++)
            {
                string dir = dirs[i];
                // Empty segments from a leading or doubled slash are skipped.
                if (dir != null && dir.Length > 0)
                {
                    try
                    {
                        curDir += dir + "/";
                        FtpMakeDir(ftp,username,password, curDir);
                    }
                    catch (Exception) { }
                }
            }
        }



        public static string FtpParseDirectory(string destFilePath)
        {
            // Keeps everything before the last '/', for example "dir/sub/file.csv" becomes
            // "dir/sub".
            return destFilePath.Substring(0, destFilePath.LastIndexOf("/"));

        }



      public  static bool FtpMakeDir(string ftp,string username,string password,string localFile)
        {
            FtpWebRequest test = (FtpWebRequest)FtpWebRequest.Create(ftp + localFile);

            test.Credentials = new NetworkCredential(username, password);

            test.Method = WebRequestMethods.Ftp.MakeDirectory;

            try
            {
                FtpWebResponse response = (FtpWebResponse)test.GetResponse();

                response.Close();
            }
            catch (Exception)
            {
                // Any failure, an already existing directory included, ends in false with nothing
                // logged.
                test.Abort();

                return false;
            }

            test.Abort();

            return true;
        }





    }
}
