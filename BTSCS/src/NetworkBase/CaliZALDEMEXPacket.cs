/*
 * Encodes and decodes fixed-size 36-byte frames that start with a four-field header: board
 * address, channel address, command ID and a CRC8 slot. EncodeCRC pads an encoded frame to that
 * size and writes the checksum into the slot, so it must run after all other fields are appended.
 * DecodeHead reads the header from offset 0, and the version helpers handle the ushort protocol
 * version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
using GARRAVEX;
using Common;

namespace NetworkBase
{
    /// <summary>
    /// 微监下发远控机报文基类
    /// </summary>
    public abstract class CaliZALDEMEXPacket : Packet
    {
        /// <summary>
        /// Index of the CRC8 byte within the header written by EncodeHead. EncodeCRC overwrites
        /// this position.
        /// </summary>
        public const int LOC_CHECK_CRC8 = 3;    // checkcrc8 字节的位置 
        public const int LOC_ZALDEMEX_CMD_ID = 2;

        /// <summary>
        /// 0x24 is 36; frames are padded up to this size before the checksum is taken.
        /// </summary>
        protected const int _maxMsgSize = 0x24;
        protected ushort _protocolVer = 1;
        public ushort protocolVer
        {
            get { return _protocolVer; }
        }

        /// <summary>
        /// 消息长度固定为 _maxMsgSize
        /// </summary>
        public static int MaxMsgSize
        {
            get { return CaliZALDEMEXPacket._maxMsgSize; }            
        }

        /// <summary>
        /// CRC 校验码
        /// </summary>
        protected byte _crc;
        public byte CRCCode
        {
            get { return _crc; }
            set { _crc = value; }
        }

        public CaliZALDEMEXPacket()
        {
            _channelAddr = 0x00;
        }

        /// <summary>
        /// 板地址
        /// </summary>
        protected byte _boardAddr;
        public byte BoardAddr
        {
            get { return _boardAddr; }
            set { _boardAddr = value; }
        }

        /// <summary>
        /// 通道地址
        /// </summary>
        protected byte _channelAddr;
        public byte ChannelAddr
        {
            get { return _channelAddr; }
            set { _channelAddr = value; }
        }

        /// <summary>
        /// ZALDEMEX 命令/帧ID
        /// </summary>
        protected byte _zaldemexCmdID;
        public byte ZaldemexCmdID
        {
            get { return _zaldemexCmdID; }
            set { _zaldemexCmdID = value; }
        }

        /// <summary>
        /// Header order is fixed, and both LOC_ZALDEMEX_CMD_ID and LOC_CHECK_CRC8 depend on it.
        /// </summary>
        public virtual void EncodeHead(List<byte> data)
        {
            Network.Packet.EncodeValue(data, _boardAddr);                // 板地址
            Network.Packet.EncodeValue(data, _channelAddr);              // 通道地址
            Network.Packet.EncodeValue(data, _zaldemexCmdID);                 // 命令ID号
            Network.Packet.EncodeValue(data, _crc);                      // crc8
        }

        /// <summary>
        /// Always starts at offset 0 and returns the offset just past the four header fields.
        /// </summary>
        public virtual int DecodeHead(byte[] data)
        {
            int iPos = 0;
            iPos += Network.Packet.DecodeValue(data, iPos, ref _boardAddr);
            iPos += Network.Packet.DecodeValue(data, iPos, ref _channelAddr);
            iPos += Network.Packet.DecodeValue(data, iPos, ref _zaldemexCmdID);
            iPos += Network.Packet.DecodeValue(data, iPos, ref _crc);

            return iPos;
        }

        protected void EncodeCRC(List<byte> data)
        {
            // Only adds zeros; a frame that is already 36 bytes or longer is left as is.
            while (data.Count < CaliZALDEMEXPacket._maxMsgSize)
            {
                data.Add(0x00);
            }
            
            // 生存CRC8检验码
            byte retcode =  Crc8.DoCheckSum(data.ToArray(), CaliZALDEMEXPacket._maxMsgSize);
            data[CaliZALDEMEXPacket.LOC_CHECK_CRC8] = retcode;
        }

        protected void EncodeVer(List<byte> data)
        {
            Packet.EncodeValue(data, this._protocolVer, true);
        }

        /// <summary>
        /// Unlike the DecodeValue calls above, this returns the new absolute position, not a byte
        /// count, so callers assign the result rather than add it.
        /// </summary>
        protected int DecodeVer(byte[] data, int iPos)
        {
            iPos += Network.Packet.DecodeValue(data, iPos, ref _protocolVer, true);
            return iPos;
        }
    }
}
