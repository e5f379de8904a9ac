/*
 * Builds and parses reply 0x8097, which is the request code 0x97 with 0x8000 added. Its body
 * matches the request exactly: only the device type and the 64-bit channel value. Decode reads
 * them in Encode's order and returns the offset reached after the tail.
 */
using System;
using System.Collections.Generic;

namespace BTSCS
{
    // 0x8097
    public class PacketResetChlStatusResp : Network.PacketRespEx
    {
        #region 声明变量

        private UInt64 _channel; 
        public UInt64 ChannelID
        {
            get { return _channel; }
            set { _channel = value; }
        }
        #endregion

        public PacketResetChlStatusResp()
        {
            CmdEx = 0x8097;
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
