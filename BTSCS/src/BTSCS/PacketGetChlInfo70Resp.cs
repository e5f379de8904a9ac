/*
 * Holds the channel information response with command code 32881: the device type, the device ID,
 * a one-byte count and that many ChlInfo records, then the tail. Encode walks ListChlInfo and
 * calls each record's Encode. Decode builds new ChlInfo objects and lets each report how many
 * bytes it consumed, so the next record starts right after it. Every record carries a fixed
 * ten-entry step range array, so record length does not depend on CurrStepRangeCount.
 */
using System;
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取通道信息应答
    /// </summary>
    public class PacketGetChlInfo70Resp : PacketRespEx
    {
        public PacketGetChlInfo70Resp()
        {
            CmdEx = 32881;
        }

        private byte _deviceID;
        public byte DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        /// <summary>
        /// Decode appends here without clearing, so a reused instance keeps the records from
        /// earlier decodes.
        /// </summary>
        private List<ChlInfo> _listChlInfo = new List<ChlInfo>();
        public List<ChlInfo> ListChlInfo
        {
            get { return _listChlInfo; }
            set { _listChlInfo = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);
            EncodeValue(data, _deviceID);

            // The count is cut to a byte and the loop uses the cut value, so the written count and
            // the records stay consistent. With 300 channels the count is 44, and only the first
            // 44 records are written.
            byte len = (byte)_listChlInfo.Count;
            EncodeValue(data, len);
            for (int i = 0; i < len; ++i)
            {
                _listChlInfo[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _deviceID);

            byte count = 0;
            // At most 255 records can be read, and a count of 0 goes straight to the tail.
            iPos += DecodeValue(data, iPos, ref count);
            for (int i = 0; i < count; ++i)
            {
                ChlInfo chlInfo = new ChlInfo();
                iPos += chlInfo.Decode(data, iPos);
                _listChlInfo.Add(chlInfo);
            }

            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        /// <summary>
        /// One channel record. Encode and Decode keep the same field order and flags, with the
        /// start time placed after WorkStatus rather than where it is declared.
        /// </summary>
        public class ChlInfo
        {
            private char[] _dataTime = new char[20];//模拟开始时间
            private byte _devID;
            private byte _subDevID;
            private byte _chlID;
            private byte _workStatus;
            private int _chgRange;//充电冲量
            private int _dchgRange;
            private uint _voltRange;
            private byte _subDevVer;
            private byte _devType;
            private byte[] _devSerailNum = new byte[8];
            private byte _chlSatus;
            /// <summary>
            /// 当前步骤值范围数据，最大10个
            /// </summary>
            private byte _currStepRangeCount;
            /// <summary>
            /// Always holds exactly 10 ints. CurrStepRangeCount is stored apart and never sizes or
            /// limits this array.
            /// </summary>
            private int[] _currStepRange = new int[10];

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

            public byte WorkStatus
            {
                get { return _workStatus; }
                set { _workStatus = value; }
            }

            public char[] DataTime
            {
                get { return _dataTime; }
                set
                {
                    // Replaces the array with a new 20-char one and copies at most 20 chars,
                    // padding with '\0' so the field keeps a fixed width.
                    _dataTime = new char[20];
                    Array.Copy(value, 0, _dataTime, 0, Math.Min(value.Length, 20));
                }
            }

            public int ChgRange
            {
                get { return _chgRange; }
                set { _chgRange = value; }
            }

            public int DChgRange
            {
                get { return _dchgRange; }
                set { _dchgRange = value; }
            }

            public uint VoltRange
            {
                get { return _voltRange; }
                set { _voltRange = value; }
            }

            public byte SubDevVer
            {
                get { return _subDevVer; }
                set { _subDevVer = value; }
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
                    // Uses the same fixed-width copy as DataTime, into a new 8-byte array.
                    _devSerailNum = new byte[8];
                    Array.Copy(value, 0, _devSerailNum, 0, Math.Min(value.Length, 8));
                }
            }

            public byte ChlStatus
            {
                get { return _chlSatus; }
                set { _chlSatus = value; }
            }

            public byte CurrStepRangeCount
            {
                get { return _currStepRangeCount; }
                set { _currStepRangeCount = value; }
            }

            public int[] CurrStepRange
            {
                get { return _currStepRange; }
                set
                {
                    // Copies at most 10 values into a new array; missing entries stay 0 and any
                    // extras are dropped.
                    _currStepRange = new int[10];
                    Array.Copy(value, 0, _currStepRange, 0, Math.Min(value.Length, 10));
                }
            }


            public void Encode(List<byte> data)
            {
                EncodeValue(data, _devID);
                EncodeValue(data, _subDevID);
                EncodeValue(data, _chlID);
                EncodeValue(data, _workStatus);
                EncodeValue(data, _dataTime, false);
                EncodeValue(data, _chgRange, false);
                EncodeValue(data, _dchgRange, false);
                EncodeValue(data, _voltRange, false);
                EncodeValue(data, _subDevVer);
                EncodeValue(data, _devType);
                EncodeValue(data, _devSerailNum, false);
                EncodeValue(data, _chlSatus);
                // The count is written as given, without being checked against the array, and all
                // 10 ints follow whatever its value.
                EncodeValue(data, _currStepRangeCount);
                for (int i = 0; i < _currStepRange.Length; ++i)
                {
                    EncodeValue(data, _currStepRange[i], false);
                }
            }
            public int Decode(byte[] data, int iPos)
            {
                int iOrgPos = iPos;

                iPos += DecodeValue(data, iPos, ref _devID);
                iPos += DecodeValue(data, iPos, ref _subDevID);
                iPos += DecodeValue(data, iPos, ref _chlID);
                iPos += DecodeValue(data, iPos, ref _workStatus);
                iPos += DecodeValue(data, iPos, ref _dataTime, false);
                iPos += DecodeValue(data, iPos, ref _chgRange, false);
                iPos += DecodeValue(data, iPos, ref _dchgRange, false);
                iPos += DecodeValue(data, iPos, ref _voltRange, false);
                iPos += DecodeValue(data, iPos, ref _subDevVer);
                iPos += DecodeValue(data, iPos, ref _devType);
                iPos += DecodeValue(data, iPos, ref _devSerailNum, false);
                iPos += DecodeValue(data, iPos, ref _chlSatus);
                iPos += DecodeValue(data, iPos, ref _currStepRangeCount);
                // Reads all 10 ints into the existing array regardless of the count just read,
                // matching the encoder's fixed layout.
                for (int i = 0; i < _currStepRange.Length; ++i)
                {
                    iPos += DecodeValue(data, iPos, ref _currStepRange[i], false);
                }
                // Returns the bytes consumed from the starting iPos, not the new position.
                return iPos - iOrgPos;
            }
        }
    }
}
