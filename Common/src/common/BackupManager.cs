/*
 * Keeps the backup settings and the list of backup tasks, and persists them to a binary config
 * file under the client configuration directory. GetBackupSet loads the main set lazily, once, and
 * every public getter and setter goes through it. Tasks that have no test ID yet stay in a
 * separate in-memory set until SetTestID moves them into the main set. SaveBackupSet writes the
 * main set to Backup.config. A background thread then writes a delayed copy into one of three
 * rotating files, and those copies are what recovery falls back on when the main file cannot be
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Common
{
    public static class BackupManager
    {
        /// <summary>
        /// 备份配置文件路径。
        /// </summary>
        public static string BackDir = BTS.ConfigDir() + @"\Backup2";
    	/// <summary>
		/// 备份配置文件路径2。
		/// </summary>
		public static string BackDir2 = BTS.ConfigDir() + @"\Backup3";

        /// <summary>
        /// Stays null until GetBackupSet first runs. After that, GetBackupSet never leaves it null.
        /// SaveBackupSet returns without writing while it is still null.
        /// </summary>
        private static BackupSetConfig _backupSet = null;                             // 备份参数集合
        /// <summary>
        /// Holds the tasks that AddTask creates with TestID 0. It is only ever built empty in
        /// memory, and nothing here serializes it.
        /// </summary>
        private static BackupSetConfig _TempbackupSet = null;

        /// <summary>
        /// Loads the main set once and caches it in _backupSet. Later calls return the cached
        /// instance without touching the disk. The result is never null: any failure ends in an
        /// empty BackupSetConfig.
        /// </summary>
        private static BackupSetConfig GetBackupSet()
        {
            try
            {
                if (_backupSet == null)
                {
                    // 文件夹加了自动的版本号区分
                    string strDir = BackDir2;

                    // If the current directory does not exist yet, the set is read from the newest
                    // older directory that does exist, in the order Backup2, Backup1, Backup.
                    // Saving always targets BackDir2, so the data moves into the current directory
                    // on the next SaveBackupSet.
                    if (!Directory.Exists(strDir))//不存在当前带版本号文件夹
                    {
                        string strDirOldVer = BTS.ConfigDir() + @"\Backup";
                        // This path is the same one BackDir holds.
                        if (Directory.Exists(strDirOldVer + "2"))
                        {
                            strDir = strDirOldVer + "2";
                            LogFile.LogHit(string.Format("首次启动当前客户端版本，从{0}获取备份信息",strDir));
                        }
                        else if (Directory.Exists(strDirOldVer + "1"))
                        {
                            strDir = strDirOldVer + "1";
                            LogFile.LogHit(string.Format("首次启动当前客户端版本，从{0}获取备份信息", strDir));
                        }
                        else if (Directory.Exists(strDirOldVer))
                        {
                            strDir = strDirOldVer;
                            LogFile.LogHit(string.Format("首次启动当前客户端版本，从{0}获取备份信息", strDir));
                        }

                    }

                    string strPath = strDir + @"\Backup.config";
                    // A missing file skips both loading and recovery, so the fallback below
                    // creates an empty set.
                    if (File.Exists(strPath))
                    {
                        try
                        {
                            _backupSet = LoadBackupSet(strPath);
                        }
                        catch (Exception ex)
                        {
                            LogFile.LogErr(ex.ToString());
                        }

                        // 中途强行退出（任务管理器等）导致备份配置失败，

                        #region 将备份中的任务状态设置为待备份未执行

                        if (_backupSet != null)
                        {
                            // Every loaded task is set to Wait, so a task that was mid-run when
                            // the process was killed gets run again instead of staying in a
                            // running state.
                            foreach (var item in _backupSet.ListBackup)
                            {
                                item.TaskStatuss = BackupParam.TaskStatus.Wait;
                            }
                        }
                        else
                        {
                            LogFile.LogHit(string.Format("备份任务加载失败，备份原备份任务文件"));

                            // Removes the 7 characters of ".config" and appends a timestamp. For
                            // example, Backup.config becomes Backup_yyyyMMddHHmmss.config in the
                            // same folder, which keeps the unreadable file for inspection. If the
                            // copy fails, that is only logged and recovery still proceeds.
                            string strPathBk = strPath.Substring(0, strPath.Length - 7) +
                                               DateTime.Now.ToString("_yyyyMMddHHmmss") +
                                               ".config";
                            try
                            {
                                File.Copy(strPath, strPathBk);
                            }
                            catch (Exception ex)
                            {
                                LogFile.LogErr(ex.ToString());
                            }

                            // Recovery reads the rotating copies from the same directory the
                            // failed file came from, which is not necessarily BackDir2.
                            _backupSet = RecoverBackConfig(strDir);

                            if (_backupSet == null)
                            {
                                LogFile.LogHit(string.Format("从备份文件恢复备份任务失败"));
                            }
                        }
                        #endregion
                    }
                }

                // This covers a missing file, a failed recovery, or a set that was already loaded.
                if (_backupSet == null)
                {
                    _backupSet = new BackupSetConfig();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                _backupSet = new BackupSetConfig();
            }

            return _backupSet;
        }

        /// <summary>
        /// 恢复备份数据
        /// </summary>
        /// <returns></returns>
        private static BackupSetConfig RecoverBackConfig(string strDir)
        {
            // Collects whichever of Backup0 to Backup3.config exist in strDir. It then tries them
            // newest-first by last write time and returns the first one that deserializes to a
            // non-null set. It returns null if none exist or none load.
            List<System.IO.FileInfo> listBack = new List<FileInfo>();
            System.IO.FileInfo fileBack = new System.IO.FileInfo(
                System.IO.Path.Combine(strDir,
                                       @"Backup0.config"));
            if (fileBack.Exists)
            {
                listBack.Add(fileBack);
            }
            fileBack = new System.IO.FileInfo(
                System.IO.Path.Combine(strDir,
                                       @"Backup1.config"));
            if (fileBack.Exists)
            {
                listBack.Add(fileBack);
            }
            fileBack = new System.IO.FileInfo(
                System.IO.Path.Combine(strDir,
                                       @"Backup2.config"));
            if (fileBack.Exists)
            {
                listBack.Add(fileBack);
            }
            fileBack = new System.IO.FileInfo(
                System.IO.Path.Combine(strDir,
                                       @"Backup3.config"));
            if (fileBack.Exists)
            {
                listBack.Add(fileBack);
            }

            // For example, if Backup1 is the newest but corrupt and Backup0 is next, the first
            // load returns null and the set comes from Backup0.
            foreach (var fileItem in listBack.OrderByDescending(table => table.LastWriteTime))
            {
                BackupSetConfig backSet = LoadBackupSet(fileItem.FullName);
                if (backSet != null)
                {
                    LogFile.LogHit(string.Format("从文件{0}恢复备份配置", fileItem.FullName));
                    return backSet;
                }
            }

            return null;
        }

        /// <summary>
        /// 从指定路径加载备份文件
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static BackupSetConfig LoadBackupSet(string strPath)
        {
            try
            {
                // Returns null both when the file is missing and when deserialization throws.
                // Callers cannot tell these two cases apart.
                if (File.Exists(strPath))
                {
                    LogFile.LogHit(string.Format("加载备份配置{0}", strPath));
                    return Serializer.DeserializeBinary<BackupSetConfig>(strPath, System.Text.Encoding.UTF8, "BackupManager.LoadBackupSet");
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Creates the temporary set on first use and returns the same instance afterwards.
        /// </summary>
        private static BackupSetConfig GetTempBackupSet()
        {
            try
            {
                if (_TempbackupSet == null)
                {
                    _TempbackupSet = new BackupSetConfig();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("函数SaveTempBackupSet()异常消息:{0}",ex.ToString()));
                _TempbackupSet = new BackupSetConfig();
            }
            return _TempbackupSet;
        }

        /// <summary>
        /// Guards edits to the task lists in AddTask, DelTask and SetTestID.
        /// </summary>
        private static readonly object _lock = new object();                         // 线程同步处理对象
        /// <summary>
        /// Serializes the file writes in SaveBackupSet, including the delayed copy that
        /// RunBackupFile writes.
        /// </summary>
        private static object _lockBackupSet = new object();                         // 线程同步处理对象
        /// <summary>
        /// A new rotation thread starts only when no earlier one is still alive.
        /// </summary>
        private static Thread _threadBack = null;
        /// <summary>
        /// Cycles 0, 1, 2. It picks which Backup{n}.config the next delayed copy overwrites.
        /// </summary>
        private static int _backupFileIndex = 0;                                     // 备份文件序号

        /// <summary>
        /// With no path, writes the main set to BackDir2\Backup.config, creating the directory if
        /// needed, and then schedules a delayed rotating copy. With a path, it only writes to that
        /// file. This is how RunBackupFile reuses it without scheduling another thread. Errors are
        /// logged, not thrown.
        /// </summary>
        public static void SaveBackupSet(string strPath = "")
        {
            try
            {
                lock (_lockBackupSet)
                {
                    if (_backupSet == null)
                    {
                        return;
                    }

                    // 是否指定备份文件保存目录
                    bool bAssignPath = !string.IsNullOrWhiteSpace(strPath);

                    if (string.IsNullOrWhiteSpace(strPath))
                    {
                        strPath = BackDir2;
                        DirectoryInfo di = new DirectoryInfo(BackDir2);
                        di.Create();
                        strPath = strPath + @"\Backup.config";
                    }

                    Serializer.SerializeBinary(_backupSet, strPath, System.Text.Encoding.UTF8);

                    // Because of the IsAlive check, several saves within the thread's 60-second
                    // wait produce a single rotated copy. That copy holds the set's contents at
                    // the moment it is written.
                    if (!bAssignPath)
                    {
                        if (_threadBack == null || !_threadBack.IsAlive)
                        {
                            _threadBack = new Thread(RunBackupFile);
                            _threadBack.IsBackground = true;
                            _threadBack.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the background thread after a save to the default path. It waits 60 seconds,
        /// serializes the current set into the file chosen by _backupFileIndex, and advances the
        /// index.
        /// </summary>
        private static void RunBackupFile()
        {
            try
            {
                BTS.RefreshLanguage(BTS.Language, null, false);
                Thread.Sleep(60000);
                // For example, index 2 writes Backup2.config and then wraps to 0, so the next copy
                // overwrites Backup0.config and the three copies hold the latest three snapshots.
                SaveBackupSet(BackupManager.BackDir2 + @"\Backup" + _backupFileIndex + ".config");
                _backupFileIndex++;
                _backupFileIndex %= 3;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("RunBackupFile {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Returns the stored default if the set is available. If it is not, or on error, it
        /// returns a freshly constructed BackupParam that is not stored anywhere.
        /// </summary>
        public static BackupParam GetDefault()
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    return backupSet.Default;
                }
				else
				{
					LogFile.LogErr("BackupParam GetDefault  backupSet == null");
				}
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return new BackupParam();
        }

        public static List<BackupParam> GetAllTask()
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    // This returns the live list inside the set, not a snapshot, so callers that
                    // change it change the stored tasks.
                    return backupSet.ListBackup;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return new List<BackupParam>();
        }

        /// <summary>
        /// Matches on server IP, device type and the device, unit and channel IDs. When several
        /// tasks match, it returns the one with the latest CreateTime. It returns null when nothing
        /// matches or on error.
        /// </summary>
        public static BackupParam GetParam(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID)
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    List<BackupParam> lst = backupSet.ListBackup.Where(table =>
                        table.SvrIP == strSvrIP && 
                        table.DeviceType == devType &&
                        table.DevID == nDevID && 
                        table.UnitID == nUnitID && 
                        table.ChlID == nChlID)
                        .OrderByDescending(table => table.CreateTime)
                        .ToList();

                    if (lst.Count() > 0)
                    {
                        return lst[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return null;
        }
        
        /// <summary>
        /// This is the same lookup narrowed further by test ID. The newest CreateTime still wins
        /// among duplicates.
        /// </summary>
        public static BackupParam GetParam(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID, uint nTestID)
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    List<BackupParam> lst = backupSet.ListBackup.Where(table =>                     
                        table.SvrIP == strSvrIP && 
                        table.DeviceType == devType &&
                        nDevID == table.DevID && 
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
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Tries the active task list first and falls back to the last finished task that
        /// BackupManagerHis keeps for the same channel and test ID.
        /// </summary>
        public static BackupParam GetLastParam(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID, uint nTestID)
        {
            BackupParam backupParam = GetParam(strSvrIP, devType, nDevID, nUnitID, nChlID, nTestID);
            if (backupParam == null)
            {
                backupParam = BackupManagerHis.GetParam(strSvrIP, devType, nDevID, nUnitID, nChlID, nTestID);
            }
            return backupParam;
        }

        /// <summary>
        /// 设置默认备份参数
        /// </summary>
        /// <param name="param"></param>
        public static void SetDefault(BackupParam param)
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    // Stores the result of param.Clone(true) rather than param itself, and then
                    // saves the whole set.
                    backupSet.Default = param.Clone(true);
                }
				else
				{
					LogFile.LogErr("SetDefault backupSet == null");
				}

                SaveBackupSet();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 设置是否启用文件自动备份功能
        /// </summary>
        /// <param name="bIsSetBackup"></param>
        public static void SetIsSetBackup(bool bIsSetBackup)
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    // The flag is saved right away by the SaveBackupSet call below.
                    backupSet.IsSetBackup = bIsSetBackup;
                }
				else
				{
					LogFile.LogErr("SetIsSetBackup backupSet == null");
				}

                SaveBackupSet();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 获取是否启用文件自动备份功能
        /// </summary>
        /// <returns></returns>
        public static bool GetIsSetBackup()
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                if (backupSet != null)
                {
                    return backupSet.IsSetBackup;
                }
				else
				{
					LogFile.LogErr("GetIsSetBackup backupSet == null");
				}
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Registers a task for a channel, or resets an existing one that matches exactly. It
        /// returns false only if an exception is thrown, for example when chl is null. The change
        /// stays in memory until SaveBackupSet next runs.
        /// </summary>
        public static bool AddTask(BackupParam param,
            Channel chl,
            uint nTestID = 0,
            bool bManual = false,
            BackupParam.BackupExportType backupExportTypee = BackupParam.BackupExportType.File)
        {
            try
            {
                LogFile.LogHit(string.Format("添加自动备份任务{0}-{1}", chl.SvrIP, chl.ToString()));

                BackupSetConfig backupSet;
                // With a test ID of 0, the task goes to the temporary set, where SetTestID later
                // finds it and moves it once the test ID is known.
                if (nTestID == 0)
                {
                    backupSet = GetTempBackupSet();
                }
                else
                {
                    backupSet = GetBackupSet();
                }
               
                lock (_lock)
                {
                    // An existing task counts as the same task only if all eight fields match,
                    // including the test ID, the manual flag and the export type.
                    IEnumerable<BackupParam> iEnumerableBack = backupSet.ListBackup.Where(
                        table =>
                        table.SvrIP == chl.SvrIP &&
                        table.DeviceType == chl.DevType &&
                        table.DevID == chl.DevID &&
                        table.UnitID == chl.UnitID &&
                        table.ChlID == chl.ChlID &&
                        table.TestID == nTestID &&
                        table.Manual == bManual &&
                        table.BackupExportTypee == backupExportTypee);

                    BackupParam bp;
                    if (iEnumerableBack.Count() > 0)
                    {
                        LogFile.LogHit(string.Format("自动备份任务{0}-{1}-0已存在", chl.SvrIP, chl.ToString()));
                        // Reusing the match keeps one task per key instead of adding a duplicate.
                        bp = iEnumerableBack.ToList()[0];
                    }
                    else
                    {
                        // Only new tasks take their settings from param. A reused task keeps its
                        // stored settings and only has its run state reset below.
                        bp = param.Clone(false);
                        bp.SvrIP = chl.SvrIP;
                        bp.DeviceType = chl.DevType;
                        bp.DevID = chl.DevID;
                        bp.UnitID = chl.UnitID;
                        bp.ChlID = chl.ChlID;
                        bp.TestID = nTestID;
                        bp.Manual = bManual;
                        bp.BackupExportTypee = backupExportTypee;

                        // 9S devices also need the middle-machine ID, its type and the real
                        // channel ID, but only when a Garvimex object is present.
                        if (DevType.Is9S(chl.DevType) && chl.Garvimex != null)
                        {
                            bp.Nuid = chl.Garvimex.Nuid;
                            bp.MidType9 = (Byte)chl.Garvimex.DevType;
                            bp.RealChlID = chl.RealChlID;
                        }

                        backupSet.ListBackup.Add(bp);
                    }

                    // These fields are reset for both new and reused tasks, so re-adding a task
                    // restarts its backup history and puts it back to Wait.
                    bp.LastSeqID = 0;
                    bp.LastBackupResult = true;
                    bp.LastBackupFilePath = string.Empty;
                    bp.CreateTime = DateTime.Now;
                    bp.LastBackupTime = DateTime.MinValue;
                    bp.LastFreeTime = DateTime.MinValue;
                    bp.FreeBackupAlready = false;

                    bp.TaskStatuss = BackupParam.TaskStatus.Wait;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
            
            return true; 
        }

        /// <summary>
        /// Removes the task with List.Remove, which uses the item's Equals. It returns true even
        /// when nothing was removed.
        /// </summary>
        public static bool DelTask(BackupParam param)
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                lock (_lock)
                {
                    backupSet.ListBackup.Remove(param);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves a waiting task with TestID 0 from the temporary set into the main set and assigns
        /// it nTestID. When several tasks match, only the first in list order is moved.
        /// </summary>
        public static bool SetTestID(string strSvrIP, 
            DevType.type devType, 
            int nDevID, 
            int nUnitID, 
            int nChlID, 
            uint nTestID,
            bool bAutoBack = false,
            BackupParam.BackupExportType backupExportTypee = BackupParam.BackupExportType.File)
        {
            try
            {
                BackupSetConfig backupSet = GetBackupSet();
                BackupSetConfig backupSetTemp = GetTempBackupSet();
                lock (_lock)
                {
                    if (bAutoBack)
                    {
                        // In auto mode, this first pass ignores both the manual flag and the
                        // export type.
                        IEnumerable<BackupParam> iEnuTemp = backupSetTemp.ListBackup.Where(
                        table =>
                        table.SvrIP == strSvrIP &&
                        table.DeviceType == devType &&
                        table.DevID == nDevID &&
                        table.UnitID == nUnitID &&
                        table.ChlID == nChlID &&
                        table.TestID == 0);

                        if (iEnuTemp.Count() > 0)
                        {
                            List<BackupParam> lst = iEnuTemp.ToList();
                            LogFile.LogHit(string.Format("自动备份任务{0}设置测试ID为:{1}", lst[0].ToString(), nTestID));
                            lst[0].TestID = nTestID;
                            backupSet.ListBackup.Add(lst[0]);
                            backupSetTemp.ListBackup.Remove(lst[0]);
                        }

                        // The second pass picks up a manual task. If the temporary set holds an
                        // automatic task A and a manual task M for the same channel, in that
                        // order, the first pass moves A and this pass moves M. If M comes first,
                        // the first pass moves M and this pass finds nothing, so A stays in the
                        // temporary set.
                        IEnumerable<BackupParam> iEnuTempManual = backupSetTemp.ListBackup.Where(
                        table =>
                        table.SvrIP == strSvrIP &&
                        table.DeviceType == devType &&
                        table.DevID == nDevID &&
                        table.UnitID == nUnitID &&
                        table.ChlID == nChlID &&
                        table.TestID == 0 &&
                        table.Manual);
                        if (iEnuTempManual.Count() > 0)
                        {
                            List<BackupParam> lst = iEnuTempManual.ToList();
                            LogFile.LogHit(string.Format("自动备份任务{0}设置测试ID为:{1}", lst[0].ToString(), nTestID));
                            lst[0].TestID = nTestID;
                            backupSet.ListBackup.Add(lst[0]);
                            backupSetTemp.ListBackup.Remove(lst[0]);
                        }                       
                    }
                    else
                    {
                        // In non-auto mode, only a task with the given export type is moved, and
                        // at most one is moved.
                        IEnumerable<BackupParam> iEnuTemp = backupSetTemp.ListBackup.Where(
                        table =>
                        table.SvrIP == strSvrIP &&
                        table.DeviceType == devType &&
                        table.DevID == nDevID &&
                        table.UnitID == nUnitID &&
                        table.ChlID == nChlID &&
                        table.TestID == 0 &&
                        table.BackupExportTypee == backupExportTypee);

                        if (iEnuTemp.Count() > 0)
                        {
                            List<BackupParam> lst = iEnuTemp.ToList();
                            LogFile.LogHit(string.Format("自动备份任务{0}设置测试ID为:{1}", lst[0].ToString(), nTestID));
                            lst[0].TestID = nTestID;
                            backupSet.ListBackup.Add(lst[0]);
                            backupSetTemp.ListBackup.Remove(lst[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
            return true;
        }
    }
}
