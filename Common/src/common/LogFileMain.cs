/*
 * Writes timestamped, level-tagged lines to the program's main log through one shared LogFile, a
 * Log subclass created on first use. The constructor names the log after the executable and turns
 * on flushing after every line, and InitLog can switch to another name. Each WriteLine calls
 * LogCreateFile, writes under m_WriteMutex and drops any exception raised while writing. LogHit,
 * LogErr and LogDebug are static shortcuts to it.
 */
using System;

namespace Common
{
    /// <summary>
    /// 程序的主日志 (Log目录下 LogFileName_日期.log)
    /// </summary>
    public class LogFile : Log
    {
        static LogFile objInstance;

        private LogFile()
        {
            LogFileName = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);
            _flushAtOnce = true;
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards, so all
        /// three static shortcuts share one writer and one lock.
        /// </summary>
        public static LogFile GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogFile();
            }

            return objInstance;
        }

        public void InitLog(string strFileName)
        {
            LogFileName = strFileName;
            LogCreateFile();
        }
        public void WriteLine(Leaver leaver, string strMsg)
        {
            // Builds a line such as [YYYY-03-07 09:05:04.007]>>>label>>>message, where 7 ms is
            // padded to 007. The label lookup in WorkValueToTypeTable runs here, before the try.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                lock (m_WriteMutex)
                {
                    LogFileWriter.WriteLine(strWriteLog);
                    if (_flushAtOnce)
                        LogFileWriter.Flush();
                }
            }
            catch (System.Exception)
            {
            }
        }

        public static void LogHit(string strMsg)
        {
            GetInstance().WriteLine(Leaver.Hit, strMsg);
        }

        public static void LogErr(string strMsg)
        {
            GetInstance().WriteLine(Leaver.Error, strMsg);
        }

        public static void LogDebug(string strMsg)
        {
            GetInstance().WriteLine(Leaver.Debug, strMsg);
        }
    }
}
