/*
 * Holds one step condition: its kind, compared value, jump target and any kind-specific parameter
 * object. It also converts the condition to and from the fixed 33-byte records in a shared byte
 * list, and reads a separate expression block. Encode writes records that DecodeCondition reads,
 * and EncodeF writes records that DecodeConditionF reads. The two pairs store some values
 * differently, so a record must be decoded by the partner of the method that wrote it. Each
 * decoder advances a ref position to the next record. Static helpers map the enums to and from
 * resource display text and unit enums.
 */
using Common;
using Common.Resource;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    /// <summary>
    /// The class inherits the EncodeValue and Decode* helpers from EncodeDecodeBase, and every
    /// encoder and decoder here uses them. Field positions inside a record come only from the order
    /// of those calls, so reordering two calls in an encoder changes the wire layout. The matching
    /// decoder branch must then change with it.
    /// </summary>
    [Serializable]
    public class ConditionStep:EncodeDecodeBase//工步条件
    {
        #region 全局变量：1、枚举

        /// <summary>
        /// 工步中可以添加的条件最大个数
        /// </summary>
        public const int MAX_COUNT = 5;
        /// <summary>
        /// Matches the 16 bytes that Guid.ToByteArray returns. It is also the count passed to
        /// DecodeBuf when a GUID is read back, and the size of the slot that aux kinds fill with
        /// their channel byte plus 15 zeros.
        /// </summary>
        public const int LEN_GUID = 16;
        /// <summary>
        /// Size in bytes of one condition record, type byte included. Decoders whose branches read
        /// a varying number of bytes jump to iBegin + STEP_SIAE afterwards. The adapter branches of
        /// DecodeConditionF land on iBegin + STEP_SIAE - 11 = iBegin + 22. That is where the 1-byte
        /// compare type, 2-byte jump and 8-byte value start.
        /// </summary>
        public const int STEP_SIAE = 33;

        /// <summary>
        /// Condition kind. Every encoder writes it as the first byte of the record with
        /// (byte)ConditionType, and every value here fits in that byte. The names on the alias line
        /// after PlcCondition share numbers with earlier members. Enum.ToString may print either
        /// name for such a value, and Text or the encoders treat an alias exactly like the member
        /// it equals. For example, Text(type.CndMeet) returns the expression text.
        /// </summary>
        public enum type
        {
            undefine = 0,
            //常规
            volt = 1,               //电压
            curr = 2,               //电流
            time = 3,               //时间
            mainTemp = 4,            //主温度
            cap = 5,                //容量
            eng = 6,                //能量
            ir = 7,                 //内阻
            pow = 8,                //功率
            durationTime = 9,       //持续时间
            environmentTemp = 10,   //环境温度
            auxTemp = 11,           //辅助温度
            //
            expression = 22,        //自定义表达式
            @set = 23,              //自定义设置
            conditionFile = 24,     //条件文件
            array = 25,             //数组
            airPress = 26,          // 大气压
            press = 27,             // 压力传感器
            GARRAVEX = 28,               // CAN串口条件判断
            AuxVolt = 29,           // 辅助电压
            FixTempRange = 30,      // 固定温度
            Humidity = 31,          //湿度
            FixTemp = 32,           //厢体温度
            ModeOpenClose = 33,     //开合模式设置
            PolarStatus = 34,       // 极片状态
            SMBUS = 35,             // SMBUS串口条件判断
            Thickness = 36,         // 厚度
            OcvAcr = 37,            // OCV/ACR测试监视
            Flow = 38,              // 流量
            OcvAcr2 = 39,           // OCV/ACR2测试监视
            SmbusFloat = 40,        // SMBUS串口条件判断,浮点值
            WaterParam = 41,        //冷却水参数
            PressureSensor = 42,     //工装压力
            VacuumN2Value = 43,      //抽真空、N2触发值
            TempBoxStatus = 44,      //环温箱状态,其温度固定后为正常状态,之前为初始化状态
            PressureBar = 45,           //压力气缸
            TempIn = 46,                //进口水温
            TempOut = 47,               //出口水温
            VoltRate = 48,              //电压变化率
            TempRate = 49,              //温度变化率
            Environment = 50,           //设置环温参数
            BmsSendWriteSignal = 51,    //Bms写入发送使用的信号
            Newton = 52,                //力
            AnalyticThrow =53,              //解析投出
            TotalCap = 54,              //总容量
            TotalEng = 55,              //总能量
            ExternalAdapter = 56,       //BMS接口板状态
            PressRate = 57,             //压力变化率
            AdapterConvert = 58,        //接口板通道转换的参数
            AdapterParamSet = 59,       //接口板通道的参数配置
            
            PlcCondition=100,           //PLC信号判断
            // 调用处 (DownloadStepGuidFileManager) 的写法 (别名, 对应关系为推测); CndStepExitOrStay 无对应, 取下一个值
            EXP = conditionFile, CndMeet = expression, CndChk = @set, GARRAVEXStatus = GARRAVEX, Smbus = SMBUS, Smbus1 = SmbusFloat,
            /// <summary>
            /// BmsTriggerSignal has the same value as BmsSendWriteSignal. Encode, both decoders and
            /// Text therefore handle it through the BmsSendWriteSignal branches, including the
            /// 32-byte parameter body.
            /// </summary>
            BmsTriggerSignal = BmsSendWriteSignal, CndStepExitOrStay = 101,
            // Guess: condition types the Proto files test for that no value above holds (next free values).
            Neg_RecordStart = 102, NegRecordPeriod, RecLearnStage, DOSetMode, DOSetModeLoad, WaterProtConfigEn, DigitIo, Jalvelio_ResultCode, Jalvelio_ResultColor,
            Jalvelio_ResultScan, Jalvelio_ResultScoket, Jalvelio_ResultStatus, TimeS, DigitIoMs, ProcTime, Initimpedance, Jalvelio_BarWeight,
        }

        public enum CndType
        {
            undefine = 0,
            IF = 1,
            GARRAVEX = 2,
            SMBUS = 3,
        }

        /// <summary>
        /// Used by LimitExpressionType and by Text(LimitConditionType), which reuses the volt, curr
        /// and pow resource strings. A limit shown to the user therefore reads the same as the
        /// matching condition kind.
        /// </summary>
        public enum LimitConditionType
        {
            Volt = 0,   // 电压
            Curr = 1,   // 电流
            Pow = 2,   // 功率
        }

        /// <summary>
        /// The aux entries mark range ends rather than single values. auxTemp1..auxTemp248 covers
        /// 101 to 348, and auxVolt1..auxVolt248 covers 401 to 648, each 248 channels. Text and
        /// TextToArrayType compute the channel number from the offset to the first value. The
        /// ArrayType property is a raw UInt16, so values outside this enum still pass through
        /// encoding unchanged.
        /// </summary>
        public enum arrayType
        {
            undefine = 0,
            volt = 1,               //电压
            curr = 2,               //电流
            lastCap = 3,            //充放电上次容量
            auxTemp1 = 101,         //辅通道温度1
            auxTemp248 = 348,       //辅通道温度248
            auxVolt1 = 401,         //辅通道电压1
            auxVolt248 = 648,       //辅通道电压248
        }

        /// <summary>
        /// Jump target when the condition is met, stored in the UInt16 _jumpLine. Text shows values
        /// up to SpecialStep as step numbers. The CANn send indexes sit 0x200 apart above
        /// maxStepID, and the values counting down from 0xFFFF name actions rather than steps. The
        /// encoders never write nextStep itself; they replace it with the current step number plus
        /// one.
        /// </summary>
        public enum jumpType//跳转类型
        {
            undefine = 0,
            maxStepID = 60672,          //0xED00 最大的工步号
            SmbusSendIndex = 60673,     //0xED01 SMBUS
            CAN1SendIndex = 61185,      //0xEF01 CAN1下发
            CAN2SendIndex = 61697,      //0xF101 CAN2下发
            CAN3SendIndex = 62209,      //0xF301 CAN3下发
            CAN4SendIndex = 62721,      //0xF501 CAN4下发
            CAN5SendIndex = 63233,      //0xF701 CAN5下发
            CAN6SendIndex = 63745,      //0xF901 CAN6下发
            CAN7SendIndex = 64257,      //0xFB01 CAN7下发
            CAN8SendIndex = 64769,      //0xFD01 CAN8下发

            SpecialStep = 65280, //0xFF00 //特殊步骤
            finish = 65535,             //0xFFFF Finish
            protect = 65534,            //0xFFFE Protection
            stop = 65533,               //0xFFFD Stop
            pause = 65532,              //0xFFFC Pause
            and = 65531,                //0xFFFB
            record = 65530,             //0xFFFA 记录条件点
            vacuum = 65529,             //0xFFF9 抽真空
            drainageVacuum = 65528,     //0xFFF8 泄真空
            formation = 65527,          //0xFFF7 化成补液
            nextStep = 65526,           //0xFFF6 跳转至下一步
            n2Group = 65525,            //0xFFF5 跳转至N2气动按钮
            Group10PPM=65524,          //0xFFF4 跳转至10PPM气动按钮        
            MainGarvimexPowerOff=65523,     // 0xFFF3 主夹具靠近
            OpenWaterCooler=65522,     // 0xFFF2 打开冷却器
            CloseWaterCooler=65521,    // 0xFFF1 关闭冷却器
            AnalyticThrowData=65520,  // 0xFFF0 投出解析数据
            No = undefine,              //不跳转
            
               
            // values guessed: report..inStep are cast to CutoffValueItem.Action (0xff01..0xff08)
            report = 0xFF01, inStep = 0xFF08,
        }

        /// <summary>
        /// Chooses how set and AnalyticThrow records continue after the set-kind byte. Global
        /// writes a 4-byte global id; any other value writes the 16-byte expression GUID. Formula
        /// is another name for Expression, so it takes the GUID layout.
        /// </summary>
        public enum SetType
        {
            Global = 1,
            Expression = 2,
            Formula = Expression
        }
        /// <summary>
        /// Encode, EncodeF and both decoders store the function as a 16-bit integer. Text and
        /// TextToFuncType map each member other than undefine to and from its own name, spelled
        /// exactly as the member.
        /// </summary>
        public enum FuncType
        {
            undefine = 0,
            Sin = 1,
            Cos = 2,
            Tan = 3,
            Atan2 = 4,
            Sqrt = 5,
            Pow = 6,
            Abs = 7,
            Fabs = 8,
            Frand = 9,
            Floor = 10,
            Ceil = 11,
            Random = 12,
            ContRise = 13,
            ContFall = 14
        }

        #endregion
        #region C#接口数据集
        private type _conditionType;
        private Guid _guid;//工步条件、条件ID、工步ID
        private FuncType _function;
        private IfFuncationParam _funcParam;
        private ushort _arrayType;//
        private byte _arrayCount;//
        /// <summary>
        /// Keeps the jump as an unsigned 16-bit number, the same width the encoders write. All
        /// jumpType members fit, but a number parsed by TextToJumpType may not.
        /// </summary>
        private UInt16 _jumpLine;
        private double _value;//参照，如OCV等
        private WaterParam _waterParam;
        private EnvironmentParam _environment;
        private RateParam _voltRate, _tempRate, _pressRate;         //电压变化率，温度变化率，压力变化率
        private BmsTriggerSendSignal _bmsSendSignal;
        private PlcStatusCond _plcCnd;                              //PLC状态条件
        private AdapterCondition _adapterCnd = null;                //外部接口板判断条件
        private ConvertFunCondition _convertFunCnd = null;          //接口板转换通道条件
        private AdapterParamSetCondition _adapterParamSetCnd = null;//接口板通道参数配置

        /// <summary>
        /// New conditions compare with greaterOrEqual until a caller or decoder sets CompareType.
        /// The encoders write it as a single byte.
        /// </summary>
        private CompareBase.compareType _compareType = CompareBase.compareType.greaterOrEqual;
        private bool _timeGoTo = false;
        /// <summary>
        /// A space means no variable type is set. Clone copies VarType and VarNumber only when the
        /// value is not a space. AnalyticThrow records store the character as one byte, so only
        /// characters below 256 survive a round trip.
        /// </summary>
        private char _varType = ' ';//表达式名称类型
        private UInt16 _varNumber = 0;//表达式名称序号
        private string _expressionName = string.Empty;//表达式名称
        private string _expression = string.Empty;//表达式
        private Expression.ValueType _globleVarUserID = Common.Expression.ValueType.undefine;//表达式赋值用户变量/全局变量或设备通讯接收报文的标识及偏移量
        private SetType _globleType = SetType.Global;//表达式赋值类型
        private Expression.ValueType _iSGlobleVarID = Common.Expression.ValueType.undefine;//表达式赋值，判断使用的全局量标识
        /// <summary>
        /// Starts as an empty list owned by this instance. Clone adds its entries into the new
        /// instance's own list. The decoders append decoded N2 entries to it, and N2GotoStr,
        /// N2GotoStrTip and both encoders iterate it.
        /// </summary>
        private List<ExpressionN2Group.GotoType> _listN2Goto = new List<ExpressionN2Group.GotoType>();
        /// <summary>
        /// Maps an Expression key string to its display name. ToString reads the name for
        /// GlobleVarUserID with the indexer. Clone fills this dictionary with identity pairs when
        /// it is empty and then hands the same object to the clone.
        /// </summary>
        private Dictionary<string, string> _dicCustomValueName = new Dictionary<string, string>();
        /// <summary>
        /// Both decoders set it to 1 when they read a set or AnalyticThrow record; nothing else
        /// shown here changes it.
        /// </summary>
        public int bGUIGState = 0;//表达式设置 0:NA 1:Global  2:Expression
        
        
        #endregion

        #region 交叉赋值：临时变量
        /// <summary>
        /// Aux channel number for auxTemp and AuxVolt conditions. In records it takes the first
        /// byte of the 16-byte GUID slot, so (byte)AuxID keeps only the low 8 bits: 300 would be
        /// written as 44.
        /// </summary>
        private int _auxID = 0;
        #endregion
        #region 内部函数：显示内容，输出XE格式规格数据
        /// <summary>
        /// DecodeExpression fills wFunctionID and wArrayType, while the encoders write Function and
        /// ArrayType. Clone copies both sets, together with btArraycount, as separate values.
        /// </summary>
        public ushort wFunctionID = 0;//自定义表达式的ID
        public short wArrayType = 0;//自定义表达式的数组判断条件，详细对照工步编辑设计文档手册
        public byte btArraycount = 0;
        #endregion
        #region 属性接口
        public type ConditionType
        {
            get { return _conditionType; }
            set { _conditionType = value; }
        }
        /// <summary>
        /// The expression GUID that generic, set and AnalyticThrow records carry. For auxTemp and
        /// AuxVolt the same 16-byte slot holds AuxID instead, and decoding those kinds leaves GUID
        /// unchanged.
        /// </summary>
        public Guid GUID
        {
            get { return _guid; }
            set { _guid = value; }
        }
        /// <summary>
        /// True only when all 16 bytes of the GUID are zero, which gives the same result as
        /// comparing with Guid.Empty.
        /// </summary>
        public bool IsGuidEmpty
        {
            get
            {
                foreach (byte b in GUID.ToByteArray())
                {
                    if (b != 0) return false;
                }
                return true;
            }
        }
        public FuncType Function
        {
            get { return _function; }
            set { _function = value; }
        }
        public IfFuncationParam FuncParam
        {
            get { return _funcParam; }
            set { _funcParam = value; }
        }
        public UInt16 ArrayType
        {
            get { return _arrayType; }
            set { _arrayType = value; }
        }
        public byte ArrayCount
        {
            get { return _arrayCount; }
            set { _arrayCount = value; }
        }
        public UInt16 VarNumber
        {
            get { return _varNumber; }
            set { _varNumber = value; }
        }
        public char VarType
        {
            get { return _varType; }
            set { _varType = value; }
        }
        public CompareBase.compareType CompareType
        {
            get { return _compareType; }
            set { _compareType = value; }
        }
        

        /// <summary>
        /// The setter casts through ushort, so a jumpType above 65535 wraps. For example, 70000
        /// from TextToJumpType is stored as 4464. The getter returns whatever number is stored,
        /// even one with no named member.
        /// </summary>
        public jumpType JumpLine
        {
            get { return (jumpType)_jumpLine; }
            set { _jumpLine = (ushort)value; }
        }

        /// <summary>
        /// Its wire form depends on ConditionType. It is a scaled integer for curr, cap, eng and
        /// pow in Encode, a double for many kinds, and an integer from BTS.ToInt64 otherwise.
        /// WaterParam, rate and N2-jump records keep their data in other members, and decoding them
        /// leaves Value untouched.
        /// </summary>
        public double Value//接口
        {
            get { return _value; }
            set { _value = value; }
        }
        public WaterParam WaterParamm
        {
            get { return _waterParam; }
            set { _waterParam = value; }
        }
        public EnvironmentParam Environment
        {
            get { return _environment; }
            set { _environment = value; }
        }
        public BmsTriggerSendSignal BmsSendSignal
        {
            get { return _bmsSendSignal; }
            set { _bmsSendSignal = value; }
        }
        public RateParam VoltRate
        {
            get { return _voltRate; }
            set { _voltRate = value; }
        }
        public RateParam TempRate
        {
            get { return _tempRate; }
            set { _tempRate = value; }
        }
        public PlcStatusCond PlcCnd
        {
            get { return _plcCnd; }
            set { _plcCnd = value; }
        }
        public AdapterCondition AdapterCnd
        {
            get { return _adapterCnd; }
            set { _adapterCnd = value; }
        }
        public RateParam PressRate
        {
            get { return _pressRate; }
            set { _pressRate = value; }
        }
        public bool TimeGoTo
        {
            get { return _timeGoTo; }
            set { _timeGoTo = value; }
        }
        public ConvertFunCondition ConvertFunCnd
        {
            get { return _convertFunCnd; }
            set { _convertFunCnd = value; }
        }
        public AdapterParamSetCondition AdapterParamSetCnd
        {
            get { return _adapterParamSetCnd; }
            set { _adapterParamSetCnd = value; }
        }

        public string ExpressionName
        {
            get { return _expressionName; }
            set { _expressionName = value; }
        }
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
        public Expression.ValueType GlobleVarUserID
        {
            get { return _globleVarUserID; }
            set { _globleVarUserID = value; }
        }
        public SetType GlobleType
        {
            get { return _globleType; }
            set { _globleType = value; }
        }
        public Expression.ValueType ISGlobleVarID
        {
            get { return _iSGlobleVarID; }
            set { _iSGlobleVarID = value; }
        }
        public List<ExpressionN2Group.GotoType> ListN2Goto
        {
            get { return _listN2Goto; }
            set { _listN2Goto = value; }
        }
        public Dictionary<string, string> DicCustomValueName
        {
            get { return _dicCustomValueName; }
            set { _dicCustomValueName = value; }
        }

        public int AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }

        /// <summary>
        /// Joins the ExpressionN2Group.Text of each ListN2Goto entry with commas. A comma is added
        /// only after something non-blank has been collected, so blank texts at the front add no
        /// leading comma. The setter replaces the list with GetGotoList's result, which drops any
        /// name TextToGotoType does not recognise.
        /// </summary>
        public string N2GotoStr
        {
            get
            {
                string strStep = string.Empty;
                foreach (var item in ListN2Goto)
                {
                    if (!string.IsNullOrWhiteSpace(strStep))
                    {
                        strStep += ",";
                    }
                    strStep += ExpressionN2Group.Text(item);
                }
                return strStep;
            }
            set
            {
                _listN2Goto = GetGotoList(value);
            }
        }

        /// <summary>
        /// Builds tooltip text only for the two N2 jump kinds. It passes false to TextTip for
        /// n2Group and true for Group10PPM. For any other JumpLine nothing is appended, not even
        /// commas, so the result is an empty string.
        /// </summary>
        public string N2GotoStrTip
        {
            get
            {                
                string strStep = string.Empty;
                foreach (var item in ListN2Goto)
                {
                    if (!string.IsNullOrWhiteSpace(strStep))
                    {
                        strStep += ",";
                    }
                    if (JumpLine == jumpType.n2Group)
                    {
                        strStep += ExpressionN2Group.TextTip(item, false);
                    }
                    else if (JumpLine == jumpType.Group10PPM)
                    {
                        strStep += ExpressionN2Group.TextTip(item, true);
                    }
                }
                return strStep;
            }
        }

        /// <summary>
        /// Splits on commas, trims each piece, and keeps only pieces whose TextToGotoType result is
        /// not undefine. Order and duplicates are preserved. For example, "x , junk, y" gives the
        /// goto types for x and y when junk is unrecognised. Split is called directly on strGoto,
        /// so a null argument throws NullReferenceException.
        /// </summary>
        public static List<ExpressionN2Group.GotoType> GetGotoList(string strGoto)
        {
            List<ExpressionN2Group.GotoType> lists = new List<ExpressionN2Group.GotoType>();
            string[] arr = strGoto.Split(',');
            foreach (string s in arr)
            {
                ExpressionN2Group.GotoType item = ExpressionN2Group.TextToGotoType(s.Trim());
                if (item != ExpressionN2Group.GotoType.undefine)
                {
                    lists.Add(item);
                }
            }
            return lists;

        }

        /// <summary>
        /// 超级表达式限制值判断类型
        /// 电压、电流、功率
        /// </summary>
        public LimitConditionType LimitExpressionType { get; set; }        

        #endregion
        #region 构造析构
        /// <summary>
        /// Leaves every field at its initializer: undefine kind, greaterOrEqual comparison, empty
        /// name, expression, goto list and dictionary, space as variable type, and null parameter
        /// objects.
        /// </summary>
        public ConditionStep()
        {
        }
        /// <summary>
        /// Builds a new condition field by field. Scalars and strings are assigned, the GUID is
        /// rebuilt from its bytes, and goto entries are added to the clone's own list. Each
        /// non-null parameter object is recreated property by property or through its own Clone.
        /// The custom-name dictionary is not copied: the clone receives the same dictionary object,
        /// so later edits to names through either instance show in both.
        /// </summary>
        public ConditionStep Clone()
        {
            ConditionStep cnd = new ConditionStep();
            cnd.ConditionType = ConditionType;
            cnd.GUID = new Guid(GUID.ToByteArray());
            cnd.Function = Function;
            cnd.ArrayType = ArrayType;
            cnd.ArrayCount = ArrayCount;
            cnd.CompareType = CompareType;
            cnd.JumpLine = JumpLine;
            cnd.Value = Value;
            cnd.TimeGoTo = TimeGoTo;
            cnd.ExpressionName = ExpressionName;
            cnd.Expression = Expression;
            cnd.bGUIGState = bGUIGState;
            cnd.GlobleVarUserID = GlobleVarUserID;
            cnd.GlobleType = GlobleType;
            cnd.ISGlobleVarID = ISGlobleVarID;
            cnd.ListN2Goto.AddRange(ListN2Goto);
            cnd.wFunctionID = wFunctionID;
            cnd.wArrayType = wArrayType;
            cnd.btArraycount = btArraycount;
            cnd.AuxID = AuxID;
            if (WaterParamm != null)
            {
                cnd.WaterParamm = new WaterParam();
                cnd.WaterParamm.WaterFlow = WaterParamm.WaterFlow;
                cnd.WaterParamm.WaterTemp = WaterParamm.WaterTemp;
            }
            if (VoltRate != null)
            {
                cnd.VoltRate = new RateParam(VoltRate.ValueUnit);
                cnd.VoltRate.Value = VoltRate.Value;
                cnd.VoltRate.Time = VoltRate.Time;
            }
            if (PressRate != null)
            {
                cnd.PressRate = new RateParam(PressRate.ValueUnit);
                cnd.PressRate.Value = PressRate.Value;
                cnd.PressRate.Time = PressRate.Time;
            }
            if (TempRate != null)
            {
                cnd.TempRate = new RateParam(TempRate.ValueUnit);
                cnd.TempRate.Value = TempRate.Value;
                cnd.TempRate.Time = TempRate.Time;
            }
            if (PlcCnd != null)
            {
                cnd.PlcCnd = new PlcStatusCond();
                cnd.PlcCnd.plcType = PlcCnd.plcType;
                cnd.PlcCnd.Value = PlcCnd.Value;
                cnd.PlcCnd.AndOrNot = PlcCnd.AndOrNot;
                cnd.PlcCnd.listIndex = PlcCnd.listIndex;
            }
            if (_adapterCnd != null)
            {
                cnd.AdapterCnd = _adapterCnd.Clone();
            }
            if (_convertFunCnd != null)
            {
                cnd.ConvertFunCnd = _convertFunCnd.Clone();
            }
            if (_adapterParamSetCnd != null)
            {
                cnd.AdapterParamSetCnd = _adapterParamSetCnd.Clone();
            }
            if (Environment != null)
            {
                cnd.Environment = Environment.Clone();
            }
            if (BmsSendSignal != null)
            {
                cnd.BmsSendSignal = BmsSendSignal.Clone();
            }
            // Clone copies the variable type and number only when a type is set. Otherwise the
            // clone keeps its own defaults, a space and 0.
            if (_varType != ' ')
            {
                cnd.VarType = _varType;
                cnd.VarNumber = _varNumber;
            }
            if (FuncParam != null)
            {
                cnd.FuncParam = new IfFuncationParam();
                cnd.FuncParam.Function = FuncParam.Function;
                cnd.FuncParam.MinValue = FuncParam.MinValue;
                cnd.FuncParam.MaxValue = FuncParam.MaxValue;
            }
            // Runs on this instance before the assignment below. Each default Expression value's
            // key is mapped to itself, so ToString on either instance finds an entry for the
            // default ids. A dictionary that already has any entry is left exactly as it is.
            if (_dicCustomValueName.Count == 0)
            {
                foreach (Expression.ValueType item in Common.Expression.DefaultValue)
                {
                    string s = Common.Expression.Key(item);
                    _dicCustomValueName[s] = s;
                }
            }
            cnd.DicCustomValueName = DicCustomValueName;
            return cnd;
        }

        /// <summary>
        /// Produces display text only for expression, set and AnalyticThrow conditions; every other
        /// kind returns an empty string. An expression shows its name and the converted expression,
        /// plus " Goto " and the N2 list when the jump is n2Group or Group10PPM. Set and
        /// AnalyticThrow take the target's display name from _dicCustomValueName, and the indexer
        /// throws KeyNotFoundException if the key for GlobleVarUserID is missing.
        /// </summary>
        public override string ToString()
        {
            //将自定义值键值转为显示内容，正常的判断条件不执行
            string strExpression = Common.Expression.ConvertCustomGlobalExpresstion(_dicCustomValueName, this.Expression, true);

            if (ConditionType == type.expression)
            {
                if (JumpLine == jumpType.n2Group || JumpLine == jumpType.Group10PPM)
                {
                    return ExpressionName + ":" + strExpression + " Goto " + N2GotoStr;
                }
                else
                {
                    return ExpressionName + ": " + strExpression;
                }
            }
            else if (ConditionType == type.@set || ConditionType == type.AnalyticThrow)
            {
                // A Global set shows the raw key of ISGlobleVarID after the target name. Any other
                // SetType shows the expression name with the converted expression in parentheses.
                if (GlobleType == SetType.Global)
                {
                    return _dicCustomValueName[Common.Expression.Key(GlobleVarUserID)] + ": " + Common.Expression.Key(ISGlobleVarID);
                }
                else
                {
                    return _dicCustomValueName[Common.Expression.Key(GlobleVarUserID)] + ": " + ExpressionName + "(" + strExpression + ")";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Differs from ToString only for expressions with an N2 jump. It shows the raw Expression
        /// text without the custom-name conversion, followed by N2GotoStrTip instead of N2GotoStr.
        /// </summary>
        public string ToolTip()
        {
            if (ConditionType == type.expression)
            {
                if (JumpLine == jumpType.n2Group || JumpLine == jumpType.Group10PPM)
                {
                    return this.Expression + " Goto " + N2GotoStrTip;
                }
            }
            return ToString();
        }

        #endregion
        #region 常用函数：类型和名称转换

        /// <summary>
        /// 获取判断条件类型的文字内容
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            // Maps each kind that has a resource string to that string. Kinds with no case return
            // an empty string, for example undefine, GARRAVEX, SMBUS, SmbusFloat and every member
            // numbered above 100 except PlcCondition. TextToType reverses this mapping, so both
            // must use the same resource for a kind. For example, durationTime uses delayTime and
            // environmentTemp uses tempBoxTemp.
            string strType = string.Empty;
            switch (t)
            {
                case type.volt:
                    strType = Resource.Resource.volt;
                    break;
                case type.curr:
                    strType = Resource.Resource.curr;
                    break;
                case type.time:
                    strType = Resource.Resource.time;
                    break;
                case type.mainTemp:
                    strType = Resource.Resource.mainTemp;
                    break;
                case type.cap:
                    strType = Resource.Resource.cap;
                    break;
                case type.eng:
                    strType = Resource.Resource.eng;
                    break;
                case type.ir:
                    strType = Resource.Resource.ir;
                    break;
                case type.pow:
                    strType = Resource.Resource.pow;
                    break;
                case type.durationTime:
                    strType = Resource.Resource.delayTime;
                    break;
                case type.environmentTemp:
                    strType = Resource.Resource.tempBoxTemp;
                    break;
                case type.auxTemp:
                    strType = Resource.Resource.auxTemp;
                    break;
                case type.expression:
                    strType = Resource.Resource.Expression;
                    break;
                case type.set:
                    strType = Resource.Resource.set;
                    break;
                case type.AnalyticThrow:
                    strType = Resource.Resource.AnalyticThrow;
                    break;
                case type.conditionFile:
                    strType = Resource.Resource.conditionFile;
                    break;
                case type.array:
                    strType = Resource.Resource.arrayValue;
                    break;
                case type.airPress:
                    strType = Resource.Resource.airPressure;
                    break;
                case type.press:
                    strType = Resource.Resource.press;
                    break;
                case type.AuxVolt:
                    strType = Resource.Resource.auxVolt;
                    break;
                case type.FixTempRange:
                    strType = Resource.Resource.fixTempRange;
                    break;
                case type.Humidity:
                    strType = Resource.Resource.Humidity;
                    break;
                case type.FixTemp:
                    strType = Resource.Resource.FixTemperature;
                    break;
                case type.ModeOpenClose:
                    strType = Resource.Resource.ModeOpenClose;
                    break;
                case type.PolarStatus:
                    strType = Resource.Resource.polarStatus;
                    break;
                case type.Thickness:
                    strType = Resource.Resource.Thickness;
                    break;
                case type.OcvAcr:
                    strType = Resource.Resource.OcvAcrTestStatus;
                    break;
                case type.Flow:
                    strType = Resource.Resource.flow;
                    break;
                case type.OcvAcr2:
                    strType = Resource.Resource.OcvAcrTestStatus2;
                    break;
                case type.WaterParam:
                    strType = Resource.Resource.WaterParam;
                    break;
                case type.PressureSensor:
                    strType = Resource.Resource.PressureSensor;
                    break;
                case type.VacuumN2Value:
                    strType = Resource.Resource.VacuumN2Trigger;
                    break;
                case type.TempBoxStatus:
                    strType = Resource.Resource.TempBoxStatus;
                    break;
                case type.PressureBar:
                    strType = (Resource.Resource.PressureBar);
                    break;
                case type.Newton:
                    strType = (Resource.Resource.Force);
                    break;
                case type.TempIn:
                    strType = (Resource.Resource.TempIn);
                    break;
                case type.TempOut:
                    strType = (Resource.Resource.TempOut);
                    break;
                case type.VoltRate:
                    strType = (Resource.Resource.VoltRate);
                    break;
                case type.TempRate:
                    strType = (Resource.Resource.TempRate);
                    break;
                case type.Environment:
                    strType = (Resource.Resource.environmentParam);
                    break;
                case type.BmsSendWriteSignal:
                    strType = (Resource.Resource.BmsSendSignal);
                    break;
                case type.TotalCap:
                    strType = (Resource.Resource.totalCapp);
                    break;
                case type.TotalEng:
                    strType = (Resource.Resource.totalEngg);
                    break;
                case type.PlcCondition:
                    strType = (Resource.Resource.PlcSignalJug);
                    break;
                case type.ExternalAdapter:
                    strType = (Resource.Resource.AdapterSignalJudge);
                    break;
                case type.PressRate:
                    strType = (Resource.Resource.ExPressRate);
                    break;
                case type.AdapterConvert:
                    strType = (Resource.Resource.ExtParamJudge);
                    break;
                case type.AdapterParamSet:
                    strType = (Resource.Resource.ExtParamSet);
                    break;
                default:
                    break;

            }
            return strType;
        }

        /// <summary>
        /// 将设计文档文本转化为枚举类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static type TextToType(string str)
        {
            // Compares str with each resource string in turn and returns the first exact,
            // case-sensitive match. It returns undefine when nothing matches, so text with extra
            // spaces or different casing yields undefine. AnalyticThrow is reachable here, but
            // kinds that Text leaves empty can never be produced.
            type t = type.undefine;
            if (str == Resource.Resource.volt)
            {
                t = type.volt;
            }
            else if (str == Resource.Resource.curr)
            {
                t = type.curr;
            }
            else if (str == Resource.Resource.time)
            {
                t = type.time;
            }
            else if (str == Resource.Resource.mainTemp)
            {
                t = type.mainTemp;
            }
            else if (str == Resource.Resource.cap)
            {
                t = type.cap;
            }
            else if (str == Resource.Resource.eng)
            {
                t = type.eng;
            }
            else if (str == Resource.Resource.ir)
            {
                t = type.ir;
            }
            else if (str == Resource.Resource.pow)
            {
                t = type.pow;
            }
            else if (str == Resource.Resource.delayTime)
            {
                t = type.durationTime;
            }
            else if (str == Resource.Resource.tempBoxTemp)
            {
                t = type.environmentTemp;
            }
            else if (str == Resource.Resource.auxTemp)
            {
                t = type.auxTemp;
            }
            else if (str == Resource.Resource.Expression)
            {
                t = type.expression;
            }
            else if (str == Resource.Resource.set)
            {
                t = type.set;
            }
            else if (str == Resource.Resource.AnalyticThrow)
            {
                t = type.AnalyticThrow;
            }
            else if (str == Resource.Resource.conditionFile)
            {
                t = type.conditionFile;
            }
            else if (str == Resource.Resource.arrayValue)
            {
                t = type.array;
            }
            else if (str == Resource.Resource.airPressure)
            {
                t = type.airPress;
            }
            else if (str == Resource.Resource.press)
            {
                t = type.press;
            }
            else if (str == Resource.Resource.auxVolt)
            {
                t = type.AuxVolt;
            }
            else if (str == Resource.Resource.fixTempRange)
            {
                t = type.FixTempRange;
            }
            else if (str == Resource.Resource.Humidity)
            {
                t = type.Humidity;
            }
            else if (str == Resource.Resource.FixTemperature)
            {
                t = type.FixTemp;
            }
            else if (str == Resource.Resource.ModeOpenClose)
            {
                t = type.ModeOpenClose;
            }
            else if (str == Resource.Resource.polarStatus)
            {
                t = type.PolarStatus;
            }
            else if (str == Resource.Resource.Thickness)
            {
                t = type.Thickness;
            }
            else if (str == Resource.Resource.OcvAcrTestStatus)
            {
                t = type.OcvAcr;
            }
            else if (str == Resource.Resource.flow)
            {
                t = type.Flow;
            }
            else if (str == Resource.Resource.OcvAcrTestStatus2)
            {
                t = type.OcvAcr2;
            }
            else if (str == Resource.Resource.WaterParam)
            {
                t = type.WaterParam;
            }
            else if (str == Resource.Resource.PressureSensor)
            {
                t = type.PressureSensor;
            }
            else if (str == Resource.Resource.VacuumN2Trigger)
            {
                t = type.VacuumN2Value;
            }
            else if (str == Resource.Resource.TempBoxStatus)
            {
                t = type.TempBoxStatus;
            }
            else if (str == Resource.Resource.PressureBar)
            {
                t = type.PressureBar;
            }
            else if (str == Resource.Resource.Force)
            {
                t = type.Newton;
            }
            else if (str == Resource.Resource.TempIn)
            {
                t = type.TempIn;
            }
            else if (str == Resource.Resource.TempOut)
            {
                t = type.TempOut;
            }
            else if (str == Resource.Resource.VoltRate)
            {
                t = type.VoltRate;
            }
            else if (str == Resource.Resource.TempRate)
            {
                t = type.TempRate;
            }
            else if (str == Resource.Resource.environmentParam)
            {
                t = type.Environment;
            }
            else if (str == Resource.Resource.BmsSendSignal)
            {
                t = type.BmsSendWriteSignal;
            }
            else if (str == Resource.Resource.totalCapp)
            {
                t = type.TotalCap;
            }
            else if (str == Resource.Resource.totalEngg)
            {
                t = type.TotalEng;
            }
            else if (str == Resource.Resource.PlcSignalJug)
            {
                t = type.PlcCondition;
            }
            else if (str == Resource.Resource.AdapterSignalJudge)
            {
                t = type.ExternalAdapter;
            }
            else if (str == Resource.Resource.ExPressRate)
            {
                t = type.PressRate;
            }
            else if (str == Resource.Resource.ExtParamJudge)
            {
                t = type.AdapterConvert;
            }
            else if (str == Resource.Resource.ExtParamSet)
            {
                t = type.AdapterParamSet;
            }
            return t;
        }

        public static Unit.type UnitType(type t)
        {
            // Kinds without a case, such as expression, set, WaterParam, the rate kinds and the
            // adapter kinds, keep undefine. Several kinds share one unit type: every temperature
            // kind maps to temp, time and durationTime both map to time, and press and
            // PressureSensor both map to Press.
            Unit.type unit = Common.Unit.type.undefine;
            switch (t)
            {
                case type.volt: unit = Unit.type.volt; break;
                case type.curr: unit = Unit.type.curr; break;
                case type.time: unit = Unit.type.time; break;
                case type.mainTemp: unit = Unit.type.temp; break;
                case type.cap: unit = Unit.type.cap; break;
                case type.eng: unit = Unit.type.eng; break;
                case type.ir: unit = Unit.type.ir; break;
                case type.pow: unit = Unit.type.pow; break;
                case type.durationTime: unit = Unit.type.time; break;
                case type.environmentTemp: unit = Unit.type.temp; break;
                case type.auxTemp: unit = Unit.type.temp; break;
                case type.airPress: unit = Unit.type.pa; break;
                case type.press: unit = Unit.type.Press; break;
                case type.AuxVolt: unit = Unit.type.volt; break;
                case type.Humidity: unit = Unit.type.Humidity; break;
                case type.FixTemp: unit = Unit.type.temp; break;
                case type.Thickness: unit = Unit.type.length; break;
                case type.Flow: unit = Unit.type.Flow; break;
                case type.PressureSensor: unit = Unit.type.Press; break;
                case type.PressureBar: unit = Unit.type.Bar; break;
                case type.Newton: unit = Unit.type.Newton; break;
                case type.TempIn: unit = Unit.type.temp; break;
                case type.TempOut: unit = Unit.type.temp; break;
                case type.TotalCap: unit = Unit.type.cap; break;
                case type.TotalEng: unit = Unit.type.eng; break;
            }
            return unit;
        }

        public static Unit.UnitIndex UnitIndex(type t)
        {
            // Picks the concrete unit index, in parallel with UnitType but with its own list. Time
            // kinds use ms, temperatures oC and airPress kPa. press and PressureSensor both use
            // kg, while UnitType gives them Press. Kinds with no case return undefine.
            Unit.UnitIndex unit = Common.Unit.UnitIndex.undefine;
            switch (t)
            {
                case type.volt: unit = Common.Unit.UnitIndex.V; break;
                case type.curr: unit = Common.Unit.UnitIndex.A; break;
                case type.time: unit = Common.Unit.UnitIndex.ms; break;
                case type.mainTemp: unit = Common.Unit.UnitIndex.oC; break;
                case type.cap: unit = Common.Unit.UnitIndex.Ah; break;
                case type.eng: unit = Common.Unit.UnitIndex.Wh; break;
                case type.ir: unit = Common.Unit.UnitIndex.Ohm; break;
                case type.pow: unit = Common.Unit.UnitIndex.W; break;
                case type.durationTime: unit = Common.Unit.UnitIndex.ms; break;
                case type.environmentTemp: unit = Common.Unit.UnitIndex.oC; break;
                case type.auxTemp: unit = Common.Unit.UnitIndex.oC; break;
                case type.airPress: unit = Common.Unit.UnitIndex.kPa; break;
                case type.press: unit = Unit.UnitIndex.kg; break;
                case type.FixTemp: unit = Common.Unit.UnitIndex.oC; break;
                case type.Thickness: unit = Common.Unit.UnitIndex.mm; break;
                case type.AuxVolt: unit = Common.Unit.UnitIndex.V; break;
                case type.Flow: unit = Common.Unit.UnitIndex.Flow; break;
                case type.Humidity: unit = Common.Unit.UnitIndex.humidity; break;
                case type.PressureSensor: unit = Common.Unit.UnitIndex.kg; break;
                case type.PressureBar: unit = Common.Unit.UnitIndex.Bar; break;
                case type.Newton: unit = Common.Unit.UnitIndex.N; break;
                case type.TempIn: unit = Common.Unit.UnitIndex.oC; break;
                case type.TempOut: unit = Common.Unit.UnitIndex.oC; break;
                case type.TotalCap: unit = Common.Unit.UnitIndex.Ah; break;
                case type.TotalEng: unit = Common.Unit.UnitIndex.Wh; break;
            }
            return unit;
        }

        public static string Text(arrayType t)
        {
            // The aux ranges are tested first and produce the resource prefix followed by the
            // 1-based channel number. For example, auxVolt value 405 gives 405 - 401 + 1 = 5 after
            // the auxVolt text, and auxTemp1 gives 1. Values that fall in neither range and are
            // not volt, curr or lastCap, undefine included, return an empty string.
            string str = string.Empty;
            if (t >= arrayType.auxVolt1 && t <= arrayType.auxVolt248)
            {
                str = string.Format("{0}{1}", Resource.Resource.auxVolt, t - arrayType.auxVolt1 + 1);
            }
            else if (t >= arrayType.auxTemp1 && t <= arrayType.auxTemp248)
            {
                str = string.Format("{0}{1}", Resource.Resource.auxTemp, t - arrayType.auxTemp1 + 1);
            }
            else if (t == arrayType.volt)
            {
                str = Resource.Resource.volt;
            }
            else if (t == arrayType.curr)
            {
                str = Resource.Resource.curr;
            }
            else if (t == arrayType.lastCap)
            {
                str = Resource.Resource.dchgCap;
            }
            return str;
        }

        public static arrayType TextToArrayType(string str)
        {
            // Plain names are checked before the aux prefixes, and auxVolt before auxTemp. For a
            // prefixed string, everything after the first six characters is parsed as UInt32 and
            // accepted only for channels 1 to 248. For example, n = 5 gives 401 + 5 - 1 = 405,
            // while n = 0 gives 400 and n = 249 gives 649, both rejected as undefine. Unsigned
            // wraparound cannot bring a huge n into range either.
            arrayType t = arrayType.undefine;
            if (str == Resource.Resource.volt)
            {
                t = arrayType.volt;
            }
            else if (str == Resource.Resource.curr)
            {
                t = arrayType.curr;
            }
            else if (str == Resource.Resource.dchgCap)
            {
                t = arrayType.lastCap;
            }
            else if (str.IndexOf(Resource.Resource.auxVolt) == 0)//列表索引，辅通道电压
            {
                string strIndex = str.Substring(6);
                UInt32 n = 0;
                if (UInt32.TryParse(strIndex, out n) && ((UInt32)arrayType.auxVolt1 + n - 1 >= (UInt32)arrayType.auxVolt1) && ((UInt32)arrayType.auxVolt1 + n - 1 <= (UInt32)arrayType.auxVolt248))
                {
                    t = (arrayType)((UInt32)arrayType.auxVolt1 + n - 1);
                }
            }
            else if (str.IndexOf(Resource.Resource.auxTemp) == 0)//列表索引，辅通道温度
            {
                string strIndex = str.Substring(6);
                UInt32 n = 0;
                if (UInt32.TryParse(strIndex, out n) && ((UInt32)arrayType.auxTemp1 + n - 1 >= (UInt32)arrayType.auxTemp1) && ((UInt32)arrayType.auxTemp1 + n - 1 <= (UInt32)arrayType.auxTemp248))
                {
                    t = (arrayType)((UInt32)arrayType.auxTemp1 + n - 1);
                }
            }
            return t;
        }

        /// <summary>
        /// 获取跳转条件文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(jumpType t)
        {
            // Any value from 1 up to SpecialStep is shown as the step text followed by the raw
            // number; 12 gives the step text and "12". That range includes maxStepID and the SMBUS
            // and CAN send indexes. Above it, only the listed action kinds get text. n2Group,
            // Group10PPM, report, inStep and undefine return an empty string.
            string str = string.Empty;
            if (t > jumpType.undefine && t <= jumpType.SpecialStep)
            {
                str = string.Format("{0}{1}", Resource.Resource.step, (int)t);
            }
            else
            {
                switch (t)
                {
                    case jumpType.finish: str = Resource.Resource.finish; break;
                    case jumpType.protect: str = Resource.Resource.protect; break;
                    case jumpType.stop: str = Resource.Resource.stop; break;
                    case jumpType.pause: str = Resource.Resource.pause; break;
                    case jumpType.and: str = Resource.Resource.and; break;
                    case jumpType.vacuum: str = Resource.Resource.vacuum; break;
                    case jumpType.drainageVacuum: str = Resource.Resource.release; break;
                    case jumpType.record: str = Resource.Resource.recordData; break;
                    case jumpType.formation: str = Resource.Resource.formationFeed; break;
                    case jumpType.nextStep: str = Resource.Resource.nextStep; break;
                    case jumpType.MainGarvimexPowerOff: str = Resource.Resource.MainGarvimexPowerOff; break;
                    case jumpType.OpenWaterCooler: str = Resource.Resource.WaterOpen; break;
                    case jumpType.CloseWaterCooler: str = Resource.Resource.WaterClose; break;
                    case jumpType.AnalyticThrowData: str = Resource.Resource.AnalyticThrow; break;
                }
            }
            return str;
        }

        /// <summary>
        /// 将设计文档文本转为枚举类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static jumpType TextToJumpType(string str)
        {
            // The checks run in this order. First, a string starting with the step text has its
            // remainder after the first two characters parsed as a number. Next, a bare unsigned
            // number accepted by ValueValidate.IsUInt is used directly, so "37" gives 37. Last,
            // exact action names are matched. Parsed numbers are cast without a range check, and
            // the JumpLine setter later keeps only their low 16 bits.
            jumpType t = jumpType.undefine;
            if (str.IndexOf(Resource.Resource.step) == 0)
            {
                string strIndex = str.Substring(2);
                int n = 0;
                if (Int32.TryParse(strIndex, out n))
                {
                    t = (jumpType)n;
                }
            }
            else if (ValueValidate.IsUInt(str))
            {
                int n = 0;
                if (int.TryParse(str, out n))
                {
                    t = (jumpType)n;
                }
            }
            else if (str == Resource.Resource.finish)
            {
                t = jumpType.finish;
            }
            else if (str == Resource.Resource.protect)
            {
                t = jumpType.protect;
            }
            else if (str == Resource.Resource.stop)
            {
                t = jumpType.stop;
            }
            else if (str == Resource.Resource.pause)
            {
                t = jumpType.pause;
            }
            else if (str == Resource.Resource.and)
            {
                t = jumpType.and;
            }
            else if (str == Resource.Resource.vacuum)
            {
                t = jumpType.vacuum;
            }
            else if (str == Resource.Resource.release)
            {
                t = jumpType.drainageVacuum;
            }
            else if (str == Resource.Resource.recordData)
            {
                t = jumpType.record;
            }
            else if (str == Resource.Resource.formationFeed)
            {
                t = jumpType.formation;
            }
            else if (str == Resource.Resource.nextStep)
            {
                t = jumpType.nextStep;
            }
            else if (str == Resource.Resource.MainGarvimexPowerOff)
            {
                t = jumpType.MainGarvimexPowerOff;
            }
            else if (str == Resource.Resource.WaterOpen)
            {
                t = jumpType.OpenWaterCooler;
            }
            else if (str == Resource.Resource.WaterClose)
            {
                t = jumpType.CloseWaterCooler;
            }
            else if (str == Resource.Resource.AnalyticThrow)
            {
                t = jumpType.AnalyticThrowData;
            }
            return t;
        }

        /// <summary>
        ///  获取if方程的文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(FuncType t)
        {
            string str = string.Empty;
            switch (t)
            {
                case FuncType.Sin: str = "Sin"; break;
                case FuncType.Cos: str = "Cos"; break;
                case FuncType.Tan: str = "Tan"; break;
                case FuncType.Atan2: str = "Atan2"; break;
                case FuncType.Sqrt: str = "Sqrt"; break;
                case FuncType.Pow: str = "Pow"; break;
                case FuncType.Abs: str = "Abs"; break;
                case FuncType.Fabs: str = "Fabs"; break;
                case FuncType.Frand: str = "Frand"; break;
                case FuncType.Floor: str = "Floor"; break;
                case FuncType.Ceil: str = "Ceil"; break;
                case FuncType.Random: str = "Random"; break;
                case FuncType.ContRise: str = "ContRise"; break;
                case FuncType.ContFall: str = "ContFall"; break;
                default: break;
            }
            return str;
        }

        /// <summary>
        /// 将设计文档的文本转为枚举类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static FuncType TextToFuncType(string str)
        {
            // Matches exactly the names Text(FuncType) produces, case included. "sin" or " Sin"
            // gives undefine, as does any name that is not a member.
            FuncType t = FuncType.undefine;
            switch (str)
            {
                case "Sin": t = FuncType.Sin; break;
                case "Cos": t = FuncType.Cos; break;
                case "Tan": t = FuncType.Tan; break;
                case "Atan2": t = FuncType.Atan2; break;
                case "Sqrt": t = FuncType.Sqrt; break;
                case "Pow": t = FuncType.Pow; break;
                case "Abs": t = FuncType.Abs; break;
                case "Fabs": t = FuncType.Fabs; break;
                case "Frand": t = FuncType.Frand; break;
                case "Floor": t = FuncType.Floor; break;
                case "Ceil": t = FuncType.Ceil; break;
                case "Random": t = FuncType.Random; break;
                case "ContRise": t = FuncType.ContRise; break;
                case "ContFall": t = FuncType.ContFall; break;
            }
            return t;
        }


        //上位机工步编辑对话框显示的函数
        private static FuncType[] _defaultFuncType = new FuncType[] {
                                                   FuncType.Abs,
                                                   FuncType.Random
                                               };
        /// <summary>
        /// The static array is shared by every reader in the process. Assigning through the setter,
        /// or changing an element, changes what every caller sees from then on.
        /// </summary>
        public static FuncType[] DefaultFuncType
        {
            get { return _defaultFuncType; }
            set { _defaultFuncType = value; }
        }

        /// <summary>
        /// 获取超级表达式限值判断条件的文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(LimitConditionType t)
        {
            string str = string.Empty;

            switch (t)
            {
                case LimitConditionType.Curr: str = Resource.Resource.curr; break;
                case LimitConditionType.Volt: str = Resource.Resource.volt; break;
                case LimitConditionType.Pow: str = Resource.Resource.pow; break;

                default: break;
            }
            return str;
        }


        #endregion
        #region Encode/Decode：接收SX/发送XE的文件中的工步结构数据处理

        
        /// <summary>
        /// 编码：信令发送给下位机的阶梯数据编码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="nCurrStepID"></param>
        public void Encode(List<byte> listBuf, int nCurrStepID, double dScale)
        {
            // iStepBegin marks where this record starts in the shared buffer, so the set and
            // AnalyticThrow branches pad by what they actually wrote. In this encoding curr, eng,
            // cap and pow are stored as Value * dScale cast to Int64. Thickness through TempOut
            // and non-N2 expressions are stored as doubles, and most other kinds as
            // BTS.ToInt64(Value). DecodeCondition expects exactly this.
            int iStepBegin = listBuf.Count;
            // The type byte leads every record, and the decoders read it first to choose a branch.
            // Each branch below must therefore keep the layout its decoding branch reads.
            EncodeValue(listBuf, (byte)ConditionType);
            if (ConditionType == type.set)
            {
                EncodeValue(listBuf, (uint)GlobleVarUserID);      //赋值的用户自定义变量,Globle变量
                EncodeValue(listBuf, (byte)GlobleType);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    EncodeValue(listBuf, (uint)ISGlobleVarID);   //全局量标识
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }
                else
                {
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);        //表达式GUID
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }
                
                // The range block goes out only when FuncParam reports a range. Its flag byte 1 is
                // what DecodeCondition checks, and it checks only when the function is Random. Min
                // and max are parsed from strings. A failed TryParse resets fTemp to 0, so a bad
                // max never reuses the min.
                if (FuncParam != null && FuncParam.IsSetRange)//随机
                {
                    EncodeValue(listBuf, (byte)1);
                    float fTemp = 0;
                    float.TryParse(FuncParam.MinValue, out fTemp);
                    EncodeValue(listBuf, fTemp);                       //随机数最小值
                    float.TryParse(FuncParam.MaxValue, out fTemp);
                    EncodeValue(listBuf, fTemp);                       //随机数最大值
                }
                // Zero padding up to 33 bytes. With the Global layout and a random range, the
                // branch has written 1 + 4 + 1 + 4 + 2 + 1 + 4 + 4 = 21 bytes, so 12 zeros follow.
                // The GUID layout is 12 bytes longer, so with a range it fills the record exactly
                // and adds no padding.
                byte[] bEmpty = new byte[ConditionStep.STEP_SIAE - (listBuf.Count - iStepBegin)];
                listBuf.AddRange(bEmpty);
            }
            else if (ConditionType == type.AnalyticThrow)//解析投出
            {
                // The header is the same as for set. It is followed by the variable-type character
                // as one byte and the 16-bit variable number. No random range is written for this
                // kind.
                EncodeValue(listBuf, (uint)GlobleVarUserID);      //赋值的用户自定义变量,Globle变量
                EncodeValue(listBuf, (byte)GlobleType);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    EncodeValue(listBuf, (uint)ISGlobleVarID);   //全局量标识
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }
                else
                {
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);        //表达式GUID
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }

                EncodeValue(listBuf, (byte)_varType);    //赋值类型
                EncodeValue(listBuf, _varNumber);       //赋值序号   

                // With the Global layout the branch has written 1 + 4 + 1 + 4 + 2 + 1 + 2 = 15
                // bytes, so 18 zeros follow. The GUID layout writes 27 bytes and leaves 6.
                byte[] bEmpty = new byte[ConditionStep.STEP_SIAE - (listBuf.Count - iStepBegin)];
                listBuf.AddRange(bEmpty);
            }
            else if (ConditionType == type.Environment)
            {
                // Environment and BmsSendWriteSignal records hold a 32-byte body after the type
                // byte. iLen is the count returned by the parameter's own Encode, or 0 when there
                // is none, and zeros are added up to 32. A missing parameter therefore produces 32
                // zero bytes, and 1 + 32 gives the 33-byte record.
                int iLen = 0;
                if (_environment != null)
                {
                    iLen = _environment.Encode(listBuf);
                }
                for (int i = iLen; i < 32; i++)
                {
                    listBuf.Add(0);
                }
            }
            else if (ConditionType == type.BmsSendWriteSignal)//
            {
                int iLen = 0;
                if (_bmsSendSignal != null)
                {
                    iLen = _bmsSendSignal.Encode(listBuf);
                }
                for (int i = iLen; i < 32; i++)
                {
                    listBuf.Add(0);
                }
            }
            else
            {
                // Generic layout after the type byte: a 16-byte slot (the GUID, or the aux channel
                // byte plus 15 zeros), 2-byte function, 2-byte array type, 1-byte array count,
                // 1-byte compare type, 2-byte jump and an 8-byte value. These add up to 1 + 16 + 2
                // + 2 + 1 + 1 + 2 + 8 = 33.
                if (ConditionType == type.auxTemp || ConditionType == type.AuxVolt)
                {
                    EncodeValue(listBuf, (byte)AuxID);      //辅通道
                    byte[] bBuf = new byte[15];
                    EncodeValue(listBuf, bBuf, 0);      //
                }
                else
                {
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);        //表达式GUID
                }
                EncodeValue(listBuf, (UInt16)Function);                   //函数类型
                EncodeValue(listBuf, ArrayType);            //数组类型
                EncodeValue(listBuf, ArrayCount);           //数组判断条件
                EncodeValue(listBuf, (byte)CompareType);                     //比较类型
                // nextStep is written as a concrete step number, so with nCurrStepID = 5 the
                // record holds 6. The decoders turn a stored jump equal to their step ID + 1 back
                // into nextStep.
                if (JumpLine == jumpType.nextStep)
                {
                    EncodeValue(listBuf, (ushort)(nCurrStepID + 1));      //跳转类型开始跳转
                }
                else
                {
                    EncodeValue(listBuf, (ushort)JumpLine);        //跳转类型
                }

                if (ConditionType == type.curr || ConditionType == type.eng || ConditionType == type.cap || ConditionType == type.pow)
                {
                    // Worked example: Value 0.0015 with dScale 1000 gives 1.5. The cast truncates
                    // toward zero to 1, which DecodeCondition divides back to 0.001. With dScale 0
                    // every one of these values is written as 0.
                    EncodeValue(listBuf, (Int64)(Value * dScale));     //判断数值
                }
                else if (ConditionType == type.expression)
                {
                    if (JumpLine == jumpType.n2Group||JumpLine==jumpType.Group10PPM)
                    {
                        // Each selected goto type sets the bit at its numeric value: types 0 and 3
                        // give 1 | 8 = 9. A shift on a long uses only the low six bits of its
                        // count, so a type numbered 64 or higher would land on a lower bit.
                        long dType = 1;
                        long sType = 0;
                        foreach (var item in ListN2Goto)
                        {
                            sType = sType | (dType << ((int)item));
                        }
                        EncodeValue(listBuf, sType);     //判断数值
                    }
                    else
                    {
                        EncodeValue(listBuf, Value);
                    }
                }
                else if (ConditionType == type.Thickness ||
                    ConditionType == type.PressureBar ||
                    ConditionType == type.Newton ||
                    ConditionType == type.TempIn ||
                    ConditionType == type.TempOut)
                {
                    EncodeValue(listBuf, Value);     //判断数值
                }
                else if (ConditionType == type.WaterParam)
                {
                    // Temperature is written before flow, the order in which DecodeCondition reads
                    // them. A missing WaterParamm writes two float zeros, so the record keeps its
                    // size.
                    if (WaterParamm != null)
                    {
                        EncodeValue(listBuf, WaterParamm.WaterTemp); //温度
                        EncodeValue(listBuf, WaterParamm.WaterFlow); //流量
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0); //温度
                        EncodeValue(listBuf, (float)0); //流量
                    }
                }
                else if (ConditionType == type.Flow)
                {
                    // The value passes through SystemUnit.ToDisplayValue for the Flow unit index.
                    // DecodeCondition applies the counterpart ToBaseValue with the same index, so
                    // the two must stay paired.
                    EncodeValue(listBuf, SystemUnit.ToDisplayValue(Value, Unit.UnitIndex.Flow));
                }
                else if (ConditionType == type.VoltRate)
                {
                    // Each rate kind packs a float rate and a UInt32 time into the 8-byte value
                    // slot. The null fallbacks write those same two types, so the record length
                    // does not change.
                    if (VoltRate != null)
                    {
                        EncodeValue(listBuf, VoltRate.Value);   //电压变化率
                        EncodeValue(listBuf, VoltRate.Time);    //时间
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0);   //电压变化率
                        EncodeValue(listBuf, (UInt32)0);    //时间
                    }
                }
                else if (ConditionType == type.TempRate)
                {
                    if (TempRate != null)
                    {
                        EncodeValue(listBuf, TempRate.Value);   //温度变化率
                        EncodeValue(listBuf, TempRate.Time);    //时间 
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0);   //温度变化率
                        EncodeValue(listBuf, (UInt32)0);    //时间
                    }
                }
                else if (ConditionType == type.PressRate)
                {
                    if (PressRate != null)
                    {
                        EncodeValue(listBuf, PressRate.Value);   //压力变化率
                        EncodeValue(listBuf, PressRate.Time);    //时间 
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0);   //压力变化率
                        EncodeValue(listBuf, (UInt32)0);    //时间
                    }
                }
                else
                {
                    // Every remaining kind, volt and time included, is converted with BTS.ToInt64.
                    // DecodeCondition reads this slot with DecodeInt64, so Value is a whole number
                    // after the round trip.
                    EncodeValue(listBuf, BTS.ToInt64(Value));     //判断数值
                }
            }
        }

        /// <summary>
        /// 编码：信令发送给下位机的阶梯数据编码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="nCurrStepID"></param>
        public void EncodeF(List<byte> listBuf, int nCurrStepID, int nCndIndex)
        {
            // Counterpart of DecodeConditionF. It takes no scale factor, writes volt, curr, cap,
            // eng, pow and the other measured kinds listed below as unscaled doubles, and adds
            // 33-byte layouts for ExternalAdapter, AdapterConvert and AdapterParamSet. nCndIndex
            // is used only by the AdapterParamSet branch. The set, AnalyticThrow, Environment and
            // BmsSendWriteSignal branches write the same bytes as in Encode.
            int iStepBegin = listBuf.Count;
            EncodeValue(listBuf, (byte)ConditionType);
            if (ConditionType == type.set)
            {
                EncodeValue(listBuf, (uint)GlobleVarUserID);      //赋值的用户自定义变量,Globle变量
                EncodeValue(listBuf, (byte)GlobleType);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    EncodeValue(listBuf, (uint)ISGlobleVarID);   //全局量标识
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }
                else
                {
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);        //表达式GUID
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }

                if (FuncParam != null && FuncParam.IsSetRange)//随机
                {
                    EncodeValue(listBuf, (byte)1);
                    float fTemp = 0;
                    float.TryParse(FuncParam.MinValue, out fTemp);
                    EncodeValue(listBuf, fTemp);                       //随机数最小值
                    float.TryParse(FuncParam.MaxValue, out fTemp);
                    EncodeValue(listBuf, fTemp);                       //随机数最大值
                }
                byte[] bEmpty = new byte[ConditionStep.STEP_SIAE - (listBuf.Count - iStepBegin)];
                listBuf.AddRange(bEmpty);
            }
            else if (ConditionType == type.AnalyticThrow)//解析投出
            {
                EncodeValue(listBuf, (uint)GlobleVarUserID);      //赋值的用户自定义变量,Globle变量
                EncodeValue(listBuf, (byte)GlobleType);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    EncodeValue(listBuf, (uint)ISGlobleVarID);   //全局量标识
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }
                else
                {
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);        //表达式GUID
                    EncodeValue(listBuf, (Int16)Function);                   //函数类型
                }

                EncodeValue(listBuf, (byte)_varType);    //赋值类型
                EncodeValue(listBuf, _varNumber);       //赋值序号   

                byte[] bEmpty = new byte[ConditionStep.STEP_SIAE - (listBuf.Count - iStepBegin)];
                listBuf.AddRange(bEmpty);
            }
            else if (ConditionType == type.Environment)
            {
                int iLen = 0;
                if (_environment != null)
                {
                    iLen = _environment.Encode(listBuf);
                }
                for (int i = iLen; i < 32; i++)
                {
                    listBuf.Add(0);
                }
            }
            else if (ConditionType == type.BmsSendWriteSignal)//
            {
                int iLen = 0;
                if (_bmsSendSignal != null)
                {
                    iLen = _bmsSendSignal.Encode(listBuf);
                }
                for (int i = iLen; i < 32; i++)
                {
                    listBuf.Add(0);
                }
            }
            else if (ConditionType == type.ExternalAdapter)//外部接口板判断
            {
                // Adapter kinds use a 21-byte body after the type byte, zero-padded from the
                // length the parameter's Encode reports. The compare type, jump and a double value
                // follow, for 1 + 21 + 1 + 2 + 8 = 33 bytes. DecodeConditionF relies on this
                // layout and goes straight to iBegin + 22 for the tail.
                int iLen = 0;
                if (_adapterCnd != null)
                {
                    iLen = _adapterCnd.Encode(listBuf);
                }
                for (int i = iLen; i < 21; i++)
                {
                    listBuf.Add(0);
                }
                EncodeValue(listBuf, (byte)CompareType);
                if (JumpLine == jumpType.nextStep)
                {
                    EncodeValue(listBuf, (ushort)(nCurrStepID + 1));      //跳转类型开始跳转
                }
                else
                {
                    EncodeValue(listBuf, (ushort)JumpLine);        //跳转类型
                }
                // The compared value is written as a double. DecodeConditionF also copies it back
                // into AdapterCnd.CompareValue as text.
                EncodeValue(listBuf, Value);     //判断数值
            }
            else if (ConditionType == type.AdapterConvert)//接口板通道转换
            {
                int iLen = 0;
                if (_convertFunCnd != null)
                {
                    iLen = _convertFunCnd.Encode(listBuf);
                }
                for (int i = iLen; i < 21; i++)
                {
                    listBuf.Add(0);
                }

                EncodeValue(listBuf, (byte)CompareType);
                if (JumpLine == jumpType.nextStep)
                {
                    EncodeValue(listBuf, (ushort)(nCurrStepID + 1));      //跳转类型开始跳转
                }
                else
                {
                    EncodeValue(listBuf, (ushort)JumpLine);        //跳转类型
                }
                EncodeValue(listBuf, Value);     //判断数值
            }
            else if (ConditionType == type.AdapterParamSet)//接口板的参数配置
            {
                int iLen = 0;
                if (_adapterParamSetCnd != null)
                {
                    int ii = listBuf.Count;
                    // The body is built inline: the 1-based condition index (nCndIndex 0 is stored
                    // as 1), a HaveGoto flag byte and the EditSrc byte. That is 4 bytes, so 17
                    // zeros follow. Without a parameter, iLen stays 0 and the body is 21 zeros.
                    EncodeValue(listBuf, (ushort)(nCndIndex + 1));
                    EncodeValue(listBuf, (byte)(_adapterParamSetCnd.HaveGoto ? 1 : 0));
                    EncodeValue(listBuf, (byte)_adapterParamSetCnd.EditSrc);
                    iLen = listBuf.Count - ii;
                }
                for (int i = iLen; i < 21; i++)
                {
                    listBuf.Add(0);
                }

                EncodeValue(listBuf, (byte)CompareType);
                if (JumpLine == jumpType.nextStep)
                {
                    EncodeValue(listBuf, (ushort)(nCurrStepID + 1));      //跳转类型开始跳转
                }
                else
                {
                    EncodeValue(listBuf, (ushort)JumpLine);        //跳转类型
                }
                EncodeValue(listBuf, Value);     //判断数值
            }
            else
            {
                if (ConditionType == type.auxTemp || ConditionType == type.AuxVolt)
                {
                    EncodeValue(listBuf, (byte)AuxID);      //辅通道
                    byte[] bBuf = new byte[15];
                    EncodeValue(listBuf, bBuf, 0);      //
                }
                else
                {
                    EncodeValue(listBuf, GUID.ToByteArray(), 0);        //表达式GUID
                }
                EncodeValue(listBuf, (UInt16)Function);                   //函数类型
                EncodeValue(listBuf, ArrayType);            //数组类型
                EncodeValue(listBuf, ArrayCount);           //数组判断条件
                EncodeValue(listBuf, (byte)CompareType);                     //比较类型
                if (JumpLine == jumpType.nextStep)
                {
                    EncodeValue(listBuf, (ushort)(nCurrStepID + 1));      //跳转类型开始跳转
                }
                else
                {
                    EncodeValue(listBuf, (ushort)JumpLine);        //跳转类型
                }
                if (ConditionType == type.expression)
                {
                    if (JumpLine == jumpType.n2Group || JumpLine == jumpType.Group10PPM)
                    {
                        long dType = 1;
                        long sType = 0;
                        foreach (var item in ListN2Goto)
                        {
                            sType = sType | (dType << ((int)item));
                        }
                        EncodeValue(listBuf, sType);     //判断数值
                    }
                    else
                    {
                        EncodeValue(listBuf, Value);
                    }
                }
                else if (ConditionType == type.volt ||
                    ConditionType == type.curr ||
                    ConditionType == type.mainTemp ||
                    ConditionType == type.cap ||
                    ConditionType == type.eng ||
                    ConditionType == type.ir ||
                    ConditionType == type.pow ||
                    ConditionType == type.environmentTemp ||
                    ConditionType == type.auxTemp ||
                    ConditionType == type.airPress ||
                    ConditionType == type.press ||
                    ConditionType == type.AuxVolt ||
                    ConditionType == type.Humidity ||
                    ConditionType == type.FixTemp ||
                    ConditionType == type.Thickness ||
                    ConditionType == type.PressureBar ||
                    ConditionType == type.Newton ||
                    ConditionType == type.TempIn ||
                    ConditionType == type.TempOut ||
                    ConditionType == type.TotalCap ||
                    ConditionType==type.TotalEng)
                {
                    // These kinds are written unscaled as doubles, unlike in Encode.
                    // DecodeConditionF reads the same list with DecodeDouble, so a kind added to
                    // or removed from one list must change in the other too.
                    EncodeValue(listBuf, Value);     //判断数值
                }
                else if (ConditionType == type.WaterParam)
                {
                    if (WaterParamm != null)
                    {
                        EncodeValue(listBuf, WaterParamm.WaterTemp); //温度
                        EncodeValue(listBuf, WaterParamm.WaterFlow); //流量
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0); //温度
                        EncodeValue(listBuf, (float)0); //流量
                    }
                }
                else if (ConditionType == type.Flow)
                {
                    EncodeValue(listBuf, SystemUnit.ToDisplayValue(Value, Unit.UnitIndex.Flow));
                }
                else if (ConditionType == type.VoltRate)
                {
                    if (VoltRate != null)
                    {
                        EncodeValue(listBuf, VoltRate.Value);   //电压变化率
                        EncodeValue(listBuf, VoltRate.Time);    //时间
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0);   //电压变化率
                        EncodeValue(listBuf, (UInt32)0);    //时间
                    }
                }
                else if (ConditionType == type.TempRate)
                {
                    if (TempRate != null)
                    {
                        EncodeValue(listBuf, TempRate.Value);   //温度变化率
                        EncodeValue(listBuf, TempRate.Time);    //时间 
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0);   //温度变化率
                        EncodeValue(listBuf, (UInt32)0);    //时间
                    }
                }
                else if (ConditionType == type.PressRate)
                {
                    if (PressRate != null)
                    {
                        EncodeValue(listBuf, PressRate.Value);   //压力变化率
                        EncodeValue(listBuf, PressRate.Time);    //时间 
                    }
                    else
                    {
                        EncodeValue(listBuf, (float)0);   //压力变化率
                        EncodeValue(listBuf, (UInt32)0);    //时间
                    }
                }
                else
                {
                    // Kinds not named above, such as time, durationTime or array, still go through
                    // BTS.ToInt64, as they do in Encode.
                    EncodeValue(listBuf, BTS.ToInt64(Value));     //判断数值
                }
            }
        }

        /// <summary>
        /// 解码：下载并启动试验后将阶梯数据解码后传给上位机
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="dScale"></param>
        /// <param name="iPos"></param>
        public void DecodeCondition(List<byte> listBuf, double dScale, int nStepID, ref int iPos)
        {
            // iBegin remembers the record start, so branches that read a varying number of bytes
            // can jump to iBegin + STEP_SIAE. The generic branch consumes exactly 33 bytes field
            // by field. Fields a branch does not read keep the values this instance held before.
            int iBegin = iPos;
            ConditionType = (type)DecodeByte(listBuf, ref iPos);
            if (ConditionType == type.set)
            {
                bGUIGState = 1;
                GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);      //赋值的用户自定义变量,Globle变量
                GlobleType = (SetType)DecodeByte(listBuf, ref iPos);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    ISGlobleVarID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);   //全局量标识
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                    // FuncParam is recreated from the decoded function on both paths, replacing
                    // any earlier object, so the Random test below always has an instance to read.
                    FuncParam = new IfFuncationParam(Function);
                }
                else
                {
                    GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                    FuncParam = new IfFuncationParam(Function);
                }
                
                // The && stops the flag read unless FuncParam reports Random, so no byte is
                // consumed for other functions. When the flag is 1, min and max are turned into
                // strings with float.ToString under the current culture. Encode parses them back
                // with float.TryParse, also under the current culture.
                if (FuncParam.Function == FuncType.Random && DecodeByte(listBuf, ref iPos) == 1)//随机
                {
                    FuncParam.MinValue = DecodeFloat(listBuf, ref iPos).ToString();
                    FuncParam.MaxValue = DecodeFloat(listBuf, ref iPos).ToString();
                }

                // Jumping to iBegin + 33 skips the zero padding and any range bytes left unread.
                // The next record therefore starts in the right place whatever this branch
                // consumed.
                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.AnalyticThrow)//解析投出
            {
                bGUIGState = 1;
                GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);      //赋值的用户自定义变量,Globle变量
                GlobleType = (SetType)DecodeByte(listBuf, ref iPos);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    ISGlobleVarID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);   //全局量标识
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                }
                else
                {
                    GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                }

                // The byte becomes the character directly, in the range 0 to 255. A zero byte
                // gives '\0', not the space that means unset, so Clone will treat it as a set
                // type.
                _varType = (char)DecodeByte(listBuf, ref iPos); ;           //赋值类型
                _varNumber = DecodeUInt16(listBuf, ref iPos);                   //赋值序号   
                

                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.Environment)
            {
                _environment = new EnvironmentParam();
                // The parameter decoder receives iPos by value and cannot advance it, which is why
                // iPos is reset from iBegin on the next line.
                _environment.Decode(listBuf, iPos);
                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.BmsSendWriteSignal)//
            {
                _bmsSendSignal = new BmsTriggerSendSignal();
                _bmsSendSignal.Decode(listBuf, iPos);
                iPos = iBegin + STEP_SIAE;
            }
            else
            {
                if (ConditionType == type.auxTemp || ConditionType == type.AuxVolt)
                {
                    // For aux kinds the first byte of the 16-byte slot is the channel and the
                    // other 15 bytes are skipped; GUID is left unchanged.
                    AuxID = DecodeByte(listBuf, ref iPos);
                    iPos += 15;
                }
                else
                {
                    GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID                    
                }
                Function = (FuncType)DecodeUInt16(listBuf, ref iPos);                   //函数类型
                ArrayType = DecodeUInt16(listBuf, ref iPos);            //数组类型
                ArrayCount = DecodeByte(listBuf, ref iPos);           //数组判断条件
                CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);//比较类型
                JumpLine = (jumpType)DecodeUInt16(listBuf, ref iPos);        //跳转类型
                // A jump equal to nStepID + 1 becomes nextStep, reversing what Encode did. At step
                // 5, a stored 6 reads back as nextStep, including for a condition that named step
                // 6 explicitly.
                if (JumpLine == (jumpType)(nStepID + 1))
                {
                    JumpLine = jumpType.nextStep;
                }
                if (ConditionType == type.expression)
                {
                    if (JumpLine == jumpType.n2Group || JumpLine == jumpType.Group10PPM)
                    {
                        long dType = 1;
                        // Every set bit i from 0 to 63 adds GotoType i in ascending order, so 9
                        // adds types 0 and 3. Entries are appended to ListN2Goto without clearing
                        // it first, and Value is not set for N2 jumps.
                        long sType = DecodeInt64(listBuf, ref iPos);
                        for (int i = 0; i < 64; i++)
                        {
                            if ((sType & (dType << i)) != 0)
                            {
                                ListN2Goto.Add((ExpressionN2Group.GotoType)i);
                            }
                        }
                    }
                    else
                    {
                        Value = DecodeDouble(listBuf, ref iPos);
                        // Keeps six decimal places. For example, 0.1234567 becomes 123456.7,
                        // BTS.ToInt64 turns that into a whole number, and the result is divided by
                        // 1000000.
                        Value = (BTS.ToInt64(Value * 1000000)) / 1000000.0;
                    }
                }
                else if (ConditionType == type.Thickness ||
                    ConditionType == type.PressureBar ||
                    ConditionType == type.Newton ||
                    ConditionType == type.TempIn ||
                    ConditionType == type.TempOut)
                {
                    Value = DecodeDouble(listBuf, ref iPos);
                }
                else if (ConditionType == type.WaterParam)
                {
                    WaterParamm = new WaterParam();
                    WaterParamm.WaterTemp = DecodeFloat(listBuf, ref iPos);   //温度
                    WaterParamm.WaterFlow = DecodeFloat(listBuf, ref iPos);   //流量
                }
                else if (ConditionType == type.Flow)
                {
                    // Returns the value from the unit used on the wire to the one kept in memory,
                    // as the counterpart of Encode's ToDisplayValue call with the same Flow index.
                    Value = SystemUnit.ToBaseValue(DecodeDouble(listBuf, ref iPos), Common.Unit.UnitIndex.Flow);
                }
                else if (ConditionType == type.VoltRate)
                {
                    VoltRate = new RateParam(Unit.type.volt);
                    VoltRate.Value = DecodeFloat(listBuf, ref iPos);   //电压变化率
                    VoltRate.Time = DecodeUInt32(listBuf, ref iPos);   //时间
                }
                else if (ConditionType == type.TempRate)
                {
                    TempRate = new RateParam(Unit.type.temp);
                    TempRate.Value = DecodeFloat(listBuf, ref iPos);   //温度变化率
                    TempRate.Time = DecodeUInt32(listBuf, ref iPos);   //时间
                }
                else if (ConditionType == type.PressRate)
                {
                    // The record stores no unit, so each rate object is rebuilt with a fixed unit
                    // type. Pressure rate always gets Unit.type.Newton, voltage rate volt and
                    // temperature rate temp.
                    PressRate = new RateParam(Unit.type.Newton);
                    PressRate.Value = DecodeFloat(listBuf, ref iPos);  //压力变化率
                    PressRate.Time = DecodeUInt32(listBuf, ref iPos);  //时间
                }
                else
                {
                    // curr, cap, eng, pow and every other kind without its own branch are read
                    // from the Int64 slot as a whole number.
                    Value = DecodeInt64(listBuf, ref iPos);     //判断数值
                }

                // Undoes Encode's scaling only when dScale is non-zero: a stored 1500 with dScale
                // 1000 becomes 1.5. With dScale 0 the stored integer is kept as it is, and Encode
                // with dScale 0 would have stored 0.
                if (dScale != 0)
                {
                    if (ConditionType == type.curr || ConditionType == type.cap || ConditionType == type.eng || ConditionType == type.pow)
                    {
                        Value /= dScale;
                    }
                }
            }

        }

        /// <summary>
        /// 解码：下载并启动试验后将阶梯数据解码后传给上位机
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="iPos"></param>
        public void DecodeConditionF(List<byte> listBuf, int nStepID, ref int iPos)
        {
            // Mirror of EncodeF: no scaling, measured kinds read as doubles, and the three adapter
            // layouts. Set, AnalyticThrow, Environment and BmsSendWriteSignal records are read
            // exactly as in DecodeCondition, including the jump to iBegin + STEP_SIAE afterwards.
            int iBegin = iPos;
            ConditionType = (type)DecodeByte(listBuf, ref iPos);
            if (ConditionType == type.set)
            {
                bGUIGState = 1;
                GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);      //赋值的用户自定义变量,Globle变量
                GlobleType = (SetType)DecodeByte(listBuf, ref iPos);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    ISGlobleVarID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);   //全局量标识
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                    FuncParam = new IfFuncationParam(Function);
                }
                else
                {
                    GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                    FuncParam = new IfFuncationParam(Function);
                }

                if (FuncParam.Function == FuncType.Random && DecodeByte(listBuf, ref iPos) == 1)//随机
                {
                    FuncParam.MinValue = DecodeFloat(listBuf, ref iPos).ToString();
                    FuncParam.MaxValue = DecodeFloat(listBuf, ref iPos).ToString();
                }

                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.AnalyticThrow)//解析投出
            {
                bGUIGState = 1;
                GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);      //赋值的用户自定义变量,Globle变量
                GlobleType = (SetType)DecodeByte(listBuf, ref iPos);                 //set赋值类型
                if (GlobleType == SetType.Global)
                {
                    ISGlobleVarID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);   //全局量标识
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                }
                else
                {
                    GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID
                    Function = (FuncType)DecodeInt16(listBuf, ref iPos);                    //函数类型
                }

                _varType = (char)DecodeByte(listBuf, ref iPos); ;           //赋值类型
                _varNumber = DecodeUInt16(listBuf, ref iPos);                   //赋值序号   


                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.Environment)
            {
                _environment = new EnvironmentParam();
                _environment.Decode(listBuf, iPos);
                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.BmsSendWriteSignal)//
            {
                _bmsSendSignal = new BmsTriggerSendSignal();
                _bmsSendSignal.Decode(listBuf, iPos);
                iPos = iBegin + STEP_SIAE;
            }
            else if (ConditionType == type.ExternalAdapter)
            {
                _adapterCnd = new AdapterCondition();
                _adapterCnd.Decode(listBuf, iPos);
                // The adapter body is decoded from the position just after the type byte. iPos is
                // then set to iBegin + 33 - 11 = iBegin + 22, where the compare type, jump and
                // double value start, so how much of the 21-byte body the parameter's decoder used
                // does not matter.
                iPos = iBegin + STEP_SIAE - 11;

                CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);//比较类型
                JumpLine = (jumpType)DecodeUInt16(listBuf, ref iPos);        //跳转类型
                if (JumpLine == (jumpType)(nStepID + 1))
                {
                    JumpLine = jumpType.nextStep;
                }

                Value = DecodeDouble(listBuf, ref iPos);
                // The compared value is also stored as text on the parameter object, formatted by
                // double.ToString under the current culture.
                _adapterCnd.CompareValue = Value.ToString();
            }
            else if (ConditionType == type.AdapterConvert)
            {
                _convertFunCnd = new ConvertFunCondition();
                _convertFunCnd.Decode(listBuf, iPos);
                iPos = iBegin + STEP_SIAE - 11;

                CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);//比较类型
                JumpLine = (jumpType)DecodeUInt16(listBuf, ref iPos);        //跳转类型
                if (JumpLine == (jumpType)(nStepID + 1))
                {
                    JumpLine = jumpType.nextStep;
                }

                Value = DecodeDouble(listBuf, ref iPos);
                _convertFunCnd.CompareValue = Value.ToString();
            }
            else if (ConditionType == type.AdapterParamSet)
            {
                _adapterParamSetCnd = new AdapterParamSetCondition();
                // The 16-bit condition index that EncodeF wrote is read and discarded; only the
                // goto flag and edit source are kept on the new parameter object.
                DecodeUInt16(listBuf, ref iPos);
                _adapterParamSetCnd.HaveGoto = DecodeByte(listBuf, ref iPos) != 0;
                _adapterParamSetCnd.EditSrc = (BmsTriggerSendSignal.SrcType)DecodeByte(listBuf, ref iPos);

                iPos = iBegin + STEP_SIAE - 11;

                CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);//比较类型
                JumpLine = (jumpType)DecodeUInt16(listBuf, ref iPos);        //跳转类型
                if (JumpLine == (jumpType)(nStepID + 1))
                {
                    JumpLine = jumpType.nextStep;
                }

                // Unlike the other two adapter branches, the decoded value stays in Value and is
                // not copied into the parameter object.
                Value = DecodeDouble(listBuf, ref iPos);
            }
            else
            {
                if (ConditionType == type.auxTemp || ConditionType == type.AuxVolt)
                {
                    AuxID = DecodeByte(listBuf, ref iPos);
                    iPos += 15;
                }
                else
                {
                    GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID                    
                }
                Function = (FuncType)DecodeUInt16(listBuf, ref iPos);                   //函数类型
                ArrayType = DecodeUInt16(listBuf, ref iPos);            //数组类型
                ArrayCount = DecodeByte(listBuf, ref iPos);           //数组判断条件
                CompareType = (CompareBase.compareType)DecodeByte(listBuf, ref iPos);//比较类型
                JumpLine = (jumpType)DecodeUInt16(listBuf, ref iPos);        //跳转类型
                if (JumpLine == (jumpType)(nStepID + 1))
                {
                    JumpLine = jumpType.nextStep;
                }
                if (ConditionType == type.expression)
                {
                    if (JumpLine == jumpType.n2Group || JumpLine == jumpType.Group10PPM)
                    {
                        long dType = 1;
                        long sType = DecodeInt64(listBuf, ref iPos);
                        for (int i = 0; i < 64; i++)
                        {
                            if ((sType & (dType << i)) != 0)
                            {
                                ListN2Goto.Add((ExpressionN2Group.GotoType)i);
                            }
                        }
                    }
                    else
                    {
                        Value = DecodeDouble(listBuf, ref iPos);
                        Value = (BTS.ToInt64(Value * 1000000)) / 1000000.0;
                    }
                }
                else if (ConditionType == type.volt ||
                    ConditionType == type.curr ||
                    ConditionType == type.mainTemp ||
                    ConditionType == type.cap ||
                    ConditionType == type.eng ||
                    ConditionType == type.ir ||
                    ConditionType == type.pow ||
                    ConditionType == type.environmentTemp ||
                    ConditionType == type.auxTemp ||
                    ConditionType == type.airPress ||
                    ConditionType == type.press ||
                    ConditionType == type.AuxVolt ||
                    ConditionType == type.Humidity ||
                    ConditionType == type.FixTemp ||
                    ConditionType == type.Thickness ||
                    ConditionType == type.PressureBar ||
                    ConditionType == type.Newton ||
                    ConditionType == type.TempIn ||
                    ConditionType == type.TempOut ||
                    ConditionType == type.TotalCap ||
                    ConditionType == type.TotalEng )
                {
                    // Reads exactly the kinds EncodeF writes as doubles. A kind missing from this
                    // list would fall through to DecodeInt64 and misread those eight bytes.
                    Value = DecodeDouble(listBuf, ref iPos); //判断数值
                }
                else if (ConditionType == type.WaterParam)
                {
                    WaterParamm = new WaterParam();
                    WaterParamm.WaterTemp = DecodeFloat(listBuf, ref iPos);   //温度
                    WaterParamm.WaterFlow = DecodeFloat(listBuf, ref iPos);   //流量
                }
                else if (ConditionType == type.Flow)
                {
                    Value = SystemUnit.ToBaseValue(DecodeDouble(listBuf, ref iPos), Common.Unit.UnitIndex.Flow);
                }
                else if (ConditionType == type.VoltRate)
                {
                    VoltRate = new RateParam(Unit.type.volt);
                    VoltRate.Value = DecodeFloat(listBuf, ref iPos);   //电压变化率
                    VoltRate.Time = DecodeUInt32(listBuf, ref iPos);   //时间
                }
                else if (ConditionType == type.TempRate)
                {
                    TempRate = new RateParam(Unit.type.temp);
                    TempRate.Value = DecodeFloat(listBuf, ref iPos);   //温度变化率
                    TempRate.Time = DecodeUInt32(listBuf, ref iPos);   //时间
                }
                else if (ConditionType == type.PressRate)
                {
                    PressRate = new RateParam(Unit.type.Newton);
                    PressRate.Value = DecodeFloat(listBuf, ref iPos);  //压力变化率
                    PressRate.Time = DecodeUInt32(listBuf, ref iPos);  //时间
                }
                else
                {
                    Value = DecodeInt64(listBuf, ref iPos);     //判断数值
                }
            }

        }
        #endregion
        #region Encode/Decode：接收XE/发送SX的文件中的工步结构数据处理
        #region 常量定义
        /// <summary>
        /// Both lengths are public static fields, not constants. Assigning either one moves every
        /// later field that DecodeExpression reads, for all instances.
        /// </summary>
        public static int EXPRESSION_NAME_LENGTH = 30;//表达式名称块的长度
        public static int EXPRESSION_LENGTH = 100;     //表达式块的长度
        #endregion

        #region 常量定义
        /// <summary>
        /// These are public static arrays, so all callers share the same array objects and changing
        /// an element changes it for everyone. DefaultType includes TotalCap, TotalEng and the
        /// three adapter kinds but not AnalyticThrow. DefaultClabType includes AnalyticThrow but
        /// none of the adapter kinds, TotalCap or TotalEng.
        /// </summary>
        public static type[] DefaultType =  new type[]
                                            {
                                                type.volt,
                                                type.curr,
                                                type.time,
                                                type.cap,
                                                type.eng,
                                               type.TotalCap,
                                               type.TotalEng,
                                                type.durationTime,
                                                type.environmentTemp,
                                                type.TempBoxStatus,
                                                type.AuxVolt,
                                                type.auxTemp,
                                                type.expression,
                                                type.set,
                                                type.airPress,
                                                type.press,
                                                type.FixTempRange,
                                                type.FixTemp,
                                                type.Humidity,
                                                type.ModeOpenClose,
                                                type.Thickness,
                                                type.OcvAcr,
                                                type.OcvAcr2,
                                                type.Flow,
                                                type.WaterParam,
                                                type.PressureSensor,
                                                type.VacuumN2Value,
                                                type.PressureBar,
                                                type.Newton,
                                                type.TempIn,
                                                type.TempOut,
                                                type.VoltRate,
                                                type.TempRate,
                                                type.Environment,
                                                type.BmsSendWriteSignal,
                                                type.PlcCondition,
                                                type.PressRate,
                                                type.AdapterConvert,
                                                type.AdapterParamSet,
                                                type.ExternalAdapter
                                            };
        /// <summary>
        /// A ten-kind subset: the main measured values, time and duration, the aux channels,
        /// expression and set. It has no environmental, rate, adapter or PLC kinds.
        /// </summary>
        public static type[] DefaultLgType = new type[]
                                            {
                                                type.volt,
                                                type.curr,
                                                type.time,
                                                type.cap,
                                                type.eng,
                                                type.durationTime,
                                                type.AuxVolt,
                                                type.auxTemp,
                                                type.expression,
                                                type.set
                                            };
        public static type[] DefaultClabType = new type[]
                                            {
                                                type.volt,
                                                type.curr,
                                                type.time,
                                                type.cap,
                                                type.eng,
                                                type.durationTime,
                                                type.environmentTemp,
                                                type.TempBoxStatus,
                                                type.AuxVolt,
                                                type.auxTemp,
                                                type.expression,
                                                type.set,
                                                type.airPress,
                                                type.press,
                                                type.FixTempRange,
                                                type.FixTemp,
                                                type.Humidity,
                                                type.ModeOpenClose,
                                                type.Thickness,
                                                type.OcvAcr,
                                                type.OcvAcr2,
                                                type.Flow,
                                                type.WaterParam,
                                                type.PressureSensor,
                                                type.VacuumN2Value,
                                                type.PressureBar,
                                                type.Newton,
                                                type.TempIn,
                                                type.TempOut,
                                                type.VoltRate,
                                                type.TempRate,
                                                type.Environment,
                                                type.BmsSendWriteSignal,
                                                type.AnalyticThrow,
                                                type.PlcCondition,
                                                type.PressRate
                                            };
        /// <summary>
        /// Twelve action jumps. pause, n2Group, Group10PPM and MainGarvimexPowerOff are not
        /// included, and numbered step targets are not listed here.
        /// </summary>
        public static jumpType[] DefaultJumpType = new jumpType[]
                                            {
                                                jumpType.finish,
                                                jumpType.protect,
                                                jumpType.stop,
                                                jumpType.nextStep,
                                                jumpType.and,
                                                jumpType.record,
                                                jumpType.vacuum,
                                                jumpType.drainageVacuum,
                                                jumpType.formation,
                                                jumpType.OpenWaterCooler,
                                                jumpType.CloseWaterCooler,
                                               jumpType.AnalyticThrowData
                                            };
        //1.0.8标准，只保留下面的4个
        public static jumpType[] DefaultAdapterPrtGloJumpType = new jumpType[]
                                            {
                                                jumpType.finish,
                                                jumpType.protect,
                                                jumpType.stop,
                                                jumpType.nextStep
                                            };
        #endregion

        
        /// <summary>
        /// 解码：接收指定的工步进度块中的数据（一条工步）转到当前类中。
        /// </summary>
        /// <param name="listBuf"></param>
        public void DecodeExpression(List<byte> listBuf)
        {
            // Reads a separate expression block that always starts at offset 0 of listBuf: a
            // 30-byte name, a 100-byte expression, the 16-byte GUID and a 4-byte controller
            // version. That header is 150 bytes, and the optional tail follows it.
            int iPos = 0;
            byte[] bBuf = DecodeBuf(listBuf, ref iPos, EXPRESSION_NAME_LENGTH);
            // Bytes are decoded with Encoding.Default, whose code page depends on the runtime and
            // system, so writer and reader must agree on it. Trailing NULs from the fixed-size
            // field are trimmed, but NULs inside the text remain.
            ExpressionName = Encoding.Default.GetString(bBuf).TrimEnd('\0');
            bBuf = DecodeBuf(listBuf, ref iPos, EXPRESSION_LENGTH);
            Expression = Encoding.Default.GetString(bBuf).TrimEnd('\0');
            GUID = new Guid(DecodeBuf(listBuf, ref iPos, 16));        //表达式GUID
            uint nCmstVer = DecodeUInt32(listBuf, ref iPos);//控制器版本
            // A blank expression ends decoding after the header. GlobleVarUserID, GlobleType,
            // ISGlobleVarID, wFunctionID, wArrayType and ArrayCount then keep their previous
            // values.
            if (string.IsNullOrWhiteSpace(Expression))
            {
                return;
            }
            // The tail is a 4-byte target id, 1-byte set kind, 4-byte global id, 16-bit function
            // id, signed 16-bit array type and a count byte, 14 bytes in all. Unlike condition
            // records, the global id is always present and no GUID alternative replaces it.
            GlobleVarUserID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);      //赋值的用户自定义变量,Globle变量
            GlobleType = (SetType)DecodeByte(listBuf, ref iPos);                 //set赋值类型
            ISGlobleVarID = (Expression.ValueType)DecodeUInt32(listBuf, ref iPos);   //全局量标识
            wFunctionID = DecodeUInt16(listBuf, ref iPos);                   //函数类型
            wArrayType = DecodeInt16(listBuf, ref iPos);            //数组类型
            ArrayCount = DecodeByte(listBuf, ref iPos);           //数组判断条件

        }
        #endregion

    }
}
