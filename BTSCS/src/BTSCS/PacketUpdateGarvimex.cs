/*
 * Firmware-update request sent as start, data and end frames, plus a response that echoes the
 * frame type. After the device type and frame type, every frame puts a UInt32 and then the ushort
 * index. The UInt32 is the file length in a start frame, the chunk size in a data frame and 0 in
 * an end frame. A start frame then carries exactly 32 bytes of ListData, a data frame carries
 * ListData itself, and an end frame nothing more. Encode and Decode both branch on the frame type
 * and throw on any value outside 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
namespace BTSCS
{
    public class PacketUpdateGarvimex : PacketSendEx
    {
        /// <summary>
        /// start is 1, so data is 2 and end is 3; a new packet's frame byte is 0, which matches
        /// none of these, so Encode throws until UpdateCmdType is set.
        /// </summary>
        public enum type
        {
            start = 1,
            data,
            end
        };

        byte _cmdType;
        ushort _dataIndex;
        public UInt32 _fileLength;

        public type UpdateCmdType
        {
            get { return (type)_cmdType; }
            set { _cmdType = (byte)value; }
        }

        public ushort DataIndex
        {
            get { return _dataIndex; }
            set { _dataIndex = value; }
        }

        public List<byte> ListData
        {
            get { return _listData; }
            set { _listData = value; }
        }

        public uint FileLength
        {
            get { return _fileLength; }
            set { _fileLength = value; }
        }

        List<byte> _listData = new List<byte>();


        public PacketUpdateGarvimex()
        {
            CmdEx = PacketCS.CMD_UPDATE_GARVIMEX;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _cmdType);
            if (UpdateCmdType == type.start)
            {
                Packet.EncodeValue(data, _fileLength, false);
                Packet.EncodeValue(data, _dataIndex, false);
                // The start frame's block has a fixed width of 32 bytes; any other ListData length
                // throws before the block is written.
                if (_listData.Count != 32)
                {
                    throw new Exception(string.Format("升级数据包第一包长度错误:{0}", _listData.Count));
                }
                Packet.EncodeValue(data, _listData.ToArray(), false);
            }
            else if (UpdateCmdType == type.data)
            {
                uint dataSize = (uint)_listData.Count;
                Packet.EncodeValue(data, dataSize, false);
                Packet.EncodeValue(data, _dataIndex, false);
                Packet.EncodeValue(data, _listData.ToArray(), false);
            }
            else if (UpdateCmdType == type.end)
            {
                uint dataSize = 0;
                Packet.EncodeValue(data, dataSize, false);
                Packet.EncodeValue(data, _dataIndex, false);
            }
            else
            {
                throw new Exception(string.Format("未定义升级数据包类型:{0}", _cmdType));
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _cmdType);
            if (UpdateCmdType == type.start)
            {
                iPos += Packet.DecodeValue(data, iPos, ref _fileLength, false);
                iPos += Packet.DecodeValue(data, iPos, ref _dataIndex, false);
                // The start block is always read as 32 bytes, regardless of what follows.
                byte[] _buf = new byte[32];
                iPos += Packet.DecodeValue(data, iPos, ref _buf, false);
                _listData.AddRange(_buf);
            }
            else if (UpdateCmdType == type.data)
            {
                uint dataSize = 0;
                iPos += Packet.DecodeValue(data, iPos, ref dataSize, false);
                iPos += Packet.DecodeValue(data, iPos, ref _dataIndex, false);
                // A chunk size larger than the bytes remaining throws: with 60 bytes in data and
                // iPos 20, a size of 50 fails, while 40 or less is read.
                if (dataSize > data.Length - iPos)
                {
                    throw new Exception(string.Format("升级数据包长度错误:{0}", dataSize));
                }
                if (dataSize > 0)
                {
                    byte[] _buf = new byte[dataSize];
                    iPos += Packet.DecodeValue(data, iPos, ref _buf, false);
                    _listData.AddRange(_buf);
                }
            }
            else if (UpdateCmdType == type.end)
            {
                uint dataSize = 0;
                // The end frame's size is read only to advance past it; its value is not used.
                iPos += Packet.DecodeValue(data, iPos, ref dataSize, false);
                iPos += Packet.DecodeValue(data, iPos, ref _dataIndex, false);

            }
            else
            {
                throw new Exception(string.Format("未定义升级数据包类型:{0}", _cmdType));
            }

            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// The body is the device type and the frame type byte; a new response carries frame byte 0
    /// until UpdateCmdType is set.
    /// </summary>
    public class PacketUpdateGarvimexResp : PacketRespEx
    {
        byte _cmdType;

        public PacketUpdateGarvimex.type UpdateCmdType
        {
            get { return (PacketUpdateGarvimex.type)_cmdType; }
            set { _cmdType = (byte)value; }
        }


        public PacketUpdateGarvimexResp()
        {
            CmdEx = PacketCS.RESP_UPDATE_GARVIMEX;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _cmdType);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _cmdType);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
