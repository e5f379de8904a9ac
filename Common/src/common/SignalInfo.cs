using Common.Resource;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 信号复用基础信息类
    /// </summary>
    [Serializable]
    public class SignalReuseInfo
    {
        #region 属性
        /// <summary>
        /// 信号基本信息
        /// </summary>
        private SignalBase _controlSignal = new SignalBase();
        /// <summary>
        /// 信号基本信息
        /// </summary>
        public SignalBase ControlSignal
        {
            get { return _controlSignal; }
            set { _controlSignal = value; }
        }
        
        #region 属性重定向
        /// <summary>
        /// 信号名称
        /// </summary>
        public string Name
        {
            // These properties forward to ControlSignal with no null check; setting ControlSignal
            // to null makes every one of them throw.
            get { return _controlSignal.Name; }
            set { _controlSignal.Name = value; }
        }
        /// <summary>
        /// 工程单位
        /// </summary>
        public string Unit
        {
            get { return _controlSignal.Unit; }
            set { _controlSignal.Unit = value; }
        }
        /// <summary>
        /// 附加ID(只占用高20位 ID),低12位为帧格式
        /// </summary>
        public uint AuxID
        {
            get { return _controlSignal.AuxID; }
            set { _controlSignal.AuxID = value; }
        }
        /// <summary>
        /// 附加数据位置，在8字节数据中的位置
        /// 现阶段一个附加ID只对应一个附加位
        /// </summary>
        public uint AuxDataPos
        {
            get { return _controlSignal.AuxDataPos; }
            set { _controlSignal.AuxDataPos = value; }
        }
        /// <summary>
        /// 信号全局索引
        /// </summary>
        public uint GloIndex
        {
            get { return _controlSignal.GloIndex; }
            set { _controlSignal.GloIndex = value; }
        }
        #endregion
        /// <summary>
        /// 复用信号值
        /// "原始值"、 "转换值" 、“原始值（枚举）”、 "转换值(枚举)"
        /// </summary>
        private string _reuseValue = string.Empty;
        /// <summary>
        /// 复用信号值
        /// </summary>
        public string ReuseValue
        {
            get { return _reuseValue; }
            set { _reuseValue = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalReuseInfo()
        {
            _controlSignal = new SignalBase();
            _reuseValue = string.Empty;
        }
        #region  克隆

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SignalReuseInfo Clone()
        {
            return Serializer.CloneObject(this);
        }
        #endregion
    }

    /// <summary>
    /// 具体参数允许变更的属性勾选
    /// </summary>
    [Serializable]
    public class SignalAttributeEnableInfo
    {
        /// <summary>
        /// 具体参数允许变更的属性列表 有后再设置为false
        /// 默认 无起始 无长度 无数据格式无系数 无偏移 无复用
        /// 信号数组 无效  无 延伸允许 无 结构数据集 无
        /// 控制信号 强制无对齐  无允许变更 无允许复用
        /// 复用信号 强制无对齐格式  无允许变更 无允许复用
        /// </summary>
        private List<BmsEnum.DisableAttributeTypes> _listEnable = new List<BmsEnum.DisableAttributeTypes>();
        /// <summary>
        /// 具体参数允许变更的属性列表 有后再设置为false
        /// 默认 无起始 无长度 无数据格式无系数 无偏移 无复用
        /// 信号数组 无效  无 延伸允许 无 结构数据集 无
        /// 控制信号 强制无对齐  无允许变更 无允许复用
        /// 复用信号 强制无对齐格式  无允许变更 无允许复用
        /// </summary>
        public List<BmsEnum.DisableAttributeTypes> ListEnable
        {
            get { return _listEnable; }
            set { _listEnable = value; }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalAttributeEnableInfo()
        {
            // Copied from the shared default so that each instance can add or remove entries
            // without affecting others.
            _listEnable = BmsEnum.DefaultDisableAttributeType.ToList();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalAttributeEnableInfo(BmsEnum.SignalTypes t)
        {
            // Each signal type starts from its own predefined list of locked attributes; any other
            // type uses the general default list. ToList makes a copy, so changing this instance's
            // list does not change the shared defaults.
            if (t == BmsEnum.SignalTypes.Control)
            {
                _listEnable = BmsEnum.DefaultControlSignalDisableAttributeType.ToList();
            }
            else if (t == BmsEnum.SignalTypes.Multiplexed)
            {
                _listEnable = BmsEnum.DefaultMultiplexedSignalDisableAttributeType.ToList();
            }
            else if (t == BmsEnum.SignalTypes.Array)
            {
                _listEnable = BmsEnum.DefaultArraySignalDisableAttributeType.ToList();
            }
            else
            {
                _listEnable = BmsEnum.DefaultDisableAttributeType.ToList();
            }
        }
        #region  克隆

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SignalAttributeEnableInfo Clone()
        {
            return Serializer.CloneObject(this);
        }
        #endregion
        #region 函数
        /// <summary>
        /// 是否允许
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool Enable(BmsEnum.DisableAttributeTypes t)
        {
            // The list names locked attributes, so it works as a deny list: a null list or an
            // attribute not in it means the attribute may be edited.
            if (_listEnable != null)
            {
                if (_listEnable.Contains(t))
                {
                    return false;
                }
            }
            return true;
        }
        #region 属性
        /// <summary>
        /// 具体参数允许变更起始Bit
        /// </summary>
        /// <returns></returns>
        public bool HasStartBit()
        {
            return Enable(BmsEnum.DisableAttributeTypes.StartBit);
        }
        /// <summary>
        /// 具体参数允许变更长度
        /// </summary>
        /// <returns></returns>
        public bool HasBitLength()
        {
            return Enable(BmsEnum.DisableAttributeTypes.BitLength);
        }
        /// <summary>
        /// 具体参数允许变更数据格式
        /// </summary>
        /// <returns></returns>
        public bool HasValueType()
        {
            return Enable(BmsEnum.DisableAttributeTypes.ValueType);
        }
        /// <summary>
        /// 具体参数允许变更系数
        /// </summary>
        /// <returns></returns>
        public bool HasFactor()
        {
            return Enable(BmsEnum.DisableAttributeTypes.Factor);
        }
        /// <summary>
        /// 具体参数允许变更偏移
        /// </summary>
        /// <returns></returns>
        public bool HasOffset()
        {
            return Enable(BmsEnum.DisableAttributeTypes.Offset);
        }
        /// <summary>
        /// 具体参数允许变更复用
        /// </summary>
        /// <returns></returns>
        public bool HasReuseInfo()
        {
            return Enable(BmsEnum.DisableAttributeTypes.ReuseInfo);
        }
        /// <summary>
        /// 具体数值允许变更结构
        /// </summary>
        /// <returns></returns>
        public bool HasArrayStruct()
        {
            return Enable(BmsEnum.DisableAttributeTypes.ArrayStruct);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// 信号基本信息类
    /// </summary>
    [Serializable]
    public class SignalBase
    {
        #region 属性
        /// <summary>
        /// 信号核心信息
        /// </summary>
        private SignalCore _sigCore = new SignalCore();
        /// <summary>
        /// 信号核心信息
        /// </summary>
        public SignalCore SigCore
        {
            get { return _sigCore; }
            set { _sigCore = value; }
        }

        #region 属性重定向
        /// <summary>
        /// 信号名称
        /// </summary>
        public string Name
        {
            // These forward to SigCore, so SigCore must not be set to null.
            get { return _sigCore.Name; }
            set { _sigCore.Name = value; }
        }
        /// <summary>
        /// 工程单位
        /// </summary>
        public string Unit
        {
            get { return _sigCore.Unit; }
            set { _sigCore.Unit = value; }
        }
        /// <summary>
        /// 信号注释
        /// </summary>
        public string Comment
        {
            get { return _sigCore.Comment; }
            set { _sigCore.Comment = value; }
        }
        /// <summary>
        /// 附加ID(只占用高20位 ID),低12位为帧格式
        /// </summary>
        public uint AuxID
        {
            get { return _sigCore.AuxID; }
            set { _sigCore.AuxID = value; }
        }
        /// <summary>
        /// 附加数据位置，在8字节数据中的位置
        /// 现阶段一个附加ID只对应一个附加位
        /// </summary>
        public uint AuxDataPos
        {
            get { return _sigCore.AuxDataPos; }
            set { _sigCore.AuxDataPos = value; }
        }
        /// <summary>
        /// 信号全局索引
        /// </summary>
        public uint GloIndex
        {
            get { return _sigCore.GloIndex; }
            set { _sigCore.GloIndex = value; }
        }
        /// <summary>
        /// 信号隐藏
        /// </summary>
        public bool IsHidden
        {
            get { return _sigCore.IsHidden; }
            set { _sigCore.IsHidden = value; }
        }
        /// <summary>
        /// 信号类型
        /// </summary>
        public BmsEnum.SignalTypes SignalType
        {
            get { return _sigCore.SignalType; }
            set { _sigCore.SignalType = value; }
        }
        #endregion

        /// <summary>
        /// 起始bit位(包含)
        /// 字符串原因
        /// 需要考虑【1、工程参数直接累加(0~63);2、“#”组号的加减 (0~8)*10+【 0~7】 (0~ 63);(3、组起始bit*10 + bit 0~ 63】
        /// </summary>
        private string _startBit = string.Empty;
        /// <summary>
        /// 起始bit位(包含)
        /// 字符串原因
        /// 需要考虑【1、工程参数直接累加(0~63);2、“#”组号的加减 (0~8)*10+【 0~7】 (0~ 63);(3、组起始bit*10 + bit 0~ 63】
        /// </summary>
        public string StartBit
        {
            // Kept as a string because the start bit can be written as a plain bit number (0 to
            // 63) or as a group form of group*10 + bit, per the notes on the field above; it is
            // not parsed here.
            get { return _startBit; }
            set { _startBit = value; }
        }
        /// <summary>
        /// 信号Bit长度
        /// </summary>
        private string _bitLen = string.Empty;
        /// <summary>
        /// 信号Bit长度
        /// </summary>
        public string BitLen
        {
            get { return _bitLen; }
            set { _bitLen = value; }
        }
        /// <summary>
        /// 字节序
        /// </summary>
        private BmsEnum.EndianTypes _endianType = BmsEnum.EndianTypes.Intel;
        /// <summary>
        /// 字节序
        /// </summary>
        public BmsEnum.EndianTypes EndianType
        {
            get { return _endianType; }
            set { _endianType = value; }
        }
        /// <summary>
        /// 值类型
        /// </summary>
        private BmsEnum.ValueTypes _valueType = BmsEnum.ValueTypes.Signed;
        /// <summary>
        /// 值类型
        /// </summary>
        public BmsEnum.ValueTypes ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }
        
      
        /// <summary>
        /// 系数 （j=a*i+b） j:转换值 a:系数 b：偏移 i:原始值
        /// 字符串原因
        /// 需要考虑【1、工程参数 系数 （j=-a*i-b）时 显示为（a，b）减法换算，”*“号和“-”号互换（）不影响界面显示】
        /// </summary>
        private string _factor = "1";
        /// <summary>
        /// 系数 （j=a*i+b） j:转换值 a:系数 b：偏移 i:原始值
        /// 字符串原因
        /// 需要考虑【1、工程参数 系数 （j=-a*i-b）时 显示为（a，b）减法换算，”*“号和“-”号互换（）不影响界面显示】
        /// </summary>
        public string Factor
        {
            // The factor and the offset are strings, defaulting to "1" and "0", so an unchanged
            // signal converts values one to one: j = 1*i + 0.
            get { return _factor; }
            set { _factor = value; }
        }
        /// <summary>
        /// 偏移 （j=a*i+b） j:转换值 a:系数 b：偏移 i:原始值
        /// </summary>
        private string _offset = "0";
        /// <summary>
        /// 偏移 （j=a*i+b） j:转换值 a:系数 b：偏移 i:原始值
        /// </summary>
        public string Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalBase()
        {
            _sigCore = new SignalCore();
            //初始化系数偏移
            _factor = "1";
            _offset = "0";
            // The defaults are Intel byte order and signed values, set both here and in the field
            // initializers.
            _endianType = BmsEnum.EndianTypes.Intel;
            _valueType = BmsEnum.ValueTypes.Signed;
            
        }
        #region  克隆

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SignalBase Clone()
        {
            return Serializer.CloneObject(this);
        }
        #endregion

    }

    /// <summary>
    /// 信号数据记录值
    /// </summary>
    [Serializable]
    public class SignalDynamicDataPos
    {
        #region 属性
        /// <summary>
        /// 信号全局索引
        /// </summary>
        private uint _gloIndex = 0;
        /// <summary>
        /// 信号全局索引
        /// </summary>
        public uint GloIndex
        {
            get { return _gloIndex; }
            set { _gloIndex = value; }
        }
        /// <summary>
        /// 树索引
        /// </summary>
        private List<int> _treeIndex = new List<int>();
        /// <summary>
        /// 树索引
        /// </summary>
        public List<int> TreeIndex
        {
            get { return _treeIndex; }
            set { _treeIndex = value; }
        }
        /// <summary>
        /// 实际数据位置
        /// </summary>
        private uint _actualDataPos = 0;
        /// <summary>
        /// 实际数据位置
        /// </summary>
        public uint ActualDataPos
        {
            get { return _actualDataPos; }
            set { _actualDataPos = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalDynamicDataPos()
        {

        }
        #region  克隆

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SignalDynamicDataPos Clone()
        {
            return Serializer.CloneObject(this);
        }
        #endregion
    }
    /// <summary>
    /// 记录信号属性
    /// </summary>
    [Serializable]
    public class SignalDataPosManage
    {
        #region 属性
        /// <summary>
        /// 信号数据索引
        /// </summary>
        private Dictionary<uint, SignalDynamicDataPos> _dicSigDataPos = new Dictionary<uint, SignalDynamicDataPos>();
        /// <summary>
        /// 信号数据索引
        /// </summary>
        public Dictionary<uint, SignalDynamicDataPos> DicSigDataPos
        {
            // The dictionary key is expected to be the signal's global index, but nothing here
            // forces it to match the GloIndex stored in the value.
            get { return _dicSigDataPos; }
            set { _dicSigDataPos = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignalDataPosManage()
        {

        }
        #region  克隆

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SignalDataPosManage Clone()
        {
            return Serializer.CloneObject(this);
        }
        #endregion
    }
}
