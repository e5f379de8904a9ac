/*
 * Continue-test command frame. The body after the common header holds layer, retry count, minimum
 * channel count and two float current limits, in that order, before the common tail. The
 * constructor fixes the command to Continue. The defaults of 5 retries and 12 for both current
 * limits only matter when encoding, because Decode overwrites them.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 包 继续测试
    /// </summary>
    public class PacketContinue : Packet
    {
        /// <summary>
        /// Body layout at type widths is 1+1+2+4+4 = 12 bytes, with the same types and order as the
        /// last five fields of PacketStart.
        /// </summary>
        byte _layer;
        byte _attempt = 5;
        ushort _minChl;
        float _testCurr = 12;
        float _minCurr = 12;

        /// <summary>
        /// 层
        /// </summary>
        public byte Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }
        /// <summary>
        /// 重试次数
        /// </summary>
        public byte Attempt
        {
            get { return _attempt; }
            set { _attempt = value; }
        }
        /// <summary>
        /// 整单任务通道数最小值
        /// </summary>
        public ushort MinChl
        {
            get { return _minChl; }
            set { _minChl = value; }
        }
        /// <summary>
        /// ZWJ通道合格值
        /// </summary>
        public float TestCurr
        {
            get { return _testCurr; }
            set { _testCurr = value; }
        }
        /// <summary>
        /// 工装整单任务ZWJ合格值
        /// </summary>
        public float MinCurr
        {
            get { return _minCurr; }
            set { _minCurr = value; }
        }

        public PacketContinue()
        {
            Cmd = Cmds.Continue;
        }
        /// <summary>
        /// 封包
        /// </summary>
        /// <param name="data">发送数据包</param>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _layer);
            EncodeValue(data, _attempt);
            EncodeValue(data, _minChl, false);
            EncodeValue(data, _testCurr, false);
            EncodeValue(data, _minCurr, false);
            EncodeTail(data);
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="data">接收数据包</param>
        /// <returns>消费数据的字节数</returns>
        public override int Decode(byte[] data)
        {
            // The body is read from where the header's channel entries end, so the header's
            // channel count decides where the body starts.
            int pos = DecodeHead(data);
            pos += DecodeValue(data, pos, ref _layer);
            pos += DecodeValue(data, pos, ref _attempt);
            pos += DecodeValue(data, pos, ref _minChl, false);
            pos += DecodeValue(data, pos, ref _testCurr, false);
            pos += DecodeValue(data, pos, ref _minCurr, false);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
