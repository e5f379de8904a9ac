/*
 * Writes log text to a dated file under a Log folder beside the executable. LogCreateFile builds
 * today's path from LogFileName. CreateLog opens that path in append mode and swaps it in as the
 * shared writer under m_WriteMutex. A later call reopens the file only when the path differs, for
 * example after the date changes. Flush uses the same lock as the swap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 日志基类: 在程序的Log目录下按日期写文件 (LogFileName_yyyy-MM-dd.log), 日期变化时换新文件
    /// </summary>
    public class Log
    {
        /// <summary>
        /// 日志级别, 调用处的各种写法是同一级别的别名
        /// </summary>
        public enum Leaver
        {
            /// <summary>
            /// The aliases share the values of these seven members, so WARN equals Warning. A
            /// lookup in the table finds "Warning" whichever alias the caller used.
            /// </summary>
            Debug, Hit, Warning, Error, strNormal, system_eve, network,
            DEBUG = Debug,
            Info = Hit, INFO = Hit, Notice = Hit, strAllLog = Hit,
            Warn = Warning, WARN = Warning, WARNING = Warning, WORN = Warning, warning = Warning, strWarning = Warning,
            ERROR = Error, error = Error, FATAL = Error, strError = Error,
            normal = strNormal,
            Client = network, out_leave = network,
        }

        protected static Dictionary<Leaver, string> WorkValueToTypeTable = new Dictionary<Leaver, string>()
        {
            { Leaver.Debug, "Debug" }, { Leaver.Hit, "Hit" }, { Leaver.Warning, "Warning" }, { Leaver.Error, "Error" },
            { Leaver.strNormal, "Normal" }, { Leaver.system_eve, "System" }, { Leaver.network, "Network" },
        };

        /// <summary>
        /// 文件名(可含子目录, 如 DPL\DPL), 不含日期和扩展名
        /// </summary>
        public string LogFileName = "Log";
        protected bool _flushAtOnce = false;
        protected StreamWriter LogFileWriter;
        /// <summary>
        /// Guards LogFileWriter and _logFilePath so that opening, replacing and flushing the writer
        /// do not overlap.
        /// </summary>
        protected object m_WriteMutex = new object();
        /// <summary>
        /// Holds the path of the open writer; CreateLog compares it to decide whether to reopen.
        /// </summary>
        private string _logFilePath = string.Empty;

        /// <summary>
        /// 程序的日志目录
        /// </summary>
        public static string LogDir()
        {
            return Path.Combine(Application.StartupPath, "Log");
        }

        /// <summary>
        /// 打开今天的日志文件; 文件名或日期变了才换文件
        /// </summary>
        protected void LogCreateFile()
        {
            // Backslashes become the platform separator, so a LogFileName of DPL\DPL gives
            // Log/DPL/DPL_ plus the date and .log.
            string strName = LogFileName.Replace('\\', Path.DirectorySeparatorChar);
            CreateLog(Path.Combine(LogDir(), string.Format("{0}_{1:yyyy-MM-dd}.log", strName, DateTime.Now)));
        }

        /// <summary>
        /// 打开(追加)指定的日志文件, 已打开的是同一文件时不做事
        /// </summary>
        protected void CreateLog(string strLogFile)
        {
            lock (m_WriteMutex)
            {
                // The same path with a writer already open is a no-op, so calling this before
                // every write stays cheap.
                if (LogFileWriter != null && strLogFile == _logFilePath)
                {
                    return;
                }
                // Creates any subfolders named in LogFileName.
                Directory.CreateDirectory(Path.GetDirectoryName(strLogFile));
                // The new file is opened before the old writer closes, so if opening throws, the
                // previous writer stays in use. FileShare.ReadWrite lets other readers and writers
                // open the file while it is being written.
                StreamWriter writer = new StreamWriter(new FileStream(strLogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
                if (LogFileWriter != null)
                {
                    LogFileWriter.Close();
                }
                LogFileWriter = writer;
                _logFilePath = strLogFile;
            }
        }

        public void Flush()
        {
            lock (m_WriteMutex)
            {
                if (LogFileWriter != null)
                {
                    LogFileWriter.Flush();
                }
            }
        }
    }
}
