/*
 * Holds the state of one calibration module of a device, and of each channel on it, as read back
 * from hardware and used during calibration. MilaviaBox stores the module's identity (device type,
 * device ID, module index and owning Device), its capability flags, version and identification
 * byte arrays, and per-channel dictionaries of ranges, precisions, K/B sample values and zero
 * points. CaliChannel turns a flat channel index into a module and a channel within it, at 8
 * channels per module, and points back to its MilaviaBox through Box. Both classes keep type and
 * ID as separate fields and build or split DevUid through ValueValidate on every access. Most
 * members are plain auto-properties with no checks, so callers fill them from protocol replies.
 * The one derived value, boxType, changes only when clientType is assigned.
 */
using Common.Milavia.Calculate;
using System.Collections.Generic;
using static Common.Milavia.MilaviaEnum;
namespace Common.Milavia
{
    /// <summary>
    /// One instance describes one module of a device. The Device is fixed at construction, because
    /// dev has a getter only, while the identity fields stay writable through their properties.
    /// </summary>
    public class MilaviaBox
    {
        #region 校准箱基本属性
        private DevType.type _devType;
        private ushort _devID;
        //为devid+模块id，uint的int标识
        private int _zaldemexIndex;
        private Device _dev;
        /// <summary>
        /// Can only be written through the clientType setter; nothing in this class reads it back.
        /// </summary>
        private byte _clientType;
        /// <summary>
        /// This public field can be assigned directly, which bypasses the mapping the clientType
        /// setter performs. Until either is written it holds the default BoxType value.
        /// </summary>
        public BoxType _boxType;//区分普通校准箱和智能仪表组合
        /// <summary>
        /// CaliChannel splits flat indexes with a literal 8 rather than this constant, so changing
        /// this value does not change how channels are numbered.
        /// </summary>
        public const int MAX_CHL_COUNT = 8;
        /// <summary>
        /// Backs HighPrecVer and is protected, so derived classes can set it without the property.
        /// HighPrecision_24 and HighPrecision_24_Compatibility are separate flags, and nothing in
        /// this class keeps them in step with it.
        /// </summary>
        protected bool _highPrecVer;//高精度标志(24位AD)
        private uint _softVer; //除已知外可能会有未知的，给1个公共属性，具体信息类里自己赋值;

        //只作差异计算
        public Dictionary<int, double> CVRangeHigh { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> CVRangeLow { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> CVPrecision { get; set; } = new Dictionary<int, double>();

        public Dictionary<int, double> CCRangeHigh { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> CCRangeLow { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> CCPrecision { get; set; } = new Dictionary<int, double>();

        public Dictionary<int, double> DCRangeHigh { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> DCRangeLow { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> DCPrecision { get; set; } = new Dictionary<int, double>();

        public Dictionary<int, double> TempRangeHigh { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> TempRangeLow { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> TempPrecision { get; set; } = new Dictionary<int, double>();

        /// <summary>
        /// Sets only the four identity values. Flags start false, numbers zero, byte arrays null,
        /// dictionaries empty, and boxType keeps its enum default until clientType is set.
        /// </summary>
        public MilaviaBox(DevType.type devType, ushort devID, int zaldemexIndex, Device dev)
        {
            _devType = devType;
            _devID = devID;
            _zaldemexIndex = zaldemexIndex;
            _dev = dev;
        }
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        //uint的DevID，包含了8位devtype和16位DevID
        public uint DevUid
        {
            get
            {
                // Built again on every read, so a change to DevType or DevID alone shows in the
                // next DevUid.
                return ValueValidate.MakeDevUid((byte)DevType, (DevID));
            }
            set
            {
                // The setter splits the UID and writes both parts through the DevType and DevID
                // properties. The type byte is cast to the enum without checking that it is a
                // defined member.
                DevType = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value);
                DevID = ValueValidate.GetDevIDFromDevUid(value);
            }
        }
        public int ZaldemexIndex
        {
            get { return _zaldemexIndex; }
            set { _zaldemexIndex = value; }
        }
        public Device dev
        {
            get { return _dev; }
        }
        public int zaldemexID
        {
            // zaldemexIndex is 0-based and zaldemexID is its 1-based form for display, so an zaldemexIndex of 0
            // shows as zaldemexID 1.
            get { return _zaldemexIndex + 1; }
        }
        public override string ToString()
        {
            // The UID is printed as a decimal uint, followed by the 1-based module ID. For module
            // index 0 this gives the UID followed by "_zaldemexID(1)".
            return string.Format("{0}_zaldemexID({1})", DevUid, zaldemexID);
        }
        public bool haveDevWork
        {
            get;
            set;
        }
        public ushort protocolVer
        {
            get;
            set;
        }
        public byte[] caliDateTime
        {
            get;
            set;
        }
        public eADtype ADtype
        {
            get;
            set;
        }
        public eDAtype DAtype
        {
            get;
            set;
        }
        public eToolRangeType RangeType
        {
            get;
            set;
        }
        public eSampleType SampleType
        {
            get;
            set;
        }
        public eIsAupportVolDischarge VolDischarge
        {
            get;
            set;
        }
        public string strVerStr
        {
            get;
            set;
        }
        /// <summary>
        /// Write-only: it stores the raw byte and recomputes _boxType on each assignment, so
        /// boxType reflects only the most recent value.
        /// </summary>
        public byte clientType
        {
            set
            {
                _clientType = value;
                // The raw byte is cast to eZALDEMEXBoxType before BoxCalc.GetCaliBoxTyp maps it,
                // so the byte must use that enum's numbering.
                _boxType = BoxCalc.GetCaliBoxTyp((eZALDEMEXBoxType)_clientType);
            }
        }

        public BoxType boxType
        {
            get
            {
                return _boxType;
            }
        }



        public AuxTempType TempType
        {
            get;
            set;
        }



        /// <summary>
        /// SplitFlowList is flat, while DicChlSplitFlowList nests one dictionary per outer key. The
        /// inner dictionaries are not created here, so a caller must add one for a key before
        /// writing into it.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, double> SplitFlowList { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, Dictionary<int, double>> DicChlSplitFlowList { get; set; } = new Dictionary<int, Dictionary<int, double>>();

        /// <summary>
        /// Keyed by an int per entry, and empty until filled. dicChlZeroPoint below is a separate
        /// map, and nothing here keeps the keys of the two maps aligned.
        /// </summary>
        public Dictionary<int, ChlKBValue> dicChlKBValue { get; set; } = new Dictionary<int, ChlKBValue>();

        public Dictionary<int, ChlZeroPoint> dicChlZeroPoint { get; set; } = new Dictionary<int, ChlZeroPoint>();

        //辅助板各通道（1起）回读的采样K、B值：温度、压力、预留、基础辅助、烟雾
        public Dictionary<int, int> Get_K_Sample_TemperatureChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_B_Sample_TemperatureChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_K_Sample_PressureChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_B_Sample_PressureChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_K_Sample_ReservedChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_B_Sample_ReservedChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_K_Sample_BaseAuxChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_B_Sample_BaseAuxChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_K_Sample_SmogChl { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, int> Get_B_Sample_SmogChl { get; set; } = new Dictionary<int, int>();

        public int VoltPeriodNumber
        {
            get;
            set;
        }



        public int CurrPeriodNumber
        {
            get;
            set;
        }



        public byte[] CaliTime
        {
            get;
            set;
        }
        public string CaliPerson
        {
            get;
            set;
        }
        public int KBChangeTime
        {
            get;
            set;
        }
        public bool GetCaliSegment
        {
            get;
            set;
        }

        public uint CaliSoftVer
        {
            get;
            set;
        }



        public uint ToolSoftVer
        {
            get;
            set;
        }



        public byte MeterVoltRange
        {
            get;
            set;
        }



        public byte MeterVoltPrecision
        {
            get;
            set;
        }



        public byte MeterCurrRange
        {
            get;
            set;
        }



        public byte MeterCurrPrecision
        {
            get;
            set;
        }



        public byte MeterSampleType
        {
            get;
            set;
        }



        public byte[] UniqueGUID
        {
            get;
            set;
        }



        public byte[] GUIDDate
        {
            get;
            set;
        }



        public byte[] PSN
        {
            get;
            set;
        }
        public byte[] PSNDate
        {
            get;
            set;
        }



        public byte[] EfectiveDate
        {
            get;
            set;
        }
        public byte Never
        {
            get;
            set;
        }



        public byte[] FuncSet
        {
            get;
            set;
        }
        public byte[] CPN
        {
            get;
            set;
        }
        public byte[] CPNDate
        {
            get;
            set;
        }
        public byte[] FirstCaliTime
        {
            get;
            set;
        }
        public byte[] BindMutiMeterSn
        {
            get;
            set;
        }
        public byte[] BindTime
        {
            get;
            set;
        }
        public string BorrowPerson
        {
            get;
            set;
        }
        public byte[] BorrowTime
        {
            get;
            set;
        }
        public bool MutiChlTool
        {
            get;
            set;
        }



        /// <summary>
        /// A wrapper over the protected _highPrecVer field. It adds no logic of its own.
        /// </summary>
        public bool HighPrecVer
        {
            get { return _highPrecVer; }
            set { _highPrecVer = value; }
        }
        public bool ToolSupportSpecPower
        {
            get;
            set;
        }



        public bool HighPrecision_24
        {
            get;
            set;
        }
        public bool HighPrecision_24_Compatibility
        {
            get;
            set;
        }



        public bool DVCopyCV
        {
            get;
            set;
        }



        public bool DCCopyCC
        {
            get;
            set;
        }

        public bool ReducedZaldemexDateContent
        {
            get;
            set;
        }



        public bool SupportReverseCalibration
        {
            get;
            set;
        }



        public bool ReverseCalibrationStatus
        {
            get;
            set;
        }



        public bool EEStatus
        {
            get;
            set;
        }
        public bool SupportEECheck
        {
            get;
            set;
        }



        public bool SupportZeroPointCali
        {
            get;
            set;
        }



        public bool IsZeroPointCaliSuccess
        {
            get;
            set;
        }
        public bool SupportNegVoltCali
        {
            get;
            set;
        }
        public bool SupportNewZeroPointCali
        {
            get;
            set;
        }

        #endregion


        #region 选型单相关的扩展
        public byte BoardType { get; set; }
        public byte BoardNo { get; set; }
        public byte LogicChannelNum { get; set; }
        public uint SoftVer
        {
            get { return _softVer; }
            set { _softVer = value; }
        }//电压电流和内部温度的上位机、校准器以及模块软件版本信息
        public byte[] MaxSampleRate { get; set; }//（4字节，最大采样速率）

        /// <summary>
        /// 支持的步进说明：
        /// ？？？ 0  支持1%FS
        /// 1??? 支持0.1%FS
        /// ？？？？ 0 支持2s
        /// 1？？？？ 支持10s
        /// 4字节：在上面placev3.4的基础上将4字节中第一字节的第0位定义为：
        /// ？？？ 第二字节的第四位定义为小电流板支持2S、10S步进标志位,0支持2S，1支持10S；
        /// 第二字节的第五位定义为小电流板支持1%FS,0.1%FS步进标志位
        /// </summary>
        public byte[] SupportStepType { get; set; }//（0支持1%步进, 1支持0.1%步进）
        public byte[] BoardGUID { get; set; }//（板卡GUID）
        public byte VoltRangeNum { get; set; }//（设计电压通道数）
        public byte CurrRangeNum { get; set; }//（设计电流通道数）

        /// <summary>
        /// 记录当前校准箱的分流器（分流器修改时）
        /// </summary>
        public double SplitFlow { get; set; }

        /// <summary>
        /// 记录当前校准箱的采样速率（采样速率修改时）
        /// </summary>
        public eSampRType SampleRate { get; set; }

        public byte ByteDVSupport { get; set; }//（表位电压电流自动输出功能支持情况）

        /// <summary>
        /// 功能复用的时候替换，存放逻辑通道起始通道
        /// </summary>
        public int LogicStart { get; set; }
        public byte btLogicChlNum { get; set; } //指定的逻辑通道数            
        public byte DesignChlNum { get; set; }//设计通道数（逻辑通道数等于设计通道数）
        public ushort ToolLogicChlNum { get; set; }//标准表的逻辑通道数
        public ushort ToolDesignChlNum { get; set; }//标准表的设计通道数
        public byte ToolType { get; set; }
        public byte SwitchTool_caliType { get; set; }

        /// <summary>
        /// 标准表的温度通道，透传下来的标准表的测试温度通道
        /// </summary>
        public int toolTempChlID { get; set; }

        /// <summary>
        /// 电表符码设置完毕
        /// </summary>
        public bool MeterSetOk { get; set; }

        /// <summary>
        /// 是否指定了逻辑通道起始索引值
        /// </summary>
        public int LogicStartIndex { get; set; }

        /// <summary>
        /// KB工装：当前通道号（KB通道信息表的键），是否带电子负载工装
        /// </summary>
        public int byChlNo { get; set; }
        public bool HaveKBEleLoadToolRBX { get; set; }
#endregion



        /// <summary>
        /// 多功能输出控制Ip
        /// </summary>
        public string conMultIP { get; set; }

        /// <summary>
        /// 多路温度测试仪的ip
        /// </summary>
        public string conTempIP { get; set; }

        /// <summary>
        /// 模块中存在设备状态异常的错误码
        /// </summary>
        public byte[] DevStatusErrCode { get; set; }

        /// <summary>
        /// 存放对应的温度湿度仪的channel
        /// </summary>
        public Modbus.Device.ModbusIpMaster ModbusMaster { get; set; }


        /// <summary>
        /// Starts as a non-null string, so reads before the first report need no null check.
        /// </summary>
        private string _serialNumber = "";
        /// <summary>
        /// 多路温度计上报的序列号
        /// </summary>
        public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value; } }

        /// <summary>
        /// Starts true before any report has been received.
        /// </summary>
        private bool _normalFlag = true;
        /// <summary>
        /// 多路温度计上报数据是否正常，不正常时为true
        /// </summary>
        public bool NormalFlag { get { return _normalFlag; } set { _normalFlag = value; } }

        private string _abnormalString = "";
        /// <summary>
        /// 温度传感器CRC校验时登记的异常序列号
        /// </summary>
        public string AbnormalString { get { return _abnormalString; } set { _abnormalString = value; } }


        /// <summary>
        /// 校准器补偿量
        /// </summary>
        public short[] ArrayTempOffet = new short[8];


        /// <summary>
        /// 校准箱为标准表时，才会用到
        /// </summary>
        public Dictionary<string, long> dicCaliTaskID { get; set; } = new Dictionary<string, long>();

        /// <summary>
        /// 获取当前设备管理的通讯语言
        /// </summary>
        /// <returns></returns>
        public  string DeviceLanguageIsChinese()
        {
            // Returns a language code string, not a bool. A null FuncSet, or one shorter than 4
            // bytes, gives "CN". Otherwise bit 7 of FuncSet[3] decides: 0x05 has the bit clear and
            // gives "CN", while 0x85 has it set and gives "EN".
            if (FuncSet == null || FuncSet.Length < 4) { return "CN"; }
            else { if ((FuncSet[3] & 0X80) == 0X00) { return "CN"; } else { return "EN"; } }
        }

        /// <summary>
        /// 设置当前设备的控制语言，true表示中文，false表示英文
        /// </summary>
        public  void SetDeviceLanguage(bool isChinese)
        {
            // Does nothing when FuncSet is null or shorter than 4 bytes, so the getter then keeps
            // reporting "CN" whatever was requested. Otherwise it changes the array in place, and
            // any other holder of the same array reference sees the new byte.
            if (this.FuncSet == null || this.FuncSet.Length < 4) { return; }
            // Masking with 0x7F clears only bit 7 and keeps the other seven bits, so 0x85 becomes
            // 0x05. The else branch ORs in 0x80, so 0x05 becomes 0x85.
            if (isChinese) {FuncSet[3] = (byte)(FuncSet[3] & 0X7F);}
            else {FuncSet[3] = (byte)(FuncSet[3] | 0X80);}
        }
    }

    /// <summary>
    /// One calibration channel. It is found by a flat index across modules, and it holds its own
    /// copy of the device type and ID instead of reading them from Box.
    /// </summary>
    public class CaliChannel
    {
        private DevType.type _devType;
        private ushort _devID;
        /// <summary>
        /// This is a flat index over all modules; zaldemexIndex and ChlIndex are derived from it.
        /// </summary>
        private int _realChlIndex;

        /// <summary>
        /// Box, IsOccupy and IsStartCali are not set here, so they start as null, false and false
        /// until a caller assigns them.
        /// </summary>
        public CaliChannel(DevType.type devType, ushort devID, int realChlIndex)
        {
            _devType = devType;
            _devID = devID;
            _realChlIndex = realChlIndex;
        }
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        public uint DevUid
        {
            //Uint的DevID，包含了8位devtype和16位DevID
            get
            {
                // As in MilaviaBox, the UID is rebuilt on each read from the 8-bit type and the
                // 16-bit ID.
                return ValueValidate.MakeDevUid((byte)DevType, (DevID));
            }
            set
            {
                // Works the same way as the MilaviaBox setter: the UID is split into both fields,
                // and the type byte is cast unchecked.
                DevType = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value);
                DevID = ValueValidate.GetDevIDFromDevUid(value);
            }
        }
        public int RealChlIndex
        {
            get { return _realChlIndex; }
            set { _realChlIndex = value; }
        }
        public int zaldemexIndex
        {
            // RealChlIndex counts channels across all modules at 8 channels per module, matching
            // MilaviaBox.MAX_CHL_COUNT. For example, a real index of 19 gives module index 2 (module
            // ID 3) and channel index 3 (channel ID 4). Negative indexes are not guarded against.
            get { return _realChlIndex / 8; }
        }
        public int zaldemexID
        {
            // Like ChlID, this is the 1-based form of the 0-based index, for display.
            get { return zaldemexIndex + 1; }
        }
        public int ChlIndex
        {
            get
            {
                // Paired with the division in zaldemexIndex. Multiplying the module index by 8 and
                // adding this remainder gives back RealChlIndex.
                return _realChlIndex % 8;
            }
        }
        public int ChlID
        {
            get { return ChlIndex + 1; }
        }
        /// <summary>
        /// Not set by the constructor. This channel's DevType and DevID are stored separately and
        /// are not compared with Box, so the two can disagree.
        /// </summary>
        public MilaviaBox Box { get; set; }
        public override string ToString()
        {
            return string.Format("{0}_{1}_{2}", Box.dev.IP, zaldemexID, ChlID);
        }
        /// <summary>
        /// Plain status flags with no logic in this class. Whatever code sets them is responsible
        /// for their meaning.
        /// </summary>
        public bool IsOccupy { get; set; }
        public bool IsStartCali { get; set; }
    }


}
