/*
 * A Serializable record of one machine's server backup: machine name, board and CPU identifiers,
 * software GUID and version, backup server IP and GUID, local IPs, backup time and finished-test
 * text. It holds data only, and ServerBackupRealTimeInfo copies part of it.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    // 服务器备份
    [Serializable]
    public class ServerBackup
    {
        private string _computerName = "";    // 机器名称
        /// <summary>
        /// MainboardSN and CpuID start as null, unlike the surrounding string fields, which start
        /// as "".
        /// </summary>
        private string _mainboardSN;
        private string _cpuID;
        private string _softwareGuid = "";    // 软件GUID
        private string _softwareVer = "";     // 软件版本
        private string _svrIP = "";           // 备份服IP
        /// <summary>
        /// Starts as an empty list so callers can add IPs without creating one.
        /// </summary>
        private List<string> _listLocalIP = new List<string>();         // 本机全部IP
        private string _svrGuid = "";         // 备份服GUID
        /// <summary>
        /// DateTime.MinValue stands for a time not yet set and sorts before every real time.
        /// </summary>
        private DateTime _absTime = DateTime.MinValue; //进行备份的时间，便于排序等
        private string _backupFinishTest = "";  //已经完成的测试

        public string ComputerName { get { return _computerName; } set { _computerName = value; } }

        public string MainboardSN { get { return _mainboardSN; } set { _mainboardSN = value; } }

        public string CpuID { get { return _cpuID; } set { _cpuID = value; } }

        public string SoftwareGuid { get { return _softwareGuid; } set { _softwareGuid = value; } }

        public string SoftwareVer { get { return _softwareVer; } set { _softwareVer = value; } }

        public string SvrIP { get { return _svrIP; } set { _svrIP = value; } }

        public List<string> ListLocalIP { get { return _listLocalIP; } set { _listLocalIP = value; } }

        public string SvrGuid { get { return _svrGuid; } set { _svrGuid = value; } }

        public DateTime AbsTime { get { return _absTime; } set { _absTime = value; } }

        public string BackupFinishTest { get { return _backupFinishTest; } set { _backupFinishTest = value; } }
    }
}
