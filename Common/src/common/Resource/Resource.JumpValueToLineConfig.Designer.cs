namespace Common.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {

        /// <summary>
        ///   Looks up a localized string similar to 挡位值.
        /// </summary>
        public static string JumpValue {
            get {
                return ResourceManager.GetString("JumpValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 手动开关.
        /// </summary>
        public static string justSwitch {
            get {
                return ResourceManager.GetString("justSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K/V操作.
        /// </summary>
        public static string K_V {
            get {
                return ResourceManager.GetString("K_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kafka.
        /// </summary>
        public static string Kafka {
            get {
                return ResourceManager.GetString("Kafka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kafka路径配置.
        /// </summary>
        public static string KafkaConf {
            get {
                return ResourceManager.GetString("KafkaConf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kafka环境错误:(:%s).
        /// </summary>
        public static string KafkaEnvCheck {
            get {
                return ResourceManager.GetString("KafkaEnvCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kafka环境异常(kafka_2.12-3.4.0).
        /// </summary>
        public static string KafkaEnvCheckExcept {
            get {
                return ResourceManager.GetString("KafkaEnvCheckExcept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加载kafka服务.
        /// </summary>
        public static string kafkaloadlog {
            get {
                return ResourceManager.GetString("kafkaloadlog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送kafka失败.
        /// </summary>
        public static string KafkaSendFail {
            get {
                return ResourceManager.GetString("KafkaSendFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kafkaURL为空.
        /// </summary>
        public static string KafkaURLEmpty {
            get {
                return ResourceManager.GetString("KafkaURLEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 百分比漏率设备0自动1发送.
        /// </summary>
        public static string KBAuto0Send1 {
            get {
                return ResourceManager.GetString("KBAuto0Send1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 百分比漏率设备.
        /// </summary>
        public static string KBAuto0Send2 {
            get {
                return ResourceManager.GetString("KBAuto0Send2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送.
        /// </summary>
        public static string KBAuto0Send3 {
            get {
                return ResourceManager.GetString("KBAuto0Send3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏率的绝对量.
        /// </summary>
        public static string KBAuto0Send4 {
            get {
                return ResourceManager.GetString("KBAuto0Send4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自动计算.
        /// </summary>
        public static string KBAuto0Send5 {
            get {
                return ResourceManager.GetString("KBAuto0Send5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 检测中修改aging_test_process表次数.
        /// </summary>
        public static string kbModifyTimes {
            get {
                return ResourceManager.GetString("kbModifyTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 连续.
        /// </summary>
        public static string KeepOn {
            get {
                return ResourceManager.GetString("KeepOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采集卡启动,压测前延时等待时间.
        /// </summary>
        public static string keepPStartDelayTime {
            get {
                return ResourceManager.GetString("keepPStartDelayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开始.
        /// </summary>
        public static string KeyOn {
            get {
                return ResourceManager.GetString("KeyOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 关键点工序输出口.
        /// </summary>
        public static string KeySignalOutputPort {
            get {
                return ResourceManager.GetString("KeySignalOutputPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K因子.
        /// </summary>
        public static string KFactor {
            get {
                return ResourceManager.GetString("KFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 韩文.
        /// </summary>
        public static string Korean {
            get {
                return ResourceManager.GetString("Korean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 誘導.
        /// </summary>
        public static string KumenInduction {
            get {
                return ResourceManager.GetString("KumenInduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K值温度膨胀系数.
        /// </summary>
        public static string KValueExpansionFactor {
            get {
                return ResourceManager.GetString("KValueExpansionFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实验室API.
        /// </summary>
        public static string labApiSetting {
            get {
                return ResourceManager.GetString("labApiSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 需要重新校准.
        /// </summary>
        public static string LabCaliNeedCaliEngineer {
            get {
                return ResourceManager.GetString("LabCaliNeedCaliEngineer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 校验失败字符：({0})，上送Lab失败.
        /// </summary>
        public static string LabCaliPostError {
            get {
                return ResourceManager.GetString("LabCaliPostError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工程.
        /// </summary>
        public static string Laboratory {
            get {
                return ResourceManager.GetString("Laboratory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实验室配置.
        /// </summary>
        public static string LaboratoryConfig {
            get {
                return ResourceManager.GetString("LaboratoryConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实验室模式.
        /// </summary>
        public static string LaboratoryMode {
            get {
                return ResourceManager.GetString("LaboratoryMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lack_chl.
        /// </summary>
        public static string lackchannel {
            get {
                return ResourceManager.GetString("lackchannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lack_chl.
        /// </summary>
        public static string lackChlMappingCsv {
            get {
                return ResourceManager.GetString("lackChlMappingCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摆动开关0显示1.
        /// </summary>
        public static string LALLStart0Show1 {
            get {
                return ResourceManager.GetString("LALLStart0Show1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摆动开关.
        /// </summary>
        public static string LALLStart0Show2 {
            get {
                return ResourceManager.GetString("LALLStart0Show2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0=总摆动开关1=设置捡取均匀性.
        /// </summary>
        public static string LALLStart0Show3 {
            get {
                return ResourceManager.GetString("LALLStart0Show3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工艺面温度.
        /// </summary>
        public static string LamTemperature {
            get {
                return ResourceManager.GetString("LamTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 语言.
        /// </summary>
        public static string language {
            get {
                return ResourceManager.GetString("language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 语言设置.
        /// </summary>
        public static string languageset {
            get {
                return ResourceManager.GetString("languageset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 大图标.
        /// </summary>
        public static string largeIcon {
            get {
                return ResourceManager.GetString("largeIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后.
        /// </summary>
        public static string last {
            get {
                return ResourceManager.GetString("last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后一次校准时间.
        /// </summary>
        public static string LastAdjustTime {
            get {
                return ResourceManager.GetString("LastAdjustTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次检测预充测试数据{0}.
        /// </summary>
        public static string lastBarcodeCheck {
            get {
                return ResourceManager.GetString("lastBarcodeCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后检测时间.
        /// </summary>
        public static string lastCheckTime {
            get {
                return ResourceManager.GetString("lastCheckTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 版本检测时间.
        /// </summary>
        public static string LastCheckVerTime {
            get {
                return ResourceManager.GetString("LastCheckVerTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次通道数.
        /// </summary>
        public static string lastChl {
            get {
                return ResourceManager.GetString("lastChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次条件检测失败.
        /// </summary>
        public static string lastCndErr {
            get {
                return ResourceManager.GetString("lastCndErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次夹具列数.
        /// </summary>
        public static string lastCol {
            get {
                return ResourceManager.GetString("lastCol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后配置.
        /// </summary>
        public static string lastConfig {
            get {
                return ResourceManager.GetString("lastConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后数据上传时间.
        /// </summary>
        public static string lastDataUpdateTime {
            get {
                return ResourceManager.GetString("lastDataUpdateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 数据文件错误。.
        /// </summary>
        public static string lastDfFailed {
            get {
                return ResourceManager.GetString("lastDfFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后一次条件文件.
        /// </summary>
        public static string lastFile {
            get {
                return ResourceManager.GetString("lastFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后次guid错误.
        /// </summary>
        public static string lastGuid {
            get {
                return ResourceManager.GetString("lastGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次参数设置.
        /// </summary>
        public static string lastParamSet {
            get {
                return ResourceManager.GetString("lastParamSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次脉冲步数.
        /// </summary>
        public static string lastPulseStep {
            get {
                return ResourceManager.GetString("lastPulseStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后记录.
        /// </summary>
        public static string LastRecord {
            get {
                return ResourceManager.GetString("LastRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后一次测试的结果.
        /// </summary>
        public static string lastResult {
            get {
                return ResourceManager.GetString("lastResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 前次结果.
        /// </summary>
        public static string lastRunResult {
            get {
                return ResourceManager.GetString("lastRunResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后运行时间.
        /// </summary>
        public static string lastRunTime {
            get {
                return ResourceManager.GetString("lastRunTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后检测条码时间.
        /// </summary>
        public static string LastScanTime {
            get {
                return ResourceManager.GetString("LastScanTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上一次设置命令失败.
        /// </summary>
        public static string LastSetCmdFailed {
            get {
                return ResourceManager.GetString("LastSetCmdFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后的服务器配置.
        /// </summary>
        public static string lastSvrConfig {
            get {
                return ResourceManager.GetString("lastSvrConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后的测试结果{0},{1} 输入数据无效！请检查全部.
        /// </summary>
        public static string lastTest {
            get {
                return ResourceManager.GetString("lastTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后一次残留偏移次数.
        /// </summary>
        public static string LastzwjFixCout {
            get {
                return ResourceManager.GetString("LastzwjFixCout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 待工完毕.
        /// </summary>
        public static string laterWork {
            get {
                return ResourceManager.GetString("laterWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 层数与工艺参数回写的层数不匹配.
        /// </summary>
        public static string LayerErr {
            get {
                return ResourceManager.GetString("LayerErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EXCEL中的数据输出样式 （1：按层数显示 2： 按NLG显示）.
        /// </summary>
        public static string LayerExcelRadioStyle {
            get {
                return ResourceManager.GetString("LayerExcelRadioStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 绝对化时间.
        /// </summary>
        public static string layerReportAbsTime {
            get {
                return ResourceManager.GetString("layerReportAbsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 报工.
        /// </summary>
        public static string layerRpt {
            get {
                return ResourceManager.GetString("layerRpt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设置.
        /// </summary>
        public static string layerSet {
            get {
                return ResourceManager.GetString("layerSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 防叠计算.
        /// </summary>
        public static string LayerShield {
            get {
                return ResourceManager.GetString("LayerShield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 层状态（1：非工作态  2：空线  3：日常工作）.
        /// </summary>
        public static string LayerStatus {
            get {
                return ResourceManager.GetString("LayerStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2022/8/14 新增产线配置文件功能，防止软件被非法修改.
        /// </summary>
        public static string layoutConf {
            get {
                return ResourceManager.GetString("layoutConf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 客户端接口服务监听.
        /// </summary>
        public static string LayoutInterface {
            get {
                return ResourceManager.GetString("LayoutInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 交流内阻.
        /// </summary>
        public static string lcACIR {
            get {
                return ResourceManager.GetString("lcACIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 辅助最高温度.
        /// </summary>
        public static string lcAuxMaxTemp {
            get {
                return ResourceManager.GetString("lcAuxMaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 辅助最高电压.
        /// </summary>
        public static string lcAuxMaxVolt {
            get {
                return ResourceManager.GetString("lcAuxMaxVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 辅助最低温度.
        /// </summary>
        public static string lcAuxMinTemp {
            get {
                return ResourceManager.GetString("lcAuxMinTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 辅助最低电压.
        /// </summary>
        public static string lcAuxMinVolt {
            get {
                return ResourceManager.GetString("lcAuxMinVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 辅助混合电流.
        /// </summary>
        public static string lcAuxMMCurr {
            get {
                return ResourceManager.GetString("lcAuxMMCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 容量.
        /// </summary>
        public static string lcCap {
            get {
                return ResourceManager.GetString("lcCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 充电容量.
        /// </summary>
        public static string lcChgCap {
            get {
                return ResourceManager.GetString("lcChgCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 充电Wh.
        /// </summary>
        public static string lcChgEng {
            get {
                return ResourceManager.GetString("lcChgEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电流.
        /// </summary>
        public static string lcCurr {
            get {
                return ResourceManager.GetString("lcCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 循环号.
        /// </summary>
        public static string lcCycleIndex {
            get {
                return ResourceManager.GetString("lcCycleIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 放电容量.
        /// </summary>
        public static string lcDChgCap {
            get {
                return ResourceManager.GetString("lcDChgCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 放电WH.
        /// </summary>
        public static string lcDChgEng {
            get {
                return ResourceManager.GetString("lcDChgEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WH.
        /// </summary>
        public static string lcEng {
            get {
                return ResourceManager.GetString("lcEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 环境温度.
        /// </summary>
        public static string lcEnvTemp {
            get {
                return ResourceManager.GetString("lcEnvTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LC_HKSUMerror.
        /// </summary>
        public static string LCHKSUMerror {
            get {
                return ResourceManager.GetString("LCHKSUMerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大电流.
        /// </summary>
        public static string lcMaxCurr {
            get {
                return ResourceManager.GetString("lcMaxCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最高电压.
        /// </summary>
        public static string lcMaxVolt {
            get {
                return ResourceManager.GetString("lcMaxVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最小电流.
        /// </summary>
        public static string lcMinCurr {
            get {
                return ResourceManager.GetString("lcMinCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最低电压.
        /// </summary>
        public static string lcMinVolt {
            get {
                return ResourceManager.GetString("lcMinVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 批量全部错误_请重新设置!.
        /// </summary>
        public static string LConfigWnd0Show1 {
            get {
                return ResourceManager.GetString("LConfigWnd0Show1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 段序号.
        /// </summary>
        public static string lcStepIndex {
            get {
                return ResourceManager.GetString("lcStepIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 当前段时间.
        /// </summary>
        public static string lcStepTime {
            get {
                return ResourceManager.GetString("lcStepTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电压.
        /// </summary>
        public static string lcVolt {
            get {
                return ResourceManager.GetString("lcVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 引线温度在3到30度之间.
        /// </summary>
        public static string LeadTempTip {
            get {
                return ResourceManager.GetString("LeadTempTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 引线防错失败.
        /// </summary>
        public static string LeadTouchFoolProof {
            get {
                return ResourceManager.GetString("LeadTouchFoolProof", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏电.
        /// </summary>
        public static string Leakage {
            get {
                return ResourceManager.GetString("Leakage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液电流.
        /// </summary>
        public static string leakageCurr {
            get {
                return ResourceManager.GetString("leakageCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 百分比漏液速度.
        /// </summary>
        public static string leakageRate {
            get {
                return ResourceManager.GetString("leakageRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 连续NG次数配置为空.
        /// </summary>
        public static string leakContinueNgEmpty {
            get {
                return ResourceManager.GetString("leakContinueNgEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液电流下限.
        /// </summary>
        public static string LeakCurrDownLimit {
            get {
                return ResourceManager.GetString("LeakCurrDownLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液电流上限.
        /// </summary>
        public static string LeakCurrUpLimit {
            get {
                return ResourceManager.GetString("LeakCurrUpLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液速度异常{0}.
        /// </summary>
        public static string leakException {
            get {
                return ResourceManager.GetString("leakException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液设备编号为空-不保存数据.
        /// </summary>
        public static string leakInputDevNumNotExportData {
            get {
                return ResourceManager.GetString("leakInputDevNumNotExportData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏率mes开关配置为空.
        /// </summary>
        public static string leakMesConfigEmpty {
            get {
                return ResourceManager.GetString("leakMesConfigEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏夜速度显示1发送.
        /// </summary>
        public static string LeakRate0Send1 {
            get {
                return ResourceManager.GetString("LeakRate0Send1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实验计数.
        /// </summary>
        public static string LeakRate0Send10 {
            get {
                return ResourceManager.GetString("LeakRate0Send10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电流数组.
        /// </summary>
        public static string LeakRate0Send11 {
            get {
                return ResourceManager.GetString("LeakRate0Send11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 平均电流.
        /// </summary>
        public static string LeakRate0Send12 {
            get {
                return ResourceManager.GetString("LeakRate0Send12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 判据.
        /// </summary>
        public static string LeakRate0Send13 {
            get {
                return ResourceManager.GetString("LeakRate0Send13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏率速度.
        /// </summary>
        public static string LeakRate0Send14 {
            get {
                return ResourceManager.GetString("LeakRate0Send14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 面容比.
        /// </summary>
        public static string LeakRate0Send15 {
            get {
                return ResourceManager.GetString("LeakRate0Send15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实时温度.
        /// </summary>
        public static string LeakRate0Send16 {
            get {
                return ResourceManager.GetString("LeakRate0Send16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 当前温度.
        /// </summary>
        public static string LeakRate0Send17 {
            get {
                return ResourceManager.GetString("LeakRate0Send17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 结果.
        /// </summary>
        public static string LeakRate0Send18 {
            get {
                return ResourceManager.GetString("LeakRate0Send18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实时电压.
        /// </summary>
        public static string LeakRate0Send19 {
            get {
                return ResourceManager.GetString("LeakRate0Send19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HCrack.
        /// </summary>
        public static string LeakRate0Send2 {
            get {
                return ResourceManager.GetString("LeakRate0Send2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 温度.
        /// </summary>
        public static string LeakRate0Send20 {
            get {
                return ResourceManager.GetString("LeakRate0Send20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 当前电压.
        /// </summary>
        public static string LeakRate0Send21 {
            get {
                return ResourceManager.GetString("LeakRate0Send21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 离差.
        /// </summary>
        public static string LeakRate0Send22 {
            get {
                return ResourceManager.GetString("LeakRate0Send22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 真容.
        /// </summary>
        public static string LeakRate0Send23 {
            get {
                return ResourceManager.GetString("LeakRate0Send23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电压持续时间.
        /// </summary>
        public static string LeakRate0Send24 {
            get {
                return ResourceManager.GetString("LeakRate0Send24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电流持续时间.
        /// </summary>
        public static string LeakRate0Send25 {
            get {
                return ResourceManager.GetString("LeakRate0Send25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行程列表.
        /// </summary>
        public static string LeakRate0Send26 {
            get {
                return ResourceManager.GetString("LeakRate0Send26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送失败.
        /// </summary>
        public static string LeakRate0Send27 {
            get {
                return ResourceManager.GetString("LeakRate0Send27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 温度.
        /// </summary>
        public static string LeakRate0Send3 {
            get {
                return ResourceManager.GetString("LeakRate0Send3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电压.
        /// </summary>
        public static string LeakRate0Send4 {
            get {
                return ResourceManager.GetString("LeakRate0Send4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保压判定.
        /// </summary>
        public static string LeakRate0Send5 {
            get {
                return ResourceManager.GetString("LeakRate0Send5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保压判定时间.
        /// </summary>
        public static string LeakRate0Send6 {
            get {
                return ResourceManager.GetString("LeakRate0Send6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行程数.
        /// </summary>
        public static string LeakRate0Send7 {
            get {
                return ResourceManager.GetString("LeakRate0Send7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CycleCount.
        /// </summary>
        public static string LeakRate0Send8 {
            get {
                return ResourceManager.GetString("LeakRate0Send8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 份数.
        /// </summary>
        public static string LeakRate0Send9 {
            get {
                return ResourceManager.GetString("LeakRate0Send9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电压漏率因该是number类型.
        /// </summary>
        public static string LeakRate0Text1 {
            get {
                return ResourceManager.GetString("LeakRate0Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电流漏率的类型是array.
        /// </summary>
        public static string LeakRate0Text2 {
            get {
                return ResourceManager.GetString("LeakRate0Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送命令 HB.
        /// </summary>
        public static string LeakRate0Text3 {
            get {
                return ResourceManager.GetString("LeakRate0Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液测试信息（(ID：{4}，工位：{5}，漏液速度：{6}，漏液电流：{7}，播片时间：{0}，线体名称：{1}，流转手段：{2}，工站名称：{3}）.
        /// </summary>
        public static string leakRateInfo {
            get {
                return ResourceManager.GetString("leakRateInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏率NG，流程停止.
        /// </summary>
        public static string leakRateNGLock {
            get {
                return ResourceManager.GetString("leakRateNGLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液测试时间{0}.
        /// </summary>
        public static string leakRateTime {
            get {
                return ResourceManager.GetString("leakRateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 允许在电芯码未获取时开始测试.
        /// </summary>
        public static string LeakResource1 {
            get {
                return ResourceManager.GetString("LeakResource1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 出片、漏液冲突.
        /// </summary>
        public static string LeakResource10 {
            get {
                return ResourceManager.GetString("LeakResource10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液更换时间.
        /// </summary>
        public static string LeakResource11 {
            get {
                return ResourceManager.GetString("LeakResource11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置变更时间.
        /// </summary>
        public static string LeakResource12 {
            get {
                return ResourceManager.GetString("LeakResource12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 机型变更时间.
        /// </summary>
        public static string LeakResource13 {
            get {
                return ResourceManager.GetString("LeakResource13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 机型.
        /// </summary>
        public static string LeakResource14 {
            get {
                return ResourceManager.GetString("LeakResource14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电流判定.
        /// </summary>
        public static string LeakResource15 {
            get {
                return ResourceManager.GetString("LeakResource15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电压判定.
        /// </summary>
        public static string LeakResource16 {
            get {
                return ResourceManager.GetString("LeakResource16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 厚度判定.
        /// </summary>
        public static string LeakResource17 {
            get {
                return ResourceManager.GetString("LeakResource17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏率判定.
        /// </summary>
        public static string LeakResource18 {
            get {
                return ResourceManager.GetString("LeakResource18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 段1异恒压速率.
        /// </summary>
        public static string LeakResource19 {
            get {
                return ResourceManager.GetString("LeakResource19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 段1异恒压状态值.
        /// </summary>
        public static string LeakResource20 {
            get {
                return ResourceManager.GetString("LeakResource20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 段2异恒压状态值.
        /// </summary>
        public static string LeakResource21 {
            get {
                return ResourceManager.GetString("LeakResource21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液-预取极性为空.
        /// </summary>
        public static string LeakResource22 {
            get {
                return ResourceManager.GetString("LeakResource22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液/出片ACK未接收.
        /// </summary>
        public static string LeakResource23 {
            get {
                return ResourceManager.GetString("LeakResource23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上次综合判断结.
        /// </summary>
        public static string LeakResource24 {
            get {
                return ResourceManager.GetString("LeakResource24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请先扫站点码.
        /// </summary>
        public static string LeakResource3 {
            get {
                return ResourceManager.GetString("LeakResource3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 站点码.
        /// </summary>
        public static string LeakResource4 {
            get {
                return ResourceManager.GetString("LeakResource4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置文件不存在.
        /// </summary>
        public static string LeakResource5 {
            get {
                return ResourceManager.GetString("LeakResource5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置文件成功读取.
        /// </summary>
        public static string LeakResource6 {
            get {
                return ResourceManager.GetString("LeakResource6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置文件解析成功.
        /// </summary>
        public static string LeakResource7 {
            get {
                return ResourceManager.GetString("LeakResource7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 播片/漏液冲突.
        /// </summary>
        public static string LeakResource8 {
            get {
                return ResourceManager.GetString("LeakResource8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 播片/出片冲突.
        /// </summary>
        public static string LeakResource9 {
            get {
                return ResourceManager.GetString("LeakResource9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 记录漏液URL错误.
        /// </summary>
        public static string leakUrlFailed {
            get {
                return ResourceManager.GetString("leakUrlFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设备指示灯.
        /// </summary>
        public static string Led {
            get {
                return ResourceManager.GetString("Led", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LED指示灯类型.
        /// </summary>
        public static string LedType {
            get {
                return ResourceManager.GetString("LedType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左.
        /// </summary>
        public static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左负吹气治具未缩回，请先缩回气缸.
        /// </summary>
        public static string leftCellNegaPressTool {
            get {
                return ResourceManager.GetString("leftCellNegaPressTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上料环境温度过高.
        /// </summary>
        public static string LeftEnvironmentTemp_max {
            get {
                return ResourceManager.GetString("LeftEnvironmentTemp_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左/一号夹爪气缸复位.
        /// </summary>
        public static string LeftGrip1CylExtended {
            get {
                return ResourceManager.GetString("LeftGrip1CylExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左/一号夹爪气缸失败.
        /// </summary>
        public static string LeftGrip1CylRetracted {
            get {
                return ResourceManager.GetString("LeftGrip1CylRetracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左/一号夹爪气缸状态.
        /// </summary>
        public static string LeftGrip1CylStatus {
            get {
                return ResourceManager.GetString("LeftGrip1CylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右/二号夹爪气缸复位.
        /// </summary>
        public static string LeftGrip2CylExtended {
            get {
                return ResourceManager.GetString("LeftGrip2CylExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右/二号夹爪气缸失败.
        /// </summary>
        public static string LeftGrip2CylRetracted {
            get {
                return ResourceManager.GetString("LeftGrip2CylRetracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左/一号夹爪气缸状态.
        /// </summary>
        public static string LeftGrip2CylStatus {
            get {
                return ResourceManager.GetString("LeftGrip2CylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左推气缸复位.
        /// </summary>
        public static string LeftPushAirCylExtended {
            get {
                return ResourceManager.GetString("LeftPushAirCylExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左推气缸失败.
        /// </summary>
        public static string LeftPushAirCylRetracted {
            get {
                return ResourceManager.GetString("LeftPushAirCylRetracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左推气缸状态.
        /// </summary>
        public static string LeftPushCylStatus {
            get {
                return ResourceManager.GetString("LeftPushCylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 修正工装.
        /// </summary>
        public static string leftTooling {
            get {
                return ResourceManager.GetString("leftTooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 治具准备清洗.
        /// </summary>
        public static string leftToolingCleanTip1 {
            get {
                return ResourceManager.GetString("leftToolingCleanTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 治具清洗完成.
        /// </summary>
        public static string leftToolingCleanTip2 {
            get {
                return ResourceManager.GetString("leftToolingCleanTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 复位.
        /// </summary>
        public static string leftToolingCleanTip3 {
            get {
                return ResourceManager.GetString("leftToolingCleanTip3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 治具报警停止.
        /// </summary>
        public static string leftToolingCleanTip4 {
            get {
                return ResourceManager.GetString("leftToolingCleanTip4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 放料不到位.
        /// </summary>
        public static string leftToolingCleanTip5 {
            get {
                return ResourceManager.GetString("leftToolingCleanTip5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 清洗次数.
        /// </summary>
        public static string leftToolingCleanTip6 {
            get {
                return ResourceManager.GetString("leftToolingCleanTip6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左爪IP.
        /// </summary>
        public static string leftToolingIp {
            get {
                return ResourceManager.GetString("leftToolingIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送检参数不足，不允许上送.
        /// </summary>
        public static string leftToolingRetParaNull {
            get {
                return ResourceManager.GetString("leftToolingRetParaNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 查询合法.
        /// </summary>
        public static string Legitimate {
            get {
                return ResourceManager.GetString("Legitimate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 长度.
        /// </summary>
        public static string length {
            get {
                return ResourceManager.GetString("length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 长度值不能大于 {0}.
        /// </summary>
        public static string LengthCanNotLargeThan {
            get {
                return ResourceManager.GetString("LengthCanNotLargeThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 漏液锁机.
        /// </summary>
        public static string leskLock {
            get {
                return ResourceManager.GetString("leskLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 大于1小于10 (1111100).
        /// </summary>
        public static string LessOrLarge {
            get {
                return ResourceManager.GetString("LessOrLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码填写标签需要大于1小于10.
        /// </summary>
        public static string lessOrLargeEmpty {
            get {
                return ResourceManager.GetString("lessOrLargeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 小于3行.
        /// </summary>
        public static string LessThan3Lines {
            get {
                return ResourceManager.GetString("LessThan3Lines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 小于4列.
        /// </summary>
        public static string LessThan4Columns {
            get {
                return ResourceManager.GetString("LessThan4Columns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 进入第{0}步.
        /// </summary>
        public static string LetIntoStep {
            get {
                return ResourceManager.GetString("LetIntoStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 站立次数.
        /// </summary>
        public static string Letstand {
            get {
                return ResourceManager.GetString("Letstand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LEV电压.
        /// </summary>
        public static string LevelOutput {
            get {
                return ResourceManager.GetString("LevelOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mes异常,sql查询超时.
        /// </summary>
        public static string levSyncTimeout {
            get {
                return ResourceManager.GetString("levSyncTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 立库温度1.
        /// </summary>
        public static string LibraryTemp1 {
            get {
                return ResourceManager.GetString("LibraryTemp1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 立库温度2.
        /// </summary>
        public static string LibraryTemp2 {
            get {
                return ResourceManager.GetString("LibraryTemp2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 侧面厚度差值.
        /// </summary>
        public static string LiDiffDistance {
            get {
                return ResourceManager.GetString("LiDiffDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 寿命测试.
        /// </summary>
        public static string LifeTest {
            get {
                return ResourceManager.GetString("LifeTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 举托盘.
        /// </summary>
        public static string liftPallet {
            get {
                return ResourceManager.GetString("liftPallet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 指示灯.
        /// </summary>
        public static string light {
            get {
                return ResourceManager.GetString("light", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 颜色.
        /// </summary>
        public static string LightColor {
            get {
                return ResourceManager.GetString("LightColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 天青色.
        /// </summary>
        public static string LightCyan {
            get {
                return ResourceManager.GetString("LightCyan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 照光开始.
        /// </summary>
        public static string LightingStart {
            get {
                return ResourceManager.GetString("LightingStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 极限充放电.
        /// </summary>
        public static string LimCapChDisch {
            get {
                return ResourceManager.GetString("LimCapChDisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 少于时间2分钟不能开始极限检测.
        /// </summary>
        public static string limCapNotStartCheck {
            get {
                return ResourceManager.GetString("limCapNotStartCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 极限检测时间(20-30秒).
        /// </summary>
        public static string limCapTimeMax {
            get {
                return ResourceManager.GetString("limCapTimeMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 极限检测时间为空(20-30秒).
        /// </summary>
        public static string limCapTimeMaxNull {
            get {
                return ResourceManager.GetString("limCapTimeMaxNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 限制次数.
        /// </summary>
        public static string limitCount {
            get {
                return ResourceManager.GetString("limitCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 报工工艺限制次数参数为空(1001211).
        /// </summary>
        public static string limitCountEmpty {
            get {
                return ResourceManager.GetString("limitCountEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 恒流大小.
        /// </summary>
        public static string LimitCurr {
            get {
                return ResourceManager.GetString("LimitCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 限制表达式.
        /// </summary>
        public static string limitExpressionEmpty {
            get {
                return ResourceManager.GetString("limitExpressionEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 表达式类型.
        /// </summary>
        public static string LimitExpressionType {
            get {
                return ResourceManager.GetString("LimitExpressionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 下限值小于上限值,0存在,1全禁.
        /// </summary>
        public static string LimitRange {
            get {
                return ResourceManager.GetString("LimitRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 刻度值.
        /// </summary>
        public static string LimitScaleValue {
            get {
                return ResourceManager.GetString("LimitScaleValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 限制类型.
        /// </summary>
        public static string LimitType {
            get {
                return ResourceManager.GetString("LimitType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 达成后做恒压限制电压.
        /// </summary>
        public static string limitVolt {
            get {
                return ResourceManager.GetString("limitVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lims验证失败,{0}请在lims平台继续完成验证.
        /// </summary>
        public static string limsAuthFailRestartFromLims {
            get {
                return ResourceManager.GetString("limsAuthFailRestartFromLims", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lims验证接口调用异常.
        /// </summary>
        public static string LimsCheckInterfaceCallFailure {
            get {
                return ResourceManager.GetString("LimsCheckInterfaceCallFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 折线图.
        /// </summary>
        public static string lineChart {
            get {
                return ResourceManager.GetString("lineChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 检测NG……终止流程..
        /// </summary>
        public static string LineCheckNG {
            get {
                return ResourceManager.GetString("LineCheckNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开始存储设备.
        /// </summary>
        public static string LineConfigMdfText1 {
            get {
                return ResourceManager.GetString("LineConfigMdfText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #.
        /// </summary>
        public static string LineConfigMdfText2 {
            get {
                return ResourceManager.GetString("LineConfigMdfText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 方案{0}开始移动电芯,层{1},移动数{2},方向{3},方式{4}.
        /// </summary>
        public static string LineConfigMdfText3 {
            get {
                return ResourceManager.GetString("LineConfigMdfText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 移动方向参数不在范围内.
        /// </summary>
        public static string LineConfigMdfText4 {
            get {
                return ResourceManager.GetString("LineConfigMdfText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 方案{0}移动结束.
        /// </summary>
        public static string LineConfigMdfText5 {
            get {
                return ResourceManager.GetString("LineConfigMdfText5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 方案{0}开始移动超时.
        /// </summary>
        public static string LineConfigMdfText6 {
            get {
                return ResourceManager.GetString("LineConfigMdfText6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开始释放.
        /// </summary>
        public static string LineConfigText1 {
            get {
                return ResourceManager.GetString("LineConfigText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 暗电流.
        /// </summary>
        public static string LineConfigText10 {
            get {
                return ResourceManager.GetString("LineConfigText10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置文件错误.
        /// </summary>
        public static string LineConfigText14 {
            get {
                return ResourceManager.GetString("LineConfigText14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工位为主站使能.
        /// </summary>
        public static string LineConfigText15 {
            get {
                return ResourceManager.GetString("LineConfigText15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送开始命令={0}.
        /// </summary>
        public static string LineConfigText16 {
            get {
                return ResourceManager.GetString("LineConfigText16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 释放开始失败.
        /// </summary>
        public static string LineConfigText17 {
            get {
                return ResourceManager.GetString("LineConfigText17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 释放设备{0}，编码{1}.
        /// </summary>
        public static string LineConfigText18 {
            get {
                return ResourceManager.GetString("LineConfigText18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开始释放，制品型号{0}，制品编码{1}.
        /// </summary>
        public static string LineConfigText19 {
            get {
                return ResourceManager.GetString("LineConfigText19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 停止软件.
        /// </summary>
        public static string LineConfigText2 {
            get {
                return ResourceManager.GetString("LineConfigText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 获取设备{0}MesRecipe，编码{1}.
        /// </summary>
        public static string LineConfigText21 {
            get {
                return ResourceManager.GetString("LineConfigText21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工位为主站.
        /// </summary>
        public static string LineConfigText25 {
            get {
                return ResourceManager.GetString("LineConfigText25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开始释放，菜谱{0}.
        /// </summary>
        public static string LineConfigText26 {
            get {
                return ResourceManager.GetString("LineConfigText26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工序树定时解析已停止-主站地址未配置.
        /// </summary>
        public static string LineConfigText3 {
            get {
                return ResourceManager.GetString("LineConfigText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送开始命令={0}-终止.
        /// </summary>
        public static string LineConfigText4 {
            get {
                return ResourceManager.GetString("LineConfigText4", resourceCulture);
            }
        }
    }
}
