/*
 * Appends lines stamped to the millisecond to the fixed file LogData\Cali\CaliTime.timelog,
 * independent of the Log base class. The single instance opens the file when it is first
 * requested. Each WriteLine writes and flushes under a lock, and Dispose releases the streams.
 */
using System;
using System.Linq;
using System.IO;

namespace Common
{
    /// <summary>
    /// 新日志比老日志更加详细，方便跟踪问题，定位原因。由于此日志会记录连续动作的过程，故记录很大，不适合长时间记录
    /// </summary>
    public class LogNCTemp
    {
        #region
        private string LogFileName;
        private StreamWriter sw;
        private FileStream fs;

        private object m_WriteMutex = new object();

        private LogNCTemp()
        {
            LogFileName = "LogData\\Cali\\CaliTime.timelog";

            DirectoryInfo dir = new DirectoryInfo("LogData\\Cali");
            dir.Create();

            if (sw == null)
            {
                // FileShare.ReadWrite lets other handles read or write the file while it stays
                // open here.
                fs = new FileStream(LogFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                sw = new StreamWriter(fs);
            }
        }
        private static LogNCTemp objInstance;
        public static LogNCTemp GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogNCTemp();
            }
            return objInstance;
        }
        public void WriteLine(string strMsg)
        {

            string strMesg = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}",
                DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, strMsg);
            try
            {
                lock (m_WriteMutex)
                {
                    sw.WriteLine(strMesg);
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
        }
        public static void LogHit(string strMsg)
        {
            GetInstance().WriteLine(strMsg);

        }

        /// <summary>
        /// GetInstance here creates the instance, and opens the file, if none existed yet. After
        /// Dispose, WriteLine meets a null writer inside its try and drops the line, and
        /// GetInstance keeps returning this closed instance.
        /// </summary>
        public static void Dispose()
        {
            GetInstance().sw?.Dispose();
            GetInstance().sw = null;
            GetInstance().fs?.Dispose();
            GetInstance().fs = null;
        }

        #endregion
    }
}
