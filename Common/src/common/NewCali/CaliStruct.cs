/*
 * Holds calibration settings and calibration coefficients for instrument boxes and their channels.
 * CaliZaldemexConfig stores the settings last applied to a box and picks, by instrument type,
 * which setting groups apply. Its NeedModify method compares those stored values with a
 * CaliZaldemexBox and returns the groups that differ. IntCaliKB and FloatCaliKB each carry one set
 * of DA_K, DA_B, AD_K and AD_B values. CaliZaldemexKB keeps a before, temporary and after copy of
 * both kinds, plus the measured calibration points, identifiers and write state. CaliChlKB,
 * CaliVoltKB and CaliCurrKB form a lookup tree from range index to segment index, for charge and
 * discharge, and create missing entries the first time they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.BramedorCalculation;

namespace Common.NewCali
{
    /// <summary>
    /// 仪器Box的校准配置类
    /// </summary>
    public class CaliZaldemexConfig
    {
        /// <summary>
        /// Lists the setting groups that NeedModify can report. Count comes last and has no
        /// explicit value, so it equals 9, the number of groups before it.
        /// </summary>
        public enum ConfTypes
        {
            BoxID,                      //仪器Box
            VoltRange,                  //仪器电压档位
            CurrEffectiveRangeID,           //仪器电流道有效档位ID
            CurrRange,                  //仪器电流档位
            VoltSection,                //仪器电压分段
            CurrSection,                //仪器电流分段
            MainZaldemexSet,                 //主仪器配置
            AuxTempType,                //辅助温度类型
            ToolChlSet,                 //校准工装通道
            Count
        }

        /// <summary>
        /// The constructor sets only the type list. The caller must fill these fields before
        /// NeedModify can compare them with a box.
        /// </summary>
        private int _boxID = 0;                          //子机序号ID
        /// <summary>
        /// NeedModify reads only key 0 here. If key 0 is never set, VoltRange is never reported as
        /// changed.
        /// </summary>
        private Dictionary<int, double> _dicVoltRange = new Dictionary<int, double>();       //电压档位对应的上限字典/0:校准电压组合上限
        /// <summary>
        /// NeedModify passes this dictionary whole to ValueValidate.IsEquaDic, together with the
        /// box's upper-limit dictionaries, instead of checking it key by key.
        /// </summary>
        private Dictionary<int, double> _dicCurrRange = new Dictionary<int, double>();       //电流档位对应的上限字典/0:充电电流组合上限 1：放电电流组合上限
        private byte _currRangeNum = 0;                     //有效电流档位
        /// <summary>
        /// Both segment counts default to 3. A box with a different count is reported under
        /// VoltSection or CurrSection unless the caller overwrites these fields.
        /// </summary>
        private int _voltSegNum = 3;                        //电压段数
        private int _currSegNum = 3;                        //电流段数
        private CaliEnum.SampRateTypes _sampleRate;  //采样速率
        /// <summary>
        /// NeedModify treats this byte as a flag and counts only the value 1 as supported, so 2 or
        /// 255 compare the same as 0.
        /// </summary>
        private byte _dvSupport = 0;                       //是否支持双向接口
        private byte _chlCount;                        //通道数
        private int _logicStart = 0;                      //逻辑起始通道
        private ushort _toolLogicChlNum;             //设备逻辑通道数
        private CaliEnum.TempComponentTypes _tempType;        //温度类型
        /// <summary>
        /// Has() looks this list up, so its contents decide which checks NeedModify runs.
        /// </summary>
        private List<ConfTypes> _listAllType = new List<ConfTypes>();

        public int BoxID
        {
            get { return _boxID; }
            set { _boxID = value; }
        }
        public Dictionary<int, double> DicVoltRange
        {
            get { return _dicVoltRange; }
            set { _dicVoltRange = value; }
        }
        public Dictionary<int, double> DicCurrRange
        {
            get { return _dicCurrRange; }
            set { _dicCurrRange = value; }
        }
        public byte CurrRangeNum
        {
            get { return _currRangeNum; }
            set { _currRangeNum = value; }
        }
        public int VoltSegNum
        {
            get { return _voltSegNum; }
            set { _voltSegNum = value; }
        }
        public int CurrSegNum
        {
            get { return _currSegNum; }
            set { _currSegNum = value; }
        }
        public CaliEnum.SampRateTypes SampleRate
        {
            get { return _sampleRate; }
            set { _sampleRate = value; }
        }
        public byte DvSupport
        {
            get { return _dvSupport; }
            set { _dvSupport = value; }
        }
        public byte ChlCount
        {
            get { return _chlCount; }
            set { _chlCount = value; }
        }
        public int LogicStart
        {
            get { return _logicStart; }
            set { _logicStart = value; }
        }
        public ushort ToolLogicChlNum
        {
            get { return _toolLogicChlNum; }
            set { _toolLogicChlNum = value; }
        }
        public CaliEnum.TempComponentTypes TempType
        {
            get { return _tempType; }
            set { _tempType = value; }
        }

        /// <summary>
        /// Picks the list of config items that apply to the instrument type. SmbusZaldemex and unknown
        /// types keep the empty list, so Has() returns false for every item and NeedModify always
        /// returns an empty list.
        /// </summary>
        public CaliZaldemexConfig(CaliEnum.ZaldemexTypes t)
        {
            // Each helper builds a new list, so two config objects never share the same list
            // instance.
            switch (t)
            {
                case CaliEnum.ZaldemexTypes.MainZaldemex:
                    _listAllType = GetMainZaldemexConfTypes();
                    break;
                case CaliEnum.ZaldemexTypes.AuxZaldemex:
                    _listAllType = GetAuxZaldemexConfTypes();
                    break;
                case CaliEnum.ZaldemexTypes.CaliTool:
                    _listAllType = GetCaliToolConfTypes();
                    break;
                case CaliEnum.ZaldemexTypes.Multimeter:
                    _listAllType = GetMultimeterConfTypes();
                    break;
                case CaliEnum.ZaldemexTypes.SmbusZaldemex:
                default:
                    break;
            }
        }

        /// <summary>
        /// Main instruments get seven groups, the most of any type, including both section counts
        /// and MainZaldemexSet.
        /// </summary>
        private List<ConfTypes> GetMainZaldemexConfTypes()
        {
            return new List<ConfTypes>() {
                        ConfTypes.BoxID, ConfTypes.VoltRange, ConfTypes.CurrRange, ConfTypes.CurrEffectiveRangeID,
                        ConfTypes.VoltSection, ConfTypes.CurrSection, ConfTypes.MainZaldemexSet
            };
        }
        /// <summary>
        /// Auxiliary instruments get four groups. There are no current groups, and AuxTempType is
        /// the extra item.
        /// </summary>
        private List<ConfTypes> GetAuxZaldemexConfTypes()
        {
            return new List<ConfTypes>() {
                        ConfTypes.BoxID, ConfTypes.VoltRange, ConfTypes.VoltSection, ConfTypes.AuxTempType
            };
        }
        /// <summary>
        /// The calibration tool gets the four multimeter groups plus ToolChlSet.
        /// </summary>
        private List<ConfTypes> GetCaliToolConfTypes()
        {
            return new List<ConfTypes>() {
                        ConfTypes.BoxID, ConfTypes.VoltRange, ConfTypes.CurrRange, ConfTypes.CurrEffectiveRangeID, ConfTypes.ToolChlSet
            };
        }
        /// <summary>
        /// Multimeters get four groups, which also appear in both the main and the tool lists.
        /// </summary>
        private List<ConfTypes> GetMultimeterConfTypes()
        {
            return new List<ConfTypes>() { ConfTypes.BoxID, ConfTypes.VoltRange, ConfTypes.CurrRange, ConfTypes.CurrEffectiveRangeID
            };
        }
        /// <summary>
        /// Tests whether t is in the list chosen by the constructor. A null list is treated as
        /// empty.
        /// </summary>
        public bool Has(ConfTypes t)
        {
            if (_listAllType != null)
            {
                if (_listAllType.Contains(t))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the changed groups in the fixed order the checks below run, not in the order of
        /// the type list. For example, a MainZaldemex config with _boxID 3, checked against a box
        /// whose ZaldemexID is 4 and which matches in everything else, returns [BoxID].
        /// </summary>
        public List<ConfTypes> NeedModify(CaliZaldemexBox box)
        {
            List<ConfTypes> lstChg = new List<ConfTypes>();
            // If a box member throws, the exception is logged and the method returns the groups
            // collected so far. With a null box, the first check throws: that is BoxID, which is
            // present in every non-empty type list. So the result is empty.
            try
            {
                if (Has(ConfTypes.BoxID))
                {//箱子ID
                    if (_boxID != box.ZaldemexID)
                    {
                        lstChg.Add(ConfTypes.BoxID);
                    }
                }
                if (Has(ConfTypes.VoltRange))
                {//电压量程
                    // vRange starts at 0, but the out parameter obliges GetVoltMaxRange to assign
                    // it before the comparison runs.
                    double vRange = 0d;
                    box.GetVoltMaxRange(out vRange);
                    // The ContainsKey test prevents a KeyNotFoundException when key 0 was never
                    // stored.
                    if (_dicVoltRange.ContainsKey(0) && !CalRange.DoubleEquals(vRange, _dicVoltRange[0]))
                    {
                        lstChg.Add(ConfTypes.VoltRange);
                    }
                }
                if (Has(ConfTypes.CurrRange))
                {//电流量程
                    // This branch depends on the box's own type, not on the type passed to this
                    // config's constructor.
                    if (box.ZaldemexType == CaliEnum.ZaldemexTypes.CaliTool)
                    {//主电流道
                        // For a calibration tool, only the main current upper limits (argument
                        // true) are compared.
                        Dictionary<int, double> dicCurrTopRange = box.GetDicCurrUpper(true);
                        if (!ValueValidate.IsEquaDic(dicCurrTopRange, _dicCurrRange))
                        {
                            lstChg.Add(ConfTypes.CurrRange);
                        }
                    }
                    else
                    {
                        Dictionary<int, double> dicCurrTopRange = box.GetDicCurrUpper(true);
                        Dictionary<int, double> dicAuxTopRange = box.GetDicCurrUpper(false);
                        // For every other box type, the one stored dictionary must match both the
                        // main (true) and the auxiliary (false) upper-limit dictionaries. A
                        // mismatch with either one reports CurrRange.
                        if (!ValueValidate.IsEquaDic(_dicCurrRange, dicCurrTopRange) || !ValueValidate.IsEquaDic(_dicCurrRange, dicAuxTopRange))
                        {
                            lstChg.Add(ConfTypes.CurrRange);
                        }
                    }
                }
                if (Has(ConfTypes.CurrEffectiveRangeID))
                {//有效电流量程
                    // Compares the byte count of effective current ranges directly with the box.
                    if (box.CurrRangeNum != _currRangeNum)
                    {
                        lstChg.Add(ConfTypes.CurrEffectiveRangeID);
                    }
                }
                if (Has(ConfTypes.VoltSection))
                {//电压分段
                    if (box.VoltSegNum != _voltSegNum)
                    {
                        lstChg.Add(ConfTypes.VoltSection);
                    }
                }
                if (Has(ConfTypes.CurrSection))
                {//电流分段
                    if (box.CurrSegNum != _currSegNum)
                    {
                        lstChg.Add(ConfTypes.CurrSection);
                    }
                }
                if (Has(ConfTypes.MainZaldemexSet))
                {
                    // == and != have equal precedence and are evaluated left to right, so the
                    // second term is (_dvSupport == 1) != box.DVSupport(). With _dvSupport 1 and
                    // DVSupport() true, the term is false. With _dvSupport 0 and DVSupport() true,
                    // it is true and the group is reported.
                    if (_sampleRate != box.SampleRate ||
                        _dvSupport == 1 != box.DVSupport() ||
                        _logicStart != box.LogicStart ||
                        _chlCount != box.ChlCount)
                    {
                        lstChg.Add(ConfTypes.MainZaldemexSet);
                    }
                }
                if (Has(ConfTypes.ToolChlSet))
                {
                    // LogicStart is also checked under MainZaldemexSet. No type list holds both
                    // groups, so a LogicStart change is reported under only one of them.
                    if (_logicStart != box.LogicStart ||
                        _toolLogicChlNum != box.ToolLogicChlNum)
                    {
                        lstChg.Add(ConfTypes.ToolChlSet);
                    }
                }
                if (Has(ConfTypes.AuxTempType))
                {
                    // The || short-circuits, so a null TempRange counts as a change and is never
                    // dereferenced.
                    if (box.TempRange == null || _tempType != box.TempRange.TempType)
                    {
                        lstChg.Add(ConfTypes.AuxTempType);
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
            return lstChg;
        }
    }

    /// <summary>
    /// 整型KB值
    /// </summary>
    [Serializable]
    public class IntCaliKB
    {
        //电压校准结果是整数类型，预留第二个功能用的KB，高电压与低电压共4个KB
        //电流校准直接发0和-1，所以不用KB
        private Int32 _da_K = 0;
        private Int32 _da_B = 0;
        private Int32 _ad_K = 0;
        private Int32 _ad_B = 0;
        /// <summary>
        /// All four fields start at 0, so a freshly built object looks the same as one that was
        /// written with zeros.
        /// </summary>
        public int DA_K
        {
            get { return _da_K; }
            set { _da_K = value; }
        }
        public int DA_B
        {
            get { return _da_B; }
            set { _da_B = value; }
        }
        public int AD_K
        {
            get { return _ad_K; }
            set { _ad_K = value; }
        }
        public int AD_B
        {
            get { return _ad_B; }
            set { _ad_B = value; }
        }
        public IntCaliKB() { }
        /// <summary>
        /// Returns whatever Serializer.CloneObject produces for this instance. CaliZaldemexKB's
        /// copy methods call this instead of assigning the reference.
        /// </summary>
        public IntCaliKB Clone()
        {
            return Serializer.CloneObject(this);
        }
    }

    /// <summary>
    /// 浮点型KB值
    /// </summary>
    [Serializable]
    public class FloatCaliKB
    {
        /// <summary>
        /// These fields start at float.MinValue, not 0 as in IntCaliKB, so an unset value can be
        /// told apart from a written zero.
        /// </summary>
        private float _da_K = System.Single.MinValue;
        private float _da_B = System.Single.MinValue;
        private float _ad_K = System.Single.MinValue;
        private float _ad_B = System.Single.MinValue;
        public float DA_K
        {
            get { return _da_K; }
            set { _da_K = value; }
        }
        public float DA_B
        {
            get { return _da_B; }
            set { _da_B = value; }
        }
        public float AD_K
        {
            get { return _ad_K; }
            set { _ad_K = value; }
        }
        public float AD_B
        {
            get { return _ad_B; }
            set { _ad_B = value; }
        }
        public FloatCaliKB() { }
        public FloatCaliKB Clone()
        {
            return Serializer.CloneObject(this);
        }
    }
    /// <summary>
    /// 仪器KB值(存校准点上下限测得的值, 各个KB值 ON/OFF各掉电写入 4个KB值)
    /// </summary>
    public class CaliZaldemexKB
    {
        //校准电流量程为最大量程时，会用得if312校准方式，此时需要写取消校准即写0和-1，这里可检查
        private bool _isCalibrate = false; //是否校准过,true校准过，false为未校准
        //校准时，如果有这个值为true，校准结束都要写取消校准，然后把这个值设为false,这个处理只对
        //量程为最大时使用if312校准的(此时校准,后续通过查看告警状态寄存器,可知道是否可用)
        private bool _isErr = false;     //判断是否校准过程(含取消校准),产生下位机上报错误, 用于重试时写取消校准
        //此处所有仪器都用此值, 仪器写入正常KB值时, 上下限KB参与计算, 写校准取消KB时,直接用上下限进行写
        //MCU会判断值大小关系, 全部需要在上下限范围内; 异常值是针对第一段电流都存在异常
        private Dictionary<string, long> _dicCaliTaskID = new Dictionary<string, long>(); //key:calitaskid,val:minorid;主机校准可能两个任务，副机校准一个任务
        /// <summary>
        /// The identifier fields start at 0 or an empty string. Nothing in this class fills them;
        /// callers must assign them.
        /// </summary>
        private int _zaldemexId = 0;           //仪器ID(HX-ZJ00-X00-00)
        /// <summary>
        /// Starts at the time the object was constructed, so it holds a value even before any
        /// write.
        /// </summary>
        private DateTime _writeTime = DateTime.Now;//KB值写入下位机的时间戳
        private ushort _garvimexId = 0;        //主机ID(HX-ZJ00)
        private string _garvimexIP = string.Empty;        //主机IP
        private int _chlId = 0;              //通道ID(HX-ZJ00-X00-00-CH02)
        private byte _caliType = 0;       //高电压校准(LVOLT_CALI=0);低电压校准(HVOLT_CALI = 1);充电电流校准(1<<1);放电电流校准(3<<0)
        private short _errCode = 0;       //被测校准点的校准错误码

        /// <summary>
        /// This field and the two set-value fields below start at double.MinValue, so an unassigned
        /// value reads as double.MinValue rather than 0.
        /// </summary>
        private double _rangeVal = System.Double.MinValue;       //根据类型(电压/电流)，拿到对应的量程
        private double _lowSetValue = System.Double.MinValue;    //下限校准点万用表的实际绝对值(低电压:300mV/低电流:30mA/高电流:6000mA)
        private double _highSetValue = System.Double.MinValue;   //上限校准点万用表的实际绝对值(只有电流有上限:电流校准(10mA~80mA/0.5A~4A)
        private int _segmentId = 0;   //多段校准的段序号
        private CaliEnum.KBValueStateTypes _stateType;  //写入KB值状态
        /// <summary>
        /// The three integer and three float objects form before/temp/after groups that the copy
        /// methods at the end of this class move values between.
        /// </summary>
        private IntCaliKB _intBeforKB = new IntCaliKB();          //校准前整型KB值对象
        private IntCaliKB _intTempKB = new IntCaliKB();          //无须写下位
        private IntCaliKB _intAfterKB = new IntCaliKB();         //校准后整型KB值对象
        private FloatCaliKB _floatBeforKB = new FloatCaliKB();        //校准前浮点型KB值对象
        private FloatCaliKB _floatTempKB = new FloatCaliKB();        //无须写下位
        private FloatCaliKB _floatAfterKB = new FloatCaliKB();       //校准后浮点型KB值对象

        //此处都是从数据库映射, 以下KB在处理功能二问题时,可能会出现如下情况:1.下位机ADC未上传100%的值,只上传了部分的点,
        //导致计算的KB与上下限可能差距很大,导致DAK=1438532,MCU无法修改, 需要设置KB值与上下限KB极低的情况;如果只上传了一个点,
        //就无法计算,为异常;如果只上传二个点,电压向电流靠拢(电压计算低电压),计算出来的ad_k可能会是0,导致第二段校准电压显示0V

        /// <summary>
        /// 下限DA
        /// </summary>
        private Int32 _daLowPoint = 0;

        /// <summary>
        /// 上限DA
        /// </summary>
        private Int32 _daHighPoint = 0;

        /// <summary>
        /// 下限AD
        /// </summary>
        private Int32 _adLowPoint = 0;

        /// <summary>
        /// 上限AD
        /// </summary>
        private Int32 _adHighPoint = 0;
        /// <summary>
        /// The setter replaces the whole dictionary and accepts null. Unlike the getters in the
        /// container classes below, this class never recreates the dictionary.
        /// </summary>
        public Dictionary<string, long> DicCaliTaskID
        {
            get { return _dicCaliTaskID; }
            set { _dicCaliTaskID = value; }
        }
        public bool IsCalibrate
        {
            get { return _isCalibrate; }
            set { _isCalibrate = value; }
        }
        public bool IsErr
        {
            get { return _isErr; }
            set { _isErr = value; }
        }
        public DateTime WriteTime
        {
            get { return _writeTime; }
            set { _writeTime = value; }
        }
        public int ZaldemexId
        {
            get { return _zaldemexId; }
            set { _zaldemexId = value; }
        }
        public ushort GarvimexId
        {
            get { return _garvimexId; }
            set { _garvimexId = value; }
        }
        public string GarvimexIP
        {
            get { return _garvimexIP; }
            set { _garvimexIP = value; }
        }
        public int ChlId
        {
            get { return _chlId; }
            set { _chlId = value; }
        }
        public byte CaliType
        {
            get { return _caliType; }
            set { _caliType = value; }
        }
        public short ErrCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        public double RangeVal
        {
            get { return _rangeVal; }
            set { _rangeVal = value; }
        }
        public double LowSetValue
        {
            get { return _lowSetValue; }
            set { _lowSetValue = value; }
        }
        public double HighSetValue
        {
            get { return _highSetValue; }
            set { _highSetValue = value; }
        }
        public int SegmentId
        {
            get { return _segmentId; }
            set { _segmentId = value; }
        }
        public CaliEnum.KBValueStateTypes StateType
        {
            get { return _stateType; }
            set { _stateType = value; }
        }
        public IntCaliKB IntBeforKB
        {
            get { return _intBeforKB; }
            set { _intBeforKB = value; }
        }
        public IntCaliKB IntTempKB
        {
            get { return _intTempKB; }
            set { _intTempKB = value; }
        }
        public IntCaliKB IntAfterKB
        {
            get { return _intAfterKB; }
            set { _intAfterKB = value; }
        }
        public FloatCaliKB FloatBeforKB
        {
            get { return _floatBeforKB; }
            set { _floatBeforKB = value; }
        }
        public FloatCaliKB FloatTempKB
        {
            get { return _floatTempKB; }
            set { _floatTempKB = value; }
        }
        public FloatCaliKB FloatAfterKB
        {
            get { return _floatAfterKB; }
            set { _floatAfterKB = value; }
        }
        public Int32 DaLowPoint
        {
            get { return _daLowPoint; }
            set { _daLowPoint = value; }
        }
        public Int32 DaHighPoint
        {
            get { return _daHighPoint; }
            set { _daHighPoint = value; }
        }
        public Int32 AdLowPoint
        {
            get { return _adLowPoint; }
            set { _adLowPoint = value; }
        }
        public Int32 AdHighPoint
        {
            get { return _adHighPoint; }
            set { _adHighPoint = value; }
        }
        //正常写KB值进入写校准取消状态
        public void SetWriteKB()
        {
            // |= adds the ErrAndWrite bits and keeps any other bits already set. Calling it again
            // changes nothing, and nothing in this class clears those bits.
            _stateType |= CaliEnum.KBValueStateTypes.ErrAndWrite;
        }

        /// <summary>
        /// Replaces _intBeforKB with a clone of _intTempKB. Calling Temp_Copy_IntAfterKB first and
        /// then this method moves the after values into before by way of temp.
        /// </summary>
        public void IntBeforKB_Copy_Temp()
        {
            _intBeforKB = _intTempKB.Clone();
        }

        /// <summary>
        /// Replaces _intTempKB with a clone of _intAfterKB. The previous temp object is dropped,
        /// not updated in place.
        /// </summary>
        public void Temp_Copy_IntAfterKB()
        {
            _intTempKB = _intAfterKB.Clone();
        }
        /// <summary>
        /// The copy runs from before to after: _intAfterKB becomes a clone of _intBeforKB, and the
        /// old after object is dropped.
        /// </summary>
        public void IntBefore_Copy_After()
        {
            _intAfterKB = _intBeforKB.Clone();
        }

        /// <summary>
        /// Float counterpart of IntBeforKB_Copy_Temp: before becomes a clone of temp.
        /// </summary>
        public void FloatBeforKB_Copy_Temp()
        {
            _floatBeforKB = _floatTempKB.Clone();
        }

        /// <summary>
        /// Float counterpart of Temp_Copy_IntAfterKB: temp becomes a clone of after.
        /// </summary>
        public void Temp_Copy_FloatAfterKB()
        {
            _floatTempKB = _floatAfterKB.Clone();
        }
        /// <summary>
        /// Float counterpart of IntBefore_Copy_After: after becomes a clone of before.
        /// </summary>
        public void FloatBefore_Copy_After()
        {
            _floatAfterKB = _floatBeforKB.Clone();
        }
    }

    /// <summary>
    /// 校准电压KB值以及处理功能二
    /// </summary>
    [Serializable]
    public class CaliVoltKB
    {
        /// <summary>
        /// The value is kept for callers. The segment accessors below take their index as a
        /// parameter rather than reading this field.
        /// </summary>
        private int _segmentIndex = 0; //在ChgKBs,DisChgKBs中索引
        private Dictionary<int, CaliZaldemexKB> _dicChargeKB = new Dictionary<int, CaliZaldemexKB>(); //充电电压KB值对象
        private Dictionary<int, CaliZaldemexKB> _dicDischargeKB = new Dictionary<int, CaliZaldemexKB>(); //放电电压KB值对象
        public int SegmentIndex
        {
            get { return _segmentIndex; }
            set { _segmentIndex = value; }
        }
        public Dictionary<int, CaliZaldemexKB> DicChargeKB
        {
            get { return _dicChargeKB; }
            // Accepts null. GetChargeSegmentKB replaces a null dictionary with a new empty one the
            // next time it runs.
            set
            {
                _dicChargeKB = value;
            }
        }
        public Dictionary<int, CaliZaldemexKB> DicDischargeKB
        {
            get { return _dicDischargeKB; }
            set { _dicDischargeKB = value; }
        }
        /// <summary>
        /// Works as get-or-create. A missing segment index gets a new CaliZaldemexKB stored under
        /// it, so later calls with the same index return that same object and callers change it in
        /// place. Any int, including a negative one, creates an entry. If an exception is caught,
        /// it is logged and null is returned.
        /// </summary>
        public CaliZaldemexKB GetChargeSegmentKB(int nSegIndex)
        {
            try
            {
                if (_dicChargeKB == null)
                {
                    _dicChargeKB = new Dictionary<int, CaliZaldemexKB>();
                }
                if (!_dicChargeKB.ContainsKey(nSegIndex))
                {
                    _dicChargeKB[nSegIndex] = new CaliZaldemexKB();
                }
                return _dicChargeKB[nSegIndex];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Applies the same get-or-create rule to the discharge dictionary. Segment 0 here is a
        /// different entry from segment 0 on the charge side.
        /// </summary>
        public CaliZaldemexKB GetDischargeSegmentKB(int nSegIndex)
        {
            try
            {
                if (_dicDischargeKB == null)
                {
                    _dicDischargeKB = new Dictionary<int, CaliZaldemexKB>();
                }
                if (!_dicDischargeKB.ContainsKey(nSegIndex))
                {
                    _dicDischargeKB[nSegIndex] = new CaliZaldemexKB();
                }
                return _dicDischargeKB[nSegIndex];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return null;
            }
        }
    }

    /// <summary>
    /// 校准电流KB值以及处理功能二
    /// </summary>
    [Serializable]
    public class CaliCurrKB
    {
        /// <summary>
        /// Has the same structure as CaliVoltKB but is a separate type, so the current and voltage
        /// branches of CaliChlKB cannot be swapped.
        /// </summary>
        private int _segmentIndex = 0;       //在ChgKBs,DisChgKBs中索引
        private Dictionary<int, CaliZaldemexKB> _dicChargeKB = new Dictionary<int, CaliZaldemexKB>(); //充电电流KB值对象
        private Dictionary<int, CaliZaldemexKB> _dicDischargeKB = new Dictionary<int, CaliZaldemexKB>(); //放电电流KB值对象
        public int SegmentIndex
        {
            get { return _segmentIndex; }
            set { _segmentIndex = value; }
        }
        public Dictionary<int, CaliZaldemexKB> DicChargeKB
        {
            get { return _dicChargeKB; }
            set { _dicChargeKB = value; }
        }
        public Dictionary<int, CaliZaldemexKB> DicDischargeKB
        {
            get { return _dicDischargeKB; }
            set { _dicDischargeKB = value; }
        }

        /// <summary>
        /// Get-or-create by segment index. For example, GetChargeSegmentKB(2) on an empty
        /// dictionary adds only key 2; keys 0 and 1 stay absent.
        /// </summary>
        public CaliZaldemexKB GetChargeSegmentKB(int nSegIndex)
        {
            try
            {
                if (_dicChargeKB == null)
                {
                    _dicChargeKB = new Dictionary<int, CaliZaldemexKB>();
                }
                if (!_dicChargeKB.ContainsKey(nSegIndex))
                {
                    _dicChargeKB[nSegIndex] = new CaliZaldemexKB();
                }
                return _dicChargeKB[nSegIndex];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Same as GetChargeSegmentKB, applied to the discharge dictionary. It also returns null
        /// only after logging a caught exception.
        /// </summary>
        public CaliZaldemexKB GetDischargeSegmentKB(int nSegIndex)
        {
            try
            {
                if (_dicDischargeKB == null)
                {
                    _dicDischargeKB = new Dictionary<int, CaliZaldemexKB>();
                }
                if (!_dicDischargeKB.ContainsKey(nSegIndex))
                {
                    _dicDischargeKB[nSegIndex] = new CaliZaldemexKB();
                }
                return _dicDischargeKB[nSegIndex];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return null;
            }
        }
    }

    /// <summary>
    /// 校准通道KB值
    /// </summary>
    [Serializable]
    public class CaliChlKB
    {
        /// <summary>
        /// Top level of the tree: range index, then CaliVoltKB or CaliCurrKB, then segment index,
        /// then CaliZaldemexKB.
        /// </summary>
        private Dictionary<int, CaliVoltKB> _dicVoltKB = new Dictionary<int, CaliVoltKB>();    //假设电压所有档位都都校准:key为电压档位
        private Dictionary<int, CaliCurrKB> _dicCurrKB = new Dictionary<int, CaliCurrKB>();    //key为电流档位
        /// <summary>
        /// Get-or-create by voltage range index. For example, GetVoltKB(1).GetChargeSegmentKB(0) on
        /// an empty object creates one entry at each level and returns a new CaliZaldemexKB.
        /// </summary>
        public CaliVoltKB GetVoltKB(int nRangeIndex)
        {
            try
            {
                if (_dicVoltKB == null)
                {
                    _dicVoltKB = new Dictionary<int, CaliVoltKB>();
                }
                if (!_dicVoltKB.ContainsKey(nRangeIndex))
                {
                    _dicVoltKB[nRangeIndex] = new CaliVoltKB();
                }
                return _dicVoltKB[nRangeIndex];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// Same rule for current ranges. It returns null only after catching an exception, so a
        /// chained call such as GetCurrKB(i).GetChargeSegmentKB(j) would then throw
        /// NullReferenceException in the caller.
        /// </summary>
        public CaliCurrKB GetCurrKB(int nRangeIndex)
        {
            try
            {
                if (_dicCurrKB == null)
                {
                    _dicCurrKB = new Dictionary<int, CaliCurrKB>();
                }
                if (!_dicCurrKB.ContainsKey(nRangeIndex))
                {
                    _dicCurrKB[nRangeIndex] = new CaliCurrKB();
                }
                return _dicCurrKB[nRangeIndex];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return null;
            }
        }
    }
}
