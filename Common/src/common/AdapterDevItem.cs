/*
 * Holds one device's server IP, device type, device ID and adapter type as a serializable record.
 * DevUid is a combined key computed from the type and ID rather than stored.
 */
using System;
using Common.Resource;

namespace Common
{
    [Serializable]
    public class AdapterDevItem
    {
        private string _svrIP = string.Empty;
        private DevType.type _devType;
        private ushort _devID;
        private DevType.AdapterTypes _adapterType;
        public string SvrIP { get => _svrIP; set => _svrIP = value; }
        public DevType.type DevTypee { get => _devType; set => _devType = value; }
        public ushort DevID { get => _devID; set => _devID = value; }
        /// <summary>
        /// No field backs DevUid. The getter packs DevTypee (cast to byte) and DevID through
        /// ValueValidate, and the setter splits a value back into DevTypee and DevID, so the key
        /// and its parts cannot drift apart.
        /// </summary>
        public UInt32 DevUid { get => ValueValidate.MakeDevUid((byte)DevTypee, DevID); set { DevTypee = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value); DevID = ValueValidate.GetDevIDFromDevUid(value); } }
        public DevType.AdapterTypes AdapterType { get => _adapterType; set => _adapterType = value; }

        public AdapterDevItem(string svrIP, DevType.type devType, ushort nDevID, DevType.AdapterTypes convertType)
        {
            _svrIP = svrIP;
            _devType = devType;
            _devID = nDevID;
            _adapterType = convertType;
        }

        public AdapterDevItem Clone()
        {
            return Serializer.CloneObject<AdapterDevItem>(this);
        }
    }
}
