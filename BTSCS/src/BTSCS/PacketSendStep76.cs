/*
 * Moves step-file data in chunks and acknowledges each chunk. PacketSendStep76 writes the channel,
 * total file length, step counts, an end flag and a chunk index, followed by a length and the
 * chunk bytes held in _listStepData. Its response echoes the channel, end flag and index. Step78,
 * Step79 and their responses keep the 76 layout unchanged and differ only in the command code
 * their constructors set. Step80 and its response replace the single channel with a
 * one-byte-counted list of unit/channel pairs but otherwise keep the same field order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace BTSCS
{
    public class PacketSendStep76 : PacketSendEx
    {
        public PacketSendStep76()
		{CmdEx = (byte)PacketCS.CMD_SEND_STEP76;}

        public override void Encode(List<byte> data) 
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            Packet.EncodeValue(data, _channel, false);
            Packet.EncodeValue(data, _stepFileLen, false);
            Packet.EncodeValue(data, _stepCount, false);
            Packet.EncodeValue(data, _currStepCount);
            Packet.EncodeValue(data, _endFlag);
            Packet.EncodeValue(data, _index, false);
            // The length goes before the bytes so Decode can size its buffer; an empty list writes
            // a length of 0.
            uint nSize = (uint)_listStepData.Count();
            Packet.EncodeValue(data, nSize, false);
            Packet.EncodeValue(data, _listStepData.ToArray(), false);
            EncodeTail(data);
        }

        public override int Decode(byte [] data)
        {
            // Fields are read in exactly the Encode order. iPos starts after the header and is
            // advanced by each decoder's byte count.
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += Packet.DecodeValue(data, iPos, ref _stepFileLen, false);
            iPos += Packet.DecodeValue(data, iPos, ref _stepCount, false);
            iPos += Packet.DecodeValue(data, iPos, ref _currStepCount);
            iPos += Packet.DecodeValue(data, iPos, ref _endFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            uint nDataLen = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nDataLen, false);
            // The list is cleared before filling so a reused packet does not keep the previous
            // chunk. With a length of 0 it stays empty.
            _listStepData.Clear();
            if (nDataLen > 0)
            {
                // Rejects a length that points past the buffer before allocating; with 30 bytes
                // left and a length of 100 it throws. The first test stops data.Length - iPos from
                // going negative before the uint cast.
                if (iPos > data.Length || nDataLen > (uint)(data.Length - iPos))
                    throw new ArgumentOutOfRangeException("data");
                // Bytes are decoded into an array of the announced size and then copied into the
                // list.
                byte[] data76 = new byte[nDataLen];
                iPos += Packet.DecodeValue(data, iPos, ref data76, false);
                _listStepData.AddRange(data76);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
		
		/// <summary>
		/// Kept private, so subclasses such as Step80 cannot write it and carry their own channel
		/// list instead.
		/// </summary>
		ulong   _channel;
		protected uint    _stepFileLen;   // 工步文件长度
        protected ushort   _stepCount;      // 总步数
        protected byte   _currStepCount;    // 当前步数
		protected byte   _endFlag;      // 结束标志 0，数据包没有结束，1，技术数据包
		protected ushort   _index;          // 数据包位置索引，_index=0，表示文件传输开始
        /// <summary>
        /// Holds only the current chunk, and Encode sends its full contents after the length.
        /// </summary>
        protected List<byte> _listStepData = new List<byte>();

        public ulong   ChannelID { get { return _channel; } set { _channel = value; } }
        public uint    StepFileLen { get { return _stepFileLen; } set { _stepFileLen = value; } }
        public ushort   StepCount { get { return _stepCount; } set { _stepCount = value; } }
        public byte   CurrStepCount { get { return _currStepCount; } set { _currStepCount = value; } }
        public byte   EndFlag { get { return _endFlag; } set { _endFlag = value; } }
        public ushort   Index { get { return _index; } set { _index = value; } }
        public List<byte> ListStepData { get { return _listStepData; } set { _listStepData = value; } }
    }

    // 工步数据响应
    public class PacketSendStep76Resp : PacketRespEx
    {
        public PacketSendStep76Resp()
        { CmdEx = PacketCS.RESP_SEND_STEP76; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            Packet.EncodeValue(data, _channel, false);
            Packet.EncodeValue(data, _endFlag);
            Packet.EncodeValue(data, _index, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += Packet.DecodeValue(data, iPos, ref _endFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        ulong _channel;
        protected byte _endFlag;      // 结束标志 0，数据包没有结束，1，技术数据包
        protected ushort _index;          // 数据包位置索引，_index=0，表示文件传输开始

        public ulong ChannelID { get { return _channel; } set { _channel = value; } }
        public byte EndFlag { get { return _endFlag; } set { _endFlag = value; } }
        public ushort Index { get { return _index; } set { _index = value; } }
    }
    // 工步下载新命令
    public class PacketSendStep78 : PacketSendStep76
    {
        /// <summary>
        /// Inherits the 76 Encode and Decode unchanged. The base constructor runs first and this
        /// assignment replaces its command code.
        /// </summary>
        public PacketSendStep78() { CmdEx = (byte)PacketCS.CMD_SEND_STEP78; }
    }
    // 工步下载新响应
    public class PacketSendStep78Resp : PacketSendStep76Resp
    {
        public PacketSendStep78Resp() { CmdEx = PacketCS.RESP_SEND_STEP78; }
    }
    // 工步下载新命令78，改联机号大小
    public class PacketSendStep79 : PacketSendStep78
    {
        /// <summary>
        /// Same layout again. The constructors run in the order 76, 78, 79, and the last assignment
        /// wins.
        /// </summary>
        public PacketSendStep79() { CmdEx = (byte)PacketCS.CMD_SEND_STEP79; }
    }
    // 工步下载新响应78，改联机号大小
    public class PacketSendStep79Resp : PacketSendStep78Resp
    {
        public PacketSendStep79Resp() { CmdEx = PacketCS.RESP_SEND_STEP79; }
    }
    // 工步下载新命令80，改联机号大小
    public class PacketSendStep80 : PacketSendStep79
    {
        /// <summary>
        /// A unit/channel pair, written as one byte then a uint. PacketSendStart80 and
        /// PacketSendStep80Resp reuse it.
        /// </summary>
        public class StartChl
        {
            public byte btUnitID;
            public uint nChlID;
        }

        public PacketSendStep80()
        { CmdEx = (byte)PacketCS.CMD_SEND_STEP80; }

        /// <summary>
        /// Rewrites the whole layout: the pair list sits where the 76 layout has its channel, and
        /// the remaining step fields follow in the 76 order.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            // The count is one byte and the loop stops at nSize, so at most 255 pairs go out and
            // the count always matches what was written.
            byte nSize = (byte)_listStartChl.Count;
            Packet.EncodeValue(data, nSize);
            for (int i = 0; i < nSize; i++)
            {
                // 多包使用相同联机号
                Packet.EncodeValue(data, _listStartChl[i].btUnitID);
                Packet.EncodeValue(data, _listStartChl[i].nChlID, false);
            }
            Packet.EncodeValue(data, _stepFileLen, false);
            Packet.EncodeValue(data, _stepCount, false);
            Packet.EncodeValue(data, _currStepCount);
            Packet.EncodeValue(data, _endFlag);
            Packet.EncodeValue(data, _index, false);

            uint uDataSize = (uint)_listStepData.Count();
            Packet.EncodeValue(data, uDataSize, false);
            Packet.EncodeValue(data, _listStepData.ToArray(), false);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            byte nSize = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nSize);
            // Each pair is read field by field into a new StartChl and added to the list.
            for (int i = 0; i < nSize; i++)
            {
                StartChl chl = new StartChl();
                iPos += Packet.DecodeValue(data, iPos, ref chl.btUnitID);
                iPos += Packet.DecodeValue(data, iPos, ref chl.nChlID, false);
                _listStartChl.Add(chl);
            }
            iPos += Packet.DecodeValue(data, iPos, ref _stepFileLen, false);
            iPos += Packet.DecodeValue(data, iPos, ref _stepCount, false);
            iPos += Packet.DecodeValue(data, iPos, ref _currStepCount);
            iPos += Packet.DecodeValue(data, iPos, ref _endFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            uint nDataLen = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nDataLen, false);
            // Cleared before filling so a reused packet does not keep an older chunk.
            _listStepData.Clear();
            if (nDataLen > 0)
            {
                // Same bounds test as the 76 decode, run before the array is allocated.
                if (iPos > data.Length || nDataLen > (uint)(data.Length - iPos))
                    throw new ArgumentOutOfRangeException("data");
                byte[] data80 = new byte[nDataLen];
                iPos += Packet.DecodeValue(data, iPos, ref data80, false);
                _listStepData.AddRange(data80);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
        #region vars
        /// <summary>
        /// Separate from the base channel, which Step80 never writes.
        /// </summary>
        private List<StartChl> _listStartChl = new List<StartChl>();

        public List<StartChl> ListStartChl
        {
            get { return _listStartChl; }
            set { _listStartChl = value; }
        }
        #endregion
    }
    // 工步下载新响应80，改联机号大小
    public class PacketSendStep80Resp : PacketSendStep79Resp
    {
        public PacketSendStep80Resp()
        { CmdEx = PacketCS.RESP_SEND_STEP80; }

        /// <summary>
        /// Echoes the pair list ahead of the end flag and index; the inherited channel is not
        /// written.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            byte nSize = (byte)_listStartChl.Count;
            Packet.EncodeValue(data, nSize);
            for (int i = 0; i < nSize; i++)
            {
                // 多包使用相同联机号
                Packet.EncodeValue(data, _listStartChl[i].btUnitID);
                Packet.EncodeValue(data, _listStartChl[i].nChlID, false);
            }
            Packet.EncodeValue(data, _endFlag);
            Packet.EncodeValue(data, _index, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            byte nSize = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nSize);
            for (int i = 0; i < nSize; i++)
            {
                PacketSendStep80.StartChl chl = new PacketSendStep80.StartChl();
                iPos += Packet.DecodeValue(data, iPos, ref chl.btUnitID);
                iPos += Packet.DecodeValue(data, iPos, ref chl.nChlID, false);
                _listStartChl.Add(chl);
            }

            iPos += Packet.DecodeValue(data, iPos, ref _endFlag);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        /// <summary>
        /// Its own list, independent of the one in PacketSendStep80.
        /// </summary>
        private List<PacketSendStep80.StartChl> _listStartChl = new List<PacketSendStep80.StartChl>();

        public List<PacketSendStep80.StartChl> ListStartChl
        {
            get { return _listStartChl; }
            set { _listStartChl = value; }
        }
        #endregion
    }
}
