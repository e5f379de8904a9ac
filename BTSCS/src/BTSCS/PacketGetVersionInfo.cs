/*
 * Builds and parses command 0xb4: a device type, a channel ID, a 32-bit test ID and two more
 * fields, one byte and one 32-bit value, placed between the shared head and tail. Decode reads the
 * fields in Encode's order and returns the offset reached after the tail.
 */
using System;
using System.Collections.Generic;

namespace BTSCS
{
    // 0xb4
    public class PacketGetVersionInfo : Network.PacketSendEx
    {
        #region 声明变量
        private byte _chlID;
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        private UInt32 _testID;
        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        /// <summary>
        /// No property exposes these two fields, so a packet built in code sends them as zero. Only
        /// Decode sets other values, and those values go out again unchanged if the same object is
        /// encoded later.
        /// </summary>
        private byte _byte;
        private UInt32 _index;
        #endregion

        public PacketGetVersionInfo()
        {
            CmdEx = 0xb4;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _chlID);
            Network.Packet.EncodeValue(data, _testID, false);
            Network.Packet.EncodeValue(data, _byte);
            Network.Packet.EncodeValue(data, _index, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _chlID);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _testID, false);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _byte);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _index, false);
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
