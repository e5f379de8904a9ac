/*
 * Defines a packet that carries one piece of step data toward a device, plus the reply that
 * acknowledges it. The request writes a target value, the declared step length, the packet count
 * and the sub-packet index, then the step buffer with its own int length prefix. The reply holds
 * only the count and the index. Both follow the Packet base's header, body, tail layout, and their
 * Decode methods return the offset after the tail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TALVABEX.BTS;
using Common;


namespace TALVABEX
{
    #region 设置工步
    /// <summary>
    /// 设置工步
    /// </summary>
    public class PacketSetStep : Packet
    {
        private Int32 _setToDev = 0;
        private Int32 _stepLen = 0;
        /// <summary>
        /// A new request describes a single piece, with count 1 and index 0.
        /// </summary>
        private UInt16 _packetCount = 1;
        private UInt16 _packetIndex = 0;
        private byte[] _stepBuf;


        public int SetToDev
        {
            get { return _setToDev; }
            set { _setToDev = value; }
        }

        public int StepLen
        {
            get { return _stepLen; }
            set { _stepLen = value; }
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
        public byte[] StepBuf
        {
            get { return _stepBuf; }
            set { _stepBuf = value; }
        }


        public PacketSetStep()
        {
            Cmd = Cmds.SetStep;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _setToDev, false);
            EncodeDecodeBase.EncodeValue(data, _stepLen, false);
            EncodeDecodeBase.EncodeValue(data, _packetCount, false);
            EncodeDecodeBase.EncodeValue(data, _packetIndex, false);
            // The length prefix is taken from StepBuf, not from StepLen. A null StepBuf writes a
            // zero length and no bytes.
            int nLen = 0;
            if (_stepBuf != null)
            {
                nLen = _stepBuf.Count();
            }
            EncodeDecodeBase.EncodeValue(data, nLen, false);
            if (nLen > 0)
            {
                EncodeDecodeBase.EncodeValue(data, _stepBuf, 0);
            }
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _setToDev, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _stepLen, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetCount, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetIndex, false);
            int nCount = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            if (nCount > 0) //验收无数据
            {
                // Throws when the length would read past the end of data, before the buffer is
                // allocated.
                if (nCount > data.Length - nOffset)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                // Every non-empty decode puts a new array in StepBuf. With a zero length, StepBuf
                // keeps its prior value, which is null on a new instance.
                _stepBuf = new byte[nCount];
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _stepBuf);
            }
            nOffset += DecodeTail(data, nOffset);

            return nOffset;
        }
    }
    /// <summary>
    /// 设置步骤-服务器回复
    /// </summary>
    public class PacketSetStepResp : Packet
    {
        /// <summary>
        /// Unlike the request, the reply's packet count starts at 0.
        /// </summary>
        private UInt16 _packetCount = 0;
        private UInt16 _packetIndex = 0;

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

        public PacketSetStepResp()
        {
            Cmd = Cmds.SetStepResp;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _packetCount, false);
            EncodeDecodeBase.EncodeValue(data, _packetIndex, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetCount, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _packetIndex, false);
         
            nOffset += DecodeTail(data, nOffset);

            return nOffset;
        }
    }
    #endregion
}
