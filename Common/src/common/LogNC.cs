/*
 * Writes detailed trace lines to a log named "Cali" through a lazily created single instance.
 * InitLog turns on flushing after each line and opens the file, and can first rename it. Until
 * InitLog runs, _flushAtOnce keeps the base class's value. Entries at the strNormal level are
 * skipped, except in the thread-ID overload when DetialsLog is true.
 */
using System;
namespace Common
{
    /// <summary>
    /// 新日志比老日志更加详细，方便跟踪问题，定位原因。由于此日志会记录连续动作的过程，故记录很大，不适合长时间记录
    /// </summary>
    public class LogNC : Log
    {
        /// <summary>
        /// Only the WriteLine overload that takes a thread ID reads this flag.
        /// </summary>
        public bool DetialsLog = false; 
        private LogNC()
        {
            this.LogFileName = "Cali";
        }
        private static LogNC objInstance;
        public static LogNC GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogNC();
            }
            return objInstance;
        }
        public void InitLog()
        {
            this._flushAtOnce = true;
            LogCreateFile();
        }
        public void InitLog(string strFileName)
        {
            // All writes share this instance, so the new name applies to every later write from
            // any caller.
            this.LogFileName = strFileName;
            this._flushAtOnce = true;
            LogCreateFile();
        }
        public void WriteLine(Leaver leaver, string strMsg)
        {

            //增加毫秒
            string strMesg = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                // strNormal lines are dropped here, even though LogCreateFile above has already
                // run for them.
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
        /// LogHit, LogErr and LogWarning differ only in the level they pass.
        /// </summary>
        public static void LogHit(string strMsg)
        {
            GetInstance().WriteLine(Log.Leaver.strAllLog, strMsg);

        }
        public static void LogErr(string strMsg)
        {
            GetInstance().WriteLine(Log.Leaver.strError, strMsg);
        }
        public static void LogWarning(string strMsg)
        {
            GetInstance().WriteLine(Log.Leaver.strWarning, strMsg);
        }
        public void WriteLine(Leaver leaver, string strMsg, int nThreadID)
        {
            //增加毫秒写入ThreadID
            string strMesg = string.Empty;
            // A thread ID of 0 leaves the field out. An ID of 12 appends ">>>12" after the
            // message.
            if (nThreadID == 0)
            {
                strMesg = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            }
            else
            {
                strMesg = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}>>>{9}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg, nThreadID);
            }
            try
            {
                LogCreateFile();
                // DetialsLog lets strNormal lines through, which the two-argument WriteLine never
                // does.
                if (leaver != Leaver.strNormal || DetialsLog)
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
    }
}
