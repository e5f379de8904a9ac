/*
 * Builds and parses reply 0x8070 to command 0x70. It carries the device type, the 64-bit channel
 * value and a one-byte test ID, and Decode reads them in Encode's order and returns the offset
 * reached after the tail.
 */
using System;
using System.Collections.Generic;

namespace BTSCS
{
    // 0x8070
    public class PacketJumpResp : Network.PacketRespEx
    {
        #region 声明变量

        private UInt64 _channel;
        public UInt64 ChannelID
        {
            get { return _channel; }
            set { _channel = value; }
        }
        /// <summary>
        /// Only one byte wide in this reply, so values above 255 cannot be carried, even though
        /// command 0xb4 sends a 32-bit TestID.
        /// </summary>
        private byte _testID;
        public byte TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        #endregion

        public PacketJumpResp()
        {
            CmdEx = 0x8070;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _channel, false);
            Network.Packet.EncodeValue(data, _testID);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _channel, false);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _testID);
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
