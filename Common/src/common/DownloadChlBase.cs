/*
 * Identifies one device channel by device type, device number, unit and channel number, and
 * DownloadChl adds the IDs of the tests to download on that channel. DevUid has no field of its
 * own: its getter packs DevType and DevID through ValueValidate.MakeDevUid, and its setter splits
 * a value back into those two fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class DownloadChlBase
    {
        private DevType.type _devType;
        private ushort _devID;
        private byte _unitID;
        private int _chlID;
        // 设备分类
        public DevType.type DevType { get { return _devType; } set { _devType = value; } }
        // 设备编号
        public ushort DevID { get { return _devID; } set { _devID = value; } }
        // 设备通信UID
        public uint DevUid { get { return ValueValidate.MakeDevUid((byte)DevType, DevID); } set { DevType = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value); DevID = ValueValidate.GetDevIDFromDevUid(value); } }
        // 机器编号
        public byte UnitID { get { return _unitID; } set { _unitID = value; } }
        // 通道编号
        public int ChlID { get { return _chlID; } set { _chlID = value; } }
        public DownloadChlBase()
        {
        }
        /// <summary>
        /// Assigns the fields directly, so DevUid then follows from the given type and device
        /// number.
        /// </summary>
        public DownloadChlBase(DevType.type devType, ushort nDevID, byte nUnitID, int nChlID)
        {
            _devType = devType;
            _devID = nDevID;
            _unitID = nUnitID;
            _chlID = nChlID;
        }
        /// <summary>
        /// Gives type-device-unit-channel text; for example, DevID 5, UnitID 2 and ChlID 3 end the
        /// string with "-5-2-3".
        /// </summary>
        public override string ToString()
        {
            return $"{DevType}-{DevID}-{UnitID}-{ChlID}";
        }
    }

    [Serializable]
    public class DownloadChl : DownloadChlBase
    {
        /// <summary>
        /// Starts as an empty list so callers can add test IDs without creating one.
        /// </summary>
        private List<uint> _listTestID = new List<uint>();
        // 测试数据的ID
        public List<uint> ListTestID { get { return _listTestID; } set { _listTestID = value; } }

        public DownloadChl() : base()
        {
        }
        /// <summary>
        /// Repeats the base format exactly, so the test IDs never appear in the text.
        /// </summary>
        public override string ToString()
        {
            return $"{DevType}-{DevID}-{UnitID}-{ChlID}";
        }
    }
}
