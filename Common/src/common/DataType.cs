/*
 * Describes auxiliary data channels and how two channel descriptions are matched. A channel is
 * identified in one of two ways: by a string key plus a unit index for the NdfAux type, or by a
 * numeric AuxKey with an optional mapping ID. AuxID, AuxType, TypeID and NdcDataType are not
 * stored; each read derives them from the numeric key through the Ndc.AuxKey helpers. The
 * subclasses add a data flag or an axis type. SignalStatVar wraps an adapter statistics collection
 * and reports whether it holds values.
 */
using System;

using static Common.Weltaren.Curve;

namespace Common
{
    // SignalStatVar 信号统计变量
    /// <summary>
    /// 附属通道数据类型
    /// </summary>
    [Serializable]
    public class AuxDataTypeItem
    {
        private AuxDataType.type _auxDataType;                      // 附属通道数据类型 AUXDATA
        /// <summary>
        /// The source of every derived ID property below. Changing it changes all of them.
        /// </summary>
        private long _auxKey;					                    // 附属通道唯一标示 AuxKey
        private string _ndfAuxKey = String.Empty;			        // 联锁测试NdfAuxKey
        private Unit.UnitIndex _ndfAuxUnitIndex;			        // 联锁测试NdfAux对应单元信息
        private int _mapAuxID = 0;                                  // 附属通道映射工具ID
        #region 属性
        /// <summary>
        /// 附属通道数据类型
        /// </summary>
        public AuxDataType.type AuxDataTypee { get { return _auxDataType; } set { _auxDataType = value; } }
        /// <summary>
        /// 附属通道唯一标示
        /// </summary>
        public long AuxKey { get { return _auxKey; } set { _auxKey = value; } }
        /// <summary>
        /// 联锁测试NdfAuxKey
        /// </summary>
        public string NdfAuxKey { get { return _ndfAuxKey; } set { _ndfAuxKey = value; } }
        /// <summary>
        /// 联锁测试NdfAux对应单元信息
        /// </summary>
        public Unit.UnitIndex NdfAuxUnitIndex { get { return _ndfAuxUnitIndex; } set { _ndfAuxUnitIndex = value; } }

        /// <summary>
        /// 附属通道ID
        /// </summary>
        public int AuxID { get { return Common.Ndc.AuxKey.GetAuxID(_auxKey); } }
        /// <summary>
        /// 附属通道类型
        /// </summary>
        public int AuxType { get { return Common.Ndc.AuxKey.GetAuxType(_auxKey); } }
        /// <summary>
        /// 数据类型ID
        /// </summary>
        public int TypeID { get { return Common.Ndc.AuxKey.GetAuxTypeID(_auxKey); } }
        /// <summary>
        /// NDC数据类型
        /// </summary>
        public Common.Ndc.NdcDefine.NDC_DATA_TYPE NdcDataType { get { return Common.Ndc.AuxKey.GetNdcDataType(_auxKey); } }
        /// <summary>
        /// 附属通道映射工具ID
        /// </summary>
        public int MapAuxID { get { return _mapAuxID; } set { _mapAuxID = value; } }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public AuxDataTypeItem()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strNdfAuxKey"></param>
        public AuxDataTypeItem(string strNdfAuxKey, Unit.UnitIndex u)
        {
            // Only this constructor sets the NdfAux type, and it leaves the numeric AuxKey at 0.
            _ndfAuxKey = strNdfAuxKey;
            _auxDataType = AuxDataType.type.NdfAux;
            _ndfAuxUnitIndex = u;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="auxDataType"></param>
        /// <param name="nAuxKey"></param>
        public AuxDataTypeItem(AuxDataType.type auxDataType, long nAuxKey)
        {
            _auxKey = nAuxKey;
            _auxDataType = auxDataType;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="auxDataType"></param>
        /// <param name="nAuxKey"></param>
        /// <param name="nMapAuxID"></param>
        public AuxDataTypeItem(AuxDataType.type auxDataType, long nAuxKey, int nMapAuxID)
            : this(auxDataType, nAuxKey)
        {
            _mapAuxID = nMapAuxID;
        }
        /// <summary>
        /// 通道是否相同
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Equal(AuxDataTypeItem item)
        {
            // An NdfAux argument matches only another NdfAux item with the same string key. Unit
            // index and AuxKey are not compared.
            if (item.AuxDataTypee == AuxDataType.type.NdfAux)
            {
                if (AuxDataTypee == AuxDataType.type.NdfAux && item.NdfAuxKey == NdfAuxKey)
                {
                    return true;
                }

                return false;
            }

            // Every branch requires equal types, so this branch applies when the shared type's
            // numeric value lies strictly between 1000 and 10000. Two such items match on AuxType
            // and MapAuxID even when their full AuxKeys differ.
            if ((int)item.AuxDataTypee > 1000 && (int)item.AuxDataTypee < 10000)
            {
                if (item.AuxDataTypee == _auxDataType && 
                    item.AuxType == AuxType && 
                    item.MapAuxID == _mapAuxID)
                {
                    return true;
                }

                return false;
            }
            
            // All other types need both the same type and the identical AuxKey. A null item throws
            // at the first check.
            if (item.AuxDataTypee == _auxDataType && item.AuxKey == _auxKey)
            {
                return true;
            }

            return false;
        }
    }
    /// <summary>
    /// 带标志的通道数据
    /// </summary>
    [Serializable]
    public class AuxDataTypeWithFlag : AuxDataTypeItem
    {
        private DataFlag.type _dataFlag;

        public DataFlag.type DataFlagg
        {
            get { return _dataFlag; }
            set { _dataFlag = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AuxDataTypeWithFlag()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public AuxDataTypeWithFlag(AuxDataType.type auxDataType, long nAuxKey, DataFlag.type dataFlag)
            : base(auxDataType, nAuxKey)
        {
            _dataFlag = dataFlag;
        }
    }

    /// <summary>
    /// DataType分析数据类型
    /// </summary>
    [Serializable]
    public class DataTypeItem : AuxDataTypeItem
    {
        private AxisType _axisType;        // 所属类型

        #region 属性
        public AxisType AxisType
        {
            get { return _axisType; }
            set { _axisType = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataTypeItem()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="axisType"></param>
        public DataTypeItem(AxisType axisType)
        {
            // This constructor leaves the channel fields at their defaults: no type, key 0 and map
            // ID 0.
            _axisType = axisType;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="axisType"></param>
        /// <param name="auxDataType"></param>
        /// <param name="nAuxKey"></param>
        /// <param name="nMapAuxID"></param>
        public DataTypeItem(AxisType axisType, AuxDataType.type auxDataType, long nAuxKey, int nMapAuxID)
            : base(auxDataType, nAuxKey, nMapAuxID)
        {
            _axisType = axisType;
        }
    }

    [Serializable]
    public class SignalStatVar
    {
        private AdapterStatVarCollection _adapterVars = new AdapterStatVarCollection();  // 通用设备及UI设备数据

        public AdapterStatVarCollection AdapterVars
        {
            get { return _adapterVars; }
            set { _adapterVars = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalStatVar()
        {
            _adapterVars = new AdapterStatVarCollection();
        }

        /// <summary>
        /// Builds the copy through Serializer.CloneObject, which is why the class is marked
        /// Serializable.
        /// </summary>
        public SignalStatVar Clone()
        {
            return Serializer.CloneObject(this);
        }

        public bool HasValue()
        {
            // The setter accepts null, so each check handles a null collection by reporting false.
            if (_adapterVars != null && _adapterVars.HasValue())
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 是否有循环轴类型轴值
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool HasCycleAxisType(AxisType t)
        {
            if (_adapterVars != null && _adapterVars.HasCycleAxisType(t))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否有工步轴轴值
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool HasStepAxisType(AxisType t)
        {
            if (_adapterVars != null && _adapterVars.HasStepAxisType(t))
            {
                return true;
            }
            return false;
        }
    }
}
