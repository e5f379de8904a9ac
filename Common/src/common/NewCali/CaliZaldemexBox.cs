/*
 * Holds the state of one 下位机 unit attached to a Device. The unit is identified by the device's UID
 * plus a zero-based index. It carries its type, voltage, current and temperature ranges,
 * special-function flags and a per-channel dictionary of K/B records. Most members are plain
 * get/set properties that other code fills in. The methods read those values to build display text
 * (version, ranges, impedance, segment counts), to pick step-type lists and the fixed-point K
 * scale, and to get or set K/B records by channel, range and segment. GetVoltKB and GetCurrKB add
 * an empty CaliChlKB for any channel they have not seen, so even read calls can grow DicChlKB.
 * Most methods catch exceptions, log them through LogNC.LogErr and return an empty string, false,
 * null or a default instead of throwing.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common.NewCali
{
    /// <summary>
    /// 标定下位机
    /// </summary>
    public class CaliZaldemexBox
    {
        /// <summary>
        /// 设备
        /// </summary>
        private Common.Device _dev;
        /// <summary>
        /// Returns exactly the device given to the constructor. No null check is made there, so
        /// this can be null, and the three properties below guard against that.
        /// </summary>
        public Common.Device Dev { get { return _dev; } }
        /// <summary>
        /// With no device attached, DevType reports BTS, and DevID and DevUid report 0 instead of
        /// throwing. A detached unit therefore prints as "0_zaldemexID(n)" from ToString.
        /// </summary>
        public DevType.type DevType { get { if (_dev != null) return _dev.DevType; else return Common.DevType.type.BTS;} }
        public ushort DevID { get { if (_dev != null) return _dev.DevID; else return 0; } }
        public uint DevUid { get { if (_dev != null) return _dev.DevUid; else return 0; } }

        /// <summary>
        /// 下位机序号z对于设备
        /// </summary>
        private int _zaldemexIndex;
        /// <summary>
        /// The index can be changed after construction. Doing so also shifts ZaldemexID and the
        /// ToString text, for example index 2 gives ID 3.
        /// </summary>
        public int ZaldemexIndex { get { return _zaldemexIndex; } set { _zaldemexIndex = value; } }
        /// <summary>
        /// ZaldemexID is the one-based form of the zero-based ZaldemexIndex, so index 0 gives ID 1.
        /// </summary>
        public int ZaldemexID { get { return _zaldemexIndex + 1; } }

        /// <summary>
        /// 协议版本
        /// </summary>
        private ushort _protocolVer;
        public ushort protocolVer { get { return _protocolVer; } set { _protocolVer = value; } }

        /// <summary>
        /// 下位机类型
        /// </summary>
        private Common.NewCali.CaliEnum.ZaldemexTypes _zaldemexType;
        /// <summary>
        /// Many methods here branch on this value: GetVerText, GetRangeText, GetImpedanceText,
        /// GetSegText, GetVoltStepADTypes, GetStandardKValue and DVSupport. Several of them treat
        /// the enum's default value as a case of its own.
        /// </summary>
        public Common.NewCali.CaliEnum.ZaldemexTypes ZaldemexType { get { return _zaldemexType; } set { _zaldemexType = value; } }

        /// <summary>
        /// AD类型
        /// </summary>
        private Common.NewCali.CaliEnum.ADTypes _ad;
        public Common.NewCali.CaliEnum.ADTypes AD { get { return _ad; } set { _ad = value; } }

        /// <summary>
        /// DA类型
        /// </summary>
        private Common.NewCali.CaliEnum.DATypes _da;
        public Common.NewCali.CaliEnum.DATypes DA { get { return _da; } set { _da = value; } }

        /// <summary>
        /// 计量板用途
        /// </summary>
        private Common.NewCali.CaliEnum.ToolOrRangeTypes _toolOrRangType;
        /// <summary>
        /// Read only by GetImpedanceText for CaliTool units. It decides whether impedance is shown
        /// as the single SplitFlow value or as lists taken from DicChlSplitFlowList.
        /// </summary>
        public Common.NewCali.CaliEnum.ToolOrRangeTypes ToolOrRangType { get { return _toolOrRangType; } set { _toolOrRangType = value; } }

        /// <summary>
        /// 采样方式
        /// </summary>
        private Common.NewCali.CaliEnum.SampleTypes _sampleType;
        public Common.NewCali.CaliEnum.SampleTypes SampleType { get { return _sampleType; } set { _sampleType = value; } }

        /// <summary>
        /// 是否支持放电电压
        /// </summary>
        private bool _isSupportDischargeVolt = true;
        /// <summary>
        /// DVSupport consults this flag only when the unit type is CaliTool, and every other type
        /// uses the DvSupport byte instead. It starts as true, so a CaliTool unit reports
        /// discharge-voltage support until this is cleared.
        /// </summary>
        public bool IsSupportDischargeVolt { get { return _isSupportDischargeVolt;} set { _isSupportDischargeVolt =value; }}

        /// <summary>
        /// 软件日期时间
        /// </summary>
        private byte[] _softwareDateTime;
        public byte[] SoftwareDateTime { get { return _softwareDateTime; } set { _softwareDateTime = value; } }

        /// <summary>
        /// 版本
        /// </summary>
        private string _verStr = string.Empty;
        /// <summary>
        /// GetVerText appends this text in parentheses after the hex version for every type except
        /// CaliTool. A null value appears as "()".
        /// </summary>
        public string VerStr { get { return _verStr; } set { _verStr = value; } }

        /// <summary>
        /// 电压量程
        /// </summary>
        private CaliVoltRange _voltRange;
        /// <summary>
        /// GetRangeText and GetVoltMaxRange both null-check this. While it is null, range text has
        /// no volt part and the max-range query returns false with 0.
        /// </summary>
        public CaliVoltRange VoltRange { get { return _voltRange; } set { _voltRange = value; } }

        /// <summary>
        /// 电流量程
        /// </summary>
        private CaliCurrRange _currRange;
        /// <summary>
        /// GetRangeText, GetDicCurrUpper and the current max-range methods null-check this. While
        /// it is null they yield no current text, an empty dictionary, or false with 0.
        /// </summary>
        public CaliCurrRange CurrRange { get { return _currRange; } set { _currRange = value; } }

        /// <summary>
        /// 温度量程
        /// </summary>
        private CaliTempRange _tempRange;
        public CaliTempRange TempRange { get { return _tempRange; } set { _tempRange = value; } }

        /// <summary>
        /// 内阻校准仪信息
        /// </summary>
        private ZaldemexMultimeterInfo _zaldemexMultimeter;
        public ZaldemexMultimeterInfo ZaldemexMultimeter { get { return _zaldemexMultimeter; } set { _zaldemexMultimeter = value; } }

        /// <summary>
        /// 下位机固定信息
        /// </summary>
        private ZaldemexFixedInfo _fixedInfo;
        /// <summary>
        /// Supplies the Guid bytes for GetGuidStr and the language for GetLanguage and SetLanguage.
        /// While it is null, those return an empty string, CN and false respectively.
        /// </summary>
        public ZaldemexFixedInfo FixedInfo { get { return _fixedInfo; } set { _fixedInfo = value; } }

        /// <summary>
        /// 特殊功能
        /// </summary>
        private ZaldemexSpecialFun _specialFun = new ZaldemexSpecialFun();
        /// <summary>
        /// Starts as a fresh object, so it is non-null unless a caller assigns null. When it is
        /// null, GetVoltStepADTypes picks the reversed step list for default-type units, and
        /// GetStandardKValue skips its high-precision check.
        /// </summary>
        public ZaldemexSpecialFun SpecialFun { get { return _specialFun; } set { _specialFun = value; } }

        /// <summary>
        /// 是否正在工作
        /// </summary>
        private bool _isWorking;
        public bool IsWorking { get { return _isWorking; } set { _isWorking = value; } }

        /// <summary>
        /// 通道个数
        /// </summary>
        private byte _chlCount;
        public byte ChlCount { get { return _chlCount; } set { _chlCount = value; } }

        /// <summary>
        /// 采样率
        /// </summary>
        private Common.NewCali.CaliEnum.SampRateTypes _sampleRate;
        public Common.NewCali.CaliEnum.SampRateTypes SampleRate { get { return _sampleRate; } set { _sampleRate = value; } }

        /// <summary>
        /// 是否支持放电电压
        /// </summary>
        private byte _dvSupport;
        /// <summary>
        /// For every type except CaliTool, DVSupport treats only the exact value 1 as support. Any
        /// other byte, such as 0 or 2, counts as no support.
        /// </summary>
        public byte DvSupport { get { return _dvSupport; } set { _dvSupport = value; } }

        /// <summary>
        /// 起始通道ID
        /// </summary>
        private int _logicStart;
        public int LogicStart { get { return _logicStart; } set { _logicStart = value; } }

        /// <summary>
        /// 设计通道总数
        /// </summary>
        private byte _designChlNum;
        public byte DesignChlNum { get { return _designChlNum; } set { _designChlNum = value; } }

        /// <summary>
        /// 逻辑通道数
        /// </summary>
        private ushort _toolLogicChlNum;
        public ushort ToolLogicChlNum { get { return _toolLogicChlNum; } set { _toolLogicChlNum = value; } }

        /// <summary>
        /// 通道总数
        /// </summary>
        private ushort _toolDesignChlNum;
        public ushort ToolDesignChlNum { get { return _toolDesignChlNum; } set { _toolDesignChlNum = value; } }

        /// <summary>
        /// 校准电压档位数量
        /// </summary>
        private int _voltSegNum;
        /// <summary>
        /// SetChlVoltSeg overwrites this with whatever segment index it was last given, whichever
        /// channel or range that call was for. GetSegText prints it.
        /// </summary>
        public int VoltSegNum { get { return _voltSegNum; } set { _voltSegNum = value; } }

        /// <summary>
        /// 校准电流档位数量
        /// </summary>
        private int _currSegNum;
        /// <summary>
        /// SetChlCurrSeg overwrites this with the last segment index it set, for any channel.
        /// GetSegText prints it only for default-type units.
        /// </summary>
        public int CurrSegNum { get { return _currSegNum; } set { _currSegNum = value; } }

        /// <summary>
        /// 记录
        /// </summary>
        private Dictionary<int, CaliChlKB> _dicChlKB = new Dictionary<int, CaliChlKB>();
        /// <summary>
        /// Keyed by channel ID. GetVoltKB and GetCurrKB add a new CaliChlKB the first time a
        /// channel is asked for. Assigning a new dictionary through the setter drops every stored
        /// record.
        /// </summary>
        public Dictionary<int, CaliChlKB> DicChlKB { get { return _dicChlKB; } set { _dicChlKB = value; } }

        /// <summary>
        /// 标定时间
        /// </summary>
        private byte[] _caliTime;
        public byte[] CaliTime { get { return _caliTime; } set { _caliTime = value; } }

        /// <summary>
        /// 标定人员
        /// </summary>
        private string _caliPerson;
        public string CaliPerson { get { return _caliPerson; } set { _caliPerson = value; } }

        /// <summary>
        /// 校准次数
        /// </summary>
        private int _changeCountKB;
        public int ChangeCountKB { get { return _changeCountKB; } set { _changeCountKB = value; } }

        /// <summary>
        /// 标定软件版本
        /// </summary>
        private uint _caliSoftVer;
        public uint CaliSoftVer { get { return _caliSoftVer; } set { _caliSoftVer = value; } }

        /// <summary>
        /// 工装软件版本
        /// </summary>
        private uint _toolSoftVer;
        public uint ToolSoftVer { get { return _toolSoftVer; } set { _toolSoftVer = value; } }

        /// <summary>
        /// 校准下位机软件版本
        /// </summary>
        private uint _softwareVer = 0;
        /// <summary>
        /// Four bytes packed into one uint, most significant first. GetVerText prints them as hex
        /// pairs, and GetStandardKValue compares the whole value with 0x40000 for AuxZaldemex
        /// units.
        /// </summary>
        public uint SoftwareVer { get { return _softwareVer; } set { _softwareVer = value; } }

        /// <summary>
        /// 最大采样频率
        /// </summary>
        private uint _maxSampleFrequency = 0;
        public uint MaxSampleFrequency { get { return _maxSampleFrequency; } set { _maxSampleFrequency = value; } }

        /// <summary>
        /// 支持步次类型
        /// </summary>
        private List<byte> _listSupportStepType = new List<byte>();
        public List<byte> ListSupportStepType { get { return _listSupportStepType; } set { _listSupportStepType = value; } }

        /// <summary>
        /// 电压档位
        /// </summary>
        private byte _voltRangeNum;
        public byte VoltRangeNum { get { return _voltRangeNum; } set { _voltRangeNum = value; } }

        /// <summary>
        /// 电流档位
        /// </summary>
        private byte _currRangeNum;
        public byte CurrRangeNum { get { return _currRangeNum; } set { _currRangeNum = value; } }

        /// <summary>
        /// 回路值
        /// </summary>
        private double _splitFlow = 0;
        /// <summary>
        /// GetImpedanceText shows this single value, converted to mΩ, for CaliTool units whose
        /// ToolOrRangType is neither a multi-range nor a check tool.
        /// </summary>
        public double SplitFlow { get { return _splitFlow; } set { _splitFlow = value; } }

        /// <summary>
        /// 记录所有的回路
        /// </summary>
        private Dictionary<int, double> _dicSplitFlow = new Dictionary<int, double>();
        public Dictionary<int, double> DicSplitFlow { get { return _dicSplitFlow; } set { _dicSplitFlow = value; } }

        /// <summary>
        /// 每个通道的回路列表
        /// </summary>
        private Dictionary<int, Dictionary<int, double>> _dicChlSplitFlow = new Dictionary<int, Dictionary<int, double>>();
        /// <summary>
        /// The outer key is a zero-based channel index that GetImpedanceText prints as key + 1. The
        /// inner dictionaries contribute only their values, listed in enumeration order. Their
        /// inner keys never appear in the text.
        /// </summary>
        public Dictionary<int, Dictionary<int, double>> DicChlSplitFlowList
        {
            get
            {
                return _dicChlSplitFlow;
            }
            set
            {
                _dicChlSplitFlow = value;
            }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        private string _serialNumber = "";
        public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value; } }

        /// <summary>
        /// 状态标志
        /// </summary>
        private bool _normalFlag = true;
        public bool NormalFlag { get { return _normalFlag; } set { _normalFlag = value; } }

        /// <summary>
        /// 异常原因
        /// </summary>
        private string _abnormalString = "";
        public string AbnormalString { get { return _abnormalString; } set { _abnormalString = value; } }

        /// <summary>
        /// 温度数组
        /// </summary>
        private short[] _tempOffset = new short[8];
        /// <summary>
        /// Starts as eight zero offsets. The setter accepts an array of any length, or null.
        /// </summary>
        public short[] TempOffset { get { return _tempOffset; } set { _tempOffset = value; } }
       
        /// <summary>
        /// 从电流计算电压的方式,是否能切换
        /// </summary>
        private byte _switchToolCaliType;
        public byte SwitchToolCaliType { get { return _switchToolCaliType; } set { _switchToolCaliType = value; } }

        /// <summary>
        /// 温度采集的通道号
        /// </summary>
        private int _toolTempChlID;
        public int ToolTempChlID { get { return _toolTempChlID; } set { _toolTempChlID = value; } }

        private string _conMultimeterIP = string.Empty;
        public string conMultimeterIP { get { return _conMultimeterIP; } set { _conMultimeterIP = value; } }

        private string _conTempmeterIP = string.Empty;
        public string ConTempmeterIP { get { return _conTempmeterIP; } set { _conTempmeterIP = value; } }

        /// <summary>
        /// 内阻标定下位机状态错误代码
        /// </summary>
        private bool[] _devStatusErrCode;
        public bool[] DevStatusErrCode { get { return _devStatusErrCode;} set { _devStatusErrCode = value; } }

        /// <summary>
        /// 功率分析仪配置数据
        /// </summary>
        private ZaldemexWebParam _webParam;
        /// <summary>
        /// Null until InitWebParam or the setter supplies an object. Until then, HasInterfaceLang
        /// and HasWoLang both return false.
        /// </summary>
        public ZaldemexWebParam WebParam { get { return _webParam; } set { _webParam=value; } }


        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="dev">设备</param>
        /// <param name="nZaldemexIndex">下位机索引</param>
        public CaliZaldemexBox(Common.Device dev, int nZaldemexIndex)
        {
            // Both values are stored without checks. A null device is handled later by the
            // Dev-based properties, and a negative index simply gives a ZaldemexID of zero or
            // less.
            _dev = dev;
            _zaldemexIndex = nZaldemexIndex;
        }

        public override string ToString()
        {
            // Produces text such as "12345_zaldemexID(1)": the device UID followed by the one-based
            // unit ID.
            return string.Format("{0}_zaldemexID({1})", DevUid, ZaldemexID);
        }

        /// <summary>
        /// Turns FixedInfo.Guid into uppercase hex with the dashes removed, so bytes {0x0A, 0xFF}
        /// give "0AFF". It returns an empty string when FixedInfo or its Guid is null, and also for
        /// a zero-length Guid.
        /// </summary>
        public string GetGuidStr()
        {
            if (_fixedInfo != null && _fixedInfo.Guid != null)
                return BitConverter.ToString(_fixedInfo.Guid).Replace("-", "");
            else return string.Empty;
        }

        /// <summary>
        /// Splits SoftwareVer into four bytes, highest first, each printed as two hex digits. For
        /// example, 0x01020A03 gives "01.02.0A.03" for a CaliTool unit, and the same value with
        /// VerStr appended in parentheses for other types.
        /// </summary>
        public string GetVerText()
        {
            try
            {
                if (_zaldemexType == Common.NewCali.CaliEnum.ZaldemexTypes.CaliTool)
                {
                    return string.Format("{0:X2}.{1:X2}.{2:X2}.{3:X2}", (_softwareVer >> 24) & 0xFF, (_softwareVer >> 16) & 0xFF, (_softwareVer >> 8) & 0xFF, _softwareVer & 0xFF);
                }
                else
                {
                    return string.Format("{0:X2}.{1:X2}.{2:X2}.{3:X2}({4})", (_softwareVer >> 24) & 0xFF, (_softwareVer >> 16) & 0xFF, (_softwareVer >> 8) & 0xFF, _softwareVer & 0xFF, _verStr);
                }
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Joins the volt, charge-current and discharge-current range texts with no separator of
        /// its own. The returned string is exactly what the range objects produce, concatenated in
        /// that order.
        /// </summary>
        public string GetRangeText()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string strText = string.Empty;
                if (_voltRange != null)
                    strText = _voltRange.GetRangeText();
                // Blank or whitespace-only range text is left out, so a range object that reports
                // nothing adds nothing to the result.
                if(!string.IsNullOrWhiteSpace(strText))
                    sb.Append(strText);

                // AuxZaldemex and Multimeter units report only volt ranges. CaliTool units add only the
                // charge current range, and all other types add both charge and discharge current
                // ranges.
                if(_zaldemexType != CaliEnum.ZaldemexTypes.AuxZaldemex && _zaldemexType != CaliEnum.ZaldemexTypes.Multimeter)
                {
                    if (_currRange != null)
                        strText = _currRange.GetChargeRangeText();
                    if (!string.IsNullOrWhiteSpace(strText))
                        sb.Append(strText);
                    if(_zaldemexType != CaliEnum.ZaldemexTypes.CaliTool)
                    {
                        if (_currRange != null)
                            strText = _currRange.GetDischargeRangeText();
                        if (!string.IsNullOrWhiteSpace(strText))
                            sb.Append(strText);
                    }
                }
                return sb.ToString();
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Only CaliTool units get impedance text, and every other type gets an empty string. The
        /// layout is one of three: a combined list, per-channel lists, or the single SplitFlow
        /// value.
        /// </summary>
        public string GetImpedanceText()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                if (this._zaldemexType != CaliEnum.ZaldemexTypes.CaliTool)
                    return sb.ToString();
                // Multi-range and check tools begin with a header line from CaliEnum.Text for the
                // tool kind. The lines that follow come from DicChlSplitFlowList rather than from
                // SplitFlow.
                if (CaliEnum.IsMultRangeTool(this._toolOrRangType) || CaliEnum.IsCheckTool(this._toolOrRangType))
                {
                    sb.Append(CaliEnum.Text(this._toolOrRangType) + "\r\n");
                    // A tool that is not multi-channel merges the values of every channel into one
                    // comma-separated list under a single label. Channel boundaries are lost in
                    // that output.
                    if (!CaliEnum.IsMultChlCaliTool(this._toolOrRangType))
                    {
                        List<string> lstOneChlRezVal = new List<string>();
                        foreach (var item in this._dicChlSplitFlow)
                        {
                            // Each stored value goes through SystemUnit.ToDisplayValue in the mOhm
                            // unit and gets "mΩ" appended with no space. Values x1 and x2 from
                            // channel 0 and x3 from channel 1 come out as "(x1mΩ,x2mΩ,x3mΩ)".
                            lstOneChlRezVal.AddRange(item.Value.Select(q => SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.mOhm) + "mΩ").ToList());
                        }
                        sb.Append(string.Format(Resource.Resource.Impedance1 + ":({0})\r\n", string.Join(",", lstOneChlRezVal)));
                    }
                    else
                    {
                        // A multi-channel tool gets one line per dictionary entry, labelled with
                        // key + 1. Key 0 therefore prints as channel 1, followed by that channel's
                        // own list of mΩ values.
                        foreach (var item in this._dicChlSplitFlow)
                        {
                            List<string> lstChlRezVal = new List<string>();
                            lstChlRezVal.AddRange(item.Value.Select(q => SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.mOhm) + "mΩ").ToList());
                            sb.Append(string.Format(Resource.Resource.chl + "{0}" + Resource.Resource.Impedance1 + ":({1})\r\n", item.Key+1, string.Join(",", lstChlRezVal)));
                        }
                    }
                }
                else
                {
                    // Any other CaliTool unit shows the single SplitFlow value, converted for
                    // display in mΩ, on one line.
                    sb.Append(string.Format(Resource.Resource.Impedance1+":{0}mΩ\r\n", SystemUnit.ToDisplayValue(_splitFlow,Unit.UnitIndex.mOhm)));
                }
                return sb.ToString();
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return string.Empty;
            }
        }

        public string GetSegText()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Only the default unit type and AuxZaldemex list segment counts, and only the default
                // type also lists the current count. Every other type gets an empty string.
                if (_zaldemexType == default(NewCali.CaliEnum.ZaldemexTypes) || _zaldemexType == NewCali.CaliEnum.ZaldemexTypes.AuxZaldemex)
                {
                    // A default-type unit with 3 voltage and 2 current segments yields the SegmID
                    // label, ": ", the volt label with 3, ";", the curr label with 2, and "\r\n".
                    // An AuxZaldemex unit stops after the semicolon.
                    sb.Append(Resource.Resource.SegmID+": ");
                    sb.Append(string.Format("{0} {1};", Resource.Resource.volt, _voltSegNum));
                    if (_zaldemexType == default(NewCali.CaliEnum.ZaldemexTypes))
                    {
                        sb.Append(string.Format("{0} {1}", Resource.Resource.curr, _currSegNum));
                    }
                    sb.Append("\r\n");
                }
                return sb.ToString();
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Falls back to CN both when FixedInfo is null and when reading the language throws, so
        /// callers always get a language value.
        /// </summary>
        public NewCali.CaliEnum.ZaldemexLanguageTypes GetLanguage()
        {
            CaliEnum.ZaldemexLanguageTypes type = CaliEnum.ZaldemexLanguageTypes.CN;
            try
            {
                if (_fixedInfo != null)
                {
                    type = _fixedInfo.GetLanguage();
                }
                return type;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return NewCali.CaliEnum.ZaldemexLanguageTypes.CN;
            }
        }

        /// <summary>
        /// Passes the requested language to FixedInfo and returns its result. It returns false
        /// without attempting anything when FixedInfo is null, and also when the call throws.
        /// </summary>
        public bool SetLanguage(CaliEnum.ZaldemexLanguageTypes t)
        {
            try
            {
                if (_fixedInfo != null)
                {
                    return _fixedInfo.SetLanguage(t);
                }
                else
                    return false;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return false;
            }
        }

        /// <summary>
        /// 设置网页参数对象
        /// </summary>
        public void InitWebParam()
        {
            // An existing object is kept, so repeated calls do not discard web parameters that
            // were already filled in.
            if (_webParam == null)
                _webParam = new ZaldemexWebParam();
        }

        /// <summary>
        /// 获取该功率分析仪是否具有界面语言的编辑
        /// </summary>
        /// <returns></returns>
        public bool HasInterfaceLang()
        {
            // Asks the web-parameter object, and reports false while no such object has been
            // created.
            if (_webParam != null)
                return _webParam.HasInterfaceLang();
            else
                return false;
        }

        /// <summary>
        /// 获取该功率分析仪是否具有w/o语言
        /// </summary>
        /// <returns></returns>
        public bool HasWoLang()
        {
            // Reads the object's HasWoLg flag, and reports false while no web-parameter object
            // exists.
            if (_webParam != null)
                return _webParam.HasWoLg;
            else
                return false;
        }

        #region 量程

        /// <summary>
        /// 获取电压正向最大量程
        /// </summary>
        /// <param name="dRange"></param>
        /// <returns></returns>
        public bool GetVoltMaxRange(out double dRange)
        {
            // The out value is set to 0 before the try, so it is assigned on every path. The call
            // passes -1 as the range object's first argument, the same value the current max-range
            // queries pass.
            dRange = 0;
            try
            {
                if (_voltRange != null)
                    return _voltRange.GetMaxRange(-1,out dRange);
                else
                    return false;
            }
            catch (Exception)
            {
                // Any exception is swallowed here without logging. The caller just sees false and
                // a range of 0.
                return false;
            }
        }

        /// <summary>
        /// 获取电压正向最大量程
        /// </summary>
        /// <returns></returns>
        public string GetVoltMaxRangeStr()
        {
            try
            {
                double dRang = 0;
                if (GetVoltMaxRange(out dRang))
                {
                    // The raw maximum is converted for display in volts and printed with default
                    // double formatting plus "V". No value is produced when no voltage range is
                    // available.
                    double rang = SystemUnit.ToDisplayValue(dRang, Unit.UnitIndex.V);
                    return string.Format("{0}V", rang);
                }
                else
                    return string.Empty;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// bCharge defaults to true, which selects the charge upper limits, and false selects
        /// discharge. Without a current range, or on an exception, a new empty dictionary is
        /// returned instead of null.
        /// </summary>
        public Dictionary<int, double> GetDicCurrUpper(bool bCharge = true)
        {
            Dictionary<int, double> dicUpper = new Dictionary<int, double>();
            try
            {
                if (_currRange != null)
                {
                    if (bCharge)
                    {
                        return _currRange.GetDicChargeUpper();
                    }
                    return _currRange.GetDicDischargeUpper();
                }
                else
                    return dicUpper;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return dicUpper;
            }
        }

        /// <summary>
        /// 获取电流量程
        /// </summary>
        /// <param name="dRange"></param>
        /// <returns></returns>
        public bool GetCurrMaxRange(bool bCharge,out double dRange)
        {
            // The out value starts at 0 so every path assigns it, including a missing range and a
            // caught exception. Both of those return false without logging.
            dRange = 0;
            try
            {
                if (_currRange != null)
                {
                    if (bCharge)
                    {
                        return _currRange.GetChargeMaxRange(-1, out dRange);
                    }
                    return _currRange.GetDischargeMaxRange(-1, out dRange);
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取电流量程
        /// </summary>
        /// <returns></returns>
        public string GetCurrMaxRangeStr(bool bCharge = true)
        {
            try
            {
                double dRang = 0;
                if (GetCurrMaxRange(bCharge,out dRang))
                {
                    // The value is converted to mA first. Below 1000 it is printed in mA,
                    // otherwise it is divided by 1000 and printed in A: 500 gives "500mA", 1500
                    // gives "1.5A", and exactly 1000 gives "1A".
                    double rang = SystemUnit.ToDisplayValue(dRang, Unit.UnitIndex.mA);
                    if (rang < 1000)
                        return string.Format("{0}mA", rang);
                    else
                        return string.Format("{0}A", rang / 1000.0);
                }
                else
                    return string.Empty;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return string.Empty;
            }
        }

        #endregion 量程

        #region 标定步骤

        /// <summary>
        /// 获取电压步次类型
        /// </summary>
        /// <returns></returns>
        public List<NewCali.CaliEnum.StepADTypes> GetVoltStepADTypes()
        {
            try
            {
                List<NewCali.CaliEnum.StepADTypes> types = new List<NewCali.CaliEnum.StepADTypes>();
                // Every non-default unit type gets only the discharge-voltage AD and DA steps. The
                // default type gets four steps, and SpecialFun decides whether they are the normal
                // or the reversed set.
                if (_zaldemexType != default(NewCali.CaliEnum.ZaldemexTypes))
                {
                    types.Add(NewCali.CaliEnum.StepADTypes.DChgVoltAD);
                    types.Add(NewCali.CaliEnum.StepADTypes.DChgVoltDA);
                }
                else
                {
                    // The normal four-step set is used only when SpecialFun exists and is not
                    // reversed. A null SpecialFun falls through to the reversed set.
                    if (_specialFun != null && !_specialFun.ReverseStatus)
                    {
                        types.Add(NewCali.CaliEnum.StepADTypes.ChgVoltAD);
                        types.Add(NewCali.CaliEnum.StepADTypes.ChgVoltDA);
                        types.Add(NewCali.CaliEnum.StepADTypes.DChgVoltAD);
                        types.Add(NewCali.CaliEnum.StepADTypes.DChgVoltDA);
                    }
                    else//反接的特殊下位机
                    {
                        types.Add(NewCali.CaliEnum.StepADTypes.ReverChgVoltAD);
                        types.Add(NewCali.CaliEnum.StepADTypes.ReverChgVoltDA);
                        types.Add(NewCali.CaliEnum.StepADTypes.ReverDChgVoltAD);
                        types.Add(NewCali.CaliEnum.StepADTypes.ReverDChgVoltDA);
                    }
                }
                return types;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return new List<CaliEnum.StepADTypes>();
            }
        }

        /// <summary>
        /// 获取电流步次类型
        /// </summary>
        /// <returns></returns>
        public List<NewCali.CaliEnum.StepADTypes> GetCurrStepADTypes()
        {
            try
            {
                // The same four current steps are returned whatever the unit type. A new list is
                // built on each call, so callers can change it without affecting later calls.
                return new List<NewCali.CaliEnum.StepADTypes>()
                {
                    NewCali.CaliEnum.StepADTypes.ChgCurrAD,
                    NewCali.CaliEnum.StepADTypes.ChgCurrDA,
                    NewCali.CaliEnum.StepADTypes.DChgCurrAD,
                    NewCali.CaliEnum.StepADTypes.DChgCurrDA
                };
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return new List<CaliEnum.StepADTypes>();
            }
        }

        #endregion 标定步骤

        #region 标定档位
        /// <summary>
        /// Sets SegmentIndex on the voltage K/B record for the channel and range, creating the
        /// channel entry if needed. VoltSegNum is updated even when no record comes back, so the
        /// last call wins across all channels.
        /// </summary>
        public void SetChlVoltSeg(int chlID, int nRangeIndex, int nSegIndex)
        {
            try
            {
                CaliVoltKB kb = GetVoltKB(chlID, nRangeIndex);
                if (kb != null)
                {
                    kb.SegmentIndex = nSegIndex;
                }
                _voltSegNum = nSegIndex;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
            }
        }

        /// <summary>
        /// 设置电流档位
        /// </summary>
        /// <param name="chlID"></param>
        /// <param name="nRangeIndex"></param>
        /// <param name="nSegIndex"></param>
        public void SetChlCurrSeg(int chlID, int nRangeIndex, int nSegIndex)
        {
            // Same as SetChlVoltSeg but for current. CurrSegNum receives the new index even when
            // GetCurrKB returns null.
            try
            {
                CaliCurrKB kb = GetCurrKB(chlID, nRangeIndex);
                if (kb != null)
                {
                    kb.SegmentIndex = nSegIndex;
                }
                _currSegNum = nSegIndex;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
            }
        }
        #endregion 标定档位

        #region 标定系数

        /// <summary>
        /// Adds an empty CaliChlKB for a channel not yet in DicChlKB, then asks it for the range's
        /// current record. Whatever that returns is passed on, and null is returned if anything
        /// throws.
        /// </summary>
        public CaliCurrKB GetCurrKB(int chlID, int nRangeIndex)
        {
            try
            {
                if (!_dicChlKB.ContainsKey(chlID))
                {
                    _dicChlKB[chlID] = new CaliChlKB();
                }
                return _dicChlKB[chlID].GetCurrKB(nRangeIndex);
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same lazy channel creation as GetCurrKB, but it returns the voltage record for the
        /// range. Every voltage K/B getter and setter below goes through here.
        /// </summary>
        public CaliVoltKB GetVoltKB(int chlID, int nRangeIndex)
        {
            try
            {
                if (!_dicChlKB.ContainsKey(chlID))
                {
                    _dicChlKB[chlID] = new CaliChlKB();
                }
                return _dicChlKB[chlID].GetVoltKB(nRangeIndex);
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        /// <returns></returns>
        public CaliZaldemexKB GetChlCVKBVal(int chlID, int nRangeIndex, int nSegIndex)
        {
            try
            {
                // Goes through GetVoltKB, so reading an unknown channel still adds an empty
                // channel entry to DicChlKB before the charge segment is looked up.
                CaliVoltKB kb = this.GetVoltKB(chlID, nRangeIndex);
                if (kb != null)
                {
                    return kb.GetChargeSegmentKB(nSegIndex);
                }
                return null;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return null;
            }
        }

        /// <summary>
        /// 设置指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        public void SetChlCVKBVal(int chlID, int nRangeIndex, int nSegIndex, CaliZaldemexKB kb)
        {
            try
            {
                CaliVoltKB cv = this.GetVoltKB(chlID, nRangeIndex);
                if (cv != null)
                {
                    // The indexer assignment adds the segment if it is missing and replaces it if
                    // present. A null kb is stored as given, and nothing happens when the voltage
                    // record itself is null.
                    cv.DicChargeKB[nSegIndex] = kb;
                }
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
            }
        }

        /// <summary>
        /// 获取指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        /// <returns></returns>
        public CaliZaldemexKB GetChlDVKBVal(int chlID, int nRangeIndex, int nSegIndex)
        {
            try
            {
                // Reads the discharge-side segment of the voltage record. Like the charge getter,
                // it can add an empty channel entry as a side effect.
                CaliVoltKB kb = this.GetVoltKB(chlID, nRangeIndex);
                if (kb != null)
                {
                    return kb.GetDischargeSegmentKB(nSegIndex);
                }
                return null;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return null;
            }
        }

        /// <summary>
        /// 设置指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        public void SetChlDVKBVal(int chlID, int nRangeIndex, int nSegIndex, CaliZaldemexKB kb)
        {
            try
            {
                CaliVoltKB cv = this.GetVoltKB(chlID, nRangeIndex);
                if (cv != null)
                {
                    // Adds or replaces the discharge-voltage entry for nSegIndex. A null record
                    // from GetVoltKB makes this a no-op.
                    cv.DicDischargeKB[nSegIndex] = kb;
                }
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
            }
        }

        /// <summary>
        /// 获取指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        /// <returns></returns>
        public CaliZaldemexKB GetChlCCKBVal(int chlID, int nRangeIndex, int nSegIndex)
        {
            try
            {
                // Reads the charge-side segment of the current record. An unknown channel is added
                // to DicChlKB on the way.
                CaliCurrKB ck = this.GetCurrKB(chlID, nRangeIndex);
                if (ck != null)
                {
                    return ck.GetChargeSegmentKB(nSegIndex);
                }
                return null;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        /// <returns></returns>
        public CaliZaldemexKB GetChlDCKBVal(int chlID, int nRangeIndex, int nSegIndex)
        {
            try
            {
                // Reads the discharge-side segment of the current record. It returns null when the
                // record is missing or the lookup throws.
                CaliCurrKB ck = this.GetCurrKB(chlID, nRangeIndex);
                if (ck != null)
                {
                    return ck.GetDischargeSegmentKB(nSegIndex);
                }
                return null;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return null;
            }
        }

        /// <summary>
        /// 设置指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        public void SetChlCCKBVal(int chlID, int nRangeIndex, int nSegIndex, CaliZaldemexKB kb)
        {
            try
            {
                CaliCurrKB ck = this.GetCurrKB(chlID, nRangeIndex);
                if (ck != null)
                {
                    // Adds or replaces the charge-current entry for nSegIndex. It is skipped when
                    // no current record exists for the range.
                    ck.DicChargeKB[nSegIndex] = kb;
                }
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
            }
        }

        /// <summary>
        /// 设置指定通道指定量程指定档位的K/B值
        /// </summary>
        /// <param name="chlID">通道ID</param>
        /// <param name="nRangeIndex">量程索引</param>
        /// <param name="nSegIndex">档位索引</param>
        public void SetChlDCKBVal(int chlID, int nRangeIndex, int nSegIndex, CaliZaldemexKB kb)
        {
            try
            {
                CaliCurrKB ck = this.GetCurrKB(chlID, nRangeIndex);
                if (ck != null)
                {
                    // Adds or replaces the discharge-current entry for nSegIndex. It is skipped
                    // when no current record exists for the range.
                    ck.DicDischargeKB[nSegIndex] = kb;
                }
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
            }
        }
        #endregion 标定系数

        /// <summary>
        /// Returns the fixed-point scale that a K factor of 1.0 is stored as. A high-precision
        /// special function takes priority over the unit type and gives 1 &lt;&lt; 30 (1073741824).
        /// An AuxZaldemex unit whose software version is 0x40000 or higher gives 1 &lt;&lt; 22
        /// (4194304). Every other case, including a caught exception, gives 1 &lt;&lt; 21
        /// (2097152).
        /// </summary>
        public int GetStandardKValue()
        {
            try
            {
                if(_specialFun !=null)
                {
                    if (_specialFun.IsHighPrecVer24 || _specialFun.IsCompatibilityHighPrecVer24)
                    {
                        return 1 << 30;
                    }
                }
                if (_zaldemexType == default(Common.NewCali.CaliEnum.ZaldemexTypes))
                {
                    return 1 << 21;
                }
                if(_zaldemexType == CaliEnum.ZaldemexTypes.AuxZaldemex)
                {
                    if (_softwareVer >= 0x40000)
                        return 1 << 22;
                }
                return 1 << 21;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return 1 << 21;
            }
        }

        public bool DVSupport()
        {
            try
            {
                // Non-CaliTool units report support only when DvSupport is exactly 1. CaliTool
                // units use IsSupportDischargeVolt, which starts as true.
                if (_zaldemexType != CaliEnum.ZaldemexTypes.CaliTool)
                    return _dvSupport == 1;
                else
                    return _isSupportDischargeVolt;
            }
            catch (Exception er)
            {
                LogNC.LogErr(er.ToString());
                return false;
            }
        }
    }
}
