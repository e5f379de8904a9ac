/*
 * Holds the default settings of the partial SystemSet class in field initializers and repairs them
 * with Init. Init replaces every null collection it checks with an empty one, refills the empty
 * ones with defaults that can depend on the start mode, and resets numbers whose zero value means
 * "unset". Init first maps the API start mode to normal, and every later mode-dependent default
 * reads that adjusted mode. Def_StepColor, InitDefaultStepColor and SetDefaultColor build the step
 * colour table from GetDefaultColor. Def_chlColor builds the channel state colour table from
 * scratch. AddDefaultCutoffVolt can be called on its own to make sure the cutoff-voltage limit is
 * in the list.
 */
using Common.Weltaren;
using static Common.Weltaren.Curve;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Common.ValueType;

namespace Common
{
    public partial class SystemSet
    {
        #region 该系统从1328自动化搬过来的
        /// <summary>
        /// Plain scalar setting marked with the conventional attribute, like UpdateWhenAppOpens,
        /// UpdateTimerEnable and AutoUpdateTime below; it starts at 60.
        /// </summary>
        [IniConventionalAttributes]
        public int PushInterval { get; set; } = 60;
        #endregion

        #region API 通讯

        /// <summary>
        /// Starts empty, and Init never sets it, so it stays empty until it is assigned elsewhere.
        /// </summary>
        private string _urladdress = string.Empty;

             #endregion
        #region 条码
        private uint _barcodeCountEachUnit = 16;               // 每个单元条码数目
        private uint _barcodeLength = 12;                      // 条码长度
        private string _defaultFormPath = "";                // 默认使用的报表文件
        private bool _allowSmallLetterBarcode = true;        // 允许小写字母条码
        private TipType _noBarcodeWhenStart = TipType.Tip;   // 在启动时条码为空则停止
        private TipType _RepeatWhenHisBarcode = TipType.Tip; // 当启动时，发现曾经使用的条码
        /// <summary>
        /// Defaults to naming by barcode, and Init does not change whatever value it holds.
        /// </summary>
        private SaveAsWeltarenType _saveAsWeltarenType = SaveAsWeltarenType.Barcode;    // 保存Nda时的命名方式
        /// <summary>
        /// Holds the full set of name parts on offer; the next list holds the chosen subset. Init
        /// fills each one if it is empty, so a saved empty selection comes back as the five default
        /// parts.
        /// </summary>
        private List<CustomFileNameType> _allCustomFileNameType = new List<CustomFileNameType>();
        private List<CustomFileNameType> _SelectCustomFileNameType = new List<CustomFileNameType>();
        private bool _SaveFileNameMiddleLine = true;         // 是否将文件名区分开来的"_"用"-"代替


        #endregion
        #region 报表输出方式
        /// <summary>
        /// Starts as the custom export type; Init leaves it alone.
        /// </summary>
        private SystemDA.ExportType _reportType = SystemDA.ExportType.Custom;  // 报表输出方式
        #endregion
        #region 枚举类型军用

        private string _lgTestNameRoot = string.Empty;
        private string _UpLoadServerIP = string.Empty;
        
        #endregion
        #region 写防护
        private TipType _startIfProtected = TipType.Tip;   // 启动工步如果是写防护的情况
        private TipType _continueIfProteced = TipType.Tip;   // 继续工步如果是写防护的情况
        private string _continueTipMsg = string.Empty; // 继续工步的提示信息
        private string _startTipMsg = string.Empty;    // 启动工步时的提示信息
        private string _stopTipMsg = string.Empty;    // 停止工步的提示信息
        private bool _isNeedPwdCheckWhenSavePrt = true;  // 保存防护文件是否需要密码校验

        /// <summary>
        /// Maps a string key to a pair of strings. Init only recreates it when it is null and never
        /// adds entries.
        /// </summary>
        private Dictionary<string, Tuple<string, string>> _dicLastPwd = new Dictionary<string, Tuple<string, string>>();
        #endregion

        #region 滑动翻滚
        /// <summary>
        /// Kept as text rather than a number; Init does not check it.
        /// </summary>
        private string _StrSwipe = "100";

        #endregion
        #region 继续使能
        /// <summary>
        /// Both continue flags start true, and Init does not reset them.
        /// </summary>
        private bool _IsResetContinue = true;  // 默认勾上继续使能复位
        private bool _IsMoveContinue = true;   // 默认勾上上提继续
        #endregion
        #region 历史继续
        private bool _isHisContinueWorking = true;           // 是否允许历史继续
        private bool _allowStopWhenPause = true;             // 是否允许通道暂停时停止通道
        private bool _allowStartWhenFree = true;             // 是否允许通道释放时启动通道

        /// <summary>
        /// Init turns a 0 back into 5 and keeps every other value, including negative ones.
        /// </summary>
        private int _barcodeValidTime = 5;                   // 条码记录的有效时间

        #endregion
        #region 监控参数
        /// <summary>
        /// Starts empty. Init fills it so that each default expression key is its own display name.
        /// </summary>
        private Dictionary<string, string> _dicCustomValueName = new Dictionary<string, string>();
        /// <summary>
        /// This is the only list here with a non-empty initializer: barcode, remark and battery
        /// mass. Init neither checks nor refills it, so a saved empty list stays empty.
        /// </summary>
        private List<BarcodeManagerParamType> _listSysBarcodeManagerType = new List<BarcodeManagerParamType>() { BarcodeManagerParamType.Barcode, BarcodeManagerParamType.Remark, BarcodeManagerParamType.BatteryMass };
        #endregion
        #region 工步设置
        /// <summary>
        /// Starts empty. Init fills it from one of two default sets, chosen by start mode.
        /// </summary>
        private List<SysStepLimit.type> _listSysStepLimit = new List<SysStepLimit.type>();
        private List<StepType.type> _listStepType = new List<StepType.type>();
        private Dictionary<StepType.type, string> _dicStepTypeCustom = new Dictionary<StepType.type, string>();
        private Dictionary<StepType.type, Color> _dicStepColor = new Dictionary<StepType.type, Color>();
        private Dictionary<StepType.type, Color> _dicStepBlackColor = new Dictionary<StepType.type, Color>();
        /// <summary>
        /// The three must-set lists start empty. Init only guards them against null, so no limit
        /// type is mandatory unless it is added.
        /// </summary>
        private List<SysStepLimit.type> _listMustSetSingleStep = new List<SysStepLimit.type>();
        private List<SysStepLimit.type> _listMustSetGloble = new List<SysStepLimit.type>();
        private List<SysStepLimit.type> _listMustSetTipOnly = new List<SysStepLimit.type>();
        /// <summary>
        /// Step defaults are kept as strings so they can be left blank; only the record time has a
        /// preset value.
        /// </summary>
        private string _defaultRecordTime = "30000";
        private string _defaultVoltH = string.Empty;
        private string _defaultVoltL = string.Empty;
        private string _defaultCurrH = string.Empty;
        private string _defaultCurrL = string.Empty;
        private string _defaultMinDuration = string.Empty;
        private double _prtRange = 100;
        private Dictionary<SysStepLimit.StepGlobelParamSet, string> _dicStepGlobelParamDefault = new Dictionary<SysStepLimit.StepGlobelParamSet, string>();
        private Dictionary<SysStepLimit.StepGlobelParamSet, string> _dicStepGlobelParamMax = new Dictionary<SysStepLimit.StepGlobelParamSet, string>();
        private Dictionary<SysStepLimit.StepGlobelParamSet, string> _dicStepGlobelParamMin = new Dictionary<SysStepLimit.StepGlobelParamSet, string>();
        private string _currAbsDefault = string.Empty;
        /// <summary>
        /// Starts at 1; Init does not check this count or the two numbers after it.
        /// </summary>
        private uint _canGarravexCount = 1;
        private uint _CVContinueCutoffDelay = 100;
        private uint _CapRetentionRateCycle = 5;
        /// <summary>
        /// Starts empty. For any start mode other than normal, Init seeds it with ExtAdapter when
        /// it is empty.
        /// </summary>
        private List<SysHideItem.HideType> _listSysHideItem = new List<SysHideItem.HideType>();
        /// <summary>
        /// The cutoff and CC-to-CV switches all default to true, and Init does not touch them.
        /// </summary>
        private bool _mustSetCutoffCurrWhenCCCVChg = true;
        private bool _mustSetCutoffCurrWhenCCCVDCChg = true;
        private bool _mustSetCutoffCurrWhenCVChg = true;
        private bool _mustSetCutoffCurrWhenCVDChg = true;
        private bool _mustJudgeCutofflimitWhenCVChg = true;
        private bool _mustSetCutoffCurrWhenPCCCV = true;
        private TipType _tipWhenRecordLessThenThousand = TipType.Tip;
        private TipType _tipWhenStepValueLessThenThousand = TipType.Tip;
        private bool _isCCToCV = true;
        private bool _isCCToCVCurr = true;
        private bool _isDCToDV = true;
        private bool _isDCToDVCurr = true;
        private StepDisplayType _stepDisplayMode = StepDisplayType.LastTestIDInChl;
        private bool _isInsertSameStep = true;
        private AutoSaveFile _autoSaveFileType = AutoSaveFile.TipSave;
        /// <summary>
        /// Starts empty, and Init only guards it against null, so no current ranges exist by
        /// default.
        /// </summary>
        private List<float> _listCurrRange = new List<float>();
        /// <summary>
        /// Init treats any value below 1e-8, including zero and negative numbers, as unset and puts
        /// back 0.002.
        /// </summary>
        private double _precision = 0.002;
        private string _minRecordTime = "100";
        /// <summary>
        /// These three start at 10, 3000 and 3000. Init replaces only a zero value, and it converts
        /// 1 mV and 3 s to base units, so the repaired value comes from SystemUnit rather than from
        /// these initializers.
        /// </summary>
        private double _ChgDchgStartVoltRateVolt = 10;
        private double _CurrHDelayPrtTime = 3000;
        private double _VoltLDelayPrtTime = 3000;
        private string _byteCodePath = string.Empty;
        private bool _is9sSimpleEditMode = true;
        #endregion
        #region 界面显示
        private bool _showInTaskBarWhenMin = true;
        /// <summary>
        /// Starts at 60; Init does not check it.
        /// </summary>
        private uint _curveTime = 60;
        /// <summary>
        /// Starts empty. Init fills it from SysConfigParam.DefaultViewType when it is empty; the
        /// _viewTypes list below is not touched.
        /// </summary>
        private List<SysConfigParam.View_Type> _listViewType = new List<SysConfigParam.View_Type>();
        private List<SysConfigParam.View_Type> _viewTypes = new List<SysConfigParam.View_Type>();
        /// <summary>
        /// Starts at 8, but Init turns a 0 into 16, not 8. Example: a loaded 0 becomes 16, a loaded
        /// 12 stays 12, and a negative value is kept.
        /// </summary>
        private int _chlCountEachRow = 8;
        private int _splitChlCount = 8;
        /// <summary>
        /// Starts empty. Init fills it with one of four menu sets, chosen by start mode.
        /// </summary>
        private List<SysConfigParam.RightMenuType> _listDisplayRightMenu = new List<SysConfigParam.RightMenuType>();
        #endregion
        #region 通道状态显示
        private bool _allowChangeChlBlackColor = true;      //是否允许修改通道黑色

        /// <summary>
        /// Created at construction; Init does not check it for null.
        /// </summary>
        private SysSet.MailType _mailinfo = new SysSet.MailType();

        #region MES信息
        private string _tempeStr = "";              // 主机温度信息、传感器温湿度信息
        private string _humiStr = "";               // 主机相对湿度信息、传感器温湿度信息
        private string _TimeInterval = "";
        private bool _MesIsClient = true;
        /// <summary>
        /// Starts empty, so the first Init call always finds fewer than seven entries and builds
        /// the full default table.
        /// </summary>
        private Dictionary<MesConfigInfo, string> _dicMesConfigInfo = new Dictionary<MesConfigInfo, string>();
        /// <summary>
        /// Defaults to Tip; Init does not check it.
        /// </summary>
        private TipType _startNoMesInfo = TipType.Tip;

        private string _timingPushIP = "";

        #endregion

        #region 追加字段
        /// <summary>
        /// The Obsolete attribute makes the compiler warn on each remaining use of this list.
        /// </summary>
        [Obsolete("已弃用")]
        private List<Tuple<string, string>> _listRemark = new List<Tuple<string, string>>();

        /// <summary>
        /// Carries the JSON serialization attribute instead of the conventional one used by the
        /// scalar properties. It starts empty and Init never touches it.
        /// </summary>
        [IniJsonSerializeAttributes]
        public Dictionary<string, string> DicRemarkInfo { get; set; } = new Dictionary<string, string>();

        #endregion
        #region MES新增内容

        /// <summary>
        /// Starts enabled, with a retry interval of 10 and 3 retries; Init checks none of these
        /// three values.
        /// </summary>
        private bool _IsUploadMes = true;
        private int _failedRetryInterval = 10;
        private int _failedRetryTimes = 3;


        #endregion
        #region 快速编辑
        /// <summary>
        /// The three AxisType display lists start empty, and Init neither checks nor fills them.
        /// </summary>
        private List<AxisType> _listCycleDisplay = new List<AxisType>();

        private List<AxisType> _listStepDisplay = new List<AxisType>();

        private List<AxisType> _listDetailDisplay = new List<AxisType>();

        #endregion

        #region 主电流主电压
        /// <summary>
        /// Per-process settings keyed by name. Init recreates the four dictionaries below when they
        /// are null but leaves this name list as it is.
        /// </summary>
        private List<string> _listProcessName = new List<string>();
        private Dictionary<string, bool> _dicIsMainCurr_Process = new Dictionary<string, bool>();
        private Dictionary<string, bool> _dicIsMainVolt_Process = new Dictionary<string, bool>();
        private Dictionary<string, string> _dicBMSCurr_Process = new Dictionary<string, string>();
        private Dictionary<string, string> _dicBMSVolt_Process = new Dictionary<string, string>();

        #endregion
        #region DCIR曲线
        /// <summary>
        /// Init guards only the V1 and V2 count, type and condition dictionaries against null. The
        /// max, min and step dictionaries here are never rechecked.
        /// </summary>
        private Dictionary<string, double> _dicProcessDCIR_max = new Dictionary<string, double>();
        private Dictionary<string, double> _dicProcessDCIR_min = new Dictionary<string, double>();
        private Dictionary<string, string> _dicStepV1_DCIR = new Dictionary<string, string>();
        private Dictionary<string, string> _dicStepV2_DCIR = new Dictionary<string, string>();
        private Dictionary<string, uint> _dicProcessV1_num = new Dictionary<string, uint>();
        private Dictionary<string, uint> _dicProcessV2_num = new Dictionary<string, uint>();
        private Dictionary<string, SysSet.DcrCndParam.type> _dicProcessV1_type = new Dictionary<string, SysSet.DcrCndParam.type>();
        private Dictionary<string, SysSet.DcrCndParam.type> _dicProcessV2_type = new Dictionary<string, SysSet.DcrCndParam.type>();
        private Dictionary<string, SysSet.DcrCndParam> _dicProcessV1_DCIR = new Dictionary<string, SysSet.DcrCndParam>();
        private Dictionary<string, SysSet.DcrCndParam> _dicProcessV2_DCIR = new Dictionary<string, SysSet.DcrCndParam>();
        #endregion

        #endregion
        /// <summary>
        /// 打开时立刻更新
        /// </summary>
        [IniConventionalAttributes]
        public bool UpdateWhenAppOpens { get; set; } = true;
        /// <summary>
        /// 允许定时
        /// </summary>
        [IniConventionalAttributes]
        public bool UpdateTimerEnable { get; set; } = true;

        /// <summary>
        /// A time of day written as hours, minutes and seconds; nothing here parses or checks it.
        /// </summary>
        [IniConventionalAttributes]
        public string AutoUpdateTime { get; set; } = "10:00:00";

        /// <summary>
        /// Init recreates it when it is null and then always calls its own Init, so it is
        /// initialised even when it was loaded complete.
        /// </summary>
        private PopupParam _popup = new PopupParam();               // 弹出窗口的相关设置
        private int _expressionTimeInterval = 1;                    // 参数 计算间隔时间 单位S

        #region 通用权限
        private string _IPAddress = string.Empty;
        private string _LogInName = string.Empty;
        private string _LogInPwd = string.Empty;
        private string _GetUserSite = string.Empty;
        private string _GetUserResource = string.Empty;
        private Dictionary<string, string> _dicLevel = new Dictionary<string, string>();
        #endregion

        #region Token
        /// <summary>
        /// Default token and permission endpoints, plus the name used for the token; Init does not
        /// check any of them.
        /// </summary>
        private string _TokenAddress = "http://auth.example/login";
        private string _UserAddress = "http://auth.example/LeanManHour/ClinkGetPermissions";
        private string _tokeNname = "Token";
        #endregion

        //上下料 暂停暂停时间
        private double _pauseXiaLiaoTime = 2;
        /// <summary>
        /// The two pause times start at 2 and 20 and are never reset by Init.
        /// </summary>
        private double _pauseShangLiaoTime = 20;
        #region 邮件设置
        private string _smtpSvr = string.Empty;
        /// <summary>
        /// 25 is the standard SMTP port; the server, sender, password and recipient start empty.
        /// </summary>
        private int _smtpPort = 25;
        private string _sendFrom = string.Empty;
        private string _mailPwd = string.Empty;
        private string _sendTo = string.Empty;
        #endregion

        #region 移动串入串出
        /// <summary>
        /// Starts empty, and Init does not touch it.
        /// </summary>
        private List<string> _listBatteryType = new List<string>(); //电池类型字段初始化
        #endregion

        #region 类型更新

        /// <summary>
        /// Repairs the settings in place and can be called more than once. It only fills a
        /// collection when it is null or empty, so values a user set survive repeated calls. The
        /// one exception is the MES table, which is rebuilt whenever it does not have exactly seven
        /// entries.
        /// </summary>
        public void Init()
        {
            // This must run first. Every later check on _startMode (the IsTelletia step limits, the
            // right-menu choice, the hidden items) sees API as normal, so API never gets the
            // non-normal defaults.
            if (_startMode == StartMode.API)
            {
                _startMode = StartMode.normal;
            }
            // A precision this small would make comparisons meaningless, so it is treated as
            // unset.
            if(_precision < 1e-8)
            {
                _precision = 0.002;
            }
            if (_listSysStepLimit == null)
            {
                _listSysStepLimit = new List<SysStepLimit.type>();
            }
            // IsTelletia modes get the MiniCell352 limit set and every other mode gets the
            // standard set. Because API was already mapped to normal, API gets the standard set.
            if (_listSysStepLimit.Count == 0)
            {
                if (IsTelletia(_startMode))
                {
                    _listSysStepLimit.AddRange(SysStepLimit.DefaultShowLimitTypeMiniCell352);
                }
                else
                {
                    _listSysStepLimit.AddRange(SysStepLimit.DefaultShowLimitType);
                }
                
            }
            if (_listStepType == null)
            {
                _listStepType = new List<StepType.type>();
            }
           
            // A count of zero or less is only possible when the list is empty, so this behaves
            // like the other empty checks.
            if (_listStepType.Count <= 0)
            {
                _listStepType.AddRange(StepType.DefaultStepType);
            }
            if (_listViewType == null)
            {
                _listViewType = new List<SysConfigParam.View_Type>();
            }
            if (_listViewType.Count == 0)
            {
                _listViewType.AddRange(SysConfigParam.DefaultViewType);
            }
            // Guards only against zero, which is the value left behind when nothing was loaded.
            if (_chlCountEachRow == 0)
            {
                _chlCountEachRow = 16;
            }
            if (_listDisplayRightMenu == null)
            {
                _listDisplayRightMenu = new List<SysConfigParam.RightMenuType>();
            }
            // Built only when the dictionary is null; an empty but non-null dictionary stays
            // empty. Each of the sixteen right-menu actions gets Ctrl plus one letter, and no two
            // actions share a letter.
            if (_dicRightMenuShortKey == null)
            {
                _dicRightMenuShortKey = new Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey>();
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.StartSingle] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.S);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.StopSingle] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.P);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.StartAll] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.Q);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.StopAll] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.T);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.Continue] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.O);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.Jump] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.J);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.Move] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.K);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.ChlCopy] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.W);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.FreeAlarm] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.R);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.SetMap] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.M);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.ChlInfo] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.I);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.ClearFlag] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.L);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.SaveAsWeltaren] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.Y);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.SaveAsExcel] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.X);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.SetUnit] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.U);
                _dicRightMenuShortKey[SysConfigParam.RightMenuType.ViewData] = new SysConfigParam.ShortCutKey(Keys.Control, Keys.D);

            }
            // One default menu set is chosen by start mode. The auto-line check comes first, so a
            // mode it accepts gets the auto-line menu even if it also matches SELSALIO, QUAVILOR
            // or Inquire. Any other mode, including normal, gets the default menu.
            if (_listDisplayRightMenu.Count == 0)
            {
                if (IsAutoLineStartMode(_startMode))
                {
                    _listDisplayRightMenu.AddRange(SysConfigParam.AutoLineRigthMenuType);
                }
                else if (_startMode == StartMode.LG || _startMode == StartMode.QUAVILOR)
                {
                    _listDisplayRightMenu.AddRange(SysConfigParam.LgRigthMenuType);
                }
                else if (_startMode == StartMode.Inquire)
                {
                    _listDisplayRightMenu.AddRange(SysConfigParam.InquireRigthMenuType);
                }
                else
                {
                    _listDisplayRightMenu.AddRange(SysConfigParam.DefaultRigthMenuType);
                }
            }
            // A missing colour table is rebuilt completely by Def_chlColor, but a table that
            // exists and is missing some entries is not patched.
            if(_chlColor == null)
            {
                Def_chlColor();
            }
            if (_barcodeValidTime == 0)
            {
                _barcodeValidTime = 5;
            }
            if (_listMustSetSingleStep == null)
            {
                _listMustSetSingleStep = new List<SysStepLimit.type>();
            }
            if (_listMustSetGloble == null)
            {
                _listMustSetGloble = new List<SysStepLimit.type>();
            }
            if (_listMustSetTipOnly == null)
            {
                _listMustSetTipOnly = new List<SysStepLimit.type>();
            }
            // Goes through the LgTestNameRoot property rather than the field, so any logic in the
            // property runs here too.
            if (LgTestNameRoot == null)
            {
                LgTestNameRoot = string.Empty;
            }
            // A blank or whitespace path falls back to the StepManager folder under the
            // application's startup directory.
            if (string.IsNullOrWhiteSpace(_stepManagerDir))
            {
                _stepManagerDir = Application.StartupPath + "\\StepManager";
            }
            if (_dicLastPwd == null)
            {
                _dicLastPwd = new Dictionary<string, Tuple<string, string>>();
            }
            if (_dicStepColor == null)
            {
                _dicStepColor = new Dictionary<StepType.type, Color>();
            }
            // An empty table is rebuilt completely. InitDefaultStepColor then adds any display
            // step type that is still missing, so a partly saved table keeps its custom colours
            // and gains defaults only for the types it lacks.
            if(_dicStepColor.Count == 0 )
            {
                Def_StepColor();
            }
            InitDefaultStepColor();
            // Only guarded against null; this file never fills black colours.
            if (_dicStepBlackColor == null)
            {
                _dicStepBlackColor = new Dictionary<StepType.type, Color>();
            }
            #region MES信息
            // Any count other than seven replaces the whole table. A table with six saved entries,
            // for example, loses all six and gets the defaults back.
            if (_dicMesConfigInfo == null || _dicMesConfigInfo.Count != 7)
            {
                _dicMesConfigInfo = new Dictionary<MesConfigInfo, string>();
                // The defaults point at the loopback address on port 10006, with a buffer size of
                // 65535.
                _dicMesConfigInfo[MesConfigInfo.MesIP] = "127.0.0.1";
                _dicMesConfigInfo[MesConfigInfo.MesPort] = "10006";
                _dicMesConfigInfo[MesConfigInfo.BufferSize] = "65535";

                _dicMesConfigInfo[MesConfigInfo.DeviceId] = "10"; //标识PC上传的主设备
                _dicMesConfigInfo[MesConfigInfo.DataID] = "0"; //数据上传序号
                _dicMesConfigInfo[MesConfigInfo.EQP_ID] = "SDCD0024"; //设备编号
                _dicMesConfigInfo[MesConfigInfo.Block_ID] = "200"; //块号：目前是设备自定义的块号，目前请按照：200
            }

            #endregion

            #region 自定义文件名
            if (_allCustomFileNameType == null)
            {
                _allCustomFileNameType = new List<CustomFileNameType>();
            }
            // Uses AllCustomFileNameType as the source of the full list of name parts.
            if (_allCustomFileNameType.Count == 0)
            {
                _allCustomFileNameType.AddRange(AllCustomFileNameType);
            }
            if (_SelectCustomFileNameType == null)
            {
                _SelectCustomFileNameType = new List<CustomFileNameType>();
            }
            // The default selection is, in order, device type, device ID, unit ID, channel ID and
            // test ID.
            if (_SelectCustomFileNameType.Count == 0)
            {
                _SelectCustomFileNameType.Add(CustomFileNameType.DevType);
                _SelectCustomFileNameType.Add(CustomFileNameType.DevID);
                _SelectCustomFileNameType.Add(CustomFileNameType.UnitID);
                _SelectCustomFileNameType.Add(CustomFileNameType.ChlID);
                _SelectCustomFileNameType.Add(CustomFileNameType.TestID);
            }

            if (_listCurrRange == null)
            {
                _listCurrRange = new List<float>();
            }
            #endregion

          
            // BTS.IsZero decides what counts as zero for these doubles; any other value, including
            // a negative one, is kept.
            if (BTS.IsZero(_ChgDchgStartVoltRateVolt))
            {
                _ChgDchgStartVoltRateVolt = SystemUnit.ToBaseValue(1, Unit.UnitIndex.mV);
            }

            if (BTS.IsZero(_CurrHDelayPrtTime))
            {
                _CurrHDelayPrtTime = SystemUnit.ToBaseValue(3, Unit.UnitIndex.s);
            }
            if (BTS.IsZero(_VoltLDelayPrtTime))
            {
                _VoltLDelayPrtTime = SystemUnit.ToBaseValue(3, Unit.UnitIndex.s);
            }
            if (_popup == null)
            {
                _popup = new PopupParam();
            }
            // Runs on every call, whether the popup settings were just created or already existed.
            _popup.Init();
            #region 主电流主电压
            if (_dicIsMainCurr_Process == null)
            {
                _dicIsMainCurr_Process = new Dictionary<string, bool>();
            }
            if (_dicIsMainVolt_Process == null)
            {
                _dicIsMainVolt_Process = new Dictionary<string, bool>();
            }
            if (_dicBMSCurr_Process == null)
            {
                _dicBMSCurr_Process = new Dictionary<string, string>();
            }
            if (_dicBMSVolt_Process == null)
            {
                _dicBMSVolt_Process = new Dictionary<string, string>();
            }
            #endregion
            #region DCIR
            if (_dicProcessV2_num == null)
            {
                _dicProcessV2_num = new Dictionary<string, uint>();
            }
            if (_dicProcessV1_num == null)
            {
                _dicProcessV1_num = new Dictionary<string, uint>();
            }
            if (_dicProcessV1_type == null)
            {
                _dicProcessV1_type = new Dictionary<string, SysSet.DcrCndParam.type>();
            }
            if (_dicProcessV2_type == null)
            {
                _dicProcessV2_type = new Dictionary<string, SysSet.DcrCndParam.type>();
            }
            if (_dicProcessV1_DCIR == null)
            {
                _dicProcessV1_DCIR = new Dictionary<string, SysSet.DcrCndParam>();
            }
            if (_dicProcessV2_DCIR == null)
            {
                _dicProcessV2_DCIR = new Dictionary<string, SysSet.DcrCndParam>();
            }

            #endregion

            #region 隐藏定制的窗口
            // Normal mode, including API after the mapping at the top, gets no hidden items.
            if(_startMode != StartMode.normal)
            {
                if (_listSysHideItem == null)
                {
                    _listSysHideItem = new List<SysHideItem.HideType>();
                }
                // ExtAdapter is added only to an empty list, so a saved list with other items does
                // not get it.
                if (_listSysHideItem.Count <= 0)
                {
                    _listSysHideItem.Add(SysHideItem.HideType.ExtAdapter);
                }
            }
           #endregion


            #region 监控参数
            // Each default value key maps to itself, so its display name is the key until the user
            // renames it. A null dictionary is made empty, and an empty dictionary is refilled on load.
            if (_dicCustomValueName == null)
            {
                _dicCustomValueName = new Dictionary<string, string>();
            }
            if(_dicCustomValueName.Count == 0)
            {
                // Expression.Key gives the text key for each default value type, and that key also
                // becomes its initial display name.
                foreach (Expression.ValueType type in Expression.DefaultValue)
                {
                    string valKey = Expression.Key(type);
                    _dicCustomValueName[valKey] = valKey;
                }
            }
            #endregion
        }
        /// <summary>
        /// Adds the cutoff-voltage limit only when it is absent, so calling this again does
        /// nothing. With five or more limits it is inserted at index 5, becoming the sixth entry;
        /// with fewer it is appended. For example, with eight limits it lands between the fifth and
        /// sixth, and with exactly five, inserting at 5 is the same as appending.
        /// </summary>
        public void AddDefaultCutoffVolt()
        {  
            if(!ListSysStepLimit.Contains(SysStepLimit.type.CutoffVolt))
            {
                if(ListSysStepLimit.Count >= 5) // 插在SOC后面
                {
                    ListSysStepLimit.Insert(5, SysStepLimit.type.CutoffVolt);
                }
                else
                {
                    ListSysStepLimit.Add(SysStepLimit.type.CutoffVolt);
                }
            }
           
        }
        /// <summary>
        /// Discards the current table and builds a new one, so every custom step colour is lost.
        /// Each display step type gets the colour that GetDefaultColor returns for it.
        /// </summary>
        public void Def_StepColor()
        {
            // 默认颜色
            _dicStepColor = new Dictionary<StepType.type, Color>();
            for (int i = 0; i < StepType.DisplayStepType.Count(); i++)
            {
                StepType.type type = StepType.DisplayStepType[i];
                SetDefaultColor(type);
            }
        }

        /// <summary> 查缺补漏 </summary>
        private void InitDefaultStepColor()
        {
            // Only adds display step types that have no colour yet, so existing colours are never
            // overwritten.
            for (int i = 0; i < StepType.DisplayStepType.Count(); i++)
            {
                StepType.type type = StepType.DisplayStepType[i];
                if (!_dicStepColor.ContainsKey(type))
                {
                    SetDefaultColor(type);
                }

            }

        }

        /// <summary>
        /// Writes through the indexer, so it adds a missing key and overwrites an existing one.
        /// </summary>
        private void SetDefaultColor(StepType.type t)
        {
            _dicStepColor[t] = GetDefaultColor(t);
        }

        /// <summary>
        /// The checks run in order and the first match wins, so a type that IsCharge accepts gets
        /// green even if it is also rest, pulse, cv or Slope. Example: a charge type returns
        /// (129,188,6), rest returns (255,186,8), and a type that matches no check returns black.
        /// </summary>
        public  static Color GetDefaultColor(StepType.type t)
        {
            if (StepType.IsCharge(t))
            {
                return Color.FromArgb(129, 188, 6);
            }
            if (StepType.IsDisCharge(t))
            {
                return Color.FromArgb(243, 83, 37);
            }
            if (t == StepType.type.rest)
            {
                return Color.FromArgb(255, 186, 8);
            }
            if (t == StepType.type.pulse)
            {
                return Color.FromArgb(5, 166, 240);
            }
            // Slope and cv share the same blue as pulse, so on screen they look the same.
            if (t == StepType.type.Slope || t == StepType.type.cv)
            {
                return Color.FromArgb(5, 166, 240);
            }
            return Color.Black;
        }

    /// <summary>
    /// Replaces any existing channel colour table with a new one that holds sixteen states. Each
    /// entry takes the state, two colours and a flag.
    /// </summary>
    public void Def_chlColor()
        {
            this._chlColor = new ChlColor();
            // Charge, discharge and rest get their own second colours, in shades close to the step
            // colours in GetDefaultColor.
            this._chlColor.DicChlColor[ChlColor.type.Chg] = new ChlColor.ChlColorItem(ChlColor.type.Chg, Color.Black, Color.FromArgb(127, 186, 0), true);
            this._chlColor.DicChlColor[ChlColor.type.DChg] = new ChlColor.ChlColorItem(ChlColor.type.DChg, Color.Black, Color.FromArgb(242, 80, 34), true);
            this._chlColor.DicChlColor[ChlColor.type.Rest] = new ChlColor.ChlColorItem(ChlColor.type.Rest, Color.Black, Color.FromArgb(255, 185, 0), true);
            // Protect is the only state with red as its first colour, and offline is the only one
            // that uses dim gray with white.
            this._chlColor.DicChlColor[ChlColor.type.Protect] = new ChlColor.ChlColorItem(ChlColor.type.Protect, Color.Red, ChlColor.ChlColorItem.DefaultBlackColor, true);
            this._chlColor.DicChlColor[ChlColor.type.Stop] = new ChlColor.ChlColorItem(ChlColor.type.Stop, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, true);
            // Pause and every state listed after offline have the flag set to false. Chg, DChg,
            // Rest, Protect, Stop, Finish and Offline have it set to true.
            this._chlColor.DicChlColor[ChlColor.type.Pause] = new ChlColor.ChlColorItem(ChlColor.type.Pause, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.Finish] = new ChlColor.ChlColorItem(ChlColor.type.Finish, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, true);
            this._chlColor.DicChlColor[ChlColor.type.Offline] = new ChlColor.ChlColorItem(ChlColor.type.Offline, Color.DimGray, Color.White, true);
            this._chlColor.DicChlColor[ChlColor.type.synCtrl] = new ChlColor.ChlColorItem(ChlColor.type.synCtrl, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.ligth] = new ChlColor.ChlColorItem(ChlColor.type.ligth, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.vacuum] = new ChlColor.ChlColorItem(ChlColor.type.vacuum, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.release] = new ChlColor.ChlColorItem(ChlColor.type.release, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.leakageRate] = new ChlColor.ChlColorItem(ChlColor.type.leakageRate, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.jam] = new ChlColor.ChlColorItem(ChlColor.type.jam, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.waitTimeOut] = new ChlColor.ChlColorItem(ChlColor.type.waitTimeOut, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
            this._chlColor.DicChlColor[ChlColor.type.ICNG] = new ChlColor.ChlColorItem(ChlColor.type.ICNG, Color.Black, ChlColor.ChlColorItem.DefaultBlackColor, false);
        }
        #endregion 类型更新
    }
}
