/*
 * Builds and parses the request/response pair that lists backup file names. The request carries a
 * file type, a channel and a count of entries already received. The response returns a total, a
 * start number, the same type and channel, and a batch of FileInfo entries. In both classes Encode
 * and Decode walk the fields in the same order, so a field added on one side must be added at the
 * same position on the other. The response command is the request's 0x04 with 0x80 added.
 * PacketGetSvrBackupFileNameResp reuses FileInfo with its second byte layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace UPGRADE_GARVIMEX
{
    // 报文107 
    public class PacketGetBackupFileName : PacketSend
    {
        public byte FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }
        private byte _fileType; // 文件类型
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        private byte _chlID; // 文件类型所处通道(0-1)
        public uint GottonFileInfoNum
        {
            get { return _gottenFileInfoNum; }
            set { _gottenFileInfoNum = value; }
        }
        private uint _gottenFileInfoNum; // 已获取文件名信息的数量

        /// <summary>
        /// The device type comes from the caller, and command 0x04 pairs this request with
        /// PacketGetBackupFileNameResp at 0x84.
        /// </summary>
        public PacketGetBackupFileName(byte btDevType)
        {
            DevType = btDevType;
            this.Cmd = 0x04;
        }

        /// <summary>
        /// The body order is guid, file type, channel, gotten count, and Decode reads the same
        /// order, so both methods must change together.
        /// </summary>
        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            EncodeValue(data, _fileType);
            EncodeValue(data, _chlID);
            EncodeValue(data, _gottenFileInfoNum);

            // Tail
            EncodeTail(data);
        }

        /// <summary>
        /// Each DecodeValue returns the bytes it consumed, which moves iPos forward. A negative
        /// tail result is returned as is instead of a length, so the caller can tell a failed parse
        /// from a byte count.
        /// </summary>
        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _guid);
            iPos += DecodeValue(data, iPos, ref _fileType);
            iPos += DecodeValue(data, iPos, ref _chlID);
            iPos += DecodeValue(data, iPos, ref _gottenFileInfoNum);

            int iTail = DecodeTail(data, iPos);
            if(iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }

    // 报文108 
    public class PacketGetBackupFileNameResp : PacketResp
    {
        public uint TotalFileInfoNum
        {
            get { return _totalFileInfoNum; }
            set { _totalFileInfoNum = value; }
        }
        private uint _totalFileInfoNum; // 文件总数量
        public uint StartFileNum
        {
            get { return _startFileNum; }
            set { _startFileNum = value; }
        }
        private uint _startFileNum; // 起始文件序号
        public byte FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }
        private byte _fileType; // 文件类型
        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        private byte _chlID; // 文件类型所处通道(0-1)
        public List<FileInfo> ListFileInfo
        {
            get { return _listFileInfo; }
            set { _listFileInfo = value; }
        }
        private List<FileInfo> _listFileInfo = new List<FileInfo>();

        public PacketGetBackupFileNameResp()
        {
            Cmd = 0x80 + 0x04;
        }

        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Body
            EncodeValue(data, _guid);
            // The list count goes on the wire as one byte, so the list must hold at most 255
            // entries for the count to match the entries that follow.
            byte bCount = (byte)(_listFileInfo.Count);
            EncodeValue(data, bCount);
            EncodeValue(data, _totalFileInfoNum);
            EncodeValue(data, _startFileNum);   
            EncodeValue(data, _fileType);
            EncodeValue(data, _chlID);
            // Entries use the default layout (file length before name length), which is the layout
            // Decode below reads back.
            foreach(FileInfo fileInfo in _listFileInfo)
            {
                fileInfo.Encode(data);
            }

            // Tail
            EncodeTail(data);
        }

        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += DecodeValue(data, iPos, ref _guid);
            byte bCount = 0;
            iPos += DecodeValue(data, iPos, ref bCount);
            iPos += DecodeValue(data, iPos, ref _totalFileInfoNum);
            iPos += DecodeValue(data, iPos, ref _startFileNum);
            iPos += DecodeValue(data, iPos, ref _fileType);
            iPos += DecodeValue(data, iPos, ref _chlID);
            // The list is cleared first, so a reused response object does not keep entries from an
            // earlier decode.
            _listFileInfo.Clear();
            for (int i = 0; i < bCount; ++i)
            {
                FileInfo fileInfo = new FileInfo();
                // FileInfo.Decode returns the bytes it consumed, and adding that to iPos makes the
                // next entry start right after this one.
                iPos += fileInfo.Decode(data, iPos);
                _listFileInfo.Add(fileInfo);
            }

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }

        /// <summary>
        /// A single file entry with two byte layouts, chosen by bFromSvr. With false the order is
        /// file length, name length, name; with true it is name length, file length, name. Encode
        /// and Decode must be called with the same flag for the bytes to round-trip.
        /// </summary>
        public class FileInfo
        {
            public uint FileLen
            {
                get { return _fileLen; }
                set { _fileLen = value; }
            }
            private uint _fileLen; // 文件长度
            public byte[] FileName 
            { 
                get{ return _fileName;} 
                set{ _fileName = value;} 
            }
            private byte[] _fileName = new byte[0]; // 固件名

            public void Encode(List<byte> data, bool bFromSvr = false)
            {
                if (bFromSvr)
                {
                    // The name length is one byte, so a name over 255 bytes does not fit this
                    // field.
                    byte count = (byte)(_fileName.Count());
                    EncodeValue(data, count);
                    EncodeValue(data, _fileLen);
                    EncodeValue(data, _fileName);
                }
                else
                {
                    EncodeValue (data, _fileLen);
                    byte count = (byte)(_fileName.Count ());
                    EncodeValue (data, count);
                    EncodeValue (data, _fileName);
                }
            }

            /// <summary>
            /// Works on a local cursor so it can return iPosTemp - iPos, the bytes consumed, which
            /// the caller adds to its own position.
            /// </summary>
            public int Decode(byte[] data, int iPos, bool bFromSvr = false)
            {
                if (bFromSvr)
                {
                    int iPosTemp = iPos;
                    byte count = 0;
                    iPosTemp += DecodeValue(data, iPosTemp, ref count);
                    iPosTemp += DecodeValue(data, iPosTemp, ref _fileLen);
                    // With a zero count no name bytes are read and _fileName keeps its current
                    // value, which for a new FileInfo is the empty array.
                    if (count > 0)
                    {
                        _fileName = new byte[count];
                        iPosTemp += DecodeValue(data, iPosTemp, ref _fileName);
                    }
                    return iPosTemp - iPos;
                }
                else
                {
                    int iPosTemp = iPos;
                    iPosTemp += DecodeValue (data, iPosTemp, ref _fileLen);
                    byte count = 0;
                    iPosTemp += DecodeValue (data, iPosTemp, ref count);
                    if (count > 0) {
                        _fileName = new byte[count];
                        iPosTemp += DecodeValue (data, iPosTemp, ref _fileName);
                    }
                    return iPosTemp - iPos;
                }
            }
        }
    }
}
