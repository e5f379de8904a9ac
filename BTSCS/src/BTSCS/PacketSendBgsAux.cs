/*
 * Request setting auxiliary options for a channel, and its response that echoes the channel. The
 * request body is the device type, the UInt64 channel value, the Int16 temperature and four
 * single-byte settings, in that fixed order; the response body is the device type and the channel
 * only. Each Decode reads fields in the exact order its Encode writes them and returns the total
 * bytes consumed.
 */
using Network;
using System;
using System.Collections.Generic;
namespace BTSCS
{
    public class PacketSendBgsAux : PacketSendEx
    {
        UInt64 _channel;
        Int16 _temp;  // 预加热温度 -800~+800 单位度
        byte _hight; // 感应器加温 1=开启，0=关闭
        byte _polarity; // 极性  1=i in 反接 0=正常
        byte _reCount; // 反复次数  1-255次
        byte _connected; // 是否连接面板盒

        public UInt64 ChannelID
        {
            get { return _channel; }
            set { _channel = value; }
        }

        public short Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }

        public byte Hight
        {
            get { return _hight; }
            set { _hight = value; }
        }

        public byte Polarty
        {
            get { return _polarity; }
            set { _polarity = value; }
        }

        public byte ReCount
        {
            get { return _reCount; }
            set { _reCount = value; }
        }

        public byte Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }

        public PacketSendBgsAux()
        {
            CmdEx = PacketCS.CMD_SEND_BGSAUX;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The multi-byte fields go through EncodeValue with false, and Decode passes the same
            // flag, so a change on one side must be mirrored on the other.
            Packet.EncodeValue(data, _channel, false);

            // Temp is signed, so a value such as -800 travels as an Int16 and is read back as one;
            // the range in its field comment is not checked here.
            Packet.EncodeValue(data, _temp, false);
            Packet.EncodeValue(data, _hight);
            Packet.EncodeValue(data, _polarity);
            Packet.EncodeValue(data, _reCount);
            Packet.EncodeValue(data, _connected);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += Packet.DecodeValue(data, iPos, ref _temp, false);
            iPos += Packet.DecodeValue(data, iPos, ref _hight);
            iPos += Packet.DecodeValue(data, iPos, ref _polarity);
            iPos += Packet.DecodeValue(data, iPos, ref _reCount);
            iPos += Packet.DecodeValue(data, iPos, ref _connected);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }


    public class PacketSendBgsAuxResp : PacketRespEx
    {
        UInt64 _channel;

        public UInt64 ChannelID
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// The constructor only sets the response command code; DevType and ChannelID are encoded
        /// as 0 unless set before Encode.
        /// </summary>
        public PacketSendBgsAuxResp()
        {
            CmdEx = PacketCS.RESP_SEND_BGSAUX;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _channel, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
