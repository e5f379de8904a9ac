/*
 * Firmware-update request built as start, data and end frames, plus a response echoing the frame
 * type. Each frame writes the device type and frame type, then a UInt32 that holds the file
 * length, the chunk size or 0 depending on the frame, then the ushort index. Start frames add a
 * header block from ListData, data frames add ListData as the chunk, and end frames add nothing.
 * Both Encode and Decode throw on a frame type outside 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
namespace BTSCS
{
    /// <summary>
    /// Firmware upgrade frame for the sub controllers. It has the same layout as PacketUpdateGarvimex,
    /// except the start header block is 40 bytes.
    /// </summary>
    public class PacketUpdateZaldemex : PacketSendEx
    {
        /// <summary>
        /// Values run 1 to 3; the default frame byte 0 is none of them, so Encode throws until
        /// UpdateCmdType is assigned.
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

        public PacketUpdateZaldemex()
        {
            CmdEx = PacketCS.CMD_UPDATE_ZALDEMEX;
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
                // Encode rejects a start block shorter than 40 bytes: with 30 bytes in ListData it
                // throws, and with exactly 40 the whole block is written.
                if (_listData.Count < 40)
                {
                    throw new Exception(string.Format("升级数据包第一包长度错误:{0}", _listData.Count));
                }
                Packet.EncodeValue(data, _listData.ToArray(), false);
            }
            else if (UpdateCmdType == type.data)
            {
                // The chunk size written equals ListData's count, so Decode can check it against
                // the bytes left before copying.
                uint dataSize = (uint)_listData.Count;
                Packet.EncodeValue(data, dataSize, false);
                Packet.EncodeValue(data, _dataIndex, false);
                Packet.EncodeValue(data, _listData.ToArray(), false);
            }
            else if (UpdateCmdType == type.end)
            {
                // End frames still write a zero size, so the index sits at the same offset as in
                // the other frame types.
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
                // Decode always reads exactly 40 bytes for the start block.
                byte[] _buf = new byte[40];
                iPos += Packet.DecodeValue(data, iPos, ref _buf, false);
                _listData.AddRange(_buf);
            }
            else if (UpdateCmdType == type.data)
            {
                uint dataSize = 0;
                iPos += Packet.DecodeValue(data, iPos, ref dataSize, false);
                iPos += Packet.DecodeValue(data, iPos, ref _dataIndex, false);
                // A declared chunk size above the remaining byte count throws: with 80 bytes in
                // data and iPos 20, a size of 64 fails and 60 is accepted.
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
                // The size field is consumed only to move past it.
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
    /// The body is the device type and the echoed frame type; a new response carries frame byte 0
    /// until UpdateCmdType is set.
    /// </summary>
    public class PacketUpdateZaldemexResp : PacketRespEx
    {
        byte _cmdType;

        public PacketUpdateZaldemex.type UpdateCmdType
        {
            get { return (PacketUpdateZaldemex.type)_cmdType; }
            set { _cmdType = (byte)value; }
        }


        public PacketUpdateZaldemexResp()
        {
            CmdEx = PacketCS.RESP_UPDATE_ZALDEMEX;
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
