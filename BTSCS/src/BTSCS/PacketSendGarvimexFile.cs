/*
 * Carries a file transfer chunk by chunk, as a command plus a short acknowledgement. Each
 * PacketSendGarvimexFile holds the device type, guid, a file-type byte, a command-type byte, a
 * payload size, the index and then the payload bytes; Encode and Decode walk these in the same
 * order. The payload is present only for Data and End commands. Decode checks the announced size
 * against the remaining buffer before allocating. The response echoes the device type and command
 * type, with no guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace BTSCS
{
    public class PacketSendGarvimexFile : PacketSendEx
    {
        public enum FileType : int
        {
            Undefine = 0,
            CndFileBuild = 1,   //给下位机发送的比较简化的cnd文件，只有最初的工步信息
            CndFileEx = 2,      //给下位机发送的比较完整的cnd文件
            SimFile = 3,        //模拟文件
            EsFile = 4,         //设备工况文件
            AdapterJsonFile = 5,    //431通用json文件
            ftCndFile = 200     // cnd文件
        }
        public enum CmdType : int
        {
            Undefine = 0,   // 无定义
            Data = 1,   // 中间数据
            End = 2     // 文件结束。
        }
        public PacketSendGarvimexFile()
        { CmdEx = (byte)PacketCS.CMD_SEND_GARVIMEX_FILE; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            // Both enums are sent as single bytes, so their values must stay within 0 to 255.
            // ftCndFile at 200 still fits.
            Packet.EncodeValue(data, (byte)_fileType);
            Packet.EncodeValue(data, (byte)_cmdType);
            // The size field is always written, as 0 when there is no payload, so the decoder can
            // read it unconditionally.
            uint nSize = _fileData == null ? 0 : (uint)_fileData.Count();
            Packet.EncodeValue(data, nSize, false);
            Packet.EncodeValue(data, _index, false);
            // Payload bytes follow only for Data or End with a non-empty buffer. A size of 0 is
            // sent in every other case, which keeps the payload read in Decode from firing.
            if ((_cmdType == CmdType.Data || _cmdType == CmdType.End)
                && _fileData != null && _fileData.Count() > 0)
            {
                Packet.EncodeValue(data, _fileData, false);
            }
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            byte btData = 0;
            iPos += Packet.DecodeValue(data, iPos, ref btData);
            _fileType = (FileType)btData;
            iPos += Packet.DecodeValue(data, iPos, ref btData);
            _cmdType = (CmdType)btData;
            uint nDataLen = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nDataLen, false);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            if ((_cmdType == CmdType.Data || _cmdType == CmdType.End) && nDataLen > 0)
            {
                // The first test keeps data.Length - iPos from going negative before the uint
                // cast. The second rejects a size larger than what remains: with length 50, iPos
                // 40 and size 20 it throws, since only 10 bytes are left.
                if (iPos > data.Length || nDataLen > (uint)(data.Length - iPos))
                    throw new ArgumentOutOfRangeException("data");
                // The array is sized from the announced length before the decode call fills it.
                _fileData = new byte[nDataLen];
                iPos += Packet.DecodeValue(data, iPos, ref _fileData, false);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        FileType _fileType;
        CmdType _cmdType;
        uint _index;
        byte[] _fileData;

        public FileType FileTypee { get { return _fileType; } set { _fileType = value; } }
        public CmdType CmdTypee { get { return _cmdType; } set { _cmdType = value; } }
        //notice:每包最后传输的_index表示整个文件的大小
        public uint Index { get { return _index; } set { _index = value; } }
        public byte[] FileData { get { return _fileData; } set { _fileData = value; } }

    }
    public class PacketSendGarvimexFileResp : PacketRespEx
    {
        PacketSendGarvimexFile.CmdType _cmdType;

        public PacketSendGarvimexFileResp()
        { CmdEx = PacketCS.RESP_SEND_GARVIMEX_FILE; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The command type is echoed as one byte and cast back to the shared CmdType enum on
            // decode.
            Packet.EncodeValue(data, (byte)_cmdType);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            byte btData = 0;
            iPos += Packet.DecodeValue(data, iPos, ref btData);
            _cmdType = (PacketSendGarvimexFile.CmdType)btData;
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        public PacketSendGarvimexFile.CmdType CmdTypee { get { return _cmdType; } set { _cmdType = value; } }
    }
}
