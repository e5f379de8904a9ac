/*
 * Singleton log whose default file name is DPL\DPL. The instance is created on the first
 * GetInstance call, and InitLog can rename the file.
 */
using System;

namespace Common
{
    public class LogDPL : Log
    {
        static LogDPL objInstance;

        private LogDPL()
        {
            LogFileName = @"DPL\DPL";
        }

        public static LogDPL GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogDPL();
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
            // Each line is stamped to the millisecond and tagged with its level text. Debug lines
            // are skipped, and write errors are swallowed, so a failed write is silent.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                if (leaver != Leaver.Debug)
                {
                    lock (m_WriteMutex)
                    {
                        // Writing under m_WriteMutex keeps lines from concurrent callers from
                        // interleaving.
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
