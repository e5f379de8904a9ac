/*
 * Singleton log that writes timestamped, level-tagged lines to a file named 1230Msg by default,
 * with static LogHit, LogError and LogWarning shortcuts. GetInstance creates the single instance
 * on first use, and InitLog can point it at another file name afterwards.
 */
using System;

namespace Common
{
    public class Log1230Msg : Log
    {
        static Log1230Msg objInstance;

        private Log1230Msg()
        {
            LogFileName = "1230Msg";
        }

        public static Log1230Msg GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new Log1230Msg();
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
            // The line format is [year-MM-dd HH:mm:ss.fff]>>>level>>>message, with the level text
            // taken from WorkValueToTypeTable. Debug entries are formatted but never written, and
            // any exception while writing is swallowed.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                if (leaver != Leaver.Debug)
                {
                    lock (m_WriteMutex)
                    {
                        LogFileWriter.WriteLine(strWriteLog);
                        // With _flushAtOnce set, each line is flushed at once; otherwise it stays
                        // buffered in the writer.
                        if (_flushAtOnce)
                            LogFileWriter.Flush();
                    }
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

        public static void LogError(string strMsg)
        {
            GetInstance().WriteLine(Leaver.Error, strMsg);
        }

        public static void LogWarning(string strMsg)
        {
            GetInstance().WriteLine(Leaver.Warning, strMsg);
        }
    }
}
