/*
 * Defines a clock-setting command and its reply, which share one layout: the head, a single device
 * type byte, then the tail. Each Decode reads those parts in the order Encode writes them and
 * returns the offset reached, which is the number of bytes consumed.
 */
using Network;
using System.Collections.Generic;
namespace BTSCS
{
    /// <summary>
    /// Clock setting command. The body is only the device type between head and tail.
    /// </summary>
    public class PacketSetRtc : PacketSendEx
    {
        public PacketSetRtc()
        {
            CmdEx = PacketCS.CMD_SET_RTC;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            // DecodeHead starts at offset 0, and its return value becomes the offset where the
            // device type byte is read.
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }


    // 无数据
    public class PacketSetRtcResp : PacketRespEx
    {
        public PacketSetRtcResp()
        {
            CmdEx = PacketCS.RESP_SET_RTC;
        }
        
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            // The reply reads the same fields in the same order as the command.
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

}
