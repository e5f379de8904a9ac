/*
 * Query frame with command SelectGarvimex whose body is two 4-byte ints, DevID and then
 * DeviceType, between the common header and tail; Encode and Decode use the same order.
 */
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// (client-->Svr) 查询NUID 或 uart 通讯分支的通道数
    /// </summary>
    public class PacketSelectGarvimex : Packet
    {
        private int _devID;
        /// <summary>
        /// 查询nuid或uart通讯分支的通道数
        /// </summary>
        public int DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        private int _deviceType;

        public int DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        public PacketSelectGarvimex()
        {
            Cmd = Cmds.SelectGarvimex;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devID, false);
            EncodeValue(data, _deviceType, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += DecodeValue(data, pos, ref _devID, false);
            pos += DecodeValue(data, pos, ref _deviceType, false);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
