/*
 * Builds and parses command 0x97, whose body is only the device type and a 64-bit channel value
 * between the shared head and tail. Decode reads these fields in the order Encode writes them and
 * returns the offset reached after the tail.
 */
using System;
using System.Collections.Generic;

namespace BTSCS
{
    // 0x97
    public class PacketResetChlStatus : Network.PacketSendEx
    {
        #region 声明变量

        private UInt64 _channel;
        public UInt64 ChannelID
        {
            get { return _channel; }
            set { _channel = value; }
        }  
        #endregion

        public PacketResetChlStatus()
        {
            CmdEx = 0x97;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _channel, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _channel, false);
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
