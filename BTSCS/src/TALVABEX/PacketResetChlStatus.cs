/*
 * Sends or reads a channel-status reset: the constructor sets the command, Encode writes header,
 * status value and tail in that order, and Decode reads them back in the same order.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// The body is the 4-byte status value the channels are reset to.
    /// </summary>
    public class PacketResetChlStatus : Packet
    {
        uint _eChlStat_Free;
        public uint EChlStat_Free
        {
            get { return _eChlStat_Free; }
            set { _eChlStat_Free = value; }
        }
        public PacketResetChlStatus()
        {
            Cmd = Cmds.ResetChlStatus;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _eChlStat_Free, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            // Each helper returns the bytes it consumed, so pos moves on to the next field and
            // ends as the total length that Decode returns.
            pos += DecodeValue(data, pos, ref _eChlStat_Free, false);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
