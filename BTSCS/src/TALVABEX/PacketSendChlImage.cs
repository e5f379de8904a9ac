/*
 * Defines a packet that carries one piece of an image for a test, plus the reply that acknowledges
 * it. The request writes the declared image length, the packet count, the sub-packet index and the
 * test id, then a length-prefixed byte buffer. The reply writes the count, the index and the test
 * id and carries no image bytes. Both follow the Packet base's header, body, tail layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TALVABEX.BTS;
using Common;

namespace TALVABEX
{
    #region 发送图像文件
    /// <summary>
    /// 发送图像文件
    /// </summary>
    public class PacketSendChlImage : Packet
    {
        private Int32 _imageLen = 0;
        /// <summary>
        /// PacketCount starts at 1 and SubPacketIndex at 0, so a packet built without setting them
        /// describes a single piece at index 0.
        /// </summary>
        private UInt16 _packetCount = 1;
        private UInt16 _packetIndex = 0;
        private byte[] _imageBuf;
        private UInt32 _testID = 0;

        public int ImageLen
        {
            get { return _imageLen; }
            set { _imageLen = value; }
        }

        public UInt16 PacketCount
        {
            get { return _packetCount; }
            set { _packetCount = value; }
        }

        public UInt16 SubPacketIndex
        {
            get { return _packetIndex; }
            set { _packetIndex = value; }
        }
        public byte[] ImageBuf
        {
            get { return _imageBuf; }
            set { _imageBuf = value; }
        }
        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public PacketSendChlImage()
        {
            Cmd = Cmds.SendChlImage;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _imageLen, false);
            EncodeDecodeBase.EncodeValue(data, _packetCount, false);
            EncodeDecodeBase.EncodeValue(data, _packetIndex, false);
            EncodeDecodeBase.EncodeValue(data, _testID, false);

            // The buffer's length prefix comes from ImageBuf itself, not from ImageLen, so the two
            // written values need not match. A null buffer writes a zero length and no bytes.
            int nLen = 0;
            if (_imageBuf != null)
            {
                nLen = _imageBuf.Count();
            }
            EncodeDecodeBase.EncodeValue(data, nLen, false);
            if (nLen > 0)
            {
                EncodeDecodeBase.EncodeValue(data, _imageBuf, 0);
            }
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _imageLen, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetCount, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetIndex, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _testID, false);


            int nCount = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            // With a zero length, ImageBuf keeps its previous value, which is null on a new
            // instance. Code that reads ImageBuf after decoding an empty piece can therefore get
            // null.
            if (nCount > 0)
            {
                // Throws when the prefix claims more bytes than remain, for example 50 bytes
                // claimed with 30 left.
                if (nCount > data.Length - nOffset)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                _imageBuf = new byte[nCount];
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _imageBuf);
            }
            nOffset += DecodeTail(data, nOffset);

            return nOffset;
        }
    }
    /// <summary>
    /// 发送图像文件 服务器回复
    /// </summary>
    public class PacketSendChlImageResp : Packet
    {
        /// <summary>
        /// The reply's packet count defaults to 0, unlike the request's default of 1.
        /// </summary>
        private UInt16 _packetCount = 0;
        private UInt16 _packetIndex = 0;
        private UInt32 _testID = 0;

        public UInt16 PacketCount
        {
            get { return _packetCount; }
            set { _packetCount = value; }
        }

        public UInt16 SubPacketIndex
        {
            get { return _packetIndex; }
            set { _packetIndex = value; }
        }

        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public PacketSendChlImageResp()
        {
            Cmd = Cmds.SendChlImageResp;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _packetCount, false);
            EncodeDecodeBase.EncodeValue(data, _packetIndex, false);
            EncodeDecodeBase.EncodeValue(data, _testID, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetCount, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetIndex, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _testID, false);
            nOffset += DecodeTail(data, nOffset);

            return nOffset;
        }
    }
    #endregion
}
