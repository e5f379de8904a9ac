namespace Common.Resource {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource1 {
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 尚未实现此类型数据解析.
        /// </summary>
        public static string ThrowDataTypeNotImplement {
            get {
                return ResourceManager.GetString("ThrowDataTypeNotImplement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 尚未实现此方式派发测试数据，请联系开发人员.
        /// </summary>
        public static string ThrowToDispatchTestData {
            get {
                return ResourceManager.GetString("ThrowToDispatchTestData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 时间数据.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 结束时间与开始时间结束列值一样，但重步数不同.
        /// </summary>
        public static string timeColSame {
            get {
                return ResourceManager.GetString("timeColSame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 精度校验耗时.
        /// </summary>
        public static string TimeConsumingAccuracyTest {
            get {
                return ResourceManager.GetString("TimeConsumingAccuracyTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 设备刷新后校准耗时.
        /// </summary>
        public static string TimeConsumingEquipmentAdjustmentTest {
            get {
                return ResourceManager.GetString("TimeConsumingEquipmentAdjustmentTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 第{0}条：时间数据检查错误.
        /// </summary>
        public static string timeErr {
            get {
                return ResourceManager.GetString("timeErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 第{0}行：结束时间小于开始时间，但重步数相同.
        /// </summary>
        public static string timeNegative {
            get {
                return ResourceManager.GetString("timeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 离开前后工序时间小于等于0：{0}.
        /// </summary>
        public static string TimeRecordLessThan {
            get {
                return ResourceManager.GetString("TimeRecordLessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 离开前后工序时间大于最大时间：{0}.
        /// </summary>
        public static string TimeRecordOutOfMax {
            get {
                return ResourceManager.GetString("TimeRecordOutOfMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}数据太大.
        /// </summary>
        public static string tooLarge {
            get {
                return ResourceManager.GetString("tooLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装设备_设备校准后工装校准失败，需要结束校准模式!.
        /// </summary>
        public static string ToolDevDvNoEndJdjust {
            get {
                return ResourceManager.GetString("ToolDevDvNoEndJdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装设备_进入工步校准失败需要结束校准模式_{0}.
        /// </summary>
        public static string ToolEnterAdjustFailEndAdjust {
            get {
                return ResourceManager.GetString("ToolEnterAdjustFailEndAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装设备_退出校准失败需要结束校准模式_{0}.
        /// </summary>
        public static string ToolExitAdjusFailEndAdjust {
            get {
                return ResourceManager.GetString("ToolExitAdjusFailEndAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装设备_退出校准模式失败_{0}_需要结束校准模式.
        /// </summary>
        public static string ToolExitCaliModeFailCaliChl {
            get {
                return ResourceManager.GetString("ToolExitCaliModeFailCaliChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装绑定设备时无绑定设备IP.
        /// </summary>
        public static string ToolingEquipmentBindingNoEquipment {
            get {
                return ResourceManager.GetString("ToolingEquipmentBindingNoEquipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装绑定设备时无绑定工装IP.
        /// </summary>
        public static string ToolingEquipmentBindingWithoutTooling {
            get {
                return ResourceManager.GetString("ToolingEquipmentBindingWithoutTooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装切换_设置校准模式失败MODE_CV.
        /// </summary>
        public static string ToolingFailedToSetTheCalibrationModeMODE_CV {
            get {
                return ResourceManager.GetString("ToolingFailedToSetTheCalibrationModeMODE_CV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装切换_设置校准模式MODE_CV.
        /// </summary>
        public static string ToolingSetCalibrationModeMODE_CV {
            get {
                return ResourceManager.GetString("ToolingSetCalibrationModeMODE_CV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装切换等待时间.
        /// </summary>
        public static string ToolingSwitchingWaitingTimeMs {
            get {
                return ResourceManager.GetString("ToolingSwitchingWaitingTimeMs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装输出电流_等电流值达到{0}超时_当前值{1}超时{2}秒.
        /// </summary>
        public static string ToolOutputCurrTimeout {
            get {
                return ResourceManager.GetString("ToolOutputCurrTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 数据太小.
        /// </summary>
        public static string tooSmall {
            get {
                return ResourceManager.GetString("tooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}范围小于0.
        /// </summary>
        public static string tooSmallRange {
            get {
                return ResourceManager.GetString("tooSmallRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 总能量.
        /// </summary>
        public static string TotalOutput {
            get {
                return ResourceManager.GetString("TotalOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传单托盘{0}组数据-拆分后数据，上传batmes成功！返回结果：{1}.
        /// </summary>
        public static string TrayBatteriesWithObdetecResult {
            get {
                return ResourceManager.GetString("TrayBatteriesWithObdetecResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 托盘重复.
        /// </summary>
        public static string TrayIDRepeat {
            get {
                return ResourceManager.GetString("TrayIDRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 查询通道通知数据，未搜索到工位号.
        /// </summary>
        public static string trayinNoticeStationNumNotFount {
            get {
                return ResourceManager.GetString("trayinNoticeStationNumNotFount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 托盘号.
        /// </summary>
        public static string TrayNo {
            get {
                return ResourceManager.GetString("TrayNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 托盘未放置到位.
        /// </summary>
        public static string TrayNotInplace {
            get {
                return ResourceManager.GetString("TrayNotInplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 托盘数量.
        /// </summary>
        public static string TrayNum {
            get {
                return ResourceManager.GetString("TrayNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 数据上传完成.
        /// </summary>
        public static string trayOcv2DataUploaded {
            get {
                return ResourceManager.GetString("trayOcv2DataUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工装_{0}号测试_转换结果至结果类型失败.
        /// </summary>
        public static string TURResultMinimum {
            get {
                return ResourceManager.GetString("TURResultMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 无法升级文件.
        /// </summary>
        public static string unableUpgradeFile {
            get {
                return ResourceManager.GetString("unableUpgradeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 未定义.
        /// </summary>
        public static string undefine {
            get {
                return ResourceManager.GetString("undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 升级的文件数据版本未定义，版本号{0}.
        /// </summary>
        public static string undefineFileVer {
            get {
                return ResourceManager.GetString("undefineFileVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDA设备类型未定义：{0}.
        /// </summary>
        public static string undefineWeltarenVer {
            get {
                return ResourceManager.GetString("undefineWeltarenVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC AUX文件类型未定义：{0}.
        /// </summary>
        public static string undefineNdcAuxFileType {
            get {
                return ResourceManager.GetString("undefineNdcAuxFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC AUX文件版本号未定义：{0}.
        /// </summary>
        public static string undefineNdcAuxFileVer {
            get {
                return ResourceManager.GetString("undefineNdcAuxFileVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC ES文件版本类型未定义：{0}.
        /// </summary>
        public static string undefineNdcEsFileType {
            get {
                return ResourceManager.GetString("undefineNdcEsFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC ES文件版本号未定义：{0}.
        /// </summary>
        public static string undefineNdcEsFileVer {
            get {
                return ResourceManager.GetString("undefineNdcEsFileVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to undefineNdcLogFileType: {0}.
        /// </summary>
        public static string undefineNdcLogFileType {
            get {
                return ResourceManager.GetString("undefineNdcLogFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC Log文件版本类型未定义：{0}.
        /// </summary>
        public static string undefineNdcLogFileVer {
            get {
                return ResourceManager.GetString("undefineNdcLogFileVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC Runinfo.nda设备类型未定义：{0}.
        /// </summary>
        public static string undefineNdcRunInfoType {
            get {
                return ResourceManager.GetString("undefineNdcRunInfoType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC Runinfo.nda设备版本号未定义：{0}.
        /// </summary>
        public static string undefineNdcRunInfoVer {
            get {
                return ResourceManager.GetString("undefineNdcRunInfoVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC Step文件版本类型未定义：{0}.
        /// </summary>
        public static string undefineNdcStepFileType {
            get {
                return ResourceManager.GetString("undefineNdcStepFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC Step文件版本号未定义：{0}.
        /// </summary>
        public static string undefineNdcStepFileVer {
            get {
                return ResourceManager.GetString("undefineNdcStepFileVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC设备类型未定义：{0}.
        /// </summary>
        public static string undefineNdcType {
            get {
                return ResourceManager.GetString("undefineNdcType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC设备版本号未定义：{0}.
        /// </summary>
        public static string undefineNdcVer {
            get {
                return ResourceManager.GetString("undefineNdcVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to NDC设备版本类型未定义：{0}，{1}.
        /// </summary>
        public static string undefineNdcVerType {
            get {
                return ResourceManager.GetString("undefineNdcVerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to undefineStep.
        /// </summary>
        public static string undefineStep {
            get {
                return ResourceManager.GetString("undefineStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 未定义升级的数据包类型.
        /// </summary>
        public static string UndefineUpgradeDataPackType {
            get {
                return ResourceManager.GetString("UndefineUpgradeDataPackType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to undefTrayType.
        /// </summary>
        public static string UndefTrayType {
            get {
                return ResourceManager.GetString("UndefTrayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 正在卸载Windows服务......
        ///请等待......
        ///.
        /// </summary>
        public static string UninstallingService {
            get {
                return ResourceManager.GetString("UninstallingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 卸载Windows服务失败.
        /// </summary>
        public static string UninstallServiceFail {
            get {
                return ResourceManager.GetString("UninstallServiceFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 已成功卸载Windows服务.
        /// </summary>
        public static string UninstallServiceSuccess {
            get {
                return ResourceManager.GetString("UninstallServiceSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 未明确的调用方式.
        /// </summary>
        public static string unknowCallType {
            get {
                return ResourceManager.GetString("unknowCallType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 未实现此型号的ndc类.
        /// </summary>
        public static string UnrealizedModel {
            get {
                return ResourceManager.GetString("UnrealizedModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 未启动WCF服务端.
        /// </summary>
        public static string UnstartWCF {
            get {
                return ResourceManager.GetString("UnstartWCF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 设备绑定类型不识别.
        /// </summary>
        public static string UnsToolingBindingSelectionType {
            get {
                return ResourceManager.GetString("UnsToolingBindingSelectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 通道不支持该操作.
        /// </summary>
        public static string Unsupported {
            get {
                return ResourceManager.GetString("Unsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 不支持的控制类型.
        /// </summary>
        public static string UnsupportedCtrlType {
            get {
                return ResourceManager.GetString("UnsupportedCtrlType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 电流不支持当前量程：{0}.
        /// </summary>
        public static string UnsupportedCurrRangeIndex {
            get {
                return ResourceManager.GetString("UnsupportedCurrRangeIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 不支持的导出类型.
        /// </summary>
        public static string UnsupportedExportType {
            get {
                return ResourceManager.GetString("UnsupportedExportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 不支持的数据接口类型.
        /// </summary>
        public static string UnsupportedIfType {
            get {
                return ResourceManager.GetString("UnsupportedIfType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 不支持的工步类型.
        /// </summary>
        public static string UnsupportedStepType {
            get {
                return ResourceManager.GetString("UnsupportedStepType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 电压不支持当前量程：{0}.
        /// </summary>
        public static string UnsupportedVoltageRangeIndex {
            get {
                return ResourceManager.GetString("UnsupportedVoltageRangeIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上位机请求Channel失败.
        /// </summary>
        public static string Upchannelfail {
            get {
                return ResourceManager.GetString("Upchannelfail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 升级DLL文件失败.
        /// </summary>
        public static string updateFailed {
            get {
                return ResourceManager.GetString("updateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 设备切换使用工装中_{0}工装IP:{1}_状态改变同步更新数据至多端_指令发送失败.
        /// </summary>
        public static string UpdateToolUsedFailed {
            get {
                return ResourceManager.GetString("UpdateToolUsedFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 设备切换使用工装中_{0}工装IP:{1}_状态改变同步更新数据至多端_网络异常.
        /// </summary>
        public static string UpdateToolUsedNetErr {
            get {
                return ResourceManager.GetString("UpdateToolUsedNetErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 通道场景模式到文件范围转换匹配失败.
        /// </summary>
        public static string UpgradeChlRangeDiff {
            get {
                return ResourceManager.GetString("UpgradeChlRangeDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to DLL数据长度错误.
        /// </summary>
        public static string UpgradeDataPackFirstPackLenErr {
            get {
                return ResourceManager.GetString("UpgradeDataPackFirstPackLenErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 升级失败[1].
        /// </summary>
        public static string UpgradeFinishFailedDev {
            get {
                return ResourceManager.GetString("UpgradeFinishFailedDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 设备合法性校验失败.
        /// </summary>
        public static string UpgradExitSof {
            get {
                return ResourceManager.GetString("UpgradExitSof", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传通道状态数据.
        /// </summary>
        public static string uploadchannel {
            get {
                return ResourceManager.GetString("uploadchannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传通道数据.
        /// </summary>
        public static string uploadchanneldata {
            get {
                return ResourceManager.GetString("uploadchanneldata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 数据上传完成.
        /// </summary>
        public static string uploadDataFinish {
            get {
                return ResourceManager.GetString("uploadDataFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 整备电容测试类上传数据错误.
        /// </summary>
        public static string uploadErr {
            get {
                return ResourceManager.GetString("uploadErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传数据时，未搜索到测试编号.
        /// </summary>
        public static string uploadeTestIDErr {
            get {
                return ResourceManager.GetString("uploadeTestIDErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传失败.
        /// </summary>
        public static string uploadfail {
            get {
                return ResourceManager.GetString("uploadfail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 标识通道{0}上传Mes失败.
        /// </summary>
        public static string uploadMesFailed {
            get {
                return ResourceManager.GetString("uploadMesFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传通道数据到mongoDB.
        /// </summary>
        public static string uploadMongoDB {
            get {
                return ResourceManager.GetString("uploadMongoDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传数据到数据库.
        /// </summary>
        public static string uploadsql {
            get {
                return ResourceManager.GetString("uploadsql", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 当前允许上传的通道没有有效数据.
        /// </summary>
        public static string upNoV {
            get {
                return ResourceManager.GetString("upNoV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上传通道修正数据给上位机失败.
        /// </summary>
        public static string upoadFixDataFailed {
            get {
                return ResourceManager.GetString("upoadFixDataFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized Chinese string similar to 上限值大于下限值.
        /// </summary>
        public static string upperLagerThenLower {
            get {
                return ResourceManager.GetString("upperLagerThenLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 上位机要求上传的通道位置有误.
        /// </summary>
        public static string upPosErr {
            get {
                return ResourceManager.GetString("upPosErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 测试名字为空.
        /// </summary>
        public static string upTestNameEmpty {
            get {
                return ResourceManager.GetString("upTestNameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 使用BMSBarcode从MES查询未搜索到机台与条码关系数据.
        /// </summary>
        public static string UseBmsSearchNoSerMap {
            get {
                return ResourceManager.GetString("UseBmsSearchNoSerMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to useGALRINIAInterface.
        /// </summary>
        public static string useGALRINIAInterface {
            get {
                return ResourceManager.GetString("useGALRINIAInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 第{0}条：用户登录名为空.
        /// </summary>
        public static string UserEmpty {
            get {
                return ResourceManager.GetString("UserEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 当前操作会导致用户组数量超出最大限额200.
        /// </summary>
        public static string userGroupCountToMuch {
            get {
                return ResourceManager.GetString("userGroupCountToMuch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 用户名已存在.
        /// </summary>
        public static string userGroupExist {
            get {
                return ResourceManager.GetString("userGroupExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 用户不能操作{0}占用设备.
        /// </summary>
        public static string UserIgnoreFire {
            get {
                return ResourceManager.GetString("UserIgnoreFire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 用户登录_名字_{0}.
        /// </summary>
        public static string UserLoginWithName {
            get {
                return ResourceManager.GetString("UserLoginWithName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 用户登出_用户名为_{0}.
        /// </summary>
        public static string UserLogOutWithName {
            get {
                return ResourceManager.GetString("UserLogOutWithName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 用户名字已存在.
        /// </summary>
        public static string userNameExist {
            get {
                return ResourceManager.GetString("userNameExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 解压失败.
        /// </summary>
        public static string uzipFailed {
            get {
                return ResourceManager.GetString("uzipFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to V1I1计数错误.
        /// </summary>
        public static string V1I1CountErr {
            get {
                return ResourceManager.GetString("V1I1CountErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to V1I1校数据验出错.
        /// </summary>
        public static string V1I1Error2 {
            get {
                return ResourceManager.GetString("V1I1Error2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to V2I2计数错误.
        /// </summary>
        public static string V2I2CountErr {
            get {
                return ResourceManager.GetString("V2I2CountErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to V2I2校数据验出错.
        /// </summary>
        public static string V2I2Error2 {
            get {
                return ResourceManager.GetString("V2I2Error2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {1} {0} 与其它参数名称重复.
        /// </summary>
        public static string varNameRepeatTipFormat {
            get {
                return ResourceManager.GetString("varNameRepeatTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 没有设置辅通道ID.
        /// </summary>
        public static string varNoSetAuxID {
            get {
                return ResourceManager.GetString("varNoSetAuxID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 版本 {0} 检查.
        /// </summary>
        public static string verCheck {
            get {
                return ResourceManager.GetString("verCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 版本检查错误.
        /// </summary>
        public static string verCheckErr {
            get {
                return ResourceManager.GetString("verCheckErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 校准版本不支持精准数据写入.
        /// </summary>
        public static string VerNotEnableCanFdData {
            get {
                return ResourceManager.GetString("VerNotEnableCanFdData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待继续处理数据.
        /// </summary>
        public static string WaitContinueTime {
            get {
                return ResourceManager.GetString("WaitContinueTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待获取返修前SOP内容.
        /// </summary>
        public static string WaitFixGetResult {
            get {
                return ResourceManager.GetString("WaitFixGetResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待压机需要关闭超时.
        /// </summary>
        public static string waitPressCloseErr {
            get {
                return ResourceManager.GetString("waitPressCloseErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待{0}秒.
        /// </summary>
        public static string waitSecond {
            get {
                return ResourceManager.GetString("waitSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待{0}秒完成.
        /// </summary>
        public static string waitSecondFinish {
            get {
                return ResourceManager.GetString("waitSecondFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待查询服务端开启超时.
        /// </summary>
        public static string waitSvrStartTime {
            get {
                return ResourceManager.GetString("waitSvrStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 为空.
        /// </summary>
        public static string whatisnull {
            get {
                return ResourceManager.GetString("whatisnull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 获取电池数据时创建Ndc数据失败,返回文件路径{0}.
        /// </summary>
        public static string whenGetBatDataOpenNdcDataFail {
            get {
                return ResourceManager.GetString("whenGetBatDataOpenNdcDataFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 是否关闭的提示.
        /// </summary>
        public static string whethershut {
            get {
                return ResourceManager.GetString("whethershut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 数据异常是否继续运行.
        /// </summary>
        public static string WhetherToContinueTesting {
            get {
                return ResourceManager.GetString("WhetherToContinueTesting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 校准数据校验出错程序退出：{0}.
        /// </summary>
        public static string WriteDataIntersect {
            get {
                return ResourceManager.GetString("WriteDataIntersect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写数据库错误计数第{0}次，日志值:{1}.
        /// </summary>
        public static string writeDbErrCount {
            get {
                return ResourceManager.GetString("writeDbErrCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写入plc散包工序.
        /// </summary>
        public static string writeFirePlc {
            get {
                return ResourceManager.GetString("writeFirePlc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to WRF函数名重复：{0}.
        /// </summary>
        public static string WriteFunNameRepeat {
            get {
                return ResourceManager.GetString("WriteFunNameRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写、读回数据不一致.
        /// </summary>
        public static string WriteKBValue {
            get {
                return ResourceManager.GetString("WriteKBValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写入PLC连接失败.
        /// </summary>
        public static string writePlcConnectFailed {
            get {
                return ResourceManager.GetString("writePlcConnectFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写入PLC出错.
        /// </summary>
        public static string writePlcErr {
            get {
                return ResourceManager.GetString("writePlcErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写入PLC工序状态失败.
        /// </summary>
        public static string writePlcFireFailed {
            get {
                return ResourceManager.GetString("writePlcFireFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 写入PLC心跳失败.
        /// </summary>
        public static string writePlcHeartFailed {
            get {
                return ResourceManager.GetString("writePlcHeartFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to wsdl内容不包含方法.
        /// </summary>
        public static string WSDLTypeNotIncludeMethod {
            get {
                return ResourceManager.GetString("WSDLTypeNotIncludeMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to wxChlGetV0FailFormat.
        /// </summary>
        public static string wxChlGetV0FailFormat {
            get {
                return ResourceManager.GetString("wxChlGetV0FailFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to wxGetStepCellTempFailFormat.
        /// </summary>
        public static string wxGetStepCellTempFailFormat {
            get {
                return ResourceManager.GetString("wxGetStepCellTempFailFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {{1号线集成}}提交服务器失败：{0}.
        /// </summary>
        public static string zennorexAnalysisUploadTipFormat {
            get {
                return ResourceManager.GetString("zennorexAnalysisUploadTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {{1号线集成}}下单失败：{0}.
        /// </summary>
        public static string zennorexCheckOrderTipFormat {
            get {
                return ResourceManager.GetString("zennorexCheckOrderTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {{1号线集成}}组装时间条码绑定类型不合法，请联系研发组处理.
        /// </summary>
        public static string zennorexFixMapMesDevNumErrTipFormat {
            get {
                return ResourceManager.GetString("zennorexFixMapMesDevNumErrTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}工单不存在，请录入工单.
        /// </summary>
        public static string zennorexFixNotEnterOrderNumTipFormat {
            get {
                return ResourceManager.GetString("zennorexFixNotEnterOrderNumTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {{1号线集成}}批量绑定失败：{0}.
        /// </summary>
        public static string zennorexFixUnbindFailTipFormat {
            get {
                return ResourceManager.GetString("zennorexFixUnbindFailTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}号线集成获取条码失败，错误代码：{1}.
        /// </summary>
        public static string zennorexGetBarcodeTipFormat {
            get {
                return ResourceManager.GetString("zennorexGetBarcodeTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}打开夹具失败，错误代码：{1}.
        /// </summary>
        public static string zennorexGetStartInfoFailTipFormat {
            get {
                return ResourceManager.GetString("zennorexGetStartInfoFailTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}打开夹具成功，初始是{1}，当前是{2}.
        /// </summary>
        public static string zennorexGetStartInfoTipFormat {
            get {
                return ResourceManager.GetString("zennorexGetStartInfoTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 工序号为{0}的条码映射为{1}.
        /// </summary>
        public static string zennorexGetStartStepTipFormat {
            get {
                return ResourceManager.GetString("zennorexGetStartStepTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 绑定类型为{1}， {0}功能不合法.
        /// </summary>
        public static string zennorexIllegalTypeTipFormat {
            get {
                return ResourceManager.GetString("zennorexIllegalTypeTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {{1号线集成}}电芯已通过，无需重测.
        /// </summary>
        public static string zennorexUnbindTipFormat {
            get {
                return ResourceManager.GetString("zennorexUnbindTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {10}上传分析数据结果为: {1}, 触发上传单片检查为: {2}, 
        ///工序{3}本地保存数据库: {4}, 
        ///上传单条数据到MES: {5}, 上传单条数据到MES的结果: {6}, 
        ///上传批量条码到MES的结果: {7}, 缓存批量数据本本地的结果: {8}, 
        ///返修时是否可以缓存数据: {9} 工程模式设置调试模式缓存数据库离线状态: {10}, 
        ///条码状态: {11}, 工序状态: {12}, 最新的环境信息：{13}.
        /// </summary>
        public static string zennorexUploadResultTipFormat {
            get {
                return ResourceManager.GetString("zennorexUploadResultTipFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 超过20次切换语言失败.
        /// </summary>
        public static string zaldemexChangeLanguageFail {
            get {
                return ResourceManager.GetString("zaldemexChangeLanguageFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 切换语言第{0}次失败，再次切换.
        /// </summary>
        public static string zaldemexChangeLanguageFailFormat {
            get {
                return ResourceManager.GetString("zaldemexChangeLanguageFailFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 切换语言成功, 重连次数:{0}.
        /// </summary>
        public static string zaldemexChangeLanguageSuccess {
            get {
                return ResourceManager.GetString("zaldemexChangeLanguageSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}将设备设置为离线.
        /// </summary>
        public static string zaldemexDisable {
            get {
                return ResourceManager.GetString("zaldemexDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 真空机当前状态与下位机设置状态不符，是否继续.
        /// </summary>
        public static string zaldemexEEStatusErrWhetherContinue {
            get {
                return ResourceManager.GetString("zaldemexEEStatusErrWhetherContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {2}，{0}设备，guid已存在:{1}.
        /// </summary>
        public static string zaldemexGuidExist {
            get {
                return ResourceManager.GetString("zaldemexGuidExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}下线时存在其他设备未下线，请确认是否下线其他设备.
        /// </summary>
        public static string zaldemexOfflineOnNewDev {
            get {
                return ResourceManager.GetString("zaldemexOfflineOnNewDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 等待释放{0}秒完成.
        /// </summary>
        public static string ZeroReadFinish {
            get {
                return ResourceManager.GetString("ZeroReadFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to UpdateCellCheckPointDataHeader函数检查ChannelCount有更新未找到测试模型.
        /// </summary>
        public static string ValreriaTip1 {
            get {
                return ResourceManager.GetString("ValreriaTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to 在函数UpdateCellCheckPointDataHeader中发现操作函数不为查询,并且通道ID包含负数，函数为{0}.
        /// </summary>
        public static string ValreriaTip2 {
            get {
                return ResourceManager.GetString("ValreriaTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {0}将设备设置为离线.
        /// </summary>
        public static string garvimexDisable {
            get {
                return ResourceManager.GetString("garvimexDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized Chinese string similar to {2}，{0}设备，不支持的版本:{1}.
        /// </summary>
        public static string garvimexVerErr {
            get {
                return ResourceManager.GetString("garvimexVerErr", resourceCulture);
            }
        }
    }
}
