/*
 * Declares a request and its acknowledgement, neither with fields of its own. Each constructor
 * only sets the command code that tells the two apart.
 */
using Network;
using GARRAVEX;

namespace BTSCS
{
    /// <summary>
    /// 删除离线设备
    /// </summary>
    public class PacketDeleteOfflineDev : PacketSendClientEmpty
    {
        public PacketDeleteOfflineDev()
        {
            CmdEx = PacketCS.CMD_DEL_OFFLINE_DEV;
        }
    }

    /// <summary>
    /// 删除离线设备
    /// </summary>
    public class PacketDeleteOfflineDevResp : PacketRespClientEmpty
    {
        public PacketDeleteOfflineDevResp()
        {
            CmdEx = PacketCS.RESP_DEL_OFFLINE_DEV;
        }
    }
}
