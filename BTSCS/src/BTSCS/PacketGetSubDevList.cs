/*
 * Builds and parses the request with command code 2 for the sub-device list of one device. After
 * the head, the body is the device type and the device ID, one byte each.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取子单元设备列表
    /// </summary>
    public class PacketGetSubDevList : PacketSendEx
    {
        public PacketGetSubDevList()
        {
            CmdEx = 2;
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
        /// Reads both bytes in Encode's order and returns the offset past the tail.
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
