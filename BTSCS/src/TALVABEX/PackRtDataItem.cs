/*
 * Holds one real-time data record for a device channel and converts it to and from a flat byte
 * sequence. Encode appends the fields to a caller-supplied list in a fixed order, and Decode reads
 * them back from an array in that same order, so the two methods must be changed together.
 * Enum-typed properties are stored as single bytes and cast on every get and set. The record ends
 * with a block of custom bytes, with the count of those bytes written just before them.
 */
using System;
using System.Collections.Generic;
using Common;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public class PackRtDataItem : PacketBase
    {
        /// <summary>
        /// Raw custom bytes carried at the end of the record. Decode appends to this list rather
        /// than replacing it, so a reused instance keeps any bytes it already held in front of the
        /// newly decoded ones.
        /// </summary>
        List<byte> _listCustomRt = new List<byte>();
        private uint _devNuid = 0;
        public uint DevNuid
        {
            get { return _devNuid; }
            set { _devNuid = value; }
        }
        private byte _dataFlag = 0;
        public EnumDFDataType DataFlag
        {
            get { return (EnumDFDataType)_dataFlag; }
            set { _dataFlag = (byte)value; }
        }
        private byte _devType = 0;
        public eMIDDLETYPE DevType
        {
            get { return (eMIDDLETYPE)_devType; }
            set { _devType = (byte)value; }
        }
        private byte _unitID = 0;
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        private byte _chlID = 0;
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        private byte _auxID = 0;
        public byte AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }
        private byte _stepID = 0;
        public byte StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        private byte _stepType = 0;
        public EnumStepType StepType
        {
            get { return (EnumStepType)_stepType; }
            set { _stepType = (byte)value; }
        }
        /// <summary>
        /// _reserve has no property. Encode writes whatever value it holds, which is 0 unless a
        /// Decode filled it, and so keeps a byte slot between the step type and the cycle count.
        /// </summary>
        private byte _reserve = 0;
        private uint _cycleCount = 0;
        public uint CycleCount
        {
            get { return _cycleCount; }
            set { _cycleCount = value; }
        }
        private Int32 _workStatus = 0;
        public Int32 WorkStatus
        {
            get { return _workStatus; }
            set { _workStatus = value; }
        }
        private ulong _testTime = 0;
        /// <summary>
        /// TestTime is private, so outside code can only fill the test time through Decode. Encode
        /// still writes the field in its slot after WorkStatus.
        /// </summary>
        private ulong TestTime
        {
            get { return _testTime; }
            set { _testTime = value; }
        }
        private UInt32 _currStepRange = 0;
        public UInt32 CurrStepRange
        {
            get { return _currStepRange; }
            set { _currStepRange = value; }
        }
        private UInt32 _PrtCode = 0;
        public UInt32 PrtCode
        {
            get { return _PrtCode; }
            set { _PrtCode = value; }
        }
        private UInt32 _warningCode = 0;
        public UInt32 WarningCode
        {
            get { return _warningCode; }
            set { _warningCode = value; }
        }
        private UInt32 _testID = 0;
        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        private UInt32 _stepTime = 0;
        public UInt32 StepTime
        {
            get { return _stepTime; }
            set { _stepTime = value; }
        }
        private UInt32 _stepTimeNs = 0;
        public UInt32 StepTimeNs
        {
            get { return _stepTimeNs; }
            set { _stepTimeNs = value; }
        }
        private float _curr = 0;
        public float Curr
        {
            get { return _curr; }
            set { _curr = value; }
        }

        private float _volt = 0;
        public float Volt
        {
            get { return _volt; }
            set { _volt = value; }
        }
        private float _cap = 0;
        public float Cap
        {
            get { return _cap; }
            set { _cap = value; }
        }
        public List<byte> ListCustomRt
        {
            set { _listCustomRt = value; }
            get { return _listCustomRt; }
        }

        /// <summary>
        /// Appends the record to data in this order: the node id, eight single-byte fields, the
        /// wider integers, the two step times, the three floats, and finally the custom block. The
        /// single-byte fields are written without the extra flag the wider values pass. Nothing
        /// already in data is cleared first.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeDecodeBase.EncodeValue(data, _devNuid, false);

            EncodeDecodeBase.EncodeValue(data, _dataFlag);
            EncodeDecodeBase.EncodeValue(data, _devType);
            EncodeDecodeBase.EncodeValue(data, _unitID);
            EncodeDecodeBase.EncodeValue(data, _chlID);

            EncodeDecodeBase.EncodeValue(data, _auxID);
            EncodeDecodeBase.EncodeValue(data, _stepID);
            EncodeDecodeBase.EncodeValue(data, _stepType);
            EncodeDecodeBase.EncodeValue(data, _reserve);

            EncodeDecodeBase.EncodeValue(data, _cycleCount, false);
            EncodeDecodeBase.EncodeValue(data, _workStatus, false);
            EncodeDecodeBase.EncodeValue(data, _testTime, false);
            EncodeDecodeBase.EncodeValue(data, _currStepRange, false);
            EncodeDecodeBase.EncodeValue(data, _PrtCode, false);
            EncodeDecodeBase.EncodeValue(data, _warningCode, false);
            EncodeDecodeBase.EncodeValue(data, _testID, false);

            EncodeDecodeBase.EncodeValue(data, _stepTime, false);
            EncodeDecodeBase.EncodeValue(data, _stepTimeNs, false);
            EncodeDecodeBase.EncodeValue(data, _curr, false);
            EncodeDecodeBase.EncodeValue(data, _volt, false);
            EncodeDecodeBase.EncodeValue(data, _cap, false);

            // The count is written as an int ahead of the bytes so Decode knows how many to take.
            // An empty list still writes its zero count.
            int nCount = _listCustomRt.Count;
            EncodeDecodeBase.EncodeValue(data, nCount, false);
            EncodeDecodeBase.EncodeValue(data, _listCustomRt);
            
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="data">要解包的数据</param>
        /// <param name="iPosStart">起始位置</param>
        /// <returns>解包成功后返回解包消耗了多少字节，失败则会抛出异常</returns>
        public int Decode(byte[] data, int iPosStart)
        {
            // nOffset starts at iPosStart and grows by the byte count each DecodeValue returns, so
            // its final distance from iPosStart is the size of the record.
            int nOffset = iPosStart;

            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _devNuid, false);

            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _dataFlag);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _devType);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _unitID);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _chlID);

            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _auxID);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _stepID);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _stepType);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _reserve);

            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _cycleCount, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _workStatus, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _testTime, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _currStepRange, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _PrtCode, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _warningCode, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _testID, false);

            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _stepTime, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _stepTimeNs, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _curr, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _volt, false);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _cap, false);
            
            int nCustomLen = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCustomLen, false);
            // A zero or negative count reads no custom bytes and leaves the list as it was.
            if (nCustomLen > 0)
            {
                // Rejects a count longer than the input that remains. For example, with 100 bytes
                // of data and nOffset at 90, a count of 20 exceeds the 10 bytes left, so this
                // throws before any array is allocated.
                if (nCustomLen > data.Length - nOffset)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                byte[] bt = new byte[nCustomLen];
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref bt);
                _listCustomRt.AddRange(bt);
            }
            // Returns the number of bytes consumed rather than an absolute position, so a caller
            // decoding several records in a row adds each result to its own offset.
            return nOffset - iPosStart;
        }
    }
}
