/*
 * Builds and parses a packet with no body: Encode appends the inherited header and then the CRC32,
 * and Decode reads the header and CRC32 back in that order, returning the offset just past them.
 */
using System.Collections.Generic;
using Network;


namespace NetworkBase
{
    /// <summary>
    /// 从微监询问占站
    /// </summary>
    public class CaliPacketGARVIMEXCheckOccupy : CaliGARVIMEXPacket
    {
        public CaliPacketGARVIMEXCheckOccupy()
        {
            _cmd = 0x7F;
            _cmdIDEx1 = 0x05;
            _cmdIDEx2 = 0x03;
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
