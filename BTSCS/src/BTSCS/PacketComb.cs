/*
 * Defines the request and reply messages for combined-recording maps, device ID lists and a
 * channel map table, plus the fixed-size entry types they carry. Every class here that overrides
 * Encode writes a head, the packet's device type, its own fields, then a tail. The matching Decode
 * reads the same fields in the same order, adding each helper's returned byte count to a running
 * offset. CombMap entries are eight bytes each, and the set, get reply and delete messages share
 * one layout: an int count followed by the entries. The get request and the all-device reply
 * instead carry a one-byte count of single-byte device IDs. Most decoders clear their list first,
 * but PacketGetAllCombDevResp and PacketSetChlMapDb append to it.
 */
using System.Collections.Generic;
using Network;
using GARRAVEX;

namespace BTSCS
{
    #region SetCombMap
    /// <summary>
    /// One mapping from a combined-recording channel to a real device channel, eight bytes on the
    /// wire.
    /// </summary>
    public class CombMap
    {
        /// <summary>
        /// First byte of each entry; this is the entry's own field, separate from the device type
        /// the enclosing packet writes before the count.
        /// </summary>
        private byte _devType;
        /// <summary>
        /// The three comb bytes fill entry positions two to four.
        /// </summary>
        private byte _combDevID;
        private byte _combUnitID;
        private byte _combChlID;
        /// <summary>
        /// The three real bytes follow in positions five to seven, just before the map flag.
        /// </summary>
        private byte _realDevID;
        private byte _realUnitID;
        private byte _realChlID;
        /// <summary>
        /// Always sent as the last byte; Decode overwrites it.
        /// </summary>
        private byte _mapFlag = 2;

        public byte DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        public byte CombDevID
        {
            get { return _combDevID; }
            set { _combDevID = value; }
        }

        public byte CombUnitID
        {
            get { return _combUnitID; }
            set { _combUnitID = value; }
        }

        public byte CombChlID
        {
            get { return _combChlID; }
            set { _combChlID = value; }
        }

        public byte RealDevID
        {
            get { return _realDevID; }
            set { _realDevID = value; }
        }

        public byte RealUnitID
        {
            get { return _realUnitID; }
            set { _realUnitID = value; }
        }

        public byte RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }

        /// <summary>
        /// The copy omits the map flag, which stays at the default of 2 rather than the source's
        /// value.
        /// </summary>
        public CombMap Clone()
        {
            // Every field is a byte, so the copy shares no state with the source. Encoding the
            // copy writes 2 as its last byte, even if the source decoded some other flag value.
            return new CombMap()
            {
                DevType = this.DevType,
                CombDevID = this.CombDevID,
                CombUnitID = this.CombUnitID,
                CombChlID = this.CombChlID,
                RealDevID = this.RealDevID,
                RealUnitID = this.RealUnitID,
                RealChlID = this.RealChlID
            };
        }

        /// <summary>
        /// Writes exactly eight single bytes with no length prefix, so only the count written by
        /// the enclosing packet marks where the entries end. For example, type 1, comb 5/0/3 and
        /// real 9/1/7 with the default flag come out as 01 05 00 03 09 01 07 02.
        /// </summary>
        public void Encode(List<byte> data)
        {
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _combDevID);
            Packet.EncodeValue(data, _combUnitID);
            Packet.EncodeValue(data, _combChlID);
            Packet.EncodeValue(data, _realDevID);
            Packet.EncodeValue(data, _realUnitID);
            Packet.EncodeValue(data, _realChlID);
            Packet.EncodeValue(data, _mapFlag);
        }

        /// <summary>
        /// Reads the eight bytes at iPos in the same order Encode writes them, overwriting every
        /// field including the map flag.
        /// </summary>
        public int Decode(byte[] data, int iPos)
        {
            int i = iPos;
            i += Packet.DecodeValue(data, i, ref _devType);
            i += Packet.DecodeValue(data, i, ref _combDevID);
            i += Packet.DecodeValue(data, i, ref _combUnitID);
            i += Packet.DecodeValue(data, i, ref _combChlID);
            i += Packet.DecodeValue(data, i, ref _realDevID);
            i += Packet.DecodeValue(data, i, ref _realUnitID);
            i += Packet.DecodeValue(data, i, ref _realChlID);
            i += Packet.DecodeValue(data, i, ref _mapFlag);
            // Returns the number of bytes consumed, not the end offset, so callers can add it
            // directly to their own running position.
            return i - iPos;
        }

    }

    /// <summary>
    /// 设置组合录像对应表
    /// </summary>
    public class PacketSetCombMap : PacketSendEx
    {
        /// <summary>
        /// The setter stores the caller's list reference rather than a copy, so later changes to
        /// that list alter what Encode sends.
        /// </summary>
        private List<CombMap> _listCombMap = new List<CombMap>();
        public List<CombMap> ListCombMap
        {
            get { return _listCombMap; }
            set { _listCombMap = value; }
        }

        public PacketSetCombMap()
        {
            CmdEx = PacketCS.CMD_SET_COMBMAP;
        }

        /// <summary>
        /// The count is written as an int, not a byte or ushort as in other packets here, so its
        /// width must match Decode.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            // The head must come first and the tail last, because Decode reads the head from
            // offset zero and the tail only after the last entry.
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The count goes out as an int with the false flag; Decode reads it back with the same
            // flag, and the two must stay paired.
            Packet.EncodeValue(data, _listCombMap.Count, false);
            // With three maps in the list, the loop adds 24 entry bytes after the count.
            foreach (CombMap info in _listCombMap)
            {
                info.Encode(data);
            }
            EncodeTail(data);
        }

        /// <summary>
        /// Clears the list before filling it, so decoding into a reused instance does not duplicate
        /// entries.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            // The count is a signed int from the wire. A zero or negative value skips the loop,
            // leaving the list empty after the clear.
            int num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            // The clear comes after the count is read and before any entry is added, so the list
            // ends up holding only this packet's maps.
            _listCombMap.Clear();
            for (int i = 0; i < num; i++)
            {
                CombMap info = new CombMap();
                iPos += info.Decode(data, iPos);
                _listCombMap.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            // The returned value is the offset just past the tail, measured from the start of
            // data.
            return iPos;
        }
    }

    /// <summary>
    /// 设置组合录像对应表返回
    /// </summary>
    public class PacketSetCombMapResp : PacketRespEx
    {
        public PacketSetCombMapResp()
        {
            CmdEx = PacketCS.RESP_SET_COMBMAP;
        }

        /// <summary>
        /// The body is only the device type.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            // Only the head, the device type and the tail are written, so a reply carries no list
            // or result fields of its own.
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
    #endregion

    #region GetCombMap
    /// <summary>
    /// 获取组合录像对应表
    /// </summary>
    public class PacketGetCombMap : PacketSendEx
    {
        /// <summary>
        /// Fixed at 2 and sent before the device list; nothing here changes it except Decode.
        /// </summary>
        private byte _devMode = 2;
        /// <summary>
        /// The device IDs are single bytes, written one after another after the count.
        /// </summary>
        private List<byte> _listDevID = new List<byte>();
        public List<byte> ListDevID
        {
            get { return _listDevID; }
            set { _listDevID = value; }
        }

        public PacketGetCombMap()
        {
            CmdEx = PacketCS.CMD_GET_COMBMAP;
        }

        /// <summary>
        /// The device ID count is one byte, so more than 255 IDs wrap on the cast while all IDs are
        /// still written.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The mode byte sits between the device type and the count. Because Decode overwrites
            // it, a decoded instance re-encodes whatever mode it received.
            Packet.EncodeValue(data, _devMode);
            // For example, 300 IDs give a count byte of 44 (300 minus 256), but all 300 ID bytes
            // follow it.
            Packet.EncodeValue(data, (byte)_listDevID.Count);
            foreach (byte info in _listDevID)
            {
                Packet.EncodeValue(data, info);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _devMode);
            // A byte count limits this loop to at most 255 IDs per packet.
            byte num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num);
            byte value = 0;
            // Clearing before the loop means a reused instance holds only the IDs from the latest
            // packet.
            _listDevID.Clear();
            for (int i = 0; i < num; i++)
            {
                // The same local is reused on each pass; since byte is a value type, each Add
                // stores its own copy.
                iPos += Packet.DecodeValue(data, iPos, ref value);
                _listDevID.Add(value);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 获取组合录像对应表回应
    /// </summary>
    public class PacketGetCombMapResp : PacketRespEx
    {
        /// <summary>
        /// Written between the device type and the int count, in the same place the request puts
        /// it.
        /// </summary>
        private byte _devMode = 2;
        /// <summary>
        /// The reply list holds eight-byte entries, read back with the same CombMap code the set
        /// request uses.
        /// </summary>
        private List<CombMap> _listCombMap = new List<CombMap>();
        public List<CombMap> ListCombMap
        {
            get { return _listCombMap; }
            set { _listCombMap = value; }
        }

        public PacketGetCombMapResp()
        {
            CmdEx = PacketCS.RESP_GET_COMBMAP;
        }

        /// <summary>
        /// Layout: device type, mode byte, int count, then eight-byte CombMap entries.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _devMode);
            // This uses the same int count with the false flag as PacketSetCombMap, after the mode
            // byte.
            Packet.EncodeValue(data, _listCombMap.Count, false);
            foreach (CombMap info in _listCombMap)
            {
                info.Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            // The mode must be read before the count to follow Encode's order; skipping it would
            // shift every later field by one byte.
            iPos += Packet.DecodeValue(data, iPos, ref _devMode);
            int num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            // Like the set request, this clears the list first, so a reused reply does not pile up
            // maps.
            _listCombMap.Clear();
            for (int i = 0; i < num; i++)
            {
                CombMap info = new CombMap();
                iPos += info.Decode(data, iPos);
                _listCombMap.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
    #endregion

    #region DelCombMap
    /// <summary>
    /// 删除组合录像对应表
    /// </summary>
    public class PacketDelCombMap : PacketSendEx
    {
        /// <summary>
        /// Deletion identifies entries by the full eight-byte CombMap, map flag included.
        /// </summary>
        private List<CombMap> _listCombMap = new List<CombMap>();
        public List<CombMap> ListCombMap
        {
            get { return _listCombMap; }
            set { _listCombMap = value; }
        }

        public PacketDelCombMap()
        {
            CmdEx = PacketCS.CMD_DEL_COMBMAP;
        }

        /// <summary>
        /// Sends full CombMap entries in the same layout as the set request.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _listCombMap.Count, false);
            foreach (CombMap info in _listCombMap)
            {
                info.Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            int num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            // This clears before filling the list, matching the set and get-reply decoders.
            _listCombMap.Clear();
            for (int i = 0; i < num; i++)
            {
                CombMap info = new CombMap();
                iPos += info.Decode(data, iPos);
                _listCombMap.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 删除组合录像对应表回应
    /// </summary>
    public class PacketDelCombMapResp : PacketRespEx
    {
        public PacketDelCombMapResp()
        {
            CmdEx = PacketCS.RESP_DEL_COMBMAP;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            // The reply carries only the device type between the head and the tail.
            Packet.EncodeValue(data, _devType);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
    #endregion

    #region GetAllCombDev
    /// <summary>
    /// 获取所有组合录像设备它的设备ID
    /// </summary>
    public class PacketGetAllCombDev : PacketSendEx
    {
        public PacketGetAllCombDev()
        {
            CmdEx = PacketCS.CMD_GET_ALL_COMB_DEV;
        }

        /// <summary>
        /// A request with only the device type; the reply lists device IDs.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            // The request carries only the device type; the IDs come back in
            // PacketGetAllCombDevResp.
            Packet.EncodeValue(data, _devType);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 获取所有组合录像设备它的设备ID回应
    /// </summary>
    public class PacketGetAllCombDevResp : PacketRespEx
    {
        /// <summary>
        /// The setter shares the caller's list, and Decode adds to whatever list is currently
        /// assigned.
        /// </summary>
        private List<byte> _listDevID = new List<byte>();
        public List<byte> ListDevID
        {
            get { return _listDevID; }
            set { _listDevID = value; }
        }
        public PacketGetAllCombDevResp()
        {
            CmdEx = PacketCS.RESP_GET_ALL_COMB_DEV;
        }

        /// <summary>
        /// Writes a one-byte count, but the loop writes every ID, so more than 255 IDs wrap the
        /// count while all IDs are still written.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // For example, 256 IDs write a count byte of 0. The matching Decode then reads no IDs
            // and begins DecodeTail where the ID bytes start.
            Packet.EncodeValue(data, (byte)_listDevID.Count);
            foreach (byte info in _listDevID)
            {
                Packet.EncodeValue(data, info);
            }
            EncodeTail(data);
        }

        /// <summary>
        /// Unlike PacketGetCombMap, this decoder does not clear the list first, so it appends to
        /// earlier contents.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            byte num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num);
            byte value = 0;
            // The list is not cleared here, so the caller must supply a fresh or emptied instance
            // to see only this packet's IDs.
            for (int i = 0; i < num; i++)
            {
                iPos += Packet.DecodeValue(data, iPos, ref value);
                _listDevID.Add(value);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
    #endregion

    #region SetChlMap
    /// <summary>
    /// 配置表设置表格，UnitID从00开始
    /// </summary>
    public class PacketSetChlMapDb : PacketSendEx
    {
        /// <summary>
        /// Entries are four bytes each, unlike the eight-byte CombMap, and they are counted with a
        /// ushort.
        /// </summary>
        private List<ChlMap> _listChlMap = new List<ChlMap>();

        public List<ChlMap> ListChlMap
        {
            get { return _listChlMap; }
            set { _listChlMap = value; }
        }

        public PacketSetChlMapDb()
        {
            CmdEx = PacketCS.CMD_SET_CHLMAP_DB;
        }

        /// <summary>
        /// The count is a ushort; each ChlMap entry is four bytes.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // For example, 70000 entries cast to a count of 4464 (70000 minus 65536).
            ushort num = (ushort)_listChlMap.Count;
            Packet.EncodeValue(data, num, false);
            // The loop runs to the cast count, not to the list's Count, so the entries written
            // always match the count in front of them.
            for (int i = 0; i < num; i++)
            {
                _listChlMap[i].Encode(data);
            }
            EncodeTail(data);
        }

        /// <summary>
        /// Appends to ListChlMap without clearing it first.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            ushort num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            for (int i = 0; i < num; i++)
            {
                // A new ChlMap is made for each entry, so the objects added to the list are never
                // shared.
                ChlMap info = new ChlMap();
                iPos += info.Decode(data, iPos);
                ListChlMap.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        /// <summary>
        /// One channel mapping entry: unit, channel, auxiliary channel and real channel bytes, in
        /// that order.
        /// </summary>
        public class ChlMap
        {
            /// <summary>
            /// These fields are declared in the same order Encode and Decode read and write them.
            /// </summary>
            private byte _unitIDMap;
            private byte _chlIDMap;
            private byte _auxChlIDMap;
            private byte _realChlID;

            public byte UnitIDMap
            {
                get { return _unitIDMap; }
                set { _unitIDMap = value; }
            }

            public byte ChlIDMap
            {
                get { return _chlIDMap; }
                set { _chlIDMap = value; }
            }

            public byte AuxChlIDMap
            {
                get { return _auxChlIDMap; }
                set { _auxChlIDMap = value; }
            }

            public byte RealChlID
            {
                get { return _realChlID; }
                set { _realChlID = value; }
            }

            /// <summary>
            /// Writes four bytes with no prefix; the enclosing packet's ushort count decides how
            /// many entries are read back.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _unitIDMap);
                Packet.EncodeValue(data, _chlIDMap);
                Packet.EncodeValue(data, _auxChlIDMap);
                Packet.EncodeValue(data, _realChlID);
            }

            /// <summary>
            /// Returns the bytes consumed, not the end position, matching CombMap.Decode so both
            /// list loops step through entries the same way.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int i = iPos;
                i += Packet.DecodeValue(data, i, ref _unitIDMap);
                i += Packet.DecodeValue(data, i, ref _chlIDMap);
                i += Packet.DecodeValue(data, i, ref _auxChlIDMap);
                i += Packet.DecodeValue(data, i, ref _realChlID);
                return i - iPos;
            }
        }
    }

    /// <summary>
    /// 配置表设置表格返回
    /// </summary>
    public class PacketSetChlMapDbResp : PacketRespClientEmpty
    {
        /// <summary>
        /// The reply adds nothing beyond its command code; the empty base class handles encoding.
        /// </summary>
        public PacketSetChlMapDbResp()
        {
            CmdEx = PacketCS.RESP_SET_CHLMAP_DB;
        }
    }
    #endregion
}
