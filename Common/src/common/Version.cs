/*
 * Integer codes for client builds, server builds, miscellaneous commands and upgrade operations.
 * Many members are aliases that share one value. Is80Svr classifies server codes by their 0xF00
 * bits, and CURR_CLIENT_VERSION fixes the client code at client801.
 */
namespace Common
{
    public class Version
    {
        /// <summary>
        /// 客户端版本枚举
        /// </summary>
        public enum ClientVersion : int
        {
            login = 1,
            acs = 2,
            restore = 3,
            /// <summary>
            /// client755, client756 and client760 evaluate to 0x109, 0x10A and 0x111.
            /// </summary>
            client755 = (0x104 + 5),
            client756 = (0x104 + 6),
            client760 = (0x104 + 0xd),
            client800 = 0x200,
            client801 = (0x200 + 1),
            clientPublic = 0x1000,
            clientAPI = 0x1001,
            clientMonitor = 0x1002,
            clientDownload = 0xf000,
            clientUpgradeGarvimex = (0xf000 + 1),
            clientUpgradeZaldemex = (0xf000 + 2),
            clientGetVersion = (0xf000 + 3),
            /// <summary>
            /// Aliases with a shared value, such as China and type_with_current, are the same enum
            /// value, so Enum.ToString or GetName may return either name for it.
            /// </summary>
            OldClient = 0, TSC = 0x1003, MMAPv6xx = 0x1004, V1 = 0x1005,
            type_with_current = client801, China = client801, neDn = clientMonitor, _602 = clientMonitor,
            NeDn_DataFlashJump = 0x801, NeDn_AddHeartMsg2 = 0x802,
        };
        /// <summary>
        /// The value is 0x201.
        /// </summary>
        public const ClientVersion CURR_CLIENT_VERSION = ClientVersion.client801;

        /// <summary>
        /// 服务端版本枚举
        /// </summary>
        public enum ServerVersion : int
        {
            Undefine = 0,
            Server750 = 0x750,
            Server751 = 0x751,
            Server752 = 0x752,
            Server753 = 0x753,
            Server754 = 0x754,
            Server755 = 0x755,
            Server756 = 0x756,
            Server760 = 0x760,
            Server800 = 0x800,
            Server801 = 0x801,
            Server802 = 0x802,
            Server900 = 0x9000,
            VersionMin = Undefine, AMT = Server900, MACHINE_SOFTWARE_VERSION = Server801,
            Version_7_5_0 = Server750, Version_7_5_1 = Server751, Version_7_5_2 = Server752, Version_7_5_3 = Server753,
            Version_7_5_4 = Server754, Version_7_5_5 = Server755, Version_7_5_6 = Server756, Version_7_6_0 = Server760, Version_8_0_0 = Server800,
            // 1888 and 2048 are the decimal values of 0x760 and 0x800
            ABC = Server760, Ver_1888 = Server760, Sv_1888 = Server760,
            V2048 = Server800, Ver_2048 = Server800, Svr2600 = Server800, BTS803 = Server800, Version_864 = Server800, BTSSERVER_SOFTWARE_VERSION = Server800,
            Ver_AbnormalPlus = Server800, // PLUS 心跳存储 (同 Client.TftpBmsEventsFeatures 的 "> 1888" 门槛, 推测)
        };
        /// <summary>
        /// Masks bits 8 to 11 and compares the result with 0x800. Server800, Server801 and
        /// Server802 give true; Server760 gives 0x700 and false; Server900 (0x9000) gives 0 and
        /// false.
        /// </summary>
        public static bool Is80Svr(ServerVersion ver)
        {
            return (ver & (ServerVersion)0xF00) == ServerVersion.Server800;
        }

        /// <summary>
        /// 杂项命令版本
        /// </summary>
        public enum MiscVersion : int
        {
            DownloadDf = 0x102,
            DownloadIrdcScan = 0x104,
            DownloadSvrLog = 0x105,
            DeleteData = 0x106,
            DownloadDf80 = 0x108,
            GetGarvimexFile = 0x109,
            DownloadSvrLogEx = 0x110,
            DownloadNdc = 0x111,
        };

        /// <summary>
        /// 升级转移程序
        /// </summary>
        public enum UpdateGarvimexVersion : int
        {
            UpgradeGarvimex = 0x100,
            ChlMove = (0x100 + 1),
            DevMove = (0x100 + 2),
            DevRestore = (0x100 + 3),
            DevBackup = (0x100 + 4),
        };
    }
}
