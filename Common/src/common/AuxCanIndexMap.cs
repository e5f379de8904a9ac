/*
 * Holds the CAN index mapping for one auxiliary channel, identified by server IP, device type,
 * device ID, unit and channel, together with lists of sampling and bus indexes. DevUid packs and
 * unpacks the type and ID through ValueValidate, and the Display properties regroup Plus channel
 * numbers into blocks of eight. Copies come from Serializer.CloneObject, and equality compares the
 * JSON form of both objects, so every public readable property, computed ones included, affects
 * the result.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Common
{
    [Serializable]
    public class AuxCanIndexMap
    {
        private string _svrIP = string.Empty;
        private DevType.type _devType;
        private ushort _devID;
        private byte _unitID;
        private int _chlID;
        /// <summary>
        /// Each tuple pairs an int with a list of ints; while this list is null or empty, HasMap
        /// reports that no mapping exists.
        /// </summary>
        private List<Tuple<int, List<int>>> _listCanSamplingIndex = new List<Tuple<int, List<int>>>();
        private List<int> _listCanBusIndex = new List<int>();
        # region   属性
        public string SvrIP
        {
            set { _svrIP = value; }
            get { return _svrIP; }
        }
        public DevType.type DevTypee
        {
            set { _devType = value; }
            get { return _devType; }
        }
        public ushort DevID
        {
            set { _devID = value; }
            get { return _devID; }
        }
        /// <summary>
        /// The getter builds a combined key from the device type byte and DevID. The setter splits
        /// a key back into DevTypee and DevID, so the three always agree.
        /// </summary>
        public uint DevUid
        {
            get { return ValueValidate.MakeDevUid((byte)DevTypee, DevID); }
            set
            {
                DevTypee = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value);
                DevID = ValueValidate.GetDevIDFromDevUid(value);
            }
        }
        public byte UnitID
        {
            set { _unitID = value; }
            get { return _unitID; }
        }
        // 设备UnitID显示时的值，非Plus时返回UnitID，Plus时返回整合后的值
        public int UnitIDDisplay
        {
            get
            {
                // Plus devices number channels across the whole device, so the unit is derived
                // from the channel: ChlID 1 to 8 gives unit 1, and ChlID 11 gives (10)/8+1 = 2.
                if (DevType.IsPlus(_devType)) {
                    return (ChlID - 1) / 8 + 1;
                }
                else {
                    return UnitID;
                }
            }
        }
        public int ChlID
        {
            set { _chlID = value; }
            get { return _chlID; }
        }
        // 设备ChlID显示时的值，非Plus时返回ChlID，Plus时返回整合后的值
        public int ChlIDDisplay
        {
            get
            {
                if (DevType.IsPlus(_devType)) {
                    // This is the position within the block of eight: ChlID 11 gives (10)%8+1 = 3,
                    // and ChlID 8 gives 8.
                    return (ChlID - 1) % 8 + 1;
                }
                else {
                    return ChlID;
                }
            }
        }
        public List<Tuple<int, List<int>>> ListCanSamplingIndex
        {
            set { _listCanSamplingIndex = value; }
            get { return _listCanSamplingIndex; }
        }
        public List<int> ListCanBusIndex {
            set { _listCanBusIndex = value; }
            get { return _listCanBusIndex; }
        }
        #endregion
        public AuxCanIndexMap Clone()
        {
            return Serializer.CloneObject(this);
        }
        /// <summary>
        /// Both objects are serialized to JSON strings and the strings are compared, so equal
        /// values count as equal even for different instances. A null argument serializes to "null"
        /// and never matches.
        /// </summary>
        public bool Equals(AuxCanIndexMap obj)
        {
            string tmpOldStr = JsonConvert.SerializeObject(obj);
            return JsonConvert.SerializeObject(this).Equals(tmpOldStr);
        }
        public String DevUid_Unit_ChlID_ToString()
        {
            // Uses the raw DevUid, UnitID and ChlID values and does not regroup Plus channels.
            return String.Format("{0}-{1}-{2}", DevUid, UnitID, ChlID);
        }
        public String DevID_Unit_ChlID_ToString()
        {
            // Uses the display values, so a Plus device with DevID 5 and ChlID 11 gives "5-2-3".
            return String.Format("{0}-{1}-{2}", DevID, UnitIDDisplay, ChlIDDisplay);
        }
        /// <summary>
        /// Only the sampling index list is checked; the bus index list plays no part.
        /// </summary>
        public bool HasMap() {
            if (_listCanSamplingIndex == null || _listCanSamplingIndex.Count <= 0) {
                return false;
            }
            return true;
        }
    }
}
