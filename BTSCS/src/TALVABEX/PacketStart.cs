/*
 * Start-test command frame. After the common header the body holds a PackTestInfo record, then an
 * int count of PackBarcode entries followed by those entries. Layer, attempt, minimum channels and
 * two float current limits follow, then the common tail. Encode and Decode share that order,
 * Decode fills the existing TestInfo object and appends to ListBarcode, and unlike PacketContinue
 * every numeric field defaults to zero.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 包 启动测试指令,使用条码启动
    /// </summary>
    public class PacketStart : Packet
    {
        /// <summary>
        /// These trailing five fields have the same types and wire order as the PacketContinue
        /// body.
        /// </summary>
        byte _layer;
        byte _attempt;
        ushort _minChl;
        /// <summary>
        /// ZWJ通道合格值
        /// </summary>
        float _testCurr ;
        /// <summary>
        /// 工装整单任务ZWJ合格值
        /// </summary>
        float _minCurr ;
        public PackTestInfo TestInfo
        {
            get { return _testInfo; }
            set { _testInfo = value; }
        }
        PackTestInfo _testInfo = new PackTestInfo();
        public List<PackBarcode> ListBarcode
        {
            get { return _listBarcode; }
            set { _listBarcode = value; }
        }
        List<PackBarcode> _listBarcode = new List<PackBarcode>();
        public byte Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }
        /// <summary>
        /// 重复测试次数,暂未启用
        /// </summary>
        public byte Attempt
        {
            get { return _attempt; }
            set { _attempt = value; }
        }
        /// <summary>
        /// 整单任务最小通道数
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
        public PacketStart()
        {
            Cmd = Cmds.Start;
        }
        /// <summary>
        /// 封包
        /// </summary>
        /// <param name="data">发送数据包</param>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            _testInfo.Encode(data);
            // The count is a 4-byte int, the same width PacketRTData uses for its barcode count.
            int count = _listBarcode.Count;
            EncodeValue(data, count, false);
            for (int i = 0; i < count; i++)
            {
                _listBarcode[i].Encode(data);
            }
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
            int pos = DecodeHead(data);
            // TestInfo decodes into the existing object, and its consumed byte count moves pos on
            // to the barcode count.
            pos += _testInfo.Decode(data, pos);
            int count =0;
            pos += DecodeValue(data, pos, ref count, false);
            // A count above the bytes remaining fails before any barcode is read, e.g. a count of
            // 500 with 100 bytes left throws.
            if (count > data.Length - pos)
                throw new DecodeException("数据包长度错误");
            for (int i = 0; i < count; i++)
            {
                PackBarcode barcode = new PackBarcode();
                pos += barcode.Decode(data, pos);
                _listBarcode.Add(barcode);
            }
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
