/*
 * Request naming channels by unit ID and a UInt64 channel value; the body is the device type, a
 * one-byte count and that many (unit, channel) pairs.
 */
using System;
using System.Collections.Generic;
using Network;
namespace BTSCS
{
    public class PacketLight : PacketSendEx
    {
        List<Tuple<byte, UInt64>> _listChls = new List<Tuple<byte, UInt64>>();
        /// <summary>
        /// 第一个Key是单元ID,第二个Key是通道ID
        /// </summary>
        public List<Tuple<byte, UInt64>> ListChls
        {
            get { return _listChls; }
            set { _listChls = value; }
        }

        public PacketLight()
        {
            CmdEx = PacketCS.CMD_LIGHT;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The count is a single byte, and Decode reads exactly that many pairs; with an empty
            // list only the zero count is written.
            byte _count = (byte)_listChls.Count;
            Packet.EncodeValue(data, _count);
            for (int i = 0; i < _count; i++)
            {
                Packet.EncodeValue(data, _listChls[i].Item1);
                // Item2 goes out with the same false flag that Decode passes when reading the
                // UInt64 back, so both sides agree on its layout.
                Packet.EncodeValue(data, _listChls[i].Item2, false);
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
            // Clearing first means a decoded packet holds only the pairs from this buffer, even if
            // the object is reused.
            _listChls.Clear();
            for (int i = 0; i < _count; i++)
            {
                byte _unitID = 0;
                UInt64 _chlID = 0;
                iPos += Packet.DecodeValue(data, iPos, ref _unitID);
                iPos += Packet.DecodeValue(data, iPos, ref _chlID, false);
                _listChls.Add(new Tuple<byte, ulong>(_unitID, _chlID));
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
