/*
 * Singleton log whose default file name is MESLocal\MESLocal. It is created lazily by GetInstance,
 * and InitLog switches it to another name.
 */
using System;

namespace Common
{
    public class LogMESLocal : Log
    {
        static LogMESLocal objInstance;

        private LogMESLocal()
        {
            LogFileName = "MESLocal\\MESLocal";
        }

        public static LogMESLocal GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogMESLocal();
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
            // Stamps each line to the millisecond and adds the level text from
            // WorkValueToTypeTable. Debug-level calls return without writing anything.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                if (leaver != Leaver.Debug)
                {
                    // Lines are written under the shared mutex and flushed only when _flushAtOnce
                    // is set. Any exception is discarded, so callers never see a logging failure.
                    lock (m_WriteMutex)
                    {
                        LogFileWriter.WriteLine(strWriteLog);
                        if (_flushAtOnce)
                            LogFileWriter.Flush();
                    }
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {

            }
        }
    }
}
