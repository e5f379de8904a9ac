/*
 * Tracks the latest backup of one software instance (server, time and status);
 * AllServerBackupRealTimeInfo stores these keyed by SoftwareGuid.
 */
using System;

namespace Common
{
    // 服务器备份
    [Serializable]
    public class ServerBackupRealTimeInfo
    {
        private string _softwareGuid = "";    // 软件GUID
        private string _svrIP = "";           // 服务器IP
        private string _computerName = "";    // 机器名称
        private string _svrGuid = "";         // 备份服GUID
        private DateTime _backupTime = DateTime.MinValue; // 备份时间
        /// <summary>
        /// Has no initializer, so it holds the enum's default value 0 until it is set.
        /// </summary>
        private ServerBackupDefine.BackupStatus _status; // 备份状态

        public string SoftwareGuid { get { return _softwareGuid; } set { _softwareGuid = value; } }

        public string SvrIP { get { return _svrIP; } set { _svrIP = value; } }

        public string ComputerName { get { return _computerName; } set { _computerName = value; } }

        public string SvrGuid { get { return _svrGuid; } set { _svrGuid = value; } }

        public DateTime BackupTime { get { return _backupTime; } set { _backupTime = value; } }

        public ServerBackupDefine.BackupStatus Status { get { return _status; } set { _status = value; } }

        public ServerBackupRealTimeInfo() { }

        /// <summary>
        /// Copies the identifying fields from a ServerBackup, with AbsTime becoming BackupTime.
        /// Status is not copied and keeps its default; a null item throws NullReferenceException.
        /// </summary>
        public ServerBackupRealTimeInfo(ServerBackup item)
        {
            _softwareGuid = item.SoftwareGuid;
            _svrIP = item.SvrIP;
            _computerName = item.ComputerName;
            _svrGuid = item.SvrGuid;
            _backupTime = item.AbsTime;
        }
    }
}
