/*
 * Carries a server's health report: four status codes, root paths with total and free disk figures
 * for the Db and Ndc areas, and physical and virtual memory totals with free amounts. The only
 * logic is SvrEnable, which judges the status codes, and HasValue, which judges the Ndc fields.
 */
using System;


namespace Common
{
    [Serializable]
    public class ServerStatus
    {
        private int _svrDiskStatus;
        private int _svrMemoryStatus;
        private int _svrThreadStatus;
        private int _svrMysqlStatus;

        private string _dbRoot = string.Empty;
        private int _dbTotalDisk;
        private int _dbFreeDisk;

        private string _ndcRoot = string.Empty;
        private int _ndcTotalDisk;
        private int _ndcFreeDisk;

        private int _memoryTotal;
        private int _memoryFree;

        private int _virMemoryTotal;
        private int _virMemoryFree;

        public int SvrDiskStatus
        {
            get { return _svrDiskStatus; }
            set { _svrDiskStatus = value; }
        }

        public int SvrMemoryStatus
        {
            get { return _svrMemoryStatus; }
            set { _svrMemoryStatus = value; }
        }

        public int SvrThreadStatus
        {
            get { return _svrThreadStatus; }
            set { _svrThreadStatus = value; }
        }

        public int SvrMysqlStatus
        {
            get { return _svrMysqlStatus; }
            set { _svrMysqlStatus = value; }
        }

        public string DbRoot  //备份的destinationBaseDir
        {
            get { return _dbRoot; }
            set { _dbRoot = value; }
        }

        public int DbTotalDisk
        {
            get { return _dbTotalDisk; }
            set { _dbTotalDisk = value; }
        }

        public int DbFreeDisk
        {
            get { return _dbFreeDisk; }
            set { _dbFreeDisk = value; }
        }

        public string NdcRoot
        {
            get { return _ndcRoot; }
            set { _ndcRoot = value; }
        }

        public int NdcTotalDisk
        {
            get { return _ndcTotalDisk; }
            set { _ndcTotalDisk = value; }
        }

        public int NdcFreeDisk
        {
            get { return _ndcFreeDisk; }
            set { _ndcFreeDisk = value; }

        }

        public int MemoryTotal
        {
            get { return _memoryTotal; }
            set { _memoryTotal = value; }
        }

        public int MemoryFree
        {
            get { return _memoryFree; }
            set { _memoryFree = value; }
        }

        public int VirMemoryTotal
        {
            get { return _virMemoryTotal; }
            set { _virMemoryTotal = value; }
        }

        public int VirMemoryFree
        {
            get { return _virMemoryFree; }
            set { _virMemoryFree = value; }
        }

        /// <summary>
        /// Treats 0 as the only good value for each code. Any nonzero disk, memory, thread or Mysql
        /// status gives false, so statuses 0,0,0,0 give true and 0,2,0,0 give false. The disk and
        /// memory figures are not consulted.
        /// </summary>
        public bool SvrEnable()
        {
            if (_svrDiskStatus != 0)
            {
                return false;
            }

            if (_svrMemoryStatus != 0)
            {
                return false;
            }

            if (_svrThreadStatus != 0)
            {
                return false;
            }

            if (_svrMysqlStatus != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts the report as filled in only when NdcRoot is non-blank and NdcTotalDisk is
        /// positive. The Db and memory fields play no part, so a report with a Db root but an
        /// NdcTotalDisk of 0 returns false.
        /// </summary>
        public bool HasValue()
        {
            if (!string.IsNullOrWhiteSpace(_ndcRoot) && _ndcTotalDisk > 0 )
            {
                return true;
            }
            return false;
        }

    }

    
}
