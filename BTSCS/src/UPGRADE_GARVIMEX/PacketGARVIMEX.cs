/*
 * Messages for channel-move operations and two replies, built on the basic PacketSend and
 * PacketResp classes with a numeric command code. The move request carries an index, an
 * end-of-channel flag and a byte-counted list of MoveChlInfo entries. Each entry gives source
 * device type, device, unit, channel, test and sequence IDs, plus the target device type, device,
 * unit, channel and test ID. Each entry encodes and decodes itself and reports how many bytes it
 * read, which the packet adds to its offset. The move reply returns the index, flag and moved
 * count without the entries, and the remark reply has an empty body.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Network;

namespace UPGRADE_GARVIMEX
{
    // 更新测试说明
    public class PacketSetRemarkInfoResp : PacketRespEmpty
    {
        /// <summary>
        /// Only the command code 0x8D is set; PacketRespEmpty supplies everything else.
        /// </summary>
        public PacketSetRemarkInfoResp()
        {
            Cmd = 0x8D;
        }
    }

    // 通道移动操作
    public class PacketSetChlMove : PacketSend
    {
        private byte _index;
        public byte Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private byte _chlEndFlag;	// 通道末端标志(1=末端)
        public byte ChlEndFlag
        {
            get { return _chlEndFlag; }
            set { _chlEndFlag = value; }
        }


        /// <summary>
        /// The source half has a sequence ID that the target half lacks, so the two halves are not
        /// symmetric and the target block is one field shorter.
        /// </summary>
        public class MoveChlInfo
        {
            private byte _moveFromDevType;
            public byte MoveFromDevType
            {
                get { return _moveFromDevType; }
                set { _moveFromDevType = value; }
            }

            private byte _moveFromDevID;
            public byte MoveFromDevID
            {
                get { return _moveFromDevID; }
                set { _moveFromDevID = value; }
            }

            private byte _moveFromUnitID;
            public byte MoveFromUnitID
            {
                get { return _moveFromUnitID; }
                set { _moveFromUnitID = value; }
            }
            private byte _moveFromChlID;
            public byte MoveFromChlID
            {
                get { return _moveFromChlID; }
                set { _moveFromChlID = value; }
            }

            private uint _moveFromTestID;
            public uint MoveFromTestID
            {
                get { return _moveFromTestID; }
                set { _moveFromTestID = value; }
            }

            private uint _moveFromSeqID;
            public uint MoveFromSeqID
            {
                get { return _moveFromSeqID; }
                set { _moveFromSeqID = value; }
            }

            // 目标
            private byte _moveToDevType;
            public byte MoveToDevType
            {
                get { return _moveToDevType; }
                set { _moveToDevType = value; }
            }

            private byte _moveToDevID;
            public byte MoveToDevID
            {
                get { return _moveToDevID; }
                set { _moveToDevID = value; }
            }
            private byte _moveToUnitID;
            public byte MoveToUnitID
            {
                get { return _moveToUnitID; }
                set { _moveToUnitID = value; }
            }
            private byte _moveToChlID;
            public byte MoveToChlID
            {
                get { return _moveToChlID; }
                set { _moveToChlID = value; }
            }

            private uint _moveToTestID;
            public uint MoveToTestID
            {
                get { return _moveToTestID; }
                set { _moveToTestID = value; }
            }


            /// <summary>
            /// Fields are written source first, then target, eleven in all. Decode must follow the
            /// same order.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _moveFromDevType);			// 移出设备类型
                Packet.EncodeValue(data, _moveFromDevID);			// 移出捞取系统ID
                Packet.EncodeValue(data, _moveFromUnitID);			// 移出捞取单元ID
                Packet.EncodeValue(data, _moveFromChlID);			// 移出通道ID
                Packet.EncodeValue(data, _moveFromTestID);			// 移出测试ID
                Packet.EncodeValue(data, _moveFromSeqID);			// 移出序列ID

                Packet.EncodeValue(data, _moveToDevType);			// 移动到设备类型
                Packet.EncodeValue(data, _moveToDevID);				// 移动到捞取系统ID
                Packet.EncodeValue(data, _moveToUnitID);			// 移动到捞取单元ID
                Packet.EncodeValue(data, _moveToChlID);				// 移动到通道ID
                Packet.EncodeValue(data, _moveToTestID);			// 移动到测试ID
            }

            /// <summary>
            /// Reads from the given offset and returns the number of bytes consumed, not the new
            /// offset, so the caller adds the result to its own position.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iBgn = iPos;
                iPos += Packet.DecodeValue(data, iPos, ref _moveFromDevType);
                iPos += Packet.DecodeValue(data, iPos, ref _moveFromDevID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveFromUnitID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveFromChlID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveFromTestID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveFromSeqID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveToDevType);
                iPos += Packet.DecodeValue(data, iPos, ref _moveToDevID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveToUnitID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveToChlID);
                iPos += Packet.DecodeValue(data, iPos, ref _moveToTestID);

                return iPos - iBgn;
            }
        }

        private List<MoveChlInfo> _listMoveChlInfo = new List<MoveChlInfo>();
        public List<MoveChlInfo> ListMoveChlInfo
        {
            get { return _listMoveChlInfo; }
            set { _listMoveChlInfo = value; }
        }


        /// <summary>
        /// The device type comes from the caller, and the command code is fixed at 0x000E.
        /// </summary>
        public PacketSetChlMove(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x000E;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _index);
            Packet.EncodeValue(data, _chlEndFlag);
            // The count is cast to a byte, so the list must hold at most 255 entries. With 300
            // entries the count becomes 44 and only the first 44 are written.
            byte cnt = (byte)(_listMoveChlInfo.Count);
            Packet.EncodeValue(data, cnt);
            for (int i = 0; i < cnt; i++)
            {
               _listMoveChlInfo[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _index);
            iPos += Packet.DecodeValue(data, iPos, ref _chlEndFlag);
            byte cnt = 0;
            iPos += Packet.DecodeValue(data, iPos, ref cnt);
            // Clearing first makes a decode replace any earlier entries. Each entry is decoded at
            // the running offset and appended in wire order.
            _listMoveChlInfo.Clear();
            for (int i = 0; i < cnt; i++)
            {
                MoveChlInfo movechlinfo = new MoveChlInfo();
                iPos += movechlinfo.Decode(data, iPos);
                _listMoveChlInfo.Add(movechlinfo);
            }

            // A negative tail length is returned as is, so the caller gets a failure value instead
            // of an offset.
            int len = DecodeTail(data, iPos);
            if (len < 0)
            {
                return len;
            }
            iPos += len;
            return iPos;
        }
    }

    // 通道移动应答：CS指令代码 0x8E
    public class PacketSetChlMoveResp : PacketResp
    {
        private byte _index;
        public byte Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private byte _chlEndFlag;	// 通道末端标志(1=末端)
        public byte ChlEndFlag
        {
            get { return _chlEndFlag; }
            set { _chlEndFlag = value; }
        }

        /// <summary>
        /// Reports only how many channels were moved; the per-channel details are not repeated in
        /// the reply.
        /// </summary>
        private byte _moveChlCount;	// 移动通道数
        public byte MoveChlCount
        {
            get { return _moveChlCount; }
            set { _moveChlCount = value; }
        }

        public PacketSetChlMoveResp()
        {
            Cmd = 0x8E;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _index);
            Packet.EncodeValue(data, _chlEndFlag);
            Packet.EncodeValue(data, _moveChlCount);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _index);
            iPos += Packet.DecodeValue(data, iPos, ref _chlEndFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _moveChlCount);

            // As in the request, a negative tail length is passed straight back as the result.
            int len = DecodeTail(data, iPos);
            if (len < 0)
            {
                return len;
            }
            iPos += len;
            return iPos;
        }
    }
}
