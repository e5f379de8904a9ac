/*
 * Builds and parses the send packet with command code 4, whose body is the device type byte and
 * then the device ID byte.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    public class PacketSelectDevID : PacketSendEx
    {
        public PacketSelectDevID()
        {
            CmdEx = 4;
        }

        private byte _deviceID;
        public byte DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            EncodeValue(data, _deviceID);
            EncodeTail(data);
        }
        /// <summary>
        /// Reads the two bytes in Encode's order and returns the offset past the tail.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _deviceID);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
