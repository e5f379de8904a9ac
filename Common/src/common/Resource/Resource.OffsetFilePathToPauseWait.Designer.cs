namespace Common.Resource {
    public partial class Resource {
        
        public static string OffsetFilePathNotEmpty {
            get {
                return ResourceManager.GetString("OffsetFilePathNotEmpty", resourceCulture);
            }
        }
        
        public static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        public static string OKCount {
            get {
                return ResourceManager.GetString("OKCount", resourceCulture);
            }
        }
        
        public static string OkDeterminationResult {
            get {
                return ResourceManager.GetString("OkDeterminationResult", resourceCulture);
            }
        }
        
        public static string OkDeterminationResultCanNotBeEmpty {
            get {
                return ResourceManager.GetString("OkDeterminationResultCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string OKNGvalue10 {
            get {
                return ResourceManager.GetString("OKNGvalue10", resourceCulture);
            }
        }
        
        public static string OKNGvalue11 {
            get {
                return ResourceManager.GetString("OKNGvalue11", resourceCulture);
            }
        }
        
        public static string OKNGvalue12 {
            get {
                return ResourceManager.GetString("OKNGvalue12", resourceCulture);
            }
        }
        
        public static string OKNGvalue2 {
            get {
                return ResourceManager.GetString("OKNGvalue2", resourceCulture);
            }
        }
        
        public static string OKNGvalue3 {
            get {
                return ResourceManager.GetString("OKNGvalue3", resourceCulture);
            }
        }
        
        public static string OKNGvalue4 {
            get {
                return ResourceManager.GetString("OKNGvalue4", resourceCulture);
            }
        }
        
        public static string OKNGvalue5 {
            get {
                return ResourceManager.GetString("OKNGvalue5", resourceCulture);
            }
        }
        
        public static string OKNGvalue7 {
            get {
                return ResourceManager.GetString("OKNGvalue7", resourceCulture);
            }
        }
        
        public static string OKNGvalue8 {
            get {
                return ResourceManager.GetString("OKNGvalue8", resourceCulture);
            }
        }
        
        public static string OKNGvalue9 {
            get {
                return ResourceManager.GetString("OKNGvalue9", resourceCulture);
            }
        }
        
        public static string OKValue {
            get {
                return ResourceManager.GetString("OKValue", resourceCulture);
            }
        }
        
        public static string OKValueNull {
            get {
                return ResourceManager.GetString("OKValueNull", resourceCulture);
            }
        }
        
        public static string oldGuid {
            get {
                return ResourceManager.GetString("oldGuid", resourceCulture);
            }
        }
        
        public static string OldInterface {
            get {
                return ResourceManager.GetString("OldInterface", resourceCulture);
            }
        }
        
        public static string oldIpEmpty {
            get {
                return ResourceManager.GetString("oldIpEmpty", resourceCulture);
            }
        }
        
        public static string OldMBStartUp {
            get {
                return ResourceManager.GetString("OldMBStartUp", resourceCulture);
            }
        }
        
        public static string oldPath {
            get {
                return ResourceManager.GetString("oldPath", resourceCulture);
            }
        }
        
        public static string oldSvrIP {
            get {
                return ResourceManager.GetString("oldSvrIP", resourceCulture);
            }
        }
        
        public static string OldValueRead3Times {
            get {
                return ResourceManager.GetString("OldValueRead3Times", resourceCulture);
            }
        }
        
        public static string oldVer {
            get {
                return ResourceManager.GetString("oldVer", resourceCulture);
            }
        }
        
        public static string OnAndOffRunning {
            get {
                return ResourceManager.GetString("OnAndOffRunning", resourceCulture);
            }
        }
        
        public static string oneBuzzerGradeLast {
            get {
                return ResourceManager.GetString("oneBuzzerGradeLast", resourceCulture);
            }
        }
        
        public static string OneKeyFreeParall {
            get {
                return ResourceManager.GetString("OneKeyFreeParall", resourceCulture);
            }
        }
        
        public static string OneKeySetParall {
            get {
                return ResourceManager.GetString("OneKeySetParall", resourceCulture);
            }
        }
        
        public static string oneKeyVacuum {
            get {
                return ResourceManager.GetString("oneKeyVacuum", resourceCulture);
            }
        }
        
        public static string OneStepStyle {
            get {
                return ResourceManager.GetString("OneStepStyle", resourceCulture);
            }
        }
        
        public static string online {
            get {
                return ResourceManager.GetString("online", resourceCulture);
            }
        }
        
        public static string onlinee {
            get {
                return ResourceManager.GetString("onlinee", resourceCulture);
            }
        }
        
        public static string onlineMode {
            get {
                return ResourceManager.GetString("onlineMode", resourceCulture);
            }
        }
        
        public static string onlineRes {
            get {
                return ResourceManager.GetString("onlineRes", resourceCulture);
            }
        }
        
        public static string OnlineStatus {
            get {
                return ResourceManager.GetString("OnlineStatus", resourceCulture);
            }
        }
        
        public static string Only0Or1 {
            get {
                return ResourceManager.GetString("Only0Or1", resourceCulture);
            }
        }
        
        public static string only4S_2 {
            get {
                return ResourceManager.GetString("only4S_2", resourceCulture);
            }
        }
        
        public static string onlyBeforeTest {
            get {
                return ResourceManager.GetString("onlyBeforeTest", resourceCulture);
            }
        }
        
        public static string onlyImoprtAutoLine {
            get {
                return ResourceManager.GetString("onlyImoprtAutoLine", resourceCulture);
            }
        }
        
        public static string OnlyInputHexStr {
            get {
                return ResourceManager.GetString("OnlyInputHexStr", resourceCulture);
            }
        }
        
        public static string OnlyPretest {
            get {
                return ResourceManager.GetString("OnlyPretest", resourceCulture);
            }
        }
        
        public static string OnlyTheAlarmDoesNotTestTheResultErrorcode {
            get {
                return ResourceManager.GetString("OnlyTheAlarmDoesNotTestTheResultErrorcode", resourceCulture);
            }
        }
        
        public static string OnOffTest {
            get {
                return ResourceManager.GetString("OnOffTest", resourceCulture);
            }
        }
        
        public static string OnOffTestEnd {
            get {
                return ResourceManager.GetString("OnOffTestEnd", resourceCulture);
            }
        }
        
        public static string OnOffTestErr {
            get {
                return ResourceManager.GetString("OnOffTestErr", resourceCulture);
            }
        }
        
        public static string OnOffTestStart {
            get {
                return ResourceManager.GetString("OnOffTestStart", resourceCulture);
            }
        }
        
        public static string OnOffTestTimeOut {
            get {
                return ResourceManager.GetString("OnOffTestTimeOut", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string openBed {
            get {
                return ResourceManager.GetString("openBed", resourceCulture);
            }
        }
        
        public static string openBedFoolproof {
            get {
                return ResourceManager.GetString("openBedFoolproof", resourceCulture);
            }
        }
        
        public static string openBedWhenUp {
            get {
                return ResourceManager.GetString("openBedWhenUp", resourceCulture);
            }
        }
        
        public static string OpenConnect {
            get {
                return ResourceManager.GetString("OpenConnect", resourceCulture);
            }
        }
        
        public static string OpenCurrentDiff {
            get {
                return ResourceManager.GetString("OpenCurrentDiff", resourceCulture);
            }
        }
        
        public static string OpenCurrentDirNotExists {
            get {
                return ResourceManager.GetString("OpenCurrentDirNotExists", resourceCulture);
            }
        }
        
        public static string OpenCurrentNotSet {
            get {
                return ResourceManager.GetString("OpenCurrentNotSet", resourceCulture);
            }
        }
        
        public static string OpenCurrentTest {
            get {
                return ResourceManager.GetString("OpenCurrentTest", resourceCulture);
            }
        }
        
        public static string OpenCurrentTestTimeNotAdd {
            get {
                return ResourceManager.GetString("OpenCurrentTestTimeNotAdd", resourceCulture);
            }
        }
        
        public static string OpenCurrentTestTimeSame {
            get {
                return ResourceManager.GetString("OpenCurrentTestTimeSame", resourceCulture);
            }
        }
        
        public static string OpenCurrPrt {
            get {
                return ResourceManager.GetString("OpenCurrPrt", resourceCulture);
            }
        }
        
        public static string OpenCurrPrtTest {
            get {
                return ResourceManager.GetString("OpenCurrPrtTest", resourceCulture);
            }
        }
        
        public static string openDataFailed {
            get {
                return ResourceManager.GetString("openDataFailed", resourceCulture);
            }
        }
        
        public static string openErr {
            get {
                return ResourceManager.GetString("openErr", resourceCulture);
            }
        }
        
        public static string openExistVerFile {
            get {
                return ResourceManager.GetString("openExistVerFile", resourceCulture);
            }
        }
        
        public static string openExistVerFileTip {
            get {
                return ResourceManager.GetString("openExistVerFileTip", resourceCulture);
            }
        }
        
        public static string openFile {
            get {
                return ResourceManager.GetString("openFile", resourceCulture);
            }
        }
        
        public static string openFileDir {
            get {
                return ResourceManager.GetString("openFileDir", resourceCulture);
            }
        }
        
        public static string OpenFileFail {
            get {
                return ResourceManager.GetString("OpenFileFail", resourceCulture);
            }
        }
        
        public static string OpenFileFailed {
            get {
                return ResourceManager.GetString("OpenFileFailed", resourceCulture);
            }
        }
        
        public static string openFireDoor {
            get {
                return ResourceManager.GetString("openFireDoor", resourceCulture);
            }
        }
        
        public static string OpenFireManually {
            get {
                return ResourceManager.GetString("OpenFireManually", resourceCulture);
            }
        }
        
        public static string openFolder {
            get {
                return ResourceManager.GetString("openFolder", resourceCulture);
            }
        }
        
        public static string openHighVacuum {
            get {
                return ResourceManager.GetString("openHighVacuum", resourceCulture);
            }
        }
        
        public static string openHighVacuumTime {
            get {
                return ResourceManager.GetString("openHighVacuumTime", resourceCulture);
            }
        }
        
        public static string openInplace {
            get {
                return ResourceManager.GetString("openInplace", resourceCulture);
            }
        }
        
        public static string openLowVacuum {
            get {
                return ResourceManager.GetString("openLowVacuum", resourceCulture);
            }
        }
        
        public static string OpenMicPositivePre {
            get {
                return ResourceManager.GetString("OpenMicPositivePre", resourceCulture);
            }
        }
        
        public static string openNdcFailed {
            get {
                return ResourceManager.GetString("openNdcFailed", resourceCulture);
            }
        }
        
        public static string OpenNdcFile {
            get {
                return ResourceManager.GetString("OpenNdcFile", resourceCulture);
            }
        }
        
        public static string OpenNoSendOpCommand {
            get {
                return ResourceManager.GetString("OpenNoSendOpCommand", resourceCulture);
            }
        }
        
        public static string OpenOfflineStepEditor {
            get {
                return ResourceManager.GetString("OpenOfflineStepEditor", resourceCulture);
            }
        }
        
        public static string OpenPressFailed {
            get {
                return ResourceManager.GetString("OpenPressFailed", resourceCulture);
            }
        }
        
        public static string OpenQuality {
            get {
                return ResourceManager.GetString("OpenQuality", resourceCulture);
            }
        }
        
        public static string openScriptStep {
            get {
                return ResourceManager.GetString("openScriptStep", resourceCulture);
            }
        }
        
        public static string openSlightVacuum {
            get {
                return ResourceManager.GetString("openSlightVacuum", resourceCulture);
            }
        }
        
        public static string openSpray {
            get {
                return ResourceManager.GetString("openSpray", resourceCulture);
            }
        }
        
        public static string openStep {
            get {
                return ResourceManager.GetString("openStep", resourceCulture);
            }
        }
        
        public static string OpenTempCompensation {
            get {
                return ResourceManager.GetString("OpenTempCompensation", resourceCulture);
            }
        }
        
        public static string openTemplateFileFailed {
            get {
                return ResourceManager.GetString("openTemplateFileFailed", resourceCulture);
            }
        }
        
        public static string OpenTestPlcStay {
            get {
                return ResourceManager.GetString("OpenTestPlcStay", resourceCulture);
            }
        }
        
        public static string OpenTime {
            get {
                return ResourceManager.GetString("OpenTime", resourceCulture);
            }
        }
        
        public static string OpenToolAotuStartTest {
            get {
                return ResourceManager.GetString("OpenToolAotuStartTest", resourceCulture);
            }
        }
        
        public static string openVolt {
            get {
                return ResourceManager.GetString("openVolt", resourceCulture);
            }
        }
        
        public static string OpenVoltlLimitNotSet {
            get {
                return ResourceManager.GetString("OpenVoltlLimitNotSet", resourceCulture);
            }
        }
        
        public static string OpenVoltlLimitSetSame {
            get {
                return ResourceManager.GetString("OpenVoltlLimitSetSame", resourceCulture);
            }
        }
        
        public static string OpenVoltPrt {
            get {
                return ResourceManager.GetString("OpenVoltPrt", resourceCulture);
            }
        }
        
        public static string OpenVoltUpLessThanDn {
            get {
                return ResourceManager.GetString("OpenVoltUpLessThanDn", resourceCulture);
            }
        }
        
        public static string openWhenFilterFinish {
            get {
                return ResourceManager.GetString("openWhenFilterFinish", resourceCulture);
            }
        }
        
        public static string OpenWhenFinishExport {
            get {
                return ResourceManager.GetString("OpenWhenFinishExport", resourceCulture);
            }
        }
        
        public static string OperatingTemp {
            get {
                return ResourceManager.GetString("OperatingTemp", resourceCulture);
            }
        }
        
        public static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        public static string operationalCharacter {
            get {
                return ResourceManager.GetString("operationalCharacter", resourceCulture);
            }
        }
        
        public static string operationDesk {
            get {
                return ResourceManager.GetString("operationDesk", resourceCulture);
            }
        }
        
        public static string OperationLog {
            get {
                return ResourceManager.GetString("OperationLog", resourceCulture);
            }
        }
        
        public static string operationName {
            get {
                return ResourceManager.GetString("operationName", resourceCulture);
            }
        }
        
        public static string operationOperlist {
            get {
                return ResourceManager.GetString("operationOperlist", resourceCulture);
            }
        }
        
        public static string OperationStation {
            get {
                return ResourceManager.GetString("OperationStation", resourceCulture);
            }
        }
        
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        public static string OperatorAnd {
            get {
                return ResourceManager.GetString("OperatorAnd", resourceCulture);
            }
        }
        
        public static string OperatorConf {
            get {
                return ResourceManager.GetString("OperatorConf", resourceCulture);
            }
        }
        
        public static string OperatorConfirmation {
            get {
                return ResourceManager.GetString("OperatorConfirmation", resourceCulture);
            }
        }
        
        public static string OperatorEmpty {
            get {
                return ResourceManager.GetString("OperatorEmpty", resourceCulture);
            }
        }
        
        public static string operatorErr {
            get {
                return ResourceManager.GetString("operatorErr", resourceCulture);
            }
        }
        
        public static string OperatorMode {
            get {
                return ResourceManager.GetString("OperatorMode", resourceCulture);
            }
        }
        
        public static string OperatorModeChannelA {
            get {
                return ResourceManager.GetString("OperatorModeChannelA", resourceCulture);
            }
        }
        
        public static string OperatorNo {
            get {
                return ResourceManager.GetString("OperatorNo", resourceCulture);
            }
        }
        
        public static string OperatorNullValueNotSet {
            get {
                return ResourceManager.GetString("OperatorNullValueNotSet", resourceCulture);
            }
        }
        
        public static string OperatorOr {
            get {
                return ResourceManager.GetString("OperatorOr", resourceCulture);
            }
        }
        
        public static string optimize {
            get {
                return ResourceManager.GetString("optimize", resourceCulture);
            }
        }
        
        public static string optStationRepeat {
            get {
                return ResourceManager.GetString("optStationRepeat", resourceCulture);
            }
        }
        
        public static string or {
            get {
                return ResourceManager.GetString("or", resourceCulture);
            }
        }
        
        public static string OracleSetting {
            get {
                return ResourceManager.GetString("OracleSetting", resourceCulture);
            }
        }
        
        public static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        public static string orderedCali {
            get {
                return ResourceManager.GetString("orderedCali", resourceCulture);
            }
        }
        
        public static string OrderTool {
            get {
                return ResourceManager.GetString("OrderTool", resourceCulture);
            }
        }
        
        public static string OriginalValue {
            get {
                return ResourceManager.GetString("OriginalValue", resourceCulture);
            }
        }
        
        public static string OSVer {
            get {
                return ResourceManager.GetString("OSVer", resourceCulture);
            }
        }
        
        public static string other {
            get {
                return ResourceManager.GetString("other", resourceCulture);
            }
        }
        
        public static string other1 {
            get {
                return ResourceManager.GetString("other1", resourceCulture);
            }
        }
        
        public static string other2 {
            get {
                return ResourceManager.GetString("other2", resourceCulture);
            }
        }
        
        public static string other3 {
            get {
                return ResourceManager.GetString("other3", resourceCulture);
            }
        }
        
        public static string otherChl {
            get {
                return ResourceManager.GetString("otherChl", resourceCulture);
            }
        }
        
        public static string OtherConditionsTriggerStepJump {
            get {
                return ResourceManager.GetString("OtherConditionsTriggerStepJump", resourceCulture);
            }
        }
        
        public static string otherConf {
            get {
                return ResourceManager.GetString("otherConf", resourceCulture);
            }
        }
        
        public static string otherExportPath {
            get {
                return ResourceManager.GetString("otherExportPath", resourceCulture);
            }
        }
        
        public static string otherSet {
            get {
                return ResourceManager.GetString("otherSet", resourceCulture);
            }
        }
        
        public static string OtherSettings {
            get {
                return ResourceManager.GetString("OtherSettings", resourceCulture);
            }
        }
        
        public static string otherUploadSetting {
            get {
                return ResourceManager.GetString("otherUploadSetting", resourceCulture);
            }
        }
        
        public static string OtherVar {
            get {
                return ResourceManager.GetString("OtherVar", resourceCulture);
            }
        }
        
        public static string outboxsmtp {
            get {
                return ResourceManager.GetString("outboxsmtp", resourceCulture);
            }
        }
        
        public static string outFittingCmd {
            get {
                return ResourceManager.GetString("outFittingCmd", resourceCulture);
            }
        }
        
        public static string outInLock {
            get {
                return ResourceManager.GetString("outInLock", resourceCulture);
            }
        }
        
        public static string OutletTemp1 {
            get {
                return ResourceManager.GetString("OutletTemp1", resourceCulture);
            }
        }
        
        public static string OutletTemp2 {
            get {
                return ResourceManager.GetString("OutletTemp2", resourceCulture);
            }
        }
        
        public static string outLock {
            get {
                return ResourceManager.GetString("outLock", resourceCulture);
            }
        }
        
        public static string outOfVoltInTimeRange {
            get {
                return ResourceManager.GetString("outOfVoltInTimeRange", resourceCulture);
            }
        }
        
        public static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        public static string OutputChgPositiveDChgNegative {
            get {
                return ResourceManager.GetString("OutputChgPositiveDChgNegative", resourceCulture);
            }
        }
        
        public static string OutputCurrExceedCurrRange {
            get {
                return ResourceManager.GetString("OutputCurrExceedCurrRange", resourceCulture);
            }
        }
        
        public static string OutputDir {
            get {
                return ResourceManager.GetString("OutputDir", resourceCulture);
            }
        }
        
        public static string outputDisplay {
            get {
                return ResourceManager.GetString("outputDisplay", resourceCulture);
            }
        }
        
        public static string OutputMinimum {
            get {
                return ResourceManager.GetString("OutputMinimum", resourceCulture);
            }
        }
        
        public static string OutputSignal {
            get {
                return ResourceManager.GetString("OutputSignal", resourceCulture);
            }
        }
        
        public static string outputstatistics {
            get {
                return ResourceManager.GetString("outputstatistics", resourceCulture);
            }
        }
        
        public static string OutputStatText1 {
            get {
                return ResourceManager.GetString("OutputStatText1", resourceCulture);
            }
        }
        
        public static string OutputStatText2 {
            get {
                return ResourceManager.GetString("OutputStatText2", resourceCulture);
            }
        }
        
        public static string OutputStatText3 {
            get {
                return ResourceManager.GetString("OutputStatText3", resourceCulture);
            }
        }
        
        public static string OutputStatText4 {
            get {
                return ResourceManager.GetString("OutputStatText4", resourceCulture);
            }
        }
        
        public static string OutputStatText5 {
            get {
                return ResourceManager.GetString("OutputStatText5", resourceCulture);
            }
        }
        
        public static string OutputStatText7 {
            get {
                return ResourceManager.GetString("OutputStatText7", resourceCulture);
            }
        }
        
        public static string OutputVoltageWait {
            get {
                return ResourceManager.GetString("OutputVoltageWait", resourceCulture);
            }
        }
        
        public static string OutputVoltageWaitTip {
            get {
                return ResourceManager.GetString("OutputVoltageWaitTip", resourceCulture);
            }
        }
        
        public static string outRangeChlLockNoStart {
            get {
                return ResourceManager.GetString("outRangeChlLockNoStart", resourceCulture);
            }
        }
        
        public static string OutsideScope {
            get {
                return ResourceManager.GetString("OutsideScope", resourceCulture);
            }
        }
        
        public static string OutsideShuntAssetDupliate {
            get {
                return ResourceManager.GetString("OutsideShuntAssetDupliate", resourceCulture);
            }
        }
        
        public static string outStationSuccess {
            get {
                return ResourceManager.GetString("outStationSuccess", resourceCulture);
            }
        }
        
        public static string OvenNum {
            get {
                return ResourceManager.GetString("OvenNum", resourceCulture);
            }
        }
        
        public static string overDChgPrt {
            get {
                return ResourceManager.GetString("overDChgPrt", resourceCulture);
            }
        }
        
        public static string overSetValNotExec {
            get {
                return ResourceManager.GetString("overSetValNotExec", resourceCulture);
            }
        }
        
        public static string overTimeCancelTest {
            get {
                return ResourceManager.GetString("overTimeCancelTest", resourceCulture);
            }
        }
        
        public static string OvertimeJudgment {
            get {
                return ResourceManager.GetString("OvertimeJudgment", resourceCulture);
            }
        }
        
        public static string overwrite {
            get {
                return ResourceManager.GetString("overwrite", resourceCulture);
            }
        }
        
        public static string overWriteExistFile {
            get {
                return ResourceManager.GetString("overWriteExistFile", resourceCulture);
            }
        }
        
        public static string OwnerCheckSuccess {
            get {
                return ResourceManager.GetString("OwnerCheckSuccess", resourceCulture);
            }
        }
        
        public static string P_V {
            get {
                return ResourceManager.GetString("P_V", resourceCulture);
            }
        }
        
        public static string p11JudgeFlow {
            get {
                return ResourceManager.GetString("p11JudgeFlow", resourceCulture);
            }
        }
        
        public static string P1Tip {
            get {
                return ResourceManager.GetString("P1Tip", resourceCulture);
            }
        }
        
        public static string P2CCCVChgEmptyErr {
            get {
                return ResourceManager.GetString("P2CCCVChgEmptyErr", resourceCulture);
            }
        }
        
        public static string P2CCEmptyErr {
            get {
                return ResourceManager.GetString("P2CCEmptyErr", resourceCulture);
            }
        }
        
        public static string P2CVEmptyErr {
            get {
                return ResourceManager.GetString("P2CVEmptyErr", resourceCulture);
            }
        }
        
        public static string P2DCEmptyErr {
            get {
                return ResourceManager.GetString("P2DCEmptyErr", resourceCulture);
            }
        }
        
        public static string P2RestEmptyErr {
            get {
                return ResourceManager.GetString("P2RestEmptyErr", resourceCulture);
            }
        }
        
        public static string P2Tip {
            get {
                return ResourceManager.GetString("P2Tip", resourceCulture);
            }
        }
        
        public static string PackErr {
            get {
                return ResourceManager.GetString("PackErr", resourceCulture);
            }
        }
        
        public static string packet {
            get {
                return ResourceManager.GetString("packet", resourceCulture);
            }
        }
        
        public static string packetDecompressFailed {
            get {
                return ResourceManager.GetString("packetDecompressFailed", resourceCulture);
            }
        }
        
        public static string PacketInterval {
            get {
                return ResourceManager.GetString("PacketInterval", resourceCulture);
            }
        }
        
        public static string packetLog {
            get {
                return ResourceManager.GetString("packetLog", resourceCulture);
            }
        }
        
        public static string PacketLoop {
            get {
                return ResourceManager.GetString("PacketLoop", resourceCulture);
            }
        }
        
        public static string PackFail {
            get {
                return ResourceManager.GetString("PackFail", resourceCulture);
            }
        }
        
        public static string PackHeadLenErr {
            get {
                return ResourceManager.GetString("PackHeadLenErr", resourceCulture);
            }
        }
        
        public static string PackingLenBytes {
            get {
                return ResourceManager.GetString("PackingLenBytes", resourceCulture);
            }
        }
        
        public static string PackingLenFrame {
            get {
                return ResourceManager.GetString("PackingLenFrame", resourceCulture);
            }
        }
        
        public static string PackingTime {
            get {
                return ResourceManager.GetString("PackingTime", resourceCulture);
            }
        }
        
        public static string PackSendType {
            get {
                return ResourceManager.GetString("PackSendType", resourceCulture);
            }
        }
        
        public static string PageViewScanDetails {
            get {
                return ResourceManager.GetString("PageViewScanDetails", resourceCulture);
            }
        }
        
        public static string PageViewScanProblem {
            get {
                return ResourceManager.GetString("PageViewScanProblem", resourceCulture);
            }
        }
        
        public static string palletCodeSuccessfully {
            get {
                return ResourceManager.GetString("palletCodeSuccessfully", resourceCulture);
            }
        }
        
        public static string Palletscancodecom {
            get {
                return ResourceManager.GetString("Palletscancodecom", resourceCulture);
            }
        }
        
        public static string panNG {
            get {
                return ResourceManager.GetString("panNG", resourceCulture);
            }
        }
        
        public static string panOK {
            get {
                return ResourceManager.GetString("panOK", resourceCulture);
            }
        }
        
        public static string panStatus {
            get {
                return ResourceManager.GetString("panStatus", resourceCulture);
            }
        }
        
        public static string paral {
            get {
                return ResourceManager.GetString("paral", resourceCulture);
            }
        }
        
        public static string paralChlCanNotCopy {
            get {
                return ResourceManager.GetString("paralChlCanNotCopy", resourceCulture);
            }
        }
        
        public static string paralChlNotSame {
            get {
                return ResourceManager.GetString("paralChlNotSame", resourceCulture);
            }
        }
        
        public static string paralErr1 {
            get {
                return ResourceManager.GetString("paralErr1", resourceCulture);
            }
        }
        
        public static string paralErr2 {
            get {
                return ResourceManager.GetString("paralErr2", resourceCulture);
            }
        }
        
        public static string ParalStartOneChl {
            get {
                return ResourceManager.GetString("ParalStartOneChl", resourceCulture);
            }
        }
        
        public static string param {
            get {
                return ResourceManager.GetString("param", resourceCulture);
            }
        }
        
        public static string paramAnnotation {
            get {
                return ResourceManager.GetString("paramAnnotation", resourceCulture);
            }
        }
        
        public static string paramCountSet {
            get {
                return ResourceManager.GetString("paramCountSet", resourceCulture);
            }
        }
        
        public static string paramDisplaySet {
            get {
                return ResourceManager.GetString("paramDisplaySet", resourceCulture);
            }
        }
        
        public static string paramEmpty {
            get {
                return ResourceManager.GetString("paramEmpty", resourceCulture);
            }
        }
        
        public static string paramError {
            get {
                return ResourceManager.GetString("paramError", resourceCulture);
            }
        }
        
        public static string ParamIsEmptyClickRefreshButton {
            get {
                return ResourceManager.GetString("ParamIsEmptyClickRefreshButton", resourceCulture);
            }
        }
        
        public static string ParamName {
            get {
                return ResourceManager.GetString("ParamName", resourceCulture);
            }
        }
        
        public static string paramNum {
            get {
                return ResourceManager.GetString("paramNum", resourceCulture);
            }
        }
        
        public static string paramSet {
            get {
                return ResourceManager.GetString("paramSet", resourceCulture);
            }
        }
        
        public static string paramTypeErr {
            get {
                return ResourceManager.GetString("paramTypeErr", resourceCulture);
            }
        }
        
        public static string paraUploadIntervalNull {
            get {
                return ResourceManager.GetString("paraUploadIntervalNull", resourceCulture);
            }
        }
        
        public static string paraUploadTime {
            get {
                return ResourceManager.GetString("paraUploadTime", resourceCulture);
            }
        }
        
        public static string paraValSetting {
            get {
                return ResourceManager.GetString("paraValSetting", resourceCulture);
            }
        }
        
        public static string ParaWorkSimpGlobal {
            get {
                return ResourceManager.GetString("ParaWorkSimpGlobal", resourceCulture);
            }
        }
        
        public static string paraX1 {
            get {
                return ResourceManager.GetString("paraX1", resourceCulture);
            }
        }
        
        public static string paraX2 {
            get {
                return ResourceManager.GetString("paraX2", resourceCulture);
            }
        }
        
        public static string ParsenotEnd {
            get {
                return ResourceManager.GetString("ParsenotEnd", resourceCulture);
            }
        }
        
        public static string PASS {
            get {
                return ResourceManager.GetString("PASS", resourceCulture);
            }
        }
        
        public static string paste {
            get {
                return ResourceManager.GetString("paste", resourceCulture);
            }
        }
        
        public static string PasteNextLine {
            get {
                return ResourceManager.GetString("PasteNextLine", resourceCulture);
            }
        }
        
        public static string PasteNextPlc {
            get {
                return ResourceManager.GetString("PasteNextPlc", resourceCulture);
            }
        }
        
        public static string path {
            get {
                return ResourceManager.GetString("path", resourceCulture);
            }
        }
        
        public static string PathNotEmpty {
            get {
                return ResourceManager.GetString("PathNotEmpty", resourceCulture);
            }
        }
        
        public static string pathNotExist {
            get {
                return ResourceManager.GetString("pathNotExist", resourceCulture);
            }
        }
        
        public static string pause {
            get {
                return ResourceManager.GetString("pause", resourceCulture);
            }
        }
        
        public static string pause1 {
            get {
                return ResourceManager.GetString("pause1", resourceCulture);
            }
        }
        
        public static string pause2 {
            get {
                return ResourceManager.GetString("pause2", resourceCulture);
            }
        }
        
        public static string pause3 {
            get {
                return ResourceManager.GetString("pause3", resourceCulture);
            }
        }
        
        public static string PauseComm {
            get {
                return ResourceManager.GetString("PauseComm", resourceCulture);
            }
        }
        
        public static string PauseCommErrNumMax {
            get {
                return ResourceManager.GetString("PauseCommErrNumMax", resourceCulture);
            }
        }
        
        public static string PauseCommTime {
            get {
                return ResourceManager.GetString("PauseCommTime", resourceCulture);
            }
        }
        
        public static string PauseCommTipA {
            get {
                return ResourceManager.GetString("PauseCommTipA", resourceCulture);
            }
        }
        
        public static string PauseCommTipB {
            get {
                return ResourceManager.GetString("PauseCommTipB", resourceCulture);
            }
        }
        
        public static string PauseCommTipC {
            get {
                return ResourceManager.GetString("PauseCommTipC", resourceCulture);
            }
        }
        
        public static string pauseDuration {
            get {
                return ResourceManager.GetString("pauseDuration", resourceCulture);
            }
        }
        
        public static string PauseFinish {
            get {
                return ResourceManager.GetString("PauseFinish", resourceCulture);
            }
        }
        
        public static string PauseNotice {
            get {
                return ResourceManager.GetString("PauseNotice", resourceCulture);
            }
        }
        
        public static string PauseNoticeTest {
            get {
                return ResourceManager.GetString("PauseNoticeTest", resourceCulture);
            }
        }
        
        public static string PauseTest {
            get {
                return ResourceManager.GetString("PauseTest", resourceCulture);
            }
        }
        
        public static string pauseTime {
            get {
                return ResourceManager.GetString("pauseTime", resourceCulture);
            }
        }
        
        public static string pauseTimeExist {
            get {
                return ResourceManager.GetString("pauseTimeExist", resourceCulture);
            }
        }
        
        public static string pauseWaitTime {
            get {
                return ResourceManager.GetString("pauseWaitTime", resourceCulture);
            }
        }
    }
}
