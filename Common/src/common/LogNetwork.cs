/*
 * Singleton log whose default file name is NetWork. InitLog also switches on immediate flushing,
 * so once it has been called every written line reaches the file straight away.
 */
using System;

namespace Common
{
    public class LogNetwork : Log
    {
        static LogNetwork objInstance;

        private LogNetwork()
        {
            LogFileName = "NetWork";
        }

        public static LogNetwork GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogNetwork();
            }

            return objInstance;
        }

        public void InitLog(string strFileName)
        {
            // Set before the file is opened, so every later WriteLine flushes after each line.
            _flushAtOnce = true;
            LogFileName = strFileName;
            LogCreateFile();
        }
        public void WriteLine(Leaver leaver, string strMsg)
        {
            // The timestamp holds only hours, minutes and seconds, with no date or milliseconds;
            // the level text follows, then the message.
            string strWriteLog = string.Format("[{0:D2}:{1:D2}:{2:D2}] {3} {4}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                if (leaver != Leaver.Debug)
                {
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
