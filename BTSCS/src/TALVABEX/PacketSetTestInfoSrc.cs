/*
 * Encodes and decodes a packet made of a start time, a PackTestInfo, a barcode flag with three
 * reserved bytes, and a barcode block. The barcode block is present only when the flag is 1.
 * Decode reads the fields in Encode's order and returns the index just past the tail.
 */
using Common;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// 设置数据库源通道信息
    /// </summary>
    public class PacketSetTestInfoSrc : Packet
    {
        private ulong _testStartTime;                     // 启动时间
        private PackTestInfo _testInfo = new PackTestInfo();  // testID信息
        /// <summary>
        /// Only the value 1 adds the barcode to the bytes; 0, 2 or any other value leaves it out on
        /// both sides.
        /// </summary>
        private byte _barcodeFlag;                        // 是否带入条码
        private byte[] _reserved = new byte[3];
        private PackBarcode _barcode = new PackBarcode(); // 条码信息

        public ulong TestStartTime
        {
            get { return _testStartTime; }
            set { _testStartTime = value; }
        }

        public PackTestInfo TestInfo
        {
            get { return _testInfo; }
            set { _testInfo = value; }
        }

        public byte BarcodeFlag
        {
            get { return _barcodeFlag; }
            set
            {
                _barcodeFlag = value;
            }
        }

        public byte[] Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        public PackBarcode Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        public PacketSetTestInfoSrc()
        {
            PacketBase.Cmds cmd = PacketBase.Cmds.SetChlTestInfoSrc;
            this.Cmd = cmd;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            EncodeDecodeBase.EncodeValue(data, _testStartTime);

            _testInfo.Encode(data);
            EncodeDecodeBase.EncodeValue(data, _barcodeFlag);
            EncodeDecodeBase.EncodeValue(data, _reserved, 3);

            // The reader learns whether this block follows from the flag it has just read, so the
            // flag must be set before Encode.
            if (_barcodeFlag == 1)
            {
                _barcode.Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int nIndex = DecodeHead(data);

            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _testStartTime);
            // A new PackTestInfo is created so that no values from an earlier decode remain.
            _testInfo = new PackTestInfo();
            nIndex += _testInfo.Decode(data, nIndex);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _barcodeFlag);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _reserved);

            if (_barcodeFlag == 1)
            {
                // When the flag is not 1, _barcode is not replaced and keeps whatever object it
                // held before this Decode.
                _barcode = new PackBarcode();
                nIndex += _barcode.Decode(data, nIndex);
            }

            nIndex += DecodeTail(data, nIndex);

            return nIndex;
        }
    }
}
