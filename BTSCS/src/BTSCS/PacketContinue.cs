/*
 * Builds and parses the send packet with command code 13. Between the base class head and tail,
 * its body is the device type byte and then a ulong channel ID written with the false flag.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    public class PacketContinue : PacketSendEx
    {
        public PacketContinue()
        {
            CmdEx = 13;
        }

        private ulong _channelID;
        public ulong ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            EncodeValue(data, _channelID, false);
            EncodeTail(data);
        }
        /// <summary>
        /// Reads the fields in the order Encode writes them and returns the offset just past the
        /// tail.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _channelID, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }


}
