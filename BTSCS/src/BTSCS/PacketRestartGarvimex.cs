/*
 * Declares a request and its acknowledgement with no fields of their own. The constructors set
 * only CMD_RESTART_GARVIMEX and RESP_RESTART_GARVIMEX, so everything written comes from the base
 * classes.
 */
using Network;
using GARRAVEX;

namespace BTSCS
{
    /// <summary>
    /// 重新载入
    /// </summary>
    public class PacketRestartGarvimex : PacketSendClientEmpty
    {
        public PacketRestartGarvimex()
        {
            CmdEx = PacketCS.CMD_RESTART_GARVIMEX;
        }
    }

    /// <summary>
    /// 重新载入
    /// </summary>
    public class PacketRestartGarvimexResp : PacketRespClientEmpty
    {
        public PacketRestartGarvimexResp()
        {
            CmdEx = PacketCS.RESP_RESTART_GARVIMEX;
        }
    }
}
