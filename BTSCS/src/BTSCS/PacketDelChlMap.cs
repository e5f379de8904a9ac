/*
 * Builds and parses command 0x6b: a device type, a guid and a list of channel mapping records.
 * Encode writes the shared head, those fields, a 16-bit record count, each ChlMap in list order
 * and then the tail. Decode walks the same layout with a running offset, adding each DecodeValue
 * return value to it, so the two methods must keep the same field order.
 */
using System.Collections.Generic;

namespace BTSCS
{
    // 0x6b
    public class PacketDelChlMap : Network.PacketSendEx
    {
        #region 声明变量

        /// <summary>
        /// The setter stores the caller's list reference, so later changes to that list show up in
        /// what Encode sends.
        /// </summary>
        private List<ChlMap> _listChlMap = new List<ChlMap>();
        public List<ChlMap> ListChlMap
        {
            get { return _listChlMap; }
            set { _listChlMap = value; }
        }

        /// <summary>
        /// One mapping record of four byte fields, written and read in the order unit, channel,
        /// auxiliary channel, real channel.
        /// </summary>
        public class ChlMap
        {
            private byte _unitIDMap;
            public byte UnitIDMap
            {
                get { return _unitIDMap; }
                set { _unitIDMap = value; }
            }
            private byte _chlIDMap;
            public byte ChlIDMap
            {
                get { return _chlIDMap; }
                set { _chlIDMap = value; }
            }
            private byte _auxChlIDMap;
            public byte AuxChlIDMap
            {
                get { return _auxChlIDMap; }
                set { _auxChlIDMap = value; }
            }
            private byte _realChlID;
            public byte RealChlID
            {
                get { return _realChlID; }
                set { _realChlID = value; }
            }
            public void Encode(List<byte> data)
            {
                Network.Packet.EncodeValue(data, _unitIDMap);
                Network.Packet.EncodeValue(data, _chlIDMap);
                Network.Packet.EncodeValue(data, _auxChlIDMap);
                Network.Packet.EncodeValue(data, _realChlID);
            }
            /// <summary>
            /// Returns how far it moved past iPos, not the new position, so the caller adds the
            /// result to its own offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iNextPos = iPos;
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _unitIDMap);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _chlIDMap);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _auxChlIDMap);
                iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _realChlID);
                return iNextPos - iPos;
            }
        } 

        #endregion

        public PacketDelChlMap()
        {
            CmdEx = 0x6b;
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Network.Packet.EncodeValue(data, _devType);
            Network.Packet.EncodeValue(data, _guid, false);
            // The count is cast to ushort, so 65537 entries become 1, and the loop then sends only
            // one record, which keeps count and records in step.
            ushort i = (ushort)_listChlMap.Count;
            Network.Packet.EncodeValue(data, i, false);
            for (var j = 0; j < i; j ++)
            {
                _listChlMap[j].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iNextPos = base.DecodeHead(data);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _devType);
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref _guid, false);
            ushort iListNum = 0;
            iNextPos += Network.Packet.DecodeValue(data, iNextPos, ref iListNum, false);
            // Decoded records are appended, so any records already in the list stay ahead of the
            // new ones.
            for (var i = 0; i < iListNum; i ++)
            {
                ChlMap chlMap = new ChlMap();
                iNextPos += chlMap.Decode(data, iNextPos);
                _listChlMap.Add(chlMap);
            }      
            iNextPos += DecodeTail(data, iNextPos);
            return iNextPos;
        }
    }
}
