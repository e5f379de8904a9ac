/*
 * Holds the remaining request/response pairs of this protocol: upgrade data frames, server backup
 * file reads, backup file uploads, test-ID sync, server file version listing and selection, server
 * backup file name listing, and the remark request. Each response command is its request command
 * plus 0x80, from 0x06/0x86 through 0x0c/0x8c, and the remark request uses 0x0d. Every class
 * writes a head, a body and a tail, and its Decode reads the body in the same order. Decode
 * returns the consumed byte count or the negative tail result. Variable parts are length-prefixed,
 * and three decoders clamp the prefix to the bytes left so an oversized value cannot drive
 * allocation or loop count beyond the buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace UPGRADE_GARVIMEX
{
    // 报文111 
    public class PacketSetUpgradeFile : PacketSend
    {
        /// <summary>
        /// The frame kind is kept as the enum but sent as one byte, and it defaults to Start.
        /// </summary>
        public CmdDefine.SendStatus UpdateCmd
        {
            get { return _updateCmd; }
            set { _updateCmd = value; }
        }
        private CmdDefine.SendStatus _updateCmd = CmdDefine.SendStatus.Start; // 0x00:起始帧; 0x01:传输帧
        public UInt16 DataIndex
        {
            get { return _dataIndex; }
            set { _dataIndex = value; }
        }
        private UInt16 _dataIndex; // 数据帧序号
        public byte[] UpdateData 
        { 
            get { return _updateData; }
            set { _updateData = value; }
        } 
        private byte[] _updateData = new byte[0]; // 升级数据

        public PacketSetUpgradeFile(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x06;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, (byte)_updateCmd);
            // The data length goes out as a signed 32-bit count ahead of the frame index, and the
            // data bytes follow the index, so the length and the data are not adjacent.
            Int32 iByteLen = _updateData.Count();
            EncodeValue(data, iByteLen);
            EncodeValue(data, _dataIndex);
            EncodeValue(data, _updateData);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            byte bUpdateCmd = 0;
            iPos += DecodeValue(data, iPos, ref bUpdateCmd);
            // Any byte is cast to SendStatus, so an unknown value passes through as an unnamed
            // enum value rather than failing.
            _updateCmd = (CmdDefine.SendStatus)bUpdateCmd;
            Int32 iByteLen = 0;
            iPos += DecodeValue(data, iPos, ref iByteLen);
            iPos += DecodeValue(data, iPos, ref _dataIndex);
            // The declared length is clamped between 0 and the bytes left after the index. For
            // example, a declared 1024 with 600 bytes remaining gives 600, and a negative value
            // gives 0, so the allocation below never exceeds the buffer.
            iByteLen = Math.Max(0, Math.Min(iByteLen, data.Length - iPos));
            _updateData = new byte[iByteLen];
            iPos += DecodeValue(data, iPos, ref _updateData);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文112 
    public class PacketSetUpgradeFileResp : PacketResp
    {
        public CmdDefine.SendStatus UpdateCmd
        {
            get { return _updateCmd; }
            set { _updateCmd = value; }
        }
        /// <summary>
        /// The reply echoes the frame kind as one byte and is decoded with the same cast as the
        /// request.
        /// </summary>
        private CmdDefine.SendStatus _updateCmd = CmdDefine.SendStatus.Start; // 0x00:起始帧; 0x01:传输帧

        public PacketSetUpgradeFileResp()
        {
            this.Cmd = 0x80 + 0x06;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, (byte)_updateCmd);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            byte bUpdateCmd = 0;
            iPos += DecodeValue(data, iPos, ref bUpdateCmd);
            // The byte is cast straight to SendStatus, with the same behavior for unknown values
            // as in the request.
            _updateCmd = (CmdDefine.SendStatus)bUpdateCmd;

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文113 
    public class PacketGetSvrBackupFile : PacketSend
    {
        /// <summary>
        /// Same field layout as PacketGetGarvimexBackupFile, sent under command 0x07.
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

        public PacketGetSvrBackupFile(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x07;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _dataType);
            EncodeValue(data, _offset);
            // The one-byte name length goes before the file length and the name bytes after it,
            // matching the order Decode reads.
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
            // The name is sized from the wire count before DecodeValue fills it, so a zero count
            // gives an empty name.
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

    // 报文114 
    public class PacketGetSvrBackupFileResp : PacketResp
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
        /// Unlike the Garvimex read response, this reply carries the file bytes themselves behind a
        /// 16-bit length.
        /// </summary>
        public byte[] FileData 
        { 
            get { return _fileData; }
            set { _fileData = value; }
        }
        private byte[] _fileData = new byte[0]; // 文件数据

        public PacketGetSvrBackupFileResp()
        {
            Cmd = 0x80 + 0x07;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _dataType);
            EncodeValue(data, _offset);
            // The length is cast to 16 bits, so a chunk must be at most 65535 bytes for the prefix
            // to match the data written after it.
            UInt16 count = (UInt16)(_fileData.Count());
            EncodeValue(data, count);
            EncodeValue(data, _fileData);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _guid);
            iPos += DecodeValue(data, iPos, ref _dataType);
            iPos += DecodeValue(data, iPos, ref _offset);
            UInt16 count = 0;
            iPos += DecodeValue(data, iPos, ref count);

            // The 16-bit count sizes the buffer, so one response allocates at most 65535 bytes of
            // file data.
            _fileData = new byte[count];
            iPos += DecodeValue(data, iPos, ref _fileData);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文115 
    public class PacketSetGarvimexBackupFile : PacketSend
    {
        /// <summary>
        /// The last-packet flag is stored as a byte behind CmdDefine.END_FLAG, and any byte from
        /// the wire casts through unchanged.
        /// </summary>
        public CmdDefine.END_FLAG FileEndFlag
        {
            get { return (CmdDefine.END_FLAG)_fileEndFlag; }
            set { _fileEndFlag = (byte)value; }
        }
        private byte _fileEndFlag; // 文件最后包标志 
        public uint Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        private uint _offset; // 起始地址偏移值
        public byte[] FileName 
        { 
            get { return _fileName; }
            set { _fileName = value; }
        } 
        private byte[] _fileName = new byte[0]; // 文件名
        public byte[] FileData 
        { 
            get { return _fileData; }
            set { _fileData = value; }
        } 
        private byte[] _fileData = new byte[0]; // 文件内容

        public PacketSetGarvimexBackupFile(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x08;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _fileEndFlag);
            EncodeValue(data, _offset);
            // The name has a one-byte length prefix (0-255) and the data a 16-bit one (0-65535).
            // Decode reads name length, name, data length and data in that order.
            byte bFilenNameLen = (byte)(_fileName.Count());
            EncodeValue(data, bFilenNameLen);
            EncodeValue(data, _fileName);
            UInt16 count = (UInt16)(_fileData.Count());
            EncodeValue(data, count);
            EncodeValue(data, _fileData);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _guid);
            iPos += DecodeValue(data, iPos, ref _fileEndFlag);
            iPos += DecodeValue(data, iPos, ref _offset);
            byte bFilenNameLen = 0;
            iPos += DecodeValue(data, iPos, ref bFilenNameLen);
            // Each array is sized from its own prefix just before DecodeValue fills it, so a zero
            // prefix yields an empty array.
            _fileName = new byte[bFilenNameLen];
            iPos += DecodeValue(data, iPos, ref _fileName);
            UInt16 count = 0;
            iPos += DecodeValue(data, iPos, ref count);
            _fileData = new byte[count];
            iPos += DecodeValue(data, iPos, ref _fileData);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文116 
    public class PacketSetGarvimexBackupFileResp : PacketResp
    {
        public CmdDefine.END_FLAG FileEndFlag
        {
            get { return (CmdDefine.END_FLAG)_fileEndFlag; }
            set { _fileEndFlag = (byte)value; }
        }
        private byte _fileEndFlag; // 文件最后包标志
        public uint Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        private uint _offset; // 起始地址偏移值
        /// <summary>
        /// The reply carries guid, end flag, offset and a 16-bit data length, with no file bytes.
        /// </summary>
        public UInt16 FileDataLen 
        { 
            get { return _fileDataLen; }
            set { _fileDataLen = value; }
        } 
        private UInt16 _fileDataLen; // 文件长度

        public PacketSetGarvimexBackupFileResp()
        {
            Cmd = 0x80 + 0x08;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _fileEndFlag);
            EncodeValue(data, _offset);
            EncodeValue(data, _fileDataLen);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            iPos += DecodeValue(data, iPos, ref _guid);
            iPos += DecodeValue(data, iPos, ref _fileEndFlag);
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

    // 报文117
    public class PacketSyncTestID : PacketSendEmpty
    {
        /// <summary>
        /// Body-less request 0x09, whose reply PacketSyncTestIDResp (0x89) has no body either.
        /// </summary>
        public PacketSyncTestID(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x09;
        }
    }

    // 报文118
    public class PacketSyncTestIDResp : PacketRespEmpty
    {
        public PacketSyncTestIDResp()
        {
            Cmd = 0x80 + 0x09;
        }
    }

    // 报文119 
    public class PacketGetSvrFileVersion : PacketSend
    {
        public uint GottonVersionNum
        {
            get { return _gottonVersionNum; }
            set { _gottonVersionNum = value; }
        }
        private uint _gottonVersionNum; // 已下发版本信息数量

        public PacketGetSvrFileVersion(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x0a;
        }

        /// <summary>
        /// The body is this single uint.
        /// </summary>
        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _gottonVersionNum);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _gottonVersionNum);

            int iTail = DecodeTail(data, iPos);
            if(iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文120 
    public class PacketGetSvrFileVersionResp : PacketResp
    {
        public List<byte[]> ListVersion 
        { 
            get { return _listVersion; }
            set { _listVersion = value; }
        }
        private List<byte[]> _listVersion = new List<byte[]>(); // 版本信息

        public PacketGetSvrFileVersionResp()
        {
            Cmd = 0x80 + 0x0a;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Each version entry takes exactly 50 bytes on the wire. Decode uses the same
            // constant, and the two values must stay equal.
            const int iVersionLen = 50;

            // Body
            Int32 countTemp = _listVersion.Count();
            // The entry count goes out as a signed 32-bit value before the entries.
            EncodeValue(data, countTemp);
            for (Int32 i = 0; i < countTemp; ++i )
            {
                // Each entry is copied into a fresh zero-filled 50-byte buffer, so a shorter
                // version is padded and a longer one is cut to 50 bytes.
                byte[] verArray = new byte[iVersionLen];
                Array.Copy(_listVersion[i], 0, verArray, 0, Math.Min(_listVersion[i].Length, iVersionLen));
                EncodeValue(data, verArray);
            }

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            const int iVersionLen = 50;

            Int32 countTemp = 0;
            iPos += DecodeValue(data, iPos, ref countTemp);
            // The count is clamped to 0 and to the number of whole 50-byte entries that fit in the
            // remaining bytes. For example, a count of 10 with 130 bytes left gives 130 / 50 = 2.
            countTemp = Math.Max(0, Math.Min(countTemp, (data.Length - iPos) / iVersionLen));
            // Cleared so repeated decodes on one object do not pile up entries.
            _listVersion.Clear();
            for (Int32 i = 0; i < countTemp; ++i)
            {
                byte[] verTemp = new byte[iVersionLen];
                iPos += DecodeValue(data, iPos, ref verTemp);
                _listVersion.Add(verTemp);
            }

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文121 
    public class PacketSetCurSvrFileVersion : PacketSend
    {
        public byte[] FileVersion 
        { 
            get { return _fileVersion; }
            set 
            {
                // The setter always stores a new 50-byte array, padding or cutting the value, so
                // Encode writes a fixed-size body.
                const int VER_LEN = 50;
                _fileVersion = new byte[VER_LEN];
                Array.Copy(value, 0, _fileVersion, 0, Math.Min(value.Length, VER_LEN));
            }
        } 
        private byte[] _fileVersion = new byte[50]; // 文件版本

        public PacketSetCurSvrFileVersion(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x0b;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _fileVersion);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            // Decodes into the current _fileVersion array, whose 50-byte size is kept by the
            // initializer and the setter.
            iPos += DecodeValue(data, iPos, ref _fileVersion);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文122 
    public class PacketSetCurSvrFileVersionResp : PacketRespEmpty
    {
        public PacketSetCurSvrFileVersionResp()
        {
            Cmd = 0x80 + 0x0b;
        }
    }

    // 报文123 
    public class PacketGetSvrBackupFileName : PacketSend
    {
        public uint GottonFileNameNum
        {
            get { return _gottonFileNameNum; }
            set { _gottonFileNameNum = value; }
        }
        private uint _gottonFileNameNum; // 已下发固件名数量

        public PacketGetSvrBackupFileName(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x0c;
        }

        /// <summary>
        /// The body is this single uint.
        /// </summary>
        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _gottonFileNameNum);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _gottonFileNameNum);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文124 
    public class PacketGetSvrBackupFileNameResp : PacketResp
    {
        public List<PacketGetBackupFileNameResp.FileInfo> ListFileInfo
        {
            get { return _listFileInfo; }
            set { _listFileInfo = value; }
        }
        private List<PacketGetBackupFileNameResp.FileInfo> _listFileInfo = new List<PacketGetBackupFileNameResp.FileInfo>();

        public PacketGetSvrBackupFileNameResp()
        {
            Cmd = 0x80 + 0x0c;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            Int32 iCount = _listFileInfo.Count;
            // The entry count is a signed 32-bit value. Entries follow in the layout selected by
            // true, with name length before file length.
            EncodeValue(data, iCount);
            for (Int32 i = 0; i < iCount; ++i)
            {
                _listFileInfo[i].Encode(data, true);
            }

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            Int32 iCount = 0;
            iPos += DecodeValue(data, iPos, ref iCount);
            // The count is clamped to 0 and to the number of bytes left. For example, a count of
            // 1000 with 40 bytes left gives 40, which bounds the loop by the buffer size.
            iCount = Math.Max(0, Math.Min(iCount, data.Length - iPos));
            _listFileInfo.Clear();
            for (Int32 i = 0; i < iCount; ++i)
            {
                PacketGetBackupFileNameResp.FileInfo fileTemp = new PacketGetBackupFileNameResp.FileInfo();
                // Decoded with bFromSvr set to true so the layout matches what Encode wrote; each
                // call returns the bytes consumed.
                iPos += fileTemp.Decode(data, iPos, true);
                _listFileInfo.Add(fileTemp);
            }

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文125 
    public class PacketSetRemarkInfo : PacketSend
    {
        public byte[] Remark 
        { 
            get { return _remark; }
            set 
            {
                // The setter always stores a new 30-byte array, zero-padding short input and
                // cutting long input, so the encoded remark is 30 bytes.
                const int REMARK_LEN = 30;
                _remark = new byte[REMARK_LEN];
                Array.Copy(value, 0, _remark, 0, Math.Min(value.Length, REMARK_LEN));
            }
        } 
        private byte[] _remark = new byte[30]; // 备注信息

        public PacketSetRemarkInfo(byte btDevType)
        {
            DevType = btDevType;
            Cmd = 0x0d;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _remark);

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            // Decodes into the existing _remark array and relies on it keeping the 30-byte size
            // that the initializer and the setter give it.
            iPos += DecodeValue(data, iPos, ref _remark);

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
