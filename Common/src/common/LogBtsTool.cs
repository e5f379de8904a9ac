/*
 * Writes timestamped lines to a log named "BtsTool" through a lazily created single instance, and
 * skips entries at the strNormal level.
 */
using System;
namespace Common
{
    /// <summary>
    /// 软件使用工具界面的日志记录
    /// </summary>
    public class LogBtsTool : Log
    {
        #region 界面操作
        private LogBtsTool()
        {
            this.LogFileName = "BtsTool";
            _flushAtOnce = true;
        }
        private static LogBtsTool objInstance;
        public static LogBtsTool GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogBtsTool();
            }
            return objInstance;
        }
        public void WriteLine(Leaver leaver, string strMsg)
        {
            // Produces "[yyyy-MM-dd HH:mm:ss.fff]>>>level>>>message", with the level text looked
            // up in WorkValueToTypeTable.
            string strMesg = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                // This runs for strNormal entries too, so the file is opened even when nothing is
                // written.
                LogCreateFile();
                if (leaver != Leaver.strNormal)
                {
                    lock (m_WriteMutex)
                    {
                        LogFileWriter.WriteLine(strMesg);
                        if (_flushAtOnce)
                        {
                            LogFileWriter.Flush();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
        }
        /// <summary>
        /// Logs at strAllLog, which passes the strNormal filter.
        /// </summary>
        public static void LogHit(string strMsg)
        {
            GetInstance().WriteLine(Leaver.strAllLog, strMsg);
        }
        #endregion
    }
}
