/*
 * Holds the settings for a user-defined report: which sections (unit, channel info, cycle, step,
 * record, curve, aux, log, idle) are included and the database table each is read from. It also
 * holds the cycle and step ranges to export, which columns appear and under what titles, the row
 * where each table's data starts, and the curve layouts. Init fills empty lists with defaults and
 * restores blank table names, and Clone builds a copy with its own containers. Text turns a
 * channel-info item into a localized label. SaveSpecial and LoadSpecial persist ListCurve, the one
 * property marked IniSpecial, as keyed INI sections linked by index entries in the ListDic
 * section.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using static Common.Weltaren.Curve;
using System.Linq.Expressions;

namespace Common
{
    /// <summary>
    /// 自定义格式报表参数
    /// </summary>
    [Serializable]
    public class CustomReportParam
    {
        /// <summary>
        /// Extra per-channel items that can be shown in the report. Only Undefine has an explicit
        /// value (0); the rest count up implicitly (StartStep = 1 through MultCap = 13), so
        /// inserting a member renumbers every member after it. AllChlInfo lists every member except
        /// Undefine, in declaration order, and Init uses it to seed an empty selection.
        /// </summary>
        public enum ChlInfo
        {
            /// <summary>
            /// 未定义
            /// </summary>
            Undefine = 0,

            /// <summary>
            /// 起始工步号
            /// </summary>
            StartStep,

            /// <summary>
            /// 保护参数
            /// </summary>
            ProtectInfo,

            /// <summary>
            /// 循环圈数
            /// </summary>
            CycleCount,

            /// <summary>
            /// 电池号
            /// </summary>
            Sn,

            /// <summary>
            /// 试验记录
            /// </summary>
            Record,

            /// <summary>
            /// 操作员
            /// </summary>
            Creator,

            /// <summary>
            /// 量程
            /// </summary>
            DevRange,

            /// <summary>
            /// 备注
            /// </summary>
            Remark,

            /// <summary>
            /// 工步信息
            /// </summary>
            StepInfo,

            /// <summary>
            /// 开始时间
            /// </summary>
            StartTime,

            /// <summary>
            /// 条码
            /// </summary>
            Barcode,

            /// <summary>
            /// 质量
            /// </summary>
            BatteryMass,

            /// <summary>
            /// 容量倍率
            /// </summary>
            MultCap
        }

        /// <summary>
        /// 所有的通道附加信息
        /// </summary>
        public static ChlInfo[] AllChlInfo = new ChlInfo[] {
            ChlInfo.StartStep,
            ChlInfo.ProtectInfo,
            ChlInfo.CycleCount,
            ChlInfo.Sn,
            ChlInfo.Record,
            ChlInfo.Creator,
            ChlInfo.DevRange,
            ChlInfo.Remark,
            ChlInfo.StepInfo,
            ChlInfo.StartTime,
            ChlInfo.Barcode,
            ChlInfo.BatteryMass,
            ChlInfo.MultCap,
        };

        #region 参数编辑主页
        /// <summary>
        /// Report data type. The backing field starts as Weltaren.Curve.DataType.Detail; Clone
        /// copies it and Init leaves it unchanged.
        /// </summary>
        [IniConventional]
        public DataType CustomTxtType { get => _customTxtType; set => _customTxtType = value; }
        /// <summary>
        /// 包含单位信息
        /// </summary>
        [IniConventional]
        public bool HasUnit { get => _hasUnit; set => _hasUnit = value; }
        /// <summary>
        /// 从数据库中取数据，单位表名
        /// </summary>
        [IniConventional]
        public string UnitTableName { get => _unitTableName; set => _unitTableName = value; }

        /// <summary>
        /// 包含通道附加信息
        /// </summary>
        [IniConventional]
        public bool HasChlInfo { get => _hasChlInfo; set => _hasChlInfo = value; }

        /// <summary>
        /// Backing field declared next to its property, unlike most fields, which sit in the 变量声明
        /// region below. It defaults to false, Clone copies it, and Init does not touch it.
        /// </summary>
        private bool _isLayerModel = false;
        [IniConventional]
        public bool IsLayerModel { get => _isLayerModel; set => _isLayerModel = value; }

        /// <summary>
        /// Defaults to false. Clone copies it and Init does not change it.
        /// </summary>
        private bool _isLayerExcelRadioStyle = false;
        [IniConventional]
        public bool IsLayerExcelRadioStyle { get => _isLayerExcelRadioStyle; set => _isLayerExcelRadioStyle = value; }

        /// <summary>
        /// Defaults to false. Clone copies it; Init sets no value for it.
        /// </summary>
        private bool _isAddTestInfoAndStepInfo = false;
        [IniConventional]
        public bool IsAddTestInfoAndStepInfo { get => _isAddTestInfoAndStepInfo; set => _isAddTestInfoAndStepInfo = value; }
        /// <summary>
        /// 从数据库中取数据，附加信息
        /// </summary>
        [IniConventional]
        public string ChlInfoTableName { get => _chlInfoTableName; set => _chlInfoTableName = value; }



        /// <summary>
        /// 包含Cycle 信息
        /// </summary>
        [IniConventional]
        public bool HasCycle { get => _hasCycle; set => _hasCycle = value; }

        /// <summary>
        /// 从数据库中取数据，Cycle表名
        /// </summary>
        [IniConventional]
        public string CycleTableName { get => _cycleTableName; set => _cycleTableName = value; }

        /// <summary>
        /// 包含Step 信息
        /// </summary>
        [IniConventional]
        public bool HasStep { get => _hasStep; set => _hasStep = value; }

        /// <summary>
        /// 从数据库中取Step，表名
        /// </summary>
        [IniConventional]
        public string StepTableName { get => _stepTableName; set => _stepTableName = value; }

        /// <summary>
        /// 包含Record 信息
        /// </summary>
        [IniConventional]
        public bool HasRecord { get => _hasRecord; set => _hasRecord = value; }

        /// <summary>
        /// 从数据库中取Record，表名
        /// </summary>
        [IniConventional]
        public string RecordTableName { get => _recordTableName; set => _recordTableName = value; }



        /// <summary>
        /// 包含曲线信息
        /// </summary>
        [IniConventional]
        public bool HasCurve { get => _hasCurve; set => _hasCurve = value; }
        /// <summary>
        /// 从数据库中取数据，曲线信息表名
        /// </summary>
        [IniConventional]
        public string CurveTableName { get => _curveTableName; set => _curveTableName = value; }

        /// <summary>
        /// 包含副通道信息
        /// </summary>
        [IniConventional]
        public bool HasAux { get => _hasAux; set => _hasAux = value; }

        /// <summary>
        /// 从数据库中取数据，副通道信息表名
        /// </summary>
        [IniConventional]
        public string AuxTableName { get => _auxTableName; set => _auxTableName = value; }

        /// <summary>
        /// Log section switch. Its backing field defaults to true, and Clone copies it together
        /// with LogTableName.
        /// </summary>
        [IniConventional]
        public bool HasLog { get => _hasLog; set => _hasLog = value; }
        /// <summary>
        /// Defaults to "log" through its field initializer. The blank-name fallbacks in Init cover
        /// seven other table names but not this one.
        /// </summary>
        [IniConventional]
        public string LogTableName { get => _logTableName; set => _logTableName = value; }

        /// <summary>
        /// 包含空闲信息
        /// </summary>
        [IniConventional]
        public bool HasFree { get => _hasFree; set => _hasFree = value; }

        /// <summary>
        /// 从数据库中取数据，空闲信息表名
        /// </summary>
        [IniConventional]
        public string FreeTableName { get => _freeTableName; set => _freeTableName = value; }


        /// <summary>
        /// 是否以单独的表格展示单位信息
        /// </summary>
        [IniConventional]
        public bool UnitInTable { get => _unitInTable; set => _unitInTable = value; }

        /// <summary>
        /// 是否将单位追加到表格标题下（形如 电压 V）
        /// </summary>
        [IniConventional]
        public bool UnitAppendTitle { get => _unitAppendTitle; set => _unitAppendTitle = value; }

        /// <summary>
        /// excel中显示“单位”文字
        /// </summary>
        [IniConventional]
        public bool DisplayUnitList { get => _DisplayUnitList; set => _DisplayUnitList = value; }

        /// <summary>
        /// 通道附加信息列表
        /// </summary>
        [IniConventional]
        public List<ChlInfo> ListChlInfo { get => _listChlInfo; set => _listChlInfo = value; }
        #endregion

        #region 循环统计
        /// <summary>
        /// 循环统计，是否取全部循环
        /// </summary>
        [IniConventional]
        public bool AllCycle { get => _allCycle; set => _allCycle = value; }

        /// <summary>
        /// 循环统计，起始循环
        /// </summary>
        [IniConventional]
        public int CycleFrom { get => _cycleFrom; set => _cycleFrom = value; }

        /// <summary>
        /// 循环统计，结束循环
        /// </summary>
        [IniConventional]
        public int CycleTo { get => _cycleTo; set => _cycleTo = value; }

        /// <summary>
        /// 循环统计列表
        /// </summary>
        [IniConventional]
        public List<Weltaren.Curve.AxisType> ListCycleDisplay { get => _listCycleDisplay; set => _listCycleDisplay = value; }
        #endregion

        #region 全部循环
        /// <summary>
        /// 全部循环列表
        /// </summary>
        [IniConventional]
        public List<Weltaren.Curve.AxisType> ListAllCycleDisplay { get => _listCycleAllDisplay; set => _listCycleAllDisplay = value; }

        /// <summary>
        /// 循环统计项显示标题
        /// </summary>
        [IniConventional]
        public Dictionary<Weltaren.Curve.AxisType, String> DicCycleDisplayTitle { get => _dicCycleDisplayTitle; set => _dicCycleDisplayTitle = value; }

        /// <summary>
        /// 辅助通道显示标题
        /// </summary>
        [IniConventional]
        public Dictionary<AuxDataType.DataType, String> DicAuxChlDisplayTitle { get => _dicAuxChlDisplayTitle; set => _dicAuxChlDisplayTitle = value; }


        /// <summary>
        /// 表格内循环统计数据起始行
        /// </summary>
        [IniConventional]
        public int CycleDataStartRow { get => _cycleDataStartRow; set => _cycleDataStartRow = value; }
        #endregion

        #region 工步统计
        /// <summary>
        /// 工步统计,是否取全部
        /// </summary>
        [IniConventional]
        public bool AllStep { get => _allStep; set => _allStep = value; }

        /// <summary>
        /// 工步统计值,开始工步
        /// </summary>
        [IniConventional]
        public int StepFrom { get => _stepFrom; set => _stepFrom = value; }

        /// <summary>
        /// 工步统计值,结束工步
        /// </summary>
        [IniConventional]
        public int StepTo { get => _stepTo; set => _stepTo = value; }

        /// <summary>
        /// 工步统计值,是否取全部工步类型
        /// </summary>
        [IniConventional]
        public bool AllStepType { get => _allStepType; set => _allStepType = value; }

        /// <summary>
        /// 工步统计值,是否取充电
        /// </summary>
        [IniConventional]
        public bool ChgStepType { get => _chgStepType; set => _chgStepType = value; }

        /// <summary>
        /// 工步统计值,是否取放电
        /// </summary>
        [IniConventional]
        public bool DChgStepType { get => _dchgStepType; set => _dchgStepType = value; }

        /// <summary>
        /// 工步统计显示列表
        /// </summary>
        [IniConventional]
        public List<Weltaren.Curve.AxisType> ListStepDisplay { get => _listStepDisplay; set => _listStepDisplay = value; }
        #endregion

        #region 全部工步
        /// <summary>
        /// 全部工步显示列表
        /// </summary>
        [IniConventional]
        public List<Weltaren.Curve.AxisType> ListAllStepDisplay { get => _listAllStepDisplay; set => _listAllStepDisplay = value; }

        /// <summary>
        /// 工步统计项显示标题
        /// </summary>
        [IniConventional]
        public Dictionary<Weltaren.Curve.AxisType, string> DicStepDisplayTitle { get => _dicStepDisplayTitle; set => _dicStepDisplayTitle = value; }

        /// <summary>
        /// 表格内工步统计数据起始行
        /// </summary>
        [IniConventional]
        public int StepDataStartRow { get => _stepDataStartRow; set => _stepDataStartRow = value; }
        #endregion

        #region 逐点记录
        /// <summary>
        /// 全部循环
        /// </summary>
        [IniConventional]
        public bool AllCycleInRecord { get => _allCycleInRecord; set => _allCycleInRecord = value; }

        /// <summary>
        /// 逐点记录,循环值（开始）
        /// </summary>
        [IniConventional]
        public int CycleFromInRecord { get => _cycleFromInRecord; set => _cycleFromInRecord = value; }

        /// <summary>
        /// 逐点记录,循环值（结束）
        /// </summary>
        [IniConventional]
        public int CycleToInRecord { get => _cycleToInRecord; set => _cycleToInRecord = value; }

        /// <summary>
        /// 逐点记录,是否取全部工步
        /// </summary>
        [IniConventional]
        public bool AllStepInRecord { get => _allStepInRecord; set => _allStepInRecord = value; }

        /// <summary>
        /// 逐点记录验,工步统计值,开始工步
        /// </summary>
        [IniConventional]
        public int StepFromInRecord { get => _stepFromInRecord; set => _stepFromInRecord = value; }

        /// <summary>
        /// 逐点记录验,工步统计值,结束工步
        /// </summary>
        [IniConventional]
        public int StepToInRecord { get => _stepToInRecord; set => _stepToInRecord = value; }

        /// <summary>
        /// 逐点记录验,工步统计值,是否取全部工步类型
        /// </summary>
        [IniConventional]
        public bool AllStepTypeInRecord { get => _allStepTypeInRecord; set => _allStepTypeInRecord = value; }

        /// <summary>
        /// 逐点记录验,工步统计值,是否取充电
        /// </summary>
        [IniConventional]
        public bool ChgStepTypeInRecord { get => _chgStepTypeInRecord; set => _chgStepTypeInRecord = value; }

        /// <summary>
        /// 逐点记录验,工步统计值,是否取放电
        /// </summary>
        [IniConventional]
        public bool DChgStepTypeInRecord { get => _dchgStepTypeInRecord; set => _dchgStepTypeInRecord = value; }
        /// <summary>
        /// 逐点记录,显示列表
        /// </summary>
        [IniConventional]
        public List<Weltaren.Curve.AxisType> ListDetailDisplay { get => _listDetailDisplay; set => _listDetailDisplay = value; }
        #endregion

        #region 全部数据
        /// <summary>
        /// 全部数据列表
        /// </summary>
        [IniConventional]
        public List<Weltaren.Curve.AxisType> ListAllDetailDisplay { get => _listAllDetailDisplay; set => _listAllDetailDisplay = value; }

        /// <summary>
        /// 逐点记录项显示标题
        /// </summary>
        [IniConventional]
        public Dictionary<Weltaren.Curve.AxisType, string> DicDetailDisplayTitle { get => _dicDetailDisplayTitle; set => _dicDetailDisplayTitle = value; }

        /// <summary>
        /// 表格内逐点记录项数据起始行
        /// </summary>
        [IniConventional]
        public int DetailDataStartRow { get => _detailDataStartRow; set => _detailDataStartRow = value; }
        #endregion

        #region 曲线参数
        /// <summary>
        /// 曲线插入参数列表
        /// </summary>
        [IniSpecial]
        public List<CurveParam> ListCurve { get => _listCurve; set => _listCurve = value; }
        #endregion

        #region 副通道
        /// <summary>
        /// 辅助通道
        /// </summary>
        [IniConventional]
        public List<AuxDataType.DataType> ListAuxDataType { get => _listAuxDataType; set => _listAuxDataType = value; }

        /// <summary>
        /// 辅助通道
        /// </summary>
        [IniConventional]
        public int AuxDataStartRow { get => _AuxDataStartRow; set => _AuxDataStartRow = value; }
        #endregion

        #region 隐藏SIG文件的数值
        /// <summary>
        /// Defaults to false. It carries IniConventionalAttributes rather than the IniConventional
        /// attribute used by the other persisted properties.
        /// </summary>
        private bool _isExportHiddenSig = false;
        /// <summary>
        /// 隐藏SIG文件的数值
        /// </summary>
		[IniConventionalAttributes]
        public bool IsExportHiddenSig { get => _isExportHiddenSig; set => _isExportHiddenSig = value; }
        #endregion

        #region 变量声明
        /// <summary>
        /// 自定义报表数据类型
        /// </summary>
        private DataType _customTxtType = Weltaren.Curve.DataType.Detail;
        /// <summary>
        /// 包含单位信息
        /// </summary>
        private bool _hasUnit = true;

        /// <summary>
        /// 从数据库中取数据，单位表名
        /// </summary>
        private string _unitTableName = "unit";

        /// <summary>
        /// 包含通道附加信息
        /// </summary>
        private bool _hasChlInfo = true;
        /// <summary>
        /// 从数据库中取数据，附加信息
        /// </summary>
        private string _chlInfoTableName = "test";

        /// <summary>
        /// 包含统计信息
        /// </summary>
        private bool _hasCycle = true;

        /// <summary>
        /// 从数据库中取数据，统计表名
        /// </summary>
        private string _cycleTableName = "cycle";

        /// <summary>
        /// 包含工步统计信息
        /// </summary>
        private bool _hasStep = true;

        /// <summary>
        /// 从数据库中取数据，工步统计表名
        /// </summary>
        private string _stepTableName = "step";

        /// <summary>
        /// 包含逐点记录信息
        /// </summary>
        private bool _hasRecord = true;

        /// <summary>
        /// 从数据库中取数据，逐点记录表名
        /// </summary>
        private string _recordTableName = "record";

        /// <summary>
        /// 包含曲线信息
        /// </summary>
        private bool _hasCurve = true;

        /// <summary>
        /// 从数据库中取数据，曲线信息表名
        /// </summary>
        private string _curveTableName = "curve";

        /// <summary>
        /// 包含副通道信息
        /// </summary>
        private bool _hasAux = true;

        /// <summary>
        /// 从数据库中取数据，副通道信息表名
        /// </summary>
        private string _auxTableName = "aux";

        /// <summary>
        /// 包含日志信息
        /// </summary>
        private bool _hasLog = true;

        /// <summary>
        /// 从数据库中取数据，日志信息表名
        /// </summary>
        private string _logTableName = "log";

        /// <summary>
        /// 包含空闲信息
        /// </summary>
        private bool _hasFree = true;

        /// <summary>
        /// 从数据库中取数据，空闲信息表名
        /// </summary>
        private string _freeTableName = "idle";


        /// <summary>
        /// 是否以单独的表格展示单位信息
        /// </summary>
        private bool _unitInTable = true;

        /// <summary>
        /// 是否将单位追加到表格标题下（形如 电压 V）
        /// </summary>
        private bool _unitAppendTitle = true;

        /// <summary>
        /// 在excel中显式单位一栏的单词
        /// </summary>
        private bool _DisplayUnitList = true;

        /// <summary>
        /// 通道附加信息列表
        /// </summary>
        private List<ChlInfo> _listChlInfo = new List<ChlInfo>();

        /// <summary>
        /// 循环统计，是否取全部循环
        /// </summary>
        private bool _allCycle = true;

        /// <summary>
        /// 循环统计，起始循环
        /// </summary>
        private int _cycleFrom = 1;

        /// <summary>
        /// 循环统计，结束循环
        /// </summary>
        private int _cycleTo = 1;

        /// <summary>
        /// 循环统计列表
        /// </summary>
        private List<Weltaren.Curve.AxisType> _listCycleDisplay = new List<Weltaren.Curve.AxisType>();

        /// <summary>
        /// 全部循环列表
        /// </summary>
        private List<Weltaren.Curve.AxisType> _listCycleAllDisplay = new List<Weltaren.Curve.AxisType>();

        /// <summary>
        /// 循环统计项显示标题
        /// </summary>
        private Dictionary<Weltaren.Curve.AxisType, String> _dicCycleDisplayTitle = new Dictionary<Weltaren.Curve.AxisType, String>();

        /// <summary>
        /// 辅助通道显示标题
        /// </summary>
        private Dictionary<AuxDataType.DataType, String> _dicAuxChlDisplayTitle = new Dictionary<AuxDataType.DataType, String>();

        /// <summary>
        /// 表格内循环统计数据起始行
        /// </summary>
        private int _cycleDataStartRow = 1;

        /// <summary>
        /// 工步统计,是否取全部
        /// </summary>
        private bool _allStep = true;

        /// <summary>
        /// 工步统计值,开始工步
        /// </summary>
        private int _stepFrom = 1;

        /// <summary>
        /// 工步统计值,结束工步
        /// </summary>
        private int _stepTo = 1;

        /// <summary>
        /// 工步统计值,是否取全部工步类型
        /// </summary>
        private bool _allStepType = true;

        /// <summary>
        /// 工步统计值,是否取充电
        /// </summary>
        private bool _chgStepType = true;

        /// <summary>
        /// 工步统计值,是否取放电
        /// </summary>
        private bool _dchgStepType = true;

        /// <summary>
        /// 工步统计显示列表
        /// </summary>
        private List<Weltaren.Curve.AxisType> _listStepDisplay = new List<Weltaren.Curve.AxisType>();

        /// <summary>
        /// 全部工步显示列表
        /// </summary>
        private List<Weltaren.Curve.AxisType> _listAllStepDisplay = new List<Weltaren.Curve.AxisType>();

        /// <summary>
        /// 工步统计项显示标题
        /// </summary>
        private Dictionary<Weltaren.Curve.AxisType, string> _dicStepDisplayTitle = new Dictionary<Weltaren.Curve.AxisType, String>();

        /// <summary>
        /// 表格内工步统计数据起始行
        /// </summary>
        private int _stepDataStartRow = 1;



        /// <summary>
        /// 逐点记录,是否取全部循环
        /// </summary>
        private bool _allCycleInRecord = true;


        /// <summary>
        /// 逐点记录,循环值（开始）
        /// </summary>
        private int _cycleFromInRecord = 1;

        /// <summary>
        /// 逐点记录,循环值（结束）
        /// </summary>
        private int _cycleToInRecord = 1;

        /// <summary>
        /// 逐点记录,是否取全部工步
        /// </summary>
        private bool _allStepInRecord = true;

        /// <summary>
        /// 逐点记录,工步统计值,开始工步
        /// </summary>
        private int _stepFromInRecord = 1;

        /// <summary>
        /// 逐点记录,工步统计值,结束工步
        /// </summary>
        private int _stepToInRecord = 1;

        /// <summary>
        /// 逐点记录,工步统计值,是否取全部工步类型
        /// </summary>
        private bool _allStepTypeInRecord = true;

        /// <summary>
        /// 逐点记录,工步统计值,是否取充电
        /// </summary>
        private bool _chgStepTypeInRecord = true;

        /// <summary>
        /// 逐点记录,工步统计值,是否取放电
        /// </summary>
        private bool _dchgStepTypeInRecord = true;

        /// <summary>
        /// 逐点记录,显示列表
        /// </summary>
        private List<Weltaren.Curve.AxisType> _listDetailDisplay = new List<Weltaren.Curve.AxisType>();

        /// <summary>
        /// 全部数据列表
        /// </summary>
        private List<Weltaren.Curve.AxisType> _listAllDetailDisplay = new List<Weltaren.Curve.AxisType>();

        /// <summary>
        /// 逐点记录项显示标题
        /// </summary>
        private Dictionary<Weltaren.Curve.AxisType, string> _dicDetailDisplayTitle = new Dictionary<Weltaren.Curve.AxisType, String>();

        /// <summary>
        /// 表格内逐点记录项数据起始行
        /// </summary>
        private int _detailDataStartRow = 1;

        /// <summary>
        /// 曲线插入参数列表
        /// </summary>
        private List<CurveParam> _listCurve = new List<CurveParam>();

        /// <summary>
        /// 辅助通道列表
        /// </summary>
        private List<AuxDataType.DataType> _listAuxDataType = new List<AuxDataType.DataType>();

        /// <summary>
        /// 辅助通道
        /// </summary>
        private int _AuxDataStartRow = 1;

        /// <summary>
        /// Prefix on every INI key and index name that SaveSpecial writes and LoadSpecial looks up.
        /// Both methods build names from it in the same way, so changing it leaves earlier saved
        /// curve settings unreachable by LoadSpecial.
        /// </summary>
        string strCustomReport = "CustomReport-";
        #endregion

        /// <summary>
        /// Builds a new instance and copies settings into it. Scalars are assigned. Lists are
        /// appended into the empty lists the new instance creates for itself, and dictionaries are
        /// copied entry by entry, so adding or removing items in the clone does not change this
        /// instance. Each curve is copied with its own Clone instead of sharing the CurveParam
        /// object.
        /// </summary>
        public CustomReportParam Clone()
        {
            // The new instance starts from the field-initializer defaults, so any property not
            // assigned below keeps that default rather than this instance's value.
            CustomReportParam param = new CustomReportParam();

            param.CustomTxtType = CustomTxtType;

            param.UnitTableName = UnitTableName;

            param.HasChlInfo = HasChlInfo;
            param.HasUnit = HasUnit;

            param.ChlInfoTableName = ChlInfoTableName;

            param.HasCycle = HasCycle;

            param.CycleTableName = CycleTableName;

            param.HasStep = HasStep;

            param.StepTableName = StepTableName;

            param.HasRecord = HasRecord;

            param.RecordTableName = RecordTableName;

            param.HasCurve = HasCurve;
            param.CurveTableName = CurveTableName;

            param.HasAux = HasAux;
            param.AuxTableName = AuxTableName;

            param.HasLog = HasLog;
            param.LogTableName = LogTableName;

            param.HasFree = HasFree;
            param.FreeTableName = FreeTableName;



            param.IsLayerModel = IsLayerModel;
            param.IsLayerExcelRadioStyle = IsLayerExcelRadioStyle;
            param.IsAddTestInfoAndStepInfo = IsAddTestInfoAndStepInfo;

            param.UnitInTable = UnitInTable;
            param.UnitAppendTitle = UnitAppendTitle;
            param.DisplayUnitList = DisplayUnitList;

            // AddRange appends to the clone's freshly created empty list. The elements are enum
            // values, so the two lists share no objects.
            param.ListChlInfo.AddRange(ListChlInfo);


            param.AllCycle = AllCycle;
            param.CycleFrom = CycleFrom;
            param.CycleTo = CycleTo;

            param.CycleDataStartRow = CycleDataStartRow;
            param.ListCycleDisplay.AddRange(ListCycleDisplay);

            // Indexer assignment rather than Add, so a key that is already present is overwritten
            // instead of throwing. The target starts empty, so the result mirrors the source
            // dictionary.
            foreach (var item in DicCycleDisplayTitle)
            {
                param.DicCycleDisplayTitle[item.Key] = item.Value;
            }

            param.AllStep = AllStep;
            param.StepFrom = StepFrom;
            param.StepTo = StepTo;
            param.AllStepType = AllStepType;
            param.ChgStepType = ChgStepType;
            param.DChgStepType = DChgStepType;
            param.StepDataStartRow = StepDataStartRow;
            param.ListStepDisplay.AddRange(ListStepDisplay);
            foreach (var item in DicStepDisplayTitle)
            {
                param.DicStepDisplayTitle[item.Key] = item.Value;
            }

            param.AllCycleInRecord = AllCycleInRecord;
            param.CycleFromInRecord = CycleFromInRecord;
            param.CycleToInRecord = CycleToInRecord;
            param.AllStepInRecord = AllStepInRecord;
            param.StepFromInRecord = StepFromInRecord;
            param.StepToInRecord = StepToInRecord;
            param.AllStepTypeInRecord = AllStepTypeInRecord;
            param.ChgStepTypeInRecord = ChgStepTypeInRecord;
            param.DChgStepTypeInRecord = DChgStepTypeInRecord;

            param.DetailDataStartRow = DetailDataStartRow;
            param.ListDetailDisplay.AddRange(ListDetailDisplay);
            foreach (var item in DicDetailDisplayTitle)
            {
                param.DicDetailDisplayTitle[item.Key] = item.Value;
            }

            // Copies each curve through CurveParam.Clone and adds it to the clone's list, so the
            // two instances do not hold the same CurveParam references.
            foreach (var item in ListCurve)
            {
                param.ListCurve.Add(item.Clone());
            }

            param.AuxDataStartRow = AuxDataStartRow;
            param.ListAuxDataType.AddRange(ListAuxDataType);
            // This is the only dictionary checked for null here. When it is null, the clone keeps
            // the empty dictionary its initializer created.
            if (_dicAuxChlDisplayTitle != null)
            {
                foreach (var item in _dicAuxChlDisplayTitle)
                {
                    param.DicAuxChlDisplayTitle[item.Key] = item.Value;
                }
            }
            return param;
        }
        #region 初始化
        /// <summary>
        /// Brings an instance, new or freshly loaded, to a usable state. Empty display lists get
        /// default columns, curves with a time X axis are switched to totalTime, a default curve is
        /// built when there are none, every curve gets its own Init, aux types default to all, and
        /// blank table names fall back to their defaults.
        /// </summary>
        public void Init()
        {
            // An empty selection becomes all 13 items from AllChlInfo, in enum order. A saved list
            // with at least one item is kept exactly as it is, even if it leaves items out.
            if (_listChlInfo.Count <= 0)
            {
                _listChlInfo.AddRange(AllChlInfo);
            }

            // The null check runs first so that the Count test below cannot throw. Whether the
            // list was null or saved empty, it then receives the default cycle columns from
            // Weltaren.Curve. The step and detail lists below follow the same two steps with their
            // own defaults.
            if (_listCycleDisplay == null)
            {
                _listCycleDisplay = new List<AxisType>();
            }
            if (_listCycleDisplay.Count == 0)
            {
                _listCycleDisplay.AddRange(Weltaren.Curve.DefaultCustomCycleAxis);
            }

            if (_listStepDisplay == null)
            {
                _listStepDisplay = new List<AxisType>();
            }
            if (_listStepDisplay.Count == 0)
            {
                _listStepDisplay.AddRange(Weltaren.Curve.DefaultCustomStepAxis);
            }

            if (_listDetailDisplay == null)
            {
                _listDetailDisplay = new List<AxisType>();
            }
            if (_listDetailDisplay.Count == 0)
            {
                _listDetailDisplay.AddRange(Weltaren.Curve.DefaultCustomDetailAxis);
            }

            // Runs before the default curve is added, so it only rewrites curves that already
            // exist. For example, a saved curve whose XType is time becomes totalTime and keeps
            // all its other settings.
            foreach (var item in _listCurve)
            {
                if (item.XType == AxisType.time)
                {
                    item.XType = AxisType.totalTime;
                }
            }
            // With no curves at all, one default curve is built with four lines, each on its own Y
            // axis: volt in red on Y1, curr in blue on Y2, cap in DodgerBlue on Y3 and eng in
            // green on Y4. Its XType is whatever CurveParam sets by default.
            if (_listCurve.Count == 0)
            {
                CurveParam curveParam = new CurveParam();
                CurveLineParam curveLineParam = new CurveLineParam();
                curveLineParam.AxisType = AxisType.volt;
                curveLineParam.Color = Color.Red;
                curveLineParam.YAxisType = YAxisType.Y1;
                curveParam.ListYLine.Add(curveLineParam);
                // A new CurveLineParam is created before each line because the variable is reused.
                // Re-adding the same object would put one shared line into ListYLine several
                // times, and each color change would affect all of them.
                curveLineParam = new CurveLineParam();
                curveLineParam.AxisType = AxisType.curr;
                curveLineParam.Color = Color.Blue;
                curveLineParam.YAxisType = YAxisType.Y2;
                curveParam.ListYLine.Add(curveLineParam);
                curveLineParam = new CurveLineParam();
                curveLineParam.AxisType = AxisType.cap;
                curveLineParam.Color = Color.DodgerBlue;
                curveLineParam.YAxisType = YAxisType.Y3;
                curveParam.ListYLine.Add(curveLineParam);
                curveLineParam = new CurveLineParam();
                curveLineParam.AxisType = AxisType.eng;
                curveLineParam.Color = Color.Green;
                curveLineParam.YAxisType = YAxisType.Y4;
                curveParam.ListYLine.Add(curveLineParam);
                _listCurve.Add(curveParam);
            }
            // Runs after the time-to-totalTime pass and after the default curve is added, so every
            // curve, the new one included, gets its own Init.
            foreach (var item in _listCurve)
            {
                item.Init();
            }

            // Same null-then-empty pattern as the display lists. An empty aux selection becomes
            // every type in AuxDataType.AllDataType.
            if (_listAuxDataType == null)
            {
                _listAuxDataType = new List<AuxDataType.DataType>();
            }
            if (_listAuxDataType.Count == 0)
            {
                _listAuxDataType.AddRange(AuxDataType.AllDataType);
            }

            // A null, empty or whitespace-only name reverts to the value its field initializer
            // uses; for example, a CycleTableName of "  " becomes "cycle". These seven checks
            // cover the unit, channel info, cycle, step, record, curve and aux names.
            if (string.IsNullOrWhiteSpace(_unitTableName))
            {
                _unitTableName = "unit";
            }
            if (string.IsNullOrWhiteSpace(_chlInfoTableName))
            {
                _chlInfoTableName = "test";
            }
            if (string.IsNullOrWhiteSpace(_cycleTableName))
            {
                _cycleTableName = "cycle";
            }
            if (string.IsNullOrWhiteSpace(_stepTableName))
            {
                _stepTableName = "step";
            }
            if (string.IsNullOrWhiteSpace(_recordTableName))
            {
                _recordTableName = "record";
            }
            if (string.IsNullOrWhiteSpace(_curveTableName))
            {
                _curveTableName = "curve";
            }
            if (string.IsNullOrWhiteSpace(_auxTableName))
            {
                _auxTableName = "aux";
            }
        }
        #endregion

        /// <summary>
        /// Maps a channel-info item to its localized label through a switch over the resource
        /// strings. Undefine, and any value without a case, leaves txt at string.Empty.
        /// </summary>
        public static string Text(ChlInfo t)
        {
            string txt = string.Empty;
            switch (t)
            {
                case ChlInfo.StartStep:
                    txt = Common.Resource.Resource.startStep;
                    break;
                case ChlInfo.ProtectInfo:
                    txt = Common.Resource.Resource.protectCondition;
                    break;
                case ChlInfo.CycleCount:
                    txt = Common.Resource.Resource.cycleCount;
                    break;
                case ChlInfo.Sn:
                    txt = Common.Resource.Resource.batterySn;
                    break;
                case ChlInfo.Record:
                    txt = Common.Resource.Resource.record;
                    break;
                case ChlInfo.Creator:
                    txt = Common.Resource.Resource.creator;
                    break;
                case ChlInfo.DevRange:
                    txt = Common.Resource.Resource.range;
                    break;
                case ChlInfo.Remark:
                    txt = Common.Resource.Resource.remark;
                    break;
                case ChlInfo.StepInfo:
                    txt = Common.Resource.Resource.stepName;
                    break;
                case ChlInfo.StartTime:
                    txt = Common.Resource.Resource.StartTime;
                    break;
                case ChlInfo.Barcode:
                    txt = Common.Resource.Resource.barcode;
                    break;
                case ChlInfo.BatteryMass:
                    txt = Common.Resource.Resource.batteryMas; ;
                    break;
                case ChlInfo.MultCap:
                    // Joins two resource strings as "A(B)". For example, if capMult is "X" and
                    // NominalSpecificCap is "Y", the label is "X(Y)".
                    txt = Common.Resource.Resource.capMult + "(" + Common.Resource.Resource.NominalSpecificCap + ")";
                    break;
            }
            return txt;
        }


        #region 读写配置文件
        /// <summary>
        /// Writes sysConfig.ListCurve to the INI file at AppPath. The curves come from sysConfig,
        /// while the key prefix comes from this instance's strCustomReport. Each curve is saved
        /// under its own key, then an index entry in the ListDic section lists those keys in order
        /// for LoadSpecial to follow.
        /// </summary>
        internal void SaveSpecial(CustomReportParam sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            // Accepts only the ListCurve property, identified by name. Any other property falls
            // through to the error branch below.
            if (pinfo.Name == IniAttribute.GetPropName<CustomReportParam>(a => a.ListCurve))
            {
                // A null list is replaced by an empty one, so the loop writes nothing and the
                // index entry below is written with string.Join over no keys, which is an empty
                // string.
                if (sysConfig.ListCurve == null)
                {
                    sysConfig.ListCurve = new List<CurveParam>();
                }
                List<string> keyList = new List<string>();
                for (int i = 0; i < sysConfig.ListCurve.Count; i++)
                {
                    // SaveIniConfig receives this callback with the property info, and only the
                    // ListYLine property is acted on. The lambda captures i, which is a single
                    // variable shared by all loop passes, so the callback must run during the
                    // SaveIniConfig call to use this curve's index.
                    Action<CurveParam, PropertyInfo, object, string> callBack = (cp, prinfo, objf, AppPath2) =>
                    {
                        if (prinfo.Name == IniAttribute.GetPropName<CurveParam>(a => a.ListYLine))
                        {
                            if (cp == null)
                            {
                                cp = new CurveParam();
                            }

                            List<string> lineKeyList = new List<string>();
                            for (int j = 0; j < cp.ListYLine.Count; j++)
                            {
                                var keyChild = strCustomReport + "listCurveParam-" + pinfo.Name + i + "_" + j;
                                IniAttribute.SaveIniConfig<CurveLineParam>(cp.ListYLine[j], AppPath, keyChild);
                                lineKeyList.Add(keyChild);
                            }
                            // Stores the line keys for curve i in the ListDic section under a name
                            // such as "CustomReport-listCurveParam0-ListCurve", joined with
                            // "<<#<". LoadSpecial rebuilds this same name from its own counter to
                            // find the lines.
                            ComSaveIni.WriteIniToDic(AppPath, "ListDic", strCustomReport + "listCurveParam" + i + "-" + pinfo.Name, string.Join("<<#<", lineKeyList));
                        }
                    };
                    // Example: the first curve is saved under "CustomReport-ListCurve_0".
                    string key = strCustomReport + pinfo.Name + "_" + i;
                    IniAttribute.SaveIniConfig<CurveParam>(sysConfig.ListCurve[i], AppPath, key, callBack);
                    keyList.Add(key);
                }
                // The top-level index "CustomReport-ListCurve" lists every curve key in list
                // order. LoadSpecial rebuilds the curves in the order of this index.
                ComSaveIni.WriteIniToDic(AppPath, "ListDic", strCustomReport + pinfo.Name, string.Join("<<#<", keyList));
            }
            else
            {
                // Any other property routed here is logged with the formatted resource message. It
                // is also thrown as an exception when TestSimuIni.IsBTSClientDebug() returns true.
                string message = string.Format(Resource.Resource1.SysConfSaveIniSysDAProcExcept, pinfo.Name);
                LogFile.LogErr(message);
                if (TestSimuIni.IsBTSClientDebug()) { throw new Exception(message); }
            }
        }

        /// <summary>
        /// Reverses SaveSpecial. It reads the curve keys from the ListDic index, loads each
        /// CurveParam, and a callback loads that curve's lines from the line index whose name
        /// contains the curve's position. Loaded curves are appended to sysConfig.ListCurve, which
        /// is not cleared first.
        /// </summary>
        internal void LoadSpecial(CustomReportParam sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            if (pinfo.Name == IniAttribute.GetPropName<CustomReportParam>(a => a.ListCurve))
            {
                if (sysConfig.ListCurve == null)
                {
                    sysConfig.ListCurve = new List<CurveParam>();
                }

                // Counts curves in index order and must equal the i that SaveSpecial used for the
                // same curve, because the name of the line index includes it. Example: the second
                // key read uses "CustomReport-listCurveParam1-ListCurve".
                int i = 0;
                foreach (var key in IniAttribute.GetListDicSection(AppPath, strCustomReport + pinfo.Name))
                {
                    // Reads the line keys for curve i, loads each CurveLineParam, and appends it
                    // to cp.ListYLine. Like the save callback, it reads the captured counter, so
                    // it has to run inside the LoadIniConfig call for the current key.
                    Action<CurveParam, PropertyInfo, string, string> callBack = (cp, prinfo, str2, AppPath2) =>
                    {
                        foreach (var lineKey in IniAttribute.GetListDicSection(AppPath, strCustomReport + "listCurveParam" + i + "-" + pinfo.Name))
                        {
                            // Each line starts as a new object so that no two loaded lines share
                            // an instance.
                            CurveLineParam CurveLineParamChild = new CurveLineParam();
                            CurveLineParamChild = IniAttribute.LoadIniConfig<CurveLineParam>(CurveLineParamChild, AppPath, lineKey);
                            cp.ListYLine.Add(CurveLineParamChild);
                        }
                    };

                    CurveParam sysConfigChild = new CurveParam();
                    // The callback is passed in so that the curve's lines are read while this
                    // curve's entry is being loaded.
                    sysConfigChild = IniAttribute.LoadIniConfig<CurveParam>(sysConfigChild, AppPath, key, callBack);
                    sysConfig.ListCurve.Add(sysConfigChild);
                    // Incremented only after the curve is added, so the callback for the next key
                    // sees the next index.
                    i++;
                }
            }
            else
            {
                // Same handling as in SaveSpecial, using the load message resource.
                string message = string.Format(Resource.Resource1.SysConfLoadIniSysDAProcExcept, pinfo.Name);
                LogFile.LogErr(message);
                if (TestSimuIni.IsBTSClientDebug()) { throw new Exception(message); }
            }
        }
        #endregion
    }

}
