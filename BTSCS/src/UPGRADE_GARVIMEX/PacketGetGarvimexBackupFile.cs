/*
 * Encodes and decodes the request/response pair for a backup file read. The request names the file
 * and gives its length, a data type and an offset. The response carries the guid, data type,
 * offset and a 16-bit file data length. The response command is the request's 0x05 with 0x80
 * added. Encode and Decode in each class walk the fields in the same order, so a layout change
 * must be made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace UPGRADE_GARVIMEX
{
    // 报文109 
    public class PacketGetGarvimexBackupFile : PacketSend
    {
        /// <summary>
        /// The data type is stored as a byte and cast to and from CmdDefine.DATA_TYPE. Any byte
        /// read from the wire becomes an enum value, whether or not a named member matches it.
        /// </summary>
        public CmdDefine.DATA_TYPE DataType
        {
            get { return (CmdDefine.DATA_TYPE)_dataType; }
            set { _dataType = (byte)value; }
        }
        private byte _dataType; // 数据类型
        public uint Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        private uint _offset; // 起始地址偏移值
        public uint FileLen
        {
            get { return _fileLen; }
            set { _fileLen = value; }
        }
        private uint _fileLen; // 文件长度
        public byte[] FileName 
        { 
            get { return _fileName; }
            set { _fileName = value; }
        } 
        private byte[] _fileName = new byte[0]; // 文件名

        public PacketGetGarvimexBackupFile(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x05;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _dataType);
            EncodeValue(data, _offset);
            // The name length goes out as one byte ahead of the file length, while the name bytes
            // come after the file length. Decode depends on this split order.
            byte count = (byte)(_fileName.Count());
            EncodeValue(data, count);
            EncodeValue(data, _fileLen);
            EncodeValue(data, _fileName);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _guid);
            iPos += DecodeValue(data, iPos, ref _dataType);
            iPos += DecodeValue(data, iPos, ref _offset);
            byte count = 0;
            iPos += DecodeValue(data, iPos, ref count);
            iPos += DecodeValue(data, iPos, ref _fileLen);
            // The name array is sized from the count read earlier, before DecodeValue fills it, so
            // a zero count yields an empty name.
            _fileName = new byte[count];
            iPos += DecodeValue(data, iPos, ref _fileName);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文110 
    public class PacketGetGarvimexBackupFileResp : PacketResp
    {
        public CmdDefine.DATA_TYPE DataType
        {
            get { return (CmdDefine.DATA_TYPE)_dataType; }
            set { _dataType = (byte)value; }
        }
        private byte _dataType; // 数据类型
        public uint Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        private uint _offset; // 起始地址偏移值
        /// <summary>
        /// The length is 16 bits, so the response can report at most 65535 bytes of file data.
        /// </summary>
        public UInt16 FileDataLen 
        { 
            get { return _fileDataLen; }
            set { _fileDataLen = value; }
        } 
        private UInt16 _fileDataLen; // 文件数据长度

        public PacketGetGarvimexBackupFileResp()
        {
            Cmd = 0x80 + 0x05;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _dataType);
            EncodeValue(data, _offset);
            EncodeValue(data, _fileDataLen);

            // Tail
            EncodeTail(data);
        }

        /// <summary>
        /// Mirrors Encode field by field, and a negative tail result is passed straight back
        /// instead of a length.
        /// </summary>
        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _guid);
            iPos += DecodeValue(data, iPos, ref _dataType);
            iPos += DecodeValue(data, iPos, ref _offset);
            iPos += DecodeValue(data, iPos, ref _fileDataLen);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }
}
