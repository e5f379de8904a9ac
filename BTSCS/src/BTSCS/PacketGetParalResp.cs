/*
 * Response listing ParalUnitChl entries for a device type. After the head come the device-type
 * byte, a ushort entry count, then each entry as unit ID, channel ID and a UInt64 time, then the
 * tail. The nested class encodes and decodes one entry and reports how many bytes it consumed. The
 * outer Decode adds that number to its running position, so the next entry starts in the right
 * place.
 */
using Network;
using System;
using System.Collections.Generic;
namespace BTSCS
{
    public class PacketGetParalResp : PacketRespEx
    {
        public List<ParalUnitChl> ListParalChl
        {
            get { return _listParalChl; }
            set { _listParalChl = value; }
        }
        /// <summary>
        /// One entry; its three fields are always written and read in the same order, so Encode and
        /// Decode here must change together.
        /// </summary>
        public class ParalUnitChl
        {
            byte _unitID;
            byte _chlID;
            UInt64 _insertTime;
            public byte UnitID
            {
                get { return _unitID; }
                set { _unitID = value; }
            }
            public byte ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }
            public UInt64 InsetTime
            {
                get { return _insertTime; }
                set { _insertTime = value; }
            }
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _unitID);
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _insertTime, false);
            }

            /// <summary>
            /// 解析数据到结构体,返回真实解析的字节数
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iIndex = iPos;
                iIndex += Packet.DecodeValue(data, iIndex, ref _unitID);
                iIndex += Packet.DecodeValue(data, iIndex, ref _chlID);
                iIndex += Packet.DecodeValue(data, iIndex, ref _insertTime, false);
                // Returns the length consumed rather than the new position, because the caller
                // adds it to its own offset.
                return iIndex - iPos;
            }

        };

        List<ParalUnitChl> _listParalChl = new List<ParalUnitChl>();


        public PacketGetParalResp()
        {
            CmdEx = PacketCS.RESP_GET_PARAL;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The count is narrowed to ushort and written before the entries so Decode knows how
            // many to read; an empty list yields a count of 0 and no entries.
            ushort _count = (ushort)_listParalChl.Count;
            Packet.EncodeValue(data, _count, false);
            for (int i = 0; i < _count; i++)
            {
                _listParalChl[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            ushort _count = 0;
            iPos += Packet.DecodeValue(data, iPos, ref _count, false);
            for (int i = 0; i < _count; i++)
            {
                ParalUnitChl _paralUnitChl = new ParalUnitChl();
                iPos += _paralUnitChl.Decode(data, iPos);
                _listParalChl.Add(_paralUnitChl);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;

        }
    };
}
