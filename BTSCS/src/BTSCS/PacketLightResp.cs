/*
 * Response listing unit IDs that reported an error; the body is the device type, a one-byte count
 * and the IDs, one byte each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
namespace BTSCS
{
    public class PacketLightResp : PacketRespEx
    {
        List<byte> _listErrUnitID = new List<byte>();

        public List<byte> ListErrUnitID
        {
            get { return _listErrUnitID; }
            set { _listErrUnitID = value; }
        }

        public PacketLightResp()
        {
            CmdEx = PacketCS.RESP_LIGHT;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            byte _count = (byte)_listErrUnitID.Count;
            // Caps the written list at 8 IDs: with 10 entries the count becomes 8 and only the
            // first 8 are sent, while the rest are dropped.
            _count = Math.Min(_count, (byte)8);
            Packet.EncodeValue(data, _count);
            for (int i = 0; i < _count; i++)
            {
                Packet.EncodeValue(data, _listErrUnitID[i]);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            byte _count = 0;
            iPos += Packet.DecodeValue(data, iPos, ref _count);
            // Decode takes the count as given and applies no cap, reading however many IDs the
            // sender declared.
            for (int i = 0; i < _count; i++)
            {
                byte _unitID = 0;
                iPos += Packet.DecodeValue(data, iPos, ref _unitID);
                _listErrUnitID.Add(_unitID);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
