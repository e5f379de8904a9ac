/*
 * Holds the state that the auto-line code keeps for one fixture as it moves through its
 * LineStatusProgress states: device IDs, channels, PLC state, barcodes, step data, start flags,
 * results and UI window objects. FixStatusPlus has no logic of its own, and its properties all
 * have public setters, so any caller can read, change or replace them. Most of its collections and
 * arrays start out empty rather than null, so callers can add to them without first creating them.
 * Reference values such as Step and sendStartParam stay null until something assigns them.
 * CoolFixStatusPlus keeps only a PLC state and a fixture ID, and FormationResult records one
 * channel's barcode and test result.
 */
using System;
using System.Collections.Generic;
using static Common.Log;

namespace Common.AutoLinePlusConfig
{
    public class FixStatusPlus
    {
        #region DPL相关
        /// <summary>
        /// Backed by _listDevID, which starts as an empty list, so a new instance returns an empty
        /// list rather than null.
        /// </summary>
        public List<int> ListDevID
        {
            get { return _listDevID; }
            set { _listDevID = value; }
        }

        /// <summary>
        /// Each instance creates its own PLC condition object, so two fixtures never share one
        /// unless a caller assigns the same object to both.
        /// </summary>
        public PlcProCnd PlcState { get; set; } = new PlcProCnd();

        /// <summary>
        /// Keyed by progress state, so each state holds at most one time; Add throws on a state
        /// already present, while the indexer overwrites it.
        /// </summary>
        public Dictionary<LineStatusProgress.alStatusProgress, DateTime> dicExecutionTime { get; set; } = new Dictionary<LineStatusProgress.alStatusProgress, DateTime>();

        /// <summary>
        /// Starts as a zero-length array, not null, so Length and foreach work before any points
        /// are set.
        /// </summary>
        public string[] PlcStatePoint { get; set; } = new string[0];

        public string PlcStateAllPoint { get; set; } = "";

        public int FixtureID
        {
            get { return _FixtureID; }
            set { _FixtureID = value; }
        }

        public Dictionary<int, Channel> DicChls
        {
            get { return _dicChls; }
            set { _dicChls = value; }
        }

        /// <summary>
        /// Unset, this reads Undefine, the enum's first member and zero value, because _progress
        /// has no initializer.
        /// </summary>
        public LineStatusProgress.alStatusProgress Progres
        {
            get { return _progress; }
            set { _progress = value; }
        }

        /// <summary>
        /// Starts as string.Empty, so a fresh instance reports an empty error text rather than
        /// null.
        /// </summary>
        public string Errorr
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Defaults to true through _runErrorOnlyOnceAgain, unlike the other bool flags here, which
        /// default to false.
        /// </summary>
        public bool RunErrorOnlyOnceAgain
        {
            get { return _runErrorOnlyOnceAgain; }
            set { _runErrorOnlyOnceAgain = value; }
        }

        public FixMode.Mode Modee
        {
            get { return _mode; }
            set { _mode = value; }
        }
        
        /// <summary>
        /// Unset, this holds default(DateTime), which equals DateTime.MinValue, the same starting
        /// value as LastStartDate and TestBenginTime.
        /// </summary>
        public DateTime DevStartOnlineTime { get; set; }

        public bool Retest
        {
            get { return _retest; }
            set { _retest = value; }
        }

        public string TrayCode
        {
            get { return _trayCode; }
            set { _trayCode = value; }
        }

        public string Ops { get; set; }

        public DateTime LastStartDate
        {
            get { return _lastStartDate; }
            set { _lastStartDate = value; }
        }

        public string FormationName
        {
            get { return _formationName; }
            set { _formationName = value; }
        }

        public int LastStartIndex
        {
            get { return _lastStartIndex; }
            set { _lastStartIndex = value; }
        }

        /// <summary>
        /// Keyed by ushort while ListDevID holds int, so a device ID taken from that list needs a
        /// cast before it can be used as a key here.
        /// </summary>
        public Dictionary<ushort, bool> DicStartFlag
        {
            get { return _dicStartFlag; }
            set { _dicStartFlag = value; }
        }

        public List<ushort> ListStartFailDevID
        {
            get { return _ListStartFailDevID; }
            set { _ListStartFailDevID = value; }
        }

        /// <summary>
        /// Also keyed by ushort, with a list of barcodes for each key; _dicBarcode starts empty.
        /// </summary>
        public Dictionary<ushort, List<BarcodeDefine>> DicBarcode
        {
            get { return _dicBarcode; }
            set { _dicBarcode = value; }
        }
        #endregion DPL相关
        #region 用户数据相关
        public List<BarcodeDefine> ListBarcode
        {
            get { return _listBarcode; }
            set { _listBarcode = value; }
        }
        public string strBarcodeFilePath { get; set; }

        #endregion 用户数据相关
        #region step文件相关
        /// <summary>
        /// Null until assigned, because _step has no initializer.
        /// </summary>
        public Step Step
        {
            get { return _step; }
            set { _step = value; }
        }

         /// <summary>
         /// Keyed by byte, so it can hold at most 256 distinct keys, 0 through 255.
         /// </summary>
         public Dictionary<byte, List<StepDefine>> DicStepList
        {
            get { return _dicStepList; }
            set { _dicStepList = value; }
        }
        
        public string strStepilePath
        {
            get; set;
        }
        #endregion step文件相关
        #region 站与站之间数据交互相关
        #region 过站数据
        /// <summary>
        /// Backed by _bCheckStep, which starts false.
        /// </summary>
        public bool bCheckStep
        {
            get { return _bCheckStep; }
            set { _bCheckStep = value; }
        }
        /// <summary>
        /// Backed by _bCloseCheckStep, which starts true, so the two step-check flags begin with
        /// opposite values.
        /// </summary>
        public bool bCloseCheckStep
        {
            get { return _bCloseCheckStep; }
            set { _bCloseCheckStep = value; }
        }
        /// <summary>
        /// Null until something assigns it.
        /// </summary>
        public SendStartParam sendStartParam { get; set; }
        #endregion 过站数据
        #region 验证熔接
        public bool Temp_ComparedChlTestID_IsVariety { get; set; } 
        #endregion 验证熔接
        #endregion 站与站之间数据交互相关
        #region UI上下文
        /// <summary>
        /// A public field rather than a property, typed object, so callers must cast it back to the
        /// window type they stored.
        /// </summary>
        public object UpgradeWnd;

        public List<int> ListUploadChl
        {
            get { return _listUploadChl; }
            set { _listUploadChl = value; }
        }
        /// <summary>
        /// Maps an int key to a uint value and starts empty.
        /// </summary>
        public Dictionary<int, uint> DicTestID
        {
            get { return _dicTestID; }
            set { _dicTestID = value; }
        }
        public bool Exporting
        {
            get { return _exporting; }
            set { _exporting = value; }
        }

        public DateTime LastFlushTime
        {
            get { return _lastFlushTime; }
            set { _lastFlushTime = value; }
        }

        public bool SendAllNGFlag { get; set; }

        public bool IsPredictionState { get; set; }

        /// <summary>
        /// Typed object, like BlockUpWnd and UpgradeWnd, so the stored window type is known only to
        /// the code that sets it.
        /// </summary>
        public object LeakRateWnd
        {
            get { return _leakRateWnd; }
            set { _leakRateWnd = value; }
        }

        public object BlockUpWnd
        {
            get { return _blockUpWnd; }
            set { _blockUpWnd = value; }
        }

        public DateTime tempCheck_TimeoutRecordPoint { get; set; }

        public DateTime tempCheck_StableRecordPoint { get; set; }

        public bool tempCheck_PrintingAbnormal { get; set; }

        public bool IsHistory { get; set; }

        #endregion UI上下文
        #region 定义
        private List<int> _listDevID = new List<int>();
        public Dictionary<int, AutoLineConfigEnum.ChannelStatus_ThirdParty> dicChlIDandChannelStatusThirdParty { get; set; } = new Dictionary<int, AutoLineConfigEnum.ChannelStatus_ThirdParty>();
        public List<int> listNoStartingChlindex { get; set; } = new List<int>();
        public List<int> listRuningDev { get; set; } = new List<int>();
        /// <summary>
        /// A HashSet ignores a repeated Add of the same ID, so each device appears at most once.
        /// </summary>
        public HashSet<int> HsDevIsRuned { get; set; } = new HashSet<int>();
        /// <summary>
        /// Starts at DateTime.MinValue rather than the construction time.
        /// </summary>
        public DateTime TestBenginTime { get; set; } = DateTime.MinValue;
        private int _FixtureID;
        private Dictionary<int, Channel> _dicChls = new Dictionary<int, Channel>();
        //状态机的进度
        private LineStatusProgress.alStatusProgress _progress;
        //线体出现异常需要报警
        private string _error = string.Empty;
        public List<string> halfwayStopChl { get; set; } = new List<string>();
        /// <summary>
        /// Initialised to true; this is the value RunErrorOnlyOnceAgain returns until it is set.
        /// </summary>
        private bool _runErrorOnlyOnceAgain = true;
        private FixMode.Mode _mode;
        private bool _retest ;
        //线体载板code
        private string _trayCode = string.Empty;
        //存储准备开始的时间、机台是否追加
        private DateTime _lastStartDate = DateTime.MinValue;
        //这次起动的配方或者步序名
        private string _formationName = string.Empty;
        private int _lastStartIndex;
        private Dictionary<ushort, bool> _dicStartFlag = new Dictionary<ushort, bool>();
        //存储那些机台是失败的
        private List<ushort> _ListStartFailDevID = new List<ushort>();
        //一托盘的条码数据
        private Dictionary<ushort, List<BarcodeDefine>> _dicBarcode = new Dictionary<ushort, List<BarcodeDefine>>();
        private List<BarcodeDefine> _listBarcode = new List<BarcodeDefine>();
        //工艺流程数据
        private Step _step;
        private Dictionary<byte, List<StepDefine>> _dicStepList = new Dictionary<byte, List<StepDefine>>();
        private bool _bCheckStep = false;
        /// <summary>
        /// Initialised to true, so bCloseCheckStep reads true on a new instance.
        /// </summary>
        private bool _bCloseCheckStep = true;
        public string Temp_ComparedFormationName { get; set; } = string.Empty;
        /// <summary>
        /// Keyed by string rather than by the int channel key used in DicChls and DicTestID.
        /// </summary>
        public Dictionary<string, uint> Temp_ComparedChlTestID { get; set; } = new Dictionary<string, uint>();
        private List<int> _listUploadChl = new List<int>();
        private Dictionary<int, uint> _dicTestID = new Dictionary<int, uint>();
        /// <summary>
        /// Starts as a zero-length int array, not null.
        /// </summary>
        public int[] Result { get; set; } = new int[0];
        private Dictionary<int, String> _dicMainNdcPath = new Dictionary<int, String>();
        private List<Dictionary<int, String>> _listdicMainNdcPath = new List<Dictionary<int, string>>();
        private bool _exporting = false;
        private DateTime _lastFlushTime = DateTime.MinValue;
        /// <summary>
        /// Each entry is a tuple of an int, a StepType.type and another int; the list starts empty.
        /// </summary>
        public List<Tuple<int, StepType.type, int>> ListStepInfo { get; set; } = new List<Tuple<int, StepType.type, int>>();
        /// <summary>
        /// Holds FormationResult entries, one barcode and result per channel, and starts empty.
        /// </summary>
        public List<FormationResult> listFormationResult { get; set; } = new List<FormationResult>();
        public List<int> PredictionNgChlindex { get; set; } = new List<int>();
        private object _leakRateWnd;
        private object _blockUpWnd;
        
        #endregion 定义
    }
    /// <summary>
    /// Keeps only a PLC condition and a fixture ID; it shares no data with FixStatusPlus even
    /// though both have members with the same names.
    /// </summary>
    public class CoolFixStatusPlus
    {
        public PlcProCnd PlcState { get; set; } = new PlcProCnd();
        private int _FixtureID;
        public int FixtureID
        {
            get { return _FixtureID; }
            set { _FixtureID = value; }
        }
    }

    /// <summary>
    /// Marked Serializable, so the runtime serializers that honour this attribute can write its
    /// three private fields.
    /// </summary>
    [Serializable]
    public class FormationResult
    {
        private int _chlNo;
        private string _strBarcode;
        private int _testResult;

        /// <summary>
        /// The public name is ChlID while the backing field is _chlNo; both hold the same int.
        /// </summary>
        public int ChlID
        {
            get { return this._chlNo; }
            set { this._chlNo = value; }
        }

        public string strBarcode
        {
            get { return this._strBarcode; }
            set { this._strBarcode = value; }
        }

        /// <summary>
        /// Stored as a plain int, and no value range is enforced here.
        /// </summary>
        public int TestResult
        {
            get { return this._testResult; }
            set { this._testResult = value; }
        }
    }
}
