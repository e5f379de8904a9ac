namespace Common.Resource {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {
        
        /// <summary>
        ///   查找类似 扫码信息为空，请获取条码 的本地化字符串。
        /// </summary>
        public static string BarCodeInformationIsEmptyObtainTheBarCode {
            get {
                return ResourceManager.GetString("BarCodeInformationIsEmptyObtainTheBarCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码未自动保存 的本地化字符串。
        /// </summary>
        public static string BarcodeIsNotAutomaticallySaved {
            get {
                return ResourceManager.GetString("BarcodeIsNotAutomaticallySaved", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 条码合法 的本地化字符串。
        /// </summary>
        public static string BarcodeLegal {
            get {
                return ResourceManager.GetString("BarcodeLegal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本机条码长度: 的本地化字符串。
        /// </summary>
        public static string barcodeLength {
            get {
                return ResourceManager.GetString("barcodeLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存失败,本机条码长度设置过长。 的本地化字符串。
        /// </summary>
        public static string barcodeLengthErr {
            get {
                return ResourceManager.GetString("barcodeLengthErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码长度为0，解析出错!检测扫描枪条码模式是否符合需求 的本地化字符串。
        /// </summary>
        public static string barcodeLengthTip {
            get {
                return ResourceManager.GetString("barcodeLengthTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码上载加载失败，请手动扫描 的本地化字符串。
        /// </summary>
        public static string BarcodeLoadingFailed {
            get {
                return ResourceManager.GetString("BarcodeLoadingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 加载失败，展示界面内容错误 的本地化字符串。
        /// </summary>
        public static string BarcodeLoadingFailedContentWrong {
            get {
                return ResourceManager.GetString("BarcodeLoadingFailedContentWrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码管理 的本地化字符串。
        /// </summary>
        public static string barcodeManager {
            get {
                return ResourceManager.GetString("barcodeManager", resourceCulture);
            }
        }
        
        public static string BarCodeMI {
            get {
                return ResourceManager.GetString("BarCodeMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码汇总表 的本地化字符串。
        /// </summary>
        public static string barcodeNameExport {
            get {
                return ResourceManager.GetString("barcodeNameExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码第二段拆开的4,命名为12_2 的本地化字符串。
        /// </summary>
        public static string barcodeNoSplit4No12_2 {
            get {
                return ResourceManager.GetString("barcodeNoSplit4No12_2", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 条码过站未拆分的5,BMS服务器组合条码的方式是5,都不能过站统计,所以过站一次,过站总数要加1,不能加2 的本地化字符串。
        /// </summary>
        public static string barcodeNoSplit5 {
            get {
                return ResourceManager.GetString("barcodeNoSplit5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码不能为空 的本地化字符串。
        /// </summary>
        public static string barcodenull {
            get {
                return ResourceManager.GetString("barcodenull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码号前面没有启用防呆检测位数 的本地化字符串。
        /// </summary>
        public static string BarCodeNumberToEnableDetectionFoolproof {
            get {
                return ResourceManager.GetString("BarCodeNumberToEnableDetectionFoolproof", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码重复 的本地化字符串。
        /// </summary>
        public static string barcodeRepeat {
            get {
                return ResourceManager.GetString("barcodeRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码与前面扫出来的条码重复 的本地化字符串。
        /// </summary>
        public static string barcodeRepeatFront {
            get {
                return ResourceManager.GetString("barcodeRepeatFront", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码根目录: 的本地化字符串。
        /// </summary>
        public static string BarcodeRootDir {
            get {
                return ResourceManager.GetString("BarcodeRootDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}已连接 的本地化字符串。
        /// </summary>
        public static string BarcodeScannerConnect {
            get {
                return ResourceManager.GetString("BarcodeScannerConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码扫描枪连接失败! 的本地化字符串。
        /// </summary>
        public static string BarcodeScannerConnectFailed {
            get {
                return ResourceManager.GetString("BarcodeScannerConnectFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0}已断开 的本地化字符串。
        /// </summary>
        public static string BarcodeScannerDisConnect {
            get {
                return ResourceManager.GetString("BarcodeScannerDisConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码统计 的本地化字符串。
        /// </summary>
        public static string barcodeStatistics {
            get {
                return ResourceManager.GetString("barcodeStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码温度报警 的本地化字符串。
        /// </summary>
        public static string BarCodesTempAlarm {
            get {
                return ResourceManager.GetString("BarCodesTempAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扫描以下电池预温 的本地化字符串。
        /// </summary>
        public static string BarCodeSuperPresetTemp {
            get {
                return ResourceManager.GetString("BarCodeSuperPresetTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扫描以下条码温度超过上下限 的本地化字符串。
        /// </summary>
        public static string BarCodeTempAlarm {
            get {
                return ResourceManager.GetString("BarCodeTempAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码校验 的本地化字符串。
        /// </summary>
        public static string barcodeVerification {
            get {
                return ResourceManager.GetString("barcodeVerification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请将电池桥接板条码写入bartoolPack.in.bdbf中BIS字段 的本地化字符串。
        /// </summary>
        public static string BarFromBISNotEmpty {
            get {
                return ResourceManager.GetString("BarFromBISNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码未生成,检测存储设定 的本地化字符串。
        /// </summary>
        public static string BarNOAir {
            get {
                return ResourceManager.GetString("BarNOAir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码来源 的本地化字符串。
        /// </summary>
        public static string BarSource {
            get {
                return ResourceManager.GetString("BarSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工步没有目录! 的本地化字符串。
        /// </summary>
        public static string barStepDirNoPresence {
            get {
                return ResourceManager.GetString("barStepDirNoPresence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该目录下没有工步xml文件! 的本地化字符串。
        /// </summary>
        public static string barStepdirNoxml {
            get {
                return ResourceManager.GetString("barStepdirNoxml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前条码已使用,不可复用 的本地化字符串。
        /// </summary>
        public static string barUsedIsreuse {
            get {
                return ResourceManager.GetString("barUsedIsreuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 底板序列号: 的本地化字符串。
        /// </summary>
        public static string BasebordSerialNum {
            get {
                return ResourceManager.GetString("BasebordSerialNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 基本信息 的本地化字符串。
        /// </summary>
        public static string BaseInfo {
            get {
                return ResourceManager.GetString("BaseInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 基于A 的本地化字符串。
        /// </summary>
        public static string baseOnA {
            get {
                return ResourceManager.GetString("baseOnA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 基于mA 的本地化字符串。
        /// </summary>
        public static string baseOnmA {
            get {
                return ResourceManager.GetString("baseOnmA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 基于μA 的本地化字符串。
        /// </summary>
        public static string baseOnμA {
            get {
                return ResourceManager.GetString("baseOnμA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 底部字 的本地化字符串。
        /// </summary>
        public static string baseText {
            get {
                return ResourceManager.GetString("baseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 温湿度值为空 的本地化字符串。
        /// </summary>
        public static string BasicInforTemperHumidityNoEmpty {
            get {
                return ResourceManager.GetString("BasicInforTemperHumidityNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 基本设置 的本地化字符串。
        /// </summary>
        public static string basicSetting {
            get {
                return ResourceManager.GetString("basicSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 搁架分腔平均值 的本地化字符串。
        /// </summary>
        public static string batAvgTemp {
            get {
                return ResourceManager.GetString("batAvgTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前未找到批次号，请查看电池簿记信息 的本地化字符串。
        /// </summary>
        public static string batchDefault {
            get {
                return ResourceManager.GetString("batchDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前未找到批次号，取得设定默认时间 的本地化字符串。
        /// </summary>
        public static string BatchIsEmptyDefaultTime {
            get {
                return ResourceManager.GetString("BatchIsEmptyDefaultTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 搁架分腔最高点温度 的本地化字符串。
        /// </summary>
        public static string batMaxTemp {
            get {
                return ResourceManager.GetString("batMaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 搁架分腔最低点温度 的本地化字符串。
        /// </summary>
        public static string batMinTemp {
            get {
                return ResourceManager.GetString("batMinTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池开关 的本地化字符串。
        /// </summary>
        public static string Batswitch {
            get {
                return ResourceManager.GetString("Batswitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池充电完成! 的本地化字符串。
        /// </summary>
        public static string battChargCompleted {
            get {
                return ResourceManager.GetString("battChargCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池充电测试 的本地化字符串。
        /// </summary>
        public static string battChargTest {
            get {
                return ResourceManager.GetString("battChargTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总电芯条码没有返回值 的本地化字符串。
        /// </summary>
        public static string BatteriesCodeUploaded {
            get {
                return ResourceManager.GetString("BatteriesCodeUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池包分选码含有非法字符 的本地化字符串。
        /// </summary>
        public static string batteriesInvalidChar {
            get {
                return ResourceManager.GetString("batteriesInvalidChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池包分选码不能少于2位 的本地化字符串。
        /// </summary>
        public static string batteriesNoLess2 {
            get {
                return ResourceManager.GetString("batteriesNoLess2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池包分选码不能为空 的本地化字符串。
        /// </summary>
        public static string batteriesNotEmpty {
            get {
                return ResourceManager.GetString("batteriesNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池条码: 的本地化字符串。
        /// </summary>
        public static string batteryBarcode {
            get {
                return ResourceManager.GetString("batteryBarcode", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 电芯检测 的本地化字符串。
        /// </summary>
        public static string BatteryCellCheck {
            get {
                return ResourceManager.GetString("BatteryCellCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电芯检测地址 的本地化字符串。
        /// </summary>
        public static string BatteryCellCheckAddress {
            get {
                return ResourceManager.GetString("BatteryCellCheckAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电芯检测完毕! 的本地化字符串。
        /// </summary>
        public static string BatteryCellCheckSuccess {
            get {
                return ResourceManager.GetString("BatteryCellCheckSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 支数: 的本地化字符串。
        /// </summary>
        public static string batteryCount {
            get {
                return ResourceManager.GetString("batteryCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池禁用 的本地化字符串。
        /// </summary>
        public static string batteryDisabled {
            get {
                return ResourceManager.GetString("batteryDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池分容 的本地化字符串。
        /// </summary>
        public static string batterydistest {
            get {
                return ResourceManager.GetString("batterydistest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池分容完毕! 的本地化字符串。
        /// </summary>
        public static string batterydistestcomp {
            get {
                return ResourceManager.GetString("batterydistestcomp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池质量 的本地化字符串。
        /// </summary>
        public static string batteryMas {
            get {
                return ResourceManager.GetString("batteryMas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池质量参数 的本地化字符串。
        /// </summary>
        public static string BatteryMassParam {
            get {
                return ResourceManager.GetString("BatteryMassParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池型号名称: 的本地化字符串。
        /// </summary>
        public static string batteryModelName {
            get {
                return ResourceManager.GetString("batteryModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池名称: 的本地化字符串。
        /// </summary>
        public static string BatteryName {
            get {
                return ResourceManager.GetString("BatteryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 检测结果: 的本地化字符串。
        /// </summary>
        public static string batteryResult {
            get {
                return ResourceManager.GetString("batteryResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池序列号: 的本地化字符串。
        /// </summary>
        public static string BatterySerialNumber {
            get {
                return ResourceManager.GetString("BatterySerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池序列号不完整，请再扫描一次 的本地化字符串。
        /// </summary>
        public static string batterySn {
            get {
                return ResourceManager.GetString("batterySn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池排序 的本地化字符串。
        /// </summary>
        public static string batterysorting {
            get {
                return ResourceManager.GetString("batterysorting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池排序完毕! 的本地化字符串。
        /// </summary>
        public static string batterysortingcom {
            get {
                return ResourceManager.GetString("batterysortingcom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池类型 的本地化字符串。
        /// </summary>
        public static string batteryType {
            get {
                return ResourceManager.GetString("batteryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池类型检测! 的本地化字符串。
        /// </summary>
        public static string batteryTypeCheck {
            get {
                return ResourceManager.GetString("batteryTypeCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池类型为空! 的本地化字符串。
        /// </summary>
        public static string BatteryTypeIsNull {
            get {
                return ResourceManager.GetString("BatteryTypeIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池号放大 的本地化字符串。
        /// </summary>
        public static string BatteryZoom {
            get {
                return ResourceManager.GetString("BatteryZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池包. 的本地化字符串。
        /// </summary>
        public static string battPack {
            get {
                return ResourceManager.GetString("battPack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 皮带过渡盘中没有电池，请检查！ 的本地化字符串。
        /// </summary>
        public static string battputtrayEmpty {
            get {
                return ResourceManager.GetString("battputtrayEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扫码工装 的本地化字符串。
        /// </summary>
        public static string battScanCode {
            get {
                return ResourceManager.GetString("battScanCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池类型为空! 的本地化字符串。
        /// </summary>
        public static string batTypeEmpty {
            get {
                return ResourceManager.GetString("batTypeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波特率切换中 的本地化字符串。
        /// </summary>
        public static string BaudChange {
            get {
                return ResourceManager.GetString("BaudChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波特率 的本地化字符串。
        /// </summary>
        public static string BaudRate {
            get {
                return ResourceManager.GetString("BaudRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 波特率切换中 的本地化字符串。
        /// </summary>
        public static string BaudRateChange {
            get {
                return ResourceManager.GetString("BaudRateChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 补偿取值 的本地化字符串。
        /// </summary>
        public static string BCC {
            get {
                return ResourceManager.GetString("BCC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 记录报告 的本地化字符串。
        /// </summary>
        public static string BCOReport {
            get {
                return ResourceManager.GetString("BCOReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工装编码 的本地化字符串。
        /// </summary>
        public static string bdmsBarcode {
            get {
                return ResourceManager.GetString("bdmsBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据库路径: 的本地化字符串。
        /// </summary>
        public static string BeDBF {
            get {
                return ResourceManager.GetString("BeDBF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 夹具未合上,BED无法升压,请人工处理点击继续 的本地化字符串。
        /// </summary>
        public static string bedClosePowerFail {
            get {
                return ResourceManager.GetString("bedClosePowerFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 闭合延时 的本地化字符串。
        /// </summary>
        public static string BedContinueDelayTip {
            get {
                return ResourceManager.GetString("BedContinueDelayTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 稳压检测时间 的本地化字符串。
        /// </summary>
        public static string BedHoldTimeTip {
            get {
                return ResourceManager.GetString("BedHoldTimeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 漏气判定 的本地化字符串。
        /// </summary>
        public static string BedLeakageTip {
            get {
                return ResourceManager.GetString("BedLeakageTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 B平台泄露阀未关闭 的本地化字符串。
        /// </summary>
        public static string bedNotClose {
            get {
                return ResourceManager.GetString("bedNotClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未满足Bed条件 的本地化字符串。
        /// </summary>
        public static string bedNotMeetReq {
            get {
                return ResourceManager.GetString("bedNotMeetReq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BED-BTS未连通 的本地化字符串。
        /// </summary>
        public static string BedNotOpen {
            get {
                return ResourceManager.GetString("BedNotOpen", resourceCulture);
            }
        }
                
        /// <summary>
        ///   查找类似 BED-BTS操作 的本地化字符串。
        /// </summary>
        public static string BedOpera {
            get {
                return ResourceManager.GetString("BedOpera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BED-BTS压力阀未关闭 的本地化字符串。
        /// </summary>
        public static string BedpressClose {
            get {
                return ResourceManager.GetString("BedpressClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bed压力 的本地化字符串。
        /// </summary>
        public static string bedPressure {
            get {
                return ResourceManager.GetString("bedPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 判定延时 的本地化字符串。
        /// </summary>
        public static string BedPrtDelayTip {
            get {
                return ResourceManager.GetString("BedPrtDelayTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        public static string BedReleaseTimeTip {
            get {
                return ResourceManager.GetString("BedReleaseTimeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bed温度 的本地化字符串。
        /// </summary>
        public static string bedTemp {
            get {
                return ResourceManager.GetString("bedTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 负压上限 的本地化字符串。
        /// </summary>
        public static string BedVaccumHTip {
            get {
                return ResourceManager.GetString("BedVaccumHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 负压下限 的本地化字符串。
        /// </summary>
        public static string BedVaccumLTip {
            get {
                return ResourceManager.GetString("BedVaccumLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 泄放等待 的本地化字符串。
        /// </summary>
        public static string BedVaccumTimeTip {
            get {
                return ResourceManager.GetString("BedVaccumTimeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 负压值设定 的本地化字符串。
        /// </summary>
        public static string BedVaccumValueTip {
            get {
                return ResourceManager.GetString("BedVaccumValueTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 A-BED电磁阀关闭 的本地化字符串。
        /// </summary>
        public static string bedValveUnclosed {
            get {
                return ResourceManager.GetString("bedValveUnclosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 报警鸣叫 的本地化字符串。
        /// </summary>
        public static string beep {
            get {
                return ResourceManager.GetString("beep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BTS-BED未连通,请检查连接配置文件! 的本地化字符串。
        /// </summary>
        public static string BeepNotOpen {
            get {
                return ResourceManager.GetString("BeepNotOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打印时蜂鸣 的本地化字符串。
        /// </summary>
        public static string beepWhenPrt {
            get {
                return ResourceManager.GetString("beepWhenPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 充电前是否清除终止电压 的本地化字符串。
        /// </summary>
        public static string BeforeChgResetEndVolt {
            get {
                return ResourceManager.GetString("BeforeChgResetEndVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 放电前是否清除终止电压 的本地化字符串。
        /// </summary>
        public static string BeforeDChgResetEndVolt {
            get {
                return ResourceManager.GetString("BeforeDChgResetEndVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上一页 的本地化字符串。
        /// </summary>
        public static string beforePage {
            get {
                return ResourceManager.GetString("beforePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在启动之前 的本地化字符串。
        /// </summary>
        public static string BeforeStart {
            get {
                return ResourceManager.GetString("BeforeStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启动前备份数据异常 的本地化字符串。
        /// </summary>
        public static string BeforeStartingBackupDataAnomalies {
            get {
                return ResourceManager.GetString("BeforeStartingBackupDataAnomalies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 之前电压: 的本地化字符串。
        /// </summary>
        public static string beforeVoltage {
            get {
                return ResourceManager.GetString("beforeVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开始 的本地化字符串。
        /// </summary>
        public static string begin {
            get {
                return ResourceManager.GetString("begin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开始Excel相关 的本地化字符串。
        /// </summary>
        public static string beginExportExcel {
            get {
                return ResourceManager.GetString("beginExportExcel", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 开始向MES获取条码 的本地化字符串。
        /// </summary>
        public static string beginFromMesGetBarcode {
            get {
                return ResourceManager.GetString("beginFromMesGetBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开始获取预处理条码 的本地化字符串。
        /// </summary>
        public static string beginGetPretestBarcode {
            get {
                return ResourceManager.GetString("beginGetPretestBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查询 的本地化字符串。
        /// </summary>
        public static string beginPoint {
            get {
                return ResourceManager.GetString("beginPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请在硬件部件列表中选择某一个硬件部件！ 的本地化字符串。
        /// </summary>
        public static string beginSelect {
            get {
                return ResourceManager.GetString("beginSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池测试 的本地化字符串。
        /// </summary>
        public static string beginTest {
            get {
                return ResourceManager.GetString("beginTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开始时间: 的本地化字符串。
        /// </summary>
        public static string beginTime {
            get {
                return ResourceManager.GetString("beginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池化成中!!! 的本地化字符串。
        /// </summary>
        public static string BeingCap {
            get {
                return ResourceManager.GetString("BeingCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前有电池容量低于下限可能是没有化成的电池,建议先走化成,是否要忽略此错误继续走容量!!?(若点【是】则继续走容量请放好电池,点【否】终止此次容量) 的本地化字符串。
        /// </summary>
        public static string BeingFormation {
            get {
                return ResourceManager.GetString("BeingFormation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池容量低于下限 的本地化字符串。
        /// </summary>
        public static string BelowLowerLimitCap {
            get {
                return ResourceManager.GetString("BelowLowerLimitCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 皮带缓冲盘 的本地化字符串。
        /// </summary>
        public static string belttrantray {
            get {
                return ResourceManager.GetString("belttrantray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 拆分 的本地化字符串。
        /// </summary>
        public static string BeSegment {
            get {
                return ResourceManager.GetString("BeSegment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 赌注状态 的本地化字符串。
        /// </summary>
        public static string BetStatus {
            get {
                return ResourceManager.GetString("BetStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请设置好工步参数(充放电值,恒压时间,电压值) 的本地化字符串。
        /// </summary>
        public static string bfgsMustSetTestTimeAndVOlt {
            get {
                return ResourceManager.GetString("bfgsMustSetTestTimeAndVOlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 恒压时间不能为负 的本地化字符串。
        /// </summary>
        public static string bfgsTimePrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("bfgsTimePrtCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 大 的本地化字符串。
        /// </summary>
        public static string Big {
            get {
                return ResourceManager.GetString("Big", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 双边 的本地化字符串。
        /// </summary>
        public static string bilateral {
            get {
                return ResourceManager.GetString("bilateral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 二进制发送记录 的本地化字符串。
        /// </summary>
        public static string BinarySendHistory {
            get {
                return ResourceManager.GetString("BinarySendHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绑定条码失败 的本地化字符串。
        /// </summary>
        public static string bindBarcodeFailed {
            get {
                return ResourceManager.GetString("bindBarcodeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绑定条码完成: 的本地化字符串。
        /// </summary>
        public static string bindBarcodeFinish {
            get {
                return ResourceManager.GetString("bindBarcodeFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绑定通道 的本地化字符串。
        /// </summary>
        public static string BindChl {
            get {
                return ResourceManager.GetString("BindChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绑定完成! 的本地化字符串。
        /// </summary>
        public static string BindFinish {
            get {
                return ResourceManager.GetString("BindFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前通道已被${0}绑定，是否取消 的本地化字符串。
        /// </summary>
        public static string BindUse {
            get {
                return ResourceManager.GetString("BindUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 非.bin文件,不能升级! 的本地化字符串。
        /// </summary>
        public static string binFileCanNotUpgrade {
            get {
                return ResourceManager.GetString("binFileCanNotUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BIS算法 的本地化字符串。
        /// </summary>
        public static string bisAlgo {
            get {
                return ResourceManager.GetString("bisAlgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bis 设备类型 的本地化字符串。
        /// </summary>
        public static string BisDevType {
            get {
                return ResourceManager.GetString("BisDevType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 使用电池条码,[BIS_ID]不在触发条件中 的本地化字符串。
        /// </summary>
        public static string BISGetBar {
            get {
                return ResourceManager.GetString("BISGetBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BIS极性错误! 的本地化字符串。
        /// </summary>
        public static string bisPolarityErr {
            get {
                return ResourceManager.GetString("bisPolarityErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bis数据${0}均读取成功 的本地化字符串。
        /// </summary>
        public static string bisResultAll_1 {
            get {
                return ResourceManager.GetString("bisResultAll_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bis数据读取失败 的本地化字符串。
        /// </summary>
        public static string bisResultFailed {
            get {
                return ResourceManager.GetString("bisResultFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Bis数据${0}有数据为 的本地化字符串。
        /// </summary>
        public static string bisResultHave_1 {
            get {
                return ResourceManager.GetString("bisResultHave_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 bis数据读到了0。 的本地化字符串。
        /// </summary>
        public static string bisResultZero {
            get {
                return ResourceManager.GetString("bisResultZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统BIS配置设置 的本地化字符串。
        /// </summary>
        public static string biSystem {
            get {
                return ResourceManager.GetString("biSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注释 的本地化字符串。
        /// </summary>
        public static string BitComment {
            get {
                return ResourceManager.GetString("BitComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 位长度大于32位!!! 的本地化字符串。
        /// </summary>
        public static string bitLenGreater32 {
            get {
                return ResourceManager.GetString("bitLenGreater32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 位长度: 的本地化字符串。
        /// </summary>
        public static string BitLength {
            get {
                return ResourceManager.GetString("BitLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 位名称 的本地化字符串。
        /// </summary>
        public static string BitName {
            get {
                return ResourceManager.GetString("BitName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 位寄存器列表 的本地化字符串。
        /// </summary>
        public static string BitRegisterList {
            get {
                return ResourceManager.GetString("BitRegisterList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 位起点: 的本地化字符串。
        /// </summary>
        public static string BitStart {
            get {
                return ResourceManager.GetString("BitStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 (0或者其他)位 的本地化字符串。
        /// </summary>
        public static string bitVariable {
            get {
                return ResourceManager.GetString("bitVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 宽度(1、2、4): 的本地化字符串。
        /// </summary>
        public static string BitWidth {
            get {
                return ResourceManager.GetString("BitWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 黑色 的本地化字符串。
        /// </summary>
        public static string Black {
            get {
                return ResourceManager.GetString("Black", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 补料 的本地化字符串。
        /// </summary>
        public static string BlankItem {
            get {
                return ResourceManager.GetString("BlankItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 定位IP地址 的本地化字符串。
        /// </summary>
        public static string bLocationIPAddress {
            get {
                return ResourceManager.GetString("bLocationIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 块间漏气检测相关配置有异常,设置为禁止跳过漏气检测 的本地化字符串。
        /// </summary>
        public static string BlockLeakForbidManualSkipProc {
            get {
                return ResourceManager.GetString("BlockLeakForbidManualSkipProc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 0=>等待MCU复位命令 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send1 {
            get {
                return ResourceManager.GetString("BlockUp0Send1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 10=>U指令收到$!电机报警复位命令结束 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send10 {
            get {
                return ResourceManager.GetString("BlockUp0Send10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 11=>U指令收到命令§3(边推边退)结束 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send11 {
            get {
                return ResourceManager.GetString("BlockUp0Send11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 12=>收到%,取消上料台通信错误信息,恢复单轴正常 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send12 {
            get {
                return ResourceManager.GetString("BlockUp0Send12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 14=>收到?去夹爪开始运动 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send14 {
            get {
                return ResourceManager.GetString("BlockUp0Send14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 15=> 16=>收到%取消取电池通信机制,走正常手动流程 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send16 {
            get {
                return ResourceManager.GetString("BlockUp0Send16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 18=>收到U_指令-伺服报警结束 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send18 {
            get {
                return ResourceManager.GetString("BlockUp0Send18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 19=>收到^,状态指向产品回收托板品推出伺服报警 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send19 {
            get {
                return ResourceManager.GetString("BlockUp0Send19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 2=>等待MCU恢复块取放命令 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send2 {
            get {
                return ResourceManager.GetString("BlockUp0Send2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 20=>收到~,状态指向产品回收托板品接种伺服报警结束 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send20 {
            get {
                return ResourceManager.GetString("BlockUp0Send20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 21=>收到_指令-运动时间过长! 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send21 {
            get {
                return ResourceManager.GetString("BlockUp0Send21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 22=>收到!,K指令等待产品回收托板块接种伺服报警复位命令 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send22 {
            get {
                return ResourceManager.GetString("BlockUp0Send22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 23=>收到(,L指令-产品回收托板块接种伺服报警结束! 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send23 {
            get {
                return ResourceManager.GetString("BlockUp0Send23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 24=>收到继Y内侧块往后退取-伺服报警究块指令结束上料 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send24 {
            get {
                return ResourceManager.GetString("BlockUp0Send24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 25=>收到)Z内侧块往后退取块指令结束上料-伺服报警 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send25 {
            get {
                return ResourceManager.GetString("BlockUp0Send25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 26=>收到命令[--推正伺服报警结束 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send26 {
            get {
                return ResourceManager.GetString("BlockUp0Send26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 27=>收到命令\往后退伺服上料-伺服报警结束 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send27 {
            get {
                return ResourceManager.GetString("BlockUp0Send27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 28=>收到]块摩擦力-报警结束伺服上料 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send28 {
            get {
                return ResourceManager.GetString("BlockUp0Send28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 29=>收到^收到继续上料指令伺服块摩擦力 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send29 {
            get {
                return ResourceManager.GetString("BlockUp0Send29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 3=>上料台无块，请先等待! 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send3 {
            get {
                return ResourceManager.GetString("BlockUp0Send3", resourceCulture);
            }
        }
        
        public static string BlockUp0Send30 {
            get {
                return ResourceManager.GetString("BlockUp0Send30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 30=> 31=>收到'指令S_伺服报警复位 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send31 {
            get {
                return ResourceManager.GetString("BlockUp0Send31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 32=>收到?并且去电池回收夹爪开始运动伺服报警复位指令*/ 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send32 {
            get {
                return ResourceManager.GetString("BlockUp0Send32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 33=>收到!块位2上料伺服批号指令 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send33 {
            get {
                return ResourceManager.GetString("BlockUp0Send33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 34=>收到-,电池回收夹爪开始上料(需要扫过码!) 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send34 {
            get {
                return ResourceManager.GetString("BlockUp0Send34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 35=>收到+,电池回收夹爪开始结束(需要扫过码!) 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send35 {
            get {
                return ResourceManager.GetString("BlockUp0Send35", resourceCulture);
            }
        }
        
        public static string BlockUp0Send36 {
            get {
                return ResourceManager.GetString("BlockUp0Send36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 36=> 37=>收到//,取消电池回收夹爪开始(需要扫过码!) 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send37 {
            get {
                return ResourceManager.GetString("BlockUp0Send37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 4=> 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send4 {
            get {
                return ResourceManager.GetString("BlockUp0Send4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 5=>收到/,状态指向赋值 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send5 {
            get {
                return ResourceManager.GetString("BlockUp0Send5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 7=>请先按下左侧电机复位按钮 的本地化字符串。
        /// </summary>
        public static string BlockUp0Send7 {
            get {
                return ResourceManager.GetString("BlockUp0Send7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 块数上料平台伺服报警\n 的本地化字符串。
        /// </summary>
        public static string blockupWndErrTip1 {
            get {
                return ResourceManager.GetString("blockupWndErrTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 鼓风机编号 的本地化字符串。
        /// </summary>
        public static string BlowerNum {
            get {
                return ResourceManager.GetString("BlowerNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 鼓风机状态 的本地化字符串。
        /// </summary>
        public static string BlowerState {
            get {
                return ResourceManager.GetString("BlowerState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 鼓风机状态$1 的本地化字符串。
        /// </summary>
        public static string BlowerState1 {
            get {
                return ResourceManager.GetString("BlowerState1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工装模式必须是2*8托盘! 的本地化字符串。
        /// </summary>
        public static string bModelTray2x8 {
            get {
                return ResourceManager.GetString("bModelTray2x8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS地址数量为0 的本地化字符串。
        /// </summary>
        public static string BMSAddressEmpty {
            get {
                return ResourceManager.GetString("BMSAddressEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS地址超出128范围 的本地化字符串。
        /// </summary>
        public static string BMSAddressoutofrange {
            get {
                return ResourceManager.GetString("BMSAddressoutofrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS报警代码为0 的本地化字符串。
        /// </summary>
        public static string BMSalarmcodeempty {
            get {
                return ResourceManager.GetString("BMSalarmcodeempty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS报警代码超出128范围 的本地化字符串。
        /// </summary>
        public static string BMSalarmoutofrange {
            get {
                return ResourceManager.GetString("BMSalarmoutofrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS模拟代码为0 的本地化字符串。
        /// </summary>
        public static string BMSanalogcodeempty {
            get {
                return ResourceManager.GetString("BMSanalogcodeempty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS模拟代码超出范围 的本地化字符串。
        /// </summary>
        public static string BMSanalogcommandoutofrange {
            get {
                return ResourceManager.GetString("BMSanalogcommandoutofrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS充放电信号电流最大值不能>10000mA 的本地化字符串。
        /// </summary>
        public static string BmsChgDchgSigLimit {
            get {
                return ResourceManager.GetString("BmsChgDchgSigLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS命令为空 的本地化字符串。
        /// </summary>
        public static string BMSCmdEmpty {
            get {
                return ResourceManager.GetString("BMSCmdEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS命令超出范围 的本地化字符串。
        /// </summary>
        public static string BMSCmdoutogrange {
            get {
                return ResourceManager.GetString("BMSCmdoutogrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS通讯时间设置(ms) 的本地化字符串。
        /// </summary>
        public static string BMSCommunicationTimeSetting {
            get {
                return ResourceManager.GetString("BMSCommunicationTimeSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS控制 的本地化字符串。
        /// </summary>
        public static string BMSControl {
            get {
                return ResourceManager.GetString("BMSControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电流 的本地化字符串。
        /// </summary>
        public static string bmsCurr {
            get {
                return ResourceManager.GetString("bmsCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电流显示精度偏差 的本地化字符串。
        /// </summary>
        public static string BmsCurrAccuracyDeviation {
            get {
                return ResourceManager.GetString("BmsCurrAccuracyDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电流信号名称 的本地化字符串。
        /// </summary>
        public static string bmsCurrSignName {
            get {
                return ResourceManager.GetString("bmsCurrSignName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS数据组帧 的本地化字符串。
        /// </summary>
        public static string BMSDataFrame {
            get {
                return ResourceManager.GetString("BMSDataFrame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS快速 的本地化字符串。
        /// </summary>
        public static string BMSFast {
            get {
                return ResourceManager.GetString("BMSFast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS快速测试 的本地化字符串。
        /// </summary>
        public static string BMSFastTest {
            get {
                return ResourceManager.GetString("BMSFastTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电池BIS号搜寻 的本地化字符串。
        /// </summary>
        public static string BmsIdSearch {
            get {
                return ResourceManager.GetString("BmsIdSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS限值 的本地化字符串。
        /// </summary>
        public static string BmsLimit {
            get {
                return ResourceManager.GetString("BmsLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS打印设置 的本地化字符串。
        /// </summary>
        public static string BmsPrtSet {
            get {
                return ResourceManager.GetString("BmsPrtSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS发送信号 的本地化字符串。
        /// </summary>
        public static string BmsSendSignal {
            get {
                return ResourceManager.GetString("BmsSendSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS设置时间为空 的本地化字符串。
        /// </summary>
        public static string BMSSetTimeEmpty {
            get {
                return ResourceManager.GetString("BMSSetTimeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS设置时间格式错误 的本地化字符串。
        /// </summary>
        public static string BMSsettimeformat {
            get {
                return ResourceManager.GetString("BMSsettimeformat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS信号输出端口 的本地化字符串。
        /// </summary>
        public static string BMSSignalOutputPort {
            get {
                return ResourceManager.GetString("BMSSignalOutputPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS信号设置 的本地化字符串。
        /// </summary>
        public static string BmsSignSettings {
            get {
                return ResourceManager.GetString("BmsSignSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS强制慢充 的本地化字符串。
        /// </summary>
        public static string BMSSlow {
            get {
                return ResourceManager.GetString("BMSSlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS慢速测试 的本地化字符串。
        /// </summary>
        public static string BMSSlowTest {
            get {
                return ResourceManager.GetString("BMSSlowTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BMS时间设置 的本地化字符串。
        /// </summary>
        public static string BMSTimeSet {
            get {
                return ResourceManager.GetString("BMSTimeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压 的本地化字符串。
        /// </summary>
        public static string bmsVolt {
            get {
                return ResourceManager.GetString("bmsVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电压信号名称 的本地化字符串。
        /// </summary>
        public static string bmsVoltSignName {
            get {
                return ResourceManager.GetString("bmsVoltSignName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BOOKING 的本地化字符串。
        /// </summary>
        public static string booking {
            get {
                return ResourceManager.GetString("booking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 负标检正在预定 的本地化字符串。
        /// </summary>
        public static string bookingNegaCalibTooling {
            get {
                return ResourceManager.GetString("bookingNegaCalibTooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正标检正在预定 的本地化字符串。
        /// </summary>
        public static string bookingPowCalibTooling {
            get {
                return ResourceManager.GetString("bookingPowCalibTooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绑定通道 的本地化字符串。
        /// </summary>
        public static string BoundChannel {
            get {
                return ResourceManager.GetString("BoundChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 箱子ID不能绑定 的本地化字符串。
        /// </summary>
        public static string BoxID {
            get {
                return ResourceManager.GetString("BoxID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 箱子编号范围不能相同 的本地化字符串。
        /// </summary>
        public static string BoxNoRangeCannotBe0 {
            get {
                return ResourceManager.GetString("BoxNoRangeCannotBe0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 事故处理 的本地化字符串。
        /// </summary>
        public static string breakDown {
            get {
                return ResourceManager.GetString("breakDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断点导入 的本地化字符串。
        /// </summary>
        public static string breakImport {
            get {
                return ResourceManager.GetString("breakImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断点 的本地化字符串。
        /// </summary>
        public static string BreakPoint {
            get {
                return ResourceManager.GetString("BreakPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 断点查询 的本地化字符串。
        /// </summary>
        public static string breakQuery {
            get {
                return ResourceManager.GetString("breakQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 浏览 的本地化字符串。
        /// </summary>
        public static string browse {
            get {
                return ResourceManager.GetString("browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BTD操作 的本地化字符串。
        /// </summary>
        public static string BTDOperation {
            get {
                return ResourceManager.GetString("BTDOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TELRAZO since 1998 的本地化字符串。
        /// </summary>
        public static string TELRAZOSince1998 {
            get {
                return ResourceManager.GetString("TELRAZOSince1998", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BTS 的本地化字符串。
        /// </summary>
        public static string bts {
            get {
                return ResourceManager.GetString("bts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BTS客户端已经打开,BTS校准软件无法启动 的本地化字符串。
        /// </summary>
        public static string BTSClientHasBeenOpenedBTSCalibrationSoftwareCannotBeStarted {
            get {
                return ResourceManager.GetString("BTSClientHasBeenOpenedBTSCalibrationSoftwareCannotBeStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DA 的本地化字符串。
        /// </summary>
        public static string btsDA {
            get {
                return ResourceManager.GetString("btsDA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DA值 的本地化字符串。
        /// </summary>
        public static string BTSDAGraph {
            get {
                return ResourceManager.GetString("BTSDAGraph", resourceCulture);
            }
        }
    }
}
