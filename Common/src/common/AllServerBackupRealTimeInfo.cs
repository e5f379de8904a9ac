/*
 * Keeps live backup state in two separate stores, local and remote, each held twice: a dictionary
 * keyed by SoftwareGuid for lookup and a list that keeps insertion order. The Set methods write
 * the same instance into both, so a field changed through one view is also changed in the other.
 * IsRemoveBackup ranks local entries by BackupTime to decide which fall outside a kept count.
 * GetAllRecoverSvrIP and GetRecoverSvrIP pick the server IPs of local backups that are waiting or
 * running, newest first. Every public method catches exceptions, logs them through LogFile and
 * returns a neutral value: false, null, an empty list or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    // 服务器备份信息
    public class AllServerBackupRealTimeInfo
    {
        /// <summary>
        /// The local list and dictionary must hold the same entries, because BackupLocalCount reads
        /// the list while lookups read the dictionary.
        /// </summary>
        private List<ServerBackupRealTimeInfo> _listBackupLocal = new List<ServerBackupRealTimeInfo>();
        private Dictionary<string, ServerBackupRealTimeInfo> _dicBackupLocal = new Dictionary<string, ServerBackupRealTimeInfo>();
        private List<ServerBackupRealTimeInfo> _listBackupRemote = new List<ServerBackupRealTimeInfo>();
        private Dictionary<string, ServerBackupRealTimeInfo> _dicBackupRemote = new Dictionary<string, ServerBackupRealTimeInfo>();
        public int BackupRemoteCount { get { return _listBackupRemote.Count; } }
        public int BackupLocalCount { get { return _listBackupLocal.Count; } }

        /// <summary>
        /// Clears all four collections together so the list and dictionary of each side cannot
        /// disagree afterwards.
        /// </summary>
        public void Clear()
        {
            try
            {
                _listBackupLocal.Clear();
                _dicBackupLocal.Clear();
                _listBackupRemote.Clear();
                _dicBackupRemote.Clear();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        public bool Contains(bool bLocal, string strGuid)
        {
            try
            {
                if (bLocal)
                {
                    // A null strGuid makes ContainsKey throw ArgumentNullException, which the
                    // catch turns into a false result.
                    return _dicBackupLocal.ContainsKey(strGuid) ? true : false;
                }
                return _dicBackupRemote.ContainsKey(strGuid) ? true : false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        public void SetLocal(ServerBackupRealTimeInfo backupRt)
        {
            try
            {
                // A known guid is replaced at its existing list index, so it keeps the position
                // where it was first added. An unknown guid is stored in the dictionary and
                // appended to the end of the list.
                if (_dicBackupLocal.ContainsKey(backupRt.SoftwareGuid))
                {
                    _dicBackupLocal[backupRt.SoftwareGuid] = backupRt;
                    int nIndex = _listBackupLocal.FindIndex(p => p.SoftwareGuid.Equals(backupRt.SoftwareGuid));
                    if (nIndex != -1)
                    {
                        _listBackupLocal[nIndex] = backupRt;
                    }
                }
                else
                {
                    _dicBackupLocal[backupRt.SoftwareGuid] = backupRt;
                    _listBackupLocal.Add(backupRt);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Same upsert as SetLocal, applied to the remote dictionary and list.
        /// </summary>
        public void SetRemote(ServerBackupRealTimeInfo backupRt)
        {
            try
            {
                if (_dicBackupRemote.ContainsKey(backupRt.SoftwareGuid))
                {
                    _dicBackupRemote[backupRt.SoftwareGuid] = backupRt;
                    int nIndex = _listBackupRemote.FindIndex(p => p.SoftwareGuid.Equals(backupRt.SoftwareGuid));
                    if (nIndex != -1)
                    {
                        _listBackupRemote[nIndex] = backupRt;
                    }
                }
                else
                {
                    _dicBackupRemote[backupRt.SoftwareGuid] = backupRt;
                    _listBackupRemote.Add(backupRt);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Unlike the one-argument overload, this only replaces an entry and never adds one:
        /// nothing is stored unless strGuid is already a remote key.
        /// </summary>
        public void SetRemote(string strGuid, ServerBackupRealTimeInfo backupRt)
        {
            try
            {
                if (_dicBackupRemote.ContainsKey(strGuid))
                {
                    _dicBackupRemote[backupRt.SoftwareGuid] = backupRt;
                    int nIndex = _listBackupRemote.FindIndex(p => p.SoftwareGuid.Equals(backupRt.SoftwareGuid));
                    if (nIndex != -1)
                    {
                        _listBackupRemote[nIndex] = backupRt;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Returns the stored instance itself rather than a copy, so edits to it show in both
        /// collections. Returns null when the guid is absent.
        /// </summary>
        public ServerBackupRealTimeInfo LookForServerBackupRealTimeInfo(bool bLocal, string strGuid)
        {
            try
            {
                if (bLocal)
                {
                    if (_dicBackupLocal.ContainsKey(strGuid))
                    {
                        return _dicBackupLocal[strGuid];
                    }
                    return null;
                }

                if (_dicBackupRemote.ContainsKey(strGuid))
                {
                    return _dicBackupRemote[strGuid];
                }
                return null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Hands out the internal list, so items a caller adds or removes there bypass the matching
        /// dictionary.
        /// </summary>
        public List<ServerBackupRealTimeInfo> LookForAllServerBackupRealTimeInfo(bool bLocal)
        {
            try
            {
                if (bLocal)
                {
                    return _listBackupLocal;
                }
                return _listBackupRemote;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<ServerBackupRealTimeInfo>();
            }
        }
        // 设置本地备份的时间和状态
        public void SetLocalBackupTimeAndStatus(string strGuid, DateTime dt, ServerBackupDefine.BackupStatus t)
        {
            try
            {
                // Mutates the shared instance, so the list entry for that guid sees the new time
                // and status too. Guids that are not stored are ignored.
                if (_dicBackupLocal.ContainsKey(strGuid))
                {
                    _dicBackupLocal[strGuid].BackupTime = dt;
                    _dicBackupLocal[strGuid].Status = t;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Returns true when strGuid is a local entry outside the nMax newest by BackupTime.
        /// Example: with nMax 3 and 5 local entries sorted newest first, a guid at index 3 gives 3
        /// &gt;= 3, so true; at index 2 it gives false. With nMax or fewer entries the result is
        /// false at once.
        /// </summary>
        public bool IsRemoveBackup(string strGuid, int nMax)
        {
            try
            {
                // 超过备份数需要移除了
                if (BackupLocalCount > nMax)
                {
                    // 若是，继续
                    if (_dicBackupLocal.ContainsKey(strGuid))
                    {
                        // 取备份文件夹时间排序最小为旧文件，可移除
                        List<ServerBackupRealTimeInfo> listSort = _listBackupLocal.OrderByDescending(p => p.BackupTime).ToList();
                        int nIndex = listSort.FindIndex(p => p.SoftwareGuid.Equals(strGuid));
                        if (nIndex >= nMax)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public List<string> GetAllRecoverSvrIP()
        {
            try
            {
                if (_dicBackupLocal == null || _dicBackupLocal.Count <= 0)
                {
                    return new List<string>();
                }
                // Only entries in Wait or Running status qualify, and sorting by BackupTime
                // descending puts the most recent backup at index 0.
                var listSort = _dicBackupLocal.Values.Where(p => (p.Status == ServerBackupDefine.BackupStatus.Wait || p.Status == ServerBackupDefine.BackupStatus.Running)).OrderByDescending(p => p.BackupTime).ToList();
                if (listSort == null || listSort.Count <= 0)
                {
                    return new List<string>();
                }
                return listSort.Select(p => p.SvrIP).ToList();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns the IP at index 0 of GetAllRecoverSvrIP, which is the server of the newest
        /// waiting or running local backup. Returns "" when no entry qualifies.
        /// </summary>
        public string GetRecoverSvrIP()
        {
            try
            {
                List<string> listIP = GetAllRecoverSvrIP();
                if (listIP == null || listIP.Count <= 0)
                {
                    return "";
                }
                return listIP[0];
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return "";
            }
        }
    }
}
