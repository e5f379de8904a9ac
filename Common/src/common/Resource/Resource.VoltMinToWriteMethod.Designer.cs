namespace Common.Resource {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {
        
        public static string voltMinXvoltMaxTemp {
            get {
                return ResourceManager.GetString("voltMinXvoltMaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V 的本地化字符串。
        /// </summary>
        public static string VoltMV {
            get {
                return ResourceManager.GetString("VoltMV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 不变化 的本地化字符串。
        /// </summary>
        public static string VoltNoChange {
            get {
                return ResourceManager.GetString("VoltNoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 偏差值 的本地化字符串。
        /// </summary>
        public static string voltOffset {
            get {
                return ResourceManager.GetString("voltOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 精度 的本地化字符串。
        /// </summary>
        public static string VoltPrecision {
            get {
                return ResourceManager.GetString("VoltPrecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 精度： 的本地化字符串。
        /// </summary>
        public static string voltPrt {
            get {
                return ResourceManager.GetString("voltPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主电压（DC+DC-)−辅电压（DC+DC-) 的本地化字符串。
        /// </summary>
        public static string voltPrtMainAux {
            get {
                return ResourceManager.GetString("voltPrtMainAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 精度： 的本地化字符串。
        /// </summary>
        public static string VoltPrtTip {
            get {
                return ResourceManager.GetString("VoltPrtTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压测试判断有误，测试范围不完全匹配 的本地化字符串。
        /// </summary>
        public static string voltRangeEmpty {
            get {
                return ResourceManager.GetString("voltRangeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压范围判断逻辑： 的本地化字符串。
        /// </summary>
        public static string voltRangeJudgeLogic {
            get {
                return ResourceManager.GetString("voltRangeJudgeLogic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 率 的本地化字符串。
        /// </summary>
        public static string VoltRate {
            get {
                return ResourceManager.GetString("VoltRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结果计算时，电压记录值不能为负数 的本地化字符串。
        /// </summary>
        public static string VoltRecordCanNotBeNegative {
            get {
                return ResourceManager.GetString("VoltRecordCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记录值未在范围区间内，建议检查本体再重试 的本地化字符串。
        /// </summary>
        public static string voltRecordOutofRange {
            get {
                return ResourceManager.GetString("voltRecordOutofRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压记录值过小，不能作为分母。 的本地化字符串。
        /// </summary>
        public static string VoltRecordTooSmall {
            get {
                return ResourceManager.GetString("VoltRecordTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上升率(%)： 的本地化字符串。
        /// </summary>
        public static string voltRise {
            get {
                return ResourceManager.GetString("voltRise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上升率数值： 的本地化字符串。
        /// </summary>
        public static string VoltRiseNumPrt {
            get {
                return ResourceManager.GetString("VoltRiseNumPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上升率： 的本地化字符串。
        /// </summary>
        public static string voltRiseTip {
            get {
                return ResourceManager.GetString("voltRiseTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升压值： 的本地化字符串。
        /// </summary>
        public static string VoltRiseValue {
            get {
                return ResourceManager.GetString("VoltRiseValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压采样和真实值超出容差范围(校准调节顺序依次应为 真实值 -&gt; 采样值。) 的本地化字符串。
        /// </summary>
        public static string VoltSampleAndRealValOutTolerance {
            get {
                return ResourceManager.GetString("VoltSampleAndRealValOutTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升压值 的本地化字符串。
        /// </summary>
        public static string VoltSampleValue {
            get {
                return ResourceManager.GetString("VoltSampleValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设定值 的本地化字符串。
        /// </summary>
        public static string VoltSet {
            get {
                return ResourceManager.GetString("VoltSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压设定值 的本地化字符串。
        /// </summary>
        public static string VoltSetValue {
            get {
                return ResourceManager.GetString("VoltSetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压信号： 的本地化字符串。
        /// </summary>
        public static string VoltSignal {
            get {
                return ResourceManager.GetString("VoltSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 斜率： 的本地化字符串。
        /// </summary>
        public static string VoltSlope {
            get {
                return ResourceManager.GetString("VoltSlope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 第{0}步电压step不存在 的本地化字符串。
        /// </summary>
        public static string VoltStepIsNull {
            get {
                return ResourceManager.GetString("VoltStepIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产生 VOLTT_OVER_AC，测试结果无效 的本地化字符串。
        /// </summary>
        public static string VOLTT_OVER_AC {
            get {
                return ResourceManager.GetString("VOLTT_OVER_AC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压测试 的本地化字符串。
        /// </summary>
        public static string VoltTest {
            get {
                return ResourceManager.GetString("VoltTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压测试值范围错误 的本地化字符串。
        /// </summary>
        public static string voltTestPrecision {
            get {
                return ResourceManager.GetString("voltTestPrecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测试范围 的本地化字符串。
        /// </summary>
        public static string voltTestRange {
            get {
                return ResourceManager.GetString("voltTestRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压类型 的本地化字符串。
        /// </summary>
        public static string VoltType {
            get {
                return ResourceManager.GetString("VoltType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压上限值需大于电压下限值 的本地化字符串。
        /// </summary>
        public static string VoltUpperLargeThanLower {
            get {
                return ResourceManager.GetString("VoltUpperLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string voltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("voltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 值 的本地化字符串。
        /// </summary>
        public static string voltValue {
            get {
                return ResourceManager.GetString("voltValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 值 的本地化字符串。
        /// </summary>
        public static string VoltValue4 {
            get {
                return ResourceManager.GetString("VoltValue4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压值（放电口）： 的本地化字符串。
        /// </summary>
        public static string voltValuee {
            get {
                return ResourceManager.GetString("voltValuee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压值超出上下限值 的本地化字符串。
        /// </summary>
        public static string VoltValueOverLimitValue {
            get {
                return ResourceManager.GetString("VoltValueOverLimitValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压值信号名称 的本地化字符串。
        /// </summary>
        public static string voltValueSignalName {
            get {
                return ResourceManager.GetString("voltValueSignalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压变化量： 的本地化字符串。
        /// </summary>
        public static string voltVariation {
            get {
                return ResourceManager.GetString("voltVariation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波纹 的本地化字符串。
        /// </summary>
        public static string VoltWave {
            get {
                return ResourceManager.GetString("VoltWave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压接线误差： 的本地化字符串。
        /// </summary>
        public static string VoltWiringPrt {
            get {
                return ResourceManager.GetString("VoltWiringPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待 的本地化字符串。
        /// </summary>
        public static string wait {
            get {
                return ResourceManager.GetString("wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等状态49 的本地化字符串。
        /// </summary>
        public static string Wait50MsForTheToolingRelayToSwitch {
            get {
                return ResourceManager.GetString("Wait50MsForTheToolingRelayToSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 状态没回到待机状态就发送开舱指令 的本地化字符串。
        /// </summary>
        public static string WaitBedReady {
            get {
                return ResourceManager.GetString("WaitBedReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等给校准源表供电开启 的本地化字符串。
        /// </summary>
        public static string waitCaliPowOn {
            get {
                return ResourceManager.GetString("waitCaliPowOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待延时时间： 的本地化字符串。
        /// </summary>
        public static string waitDelayTime {
            get {
                return ResourceManager.GetString("waitDelayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待延时时间不能为空。 的本地化字符串。
        /// </summary>
        public static string waitDelayTimeCanNotEmpty {
            get {
                return ResourceManager.GetString("waitDelayTimeCanNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电源复位动作超时。 的本地化字符串。
        /// </summary>
        public static string waitDevReset30s {
            get {
                return ResourceManager.GetString("waitDevReset30s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ，等待导出。 的本地化字符串。
        /// </summary>
        public static string waitExport {
            get {
                return ResourceManager.GetString("waitExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等流量稳定： 的本地化字符串。
        /// </summary>
        public static string WaitFlowRate {
            get {
                return ResourceManager.GetString("WaitFlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 排气完成，等压力回0的时间 的本地化字符串。
        /// </summary>
        public static string WaitForPressureDesc {
            get {
                return ResourceManager.GetString("WaitForPressureDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 健热电阻等待上位机计算结果返回超时 的本地化字符串。
        /// </summary>
        public static string WaitForUp {
            get {
                return ResourceManager.GetString("WaitForUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在等待 的本地化字符串。
        /// </summary>
        public static string waiting {
            get {
                return ResourceManager.GetString("waiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待物料 的本地化字符串。
        /// </summary>
        public static string WaitingMaterial {
            get {
                return ResourceManager.GetString("WaitingMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待启动时获取的条码与本地数据库绑定的条码不一致。 的本地化字符串。
        /// </summary>
        public static string waitingStartObtainedBarcode {
            get {
                return ResourceManager.GetString("waitingStartObtainedBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待测试后 的本地化字符串。
        /// </summary>
        public static string waitingTimeAfter {
            get {
                return ResourceManager.GetString("waitingTimeAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待，交流内阻
        ///仪器与温补软件交互中 的本地化字符串。
        /// </summary>
        public static string WaitInter {
            get {
                return ResourceManager.GetString("WaitInter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 定位缸控制 的本地化字符串。
        /// </summary>
        public static string WaitLocationControl {
            get {
                return ResourceManager.GetString("WaitLocationControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待定位缸动超时。 的本地化字符串。
        /// </summary>
        public static string WaitLocCtlTimeOut {
            get {
                return ResourceManager.GetString("WaitLocCtlTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待等待负压校准仪校准完成超时 的本地化字符串。
        /// </summary>
        public static string WaitNegPreCalib {
            get {
                return ResourceManager.GetString("WaitNegPreCalib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待物品！！ 的本地化字符串。
        /// </summary>
        public static string WaitPlacingGoods {
            get {
                return ResourceManager.GetString("WaitPlacingGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待变频器压紧气缸 的本地化字符串。
        /// </summary>
        public static string WaitPressClose {
            get {
                return ResourceManager.GetString("WaitPressClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 状态等待变频器充放残留超时 的本地化字符串。
        /// </summary>
        public static string WaitPressDescTimeOut {
            get {
                return ResourceManager.GetString("WaitPressDescTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入的通道“{”0“}。{1}的值不能为负数”。 的本地化字符串。
        /// </summary>
        public static string waitRecChlInfo {
            get {
                return ResourceManager.GetString("waitRecChlInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}到{1}通道正在重启 的本地化字符串。
        /// </summary>
        public static string waitRestartGarvimex {
            get {
                return ResourceManager.GetString("waitRestartGarvimex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 第{0}个到{1}通道正在重启，请于{2}秒后使用 的本地化字符串。
        /// </summary>
        public static string waitRestartGarvimexSecond {
            get {
                return ResourceManager.GetString("waitRestartGarvimexSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等候扫码！ 的本地化字符串。
        /// </summary>
        public static string WaitScanCodeReq {
            get {
                return ResourceManager.GetString("WaitScanCodeReq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待Wcf服务启动... 的本地化字符串。
        /// </summary>
        public static string WaitServerStart {
            get {
                return ResourceManager.GetString("WaitServerStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待启动 的本地化字符串。
        /// </summary>
        public static string WaitStart {
            get {
                return ResourceManager.GetString("WaitStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在获取到测试条码启动之前没有进行扫码测试，因此本次数据不符合规范，请关机检查扫码枪状态！ 的本地化字符串。
        /// </summary>
        public static string waitStartBarcode {
            get {
                return ResourceManager.GetString("waitStartBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待启动时扫码功能不正常，请重启软件再试 的本地化字符串。
        /// </summary>
        public static string waitStartCanotScan {
            get {
                return ResourceManager.GetString("waitStartCanotScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待启动出错信息： 的本地化字符串。
        /// </summary>
        public static string waitStartErr {
            get {
                return ResourceManager.GetString("waitStartErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待状态 的本地化字符串。
        /// </summary>
        public static string waitState {
            get {
                return ResourceManager.GetString("waitState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待服务器保存到
        ///FLASH
        ///超时。 的本地化字符串。
        /// </summary>
        public static string waitSvrSaveFlash {
            get {
                return ResourceManager.GetString("waitSvrSaveFlash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 wait接受超时，等待时间： 的本地化字符串。
        /// </summary>
        public static string waitTimeOut {
            get {
                return ResourceManager.GetString("waitTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待超时，无判定结果 的本地化字符串。
        /// </summary>
        public static string waitTimeoutNoResult {
            get {
                return ResourceManager.GetString("waitTimeoutNoResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待超时 的本地化字符串。
        /// </summary>
        public static string waitTimeOutt {
            get {
                return ResourceManager.GetString("waitTimeOutt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待测试工装充电5分钟满电 的本地化字符串。
        /// </summary>
        public static string waitToolCharge5min {
            get {
                return ResourceManager.GetString("waitToolCharge5min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待测试工装充电5分钟再次满电 的本地化字符串。
        /// </summary>
        public static string waitToolCharge5minAgain {
            get {
                return ResourceManager.GetString("waitToolCharge5minAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待测试工装上电超时。 的本地化字符串。
        /// </summary>
        public static string waitToolTimeOut {
            get {
                return ResourceManager.GetString("waitToolTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 等待压紧机构缸打开到位，超时退出交流阻抗测试。 的本地化字符串。
        /// </summary>
        public static string waitUpDF {
            get {
                return ResourceManager.GetString("waitUpDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 警告 的本地化字符串。
        /// </summary>
        public static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 警告信息代号 的本地化字符串。
        /// </summary>
        public static string warningCode {
            get {
                return ResourceManager.GetString("warningCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 中间数据缓冲库发生错误，请核对相关内容。\n错误信息： 的本地化字符串。
        /// </summary>
        public static string Warningdatabase {
            get {
                return ResourceManager.GetString("Warningdatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 中间数据库接口发生错误，请核对实体类内容与接口描述内容。\n错误接口： 的本地化字符串。
        /// </summary>
        public static string Warninginterface {
            get {
                return ResourceManager.GetString("Warninginterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 kafka发送数据报错如下： 的本地化字符串。
        /// </summary>
        public static string WarningKafka {
            get {
                return ResourceManager.GetString("WarningKafka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 警告！离线点{0} 的本地化字符串。
        /// </summary>
        public static string warningOfflineDev {
            get {
                return ResourceManager.GetString("warningOfflineDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 水冷关闭 的本地化字符串。
        /// </summary>
        public static string WaterClose {
            get {
                return ResourceManager.GetString("WaterClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 水冷流量显示 的本地化字符串。
        /// </summary>
        public static string WaterCoolerFlow {
            get {
                return ResourceManager.GetString("WaterCoolerFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 转换器参数： 的本地化字符串。
        /// </summary>
        public static string WaterCoolerParam {
            get {
                return ResourceManager.GetString("WaterCoolerParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 水冷温度显示 的本地化字符串。
        /// </summary>
        public static string WaterCoolerTemp {
            get {
                return ResourceManager.GetString("WaterCoolerTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 水冷能力 的本地化字符串。
        /// </summary>
        public static string waterIndex {
            get {
                return ResourceManager.GetString("waterIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 微水列表 的本地化字符串。
        /// </summary>
        public static string waterList {
            get {
                return ResourceManager.GetString("waterList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 水冷关闭 的本地化字符串。
        /// </summary>
        public static string WaterMap {
            get {
                return ResourceManager.GetString("WaterMap", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 水冷开启 的本地化字符串。
        /// </summary>
        public static string WaterOpen {
            get {
                return ResourceManager.GetString("WaterOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 参数： 的本地化字符串。
        /// </summary>
        public static string WaterParam {
            get {
                return ResourceManager.GetString("WaterParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波纹 H 的本地化字符串。
        /// </summary>
        public static string WaveH {
            get {
                return ResourceManager.GetString("WaveH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波纹 L 的本地化字符串。
        /// </summary>
        public static string WaveL {
            get {
                return ResourceManager.GetString("WaveL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波纹值： 的本地化字符串。
        /// </summary>
        public static string WaveValue {
            get {
                return ResourceManager.GetString("WaveValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 所选的WCF数据解析没有被实现 的本地化字符串。
        /// </summary>
        public static string WCFAnalyticThrowSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("WCFAnalyticThrowSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 所选的条码数据没有被实现。 的本地化字符串。
        /// </summary>
        public static string WcfBarcodeSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("WcfBarcodeSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf接受条码成功。 的本地化字符串。
        /// </summary>
        public static string wcfBarcodeSuccess {
            get {
                return ResourceManager.GetString("wcfBarcodeSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 所选的Wcf状态数据没有被实现。 的本地化字符串。
        /// </summary>
        public static string WCFChlStatusSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("WCFChlStatusSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}位于{1}，非软件所在目录，请复制文件到软件目录再启动 的本地化字符串。
        /// </summary>
        public static string WCFConfigCheck {
            get {
                return ResourceManager.GetString("WCFConfigCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 WCF接受打印请求错误： 的本地化字符串。
        /// </summary>
        public static string WCFPrintThrowMsg {
            get {
                return ResourceManager.GetString("WCFPrintThrowMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务启动失败。 的本地化字符串。
        /// </summary>
        public static string WcfServiceStartFailure {
            get {
                return ResourceManager.GetString("WcfServiceStartFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf主服务启动成功 的本地化字符串。
        /// </summary>
        public static string WcfServiceStartSuccess {
            get {
                return ResourceManager.GetString("WcfServiceStartSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模拟条码 的本地化字符串。
        /// </summary>
        public static string wcfSimulationBarcode {
            get {
                return ResourceManager.GetString("wcfSimulationBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 所选的步骤接受数据没有被实现。 的本地化字符串。
        /// </summary>
        public static string WcfStepSelectedTypeNotImplement {
            get {
                return ResourceManager.GetString("WcfStepSelectedTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 停止Wcf主服务。 的本地化字符串。
        /// </summary>
        public static string WcfStopService {
            get {
                return ResourceManager.GetString("WcfStopService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务关闭失败。 的本地化字符串。
        /// </summary>
        public static string WcfStopServiceFailure {
            get {
                return ResourceManager.GetString("WcfStopServiceFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务得到数据参数不正确 的本地化字符串。
        /// </summary>
        public static string WcfThrowParamFailure {
            get {
                return ResourceManager.GetString("WcfThrowParamFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型： 的本地化字符串。
        /// </summary>
        public static string wcfType {
            get {
                return ResourceManager.GetString("wcfType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务启动失败不能进入软件程序，请以管理员身份运行！ 的本地化字符串。
        /// </summary>
        public static string wcfWndErrTip1 {
            get {
                return ResourceManager.GetString("wcfWndErrTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 你可以编辑 Common.dll.config 中 waitStartTimeOut 以确定等待试验启动的时间。 的本地化字符串。
        /// </summary>
        public static string wcfWndErrTip2 {
            get {
                return ResourceManager.GetString("wcfWndErrTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务启动成功 的本地化字符串。
        /// </summary>
        public static string wcfWndTip1 {
            get {
                return ResourceManager.GetString("wcfWndTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 你可以编辑 Common.dll.config 中 waitStartTimeOut 以确定等待试验启动的时间。 的本地化字符串。
        /// </summary>
        public static string wcfWndTip2 {
            get {
                return ResourceManager.GetString("wcfWndTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务启动失败，以再次尝试通过 的本地化字符串。
        /// </summary>
        public static string wcfWndTip3 {
            get {
                return ResourceManager.GetString("wcfWndTip3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务启动失败，不能进入软件程序。 的本地化字符串。
        /// </summary>
        public static string wcfWndTip4 {
            get {
                return ResourceManager.GetString("wcfWndTip4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务已启动，请重新打开本软件 的本地化字符串。
        /// </summary>
        public static string wcfWndTip5 {
            get {
                return ResourceManager.GetString("wcfWndTip5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Wcf服务已启动，请重新打开本软件 的本地化字符串。
        /// </summary>
        public static string wcfWndTip6 {
            get {
                return ResourceManager.GetString("wcfWndTip6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 危险水平降 的本地化字符串。
        /// </summary>
        public static string WCLSD {
            get {
                return ResourceManager.GetString("WCLSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 后台服务器IP： 的本地化字符串。
        /// </summary>
        public static string wcsServerAddr {
            get {
                return ResourceManager.GetString("wcsServerAddr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统配置 的本地化字符串。
        /// </summary>
        public static string wcsSetting {
            get {
                return ResourceManager.GetString("wcsSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务端类型 的本地化字符串。
        /// </summary>
        public static string WebServerType {
            get {
                return ResourceManager.GetString("WebServerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测中 的本地化字符串。
        /// </summary>
        public static string Webservicecheck {
            get {
                return ResourceManager.GetString("Webservicecheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测完毕 的本地化字符串。
        /// </summary>
        public static string Webservicecomplete {
            get {
                return ResourceManager.GetString("Webservicecomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 我们没有得到结果，请处理一个直接的结果是默认返回 的本地化字符串。
        /// </summary>
        public static string WeDidNotGetTheResultsProcessADirectResultOfTheDefaultReturn {
            get {
                return ResourceManager.GetString("WeDidNotGetTheResultsProcessADirectResultOfTheDefaultReturn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 星期三 的本地化字符串。
        /// </summary>
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 周 的本地化字符串。
        /// </summary>
        public static string week {
            get {
                return ResourceManager.GetString("week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 告别周 的本地化字符串。
        /// </summary>
        public static string weeksFarewell {
            get {
                return ResourceManager.GetString("weeksFarewell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 称重： 的本地化字符串。
        /// </summary>
        public static string weight {
            get {
                return ResourceManager.GetString("weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作台列名为空 的本地化字符串。
        /// </summary>
        public static string WhColException {
            get {
                return ResourceManager.GetString("WhColException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当全层通道都打印之后才运行 的本地化字符串。
        /// </summary>
        public static string whenAllFloorChlPrt {
            get {
                return ResourceManager.GetString("whenAllFloorChlPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当允许开舱后运行 的本地化字符串。
        /// </summary>
        public static string whenAllowOpenBed {
            get {
                return ResourceManager.GetString("whenAllowOpenBed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当上一步骤执行之后才进行 的本地化字符串。
        /// </summary>
        public static string whenContinue {
            get {
                return ResourceManager.GetString("whenContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当步骤开始的时候运行 的本地化字符串。
        /// </summary>
        public static string whenStart {
            get {
                return ResourceManager.GetString("whenStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当步骤运行结束之后运行 的本地化字符串。
        /// </summary>
        public static string WhenStop {
            get {
                return ResourceManager.GetString("WhenStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在 的本地化字符串。
        /// </summary>
        public static string @where {
            get {
                return ResourceManager.GetString("where", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否备份服务端的数据？ 的本地化字符串。
        /// </summary>
        public static string WhetherBackupDataServers {
            get {
                return ResourceManager.GetString("WhetherBackupDataServers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否取消导出? 的本地化字符串。
        /// </summary>
        public static string whetherCancelExport {
            get {
                return ResourceManager.GetString("whetherCancelExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否清除所有 的本地化字符串。
        /// </summary>
        public static string WhetherClearAll {
            get {
                return ResourceManager.GetString("WhetherClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否移除临时文件 的本地化字符串。
        /// </summary>
        public static string whethercovertem {
            get {
                return ResourceManager.GetString("whethercovertem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定删除吗？ 的本地化字符串。
        /// </summary>
        public static string whetherdelete {
            get {
                return ResourceManager.GetString("whetherdelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Idle,
        ///仪器与温补软件交互中 的本地化字符串。
        /// </summary>
        public static string WhetherIdle {
            get {
                return ResourceManager.GetString("WhetherIdle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MES系统是否作为客户端 的本地化字符串。
        /// </summary>
        public static string WhetherMesIsTheClient {
            get {
                return ResourceManager.GetString("WhetherMesIsTheClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否开启扩展测试功能？ 的本地化字符串。
        /// </summary>
        public static string whetherOpenSubstandardConfig {
            get {
                return ResourceManager.GetString("whetherOpenSubstandardConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否需要保存当前主窗口可视步骤到VRSM_TEST_MODULE_GROUP_STEP
        ///数据表中，其他数据表数据将会被清除 的本地化字符串。
        /// </summary>
        public static string WhetherSaveStep {
            get {
                return ResourceManager.GetString("WhetherSaveStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否将失败的优先排序？ 的本地化字符串。
        /// </summary>
        public static string whetherSort {
            get {
                return ResourceManager.GetString("whetherSort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否需要将系统的放大步骤的容量设定为标称容量？ 的本地化字符串。
        /// </summary>
        public static string WhetherTheMagnificationStepUsesTheNominalSpecificCapacity {
            get {
                return ResourceManager.GetString("WhetherTheMagnificationStepUsesTheNominalSpecificCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否已更换过专用工装 的本地化字符串。
        /// </summary>
        public static string WhetherTheSpecialToolingHasBeenReplaced {
            get {
                return ResourceManager.GetString("WhetherTheSpecialToolingHasBeenReplaced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否要导出辅助通道数据？ 的本地化字符串。
        /// </summary>
        public static string WhetherToExportAuxiliaryChannelData {
            get {
                return ResourceManager.GetString("WhetherToExportAuxiliaryChannelData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否以安装Office EXCEL的方式导出数据？ 的本地化字符串。
        /// </summary>
        public static string WhetherToExportDataInTheWayOfInstalledOfficeExcel {
            get {
                return ResourceManager.GetString("WhetherToExportDataInTheWayOfInstalledOfficeExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否需要合并主辅数据 的本地化字符串。
        /// </summary>
        public static string WhetherToMergePrimaryAndSecondaryData {
            get {
                return ResourceManager.GetString("WhetherToMergePrimaryAndSecondaryData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否保存自动放大的文件名为自定义文件名？ 的本地化字符串。
        /// </summary>
        public static string WhetherToSaveCustomWELTARENFileAsFileName {
            get {
                return ResourceManager.GetString("WhetherToSaveCustomWELTARENFileAsFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否只搜索指定IP的机台？ 的本地化字符串。
        /// </summary>
        public static string WhetherToSearchOnlyTheSpecifiedIP {
            get {
                return ResourceManager.GetString("WhetherToSearchOnlyTheSpecifiedIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否要开始上传数据至TDMS？ 的本地化字符串。
        /// </summary>
        public static string WhetherToStartUploadingDataToTDMS {
            get {
                return ResourceManager.GetString("WhetherToStartUploadingDataToTDMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否使用btsdaex.exe查看数据？ 的本地化字符串。
        /// </summary>
        public static string WhetherToUseBtsdaexToViewData {
            get {
                return ResourceManager.GetString("WhetherToUseBtsdaexToViewData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否上传 的本地化字符串。
        /// </summary>
        public static string whetherUpload {
            get {
                return ResourceManager.GetString("whetherUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 废弃与否 的本地化字符串。
        /// </summary>
        public static string whetherUsing {
            get {
                return ResourceManager.GetString("whetherUsing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 整层高级拒收 的本地化字符串。
        /// </summary>
        public static string WholeAdvancedPrt {
            get {
                return ResourceManager.GetString("WholeAdvancedPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层辅通道温度最大值需要大于等于设置的上限温度 的本地化字符串。
        /// </summary>
        public static string WholeAuxTempHTip {
            get {
                return ResourceManager.GetString("WholeAuxTempHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层辅通道温度最大值小于等于设置的下限温度。 的本地化字符串。
        /// </summary>
        public static string WholeAuxTempLTip {
            get {
                return ResourceManager.GetString("WholeAuxTempLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本层辅温度上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string wholeAuxTempUpperMustLargeThanLess {
            get {
                return ResourceManager.GetString("wholeAuxTempUpperMustLargeThanLess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层辅通道电压最大值需要大于等于设置的上限 的本地化字符串。
        /// </summary>
        public static string WholeAuxVoltHTip {
            get {
                return ResourceManager.GetString("WholeAuxVoltHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层辅通道电压最大值小于等于设置的下限。 的本地化字符串。
        /// </summary>
        public static string WholeAuxVoltLTip {
            get {
                return ResourceManager.GetString("WholeAuxVoltLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本层辅电压上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string wholeAuxVoltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("wholeAuxVoltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本层容量上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string wholeCapUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("wholeCapUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层测试通道 的本地化字符串。
        /// </summary>
        public static string wholeCnd {
            get {
                return ResourceManager.GetString("wholeCnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层电流最大值需要大于等于设置的上限 的本地化字符串。
        /// </summary>
        public static string WholeCurrHTip {
            get {
                return ResourceManager.GetString("WholeCurrHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层电流最大值小于等于设置的下限。 的本地化字符串。
        /// </summary>
        public static string WholeCurrLTip {
            get {
                return ResourceManager.GetString("WholeCurrLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本层电流上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string wholeCurrUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("wholeCurrUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当设置的全部等待时间大于0的时候才比较 的本地化字符串。
        /// </summary>
        public static string WholeDelayTimeTip {
            get {
                return ResourceManager.GetString("WholeDelayTimeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本层电源电压上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string wholePowerVoltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("wholePowerVoltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 整层拒收 的本地化字符串。
        /// </summary>
        public static string wholePrt {
            get {
                return ResourceManager.GetString("wholePrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 如果进行的是整层拒收或者整层高级拒收，那么需在打印之后运行 的本地化字符串。
        /// </summary>
        public static string WholeRecordWhenPrtTip {
            get {
                return ResourceManager.GetString("WholeRecordWhenPrtTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 如果进行的是整层停止和拒收(后走)或者整层停止和拒收(立即走)，那么需在停止之后运行 的本地化字符串。
        /// </summary>
        public static string WholeRecordWhenStopTip {
            get {
                return ResourceManager.GetString("WholeRecordWhenStopTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 整层停止和拒收 的本地化字符串。
        /// </summary>
        public static string wholeStopAndPrt {
            get {
                return ResourceManager.GetString("wholeStopAndPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 整层停止和拒收之后的判定结果为拒收，却没有启动相关拒收步骤则返回错误 的本地化字符串。
        /// </summary>
        public static string wholeStopAndPrtTip {
            get {
                return ResourceManager.GetString("wholeStopAndPrtTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层电压最大值需要大于等于设置的上限 的本地化字符串。
        /// </summary>
        public static string WholeVoltHTip {
            get {
                return ResourceManager.GetString("WholeVoltHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 这一层电压最大值小于等于设置的下限。 的本地化字符串。
        /// </summary>
        public static string WholeVoltLTip {
            get {
                return ResourceManager.GetString("WholeVoltLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本层电压上限值需要大于下限值 的本地化字符串。
        /// </summary>
        public static string wholeVoltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("wholeVoltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 深色 的本地化字符串。
        /// </summary>
        public static string WinDark {
            get {
                return ResourceManager.GetString("WinDark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绕线离线 的本地化字符串。
        /// </summary>
        public static string WindingLOT {
            get {
                return ResourceManager.GetString("WindingLOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 视窗 的本地化字符串。
        /// </summary>
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 浅色 的本地化字符串。
        /// </summary>
        public static string WinLight {
            get {
                return ResourceManager.GetString("WinLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出电流误差： 的本地化字符串。
        /// </summary>
        public static string WireSeqCurrJudgePerc {
            get {
                return ResourceManager.GetString("WireSeqCurrJudgePerc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据： 的本地化字符串。
        /// </summary>
        public static string WireSeqData {
            get {
                return ResourceManager.GetString("WireSeqData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 获取的数据有误 的本地化字符串。
        /// </summary>
        public static string WireSeqDataNotFound {
            get {
                return ResourceManager.GetString("WireSeqDataNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 整机误差： 的本地化字符串。
        /// </summary>
        public static string WireSeqOutPutCurrPerc {
            get {
                return ResourceManager.GetString("WireSeqOutPutCurrPerc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保护电压上限： 的本地化字符串。
        /// </summary>
        public static string WireSeqProtVoltMax {
            get {
                return ResourceManager.GetString("WireSeqProtVoltMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保护电压下限： 的本地化字符串。
        /// </summary>
        public static string WireSeqProtVoltMin {
            get {
                return ResourceManager.GetString("WireSeqProtVoltMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 顺序： 的本地化字符串。
        /// </summary>
        public static string WireSeqTest {
            get {
                return ResourceManager.GetString("WireSeqTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接线错误，电流顺序有异，检查试验台或电池！！设定顺序为： 的本地化字符串。
        /// </summary>
        public static string WireSeqTextError {
            get {
                return ResourceManager.GetString("WireSeqTextError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 接代理模块 的本地化字符串。
        /// </summary>
        public static string WithACALModule {
            get {
                return ResourceManager.GetString("WithACALModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 一个月内 的本地化字符串。
        /// </summary>
        public static string withinAmonth {
            get {
                return ResourceManager.GetString("withinAmonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 一周内： 的本地化字符串。
        /// </summary>
        public static string withinAweek {
            get {
                return ResourceManager.GetString("withinAweek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 测量信号组比较： 的本地化字符串。
        /// </summary>
        public static string withingGroupCompare {
            get {
                return ResourceManager.GetString("withingGroupCompare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在范围内 的本地化字符串。
        /// </summary>
        public static string WithinScope {
            get {
                return ResourceManager.GetString("WithinScope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作 的本地化字符串。
        /// </summary>
        public static string Work {
            get {
                return ResourceManager.GetString("Work", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作次数： 的本地化字符串。
        /// </summary>
        public static string workCountVal {
            get {
                return ResourceManager.GetString("workCountVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作周期 的本地化字符串。
        /// </summary>
        public static string WorkCycle {
            get {
                return ResourceManager.GetString("WorkCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作量 的本地化字符串。
        /// </summary>
        public static string WorkDone {
            get {
                return ResourceManager.GetString("WorkDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 配置文件内容出错： 的本地化字符串。
        /// </summary>
        public static string workFileContentError {
            get {
                return ResourceManager.GetString("workFileContentError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作对象 的本地化字符串。
        /// </summary>
        public static string workID {
            get {
                return ResourceManager.GetString("workID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作状态 的本地化字符串。
        /// </summary>
        public static string working {
            get {
                return ResourceManager.GetString("working", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工序段 的本地化字符串。
        /// </summary>
        public static string WORKSHOPSECTION {
            get {
                return ResourceManager.GetString("WORKSHOPSECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工位号： 的本地化字符串。
        /// </summary>
        public static string workstationNum {
            get {
                return ResourceManager.GetString("workstationNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作状态： 的本地化字符串。
        /// </summary>
        public static string workStatus {
            get {
                return ResourceManager.GetString("workStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作状态 的本地化字符串。
        /// </summary>
        public static string workStatuss {
            get {
                return ResourceManager.GetString("workStatuss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工步柱状图字色 的本地化字符串。
        /// </summary>
        public static string WorkStepFontColor {
            get {
                return ResourceManager.GetString("WorkStepFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升压工作功能请确认： 的本地化字符串。
        /// </summary>
        public static string WorkSupplyTip1 {
            get {
                return ResourceManager.GetString("WorkSupplyTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 1.已经处于待机状态。
        ///2.已经处于工作状态。 的本地化字符串。
        /// </summary>
        public static string WorkSupplyTip2 {
            get {
                return ResourceManager.GetString("WorkSupplyTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工单： 的本地化字符串。
        /// </summary>
        public static string workTicket {
            get {
                return ResourceManager.GetString("workTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作类型 的本地化字符串。
        /// </summary>
        public static string WorkType {
            get {
                return ResourceManager.GetString("WorkType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能清除预约暂停的标志 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotClearFlag {
            get {
                return ResourceManager.GetString("workTypeCanNotClearFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前机台状态不能进行继续操作 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotContinue {
            get {
                return ResourceManager.GetString("workTypeCanNotContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能跳过 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotJump {
            get {
                return ResourceManager.GetString("workTypeCanNotJump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能亮灯。 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotLight {
            get {
                return ResourceManager.GetString("workTypeCanNotLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能移动 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotMove {
            get {
                return ResourceManager.GetString("workTypeCanNotMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能进行预约暂停的操作 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotReservePause {
            get {
                return ResourceManager.GetString("workTypeCanNotReservePause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能进行复位操作 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotReset {
            get {
                return ResourceManager.GetString("workTypeCanNotReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前机台处于暂停的过程中无法复位告警 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotResetAlarm {
            get {
                return ResourceManager.GetString("workTypeCanNotResetAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前机台状态不能进行开始操作 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotStart {
            get {
                return ResourceManager.GetString("workTypeCanNotStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能进行停止操作 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotStop {
            get {
                return ResourceManager.GetString("workTypeCanNotStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前状态不能熄灯。 的本地化字符串。
        /// </summary>
        public static string workTypeCanNotUnLight {
            get {
                return ResourceManager.GetString("workTypeCanNotUnLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工作类型不允许启动 的本地化字符串。
        /// </summary>
        public static string workTypeConfigCanNotStart {
            get {
                return ResourceManager.GetString("workTypeConfigCanNotStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写 的本地化字符串。
        /// </summary>
        public static string Write {
            get {
                return ResourceManager.GetString("Write", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写内容 的本地化字符串。
        /// </summary>
        public static string WriteContent {
            get {
                return ResourceManager.GetString("WriteContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写不良品清单报错 的本地化字符串。
        /// </summary>
        public static string WriteDefectiveListException {
            get {
                return ResourceManager.GetString("WriteDefectiveListException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写不良品清单路径 的本地化字符串。
        /// </summary>
        public static string WriteDefectiveListPath {
            get {
                return ResourceManager.GetString("WriteDefectiveListPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写入错误 的本地化字符串。
        /// </summary>
        public static string WriteErr {
            get {
                return ResourceManager.GetString("WriteErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写功能 的本地化字符串。
        /// </summary>
        public static string WriteFun {
            get {
                return ResourceManager.GetString("WriteFun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写功能设定 的本地化字符串。
        /// </summary>
        public static string WriteFunSet {
            get {
                return ResourceManager.GetString("WriteFunSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 写入列表的方式 的本地化字符串。
        /// </summary>
        public static string WriteMethod {
            get {
                return ResourceManager.GetString("WriteMethod", resourceCulture);
            }
        }
    }
}
