/*
 * Holds every run parameter of an automatic production line (fixture and device layout, barcode
 * and step acquisition modes, protection thresholds, leak and vacuum limits, MES, WCF and database
 * settings, and entry-screen appearance) and persists it to an INI-style file through the
 * IniAttribute and ComSaveIni helpers. The attribute on each public property decides how it is
 * stored: as a conventional key, as JSON, in per-item sections, or not at all for computed values.
 * SaveConfig and LoadConfig build the file path from BTS.ConfigDir() and a caller prefix, then
 * delegate to SaveConfigByini and LoadConfigByIni. Those two hand ListFixtureConfig,
 * listFixDeviceMapping and listCustomExportData to the private special-treatment callbacks.
 * Loading falls back to binary files when no INI file exists, runs CheckValid to replace null
 * collections and reset step intervals, and, when GUIDInfo.IsGUIDFromFile is set, drops a
 * configuration whose stored line GUID differs from the current one.
 */
using Common.AutoLinePlusConfig;
using Common.AutoLinePlusConfig.ConfigInterface;
using Common.AutoLinePlusConfig.ExportData;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// 运行配置参数
    /// </summary>
    [Serializable]
    public class AutoLineConfigPlus
    {
        /// <summary>
        /// Backing store of IsPrintInterfaInfo, whose accessors read and write it with no other
        /// logic; a new instance starts at false until a load or a caller sets it.
        /// </summary>
        private bool _IsPrintInterfaInfo;
        /// <summary>
        /// Backing store of TransferMode; a new instance starts at 0, and the property accepts any
        /// byte from 0 to 255 without a range check.
        /// </summary>
        private byte _TransferMode;
        /// <summary>
        /// Section name under which SaveConfigByini writes, and LoadConfigByIni reads, the main
        /// property set; both pass this same constant, so saving and loading stay paired. The list
        /// properties instead get sections named after the property and item index.
        /// </summary>
        private const string AutoLineConfigParamConfigApp = "AutoLineConfigParam";
        /// <summary>
        /// Separator that SaveConfigSpecialTreatment uses to join the per-item section names into
        /// one ListDic value; for example, two fixture configs are recorded as
        /// ListFixtureConfig_0&lt;&lt;#&lt;ListFixtureConfig_1.
        /// </summary>
        private const string strInterval = "<<#<";
        /// <summary>
        /// 判断夹具号使用的电柜ID是否与夹具ID相同
        /// </summary>
        [IniConventionalAttributes]
        public bool OneGarvimexSomeFix { get; set; }
        /// <summary>
        /// 本轮新工程名
        /// </summary>
        [IniConventionalAttributes]
        public string strNewProjectName { get; set; }
        /// <summary>
        /// PLC控制方式
        /// </summary>
        [IniConventionalAttributes]
        public Device.PlcType devPlcType { get; set; }
        /// <summary>
        /// 冷柜 数量
        /// </summary>
        [IniConventionalAttributes]
        public int CoolFixCount { get; set; }
        /// <summary>
        /// 风机 数量
        /// </summary>
        [IniConventionalAttributes]
        public int FanFixCount { get; set; }
        /// <summary>
        /// 本轮的上料方式
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.FixtureProcessType MethodOfObtaMethodOfObta { get; set; }
        /// <summary>
        /// 本轮条码获取方式
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.GetBarcodeTheWay GetBarcodeMethodOfObta { get; set; }
        /// <summary>
        /// 本轮条码模板类型
        /// </summary>
        [IniConventionalAttributes]
        public GetTemplate.GetBarcodeTemplate GetBarcodeTemplateContent { get; set; }
        /// <summary>
        /// 是否校验条码个数
        /// </summary>
        [IniConventionalAttributes]
        public bool BarcodeCntDetect { get; set; }
        /// <summary>
        /// 是否检查条码
        /// </summary>
        [IniConventionalAttributes]
        public bool IsCheckBarcode { get; set; }
        /// <summary>
        /// 如果检查条码不通过，是否不允许工步检查通过
        /// </summary>
        [IniConventionalAttributes]
        public bool InterceptBarcode { get; set; }
        /// <summary>
        /// 本轮工步获取方式
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.GetStepTheWay GetStepMethodOfObta { get; set; }
        /// <summary>
        /// 本轮工步模板类型
        /// </summary>
        [IniConventionalAttributes]
        public GetTemplate.GetStepTemplate GetStepTemplateContent { get; set; }
        /// <summary>
        /// 是否检查工步数量
        /// </summary>
        [IniConventionalAttributes]
        public bool anti_IsCheckNumberSteps { get; set; }
        /// <summary>
        /// 是否检查工步类型
        /// </summary>
        [IniConventionalAttributes]
        public bool anti_IsProcessTypeDefensive { get; set; }
        /// <summary>
        /// 是否切除工步
        /// </summary>
        [IniConventionalAttributes]
        public bool CutStepFile { get; set; }
        /// <summary>
        /// 通道有效集
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.ChlStates currChlStates { get; set; }
        /// <summary>
        /// 通道数满保护
        /// </summary>
        [IniConventionalAttributes]
        public bool IsMaxProtectChlCount { get; set; }
        /// <summary>
        /// 是否有条码的通道个数大于等于一定比例弹出保护
        /// </summary>
        [IniConventionalAttributes]
        public bool IsProtectionChlCount { get; set; }
        /// <summary>
        /// 通道数不足停止保护
        /// </summary>
        [IniConventionalAttributes]
        public bool IsStopChlCount { get; set; }
        /// <summary>
        /// 本轮抛料要求
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.ThrowUpType currThrowUpType { get; set; }
        /// <summary>
        /// 结果判定要求
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.GetResult GetResultMethodOfObta { get; set; }
        /// <summary>
        /// OK判定结果
        /// </summary>
        [IniConventionalAttributes]
        public int OKJudgResult { get; set; }
        /// <summary>
        /// 快速检测真空度下限
        /// </summary>
        [IniConventionalAttributes]
        public double TempCheckL { get; set; }
        /// <summary>
        /// 是否达到快检要求自动停止，输入进箱格数
        /// </summary>
        [IniConventionalAttributes]
        public bool IsAutoControl { get; set; }
        #region 实用参数
        /// <summary>
        /// 输入层数选中
        /// </summary>
        [IniConventionalAttributes]
        public bool IsEnterTheTrayNumber { get; set; }
        /// <summary>
        /// 是否手动操作
        /// </summary>
        [IniConventionalAttributes]
        public bool IsEnterManually { get; set; }
        /// <summary>
        /// 历史状态出口
        /// </summary>
        [IniConventionalAttributes]
        public bool IsHistoryExport { get; set; }
        /// <summary>
        /// 是否操作员检验
        /// </summary>
        [IniConventionalAttributes]
        public bool IsOpreator { get; set; }
        /// <summary>
        /// 是否程序员检验
        /// </summary>
        [IniConventionalAttributes]
        public bool IsCheckStep { get; set; }
        #endregion
        #region MES对接
        /// <summary>
        /// Mes对接类型
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.MESType currMesType { get; set; }
        /// <summary>
        /// MES系统模拟对接参数
        /// </summary>
        [IniConventionalAttributes]
        public bool MESAnalogDocking { get; set; }
        /// <summary>
        /// 站点参数:库位信息中的操作ID(配方名)
        /// </summary>
        [IniConventionalAttributes]
        public int nOperationID_R7MES { get; set; }
        /// <summary>
        /// 站点参数:库位信息中的用户ID
        /// </summary>
        [IniConventionalAttributes]
        public int MESuserID_R7MES { get; set; }
        /// <summary>
        /// Wcf对接类型
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.WCFType currWCFType { get; set; }
        /// <summary>
        /// Wcf系统模拟对接参数
        /// </summary>
        [IniConventionalAttributes]
        public bool WCFAnalogDocking { get; set; }
        /// <summary>
        /// 是否需要上报接口日志
        /// </summary>
        [IniConventionalAttributes]
        public bool IsPrintInterfaInfo
        {
            // Plain pass-through to the backing field, with no validation or side effect.
            get { return _IsPrintInterfaInfo; }
            set { _IsPrintInterfaInfo = value; }
        }
        /// <summary>
        /// 传送模式
        /// </summary>
        [IniConventionalAttributes]
        public byte TransferMode
        {
            // Plain pass-through; the byte type itself bounds the value to 0–255.
            get { return _TransferMode; }
            set { _TransferMode = value; }
        }
        #endregion
        #region 数据库操作属性
        /// <summary>
        /// 数据库类型
        /// </summary>
        [IniConventionalAttributes]
        public MethodOfObta.DatabaseType currDatabaseType { get; set; }
        /// <summary>
        /// 是否支持复测
        /// </summary>
        [IniConventionalAttributes]
        public bool meb_IsRetest { get; set; }
        /// <summary>
        /// 是否结果预测
        /// </summary>
        [IniConventionalAttributes]
        public bool IsPrediction { get; set; }
        /// <summary>
        /// 结果预测时是否NG防呆
        /// </summary>
        [IniConventionalAttributes]
        public bool IsPredictionNgFoolproof { get; set; }
        /// <summary>
        /// 是否启用调用复测的PRT
        /// </summary>
        [IniConventionalAttributes]
        public bool IsRetestUseRetestPrt { get; set; }
        /// <summary>
        /// 压力转成可摆放
        /// </summary>
        [IniConventionalAttributes]
        public bool IsPresChgeFormation { get; set; }
        #endregion
        /// <summary>
        /// 获得PLC状态字典
        /// </summary>
        [IniJsonSerializeAttributes]
        public Dictionary<PlcStatus.type, List<PlcStateSignal>> dicplcStatusSignalField { get; set; } = new Dictionary<PlcStatus.type, List<PlcStateSignal>>();

        /// <summary>
        /// 基础标题
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<PlcStatus.type, string> dicPlcStatusCustomTitle { get; set; } = new Dictionary<PlcStatus.type, string>();

        /// <summary>
        /// 夹具通道配置
        /// </summary>
        [IniSpecialAttributes]
        public List<FixtureConfig> ListFixtureConfig { get; set; } = new List<FixtureConfig>();

        /// <summary>
        /// 夹具与设备的对应关系
        /// </summary>
        [IniSpecialAttributes]
        public List<FixDeviceMapping> listFixDeviceMapping { get; set; } = new List<FixDeviceMapping>();

        #region 拓展层
        /// <summary>
        /// 首拓展层 ；第二拓展层
        /// </summary>
        [IniConventionalAttributes]
        public string ExtendedNaming { get; set; } = "层号";
        #endregion
        /// <summary>
        /// 对应格口模型 1    串口通讯  2   网络通讯
        /// </summary>
        [IniConventionalAttributes]
        public int Units { get; set; } = 1;
        /// <summary>
        /// 每个单位对应行数
        /// </summary>
        [IniConventionalAttributes]
        public int OneUnitFewLines { get; set; } = 1;
        /// <summary>
        /// 编程 起始夹具号 同一条产线共用
        /// </summary>
        [IniConventionalAttributes]
        public int StartingFixture { get; set; } = 1;
        /// <summary>
        /// 编程 起始设备号 同一条产线共用
        /// </summary>
        [IniConventionalAttributes]
        public int StartingDevID { get; set; } = 1;
        /// <summary>
        /// 分容设备类型
        /// </summary>
        [IniConventionalAttributes]
        public string DevType { get; set; } = "BTS82";
        /// <summary>
        /// 单个夹具层槽位数
        /// </summary>
        [IniConventionalAttributes]
        public int FloorChlCount { get; set; } = 16;

        /// <summary>
        /// 单个夹具层数
        /// </summary>
        [IniConventionalAttributes]
        public int OneFixfloorCount { get; set; } = 2;

        /// <summary>
        /// TCP客户端的IP地址
        /// </summary>
        [IniConventionalAttributes]
        public string plcTcpClientIp { get; set; } = "127.0.0.1";

        /// <summary>
        /// TCP客户端的端口
        /// </summary>
        [IniConventionalAttributes]
        public int plcTcpClientProt { get; set; } = 502;
        /// <summary>
        /// 每个搁板上所有的夹具对应的产品流程名，夹具号为Key
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<int, FixType.ProcessType> dicFixProcessType { get; set; } = new Dictionary<int, FixType.ProcessType>();
        /// <summary>
        /// 时间间隔  秒
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<LineStatusProgress.alStatusProgress, int> dicTimeInterval { get; set; } = new Dictionary<LineStatusProgress.alStatusProgress, int>();
        /// <summary>
        /// 右下角按钮显示项目
        /// </summary>
        [IniConventionalAttributes]
        public List<BottomRightButtonItem> listBottomRightButtonItem { get; set; } = new List<BottomRightButtonItem>();
        /// <summary>
        /// 主界面输出显示项目
        /// </summary>
        [IniConventionalAttributes]
        public List<MainOutShowItem> listMainOutShowItem { get; set; } = new List<MainOutShowItem>();
        /// <summary>
        /// 本轮PLC状态
        /// </summary>
        [IniConventionalAttributes]
        public List<PlcStatus.type> listPlcStatustype { get; set; } = new List<PlcStatus.type>();
        /// <summary>
        /// 显示PLC状态
        /// </summary>
        [IniConventionalAttributes]
        public List<PlcStatus.type> listPlcStatusDisplay { get; set; } = new List<PlcStatus.type>();
        /// <summary>
        /// 本轮状态进度条项目
        /// </summary>
        [IniConventionalAttributes]
        public List<LineStatusProgress.alStatusProgress> listalStatusProgress { get; set; } = new List<LineStatusProgress.alStatusProgress>();
        /// <summary>
        /// 获取条码方式项
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.GetBarcodeTheWay> listGetBarcodeTheWay { get; set; } = new List<MethodOfObta.GetBarcodeTheWay>() { MethodOfObta.GetBarcodeTheWay.SinglePath };
        /// <summary>
        /// 获取本轮条码模板项目
        /// </summary>
        [IniConventionalAttributes]
        public List<GetTemplate.GetBarcodeTemplate> listGetBarcodeTemplate { get; set; } = new List<GetTemplate.GetBarcodeTemplate>() { GetTemplate.GetBarcodeTemplate.Defaultcsv };
        /// <summary>
        /// 获得本轮工步获取方式
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.GetStepTheWay> listGetStepTheWay { get; set; } = new List<MethodOfObta.GetStepTheWay>() { MethodOfObta.GetStepTheWay.SinglePath };
        /// <summary>
        /// 获得本轮工步模板类型
        /// </summary>
        [IniConventionalAttributes]
        public List<GetTemplate.GetStepTemplate> listGetStepTemplate { get; set; } = new List<GetTemplate.GetStepTemplate>() { GetTemplate.GetStepTemplate.Defaultxml };
        /// <summary>
        /// 获得MES类型
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.MESType> listMESType { get; set; } = new List<MethodOfObta.MESType>();
        /// <summary>
        /// 获得WCF类型
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.WCFType> listWCFType { get; set; } = new List<MethodOfObta.WCFType>();
        /// <summary>
        /// 本轮获取判定项目
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.GetResult> listGetResult { get; set; } = new List<MethodOfObta.GetResult>();
        /// <summary>
        /// 本轮抛料要求项目
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.ThrowUpType> listThrowUpType { get; set; } = new List<MethodOfObta.ThrowUpType>();
        /// <summary>
        /// 本轮通道验收
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.ChlStates> listChlStates { get; set; } = new List<MethodOfObta.ChlStates>();
        /// <summary>
        /// 获得数据库类型
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.DatabaseType> listDatabaseType { get; set; } = new List<MethodOfObta.DatabaseType>();

        /// <summary>
        /// 获取条码路径
        /// </summary>
        [IniConventionalAttributes]
        public string LocalbarcodePath { get; set; } = "D:\\ScanBarcode";
        /// <summary>
        /// 每个夹具的条码存储路径
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<int, string> dicFixbarcodePath { get; set; } = new Dictionary<int, string>();
        /// <summary>
        /// 检查条码个数时的单位
        /// </summary>
        [IniConventionalAttributes]
        public int CheckBarcodeFixChlNumbelUnit { get; set; } = 9;
        /// <summary>
        /// 检查条码个数时以哪个为标准
        /// </summary>
        [IniConventionalAttributes]
        public int CheckBarcodeFixChlNumbelChlID { get; set; } = 16;

        /// <summary>
        /// 获取工步路径
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<int, string> dicFixStepPath { get; set; } = new Dictionary<int, string>();
        /// <summary>
        /// 获取工步路径
        /// </summary>
        [IniConventionalAttributes]
        public string LocalStepPath { get; set; } = "D:\\1";
        /// <summary>
        /// 满保护阈值
        /// </summary>
        [IniConventionalAttributes]
        public int MaxProtectChlCount { get; set; } = 8;
        /// <summary>
        /// 条码通道数小于多少比例触发保护(弹出保护)
        /// </summary>
        [IniConventionalAttributes]
        public int protectionChlCount { get; set; } = 1;
        /// <summary>
        /// 条码通道数等于多少触发保护(停止保护)
        /// </summary>
        [IniConventionalAttributes]
        public int stopChlCount { get; set; } = 1;
        /// <summary>
        /// 出口线程个数
        /// </summary>
        [IniConventionalAttributes]
        public int ExportThreadCnt { get; set; } = 1;
        /// <summary>
        /// 备份数据目录
        /// </summary>
        [IniConventionalAttributes]
        public string strExportPath { get; set; } = "D:\\backupdata";
        /// <summary>
        /// 报告输出间隔
        /// </summary>
        [IniConventionalAttributes]
        public int ExportInterval { get; set; } = 1;
        /// <summary>
        /// 输出数据
        /// </summary>
        [IniSpecialAttributes]
        public List<CustomExportData> listCustomExportData { get; set; } = new List<CustomExportData>();
        /// <summary>
        /// 自定义解析 MES上传数据
        /// </summary>
        [IniConventionalAttributes]
        public List<MethodOfObta.eCustomCodes> listeCustomCodes { get; set; } = new List<MethodOfObta.eCustomCodes>();
        /// <summary>
        /// 结果判定 不启动返回的数据
        /// </summary>
        [IniConventionalAttributes]
        public int DecisionResultNotStarted { get; set; } = -2;
        /// <summary>
        /// 获取结果 自定义 OK判定参数配置
        /// </summary>
        [IniJsonSerializeAttributes]
        public List<CustomGetResultsParameter> listcustomGetResultsParameters { get; set; } = new List<CustomGetResultsParameter>();
        /// <summary>
        /// 漏气率电压判定值  V
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRateValue { get; set; } = 10;
        /// <summary>
        /// 漏气率抽真空时间 Ms
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRateVacuumTime { get; set; } = 5000;
        /// <summary>
        /// 漏气率打压稳定时间 S
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRateSteadyTime { get; set; } = 5;
        /// <summary>
        /// 漏气率延迟时间  Ms
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRateDelayTime { get; set; } = 5000;
        /// <summary>
        /// 漏气率保压时间  Ms
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRateMaintainTime { get; set; } = 10000;
        /// <summary>
        /// 漏气率压力检测下限值  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRatePressL { get; set; } = 100;
        /// <summary>
        /// 漏气率压力检测上限值  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRatePressH { get; set; } = 900;
        /// <summary>
        /// 漏气率电压基准值  V
        /// </summary>
        [IniConventionalAttributes]
        public double LeakRateVacuumValue { get; set; } = 500;
        /// <summary>
        /// 高真空度上限  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double HighVacummH { get; set; } = 900;
        /// <summary>
        /// 高真空度下限  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double HighVacummL { get; set; } = 450;
        /// <summary>
        /// 骨架塑封阻塞判定阻塞值  v 
        /// </summary>
        [IniConventionalAttributes]
        public double BlockUpValue { get; set; } = 100;
        /// <summary>
        /// 骨架塑封阻塞判定时间  ms
        /// </summary>
        [IniConventionalAttributes]
        public double BlockUpTime { get; set; } = 10000;
        /// <summary>
        /// 骨架塑封阻塞判定稳定时间
        /// </summary>
        [IniConventionalAttributes]
        public double BlockUpSteadyTime { get; set; } = 10000;
        /// <summary>
        /// 微漏判定真空度下限  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double SlightL { get; set; } = 450;
        /// <summary>
        /// 微漏判定真空度上限  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double SlightH { get; set; } = 900;
        /// <summary>
        ///  快速检测真空度上限  Kpa
        /// </summary>
        [IniConventionalAttributes]
        public double TempCheckH { get; set; } = 450;

        /// <summary>
        /// 抽真空时的稳定时间
        /// </summary>
        [IniConventionalAttributes]
        public double CheckStabilityTime { get; set; } = 2000;
        /// <summary>
        /// 判定结束超时时间
        /// </summary>
        [IniConventionalAttributes]
        public double OutTime { get; set; } = 60 * 1000;
        /// <summary>
        /// 夹具号重命名
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<int, string> dicFixIDRename { get; set; } = new Dictionary<int, string>();
        /// <summary>
        /// 设备号重命名
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<int, string> dicDevIDRename { get; set; } = new Dictionary<int, string>();

        /// <summary>
        /// 系统在判转前点击停止，待上料完成的操作者名字
        /// </summary>
        [IniConventionalAttributes]
        public string strOperator { get; set; } = "Operator";
        /// <summary>
        /// 是否等待所有烧录床完成所有工步同步之后做停机
        /// </summary>
        [IniConventionalAttributes]
        public bool IsSynchronousWaitDelay { get; set; } = true;

        /// <summary>
        /// 打压时是否设置压力差
        /// </summary>
        [IniConventionalAttributes]
        public bool IsPressureDeviationSet { get; set; } = true;
        /// <summary>
        /// 有工步停止情况，等待多长时间强制 停止线程
        /// </summary>
        [IniConventionalAttributes]
        public double SynchronizationWaitTime { get; set; } = 30 * 60 * 1000;

        /// <summary>
        /// 打压压力跌落延迟
        /// </summary>
        [IniConventionalAttributes]
        public double PressPrtDelayTime { get; set; } = 60000;

        /// <summary>
        /// 打压压力差设定
        /// </summary>
        [IniConventionalAttributes]
        public double PressureDeviation { get; set; } = 50;
        #region WCF
        /// <summary>
        /// localhost地址给直客户端、web自适应客户端
        /// </summary>
        [IniConventionalAttributes]
        public string LocalBaseStation_R7WCF { get; set; } = "http://localhost:9528/BTSService";
        /// <summary>
        /// 上传服务，提供WCPF接口企业绑定的地址
        /// </summary>
        [IniConventionalAttributes]
        public string ProvideServiceAddress_R7WCF { get; set; } = "net.tcp://localhost:9527/BTSService";
        /// <summary>
        /// 下载服务，接受调度服务提供
        /// </summary>
        [IniConventionalAttributes]
        public string DispatchServiceAddress_R7WCF { get; set; } = "net.tcp://localhost:8095/WCSService";
        #endregion
        #region 数据库地址和账户
        /// <summary>
        ///  数据库IP
        /// </summary>
        [IniConventionalAttributes]
        public string Database_IP { get; set; } = "127.0.0.1";
        /// <summary>
        /// 数据库名称
        /// </summary>
        [IniConventionalAttributes]
        public string Database_Name { get; set; } = "testDatabase";
        /// <summary>
        /// 数据库登录用户
        /// </summary>
        [IniConventionalAttributes]
        public string Database_LoginUserNam { get; set; } = "sa";
        /// <summary>
        /// 数据库登录密码
        /// </summary>
        [IniConventionalAttributes]
        public string Database_Loginpassword { get; set; } = "YOUR_DB_PASSWORD";
        /// <summary>
        /// 数据库登录连接端口 MySql 3306  MsSql 1433
        /// </summary>
        [IniConventionalAttributes]
        public int Database_port { get; set; } = 3306;

        /// <summary>
        /// 创建天的间隔(去重)
        /// </summary>
        [IniConventionalAttributes]
        public int CreateDayInterval { get; set; } = 5;
        #endregion
        /// <summary>
        /// 查询菜单栏显示模式，简易模式 / 完整模式
        /// </summary>
        [IniConventionalAttributes]
        public bool IsFullMode { get; set; } = true;
        /// <summary>
        /// 简易模式下表格显示行数
        /// </summary>
        [IniConventionalAttributes]
        public int nEasyModeRows { get; set; } = 25;
        /// <summary>
        /// 简易模式下夹具号、设备号列宽
        /// </summary>
        [IniConventionalAttributes]
        public int nEasyModeColWidthIndex { get; set; } = 75;
        /// <summary>
        /// 简易模式下Bar编码列宽
        /// </summary>
        [IniConventionalAttributes]
        public int nEasyModeColWidthBar { get; set; } = 150;
        //一维码/二维码录入界面
        /// <summary>
        /// 该项所有项功能都有效（上述项不需要检验一维码），功能结束时还原至信映系统一维码数
        /// </summary>
        [IniConventionalAttributes]
        public bool meb_IsAntiCode { get; set; } = true;
        /// <summary>
        /// 是否需要验证条码长度
        /// </summary>
        [IniConventionalAttributes]
        public bool meb_IsLength { get; set; } = true;
        /// <summary>
        /// BarLength改为单个通道条码长度
        /// </summary>
        [IniConventionalAttributes]
        public int meb_Length { get; set; } = 12;
        /// <summary>
        /// Tb分容机盘通道组合总数
        /// </summary>
        [IniConventionalAttributes]
        public int meb_TotalNumberChannels { get; set; } = 24;
        //进箱录入界面
        /// <summary>
        /// 进箱表格Cell高度
        /// </summary>
        [IniConventionalAttributes]
        public int meb_EntryFormColHeight { get; set; } = 23;
        /// <summary>
        /// 进箱表格ColFontSize字体大小
        /// </summary>
        [IniConventionalAttributes]
        public Font meb_EntryFormColFontSize { get; set; } = new Font("宋体", 9);
        /// <summary>
        /// 录入表格Cell高度
        /// </summary>
        [IniConventionalAttributes]
        public int meb_EnterTableCellHeight { get; set; } = 23;
        /// <summary>
        /// 录入表格Cell字体大小
        /// </summary>
        [IniConventionalAttributes]
        public Font meb_EnterTableCellFontSize { get; set; } = new Font("宋体", 9);
        /// <summary>
        /// 录入界面：三种颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color meb_Error { get; set; } = Color.Red;
        /// <summary>
        /// 录入界面 正确颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color meb_Correct { get; set; } = Color.LightGreen;
        /// <summary>
        /// 录入界面 空白颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color meb_Blank { get; set; } = Color.White;
        /// <summary>
        /// 录入时保存目录
        /// </summary>
        [IniConventionalAttributes]
        public string meb_StoreDir { get; set; } = "D:\\ScanBarcode";
        /// <summary>
        /// 条码文件名(命名可包含字段)
        /// </summary>
        [IniConventionalAttributes]
        public string meb_StoreFileName { get; set; } = "fixture#夹具号#";
        /// <summary>
        /// 每个显示项目的标题
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<mebPlusEnum.BarCsv, string> DicBarCsvDisplayTitle { get; set; } = mebPlusEnum.getdicDefaultTitle();
        /// <summary>
        /// 每个录入列的占比
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<mebPlusEnum.BarCsv, int> DicPercentageBarCsv { get; set; } = mebPlusEnum.getdicDefaultPercentage();
        /// <summary>
        /// 录入列的显示项目
        /// </summary>
        [IniConventionalAttributes]
        public List<mebPlusEnum.BarCsv> listBarCsv { get; set; } = mebPlusEnum.BarCsvDefault.ToList();
        /// <summary>
        /// 列的间隔
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<mebPlusEnum.BarCsv, int> DicContentInterval { get; set; } = mebPlusEnum.getDicContentInterval();


        #region 预测NG相关
        /// <summary>
        /// 结果预测时的临时NG工步保存路径
        /// </summary>
        [IniConventionalAttributes]
        public string strPredictionStepPath { get; set; } = "D:\\1";
        /// <summary>
        /// 预测 NG 连续设置
        /// </summary>
        [IniConventionalAttributes]
        public int PredictionNgChlSet { get; set; } = 100;
        #endregion
        /// <summary>
        /// 产线GUID的值
        /// </summary>
        private string _autoLineGUID = String.Empty;
        /// <summary>
        /// 产线GUID的值
        /// </summary>
        [IniConventionalAttributes]
        public String AutoLineGUID
        {
            // Empty until a load fills it or SaveConfig stamps GUIDInfo.AutoLineGUID. LoadConfig
            // treats a blank value as matching any line, so only a non-blank, different GUID
            // causes a loaded configuration to be replaced.
            get { return _autoLineGUID; }
            // SaveConfig overwrites whatever is assigned here with GUIDInfo.AutoLineGUID before
            // writing, so a value set by a caller never reaches the file.
            set { _autoLineGUID = value; }
        }
        /// <summary>
        /// 最大设备号
        /// </summary>
        [IniNotProcessedAttributes]
        public int TotalMaxDev { get { if (listFixDeviceMapping.Count < 1) return 0; return listFixDeviceMapping.Max(m => m.DevID); } }
        /// <summary>
        /// 最大夹具号
        /// </summary>
        [IniNotProcessedAttributes]
        public int TotalMaxFixID { get { if (listFixDeviceMapping.Count < 1) return 1; return listFixDeviceMapping.Max(m => m.FixID); } }
        /// <summary>
        /// 最小夹具号
        /// </summary>
        [IniNotProcessedAttributes]
        public int TotalMinFixID { get { if (listFixDeviceMapping.Count < 1) return 1; return listFixDeviceMapping.Min(m => m.FixID); } }
        /// <summary>
        /// 通道配置
        /// </summary>
        public List<FixtureConfig> GetChlConfig(int nFixIndex)
        {
            // nFixIndex is zero-based, because the lookup compares the mapping FixID with
            // nFixIndex + 1. With OneGarvimexSomeFix set, the matched mapping's ExtensionName
            // gives the fixture ID used in the device, and only the fixture configs with that
            // FixID are returned, as a new list. Otherwise the whole ListFixtureConfig instance is
            // returned, so changes made by the caller to that list change the configuration
            // itself.
            if (OneGarvimexSomeFix)
            {
                // A deferred LINQ query, which is enumerated twice below: once by Count() and once
                // by ToList().
                var xx = from f in listFixDeviceMapping
                         where f.FixID == nFixIndex + 1
                         select f;
                // Stays 0 when no mapping has the requested FixID, so the filter below then
                // returns only configs whose FixID is 0, or an empty list if there are none.
                int nFixIDInDev = 0;
                // When several mappings share the FixID, only the first in list order counts.
                // Example: nFixIndex 2 looks for FixID 3; a mapping with FixID 3 and ExtensionName
                // 5 makes the result every FixtureConfig whose FixID is 5.
                if (xx.Count() > 0)
                    nFixIDInDev = xx.ToList()[0].ExtensionName;
                // ToList builds a separate list, so adding to or removing from the result leaves
                // ListFixtureConfig unchanged.
                return (from table in ListFixtureConfig where table.FixID == nFixIDInDev select table).ToList();
            }
            else
            {
                // Same list instance as the property; nothing is filtered or copied in this mode.
                return ListFixtureConfig;
            }
        }
        /// <summary>
        /// 单片通道数 = 单夹具层槽位数*单夹具层数
        /// </summary>
        [IniNotProcessedAttributes]
        public int FixChlCount => FloorChlCount * OneFixfloorCount;
        /// <summary>
        /// Repairs a configuration after it is loaded or deserialized. Each collection tested below
        /// that arrived null is replaced by an empty one, every listed step interval in
        /// dicTimeInterval is set to its built-in number of seconds, and a blank WCF address gets a
        /// fallback. Calling it again gives the same result. LoadConfig and LoadConfigByIni call it
        /// on their normal paths. GetChlConfig and the TotalMax/Min properties dereference
        /// listFixDeviceMapping and ListFixtureConfig without checks, so those two must not stay
        /// null.
        /// </summary>
        public void CheckValid()
        {
            // Loaded data can leave a collection null even though the property initializers create
            // one; each of these checks restores an empty instance without touching existing
            // content.
            if (dicplcStatusSignalField == null)
            {
                dicplcStatusSignalField = new Dictionary<PlcStatus.type, List<PlcStateSignal>>();
            }
            if (dicFixbarcodePath == null)
            {
                dicFixbarcodePath = new Dictionary<int, string>();
            }
            if (dicFixStepPath == null)
            {
                dicFixStepPath = new Dictionary<int, string>();
            }
            if (dicFixIDRename == null)
            {
                dicFixIDRename = new Dictionary<int, string>();
            }
            if (dicDevIDRename == null)
            {
                dicDevIDRename = new Dictionary<int, string>();
            }
            if (dicFixProcessType == null)
            {
                dicFixProcessType = new Dictionary<int, FixType.ProcessType>();
            }
            if (dicTimeInterval == null)
            {
                dicTimeInterval = new Dictionary<LineStatusProgress.alStatusProgress, int>();
            }
            if (listcustomGetResultsParameters == null)
            {
                listcustomGetResultsParameters = new List<CustomGetResultsParameter>();
            }
            if (ListFixtureConfig == null)
            {
                ListFixtureConfig = new List<FixtureConfig>();
            }
            if (listFixDeviceMapping == null)
            {
                listFixDeviceMapping = new List<FixDeviceMapping>();
            }
            if (listBottomRightButtonItem == null)
            {
                listBottomRightButtonItem = new List<BottomRightButtonItem>();
            }
            if (listMainOutShowItem == null)
            {
                listMainOutShowItem = new List<MainOutShowItem>();
            }
            if (listPlcStatustype == null)
            {
                listPlcStatustype = new List<PlcStatus.type>();
            }
            if (listPlcStatusDisplay == null)
            {
                listPlcStatusDisplay = new List<PlcStatus.type>();
            }
            if (listalStatusProgress == null)
            {
                listalStatusProgress = new List<LineStatusProgress.alStatusProgress>();
            }
            // A null option list becomes empty, not the one-item default the initializer supplies,
            // so SinglePath is not restored here; the same holds for the three template and step
            // option lists that follow.
            if (listGetBarcodeTheWay == null)
            {
                listGetBarcodeTheWay = new List<MethodOfObta.GetBarcodeTheWay>();
            }
            if (listGetBarcodeTemplate == null)
            {
                listGetBarcodeTemplate = new List<GetTemplate.GetBarcodeTemplate>();
            }
            if (listGetStepTheWay == null)
            {
                listGetStepTheWay = new List<MethodOfObta.GetStepTheWay>();
            }
            if (listGetStepTemplate == null)
            {
                listGetStepTemplate = new List<GetTemplate.GetStepTemplate>();
            }
            if (listMESType == null)
            {
                listMESType = new List<MethodOfObta.MESType>();
            }
            if (listGetResult == null)
            {
                listGetResult = new List<MethodOfObta.GetResult>();
            }
            if (listThrowUpType == null)
            {
                listThrowUpType = new List<MethodOfObta.ThrowUpType>();
            }
            if (listChlStates == null)
            {
                // This is the last null repair. After it, the step intervals are assigned
                // unconditionally: each listed alStatusProgress key, including the prediction
                // (_yu) variants, is overwritten with its fixed number of seconds, for example
                // WaitStart 2 and Starting 60. Values read from a file for these keys therefore
                // never survive a load, while keys not listed keep whatever was loaded.
                listChlStates = new List<MethodOfObta.ChlStates>();
            }
            //默认检测时间
            dicTimeInterval[LineStatusProgress.alStatusProgress.WaitStart] = 2;
            //条码
            dicTimeInterval[LineStatusProgress.alStatusProgress.GetBarcode] = 10;
            //工步
            dicTimeInterval[LineStatusProgress.alStatusProgress.GetStep] = 10;
            //检查启动
            dicTimeInterval[LineStatusProgress.alStatusProgress.CheckCanStart] = 30;
            //启动  
            dicTimeInterval[LineStatusProgress.alStatusProgress.Starting] = 60;
            //检查条码
            dicTimeInterval[LineStatusProgress.alStatusProgress.CheckBarcodeFinish] = 10;
            // 导出数据
            dicTimeInterval[LineStatusProgress.alStatusProgress.Export] = 30;
            // 抛料
            dicTimeInterval[LineStatusProgress.alStatusProgress.AnalyticThrow] = 30;
            // 结果
            dicTimeInterval[LineStatusProgress.alStatusProgress.GetResult] = 30;
            // 发送结果
            dicTimeInterval[LineStatusProgress.alStatusProgress.SendResult] = 30;
            //结果预测
            //条码
            dicTimeInterval[LineStatusProgress.alStatusProgress.GetBarcode_yu] = 10;
            //工步
            dicTimeInterval[LineStatusProgress.alStatusProgress.GetStep_yu] = 10;
            //检查启动
            dicTimeInterval[LineStatusProgress.alStatusProgress.CheckCanStart_yu] = 30;
            //启动  
            dicTimeInterval[LineStatusProgress.alStatusProgress.Starting_yu] = 60;
            //检查条码
            dicTimeInterval[LineStatusProgress.alStatusProgress.CheckBarcodeFinish_yu] = 10;
            // 结果
            dicTimeInterval[LineStatusProgress.alStatusProgress.GetResult_yu] = 30;
            // Blank or whitespace-only addresses are replaced. For LocalBaseStation_R7WCF and
            // ProvideServiceAddress_R7WCF the fallbacks differ from the property initializers, so
            // a blank value in a file yields a different address than a fresh instance does.
            if (String.IsNullOrWhiteSpace(LocalBaseStation_R7WCF))
                LocalBaseStation_R7WCF = "http://localhost:8080/bramedor";
            if (String.IsNullOrWhiteSpace(ProvideServiceAddress_R7WCF))
                ProvideServiceAddress_R7WCF = "net.tcp://localhost:8056/WCFService/";
            // This fallback is the same value as the property's initializer.
            if (String.IsNullOrWhiteSpace(DispatchServiceAddress_R7WCF))
                DispatchServiceAddress_R7WCF = "net.tcp://localhost:8095/WCSService";
        }
        /// <summary>
        /// 保存配置
        /// </summary>
        public static void SaveConfig(AutoLineConfigPlus sysConfig, string strFileName)
        {
            // Every exception, including one from building the path, is logged and not rethrown,
            // so the caller continues normally whether or not the write succeeded.
            try
            {
                // Stamps the current line GUID on the caller's own object before writing;
                // LoadConfig later compares this stored value with GUIDInfo.AutoLineGUID when
                // IsGUIDFromFile is set.
                sysConfig.AutoLineGUID = GUIDInfo.AutoLineGUID;
                // The write runs inside a disposable FuncTime scope labelled SaveConfigByini, and
                // the scope ends as soon as SaveConfigByini returns.
                using (new FuncTime("SaveConfigByini", 10d, true))
                {
                    LogFile.LogHit("SaveConfigByini AutoLineConfigPlus");
                    // Example: strFileName "Line1" gives
                    // <ConfigDir>\Line1AutoLineConfigPlus.iconf. This is the first path LoadConfig
                    // tries for the same prefix, so both methods must build it identically.
                    string AppPath = BTS.ConfigDir() + "\\" + strFileName + "AutoLineConfigPlus.iconf";
                    SaveConfigByini(sysConfig, AppPath);
                }
                // SaveConfigByini catches its own exceptions, so this line is logged even when the
                // inner write failed.
                LogFile.LogHit("Save config");
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        /// <returns></returns>
        public static AutoLineConfigPlus LoadConfig(string strFileName)
        {
            // Starts from defaults so that every branch returns a non-null object. The search
            // order is the INI file, then a binary file with the same prefix, then the first
            // *.AutoConfigPlus file in the working directory.
            AutoLineConfigPlus cfg = new AutoLineConfigPlus();
            // Built exactly as in SaveConfig, so a configuration saved with a prefix is found
            // again under the same prefix.
            string AppPath = BTS.ConfigDir() + "\\" + strFileName + "AutoLineConfigPlus.iconf";
            if (File.Exists(AppPath))
            {
                LogFile.LogHit("LoadConfigByIni AutoLineConfigPlus");
                // LoadConfigByIni runs CheckValid and catches its own errors, which is why this
                // branch needs no try block or null check.
                cfg = LoadConfigByIni(AppPath);
            }
            else
            {
                // Binary-serialized fallback, named <ConfigDir>\<prefix>.configPlus, used only
                // when the INI file is absent.
                string AppPath2 = BTS.ConfigDir() + "\\" + strFileName + ".configPlus";
                try
                {
                    if (File.Exists(AppPath2))
                    {
                        // Reads with UTF-8 and a string naming this method; a null result is
                        // replaced by defaults below.
                        cfg = Serializer.DeserializeBinary<AutoLineConfigPlus>(AppPath2, Encoding.UTF8, "Common.AutoLinePlusConfig.AutoLineConfigPlus.LoadConfig");
                    }
                    else
                    {
                        // Searches Environment.CurrentDirectory rather than ConfigDir and takes
                        // the first match. Directory.GetFiles does not guarantee any order, so
                        // when several files match, which one loads is not fixed.
                        string[] FileList = Directory.GetFiles(Environment.CurrentDirectory, "*.AutoConfigPlus");
                        if (FileList.Length > 0)
                        {
                            cfg = Serializer.DeserializeBinary<AutoLineConfigPlus>(FileList[0], Encoding.UTF8, "Common.AutoLinePlusConfig.AutoLineConfigPlus.LoadConfig");
                        }
                    }
                    // Null only if the deserializer returned null. When no file was found, cfg is
                    // still the initial instance, and CheckValid still runs on it so that
                    // dicTimeInterval receives its values.
                    if (cfg == null)
                    {
                        cfg = new AutoLineConfigPlus();
                    }
                    cfg.CheckValid();
                }
                catch (Exception err)
                {
                    // If deserialization throws, cfg stays the initial instance and CheckValid has
                    // not run on it, so dicTimeInterval remains empty for that result.
                    LogFile.LogErr(err.ToString());
                }
            }
            // Applies to whichever branch produced cfg. A blank stored GUID passes the check, so
            // files whose GUID is empty still load under any line.
            if (GUIDInfo.IsGUIDFromFile && !String.IsNullOrWhiteSpace(cfg.AutoLineGUID))
            {
                if (cfg.AutoLineGUID != GUIDInfo.AutoLineGUID)
                {
                    // The error is only logged; the caller still receives a usable default
                    // configuration.
                    LogFile.LogErr("产线配置只能通过导入导出方式加载");
                    // The mismatched values are discarded for this run and replaced by defaults
                    // repaired by CheckValid; the file on disk is left unchanged.
                    cfg = new AutoLineConfigPlus();
                    cfg.CheckValid();
                }
            }
            return cfg;
        }
        /// <summary>
        /// 按照Ini方式保存
        /// </summary>
        /// <param name="sysConfig"></param>
        /// <param name="strAppPath"></param>
        public static void SaveConfigByini(AutoLineConfigPlus sysConfig, string strAppPath)
        {
            try
            {
                // A null configuration writes nothing, and ComSaveIni is never called for the
                // path.
                if (sysConfig == null)
                    return;
                // Empties ComSaveIni's static dicPathAndContent before this save starts; the
                // null-conditional operator skips the call when that dictionary is null.
                ComSaveIni.dicPathAndContent?.Clear();
                // Writes the stored properties under the AutoLineConfigParam section. For the
                // properties it routes to SaveConfigSpecialTreatment, that callback writes one
                // section per list item plus an index entry in section ListDic.
                IniAttribute.SaveIniConfig(sysConfig, strAppPath, AutoLineConfigParamConfigApp, SaveConfigSpecialTreatment);
                // The property names are taken from expression lambdas through GetPropName, so
                // renaming a property keeps these strings in step. Besides the three lists that
                // the callback handles, the names include listcustomGetResultsParameters, which is
                // marked for JSON storage.
                List<string> lsreString = new List<string>();
                lsreString.Add(IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.ListFixtureConfig));
                lsreString.Add(IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listFixDeviceMapping));
                lsreString.Add(IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listcustomGetResultsParameters));
                lsreString.Add(IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listCustomExportData));
                // Runs only after every property and item section has been processed, and receives
                // the path and the four collected property names.
                ComSaveIni.SaveIni(strAppPath, lsreString);
            }
            catch (Exception err)
            {
                // The error is logged and not rethrown. The message box appears only when
                // TestSimuIni.IsBTSClientDebug() returns true; otherwise the failure shows up in
                // the log alone.
                LogFile.LogErr(err.ToString());
                if (TestSimuIni.IsBTSClientDebug())
                {
                    MessageBox.Show(err.ToString());
                }
            }
        }
        /// <summary>
        /// 按照Ini方式加载
        /// </summary>
        /// <param name="AppPath"></param>
        /// <returns></returns>
        public static AutoLineConfigPlus LoadConfigByIni(string AppPath)
        {
            // Starting from a fresh instance matters: LoadConfigSpecialTreatment appends items to
            // the existing lists, and a new instance starts them empty, so only the items from the
            // file end up in them.
            AutoLineConfigPlus cfg = new AutoLineConfigPlus();
            try
            {
                try
                {
                    // A missing file is not an error: the defaults pass through CheckValid and are
                    // returned.
                    if (File.Exists(AppPath))
                    {
                        // LoadAllConfigParams is given the path before the per-property load.
                        // LoadIniConfig then fills cfg from the AutoLineConfigParam section and
                        // calls LoadConfigSpecialTreatment for the routed list properties.
                        IniAttribute.LoadAllConfigParams(AppPath);
                        cfg = IniAttribute.LoadIniConfig<AutoLineConfigPlus>(cfg, AppPath, AutoLineConfigParamConfigApp, LoadConfigSpecialTreatment);
                    }
                    // Guards against LoadIniConfig returning null, so the caller always receives
                    // an instance.
                    if (cfg == null)
                    {
                        cfg = new AutoLineConfigPlus();
                    }
                    // Runs on every path that does not throw, so the fixed step intervals replace
                    // any values held in the file.
                    cfg.CheckValid();
                }
                catch (Exception err)
                {
                    // cfg keeps whatever it held when the exception occurred, possibly partly
                    // filled, and CheckValid has not run on it.
                    LogFile.LogErr(err.ToString());
                }
                return cfg;
            }
            catch (Exception exp)
            {
                // Practically reached only if logging inside the inner catch throws; it logs
                // again, shows a box in debug client mode and returns the current cfg.
                LogFile.LogErr(exp.ToString());
                if (TestSimuIni.IsBTSClientDebug())
                {
                    MessageBox.Show(exp.ToString());
                }
                return cfg;
            }
        }
        /// <summary>
        /// 保存一些特殊类型的配置
        /// </summary>
        /// <param name="sysConfig"></param>
        /// <param name="pinfo"></param>
        /// <param name="obj"></param>
        /// <param name="AppPath"></param>
        static private void SaveConfigSpecialTreatment(AutoLineConfigPlus sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            // Handles exactly ListFixtureConfig, listFixDeviceMapping and listCustomExportData,
            // the three properties marked IniSpecialAttributes, and throws for any other name that
            // reaches it. Names are compared through GetPropName, so they follow property renames.
            if (pinfo.Name == IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.ListFixtureConfig))
            {
                // A null list is replaced, which changes the configuration being saved; the loop
                // then writes no sections and the ListDic entry becomes an empty string.
                if (sysConfig.ListFixtureConfig == null)
                    sysConfig.ListFixtureConfig = new List<FixtureConfig>();
                List<string> listSectionStr = new List<string>();
                // Example: two fixture configs produce the sections ListFixtureConfig_0 and
                // ListFixtureConfig_1, written in list order, each holding one item's properties.
                for (int i = 0; i < sysConfig.ListFixtureConfig.Count; i++)
                {
                    string strApp = String.Format("{0}_{1}", pinfo.Name, i);
                    IniAttribute.SaveIniConfig(sysConfig.ListFixtureConfig[i], AppPath, strApp);
                    listSectionStr.Add(strApp);
                }
                // The index entry sits in section ListDic under the property name, and its value
                // lists every item section joined by strInterval; LoadConfigSpecialTreatment reads
                // the same entry through GetListDicSection to find the item sections.
                ComSaveIni.WriteIniToDic(AppPath, "ListDic", pinfo.Name, String.Join<string>(strInterval, listSectionStr));
            }
            else if (pinfo.Name == IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listFixDeviceMapping))
            {
                // Same per-item scheme as ListFixtureConfig, with sections listFixDeviceMapping_0,
                // listFixDeviceMapping_1, and so on.
                if (sysConfig.listFixDeviceMapping == null)
                    sysConfig.listFixDeviceMapping = new List<FixDeviceMapping>();
                List<string> listSectionStr = new List<string>();
                for (int i = 0; i < sysConfig.listFixDeviceMapping.Count; i++)
                {
                    string strApp = String.Format("{0}_{1}", pinfo.Name, i);
                    IniAttribute.SaveIniConfig(sysConfig.listFixDeviceMapping[i], AppPath, strApp);
                    listSectionStr.Add(strApp);
                }
                // Index entry for the mapping sections, built the same way as for fixture configs.
                ComSaveIni.WriteIniToDic(AppPath, "ListDic", pinfo.Name, String.Join<string>(strInterval, listSectionStr));
            }
            else if (pinfo.Name == IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listCustomExportData))
            {
                // A null list is replaced as for the other two properties, giving an empty index
                // entry.
                if (sysConfig.listCustomExportData == null)
                    sysConfig.listCustomExportData = new List<CustomExportData>();
                List<string> listSectionStr = new List<string>();
                for (int i = 0; i < sysConfig.listCustomExportData.Count; i++)
                {
                    // strApp is declared inside the loop, so each lambda below captures its own
                    // value; a variable shared across iterations would make every item write its
                    // report config under the last section name.
                    string strApp = String.Format("{0}_{1}", pinfo.Name, i);
                    // Callback for the nested ctReportConfig object, which is written to a child
                    // section such as listCustomExportData_0_CtReportConfig. It uses only ced from
                    // its arguments and takes the path from the outer AppPath.
                    Action<CustomExportData, PropertyInfo, object, string> excepSave = (ced, prinfo, objf, AppPath2) =>
                    {
                        string strApp2 = String.Format("{0}_CtReportConfig", strApp);
                        IniAttribute.SaveIniConfig(ced.ctReportConfig, AppPath, strApp2);
                    };
                    // Writes the item's own properties to listCustomExportData_i, passing
                    // excepSave as the special-treatment callback that writes ctReportConfig.
                    IniAttribute.SaveIniConfig(sysConfig.listCustomExportData[i], AppPath, strApp, excepSave);
                    listSectionStr.Add(strApp);
                }
                // Index entry listing only the item sections; the child CtReportConfig sections
                // are found by appending the suffix to each item section name.
                ComSaveIni.WriteIniToDic(AppPath, "ListDic", pinfo.Name, String.Join<string>(strInterval, listSectionStr));
            }
            else
            {
                // Reached by any routed property without a branch above; the message comes from
                // the resource LineConfSaveIniProcExcept, formatted with the property name.
                throw new Exception(String.Format(Resource1.LineConfSaveIniProcExcept, pinfo.Name));
            }
        }
        /// <summary>
        /// 加载一些特殊类型的配置
        /// </summary>
        /// <param name="sysConfig"></param>
        /// <param name="pinfo"></param>
        /// <param name="str"></param>
        /// <param name="AppPath"></param>
        static private void LoadConfigSpecialTreatment(AutoLineConfigPlus sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            // Mirror of SaveConfigSpecialTreatment: it reads the section list saved in ListDic for
            // the property and loads each named section into a new item. The str argument is not
            // used. Items are appended rather than replacing existing entries, so the target list
            // must start empty, as it does on the fresh instance that LoadConfigByIni creates.
            if (pinfo.Name == IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.ListFixtureConfig))
            {
                if (sysConfig.ListFixtureConfig == null)
                    sysConfig.ListFixtureConfig = new List<FixtureConfig>();
                // Items are appended in the order of the returned section names, which keeps the
                // saved list order.
                List<string> listSectionStr = IniAttribute.GetListDicSection(AppPath, pinfo.Name);
                foreach (var section in listSectionStr)
                {
                    FixtureConfig fc = new FixtureConfig();
                    // The fresh instance provides defaults for anything LoadIniConfig leaves
                    // unset, and its return value is what gets stored.
                    fc = IniAttribute.LoadIniConfig(fc, AppPath, section);
                    sysConfig.ListFixtureConfig.Add(fc);
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listFixDeviceMapping))
            {
                if (sysConfig.listFixDeviceMapping == null)
                    sysConfig.listFixDeviceMapping = new List<FixDeviceMapping>();
                // These mappings feed GetChlConfig and the TotalMaxDev, TotalMaxFixID and
                // TotalMinFixID properties; an empty result makes those report 0, 1 and 1.
                List<string> listSectionStr = IniAttribute.GetListDicSection(AppPath, pinfo.Name);
                foreach (var section in listSectionStr)
                {
                    FixDeviceMapping fc = new FixDeviceMapping();
                    fc = IniAttribute.LoadIniConfig(fc, AppPath, section);
                    sysConfig.listFixDeviceMapping.Add(fc);
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<AutoLineConfigPlus>(a => a.listCustomExportData))
            {
                if (sysConfig.listCustomExportData == null)
                    sysConfig.listCustomExportData = new List<CustomExportData>();
                List<string> listSectionStr = IniAttribute.GetListDicSection(AppPath, pinfo.Name);
                foreach (var section in listSectionStr)
                {
                    // foreach gives each iteration its own section variable, so each item reads
                    // its own child section, for example listCustomExportData_0_CtReportConfig.
                    Action<CustomExportData, PropertyInfo, string, string> excepLoad = (ced, prinfo, str2, AppPath2) =>
                    {
                        string strApp2 = String.Format("{0}_CtReportConfig", section);
                        // The new item's current ctReportConfig is passed in as the target, and
                        // the returned object replaces it.
                        ced.ctReportConfig = IniAttribute.LoadIniConfig(ced.ctReportConfig, AppPath, strApp2);
                    };
                    CustomExportData fc = new CustomExportData();
                    // Loads the item's own properties from its section and calls excepLoad for the
                    // nested report config before the item is appended.
                    fc = IniAttribute.LoadIniConfig(fc, AppPath, section, excepLoad);
                    sysConfig.listCustomExportData.Add(fc);
                }
            }
            else
            {
                // Reached by any routed property without a branch above; the message comes from
                // the resource LineConfLoadIniProcExcept, formatted with the property name.
                throw new Exception(String.Format(Resource1.LineConfLoadIniProcExcept, pinfo.Name));
            }

        }
    }
}
