/*
 * File helpers: one returns a file's size in bytes, the other checks whether a file can be opened
 * exclusively.
 */
using System;
using System.IO;

namespace Common
{
    public class MyFile
    {
        /// <summary>  
        /// 获取指定文件对象的大小,单位为字节  
        /// </summary>  
        /// <param name="path"></param>  
        /// <returns></returns>  
        public static long GetFileLength(string path)
        {
            // Stays 0 when the path does not exist or any exception is raised, so a result of 0
            // can also mean failure.
            long len = 0;
            FileInfo fileInfo = null;
            try
            {
                fileInfo = new FileInfo(path);
                if (fileInfo != null && fileInfo.Exists)
                {
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(path);
                    len = fileInfo.Length;
                }
                else
                {
                    System.Console.WriteLine("指定的文件路径不正确!");
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.Message);
            }
            return len;
        }

        /// <summary>  
        /// 判断文件是否被占用  
        /// </summary>  
        /// <param name="fileName"></param>  
        /// <returns></returns>  
        public static bool IsFileInUse(string fileName)
        {
            // Starts as true, so any failure to open the file, including a missing file or denied
            // access, is reported as in use.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                // FileShare.None succeeds only if no other handle has the file open. The stream is
                // closed in the finally block right after the check.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                if (fs != null) fs.Close();
            }
            return inUse;//true表示正在使用,false没有使用  
        }
    }
}
