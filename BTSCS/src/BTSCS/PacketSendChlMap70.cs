/*
 * Serializes a channel-map command and its response to and from byte buffers. PacketSendChlMap70
 * writes the base header, then the device type and guid, then a two-byte entry count, then each
 * ChlMap entry, and finally the tail. Decode reads the same fields in the same order, so a change
 * to one side must be mirrored in the other. Each ChlMap entry encodes and decodes its own four
 * byte-sized fields. The response carries only the device type and guid between head and tail.
 */
using System.Collections.Generic;
using Network;

namespace BTSCS
{
    public class PacketSendChlMap70 : PacketSendEx
    {
        /// <summary>
        /// One mapping entry. Its fields are always written and read in the fixed order: unit,
        /// channel, aux channel, real channel.
        /// </summary>
        public class ChlMap
        {
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _unitIDMap);
                Packet.EncodeValue(data, _chlIDMap);
                Packet.EncodeValue(data, _auxChlIDMap);
                Packet.EncodeValue(data, _realChlID);
            }

            /// <summary>
            /// Returns the number of bytes consumed, not the new position. Starting at iPos 20 and
            /// ending at 24 gives 4, which the caller adds to its own offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int pos = iPos;
                pos += Packet.DecodeValue(data, pos, ref _unitIDMap);
                pos += Packet.DecodeValue(data, pos, ref _chlIDMap);
                pos += Packet.DecodeValue(data, pos, ref _auxChlIDMap);
                pos += Packet.DecodeValue(data, pos, ref _realChlID);
                return pos - iPos;
            }

            #region vars
            byte _unitIDMap;
            byte _chlIDMap;
            byte _auxChlIDMap;
            byte _realChlID;

            public byte UnitIDMap { get { return _unitIDMap; } set { _unitIDMap = value; } }
            public byte ChlIDMap { get { return _chlIDMap; } set { _chlIDMap = value; } }
            public byte AuxChlIDMap { get { return _auxChlIDMap; } set { _auxChlIDMap = value; } }
            public byte RealChlID { get { return _realChlID; } set { _realChlID = value; } }
            #endregion
        }

        public PacketSendChlMap70()
        { CmdEx = (byte)PacketCS.CMD_SEND_CHLMAP70; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            // The count is written before the entries so the decoder knows how many ChlMap records
            // follow.
            ushort nCount = (ushort)_listMap.Count;
            Packet.EncodeValue(data, nCount, false);
            foreach (ChlMap chlmap in _listMap)
            {
                chlmap.Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            // iPos begins at the offset DecodeHead returns, and each DecodeValue result advances
            // it. The value returned is the offset just after the tail.
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            ushort nCount = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nCount, false);
            // Clearing first means that decoding into a reused packet replaces earlier entries
            // instead of appending to them.
            _listMap.Clear();
            for (int i = 0; i < nCount; i++)
            {
                ChlMap map = new ChlMap();
                iPos += map.Decode(data, iPos);
                _listMap.Add(map);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        List<ChlMap> _listMap = new List<ChlMap>();

        public List<ChlMap> ListMap
        {
            get { return _listMap; }
            set { _listMap = value; }
        }
        #endregion
    }

    // 通道映射响应
    public class PacketSendChlMap70Resp : PacketRespEx
    {
        public PacketSendChlMap70Resp()
        { CmdEx = PacketCS.RESP_SEND_CHLMAP70; }

        /// <summary>
        /// Only the device type and guid are echoed; the map list is not part of the response.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
