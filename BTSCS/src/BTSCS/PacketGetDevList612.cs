/*
 * Requests the device list as command code 94, adding no body fields of its own.
 */
using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取设备列表_612
    /// </summary>
    public class PacketGetDevList612 : PacketSendClientEmpty
    {
        public PacketGetDevList612()
        {
            CmdEx = 94;
        }
    }
}
