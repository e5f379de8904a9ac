/*
 * Holds a test ID, a data sequence number and an end time, and converts them to and from bytes
 * with the inherited EncodeValue and DecodeValue helpers. Encode appends the three fields in a
 * fixed order, and Decode reads them back in that same order from a given position.
 */
using System;
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    public class PackDfInfo : EncodeDecodeBase
    {
        /// <summary>
        ///     测试ID
        /// </summary>
        private uint _testID;

        /// <summary>
        ///     数据序号
        /// </summary>
        private uint _seqID;

        /// <summary>
        ///     结束时间
        /// </summary>
        private UInt64 _endTime;

        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public UInt32 SeqID
        {
            get { return _seqID; }
            set { _seqID = value; }
        }

        public UInt64 EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public void Encode(List<byte> data)
        {
            EncodeValue(data, _testID);
            EncodeValue(data, _seqID);
            EncodeValue(data, _endTime);
        }

        public int Decode(byte[] data, int iPosStart)
        {
            int offset = iPosStart;
            offset += DecodeValue(data, offset, ref _testID);
            offset += DecodeValue(data, offset, ref _seqID);
            offset += DecodeValue(data, offset, ref _endTime);
            // This returns the number of bytes consumed, not the end position. A caller that
            // starts at 10 and ends at 30 gets 20, which it can add to its own running offset.
            return offset - iPosStart;
        }
    }
}
