using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 外接设备 (温箱、水浴箱、加压箱、温度模式、测高仪) 的类型
    /// </summary>
    public class OtherDev
    {
        /// <summary>
        /// 协议中 0 为温箱
        /// </summary>
        public enum type
        {
            none = 0, water = 1, Preesure = 2, WorkMode = 3, HeightGauge = 4, TempPress = 5,
            TempBox = none, Channel = none, enThermosbox = none, WaterBox = water, enWater = water, enPressure = Preesure,
            enTempMode = WorkMode, enHightGuage = HeightGauge,
        }
        /// <summary>
        /// 外接设备控制命令
        /// </summary>
        public enum ctrlType
        {
        }
    }

    /// <summary>
    /// 一个通道映射到的温箱 (或外接设备) 位置
    /// </summary>
    [Serializable]
    public class TempBoxMapItem
    {
        public DevType.type DevType { get; set; }
        public ushort DevID { get; set; }
        public int UnitID { get; set; }
        public int ChlID { get; set; }
        public int ThermostatID { get; set; }
        public int FloorID { get; set; }
        public OtherDev.type OtherDevType { get; set; }
        /// <summary>
        /// 温箱和层: 映射到同一温箱同一层的通道 Key 相同
        /// </summary>
        public long Key
        {
            get { return ((long)ThermostatID << 32) | (uint)FloorID; }
        }
        public override string ToString()
        {
            return string.Format("{0}-{1}", UnitID, ChlID);
        }
    }

    /// <summary>
    /// 设备的温箱映射: 单元号+通道号 → 映射位置
    /// </summary>
    [Serializable]
    public class TempBoxMap
    {
        public enum Action
        {
            set = 1, setMap = set, enManual = set,
        }

        public Dictionary<uint, TempBoxMapItem> DicMap { get; set; } = new Dictionary<uint, TempBoxMapItem>();

        public void AddMap(TempBoxMapItem item)
        {
            DicMap[ValueValidate.MakeUnitChl((uint)item.UnitID, (uint)item.ChlID)] = item;
        }

        /// <summary>
        /// 删除映射到该温箱该层的全部通道
        /// </summary>
        public void DelMap(int nThermostatID, int nFloorID)
        {
            foreach (uint key in DicMap.Where(p => p.Value.ThermostatID == nThermostatID && p.Value.FloorID == nFloorID).Select(p => p.Key).ToList())
            {
                DicMap.Remove(key);
            }
        }

        /// <summary>
        /// 没有映射时返回 null
        /// </summary>
        public TempBoxMapItem LookForChl(int nUnitID, int nChlID)
        {
            TempBoxMapItem item;
            DicMap.TryGetValue(ValueValidate.MakeUnitChl((uint)nUnitID, (uint)nChlID), out item);
            return item;
        }
    }
}
