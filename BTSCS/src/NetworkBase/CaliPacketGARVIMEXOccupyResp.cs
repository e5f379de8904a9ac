/*
 * Builds and parses a reply with no body: the header then the CRC32, decoded in that order.
 */
using System.Collections.Generic;
using Network;
using GARRAVEX;
using Common;

namespace NetworkBase
{
    /// <summary>
    /// 从微监占站回复
    /// </summary>
    public class CaliPacketGARVIMEXOccupyResp : CaliBasePacketResp
    {
        public CaliPacketGARVIMEXOccupyResp()
        {
            // Uses the same 0xEF and 0x85 as the check-occupy reply and differs only in the last
            // command byte.
            _cmd = 0xEF;
            _cmdIDEx1 = 0x85;
            _cmdIDEx2 = 0x82;            
        }

        public override void Encode(List<byte> data)
        {
            // 包头
            base.EncodeHead(data);
            EncodeCRC32(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _crc32, false);
            return iPos;
        }
    }
}
