/*
 * Records finished backup tasks in two kinds of binary files under BackupManager.BackDir2. One is
 * a per-day history file named Backup plus the date as yyyyMMdd. The other is
 * LastFinishTask.config, which keeps only the newest finished task for each channel. AddTaskRange
 * appends to both and rewrites each file in full, and GetTaskRange reads the day files back for a
 * date range. GetParam searches the last-finished list, which BackupManager.GetLastParam uses as a
 * fallback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// 备份管理类
    /// </summary>
    public static class BackupManagerHis
    {
        #region MyRegion
        /// <summary>
        /// The date of the day file that _listTask currently mirrors. MinValue means nothing has
        /// been loaded yet.
        /// </summary>
        private static DateTime _dtCurrFile = DateTime.MinValue;                     // 当前备份文件时间
        /// <summary>
        /// The tasks finished on the current day. The whole list is written out on every
        /// AddTaskRange.
        /// </summary>
        private static List<BackupParam> _listTask = new List<BackupParam>();        // 备份任务集合
        /// <summary>
        /// Loaded lazily by GetLastBackTask. It holds at most one entry per channel for entries
        /// added through AddTaskRange.
        /// </summary>
        private static List<BackupParam> _listLastTask = null;                       // 备份任务集合
        // 每个备份参数对应的测试最后备份参数（前次完成备份任务）
        #endregion

        public static void AddTaskRange(List<BackupParam> listTask)
        {
            try
            {
                // 备份参数第一次写入文件/时间不对，重新读取文件
                string strPath = BackupManager.BackDir2;
                // The directory is created before the path is built, so the first write of the day
                // does not fail.
                DirectoryInfo di = new DirectoryInfo(strPath);
                di.Create();
                strPath = strPath + string.Format(@"\Backup{0}.config", DateTime.Now.ToString("yyyyMMdd"));
                // On the first call, today's file is read if it exists, so tasks finished earlier
                // the same day are kept.
                if (_dtCurrFile == DateTime.MinValue)
                {
                    if (File.Exists(strPath))
                    {
                        _listTask = Serializer.DeserializeBinary<List<BackupParam>>(strPath, System.Text.Encoding.UTF8, "BackupManager.AddTaskRange");
                    }

                    if (_listTask == null)
                    {
                        _listTask = new List<BackupParam>();
                    }
                    _dtCurrFile = DateTime.Now;
                }
                else
                {
                    // When the day changes, the list starts empty and is written to the new day's
                    // file. The previous day's file is left as it was.
                    if (!(_dtCurrFile.Year == DateTime.Now.Year && _dtCurrFile.Month == DateTime.Now.Month && _dtCurrFile.Day == DateTime.Now.Day))
                    {
                        _listTask = new List<BackupParam>();
                        _dtCurrFile = DateTime.Now;
                    }
                }

                // The calling method's name is logged with each finished newTask.
                StackFrame st = new StackTrace().GetFrame(1);
                foreach (var item in listTask)
                {
                    LogFile.LogHit(string.Format("{0}.{1} 自动备份任务{2}执行完成", st.GetMethod().DeclaringType.FullName, st.GetMethod().Name, item.ToString()));
                }

                // The full day list is rewritten, not appended, so the file always matches
                // _listTask.
                _listTask.AddRange(listTask);
                Serializer.SerializeBinary(_listTask, strPath, System.Text.Encoding.UTF8);

                // Ensures _listLastTask is loaded before it is edited below.
                GetLastBackTask();

                // An old entry is dropped when any new task has the same server, device type and
                // device, unit and channel IDs. TestID is ignored. For example, a finished task
                // for test 6 on a channel replaces the stored one for test 5, after which GetParam
                // with test 5 finds nothing for that channel.
                List<BackupParam> lstDel = new List<BackupParam>();
                foreach (var item in _listLastTask)
                {
                    foreach (var newTask in listTask)
                    {
                        if (item.SvrIP == newTask.SvrIP &&
                            item.DeviceType == newTask.DeviceType &&
                            item.DevID == newTask.DevID &&
                            item.UnitID == newTask.UnitID && 
                            item.ChlID == newTask.ChlID)
                        {
                            lstDel.Add(item);
                            break;
                        }
                    }
                }

                foreach (var item in lstDel)
                {
                    _listLastTask.Remove(item);
                }

                // Entries within listTask itself are not deduplicated, so two new tasks for one
                // channel both remain.
                _listLastTask.AddRange(listTask);

                strPath = BackupManager.BackDir2 + @"\LastFinishTask.config";
                Serializer.SerializeBinary(_listLastTask, strPath, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Returns all tasks from the day files whose date falls within the range, inclusive at
        /// both ends. Any exception discards what was gathered so far and returns an empty list.
        /// </summary>
        public static List<BackupParam> GetTaskRange(DateTime dtFrom, DateTime dtTo)
        {
            try
            {
                List<BackupParam> lst = new List<BackupParam>();

                DirectoryInfo di = new DirectoryInfo(BackupManager.BackDir2);
                if (!di.Exists)
                {
                    return lst;
                }

                FileInfo[] fis = di.GetFiles("*.config"); // Backup20160621
                foreach (var item in fis)
                {
                    string strName = Path.GetFileNameWithoutExtension(item.Name);
                    // The length must be exactly 14: "Backup" is 6 characters plus 8 date digits.
                    // Backup.config and Backup0.config are shorter and are skipped. LastFinishTask
                    // is also 14 characters long, which is why it is excluded by name.
                    if (strName.Length == 14 && strName != "LastFinishTask")
                    {
                        int nYear = 0;
                        int nMonth = 0;
                        int nDay = 0;
                        // Characters 6–9 hold the year, 10–11 the month and 12–13 the day. A part
                        // that does not parse stays 0 and the file is skipped.
                        int.TryParse(strName.Substring(6, 4), out nYear);
                        int.TryParse(strName.Substring(10, 2), out nMonth);
                        int.TryParse(strName.Substring(12, 2), out nDay);

                        if (nYear != 0 && nMonth != 0 && nDay != 0)
                        {
                            // A day that parses but does not exist, such as month 13, makes this
                            // constructor throw. That ends the whole call with an empty list.
                            DateTime dt = new DateTime(nYear, nMonth, nDay);
                            // The file date is midnight. A dtFrom later than midnight therefore
                            // excludes its own day, while any time on dtTo's day includes that
                            // day.
                            if (!(dt < dtFrom || dt > dtTo))
                            {
                                List<BackupParam> lstDay = Serializer.DeserializeBinary<List<BackupParam>>(item.FullName, System.Text.Encoding.UTF8, "BackupManager.GetTaskRange");
                                lst.AddRange(lstDay);
                            }
                        }
                    }
                }

                return lst;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return new List<BackupParam>();
        }

        public static List<BackupParam> GetLastBackTask()
        {
            // Loads LastFinishTask.config only on the first call, falling back to an empty list.
            // It returns the live cached list on every later call.
            if (_listLastTask == null)
            {
                string strPath = BackupManager.BackDir2 + @"\LastFinishTask.config";
                if (File.Exists(strPath))
                {
                    _listLastTask = Serializer.DeserializeBinary<List<BackupParam>>(strPath, System.Text.Encoding.UTF8, "BackupManager.GetLastBackTask");
                }

                if (_listLastTask == null)
                {
                    _listLastTask = new List<BackupParam>();
                }
            }

            return _listLastTask;
        }

        /// <summary>
        /// Searches the last-finished list by channel and test ID. Among matches, the newest
        /// CreateTime wins. It returns null when nothing matches or on error.
        /// </summary>
        public static BackupParam GetParam(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID, uint nTestID)
        {
            try
            {
                List<BackupParam> lst = GetLastBackTask().Where(table =>
                    table.SvrIP == strSvrIP &&
                    table.DeviceType == devType &&
                    table.DevID == nDevID &&
                    table.UnitID == nUnitID &&
                    table.ChlID == nChlID &&
                    table.TestID == nTestID)
                    .OrderByDescending(table => table.CreateTime)
                    .ToList();

                if (lst.Count() > 0)
                {
                    return lst[0];
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return null;
        }
    }
}
