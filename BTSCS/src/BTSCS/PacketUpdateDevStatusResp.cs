/*
 * Holds the status change notification with command code 32780. After the device type come the
 * version, status, polarity, cell height, step time and remaining time. The same six fields appear
 * in the same order, with the same flags, inside each PacketGetDevList612Resp.DevInfo record. That
 * record adds a device ID before them and IsMap and Reserve after.
 */
using System;
using System.Collections.Generic;

using Network;
using Common;

namespace BTSCS
{
    /// <summary>
    /// 状态变更通知
    /// </summary>
    public class PacketUpdateDevStatusResp : PacketRespEx
    {
        public PacketUpdateDevStatusResp()
        {
            CmdEx = 32780;
        }

        private ushort _version;
        public ushort Version
        {
            get { return _version; }
            set { _version = value; }
        }

        private byte _status;
        public byte Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private byte _polarity;
        public byte Polarity
        {
            get { return _polarity; }
            set { _polarity = value; }
        }

        private byte _cellHeight;
        public byte CellHeight
        {
            get { return _cellHeight; }
            set { _cellHeight = value; }
        }

        private uint _stepTime;
        public uint StepTime
        {
            get { return _stepTime; }
            set { _stepTime = value; }
        }

        private uint _remainTime;
        public uint RemainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _devType);

            // Multi-byte fields pass the false flag and single bytes pass none. Decode repeats the
            // same flag at each position, so both methods must change together.
            EncodeValue(data, _version, false);
            EncodeValue(data, _status);
            EncodeValue(data, _polarity);
            EncodeValue(data, _cellHeight);
            EncodeValue(data, _stepTime, false);
            EncodeValue(data, _remainTime, false);
            EncodeTail(data);
        }

        /// <summary>
        /// Reads the fields in Encode's order and returns the offset just past the tail.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _version, false);
            iPos += DecodeValue(data, iPos, ref _status);
            iPos += DecodeValue(data, iPos, ref _polarity);
            iPos += DecodeValue(data, iPos, ref _cellHeight);
            iPos += DecodeValue(data, iPos, ref _stepTime, false);
            iPos += DecodeValue(data, iPos, ref _remainTime, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
