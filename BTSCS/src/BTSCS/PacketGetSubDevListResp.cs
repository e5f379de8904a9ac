/*
 * Holds the sub-device list response with command code 32770: the device type, the device ID, a
 * one-byte count and then one byte per sub-device ID.
 */
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取子单元设备列表
    /// </summary>
    public class PacketGetSubDevListResp : PacketRespEx
    {
        public PacketGetSubDevListResp()
        {
            CmdEx = 32770;
        }

        private byte _deviceID;
        public byte DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        private List<byte> _listSubDevs = new List<byte>();
        public List<byte> ListSubDevs
        {
            get { return _listSubDevs; }
            set { _listSubDevs = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            EncodeValue(data, _deviceID);

            // More than 255 IDs wrap when cast, and the loop writes only as many as the wrapped
            // count, so the count and the bytes match.
            byte len = (byte)_listSubDevs.Count;
            EncodeValue(data, len);
            for (int i = 0; i < len; ++i)
            {
                EncodeValue(data, _listSubDevs[i]);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _deviceID);
            byte count = 0;
            iPos += DecodeValue(data, iPos, ref count);
            // One variable is reused for every ID, but each value read is copied into the list as
            // a byte, so earlier entries are not overwritten. Decode appends without clearing.
            byte subDevID = 0;
            for (int i = 0; i < count; ++i)
            {
                iPos += DecodeValue(data, iPos, ref subDevID);
                _listSubDevs.Add(subDevID);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
