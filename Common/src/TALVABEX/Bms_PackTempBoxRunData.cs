/*
 * Serializes a two-level status record to and from bytes through EncodeDecodeBase helpers. A
 * controller record (a uint, a board-count byte and three reserved bytes) is followed by one
 * record per board. Each board record holds a uint state, an ID byte, an entry-count byte and a
 * ushort reserved value, followed by that many PackTempAreaState entries. Encode appends to a
 * List<byte>. Decode reads a byte array from a start offset and returns the bytes consumed, which
 * the outer Decode adds to its position before reading the next board. Encode and Decode must keep
 * the same field order and the same flag on each multi-byte value.
 */
using Common;
using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// 温度采集板状态实时数据（EvtID：502/3 SrcModuleId：39）
    /// </summary>
    public class PackTempBoxRunData : EncodeDecodeBase
    {
        private uint _state = 0u;
        /// <summary>
        /// 采集板状态详见下面的定义
        /// </summary>
        public uint State
        {
            get => _state;
            set => _state = value;
        }
        private byte _tempBoxID = 0;
        /// <summary>
        /// 温度采集板ID
        /// </summary>
        public byte TempBoxID
        {
            get => _tempBoxID;
            set => _tempBoxID = value;
        }
        private byte _areaCount = 0;
        /// <summary>
        /// 采集通道数
        /// </summary>
        public byte AreaCount
        {
            get => _areaCount;
            set => _areaCount = value;
        }
        private ushort _resvered = 0;
        public ushort Resvered
        {
            get => _resvered;
            set => _resvered = value;
        }
        private List<PackTempAreaState> _listState = new List<PackTempAreaState>();
        /// <summary>
        /// 温度采集状态
        /// </summary>
        public List<PackTempAreaState> ListState
        {
            get => _listState;
            set => _listState = value;
        }

        public void Encode(List<byte> data)
        {
            // Multi-byte values pass false here, and Decode must pass the same flag for the same
            // field.
            EncodeDecodeBase.EncodeValue(data, _state, false);
            EncodeDecodeBase.EncodeValue(data, _tempBoxID);
            // The count byte comes from the list, not from AreaCount, so AreaCount is ignored on
            // encode. A list over 255 entries wraps: 300 entries store 44, and only the first 44
            // are encoded, so header and body stay consistent.
            Byte stateCount = (byte)_listState.Count;
            EncodeDecodeBase.EncodeValue(data, stateCount);
            EncodeDecodeBase.EncodeValue(data, _resvered, false);
            for (int n = 0; n < stateCount; n++)
            {
                _listState[n].Encode(data);
            }
        }
        public int Decode(Byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _state, false);
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _tempBoxID);
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _areaCount);
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _resvered, false);
            // A fresh list replaces any earlier contents, so decoding into a reused instance does
            // not append. AreaCount then holds the count that drove the loop.
            _listState = new List<PackTempAreaState>();
            for (int n = 0; n < _areaCount; n++)
            {
                PackTempAreaState state = new PackTempAreaState();
                // Each entry reports its own size, so entries may differ in length; the position
                // advances by what each one consumed.
                iPos += state.Decode(data, iPos);
                _listState.Add(state);
            }
            // Returns the total bytes consumed, including nested entries, so the caller can
            // advance by it.
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// 温度采集板控制器实时数据（EvtID：502/4）
    /// </summary>
    public class PackTempBoxCtrlRunData : EncodeDecodeBase
    {
        private uint _nuid = 0;
        /// <summary>
        /// 采集板控制器nuid= mainctrlID *256 +boardid（触控制器序列号 8位，active控制器1～12）
        /// </summary>
        public uint Nuid
        {
            get => _nuid;
            set => _nuid = value;
        }
        private byte _tempBoxCount = 0;
        /// <summary>
        /// 温度采集板数量
        /// </summary>
        public byte TempBoxCount
        {
            get => _tempBoxCount;
            set => _tempBoxCount = value;
        }
        private byte[] _resvered = new byte[3];
        public byte[] Resvered
        {
            get => _resvered;
            set => _resvered = value;
        }
        private List<PackTempBoxRunData> _listTempBoxData = new List<PackTempBoxRunData>();
        /// <summary>
        /// 采集板状态
        /// </summary>
        public List<PackTempBoxRunData> ListTempBoxData
        {
            get => _listTempBoxData;
            set => _listTempBoxData = value;
        }

        public void Encode(List<byte> data)
        {
            EncodeDecodeBase.EncodeValue(data, _nuid, false);
            // The board count also comes from the list size. TempBoxCount is ignored on encode and
            // wraps above 255, as in PackTempBoxRunData.
            Byte num = (byte)_listTempBoxData.Count;
            EncodeDecodeBase.EncodeValue(data, num);
            // Reserved bytes are written from the array, so Resvered must hold at least three
            // elements.
            EncodeDecodeBase.EncodeValue(data, _resvered[0]);
            EncodeDecodeBase.EncodeValue(data, _resvered[1]);
            EncodeDecodeBase.EncodeValue(data, _resvered[2]);
            for(int n = 0; n < num; n++)
            {
                _listTempBoxData[n].Encode(data);
            }
        }
        public int Decode(Byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _nuid, false);
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _tempBoxCount);
            // The array is recreated before the ref reads, so an array of any length assigned
            // through Resvered cannot break decoding.
            _resvered = new byte[3];
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _resvered[0]);
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _resvered[1]);
            iPos += EncodeDecodeBase.DecodeValue(data, iPos, ref _resvered[2]);
            _listTempBoxData = new List<PackTempBoxRunData>();
            for (int n = 0; n < _tempBoxCount; n++)
            {
                PackTempBoxRunData state = new PackTempBoxRunData();
                // Each board's Decode returns its own length, which depends on its entry count, so
                // boards can only be located by walking them in order.
                iPos += state.Decode(data, iPos);
                _listTempBoxData.Add(state);
            }
            return iPos - iPosStart;
        }
    }
}
