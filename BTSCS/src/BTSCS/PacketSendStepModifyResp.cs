/*
 * Response packet for a step modification, identified by command 32951. It carries the device
 * type, guid, a byte channel ID, a byte step ID and a uint sequence ID. Encode writes these
 * between EncodeHead and EncodeTail. Decode reads them back in the same order, advancing an offset
 * by each value's decoded size, and returns the total consumed.
 */
using System;
using System.Collections.Generic;
using Network;

namespace BTSCS
{
    public class PacketSendStepModifyResp : PacketRespEx
    {
        byte _chlID;
        byte _stepID;
        uint _seqID;

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        public byte StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }

        public uint SeqID
        {
            get { return _seqID; }
            set { _seqID = value; }
        }

        public PacketSendStepModifyResp()
            : base()
        {
            CmdEx = 32951;
        }

        public override void Encode(List<Byte> data)
        {
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);

            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _stepID);
            Packet.EncodeValue(data, _seqID, false);
            EncodeTail(data);
        }

        /// <summary>
        /// Any reordering of fields in Encode needs the same change here, or every later field is
        /// read from the wrong offset.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int dataLen = DecodeHead(data);
            dataLen += Packet.DecodeValue(data, dataLen, ref _devType);
            dataLen += Packet.DecodeValue(data, dataLen, ref _guid, false);

            dataLen += Packet.DecodeValue(data, dataLen, ref _chlID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _stepID);
            dataLen += Packet.DecodeValue(data, dataLen, ref _seqID, false);
            dataLen += DecodeTail(data, dataLen);

            return dataLen;
        }
    }
}
