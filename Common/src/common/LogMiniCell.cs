/*
 * Singleton log whose default file name is AutoLine\AutoLine. It is created on first GetInstance,
 * and InitLog can redirect it.
 */
using System;

namespace Common
{
    public class LogMiniCell : Log
	{
		static LogMiniCell objInstance;

		private LogMiniCell()
		{
			LogFileName = "AutoLine\\AutoLine";
		}

		public static LogMiniCell GetInstance()
		{
			if(objInstance == null)
			{
				objInstance = new LogMiniCell();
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
            // Formats the same millisecond timestamp and level text as the other level logs. Debug
            // lines are dropped, and exceptions during the write are swallowed.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}]>>>{7}>>>{8}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                if (leaver != Leaver.Debug)
                {
                    lock (m_WriteMutex)
                    {
                        // The write happens under m_WriteMutex; a flush follows only when
                        // _flushAtOnce is on.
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
