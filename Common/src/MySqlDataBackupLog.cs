/*
 * Appends schema SQL statements to one log per server IP, with each line stamped to the
 * millisecond and flushed at once.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 数据库结构变更日志: 对服务器数据库执行过的建表/加字段语句, 按服务器IP分文件
    /// (Log目录下 MySqlDataBackup\IP_日期.log), 以便在另一台服务器上照样重建
    /// </summary>
    public class MySqlDataBackupLog : Log
    {
        /// <summary>
        /// One instance per IP, created on first use under a lock on this dictionary, so two
        /// threads with the same IP share one log.
        /// </summary>
        private static Dictionary<string, MySqlDataBackupLog> _dicInstance = new Dictionary<string, MySqlDataBackupLog>();

        private MySqlDataBackupLog(string strIp)
        {
            LogFileName = "MySqlDataBackup\\" + strIp;
            _flushAtOnce = true;
        }

        public static void LogHit(string strIp, string strSql)
        {
            MySqlDataBackupLog log;
            lock (_dicInstance)
            {
                if (!_dicInstance.TryGetValue(strIp, out log))
                {
                    log = new MySqlDataBackupLog(strIp);
                    _dicInstance[strIp] = log;
                }
            }
            // Every exception is swallowed, so a failed write loses the line but never reaches the
            // caller.
            try
            {
                log.LogCreateFile();
                lock (log.m_WriteMutex)
                {
                    log.LogFileWriter.WriteLine(string.Format("[{0:yyyy-MM-dd HH:mm:ss.fff}]>>>{1}", DateTime.Now, strSql));
                    log.LogFileWriter.Flush();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
