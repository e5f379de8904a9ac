/*
 * Response with command code 32885 that adds no body fields of its own.
 */
using Network;
using Common;

namespace BTSCS
{
    public class PacketSelectVirDevIDResp : PacketRespClientEmpty
    {
        public PacketSelectVirDevIDResp()
        {
            CmdEx = 32885;
        }
    }
}
