/*
 * Singleton log whose default file name is NegaPress\NegaPress. It offers static LogHit, LogError
 * and LogWarning shortcuts that route through GetInstance, which builds the instance on first
 * call.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Common
{
	/// <summary>
	/// 日志
	/// </summary>
	public class LogNegaPress : Log
	{
		static LogNegaPress objInstance;

		private LogNegaPress()
		{
			LogFileName = "NegaPress\\NegaPress";
		}

		public static LogNegaPress GetInstance()
		{
			if(objInstance == null)
			{
				objInstance = new LogNegaPress();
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
            // Unlike the sibling logs, this format has no milliseconds and separates the
            // timestamp, level and message with spaces, as in [year-MM-dd HH:mm:ss] level message.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}] {6} {7}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, WorkValueToTypeTable[leaver], strMsg);
            try
            {
                LogCreateFile();
                // Debug entries are skipped. Other levels are written under the mutex, and any
                // failure is swallowed.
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
            catch (System.Exception )
            {
            }
            finally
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
