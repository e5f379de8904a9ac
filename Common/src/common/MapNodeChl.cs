/*
 * Describes one physical channel in the mapping view: its channel type and zero-based id, the
 * device type, and the user-unit channels it is mapped to. A normal node is built from a channel
 * type and id. The four-argument constructor builds a combined-device node that keeps the source
 * device, unit and channel and packs them into one id through SupperMapToRealChlID. ToString,
 * RealChlIDStr and ChlTypeStr turn these values into display text, and IsMaped reports whether any
 * mapping is recorded.
 */
using System;
using System.Collections.Generic;
namespace Common
{
    /// <summary>
    /// 主辅通道，SVT2.5上，一个物理主通道下可能带有电流辅通道电压辅通道，这边将其定义为主辅通道
    /// </summary>
    public class MapNodeChl
    {
        /// <summary>
        /// Set only by the constructors; there is no setter.
        /// </summary>
        private ChlType.type _channelType = ChlType.type.main;  //主通道、辅通道
        private DevType.type _devType;          //设备类型，设备类型不同所对应的通道也不同
        private uint _realChlID;    //真正的通道号（主通道ID）
        /// <summary>
        /// Set to 1 by the two-argument constructor. ChlTypeStr appends it to the type name for
        /// types above 101.
        /// </summary>
        private int _typeID;        //模块上同名通道组

        public uint MapMainUnit { get; set; }             //主通道映射到的工装单元
        public byte AuxmapUnitID { get; set; }            //主通道映射到的辅助通道单元

        /// <summary>
        /// 超级拓扑映射通道类型为组合设备类型
        /// </summary>
        private bool _isSupperMap;
        private DevType.type _supperMapRealDevType; //实际的设备类型
        private uint _supperMapRealDevID;           //组合设备状态下，超级拓扑映射下的通道原始ID 
        private uint _supperMapRealUnitID;          //组合设备状态下，超级拓扑映射下的通道原始单元
        private uint _supperMapRealChlID;           //组合设备状态下，超级拓扑映射下的通道原始通道ID

        private List<MapChlPanelBase> _listMapChl = new List<MapChlPanelBase>();       //一个主通道可以映射到多个用户单元通道
        private MapChlPanelBase _mapChl = null;   //对应的映射图上的主通道
        private bool _isMapedInOtherCombDev = false; //该通道没有映射，但是已经映射到别的组合设备了

        //设备类型，主通道号，辅通道名（辅通道类型，比如电流采集还是电压采集）
        public DevType.type DevTypee { set { _devType = value; } get { return _devType; } }
        public uint RealChlID { get { return _realChlID; } }
        public string RealChlIDStr
        {
            get
            {
                if (_isSupperMap)
                {
                    return string.Format("{0}-{1}-{2}", _supperMapRealDevID, _supperMapRealUnitID, _supperMapRealChlID);
                }
                // The stored id is zero-based and is shown one-based, so _realChlID 0 displays as
                // "1".
                return (_realChlID + 1).ToString();
            }
        }



        public ChlType.type ChannelType { get { return _channelType; } }
        public int TypeID { get { return _typeID; } }

        public MapChlPanelBase MapChannel { set { _mapChl = value; } get { return _mapChl; } }
        public List<MapChlPanelBase> ListMapChl { set { _listMapChl = value; } get { return _listMapChl; } }

        public bool IsSupperMap { get { return _isSupperMap; } }
        public DevType.type SupperMapRealDevType { get { return _supperMapRealDevType; } }
        public uint SupperMapRealDevID { get { return _supperMapRealDevID; } }
        public uint SupperMapRealUnitID { get { return _supperMapRealUnitID; } }
        public uint SupperMapRealChlID { get { return _supperMapRealChlID; } }

        //一个普通通道有可能有实部，虚部，阻抗，溶液电阻等类型，传进来的类型需要知道是哪个辅通道
        public MapNodeChl(ChlType.type chlType, uint realChlID)
        {
            _channelType = chlType;
            _realChlID = realChlID;
            // The two-argument form always uses type group 1.
            _typeID = 1;
        }
        public MapNodeChl(ChlType.type chlType, uint realChlID, int nTypeID)
        {
            _channelType = chlType;
            _realChlID = realChlID;
            _typeID = nTypeID;
        }

        /// <summary>
        /// 映射到组合设备的特殊实现
        /// </summary>
        /// <param name="devType">实际设备类型</param>
        /// <param name="devID">实际设备ID</param>
        /// <param name="unitID">实际映射来源单元ID</param>
        /// <param name="chlID">实际映射来源通道ID</param>
        public MapNodeChl(DevType.type devType, uint devID, uint unitID, uint chlID)
        {
            _supperMapRealDevType = devType;
            _supperMapRealDevID = devID;
            _supperMapRealUnitID = unitID;
            _supperMapRealChlID = chlID;

            _isSupperMap = true;
            _channelType = ChlType.type.main;
            // The packed id fills _realChlID, so code reading RealChlID still gets one number per
            // source channel. _devType is left at its default here.
            _realChlID = SupperMapToRealChlID(devType, devID, unitID, chlID);
        }

        /// <summary>
        /// 将实际映射到组合设备转换成线性映射ID
        /// 设备ID * 10万 + 设备类型 * 1亿 + 单元号 * 100 + 通道ID
        /// </summary>
        /// <param name="devType">原始设备类型</param>
        /// <param name="devID">原始设备ID</param>
        /// <param name="unitID">原始单元ID</param>
        /// <param name="chlID">原始通道ID</param>
        /// <returns></returns>
        public static uint SupperMapToRealChlID(DevType.type devType, uint devID, uint unitID, uint chlID)
        {
            // Example: devType 3, devID 2, unitID 5, chlID 7 gives 7 + 500 + 200000 + 300000000 =
            // 300200507. The parts stay separate only while chlID < 100, unitID < 1000 and devID <
            // 1000. devType values of 43 and up overflow uint.
            return chlID + (unitID * 100) + devID * 100 * 1000 + (uint)devType * 100000000;
        }

        public string ChlTypeStr()
        {
            string strChl = String.Empty;
            // PlusMAIN is tested before the range check, so it gets " V" whatever its numeric
            // value.
            if (_channelType == ChlType.type.PlusMAIN)
            {
                strChl = " V";
            }
            else if ((int)_channelType > 101)
            {
                strChl = "  " + ChlType.Text(_channelType) + _typeID.ToString();           //GAIN,BV,CV,Rs就表示第2个参考电压了
            }
            else
            {
                if (_channelType == ChlType.type.main)
                    strChl = Resource.Resource.mainChl;
                else
                    strChl = Resource.Resource.auxChl + ChlType.Text(_channelType);
            }
            return strChl;
        }

        public override string ToString()
        {
            if (_isSupperMap)
            {
                return String.Format("      {0}-{1}-{2}", _supperMapRealDevID, _supperMapRealUnitID, _supperMapRealChlID);
            }
            else if (DevType.Is9S(DevTypee))
            {
                // Each aux unit covers eight channels, so the one-based id is made relative to its
                // unit. RealChlID 10 with AuxmapUnitID 2 gives 11 - 8 = 3, shown as "2-3". Mixing
                // uint with int makes this long, so it cannot wrap below zero.
                long ChlID = RealChlID + 1 - (AuxmapUnitID - 1) * 8;
                return "      " + AuxmapUnitID.ToString() + "-" + ChlID.ToString();
            }
            else
            {
                return String.Format("      {0}", RealChlID + 1);
            }

        }

        /// 如果没有保存有映射关系，则认为该通道未被映射
        public bool IsMaped
        {
            // A node counts as mapped when the other-device flag is set, a single MapChannel is
            // set, or ListMapChl has at least one entry. ListMapChl must not be null while
            // MapChannel is null, or Count throws.
            get
            {
                if (_isMapedInOtherCombDev)     //如果在该组合设备内已经没有映射了，那么检查是否是组合设备内的映射单元
                {
                    return true;
                }
                if (null == _mapChl && _listMapChl.Count == 0)
                {
                    return false;
                }
                return true;
            }
        }

        //是否已经映射到其它组合设备内的通道
        public bool IsMapedInOtherCombDev { set { _isMapedInOtherCombDev = value; } get { return _isMapedInOtherCombDev; } }             //该通道没有映射，但是已经映射到别的组合设备了
    }
}
