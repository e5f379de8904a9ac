/*
 * Identifies one test run on one channel. It holds the device number and type, two NUIDs, the unit
 * index, the physical channel, the row and column, and the auxiliary channel. It also holds the
 * test ID, the start and stop times and a sequence number. The properties simply read and write
 * the fields. Encode and Decode put the device and channel identity first on the wire and the test
 * identifiers after it, which is not the order the fields are declared in.
 */
using System;
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    public class PackTestID : EncodeDecodeBase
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
        ///     启动时间
        /// </summary>
        private UInt64 _startTime;

        /// <summary>
        ///     结束时间
        /// </summary>
        private UInt64 _stopTime;

        /// <summary>
        ///     设备编号
        /// </summary>
        private ushort _devID;

        /// <summary>
        ///     通讯板NUID
        /// </summary>
        private uint _garvimexNuid;

        /// <summary>
        ///     采集单元NUID
        /// </summary>
        private uint _unitNuid;

        /// <summary>
        ///     设备类型
        /// </summary>
        private byte _devType;

        /// <summary>
        ///     主采集单元索引
        /// </summary>
        private byte _unitID;

        /// <summary>
        ///     物理数据通道
        /// </summary>
        private byte _realChlID;

        /// <summary>
        ///     测试通道索引 行
        /// </summary>
        private byte _chlRow;

        /// <summary>
        ///     测试通道索引 列
        /// </summary>
        private byte _chlCol;

        /// <summary>
        ///     辅助通道
        /// </summary>
        private byte _auxChlIndex;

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

        public UInt64 StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public UInt64 StopTime
        {
            get { return _stopTime; }
            set { _stopTime = value; }
        }

        /// <summary>
        /// The device number is a ushort here, but PackTestInfo holds its device number as an int.
        /// A value copied from there needs an explicit cast and must fit in 16 bits.
        /// </summary>
        public UInt16 DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        public UInt32 GarvimexNuid
        {
            get { return _garvimexNuid; }
            set { _garvimexNuid = value; }
        }

        public UInt32 UnitNuid
        {
            get { return _unitNuid; }
            set { _unitNuid = value; }
        }

        public byte DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public byte RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }

        public byte ChlRow
        {
            get { return _chlRow; }
            set { _chlRow = value; }
        }

        public byte ChlCol
        {
            get { return _chlCol; }
            set { _chlCol = value; }
        }

        public byte AuxChlIndex
        {
            get { return _auxChlIndex; }
            set { _auxChlIndex = value; }
        }

        /// <summary>
        /// Any change to this sequence must also be made in Decode. Decode assigns each value
        /// purely by the position it has reached, so a mismatch shifts every later field.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _devID);
            EncodeValue(data, _devType);
            EncodeValue(data, _garvimexNuid);
            EncodeValue(data, _unitNuid);
            EncodeValue(data, _unitID);
            EncodeValue(data, _realChlID);
            EncodeValue(data, _chlRow);
            EncodeValue(data, _chlCol);
            EncodeValue(data, _auxChlIndex);

            // The sequence number comes last on the wire, after both timestamps, even though it is
            // declared second.
            EncodeValue(data, _testID);
            EncodeValue(data, _startTime);
            EncodeValue(data, _stopTime);
            EncodeValue(data, _seqID);
        }

        /// <summary>
        /// Each field is overwritten in place with nothing reset first. A complete pass reads every
        /// field, so no value from a previous decode remains.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int offset = iPosStart;

            offset += DecodeValue(data, offset, ref _devID);
            offset += DecodeValue(data, offset, ref _devType);
            offset += DecodeValue(data, offset, ref _garvimexNuid);
            offset += DecodeValue(data, offset, ref _unitNuid);
            offset += DecodeValue(data, offset, ref _unitID);
            offset += DecodeValue(data, offset, ref _realChlID);
            offset += DecodeValue(data, offset, ref _chlRow);
            offset += DecodeValue(data, offset, ref _chlCol);
            offset += DecodeValue(data, offset, ref _auxChlIndex);

            offset += DecodeValue(data, offset, ref _testID);
            offset += DecodeValue(data, offset, ref _startTime);
            offset += DecodeValue(data, offset, ref _stopTime);
            offset += DecodeValue(data, offset, ref _seqID);

            // Returning the difference from iPosStart lets a caller that decodes several records
            // back to back add the result to its own offset.
            return offset - iPosStart;
        }
    }
}
