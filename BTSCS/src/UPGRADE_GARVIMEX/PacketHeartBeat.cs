/*
 * Heartbeat request and response with no body; they differ only by command code, 0x01 and 0x81.
 */
namespace UPGRADE_GARVIMEX
{
    // 报文101
    public class PacketHeartBeat : PacketSendEmpty
    {
        public PacketHeartBeat()
        {
            this.Cmd = 0x01;
        }
    }

    // 报文102
    public class PacketHeartBeatResp : PacketRespEmpty
    {
        public PacketHeartBeatResp()
        {
            this.Cmd = 0x80 + 0x01;
        }
    }
}
