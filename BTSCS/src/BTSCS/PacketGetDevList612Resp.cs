/*
 * Holds the device list response with command code 32862: the device type, a one-byte count and
 * that many DevInfo records, then the tail. Each DevInfo writes and reads its fields in
 * declaration order. Its Decode returns the bytes consumed, so the outer loop can step to the next
 * record.
 */
using System;
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 获取设备列表
    /// </summary>
    public class PacketGetDevList612Resp : PacketRespEx
    {
        public PacketGetDevList612Resp()
        {
            CmdEx = 32862;
        }

        /// <summary>
        /// Decode appends without clearing, so a reused instance accumulates devices.
        /// </summary>
        private List<DevInfo> _listDevInfo = new List<DevInfo>();
        public List<DevInfo> ListDevInfo
        {
            get { return _listDevInfo; }
            set { _listDevInfo = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);

            // Counts above 255 wrap when cast, and the loop uses the wrapped value, so the count
            // and the records always agree. 260 devices become a count of 4, with only the first 4
            // written.
            byte len = (byte)_listDevInfo.Count;
            EncodeValue(data, len);
            for (int i = 0; i < len; ++i)
            {
                _listDevInfo[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            byte count = 0;
            // A zero count reads no records and moves straight to the tail.
            iPos += DecodeValue(data, iPos, ref count);
            for (int i = 0; i < count; ++i)
            {
                DevInfo devInfo = new DevInfo();
                iPos += devInfo.Decode(data, iPos);
                _listDevInfo.Add(devInfo);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        /// <summary>
        /// One device entry. Version through RemainTime use the same order and flags as the body of
        /// PacketUpdateDevStatusResp, so keep the two layouts in step when changing either.
        /// </summary>
        public class DevInfo
        {
            private byte _devID;
            private ushort _version;
            private byte _status;
            private byte _polarity;
            private byte _cellHeight;
            private uint _stepTime;
            private uint _remainTime;
            private byte _isMap;
            private uint _reserve;

            public byte DevID
            {
                get { return _devID; }
                set { _devID = value; }
            }

            public ushort Version
            {
                get { return _version; }
                set { _version = value; }
            }

            public byte Status
            {
                get { return _status; }
                set { _status = value; }
            }

            public byte Polarity
            {
                get { return _polarity; }
                set { _polarity = value; }
            }

            public byte CellHeight
            {
                get { return _cellHeight; }
                set { _cellHeight = value; }
            }

            public uint StepTime
            {
                get { return _stepTime; }
                set { _stepTime = value; }
            }

            public uint RemainTime
            {
                get { return _remainTime; }
                set { _remainTime = value; }
            }

            public byte IsMap
            {
                get { return _isMap; }
                set { _isMap = value; }
            }

            public uint Reserve
            {
                get { return _reserve; }
                set { _reserve = value; }
            }

            /// <summary>
            /// Multi-byte fields pass the false flag and single bytes pass none; Decode must use
            /// the same flag at each position.
            /// </summary>
            public void Encode(List<byte> data)
            {
                EncodeValue(data, _devID);
                EncodeValue(data, _version, false);
                EncodeValue(data, _status);
                EncodeValue(data, _polarity);
                EncodeValue(data, _cellHeight);
                EncodeValue(data, _stepTime, false);
                EncodeValue(data, _remainTime, false);
                EncodeValue(data, _isMap);
                EncodeValue(data, _reserve, false);
            }

            /// <summary>
            /// Returns the bytes consumed from iPos, not the new position.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iOrgPos = iPos;
                iPos += DecodeValue(data, iPos, ref _devID);
                iPos += DecodeValue(data, iPos, ref _version, false);
                iPos += DecodeValue(data, iPos, ref _status);
                iPos += DecodeValue(data, iPos, ref _polarity);
                iPos += DecodeValue(data, iPos, ref _cellHeight);
                iPos += DecodeValue(data, iPos, ref _stepTime, false);
                iPos += DecodeValue(data, iPos, ref _remainTime, false);
                iPos += DecodeValue(data, iPos, ref _isMap);
                iPos += DecodeValue(data, iPos, ref _reserve, false);
                return iPos - iOrgPos;
            }
        }
    }
}
