/*
 * Base for the per-interface MES logs. Each subclass overrides InitLog to fix a subfolder name,
 * and CreateMesLogFile turns that name into a daily file under MesLogPath, named with MesDevNo.
 * WriteLine calls InitLog with an empty string before every line. The target file is therefore
 * rebuilt for the current day on each write, while the device number set earlier is kept.
 */
using System;

namespace Common
{
    public class LogMesBase : Log
    {
        private string m_strMesLogPath = "";
        public string MesLogPath
        {
            get { return m_strMesLogPath; }
            set { m_strMesLogPath = value; }
        }

        private string m_MesDevNo = "";
        public string MesDevNo
        {
            get { return m_MesDevNo; }
            set { m_MesDevNo = value; }
        }

        protected LogMesBase()
        {
            LogFileName = "MesLog";
        }

        protected void CreateMesLogFile(string strFileName)
        {
            try
            {
                // A blank path falls back to D:\Meslog and is stored, so later calls reuse it.
                if (string.IsNullOrWhiteSpace(MesLogPath))
                    MesLogPath = @"D:\Meslog";
                //strDir    D:\Meslog\tv08_700031\getCellListByTrayId
                string strDir = MesLogPath + "\\" + strFileName + "\\";
                //strLogFile   D:\Meslog\tv08_700031\getCellListByTrayId\tv08_700031_getCellListByTrayId_log_2016-03-08.log
                string strLogFile = strDir + string.Format(@"{0}_{1}_log_{2:D4}-{3:D2}-{4:D2}.log", MesDevNo, strFileName, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                CreateLog(strLogFile);
            }
            catch (System.Exception)
            {
            }
            finally
            {

            }
        }

        public void SetMesLogPath(string strMesLogPath)
        {
            MesLogPath = strMesLogPath;
        }
        /// <summary>
        /// Does nothing here, so a plain LogMesBase writes to whatever LogFileWriter already holds.
        /// </summary>
        public virtual void InitLog(string strFileName)
        {

        }
        public void WriteLine(string strMsg)
        {
            // There is no level argument, so every line is written, stamped to the millisecond.
            string strWriteLog = string.Format("[{0}-{1:00}-{2:00} {3:D2}:{4:D2}:{5:D2}.{6:D3}] {7}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, strMsg);

            try
            {
                InitLog(string.Empty);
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
            finally
            {

            }
        }
    }
}
