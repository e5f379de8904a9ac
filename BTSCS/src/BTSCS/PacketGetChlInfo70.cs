/*
 * Builds and parses the request with command code 113 for channel information. After the head, its
 * body is the device type, device ID and sub-device ID, one byte each, followed by the tail.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取通道信息
    /// </summary>
    public class PacketGetChlInfo70 : PacketSendEx
    {
        public PacketGetChlInfo70()
        {
            CmdEx = 113;
        }

        private byte _deviceID;
        public byte DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        private byte _subDevID;
        public byte SubDevID
        {
            get { return _subDevID; }
            set { _subDevID = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            EncodeValue(data, _deviceID);
            EncodeValue(data, _subDevID);
            EncodeTail(data);
        }

        /// <summary>
        /// Decodes the three bytes in Encode's order and returns the offset just past the tail.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _deviceID);
            iPos += DecodeValue(data, iPos, ref _subDevID);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
