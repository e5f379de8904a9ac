/*
 * Frame made of only the common header and tail, for whatever command the constructor is given;
 * Decode returns the total bytes consumed.
 */
using System.Collections.Generic;

namespace TALVABEX
{
    public class PacketEmpty : Packet
    {
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += DecodeTail(data, pos);
            return pos;
        }
        public PacketEmpty(Cmds cmd)
        {
            Cmd = cmd;
        }
    }
}
