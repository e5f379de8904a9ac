/*
 * Holds one step of either a server upgrade or a data recovery as an enum value, and turns that
 * step into display text taken from Resource. Upgrade steps take the small consecutive values and
 * recovery steps start at 1000, so the two ranges never collide. ToString goes through the static
 * Text, so the object and a bare enum value give the same text.
 */
using Common.Resource;

namespace TorteNix
{
    /// <summary>
    /// The attribute lets field-based serializers carry the private _t field, which holds the only
    /// state.
    /// </summary>
    [System.Serializable]
    public class UpgradeProgress
    {
        #region 升级
        public enum type 
        {
            /// <summary>
            /// A new instance holds Undefine because _t starts at 0; Text returns an empty string
            /// for it.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// The upgrade steps get implicit consecutive values, CheckVersion = 1 through Finish =
            /// 18, so inserting a member in the middle shifts every later number, including numbers
            /// already stored.
            /// </summary>
            CheckVersion,
            SelDev,
            CheckDiskSpace,
            StopTest,
            StopNewBTSServer,
            CloseNetwork,
            WaitSaveData,
            BackOldMySql,
            UInstallOldServer,
            RestoreOldMySql,
            InstallNewServer,
            WaitServerStart,
            StopOldBTSServer,
            CopyBaseInfo,
            CopyData,
            CopyLogFile,
            RemoveTempFile,
            Finish,

            #region 数据恢复
            /// <summary>
            /// The recovery steps are pinned at 1000 to 1005, so adding upgrade steps does not
            /// change them.
            /// </summary>
            CheckRecoverFile = 1000,
            BackOllDB = 1001,
            IntallNewDB = 1002,
            ImportDbData = 1003,
            RecoverCurrTestInfo = 1004,
            RecoverFinish = 1005
            #endregion
        };
        #endregion

        type _t;
        public type T
        {
            get { return _t; }
            set { _t = value; }
        }

        public override string ToString()
        {
           return Text(_t);
        }

        #region 静态
        public static string Text(type t)
        {
            // The default branch covers Undefine and any integer cast to type outside the declared
            // members, returning string.Empty instead of throwing.
            switch (t)
            {
                case type.CheckVersion: return Resource.checkSvrVer;
                case type.SelDev: return Resource.selectDev;
                case type.CheckDiskSpace: return Resource.checkDiskSpace;
                case type.StopTest: return Resource.stopTest;
                case type.StopNewBTSServer: return Resource.stopNewSvr;
                case type.CloseNetwork: return Resource.stopDevConnect;
                case type.WaitSaveData: return Resource.waitSvrSaveFlash;
                case type.BackOldMySql: return Resource.backOldMysql;
                case type.UInstallOldServer: return Resource.removeOldSvr;
                case type.RestoreOldMySql: return Resource.restoreOldMysql;
                case type.InstallNewServer: return Resource.InstallNewServer;
                case type.WaitServerStart: return Resource.WaitServerStart;
                case type.StopOldBTSServer: return Resource.StopOldBTSServer;
                case type.CopyBaseInfo: return Resource.CopyBaseInfo;
                case type.CopyData: return Resource.CopyData;
                case type.CopyLogFile: return Resource.CopyLogFile;
                case type.RemoveTempFile: return Resource.RemoveTempFile;
                case type.Finish: return Resource.upgradeFinish;
                case type.CheckRecoverFile: return Resource.CheckRecoverFile;
                case type.BackOllDB: return Resource.BackOllDB;
                case type.IntallNewDB: return Resource.IntallNewDB;
                case type.ImportDbData: return Resource.ImportDbData;
                case type.RecoverCurrTestInfo: return Resource.RecoverCurrTestInfo;
                case type.RecoverFinish: return Resource.RecoverFinish;
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}
