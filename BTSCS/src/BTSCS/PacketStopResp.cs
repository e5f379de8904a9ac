/*
 * Holds the response with command code 32778, whose body repeats PacketStop: the device type byte
 * and then the ulong channel ID, written and read with the false flag.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    public class PacketStopResp : PacketRespEx
    {
        public PacketStopResp()
        {
            CmdEx = 32778;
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
        /// Returns the total offset reached after the tail, since each step adds its consumed byte
        /// count to iPos.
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
