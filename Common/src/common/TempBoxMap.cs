using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 外接设备类型: 0 温箱, 1 水浴箱, 2 气压, 3 温度模式, 4 测高仪. The device and the protocol give the
    /// same kinds under the "en" names too.
    /// </summary>
    public class OtherDev
    {
        public enum type
        {
            none = 0,               //温箱
            TempBox = none,
            Channel = none,         //通道映射的温箱
            enThermosbox = none,
            water = 1,              //水浴箱
            WaterBox = water,
            enWater = water,
            TempPress = water,      //温压: sent in the water box's shape (one device, its channels)
            Preesure = 2,           //气压
            enPressure = Preesure,
            WorkMode = 3,           //温度模式
            enTempMode = WorkMode,
            HeightGauge = 4,        //测高仪
            enHightGuage = HeightGauge,
        }

        /// <summary>外接设备控制命令 (sent as its number)</summary>
        public enum ctrlType
        {
        }
    }

    /// <summary>
    /// 通道与温箱(层)的映射
    /// </summary>
    [Serializable]
    public class TempBoxMapItem
    {
        public DevType.type DevType { get; set; }
        public ushort DevID { get; set; }
        public int UnitID { get; set; }
        public int ChlID { get; set; }
        public int ThermostatID { get; set; }   //温箱号
        public int FloorID { get; set; }        //温箱层号
        public OtherDev.type OtherDevType { get; set; }

        /// <summary>
        /// 温箱和层: the items of one box floor share it.
        /// </summary>
        public uint Key
        {
            get { return ValueValidate.MakeUint32((ushort)FloorID, (ushort)ThermostatID); }
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", UnitID, ChlID);
        }
    }

    /// <summary>
    /// 设备的温箱映射, by box floor (TempBoxMapItem.Key)
    /// </summary>
    [Serializable]
    public class TempBoxMap
    {
        /// <summary>
        /// 映射命令类型: one setting spelled three ways by its callers.
        /// </summary>
        public enum Action
        {
            set = 0,
            setMap = set,
            enManual = set,
        }

        private Dictionary<uint, List<TempBoxMapItem>> _dicMap = new Dictionary<uint, List<TempBoxMapItem>>();
        public Dictionary<uint, List<TempBoxMapItem>> DicMap
        {
            get { return _dicMap; }
            set { _dicMap = value; }
        }

        public void AddMap(TempBoxMapItem item)
        {
            if (!_dicMap.ContainsKey(item.Key))
            {
                _dicMap[item.Key] = new List<TempBoxMapItem>();
            }
            _dicMap[item.Key].Add(item);
        }

        public void DelMap(int nThermostatID, int nFloorID)
        {
            _dicMap.Remove(ValueValidate.MakeUint32((ushort)nFloorID, (ushort)nThermostatID));
        }

        /// <summary>
        /// 通道所在的温箱映射, null when the channel has none
        /// </summary>
        public TempBoxMapItem LookForChl(int nUnitID, int nChlID)
        {
            return _dicMap.Values.SelectMany(list => list).FirstOrDefault(item => item.UnitID == nUnitID && item.ChlID == nChlID);
        }
    }
}
