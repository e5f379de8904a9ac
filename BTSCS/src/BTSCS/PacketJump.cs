/*
 * Builds and parses command 0x70: a device type, then a 64-bit channel value and a 16-bit step ID.
 * Both methods use the order device type, channel, step, so any new field must be added at the
 * same point in Encode and in Decode.
 */
using System;
using System.Collections.Generic;

namespace BTSCS
{
    // 0x70 
    public class PacketJump : Network.PacketSendEx
    {
        #region 声明变量

        /// <summary>
        /// Held as one 64-bit value and written whole; nothing here splits it into smaller parts.
        /// </summary>
        private UInt64 _channel;
        public UInt64 ChannelID
        {
            get { return _channel; }
            set { _channel = value; }
        }
        private UInt16 _stepID;
        public UInt16 StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        #endregion

        public PacketJump()
        {
            CmdEx = 0x70;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _channel, false);
            Network.Packet.EncodeValue(data, _stepID, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _channel, false);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _stepID, false);
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
