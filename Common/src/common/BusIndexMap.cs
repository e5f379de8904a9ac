/*
 * Holds one device channel's address (server IP, device type and ID, unit, channel) together with
 * the CAN bus, message-channel and RS485 bus index lists mapped to it. Device type and ID can be
 * read or written together as a packed DevUid through ValueValidate. For "plus" device types, the
 * displayed unit and channel are derived from ChlID in groups of eight. Cloning uses
 * Serializer.CloneObject, and equality compares JSON text.
 */
using Newtonsoft.Json;
using static Common.DevType;

namespace Common
{
    [System.Serializable]
    public class BusIndexMap
    {
        private string _svrIP = string.Empty;
        public string SvrIP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }

        private type _devType;
        public type DevTypee
        {
            get { return _devType; }
            set { _devType = value; }
        }

        private ushort _devID;
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        /// <summary>
        /// Not stored: the getter packs the current type (as a byte) and ID, and the setter splits
        /// a uid and overwrites both fields.
        /// </summary>
        public uint DevUid
        {
            get
            {
                return ValueValidate.MakeDevUid((byte)DevTypee, DevID);
            }
            set
            {
                DevTypee = (type)ValueValidate.GetDevTypeFromDevUid(value);
                DevID = ValueValidate.GetDevIDFromDevUid(value);
            }
        }

        private byte _unitID;
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// For plus types the unit comes from ChlID in groups of eight, e.g. ChlID 10 gives
        /// (10-1)/8+1 = 2; otherwise the stored UnitID is returned unchanged.
        /// </summary>
        public int UnitIDDisplay
        {
            get
            {
                if (DevType.IsPlus(_devType))
                {
                    return (ChlID - 1) / 8 + 1;
                }
                else
                {
                    return UnitID;
                }
            }
        }

        private int _chlID;
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        /// <summary>
        /// Pairs with UnitIDDisplay: ChlID 10 gives (10-1)%8+1 = 2, so it shows as unit 2, channel
        /// 2, while ChlID 8 stays channel 8 of unit 1.
        /// </summary>
        public int ChlIDDisplay
        {
            get
            {
                if (DevType.IsPlus(_devType))
                {
                    return (ChlID - 1) % 8 + 1;
                }
                else
                {
                    return ChlID;
                }
            }
        }

        private System.Collections.Generic.List<byte> _listCanBusIndex = new System.Collections.Generic.List<byte>();
        public System.Collections.Generic.List<byte> ListCanBusIndex
        {
            get { return _listCanBusIndex; }
            set { _listCanBusIndex = value; }
        }

        private System.Collections.Generic.List<byte> _listMsgChl = new System.Collections.Generic.List<byte>();
        public System.Collections.Generic.List<byte> ListMsgChl
        {
            get { return _listMsgChl; }
            set { _listMsgChl = value; }
        }

        private System.Collections.Generic.List<byte> _listRs485BusIndex = new System.Collections.Generic.List<byte>();
        public System.Collections.Generic.List<byte> ListRs485BusIndex
        {
            get { return _listRs485BusIndex; }
            set { _listRs485BusIndex = value; }
        }

        public BusIndexMap Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Compares full JSON text, so every serialized property and the order of list items must
        /// match; a null argument serializes to "null" and yields false.
        /// </summary>
        public bool Equals(BusIndexMap obj)
        {
            string str = JsonConvert.SerializeObject(obj);
            return JsonConvert.SerializeObject(this).Equals(str);
        }

        /// <summary>
        /// Only the CAN and RS485 lists count, and ListMsgChl is ignored; a null list is treated as
        /// empty.
        /// </summary>
        public bool HasMap()
        {
            if (_listCanBusIndex != null && _listCanBusIndex.Count > 0)
            {
                return true;
            }
            if (_listRs485BusIndex != null && _listRs485BusIndex.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the display values, so plus devices show the derived unit and channel rather than
        /// the stored ones.
        /// </summary>
        public string DevUid_Unit_ChlID_ToString()
        {
            return string.Format("{0}-{1}-{2}", DevUid, UnitIDDisplay, ChlIDDisplay);
        }

        public string DevID_Unit_ChlID_ToString()
        {
            return string.Format("{0}-{1}-{2}", DevID, UnitIDDisplay, ChlIDDisplay);
        }
    }
}
