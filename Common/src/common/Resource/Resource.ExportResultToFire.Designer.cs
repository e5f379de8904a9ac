namespace Common.Resource {
    public partial class Resource {
        
        public static string exportResultData {
            get {
                return ResourceManager.GetString("exportResultData", resourceCulture);
            }
        }
        
        public static string exportResultFinish {
            get {
                return ResourceManager.GetString("exportResultFinish", resourceCulture);
            }
        }
        
        public static string ExportSaveSuccess {
            get {
                return ResourceManager.GetString("ExportSaveSuccess", resourceCulture);
            }
        }
        
        public static string ExportScheduleTable {
            get {
                return ResourceManager.GetString("ExportScheduleTable", resourceCulture);
            }
        }
        
        public static string exportSet {
            get {
                return ResourceManager.GetString("exportSet", resourceCulture);
            }
        }
        
        public static string ExportSetFail {
            get {
                return ResourceManager.GetString("ExportSetFail", resourceCulture);
            }
        }
        
        public static string exportSigmaAndMean {
            get {
                return ResourceManager.GetString("exportSigmaAndMean", resourceCulture);
            }
        }
        
        public static string exportSigmaByBarcode {
            get {
                return ResourceManager.GetString("exportSigmaByBarcode", resourceCulture);
            }
        }
        
        public static string exportSigmaByChlNum {
            get {
                return ResourceManager.GetString("exportSigmaByChlNum", resourceCulture);
            }
        }
        
        public static string exportSigmaByFormationName {
            get {
                return ResourceManager.GetString("exportSigmaByFormationName", resourceCulture);
            }
        }
        
        public static string exportSim {
            get {
                return ResourceManager.GetString("exportSim", resourceCulture);
            }
        }
        
        public static string ExportSln {
            get {
                return ResourceManager.GetString("ExportSln", resourceCulture);
            }
        }
        
        public static string exportSpecifiedStep {
            get {
                return ResourceManager.GetString("exportSpecifiedStep", resourceCulture);
            }
        }
        
        public static string exportStepEmpty {
            get {
                return ResourceManager.GetString("exportStepEmpty", resourceCulture);
            }
        }
        
        public static string exportStepParamEmpty {
            get {
                return ResourceManager.GetString("exportStepParamEmpty", resourceCulture);
            }
        }
        
        public static string ExportStepSuccess {
            get {
                return ResourceManager.GetString("ExportStepSuccess", resourceCulture);
            }
        }
        
        public static string exportStyle {
            get {
                return ResourceManager.GetString("exportStyle", resourceCulture);
            }
        }
        
        public static string exportSuccess {
            get {
                return ResourceManager.GetString("exportSuccess", resourceCulture);
            }
        }
        
        public static string ExportSummaryDataAnomalies {
            get {
                return ResourceManager.GetString("ExportSummaryDataAnomalies", resourceCulture);
            }
        }
        
        public static string exportSummaryFinish {
            get {
                return ResourceManager.GetString("exportSummaryFinish", resourceCulture);
            }
        }
        
        public static string exportSvrVer {
            get {
                return ResourceManager.GetString("exportSvrVer", resourceCulture);
            }
        }
        
        public static string ExportTestDataFinish {
            get {
                return ResourceManager.GetString("ExportTestDataFinish", resourceCulture);
            }
        }
        
        public static string ExportTestResultsSuccess {
            get {
                return ResourceManager.GetString("ExportTestResultsSuccess", resourceCulture);
            }
        }
        
        public static string ExportTestSuccess {
            get {
                return ResourceManager.GetString("ExportTestSuccess", resourceCulture);
            }
        }
        
        public static string exportThreadCount {
            get {
                return ResourceManager.GetString("exportThreadCount", resourceCulture);
            }
        }
        
        public static string exportTime {
            get {
                return ResourceManager.GetString("exportTime", resourceCulture);
            }
        }
        
        public static string ExportTimes {
            get {
                return ResourceManager.GetString("ExportTimes", resourceCulture);
            }
        }
        
        public static string exportToInstallPath {
            get {
                return ResourceManager.GetString("exportToInstallPath", resourceCulture);
            }
        }
        
        public static string exportType {
            get {
                return ResourceManager.GetString("exportType", resourceCulture);
            }
        }
        
        public static string exportTypeExcel {
            get {
                return ResourceManager.GetString("exportTypeExcel", resourceCulture);
            }
        }
        
        public static string ExportUnitSuccess {
            get {
                return ResourceManager.GetString("ExportUnitSuccess", resourceCulture);
            }
        }
        
        public static string exportValue {
            get {
                return ResourceManager.GetString("exportValue", resourceCulture);
            }
        }
        
        public static string exportVerInfo {
            get {
                return ResourceManager.GetString("exportVerInfo", resourceCulture);
            }
        }
        
        public static string exportVisual {
            get {
                return ResourceManager.GetString("exportVisual", resourceCulture);
            }
        }
        
        public static string ExportVolt1 {
            get {
                return ResourceManager.GetString("ExportVolt1", resourceCulture);
            }
        }
        
        public static string Expression {
            get {
                return ResourceManager.GetString("Expression", resourceCulture);
            }
        }
        
        public static string ExpressionCurr {
            get {
                return ResourceManager.GetString("ExpressionCurr", resourceCulture);
            }
        }
        
        public static string ExpressionEditError {
            get {
                return ResourceManager.GetString("ExpressionEditError", resourceCulture);
            }
        }
        
        public static string expressionEmpty {
            get {
                return ResourceManager.GetString("expressionEmpty", resourceCulture);
            }
        }
        
        public static string expressionGroup {
            get {
                return ResourceManager.GetString("expressionGroup", resourceCulture);
            }
        }
        
        public static string expressionName {
            get {
                return ResourceManager.GetString("expressionName", resourceCulture);
            }
        }
        
        public static string expressionNameEmpty {
            get {
                return ResourceManager.GetString("expressionNameEmpty", resourceCulture);
            }
        }
        
        public static string ExpressionOperandsTooFew {
            get {
                return ResourceManager.GetString("ExpressionOperandsTooFew", resourceCulture);
            }
        }
        
        public static string ExpressionPower {
            get {
                return ResourceManager.GetString("ExpressionPower", resourceCulture);
            }
        }
        
        public static string ExpressionTimeInterval {
            get {
                return ResourceManager.GetString("ExpressionTimeInterval", resourceCulture);
            }
        }
        
        public static string expressionType {
            get {
                return ResourceManager.GetString("expressionType", resourceCulture);
            }
        }
        
        public static string expressionVolt {
            get {
                return ResourceManager.GetString("expressionVolt", resourceCulture);
            }
        }
        
        public static string ExPressRate {
            get {
                return ResourceManager.GetString("ExPressRate", resourceCulture);
            }
        }
        
        public static string ExpriyDate {
            get {
                return ResourceManager.GetString("ExpriyDate", resourceCulture);
            }
        }
        
        public static string ExtAssociationPrt {
            get {
                return ResourceManager.GetString("ExtAssociationPrt", resourceCulture);
            }
        }
        
        public static string ExtConvertDeploy {
            get {
                return ResourceManager.GetString("ExtConvertDeploy", resourceCulture);
            }
        }
        
        public static string ExtDevAddr {
            get {
                return ResourceManager.GetString("ExtDevAddr", resourceCulture);
            }
        }
        
        public static string ExtDevConvertMapInfo {
            get {
                return ResourceManager.GetString("ExtDevConvertMapInfo", resourceCulture);
            }
        }
        
        public static string ExtDevCustomSetParam {
            get {
                return ResourceManager.GetString("ExtDevCustomSetParam", resourceCulture);
            }
        }
        
        public static string ExtDevCustomVar {
            get {
                return ResourceManager.GetString("ExtDevCustomVar", resourceCulture);
            }
        }
        
        public static string ExtDevHiddenSignal {
            get {
                return ResourceManager.GetString("ExtDevHiddenSignal", resourceCulture);
            }
        }
        
        public static string ExtDevParam {
            get {
                return ResourceManager.GetString("ExtDevParam", resourceCulture);
            }
        }
        
        public static string ExtendedNameCanNotBeEmpty {
            get {
                return ResourceManager.GetString("ExtendedNameCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string ExtendedNaming {
            get {
                return ResourceManager.GetString("ExtendedNaming", resourceCulture);
            }
        }
        
        public static string ExtendFrame {
            get {
                return ResourceManager.GetString("ExtendFrame", resourceCulture);
            }
        }
        
        public static string ExternalAdapter {
            get {
                return ResourceManager.GetString("ExternalAdapter", resourceCulture);
            }
        }
        
        public static string ExternalAdapterMap {
            get {
                return ResourceManager.GetString("ExternalAdapterMap", resourceCulture);
            }
        }
        
        public static string ExternalAdapterParam {
            get {
                return ResourceManager.GetString("ExternalAdapterParam", resourceCulture);
            }
        }
        
        public static string ExternalDbConnFailure {
            get {
                return ResourceManager.GetString("ExternalDbConnFailure", resourceCulture);
            }
        }
        
        public static string ExternalDbConnSuccess {
            get {
                return ResourceManager.GetString("ExternalDbConnSuccess", resourceCulture);
            }
        }
        
        public static string ExternalDevice {
            get {
                return ResourceManager.GetString("ExternalDevice", resourceCulture);
            }
        }
        
        public static string ExternalDeviceGlobalDecision {
            get {
                return ResourceManager.GetString("ExternalDeviceGlobalDecision", resourceCulture);
            }
        }
        
        public static string ExternalShunts {
            get {
                return ResourceManager.GetString("ExternalShunts", resourceCulture);
            }
        }
        
        public static string ExtParamJudge {
            get {
                return ResourceManager.GetString("ExtParamJudge", resourceCulture);
            }
        }
        
        public static string ExtParamSet {
            get {
                return ResourceManager.GetString("ExtParamSet", resourceCulture);
            }
        }
        
        public static string ExtraActionSet {
            get {
                return ResourceManager.GetString("ExtraActionSet", resourceCulture);
            }
        }
        
        public static string ExtractOnData {
            get {
                return ResourceManager.GetString("ExtractOnData", resourceCulture);
            }
        }
        
        public static string ExtraOperation {
            get {
                return ResourceManager.GetString("ExtraOperation", resourceCulture);
            }
        }
        
        public static string ExtremeTemp {
            get {
                return ResourceManager.GetString("ExtremeTemp", resourceCulture);
            }
        }
        
        public static string Facade {
            get {
                return ResourceManager.GetString("Facade", resourceCulture);
            }
        }
        
        public static string Factor {
            get {
                return ResourceManager.GetString("Factor", resourceCulture);
            }
        }
        
        public static string Factory {
            get {
                return ResourceManager.GetString("Factory", resourceCulture);
            }
        }
        
        public static string FactoryMode {
            get {
                return ResourceManager.GetString("FactoryMode", resourceCulture);
            }
        }
        
        public static string factoryName {
            get {
                return ResourceManager.GetString("factoryName", resourceCulture);
            }
        }
        
        public static string FactoryNumber {
            get {
                return ResourceManager.GetString("FactoryNumber", resourceCulture);
            }
        }
        
        public static string FactoryVoltAssignedStep {
            get {
                return ResourceManager.GetString("FactoryVoltAssignedStep", resourceCulture);
            }
        }
        
        public static string Fading {
            get {
                return ResourceManager.GetString("Fading", resourceCulture);
            }
        }
        
        public static string FadingRateAutoTip {
            get {
                return ResourceManager.GetString("FadingRateAutoTip", resourceCulture);
            }
        }
        
        public static string fadRate {
            get {
                return ResourceManager.GetString("fadRate", resourceCulture);
            }
        }
        
        public static string FailBackupTempPressData {
            get {
                return ResourceManager.GetString("FailBackupTempPressData", resourceCulture);
            }
        }
        
        public static string failed {
            get {
                return ResourceManager.GetString("failed", resourceCulture);
            }
        }
        
        public static string failedCopyBase {
            get {
                return ResourceManager.GetString("failedCopyBase", resourceCulture);
            }
        }
        
        public static string failedDelMapDb {
            get {
                return ResourceManager.GetString("failedDelMapDb", resourceCulture);
            }
        }
        
        public static string failedGetChlView {
            get {
                return ResourceManager.GetString("failedGetChlView", resourceCulture);
            }
        }
        
        public static string failedGetIntallPath {
            get {
                return ResourceManager.GetString("failedGetIntallPath", resourceCulture);
            }
        }
        
        public static string FailedGetStepNotExist {
            get {
                return ResourceManager.GetString("FailedGetStepNotExist", resourceCulture);
            }
        }
        
        public static string failedHisContinue {
            get {
                return ResourceManager.GetString("failedHisContinue", resourceCulture);
            }
        }
        
        public static string failedInstallBackupMysql {
            get {
                return ResourceManager.GetString("failedInstallBackupMysql", resourceCulture);
            }
        }
        
        public static string failedModifyDevID {
            get {
                return ResourceManager.GetString("failedModifyDevID", resourceCulture);
            }
        }
        
        public static string failedMove {
            get {
                return ResourceManager.GetString("failedMove", resourceCulture);
            }
        }
        
        public static string FailedPermissionServe {
            get {
                return ResourceManager.GetString("FailedPermissionServe", resourceCulture);
            }
        }
        
        public static string failedPressureCtrl {
            get {
                return ResourceManager.GetString("failedPressureCtrl", resourceCulture);
            }
        }
        
        public static string failedReservePause {
            get {
                return ResourceManager.GetString("failedReservePause", resourceCulture);
            }
        }
        
        public static string failedResetStep {
            get {
                return ResourceManager.GetString("failedResetStep", resourceCulture);
            }
        }
        
        public static string failedSendAux {
            get {
                return ResourceManager.GetString("failedSendAux", resourceCulture);
            }
        }
        
        public static string failedSendBarcode {
            get {
                return ResourceManager.GetString("failedSendBarcode", resourceCulture);
            }
        }
        
        public static string failedSendChlInfo {
            get {
                return ResourceManager.GetString("failedSendChlInfo", resourceCulture);
            }
        }
        
        public static string failedSendHeightGaugeMap {
            get {
                return ResourceManager.GetString("failedSendHeightGaugeMap", resourceCulture);
            }
        }
        
        public static string failedSendMap {
            get {
                return ResourceManager.GetString("failedSendMap", resourceCulture);
            }
        }
        
        public static string failedSendPressureMap {
            get {
                return ResourceManager.GetString("failedSendPressureMap", resourceCulture);
            }
        }
        
        public static string failedSendStart {
            get {
                return ResourceManager.GetString("failedSendStart", resourceCulture);
            }
        }
        
        public static string failedSendStartRemark {
            get {
                return ResourceManager.GetString("failedSendStartRemark", resourceCulture);
            }
        }
        
        public static string failedSendStep {
            get {
                return ResourceManager.GetString("failedSendStep", resourceCulture);
            }
        }
        
        public static string failedSendWaterMap {
            get {
                return ResourceManager.GetString("failedSendWaterMap", resourceCulture);
            }
        }
        
        public static string failedSetMapDb {
            get {
                return ResourceManager.GetString("failedSetMapDb", resourceCulture);
            }
        }
        
        public static string failedSetParal {
            get {
                return ResourceManager.GetString("failedSetParal", resourceCulture);
            }
        }
        
        public static string failedSetTempMap {
            get {
                return ResourceManager.GetString("failedSetTempMap", resourceCulture);
            }
        }
        
        public static string FailedSetTheToolVoltageValueCorrespondMainChlCharging {
            get {
                return ResourceManager.GetString("FailedSetTheToolVoltageValueCorrespondMainChlCharging", resourceCulture);
            }
        }
        
        public static string failedStartBackupMysql {
            get {
                return ResourceManager.GetString("failedStartBackupMysql", resourceCulture);
            }
        }
        
        public static string failedStartConfirm {
            get {
                return ResourceManager.GetString("failedStartConfirm", resourceCulture);
            }
        }
        
        public static string failedStopBTSServer {
            get {
                return ResourceManager.GetString("failedStopBTSServer", resourceCulture);
            }
        }
        
        public static string failedStopMysql {
            get {
                return ResourceManager.GetString("failedStopMysql", resourceCulture);
            }
        }
        
        public static string failedTempBoxCtrl {
            get {
                return ResourceManager.GetString("failedTempBoxCtrl", resourceCulture);
            }
        }
        
        public static string FailedToLoadCANBinaryFile {
            get {
                return ResourceManager.GetString("FailedToLoadCANBinaryFile", resourceCulture);
            }
        }
        
        public static string FailedToLoadRS485BinaryFile {
            get {
                return ResourceManager.GetString("FailedToLoadRS485BinaryFile", resourceCulture);
            }
        }
        
        public static string FailedToLoadRS485File {
            get {
                return ResourceManager.GetString("FailedToLoadRS485File", resourceCulture);
            }
        }
        
        public static string FailedToLoadSmbusBinFile {
            get {
                return ResourceManager.GetString("FailedToLoadSmbusBinFile", resourceCulture);
            }
        }
        
        public static string FailedToLoadTemperatureComparTable {
            get {
                return ResourceManager.GetString("FailedToLoadTemperatureComparTable", resourceCulture);
            }
        }
        
        public static string FailedToModifyTheBoxNumber {
            get {
                return ResourceManager.GetString("FailedToModifyTheBoxNumber", resourceCulture);
            }
        }
        
        public static string FailedToObtainShuntImpedance {
            get {
                return ResourceManager.GetString("FailedToObtainShuntImpedance", resourceCulture);
            }
        }
        
        public static string FailedToOccupyChannel {
            get {
                return ResourceManager.GetString("FailedToOccupyChannel", resourceCulture);
            }
        }
        
        public static string FailedToReserveBoxNumber {
            get {
                return ResourceManager.GetString("FailedToReserveBoxNumber", resourceCulture);
            }
        }
        
        public static string FailedToSetOutputVoltageOfTooling {
            get {
                return ResourceManager.GetString("FailedToSetOutputVoltageOfTooling", resourceCulture);
            }
        }
        
        public static string FailedToSetTheShuntImpedance {
            get {
                return ResourceManager.GetString("FailedToSetTheShuntImpedance", resourceCulture);
            }
        }
        
        public static string FailedToSetTheShuntImpedanceNoValue {
            get {
                return ResourceManager.GetString("FailedToSetTheShuntImpedanceNoValue", resourceCulture);
            }
        }
        
        public static string FailedToSetToolingCalibrationMode {
            get {
                return ResourceManager.GetString("FailedToSetToolingCalibrationMode", resourceCulture);
            }
        }
        
        public static string FailedToSwitchTooling {
            get {
                return ResourceManager.GetString("FailedToSwitchTooling", resourceCulture);
            }
        }
        
        public static string failedUInstallSvr {
            get {
                return ResourceManager.GetString("failedUInstallSvr", resourceCulture);
            }
        }
        
        public static string failedWaitGarvimexRestart {
            get {
                return ResourceManager.GetString("failedWaitGarvimexRestart", resourceCulture);
            }
        }
        
        public static string failedWaterCtrl {
            get {
                return ResourceManager.GetString("failedWaterCtrl", resourceCulture);
            }
        }
        
        public static string FailStop {
            get {
                return ResourceManager.GetString("FailStop", resourceCulture);
            }
        }
        
        public static string FailureTime {
            get {
                return ResourceManager.GetString("FailureTime", resourceCulture);
            }
        }
        
        public static string fan {
            get {
                return ResourceManager.GetString("fan", resourceCulture);
            }
        }
        
        public static string FanNum {
            get {
                return ResourceManager.GetString("FanNum", resourceCulture);
            }
        }
        
        public static string FANON {
            get {
                return ResourceManager.GetString("FANON", resourceCulture);
            }
        }
        
        public static string FanSet {
            get {
                return ResourceManager.GetString("FanSet", resourceCulture);
            }
        }
        
        public static string FanSetTimeNull {
            get {
                return ResourceManager.GetString("FanSetTimeNull", resourceCulture);
            }
        }
        
        public static string FastAutoCaliMode {
            get {
                return ResourceManager.GetString("FastAutoCaliMode", resourceCulture);
            }
        }
        
        public static string FastCaliMode {
            get {
                return ResourceManager.GetString("FastCaliMode", resourceCulture);
            }
        }
        
        public static string FaultCause {
            get {
                return ResourceManager.GetString("FaultCause", resourceCulture);
            }
        }
        
        public static string faulted {
            get {
                return ResourceManager.GetString("faulted", resourceCulture);
            }
        }
        
        public static string FeatureOnlySupDevBTS82 {
            get {
                return ResourceManager.GetString("FeatureOnlySupDevBTS82", resourceCulture);
            }
        }
        
        public static string FeddingNotice {
            get {
                return ResourceManager.GetString("FeddingNotice", resourceCulture);
            }
        }
        
        public static string feddingTest {
            get {
                return ResourceManager.GetString("feddingTest", resourceCulture);
            }
        }
        
        public static string fieldmiss {
            get {
                return ResourceManager.GetString("fieldmiss", resourceCulture);
            }
        }
        
        public static string fieldname {
            get {
                return ResourceManager.GetString("fieldname", resourceCulture);
            }
        }
        
        public static string fieldremark {
            get {
                return ResourceManager.GetString("fieldremark", resourceCulture);
            }
        }
        
        public static string fieldtype {
            get {
                return ResourceManager.GetString("fieldtype", resourceCulture);
            }
        }
        
        public static string fieldval {
            get {
                return ResourceManager.GetString("fieldval", resourceCulture);
            }
        }
        
        public static string fiFileExist {
            get {
                return ResourceManager.GetString("fiFileExist", resourceCulture);
            }
        }
        
        public static string @file {
            get {
                return ResourceManager.GetString("file", resourceCulture);
            }
        }
        
        public static string FileCreateInterval {
            get {
                return ResourceManager.GetString("FileCreateInterval", resourceCulture);
            }
        }
        
        public static string fileCreateTime {
            get {
                return ResourceManager.GetString("fileCreateTime", resourceCulture);
            }
        }
        
        public static string fileDonotOpen {
            get {
                return ResourceManager.GetString("fileDonotOpen", resourceCulture);
            }
        }
        
        public static string fileExist {
            get {
                return ResourceManager.GetString("fileExist", resourceCulture);
            }
        }
        
        public static string FileFailedToExportFirst {
            get {
                return ResourceManager.GetString("FileFailedToExportFirst", resourceCulture);
            }
        }
        
        public static string FileFormatErr {
            get {
                return ResourceManager.GetString("FileFormatErr", resourceCulture);
            }
        }
        
        public static string FileHasNoData {
            get {
                return ResourceManager.GetString("FileHasNoData", resourceCulture);
            }
        }
        
        public static string fileIsUsed {
            get {
                return ResourceManager.GetString("fileIsUsed", resourceCulture);
            }
        }
        
        public static string FileList {
            get {
                return ResourceManager.GetString("FileList", resourceCulture);
            }
        }
        
        public static string fileLoading {
            get {
                return ResourceManager.GetString("fileLoading", resourceCulture);
            }
        }
        
        public static string FileManager {
            get {
                return ResourceManager.GetString("FileManager", resourceCulture);
            }
        }
        
        public static string fileName {
            get {
                return ResourceManager.GetString("fileName", resourceCulture);
            }
        }
        
        public static string fileNameBarcode {
            get {
                return ResourceManager.GetString("fileNameBarcode", resourceCulture);
            }
        }
        
        public static string fileNameDevUnitChlTestID {
            get {
                return ResourceManager.GetString("fileNameDevUnitChlTestID", resourceCulture);
            }
        }
        
        public static string fileNameEmpty {
            get {
                return ResourceManager.GetString("fileNameEmpty", resourceCulture);
            }
        }
        
        public static string FileNameFix {
            get {
                return ResourceManager.GetString("FileNameFix", resourceCulture);
            }
        }
        
        public static string fileNameRemark {
            get {
                return ResourceManager.GetString("fileNameRemark", resourceCulture);
            }
        }
        
        public static string FileNameRepeat {
            get {
                return ResourceManager.GetString("FileNameRepeat", resourceCulture);
            }
        }
        
        public static string fileNameStepFileName {
            get {
                return ResourceManager.GetString("fileNameStepFileName", resourceCulture);
            }
        }
        
        public static string fileNaming {
            get {
                return ResourceManager.GetString("fileNaming", resourceCulture);
            }
        }
        
        public static string FileNotExist {
            get {
                return ResourceManager.GetString("FileNotExist", resourceCulture);
            }
        }
        
        public static string FileNumber {
            get {
                return ResourceManager.GetString("FileNumber", resourceCulture);
            }
        }
        
        public static string FileOccupied {
            get {
                return ResourceManager.GetString("FileOccupied", resourceCulture);
            }
        }
        
        public static string fileOpenedExist {
            get {
                return ResourceManager.GetString("fileOpenedExist", resourceCulture);
            }
        }
        
        public static string FileOpenErr {
            get {
                return ResourceManager.GetString("FileOpenErr", resourceCulture);
            }
        }
        
        public static string fileopenerror {
            get {
                return ResourceManager.GetString("fileopenerror", resourceCulture);
            }
        }
        
        public static string filePath {
            get {
                return ResourceManager.GetString("filePath", resourceCulture);
            }
        }
        
        public static string filePathEmpty {
            get {
                return ResourceManager.GetString("filePathEmpty", resourceCulture);
            }
        }
        
        public static string fileType {
            get {
                return ResourceManager.GetString("fileType", resourceCulture);
            }
        }
        
        public static string fileTypee {
            get {
                return ResourceManager.GetString("fileTypee", resourceCulture);
            }
        }
        
        public static string fileUpdateTime {
            get {
                return ResourceManager.GetString("fileUpdateTime", resourceCulture);
            }
        }
        
        public static string fileWriteFail {
            get {
                return ResourceManager.GetString("fileWriteFail", resourceCulture);
            }
        }
        
        public static string FillEmptyVal {
            get {
                return ResourceManager.GetString("FillEmptyVal", resourceCulture);
            }
        }
        
        public static string FillIn {
            get {
                return ResourceManager.GetString("FillIn", resourceCulture);
            }
        }
        
        public static string FillRawVal {
            get {
                return ResourceManager.GetString("FillRawVal", resourceCulture);
            }
        }
        
        public static string filter {
            get {
                return ResourceManager.GetString("filter", resourceCulture);
            }
        }
        
        public static string filterByRecord {
            get {
                return ResourceManager.GetString("filterByRecord", resourceCulture);
            }
        }
        
        public static string filterByTime {
            get {
                return ResourceManager.GetString("filterByTime", resourceCulture);
            }
        }
        
        public static string filterCnd {
            get {
                return ResourceManager.GetString("filterCnd", resourceCulture);
            }
        }
        
        public static string filterContent {
            get {
                return ResourceManager.GetString("filterContent", resourceCulture);
            }
        }
        
        public static string filterFailed {
            get {
                return ResourceManager.GetString("filterFailed", resourceCulture);
            }
        }
        
        public static string filteringExit {
            get {
                return ResourceManager.GetString("filteringExit", resourceCulture);
            }
        }
        
        public static string filterTip {
            get {
                return ResourceManager.GetString("filterTip", resourceCulture);
            }
        }
        
        public static string find {
            get {
                return ResourceManager.GetString("find", resourceCulture);
            }
        }
        
        public static string findCnd {
            get {
                return ResourceManager.GetString("findCnd", resourceCulture);
            }
        }
        
        public static string FindContent {
            get {
                return ResourceManager.GetString("FindContent", resourceCulture);
            }
        }
        
        public static string findDataFailByBarcode {
            get {
                return ResourceManager.GetString("findDataFailByBarcode", resourceCulture);
            }
        }
        
        public static string findDataFailByChlId {
            get {
                return ResourceManager.GetString("findDataFailByChlId", resourceCulture);
            }
        }
        
        public static string findDataFailByFormName {
            get {
                return ResourceManager.GetString("findDataFailByFormName", resourceCulture);
            }
        }
        
        public static string FindEmpty {
            get {
                return ResourceManager.GetString("FindEmpty", resourceCulture);
            }
        }
        
        public static string FindFail {
            get {
                return ResourceManager.GetString("FindFail", resourceCulture);
            }
        }
        
        public static string FindLastItem {
            get {
                return ResourceManager.GetString("FindLastItem", resourceCulture);
            }
        }
        
        public static string FindNext {
            get {
                return ResourceManager.GetString("FindNext", resourceCulture);
            }
        }
        
        public static string FindTableTotalLockChl {
            get {
                return ResourceManager.GetString("FindTableTotalLockChl", resourceCulture);
            }
        }
        
        public static string finish {
            get {
                return ResourceManager.GetString("finish", resourceCulture);
            }
        }
        
        public static string FinishBackupData {
            get {
                return ResourceManager.GetString("FinishBackupData", resourceCulture);
            }
        }
        
        public static string finishCap {
            get {
                return ResourceManager.GetString("finishCap", resourceCulture);
            }
        }
        
        public static string finishCheckDataStatus {
            get {
                return ResourceManager.GetString("finishCheckDataStatus", resourceCulture);
            }
        }
        
        public static string finishChlCount {
            get {
                return ResourceManager.GetString("finishChlCount", resourceCulture);
            }
        }
        
        public static string finishCopyChlInfo {
            get {
                return ResourceManager.GetString("finishCopyChlInfo", resourceCulture);
            }
        }
        
        public static string finishCopyCurrMap {
            get {
                return ResourceManager.GetString("finishCopyCurrMap", resourceCulture);
            }
        }
        
        public static string finishCopyGuidFile {
            get {
                return ResourceManager.GetString("finishCopyGuidFile", resourceCulture);
            }
        }
        
        public static string finishCopySimFile {
            get {
                return ResourceManager.GetString("finishCopySimFile", resourceCulture);
            }
        }
        
        public static string finishCopyGarvimexTmpFile {
            get {
                return ResourceManager.GetString("finishCopyGarvimexTmpFile", resourceCulture);
            }
        }
        
        public static string finishedd {
            get {
                return ResourceManager.GetString("finishedd", resourceCulture);
            }
        }
        
        public static string FinishedItemNumber {
            get {
                return ResourceManager.GetString("FinishedItemNumber", resourceCulture);
            }
        }
        
        public static string FinishedTest {
            get {
                return ResourceManager.GetString("FinishedTest", resourceCulture);
            }
        }
        
        public static string finishExportCollectData {
            get {
                return ResourceManager.GetString("finishExportCollectData", resourceCulture);
            }
        }
        
        public static string finishExportExcel {
            get {
                return ResourceManager.GetString("finishExportExcel", resourceCulture);
            }
        }
        
        public static string finishExportPreTestData {
            get {
                return ResourceManager.GetString("finishExportPreTestData", resourceCulture);
            }
        }
        
        public static string FinishGetPreTestData {
            get {
                return ResourceManager.GetString("FinishGetPreTestData", resourceCulture);
            }
        }
        
        public static string finishGetRT {
            get {
                return ResourceManager.GetString("finishGetRT", resourceCulture);
            }
        }
        
        public static string FinishSettingTheShuntImpedance {
            get {
                return ResourceManager.GetString("FinishSettingTheShuntImpedance", resourceCulture);
            }
        }
        
        public static string FinishTest {
            get {
                return ResourceManager.GetString("FinishTest", resourceCulture);
            }
        }
        
        public static string FinshProtect {
            get {
                return ResourceManager.GetString("FinshProtect", resourceCulture);
            }
        }
        
        public static string FinsTcp {
            get {
                return ResourceManager.GetString("FinsTcp", resourceCulture);
            }
        }
        
        public static string FinsTcpFunType {
            get {
                return ResourceManager.GetString("FinsTcpFunType", resourceCulture);
            }
        }
        
        public static string FinsTcpFunType3 {
            get {
                return ResourceManager.GetString("FinsTcpFunType3", resourceCulture);
            }
        }
        
        public static string FinsTcpFunType5 {
            get {
                return ResourceManager.GetString("FinsTcpFunType5", resourceCulture);
            }
        }
        
        public static string FinsTcpFunType6 {
            get {
                return ResourceManager.GetString("FinsTcpFunType6", resourceCulture);
            }
        }
        
        public static string FinsTcpFunType7 {
            get {
                return ResourceManager.GetString("FinsTcpFunType7", resourceCulture);
            }
        }
        
        public static string FinsTcpFunType9 {
            get {
                return ResourceManager.GetString("FinsTcpFunType9", resourceCulture);
            }
        }
        
        public static string fire {
            get {
                return ResourceManager.GetString("fire", resourceCulture);
            }
        }
        
        public static string Fire_ProDoor {
            get {
                return ResourceManager.GetString("Fire_ProDoor", resourceCulture);
            }
        }
        
        public static string fire1230AutoSprayChl {
            get {
                return ResourceManager.GetString("fire1230AutoSprayChl", resourceCulture);
            }
        }
        
        public static string fire1230ManualSprayChl {
            get {
                return ResourceManager.GetString("fire1230ManualSprayChl", resourceCulture);
            }
        }
        
        public static string fire1230Reconnect {
            get {
                return ResourceManager.GetString("fire1230Reconnect", resourceCulture);
            }
        }
        
        public static string fire1230Tip1 {
            get {
                return ResourceManager.GetString("fire1230Tip1", resourceCulture);
            }
        }
    }
}
