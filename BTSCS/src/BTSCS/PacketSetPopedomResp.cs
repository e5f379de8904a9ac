/*
 * Defines reply 0x8073 to command 0x73 and adds only its code to PacketRespClientEmpty.
 */
namespace BTSCS
{
    // 0x8073
    public class PacketSetPopedomResp : PacketRespClientEmpty
    {
        public PacketSetPopedomResp()
        {
            CmdEx = 0x8073;
        }
    }// end class PacketSetPopedomResp
}
