/*
 * Keeps one binary log file per day open for a subclass that sets LogFileName. LogCreateFile
 * builds the file path from that name and today's date, closes the old writer when that file does
 * not exist yet, and opens a BinaryWriter in append mode. Subclasses write through BLogFileWriter
 * under m_WriteMutex. Close releases both streams, so the next LogCreateFile opens the file again.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Http.Headers;

namespace Common
{
    /// <summary>
    /// 以Binary存储的特殊LogClass
    /// </summary>
    public class BinaryLog
    {
        public string LogFileName { get; set; }  //记录日志文件名

        public BinaryWriter BLogFileWriter;       //UTF8编码 对应写数据流
        private FileStream fs;
        private string _dirName { get; set; }
        public string dirName
        {
            // Reading the directory name runs LogCreateFile the first time, so reading it also
            // opens the log file.
            get
            {
                if (string.IsNullOrWhiteSpace(_dirName))
                {
                    LogCreateFile();
                }
                return _dirName;
            }
        }

        protected object m_WriteMutex = new object();

        /// <summary>
        /// 根据日期与文件名创建日志文件,并创建文件夹
        /// </summary>
        protected void LogCreateFile()
        {
            // The path is relative to the working directory. With LogFileName "Packet" it is
            // LogData\Packet followed by the yyyyMMdd stamp, so the directory is LogData.
            string strFileFullName = string.Format(@"LogData\{0}{1}.nwCPL", LogFileName, DateTime.Now.ToString("yyyyMMdd"));
            _dirName = Path.GetDirectoryName(strFileFullName);

            //创建文件夹路径:
            DirectoryInfo dirName = new DirectoryInfo(_dirName);
            dirName.Create();

            //判断文件是否存在，不存在则关闭当前文件
            if (!File.Exists(strFileFullName))
            {
                // On a new day the file name does not exist yet, so the old writer is closed here
                // and the block below opens the new file.
                Close();
            }

            if (BLogFileWriter == null)
            {
                // Append mode creates the file when it is missing and otherwise writes at its end.
                fs = new FileStream(strFileFullName, FileMode.Append);
                BLogFileWriter = new BinaryWriter(fs);
            }
        }


        /// <summary>
        /// 将当前写数据流中的数据全部更新
        /// </summary>
        public void Flush()
        {
            BLogFileWriter?.Flush();
        }
        /// <summary>
        /// 关闭当前写数据流
        /// </summary>
        public void Close()
        {
            BLogFileWriter?.Close();
            fs?.Close();
            BLogFileWriter = null;
            fs = null;
        }
    }

}
