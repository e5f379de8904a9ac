namespace Common.Resource {
    public partial class Resource {
        
        public static string ChlSign {
            get {
                return ResourceManager.GetString("ChlSign", resourceCulture);
            }
        }

        public static string chlSplit {
            get {
                return ResourceManager.GetString("chlSplit", resourceCulture);
            }
        }

        public static string chlSplitTip {
            get {
                return ResourceManager.GetString("chlSplitTip", resourceCulture);
            }
        }

        public static string chlStatus {
            get {
                return ResourceManager.GetString("chlStatus", resourceCulture);
            }
        }

        public static string chlStatusExportInterval {
            get {
                return ResourceManager.GetString("chlStatusExportInterval", resourceCulture);
            }
        }

        public static string chlStatusExportIntervalIsNotUInt {
            get {
                return ResourceManager.GetString("chlStatusExportIntervalIsNotUInt", resourceCulture);
            }
        }

        public static string chlStatusInterface {
            get {
                return ResourceManager.GetString("chlStatusInterface", resourceCulture);
            }
        }

        public static string chlStop {
            get {
                return ResourceManager.GetString("chlStop", resourceCulture);
            }
        }

        public static string chlStopsFix {
            get {
                return ResourceManager.GetString("chlStopsFix", resourceCulture);
            }
        }

        public static string chlStopsPress {
            get {
                return ResourceManager.GetString("chlStopsPress", resourceCulture);
            }
        }

        public static string chlTempCtrlBeforeStart {
            get {
                return ResourceManager.GetString("chlTempCtrlBeforeStart", resourceCulture);
            }
        }

        public static string chlTempOutRangeBeforeStart {
            get {
                return ResourceManager.GetString("chlTempOutRangeBeforeStart", resourceCulture);
            }
        }

        public static string chlTempRangeHSetError {
            get {
                return ResourceManager.GetString("chlTempRangeHSetError", resourceCulture);
            }
        }

        public static string chlTempRangeLSetError {
            get {
                return ResourceManager.GetString("chlTempRangeLSetError", resourceCulture);
            }
        }

        public static string chlTesting {
            get {
                return ResourceManager.GetString("chlTesting", resourceCulture);
            }
        }

        public static string chlTooMuch {
            get {
                return ResourceManager.GetString("chlTooMuch", resourceCulture);
            }
        }

        public static string ChlTotalVolt {
            get {
                return ResourceManager.GetString("ChlTotalVolt", resourceCulture);
            }
        }

        public static string chlType {
            get {
                return ResourceManager.GetString("chlType", resourceCulture);
            }
        }

        public static string chlTypee {
            get {
                return ResourceManager.GetString("chlTypee", resourceCulture);
            }
        }

        public static string chlTypeNoSame {
            get {
                return ResourceManager.GetString("chlTypeNoSame", resourceCulture);
            }
        }

        public static string ChlTypeSettingError {
            get {
                return ResourceManager.GetString("ChlTypeSettingError", resourceCulture);
            }
        }

        public static string chlUnLock {
            get {
                return ResourceManager.GetString("chlUnLock", resourceCulture);
            }
        }

        public static string chlUnlocked {
            get {
                return ResourceManager.GetString("chlUnlocked", resourceCulture);
            }
        }

        public static string ChlVlotUpperSecondPrt {
            get {
                return ResourceManager.GetString("ChlVlotUpperSecondPrt", resourceCulture);
            }
        }

        public static string chlVoltCtrlBeforeStart {
            get {
                return ResourceManager.GetString("chlVoltCtrlBeforeStart", resourceCulture);
            }
        }

        public static string chlVoltOutRangeBeforeStart {
            get {
                return ResourceManager.GetString("chlVoltOutRangeBeforeStart", resourceCulture);
            }
        }

        public static string chlVoltRangeHSetError {
            get {
                return ResourceManager.GetString("chlVoltRangeHSetError", resourceCulture);
            }
        }

        public static string chlVoltRangeLSetError {
            get {
                return ResourceManager.GetString("chlVoltRangeLSetError", resourceCulture);
            }
        }

        public static string chlWorking {
            get {
                return ResourceManager.GetString("chlWorking", resourceCulture);
            }
        }

        public static string chlWorkingWhenBackup {
            get {
                return ResourceManager.GetString("chlWorkingWhenBackup", resourceCulture);
            }
        }

        public static string chlWorkingWhenUpgradeSmooth {
            get {
                return ResourceManager.GetString("chlWorkingWhenUpgradeSmooth", resourceCulture);
            }
        }

        public static string chlWorkNoLight {
            get {
                return ResourceManager.GetString("chlWorkNoLight", resourceCulture);
            }
        }

        public static string ChooseAMultimeter {
            get {
                return ResourceManager.GetString("ChooseAMultimeter", resourceCulture);
            }
        }

        public static string ChooseInterface {
            get {
                return ResourceManager.GetString("ChooseInterface", resourceCulture);
            }
        }

        public static string ChooseShunt {
            get {
                return ResourceManager.GetString("ChooseShunt", resourceCulture);
            }
        }

        public static string CID2invalid {
            get {
                return ResourceManager.GetString("CID2invalid", resourceCulture);
            }
        }

        public static string CircleVoltCurve {
            get {
                return ResourceManager.GetString("CircleVoltCurve", resourceCulture);
            }
        }

        public static string cLabApiSetting {
            get {
                return ResourceManager.GetString("cLabApiSetting", resourceCulture);
            }
        }

        public static string ClaClosPressFail {
            get {
                return ResourceManager.GetString("ClaClosPressFail", resourceCulture);
            }
        }

        public static string Claim {
            get {
                return ResourceManager.GetString("Claim", resourceCulture);
            }
        }

        public static string Clamp {
            get {
                return ResourceManager.GetString("Clamp", resourceCulture);
            }
        }

        public static string classify {
            get {
                return ResourceManager.GetString("classify", resourceCulture);
            }
        }

        public static string cleanConf {
            get {
                return ResourceManager.GetString("cleanConf", resourceCulture);
            }
        }

        public static string cleanSavePath {
            get {
                return ResourceManager.GetString("cleanSavePath", resourceCulture);
            }
        }

        public static string cleanTime {
            get {
                return ResourceManager.GetString("cleanTime", resourceCulture);
            }
        }

        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }

        public static string clearAll {
            get {
                return ResourceManager.GetString("clearAll", resourceCulture);
            }
        }

        public static string clearAllTempAreaBindChl {
            get {
                return ResourceManager.GetString("clearAllTempAreaBindChl", resourceCulture);
            }
        }

        public static string clearBarcode {
            get {
                return ResourceManager.GetString("clearBarcode", resourceCulture);
            }
        }

        public static string clearBind {
            get {
                return ResourceManager.GetString("clearBind", resourceCulture);
            }
        }

        public static string ClearCache {
            get {
                return ResourceManager.GetString("ClearCache", resourceCulture);
            }
        }

        public static string ClearEE {
            get {
                return ResourceManager.GetString("ClearEE", resourceCulture);
            }
        }

        public static string clearFileRecord {
            get {
                return ResourceManager.GetString("clearFileRecord", resourceCulture);
            }
        }

        public static string ClearFlag {
            get {
                return ResourceManager.GetString("ClearFlag", resourceCulture);
            }
        }

        public static string clearFlagTip {
            get {
                return ResourceManager.GetString("clearFlagTip", resourceCulture);
            }
        }

        public static string ClearingZaldemexInitialBoxNumberInfo {
            get {
                return ResourceManager.GetString("ClearingZaldemexInitialBoxNumberInfo", resourceCulture);
            }
        }

        public static string clearList {
            get {
                return ResourceManager.GetString("clearList", resourceCulture);
            }
        }

        public static string clearMultBatAlarmTempMark {
            get {
                return ResourceManager.GetString("clearMultBatAlarmTempMark", resourceCulture);
            }
        }

        public static string clearr {
            get {
                return ResourceManager.GetString("clearr", resourceCulture);
            }
        }

        public static string ClearRequestFailed {
            get {
                return ResourceManager.GetString("ClearRequestFailed", resourceCulture);
            }
        }

        public static string clearSingleBatAlarmTempMark {
            get {
                return ResourceManager.GetString("clearSingleBatAlarmTempMark", resourceCulture);
            }
        }

        public static string clearSingleBatWarningTempMark {
            get {
                return ResourceManager.GetString("clearSingleBatWarningTempMark", resourceCulture);
            }
        }

        public static string clearSmokeAlarm {
            get {
                return ResourceManager.GetString("clearSmokeAlarm", resourceCulture);
            }
        }

        public static string clearStartInfo {
            get {
                return ResourceManager.GetString("clearStartInfo", resourceCulture);
            }
        }

        public static string clearStartResult {
            get {
                return ResourceManager.GetString("clearStartResult", resourceCulture);
            }
        }

        public static string ClearTestResultsSuccess {
            get {
                return ResourceManager.GetString("ClearTestResultsSuccess", resourceCulture);
            }
        }

        public static string clearVoltLimitPrt {
            get {
                return ResourceManager.GetString("clearVoltLimitPrt", resourceCulture);
            }
        }

        public static string clearVoltMutateMark {
            get {
                return ResourceManager.GetString("clearVoltMutateMark", resourceCulture);
            }
        }

        public static string ClickIn {
            get {
                return ResourceManager.GetString("ClickIn", resourceCulture);
            }
        }

        public static string clickrefreshQRCode {
            get {
                return ResourceManager.GetString("clickrefreshQRCode", resourceCulture);
            }
        }

        public static string clickToGetMore {
            get {
                return ResourceManager.GetString("clickToGetMore", resourceCulture);
            }
        }

        public static string clickToSet {
            get {
                return ResourceManager.GetString("clickToSet", resourceCulture);
            }
        }

        public static string clickViewChlData {
            get {
                return ResourceManager.GetString("clickViewChlData", resourceCulture);
            }
        }

        public static string client {
            get {
                return ResourceManager.GetString("client", resourceCulture);
            }
        }

        public static string clientCount {
            get {
                return ResourceManager.GetString("clientCount", resourceCulture);
            }
        }

        public static string clientID {
            get {
                return ResourceManager.GetString("clientID", resourceCulture);
            }
        }

        public static string Clientnotset {
            get {
                return ResourceManager.GetString("Clientnotset", resourceCulture);
            }
        }

        public static string ClientServerConfAnalysisReport {
            get {
                return ResourceManager.GetString("ClientServerConfAnalysisReport", resourceCulture);
            }
        }

        public static string ClientServerGarvimexZaldemexVerInfo {
            get {
                return ResourceManager.GetString("ClientServerGarvimexZaldemexVerInfo", resourceCulture);
            }
        }

        public static string ClientServiceIsNotCurrentlyConnected {
            get {
                return ResourceManager.GetString("ClientServiceIsNotCurrentlyConnected", resourceCulture);
            }
        }

        public static string ClientVersion {
            get {
                return ResourceManager.GetString("ClientVersion", resourceCulture);
            }
        }

        public static string ClipboardDoesNotCurrInputFormat {
            get {
                return ResourceManager.GetString("ClipboardDoesNotCurrInputFormat", resourceCulture);
            }
        }

        public static string Clippressurechangesignal {
            get {
                return ResourceManager.GetString("Clippressurechangesignal", resourceCulture);
            }
        }

        public static string Clippressurechangevalue {
            get {
                return ResourceManager.GetString("Clippressurechangevalue", resourceCulture);
            }
        }

        public static string Clipstate {
            get {
                return ResourceManager.GetString("Clipstate", resourceCulture);
            }
        }

        public static string cloaseFireDoor {
            get {
                return ResourceManager.GetString("cloaseFireDoor", resourceCulture);
            }
        }

        public static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }

        public static string CloseAudio {
            get {
                return ResourceManager.GetString("CloseAudio", resourceCulture);
            }
        }

        public static string closeBed {
            get {
                return ResourceManager.GetString("closeBed", resourceCulture);
            }
        }

        public static string closeBedTimeout {
            get {
                return ResourceManager.GetString("closeBedTimeout", resourceCulture);
            }
        }

        public static string closeBedWhenDown {
            get {
                return ResourceManager.GetString("closeBedWhenDown", resourceCulture);
            }
        }

        public static string CloseClipboard {
            get {
                return ResourceManager.GetString("CloseClipboard", resourceCulture);
            }
        }

        public static string CloseConnect {
            get {
                return ResourceManager.GetString("CloseConnect", resourceCulture);
            }
        }

        public static string CloseCount {
            get {
                return ResourceManager.GetString("CloseCount", resourceCulture);
            }
        }

        public static string ClosedPress {
            get {
                return ResourceManager.GetString("ClosedPress", resourceCulture);
            }
        }

        public static string ClosedPressTimeOut {
            get {
                return ResourceManager.GetString("ClosedPressTimeOut", resourceCulture);
            }
        }

        public static string CloseErr {
            get {
                return ResourceManager.GetString("CloseErr", resourceCulture);
            }
        }

        public static string closeHighVacuum {
            get {
                return ResourceManager.GetString("closeHighVacuum", resourceCulture);
            }
        }

        public static string closeHighVacuumTime {
            get {
                return ResourceManager.GetString("closeHighVacuumTime", resourceCulture);
            }
        }

        public static string CloseInplace {
            get {
                return ResourceManager.GetString("CloseInplace", resourceCulture);
            }
        }

        public static string closeLowVacuum {
            get {
                return ResourceManager.GetString("closeLowVacuum", resourceCulture);
            }
        }

        public static string closeManualSprayDialog {
            get {
                return ResourceManager.GetString("closeManualSprayDialog", resourceCulture);
            }
        }

        public static string CloseMicPositivePre {
            get {
                return ResourceManager.GetString("CloseMicPositivePre", resourceCulture);
            }
        }

        public static string CloseNoSendClsCmd {
            get {
                return ResourceManager.GetString("CloseNoSendClsCmd", resourceCulture);
            }
        }

        public static string CloseRequest {
            get {
                return ResourceManager.GetString("CloseRequest", resourceCulture);
            }
        }

        public static string closeSlightVacuum {
            get {
                return ResourceManager.GetString("closeSlightVacuum", resourceCulture);
            }
        }

        public static string closeSpray {
            get {
                return ResourceManager.GetString("closeSpray", resourceCulture);
            }
        }

        public static string CloseTime {
            get {
                return ResourceManager.GetString("CloseTime", resourceCulture);
            }
        }

        public static string closeToolVoltLineCheck {
            get {
                return ResourceManager.GetString("closeToolVoltLineCheck", resourceCulture);
            }
        }

        public static string closeVacuum {
            get {
                return ResourceManager.GetString("closeVacuum", resourceCulture);
            }
        }

        public static string closeGarvimex {
            get {
                return ResourceManager.GetString("closeGarvimex", resourceCulture);
            }
        }

        public static string Closure {
            get {
                return ResourceManager.GetString("Closure", resourceCulture);
            }
        }

        public static string cloudFolder {
            get {
                return ResourceManager.GetString("cloudFolder", resourceCulture);
            }
        }

        public static string CLSD {
            get {
                return ResourceManager.GetString("CLSD", resourceCulture);
            }
        }

        public static string CmdType {
            get {
                return ResourceManager.GetString("CmdType", resourceCulture);
            }
        }

        public static string cModelTray2x10 {
            get {
                return ResourceManager.GetString("cModelTray2x10", resourceCulture);
            }
        }

        public static string CNASCaliCert {
            get {
                return ResourceManager.GetString("CNASCaliCert", resourceCulture);
            }
        }

        public static string cndCount100 {
            get {
                return ResourceManager.GetString("cndCount100", resourceCulture);
            }
        }

        public static string CndCount20 {
            get {
                return ResourceManager.GetString("CndCount20", resourceCulture);
            }
        }

        public static string cndEnvironment {
            get {
                return ResourceManager.GetString("cndEnvironment", resourceCulture);
            }
        }

        public static string CndPressureSensor {
            get {
                return ResourceManager.GetString("CndPressureSensor", resourceCulture);
            }
        }

        public static string CndVacuumN2Value {
            get {
                return ResourceManager.GetString("CndVacuumN2Value", resourceCulture);
            }
        }

        public static string cnpCompatibility {
            get {
                return ResourceManager.GetString("cnpCompatibility", resourceCulture);
            }
        }

        public static string cnpData {
            get {
                return ResourceManager.GetString("cnpData", resourceCulture);
            }
        }

        public static string cnpLanguage {
            get {
                return ResourceManager.GetString("cnpLanguage", resourceCulture);
            }
        }

        public static string COAlarm {
            get {
                return ResourceManager.GetString("COAlarm", resourceCulture);
            }
        }

        public static string CodeBufferLess {
            get {
                return ResourceManager.GetString("CodeBufferLess", resourceCulture);
            }
        }

        public static string codeerror {
            get {
                return ResourceManager.GetString("codeerror", resourceCulture);
            }
        }

        public static string codeNoEmpty {
            get {
                return ResourceManager.GetString("codeNoEmpty", resourceCulture);
            }
        }

        public static string coerceRetest {
            get {
                return ResourceManager.GetString("coerceRetest", resourceCulture);
            }
        }

        public static string col {
            get {
                return ResourceManager.GetString("col", resourceCulture);
            }
        }

        public static string ColCannotEqualZero {
            get {
                return ResourceManager.GetString("ColCannotEqualZero", resourceCulture);
            }
        }

        public static string ColCannotLessZero {
            get {
                return ResourceManager.GetString("ColCannotLessZero", resourceCulture);
            }
        }

        public static string colCantMove {
            get {
                return ResourceManager.GetString("colCantMove", resourceCulture);
            }
        }

        public static string ColCopy {
            get {
                return ResourceManager.GetString("ColCopy", resourceCulture);
            }
        }

        public static string colCountZero {
            get {
                return ResourceManager.GetString("colCountZero", resourceCulture);
            }
        }

        public static string colCountZero01 {
            get {
                return ResourceManager.GetString("colCountZero01", resourceCulture);
            }
        }

        public static string colDevidToolTip {
            get {
                return ResourceManager.GetString("colDevidToolTip", resourceCulture);
            }
        }

        public static string ColdPreExitprompt {
            get {
                return ResourceManager.GetString("ColdPreExitprompt", resourceCulture);
            }
        }

        public static string ColdPreSource {
            get {
                return ResourceManager.GetString("ColdPreSource", resourceCulture);
            }
        }

        public static string ColdPress {
            get {
                return ResourceManager.GetString("ColdPress", resourceCulture);
            }
        }

        public static string ColdPressNum {
            get {
                return ResourceManager.GetString("ColdPressNum", resourceCulture);
            }
        }

        public static string CollapseUp {
            get {
                return ResourceManager.GetString("CollapseUp", resourceCulture);
            }
        }

        public static string College {
            get {
                return ResourceManager.GetString("College", resourceCulture);
            }
        }

        public static string color {
            get {
                return ResourceManager.GetString("color", resourceCulture);
            }
        }

        public static string ColOrderAuto {
            get {
                return ResourceManager.GetString("ColOrderAuto", resourceCulture);
            }
        }

        public static string ColOrderAutoTip {
            get {
                return ResourceManager.GetString("ColOrderAutoTip", resourceCulture);
            }
        }

        public static string colorProgram {
            get {
                return ResourceManager.GetString("colorProgram", resourceCulture);
            }
        }

        public static string colorSet {
            get {
                return ResourceManager.GetString("colorSet", resourceCulture);
            }
        }

        public static string ColPaste {
            get {
                return ResourceManager.GetString("ColPaste", resourceCulture);
            }
        }

        public static string CombinationProtection {
            get {
                return ResourceManager.GetString("CombinationProtection", resourceCulture);
            }
        }

        public static string ComboxIndex {
            get {
                return ResourceManager.GetString("ComboxIndex", resourceCulture);
            }
        }

        public static string coming_soon {
            get {
                return ResourceManager.GetString("coming soon", resourceCulture);
            }
        }

        public static string CommBoxType {
            get {
                return ResourceManager.GetString("CommBoxType", resourceCulture);
            }
        }

        public static string comment {
            get {
                return ResourceManager.GetString("comment", resourceCulture);
            }
        }

        public static string CommErrMax {
            get {
                return ResourceManager.GetString("CommErrMax", resourceCulture);
            }
        }

        public static string CommExceptionJudgmentLogic {
            get {
                return ResourceManager.GetString("CommExceptionJudgmentLogic", resourceCulture);
            }
        }

        public static string CommFrequency {
            get {
                return ResourceManager.GetString("CommFrequency", resourceCulture);
            }
        }

        public static string CommunicateErrTime {
            get {
                return ResourceManager.GetString("CommunicateErrTime", resourceCulture);
            }
        }

        public static string communicationConfig {
            get {
                return ResourceManager.GetString("communicationConfig", resourceCulture);
            }
        }

        public static string CommunicationMode {
            get {
                return ResourceManager.GetString("CommunicationMode", resourceCulture);
            }
        }

        public static string CommunicationModuleIp {
            get {
                return ResourceManager.GetString("CommunicationModuleIp", resourceCulture);
            }
        }

        public static string CommunicationSettings {
            get {
                return ResourceManager.GetString("CommunicationSettings", resourceCulture);
            }
        }

        public static string CommunicationStatus {
            get {
                return ResourceManager.GetString("CommunicationStatus", resourceCulture);
            }
        }

        public static string CommunicationWithTheMiddleMachine {
            get {
                return ResourceManager.GetString("CommunicationWithTheMiddleMachine", resourceCulture);
            }
        }

        public static string ComName {
            get {
                return ResourceManager.GetString("ComName", resourceCulture);
            }
        }

        public static string CompareCurve {
            get {
                return ResourceManager.GetString("CompareCurve", resourceCulture);
            }
        }

        public static string compareType {
            get {
                return ResourceManager.GetString("compareType", resourceCulture);
            }
        }

        public static string ComparisonOperators {
            get {
                return ResourceManager.GetString("ComparisonOperators", resourceCulture);
            }
        }

        public static string ComparisonValue {
            get {
                return ResourceManager.GetString("ComparisonValue", resourceCulture);
            }
        }

        public static string Compatibility {
            get {
                return ResourceManager.GetString("Compatibility", resourceCulture);
            }
        }

        public static string CompatibleError {
            get {
                return ResourceManager.GetString("CompatibleError", resourceCulture);
            }
        }

        public static string compile {
            get {
                return ResourceManager.GetString("compile", resourceCulture);
            }
        }

        public static string compiledDate {
            get {
                return ResourceManager.GetString("compiledDate", resourceCulture);
            }
        }

        public static string compileResult {
            get {
                return ResourceManager.GetString("compileResult", resourceCulture);
            }
        }

        public static string CompleLoadingTempCompTable {
            get {
                return ResourceManager.GetString("CompleLoadingTempCompTable", resourceCulture);
            }
        }

        public static string componentAddrOverRange {
            get {
                return ResourceManager.GetString("componentAddrOverRange", resourceCulture);
            }
        }

        public static string componentCountOverLimit {
            get {
                return ResourceManager.GetString("componentCountOverLimit", resourceCulture);
            }
        }

        public static string ComponentJudge {
            get {
                return ResourceManager.GetString("ComponentJudge", resourceCulture);
            }
        }

        public static string componentTypeErr {
            get {
                return ResourceManager.GetString("componentTypeErr", resourceCulture);
            }
        }

        public static string compressDataAuto {
            get {
                return ResourceManager.GetString("compressDataAuto", resourceCulture);
            }
        }

        public static string compressioninterval {
            get {
                return ResourceManager.GetString("compressioninterval", resourceCulture);
            }
        }

        public static string compressorOverload {
            get {
                return ResourceManager.GetString("compressorOverload", resourceCulture);
            }
        }

        public static string computerDcir {
            get {
                return ResourceManager.GetString("computerDcir", resourceCulture);
            }
        }

        public static string computerDcirP {
            get {
                return ResourceManager.GetString("computerDcirP", resourceCulture);
            }
        }

        public static string ComputerName {
            get {
                return ResourceManager.GetString("ComputerName", resourceCulture);
            }
        }

        public static string ComputerNumber {
            get {
                return ResourceManager.GetString("ComputerNumber", resourceCulture);
            }
        }

        public static string computerTeam {
            get {
                return ResourceManager.GetString("computerTeam", resourceCulture);
            }
        }

        public static string computerType {
            get {
                return ResourceManager.GetString("computerType", resourceCulture);
            }
        }

        public static string ComStatus {
            get {
                return ResourceManager.GetString("ComStatus", resourceCulture);
            }
        }

        public static string ConComSignal {
            get {
                return ResourceManager.GetString("ConComSignal", resourceCulture);
            }
        }

        public static string condCurr {
            get {
                return ResourceManager.GetString("condCurr", resourceCulture);
            }
        }

        public static string conditionFile {
            get {
                return ResourceManager.GetString("conditionFile", resourceCulture);
            }
        }

        public static string ConditionJudge {
            get {
                return ResourceManager.GetString("ConditionJudge", resourceCulture);
            }
        }

        public static string ConditionStep {
            get {
                return ResourceManager.GetString("ConditionStep", resourceCulture);
            }
        }

        public static string ConditionStepCountModified {
            get {
                return ResourceManager.GetString("ConditionStepCountModified", resourceCulture);
            }
        }

        public static string ConditionStepTypeModified {
            get {
                return ResourceManager.GetString("ConditionStepTypeModified", resourceCulture);
            }
        }

        public static string ConditionStop {
            get {
                return ResourceManager.GetString("ConditionStop", resourceCulture);
            }
        }

        public static string condPower {
            get {
                return ResourceManager.GetString("condPower", resourceCulture);
            }
        }

        public static string CondRes {
            get {
                return ResourceManager.GetString("CondRes", resourceCulture);
            }
        }

        public static string condTemp {
            get {
                return ResourceManager.GetString("condTemp", resourceCulture);
            }
        }

        public static string condVolt {
            get {
                return ResourceManager.GetString("condVolt", resourceCulture);
            }
        }

        public static string ConfAnalysis {
            get {
                return ResourceManager.GetString("ConfAnalysis", resourceCulture);
            }
        }

        public static string ConfAnalysisReport {
            get {
                return ResourceManager.GetString("ConfAnalysisReport", resourceCulture);
            }
        }

        public static string Config {
            get {
                return ResourceManager.GetString("Config", resourceCulture);
            }
        }

        public static string configApplyAllUsers {
            get {
                return ResourceManager.GetString("configApplyAllUsers", resourceCulture);
            }
        }

        public static string ConfigFormexp {
            get {
                return ResourceManager.GetString("ConfigFormexp", resourceCulture);
            }
        }

        public static string configManager {
            get {
                return ResourceManager.GetString("configManager", resourceCulture);
            }
        }

        public static string ConfigMes2Box1 {
            get {
                return ResourceManager.GetString("ConfigMes2Box1", resourceCulture);
            }
        }

        public static string ConfigMes2Box2 {
            get {
                return ResourceManager.GetString("ConfigMes2Box2", resourceCulture);
            }
        }

        public static string ConfigMes2Logfile1 {
            get {
                return ResourceManager.GetString("ConfigMes2Logfile1", resourceCulture);
            }
        }

        public static string ConfigMes2LogText1 {
            get {
                return ResourceManager.GetString("ConfigMes2LogText1", resourceCulture);
            }
        }

        public static string ConfigMes2LogText2 {
            get {
                return ResourceManager.GetString("ConfigMes2LogText2", resourceCulture);
            }
        }

        public static string ConfigMes2LogText3 {
            get {
                return ResourceManager.GetString("ConfigMes2LogText3", resourceCulture);
            }
        }

        public static string ConfigMesLogText1 {
            get {
                return ResourceManager.GetString("ConfigMesLogText1", resourceCulture);
            }
        }

        public static string ConfigMesLogText10 {
            get {
                return ResourceManager.GetString("ConfigMesLogText10", resourceCulture);
            }
        }

        public static string ConfigMesLogText11 {
            get {
                return ResourceManager.GetString("ConfigMesLogText11", resourceCulture);
            }
        }

        public static string ConfigMesLogText12 {
            get {
                return ResourceManager.GetString("ConfigMesLogText12", resourceCulture);
            }
        }

        public static string ConfigMesLogText13 {
            get {
                return ResourceManager.GetString("ConfigMesLogText13", resourceCulture);
            }
        }

        public static string ConfigMesLogText14 {
            get {
                return ResourceManager.GetString("ConfigMesLogText14", resourceCulture);
            }
        }

        public static string ConfigMesLogText15 {
            get {
                return ResourceManager.GetString("ConfigMesLogText15", resourceCulture);
            }
        }

        public static string ConfigMesLogText16 {
            get {
                return ResourceManager.GetString("ConfigMesLogText16", resourceCulture);
            }
        }

        public static string ConfigMesLogText17 {
            get {
                return ResourceManager.GetString("ConfigMesLogText17", resourceCulture);
            }
        }

        public static string ConfigMesLogText18 {
            get {
                return ResourceManager.GetString("ConfigMesLogText18", resourceCulture);
            }
        }

        public static string ConfigMesLogText19 {
            get {
                return ResourceManager.GetString("ConfigMesLogText19", resourceCulture);
            }
        }

        public static string ConfigMesLogText2 {
            get {
                return ResourceManager.GetString("ConfigMesLogText2", resourceCulture);
            }
        }

        public static string ConfigMesLogText20 {
            get {
                return ResourceManager.GetString("ConfigMesLogText20", resourceCulture);
            }
        }

        public static string ConfigMesLogText21 {
            get {
                return ResourceManager.GetString("ConfigMesLogText21", resourceCulture);
            }
        }

        public static string ConfigMesLogText22 {
            get {
                return ResourceManager.GetString("ConfigMesLogText22", resourceCulture);
            }
        }

        public static string ConfigMesLogText3 {
            get {
                return ResourceManager.GetString("ConfigMesLogText3", resourceCulture);
            }
        }

        public static string ConfigMesLogText4 {
            get {
                return ResourceManager.GetString("ConfigMesLogText4", resourceCulture);
            }
        }

        public static string ConfigMesLogText5 {
            get {
                return ResourceManager.GetString("ConfigMesLogText5", resourceCulture);
            }
        }

        public static string ConfigMesLogText6 {
            get {
                return ResourceManager.GetString("ConfigMesLogText6", resourceCulture);
            }
        }

        public static string ConfigMesLogText7 {
            get {
                return ResourceManager.GetString("ConfigMesLogText7", resourceCulture);
            }
        }

        public static string ConfigMesLogText8 {
            get {
                return ResourceManager.GetString("ConfigMesLogText8", resourceCulture);
            }
        }

        public static string ConfigMesLogText9 {
            get {
                return ResourceManager.GetString("ConfigMesLogText9", resourceCulture);
            }
        }

        public static string ConfigStayText1 {
            get {
                return ResourceManager.GetString("ConfigStayText1", resourceCulture);
            }
        }

        public static string ConfigStayText10 {
            get {
                return ResourceManager.GetString("ConfigStayText10", resourceCulture);
            }
        }

        public static string ConfigStayText11 {
            get {
                return ResourceManager.GetString("ConfigStayText11", resourceCulture);
            }
        }

        public static string ConfigStayText12 {
            get {
                return ResourceManager.GetString("ConfigStayText12", resourceCulture);
            }
        }

        public static string ConfigStayText13 {
            get {
                return ResourceManager.GetString("ConfigStayText13", resourceCulture);
            }
        }

        public static string ConfigStayText14 {
            get {
                return ResourceManager.GetString("ConfigStayText14", resourceCulture);
            }
        }

        public static string ConfigStayText15 {
            get {
                return ResourceManager.GetString("ConfigStayText15", resourceCulture);
            }
        }

        public static string ConfigStayText16 {
            get {
                return ResourceManager.GetString("ConfigStayText16", resourceCulture);
            }
        }

        public static string ConfigStayText18 {
            get {
                return ResourceManager.GetString("ConfigStayText18", resourceCulture);
            }
        }

        public static string ConfigStayText19 {
            get {
                return ResourceManager.GetString("ConfigStayText19", resourceCulture);
            }
        }
    }
}
