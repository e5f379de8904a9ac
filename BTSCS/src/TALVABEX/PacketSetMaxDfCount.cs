/*
 * Packet whose body is one unsigned limit value between the Packet header and tail. Encode writes
 * it, and Decode reads it back into the same field and returns the offset after the tail. The
 * value is 0 until it is set.
 */
using System.Collections.Generic;
using static TALVABEX.BTS;
using Common;


namespace TALVABEX
{
    /// <summary>
    /// 允许所有设备上传数据的总个数，防止通信数据拥堵
    /// </summary>
    public class PacketSetMaxDfCount : Packet
    {
        private uint _maxDfCount = 0;
        public uint MaxDfCount
        {
            get { return _maxDfCount; }
            set { _maxDfCount = value; }
        }


        public PacketSetMaxDfCount()
        {
            Cmd = Cmds.SetMaxDfCount;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _maxDfCount, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _maxDfCount, false);
            nOffset += DecodeTail(data, nOffset);
            return nOffset;
        }
    }
}
