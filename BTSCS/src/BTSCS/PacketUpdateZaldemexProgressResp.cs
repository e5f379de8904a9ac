/*
 * Progress report for a Zaldemex update: after the device type it carries three single bytes,
 * ZaldemexCount, CurrZaldemexIndex and Progress, which Decode reads back in the same order.
 */
using System;
using System.Collections.Generic;
using Network;
namespace BTSCS
{
    public class PacketUpdateZaldemexProgressResp : PacketRespEx
    {
        byte _zaldemexCount;
        byte _currZaldemexIndex;
        byte _progress;

        public byte ZaldemexCount
        {
            get { return _zaldemexCount; }
            set { _zaldemexCount = value; }
        }

        public byte CurrZaldemexIndex
        {
            get { return _currZaldemexIndex; }
            set { _currZaldemexIndex = value; }
        }

        public byte Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public PacketUpdateZaldemexProgressResp()
        {
            // Only the command code is set here; all three counters start at 0.
            CmdEx = PacketCS.RESP_UPDATE_ZALDEMEX_PROGRESS;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _zaldemexCount);
            Packet.EncodeValue(data, _currZaldemexIndex);
            // Progress is a plain byte, so it can carry 0 to 255; no narrower range is applied
            // here.
            Packet.EncodeValue(data, _progress);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _zaldemexCount);
            iPos += Packet.DecodeValue(data, iPos, ref _currZaldemexIndex);
            iPos += Packet.DecodeValue(data, iPos, ref _progress);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
