/*
 * Holds the response with command code 32863, whose body is the device type, an end flag, a frame
 * index and then raw bytes filling the rest of the message. Decode only copies those raw bytes
 * into ListBuf. DecodeAuxChl is a separate step that parses such a byte array into AuxChlInfo
 * records. Each record reads and writes a fixed sequence of fields through the base class
 * EncodeValue and DecodeValue helpers. Fixed-size arrays keep the time and serial number fields at
 * a constant width.
 */
using System;
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取辅助通道信息
    /// </summary>
    public class PacketGetAuxChlInfoResp : PacketRespEx
    {
        public PacketGetAuxChlInfoResp()
        {
            CmdEx = 32863;
        }

        private byte _endFlag;
        public byte EndFlag
        {
            get { return _endFlag; }
            set { _endFlag = value; }
        }

        private uint _frameIndex;
        public uint FrameIndex
        {
            get { return _frameIndex; }
            set { _frameIndex = value; }
        }
   
        /// <summary>
        /// Starts empty and is only ever appended to by Decode, so decoding into a reused instance
        /// adds to the bytes it already holds.
        /// </summary>
        private List<byte> _listBuf = new List<byte>();
        public List<byte> ListBuf
        {
            get { return _listBuf; }
            set { _listBuf = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            EncodeValue(data, _endFlag);
            EncodeValue(data, _frameIndex, false);
            // Writes the buffer with no count in front; the reader works out its length from the
            // message length instead.
            EncodeValue(data, _listBuf.ToArray(), false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _endFlag);
            iPos += DecodeValue(data, iPos, ref _frameIndex, false);
            // The payload length is what remains of _msgLen after the current position, less 2
            // bytes left for DecodeTail. For example, _msgLen 50 with iPos 20 gives 28 raw bytes.
            int len = _msgLen - iPos - 2;
            // A zero or negative length reads nothing and leaves ListBuf unchanged.
            if (len > 0)
            {
                byte[] buf = new byte[len];
                iPos += DecodeValue(data, iPos, ref buf, false);
                _listBuf.AddRange(buf);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        /// <summary>
        /// Parses a byte array from offset 0, laid out as a one-byte record count followed by that
        /// many AuxChlInfo records, and returns them in a new list without touching this packet's
        /// fields. A count of 0 gives an empty list, and at most 255 records can be read.
        /// </summary>
        public List<AuxChlInfo> DecodeAuxChl(byte[] data)
        {
            List<AuxChlInfo> listAuxInfo = new List<AuxChlInfo>();
            byte count = 0;
            int iPos = 0;
            iPos += DecodeValue(data, iPos, ref count);
            for (int i = 0; i < count; ++i)
            {
                AuxChlInfo auxChlInfo = new AuxChlInfo();
                // Decode returns the bytes it consumed, so adding that value moves iPos to the
                // start of the next record.
                iPos += auxChlInfo.Decode(data, iPos);
                listAuxInfo.Add(auxChlInfo);
            }
            return listAuxInfo;
        }

        /// <summary>
        /// One auxiliary channel record. Encode and Decode must keep the same field order and
        /// flags, and that order differs from the declaration order because the start time comes
        /// right after WorkType.
        /// </summary>
        public class AuxChlInfo
        {
            private char[] _dataTime = new char[20];//模拟开始时间
            private byte _devID;
            private byte _subDevID;
            private byte _chlID;
            private byte _auxChlID;
            private byte _chlType;
            private byte _workType;
            private byte _devType;
            private byte[] _devSerailNum = new byte[8];
            private uint _chgRange;//充电冲量
            private uint _dchgRange;
            private uint _voltRange;
            private uint _tempRange;
            private uint _irRange;
            private byte _chlStatus;

            public byte DevID
            {
                get { return _devID; }
                set { _devID = value; }
            }

            public byte SubDevID
            {
                get { return _subDevID; }
                set { _subDevID = value; }
            }

            public byte ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }

            public byte AuxChlID
            {
                get { return _auxChlID; }
                set { _auxChlID = value; }
            }

            public byte ChlType
            {
                get { return _chlType; }
                set { _chlType = value; }
            }

            public byte WorkType
            {
                get { return _workType; }
                set { _workType = value; }
            }
            public char[] DataTime
            {
                get { return _dataTime; }
                set
                {
                    // Always allocates a fresh 20-char array and copies at most 20 chars. Shorter
                    // input is padded with '\0' and longer input is cut, so the encoded width
                    // stays fixed.
                    _dataTime = new char[20];
                    Array.Copy(value, 0, _dataTime, 0, Math.Min(value.Length, 20));
                }
            }

            public byte DevType
            {
                get { return _devType; }
                set { _devType = value; }
            }

            public byte[] DevSerailNum
            {
                get { return _devSerailNum; }
                set
                {
                    // Follows the same fixed-width rule as DataTime: a new 8-byte array, with the
                    // input copied up to 8 bytes and the rest left zero.
                    _devSerailNum = new byte[8];
                    Array.Copy(value, 0, _devSerailNum, 0, Math.Min(value.Length, 8));
                }
            }

            public uint ChgRange
            {
                get { return _chgRange; }
                set { _chgRange = value; }
            }

            public uint DChgRange
            {
                get { return _dchgRange; }
                set { _dchgRange = value; }
            }

            public uint VoltRange
            {
                get { return _voltRange; }
                set { _voltRange = value; }
            }

            public uint TempRange
            {
                get { return _tempRange; }
                set { _tempRange = value; }
            }

            public uint IrRange
            {
                get { return _irRange; }
                set { _irRange = value; }
            }

            public byte ChlStatus
            {
                get { return _chlStatus; }
                set { _chlStatus = value; }
            }

            public void Encode(List<byte> data)
            {
                EncodeValue(data, _devID);
                EncodeValue(data, _subDevID); 
                EncodeValue(data, _chlID);
                EncodeValue(data, _auxChlID);
                EncodeValue(data, _chlType);
                EncodeValue(data, _workType);
                EncodeValue(data, _dataTime, false);
                EncodeValue(data, _devType);
                EncodeValue(data, _devSerailNum, false);
                EncodeValue(data, _chgRange, false);
                EncodeValue(data, _dchgRange, false);
                EncodeValue(data, _voltRange, false);
                EncodeValue(data, _tempRange, false);
                EncodeValue(data, _irRange, false);
                EncodeValue(data, _chlStatus);
            }
            /// <summary>
            /// Reads the record starting at iPos and returns the number of bytes consumed rather
            /// than the new position, so the caller advances its own offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iOrgPos = iPos;

                iPos += DecodeValue(data, iPos, ref _devID);
                iPos += DecodeValue(data, iPos, ref _subDevID);
                iPos += DecodeValue(data, iPos, ref _chlID);
                iPos += DecodeValue(data, iPos, ref _auxChlID);
                iPos += DecodeValue(data, iPos, ref _chlType);
                iPos += DecodeValue(data, iPos, ref _workType);
                iPos += DecodeValue(data, iPos, ref _dataTime, false);
                iPos += DecodeValue(data, iPos, ref _devType);
                iPos += DecodeValue(data, iPos, ref _devSerailNum, false);
                iPos += DecodeValue(data, iPos, ref _chgRange, false);
                iPos += DecodeValue(data, iPos, ref _dchgRange, false);
                iPos += DecodeValue(data, iPos, ref _voltRange, false);
                iPos += DecodeValue(data, iPos, ref _tempRange, false);
                iPos += DecodeValue(data, iPos, ref _irRange, false);
                iPos += DecodeValue(data, iPos, ref _chlStatus);
                return iPos - iOrgPos;
            }
        }
    }
}
