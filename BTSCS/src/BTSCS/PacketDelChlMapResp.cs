/*
 * Builds and parses reply 0x806b, which is the request code 0x6b with 0x8000 added. Its body holds
 * only the device type and guid between the shared head and tail, and Decode reads them in the
 * order Encode writes them.
 */
using System.Collections.Generic;

namespace BTSCS
{
    // 0x806b
    public class PacketDelChlMapResp : Network.PacketRespEx
    {
        public PacketDelChlMapResp()
        {
            CmdEx = 0x806b;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _guid, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _guid, false);
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
