namespace Common.Resource {
    public partial class Resource {
        
        #region Property

        public static string UserExist {
            get {
                return ResourceManager.GetString("UserExist", resourceCulture);
            }
        }
        
        public static string userGroup {
            get {
                return ResourceManager.GetString("userGroup", resourceCulture);
            }
        }
        
        public static string userGroupCountToMuch {
            get {
                return ResourceManager.GetString("userGroupCountToMuch", resourceCulture);
            }
        }
        
        public static string userGroupEmpty {
            get {
                return ResourceManager.GetString("userGroupEmpty", resourceCulture);
            }
        }
        
        public static string userID {
            get {
                return ResourceManager.GetString("userID", resourceCulture);
            }
        }
        
        public static string UserInfoSetting {
            get {
                return ResourceManager.GetString("UserInfoSetting", resourceCulture);
            }
        }
        
        public static string userInvalidAutoLogoff {
            get {
                return ResourceManager.GetString("userInvalidAutoLogoff", resourceCulture);
            }
        }
        
        public static string UserLevel {
            get {
                return ResourceManager.GetString("UserLevel", resourceCulture);
            }
        }
        
        public static string userLogin {
            get {
                return ResourceManager.GetString("userLogin", resourceCulture);
            }
        }
        
        public static string userLoginout {
            get {
                return ResourceManager.GetString("userLoginout", resourceCulture);
            }
        }
        
        public static string userManager {
            get {
                return ResourceManager.GetString("userManager", resourceCulture);
            }
        }
        
        public static string userName {
            get {
                return ResourceManager.GetString("userName", resourceCulture);
            }
        }
        
        public static string userNameCountToMach {
            get {
                return ResourceManager.GetString("userNameCountToMach", resourceCulture);
            }
        }
        
        public static string userNameEmpty {
            get {
                return ResourceManager.GetString("userNameEmpty", resourceCulture);
            }
        }
        
        public static string userNameEmptyAndNotLogin {
            get {
                return ResourceManager.GetString("userNameEmptyAndNotLogin", resourceCulture);
            }
        }
        
        public static string userNameErr {
            get {
                return ResourceManager.GetString("userNameErr", resourceCulture);
            }
        }
        
        public static string UsernameOrPasswdNotEmpty {
            get {
                return ResourceManager.GetString("UsernameOrPasswdNotEmpty", resourceCulture);
            }
        }
        
        public static string UserSaveStepFile {
            get {
                return ResourceManager.GetString("UserSaveStepFile", resourceCulture);
            }
        }
        
        public static string userServiceAgreement {
            get {
                return ResourceManager.GetString("userServiceAgreement", resourceCulture);
            }
        }
        
        public static string useTempRange {
            get {
                return ResourceManager.GetString("useTempRange", resourceCulture);
            }
        }
        
        public static string useTftp {
            get {
                return ResourceManager.GetString("useTftp", resourceCulture);
            }
        }
        
        public static string usrBox {
            get {
                return ResourceManager.GetString("usrBox", resourceCulture);
            }
        }
        
        public static string UsrZlgCAN {
            get {
                return ResourceManager.GetString("UsrZlgCAN", resourceCulture);
            }
        }
        
        public static string Utilization {
            get {
                return ResourceManager.GetString("Utilization", resourceCulture);
            }
        }
        
        public static string UtilizationFormatError {
            get {
                return ResourceManager.GetString("UtilizationFormatError", resourceCulture);
            }
        }
        
        public static string utilizationQuery {
            get {
                return ResourceManager.GetString("utilizationQuery", resourceCulture);
            }
        }
        
        public static string uzipFailed {
            get {
                return ResourceManager.GetString("uzipFailed", resourceCulture);
            }
        }
        
        public static string v1i1ValueErr {
            get {
                return ResourceManager.GetString("v1i1ValueErr", resourceCulture);
            }
        }
        
        public static string V1Tip {
            get {
                return ResourceManager.GetString("V1Tip", resourceCulture);
            }
        }
        
        public static string v2i2ValueErr {
            get {
                return ResourceManager.GetString("v2i2ValueErr", resourceCulture);
            }
        }
        
        public static string V2Tip {
            get {
                return ResourceManager.GetString("V2Tip", resourceCulture);
            }
        }
        
        public static string V3CCCVChgEmptyErr {
            get {
                return ResourceManager.GetString("V3CCCVChgEmptyErr", resourceCulture);
            }
        }
        
        public static string V3EmptyErr {
            get {
                return ResourceManager.GetString("V3EmptyErr", resourceCulture);
            }
        }
        
        public static string V3Tip {
            get {
                return ResourceManager.GetString("V3Tip", resourceCulture);
            }
        }
        
        public static string V4CCCVChgEmptyErr {
            get {
                return ResourceManager.GetString("V4CCCVChgEmptyErr", resourceCulture);
            }
        }
        
        public static string V4EmptyErr {
            get {
                return ResourceManager.GetString("V4EmptyErr", resourceCulture);
            }
        }
        
        public static string V4Tip {
            get {
                return ResourceManager.GetString("V4Tip", resourceCulture);
            }
        }
        
        public static string V5EmptyErr {
            get {
                return ResourceManager.GetString("V5EmptyErr", resourceCulture);
            }
        }
        
        public static string V5Tip {
            get {
                return ResourceManager.GetString("V5Tip", resourceCulture);
            }
        }
        
        public static string V6EmptyErr {
            get {
                return ResourceManager.GetString("V6EmptyErr", resourceCulture);
            }
        }
        
        public static string V6Tip {
            get {
                return ResourceManager.GetString("V6Tip", resourceCulture);
            }
        }
        
        public static string V7CCCVChgEmptyErr {
            get {
                return ResourceManager.GetString("V7CCCVChgEmptyErr", resourceCulture);
            }
        }
        
        public static string V7EmptyErr {
            get {
                return ResourceManager.GetString("V7EmptyErr", resourceCulture);
            }
        }
        
        public static string V7Tip {
            get {
                return ResourceManager.GetString("V7Tip", resourceCulture);
            }
        }
        
        public static string vacPreDeviation {
            get {
                return ResourceManager.GetString("vacPreDeviation", resourceCulture);
            }
        }
        
        public static string vacuum {
            get {
                return ResourceManager.GetString("vacuum", resourceCulture);
            }
        }
        
        public static string vacuumAbs {
            get {
                return ResourceManager.GetString("vacuumAbs", resourceCulture);
            }
        }
        
        public static string VacuumBreakRunningTime {
            get {
                return ResourceManager.GetString("VacuumBreakRunningTime", resourceCulture);
            }
        }
        
        public static string vacuumBreakTime {
            get {
                return ResourceManager.GetString("vacuumBreakTime", resourceCulture);
            }
        }
        
        public static string VacuumClose {
            get {
                return ResourceManager.GetString("VacuumClose", resourceCulture);
            }
        }
        
        public static string VacuumCtrl {
            get {
                return ResourceManager.GetString("VacuumCtrl", resourceCulture);
            }
        }
        
        public static string VacuumCtrlInfo {
            get {
                return ResourceManager.GetString("VacuumCtrlInfo", resourceCulture);
            }
        }
        
        public static string VacuumCtrlValueNull {
            get {
                return ResourceManager.GetString("VacuumCtrlValueNull", resourceCulture);
            }
        }
        
        public static string vacuumH {
            get {
                return ResourceManager.GetString("vacuumH", resourceCulture);
            }
        }
        
        public static string vacuumL {
            get {
                return ResourceManager.GetString("vacuumL", resourceCulture);
            }
        }
        
        public static string VacuumN2Trigger {
            get {
                return ResourceManager.GetString("VacuumN2Trigger", resourceCulture);
            }
        }
        
        public static string VacuumN2TriggerValue {
            get {
                return ResourceManager.GetString("VacuumN2TriggerValue", resourceCulture);
            }
        }
        
        public static string VacuumN2TriggerValueNull {
            get {
                return ResourceManager.GetString("VacuumN2TriggerValueNull", resourceCulture);
            }
        }
        
        public static string vacuumPressureDev {
            get {
                return ResourceManager.GetString("vacuumPressureDev", resourceCulture);
            }
        }
        
        public static string vacuumQuery {
            get {
                return ResourceManager.GetString("vacuumQuery", resourceCulture);
            }
        }
        
        public static string vacuumRangeEmpty {
            get {
                return ResourceManager.GetString("vacuumRangeEmpty", resourceCulture);
            }
        }
        
        public static string vacuumSetTime {
            get {
                return ResourceManager.GetString("vacuumSetTime", resourceCulture);
            }
        }
        
        public static string VacuumStressRelief {
            get {
                return ResourceManager.GetString("VacuumStressRelief", resourceCulture);
            }
        }
        
        public static string vacuumStyle {
            get {
                return ResourceManager.GetString("vacuumStyle", resourceCulture);
            }
        }
        
        public static string vacuumTime {
            get {
                return ResourceManager.GetString("vacuumTime", resourceCulture);
            }
        }
        
        public static string vacuumTimeLeakTest {
            get {
                return ResourceManager.GetString("vacuumTimeLeakTest", resourceCulture);
            }
        }
        
        public static string vacuumType {
            get {
                return ResourceManager.GetString("vacuumType", resourceCulture);
            }
        }
        
        public static string vacuumValue {
            get {
                return ResourceManager.GetString("vacuumValue", resourceCulture);
            }
        }
        
        public static string vacuumValueCanNotEmpty {
            get {
                return ResourceManager.GetString("vacuumValueCanNotEmpty", resourceCulture);
            }
        }
        
        public static string vacuumValuee {
            get {
                return ResourceManager.GetString("vacuumValuee", resourceCulture);
            }
        }
        
        public static string validAfterRestart {
            get {
                return ResourceManager.GetString("validAfterRestart", resourceCulture);
            }
        }
        
        public static string validAuxCount {
            get {
                return ResourceManager.GetString("validAuxCount", resourceCulture);
            }
        }
        
        public static string validAuxCountNot8Mult {
            get {
                return ResourceManager.GetString("validAuxCountNot8Mult", resourceCulture);
            }
        }
        
        public static string validInAllStartOrFloorStart {
            get {
                return ResourceManager.GetString("validInAllStartOrFloorStart", resourceCulture);
            }
        }
        
        public static string validInFirstStep {
            get {
                return ResourceManager.GetString("validInFirstStep", resourceCulture);
            }
        }
        
        public static string ValidityPeriod {
            get {
                return ResourceManager.GetString("ValidityPeriod", resourceCulture);
            }
        }
        
        public static string validTime {
            get {
                return ResourceManager.GetString("validTime", resourceCulture);
            }
        }
        
        public static string ValType {
            get {
                return ResourceManager.GetString("ValType", resourceCulture);
            }
        }
        
        public static string value {
            get {
                return ResourceManager.GetString("value", resourceCulture);
            }
        }
        
        public static string ValueCapL {
            get {
                return ResourceManager.GetString("ValueCapL", resourceCulture);
            }
        }
        
        public static string valueEmpty {
            get {
                return ResourceManager.GetString("valueEmpty", resourceCulture);
            }
        }
        
        public static string ValueName {
            get {
                return ResourceManager.GetString("ValueName", resourceCulture);
            }
        }
        
        public static string valueNamee {
            get {
                return ResourceManager.GetString("valueNamee", resourceCulture);
            }
        }
        
        public static string ValueNameErrorPleaseInputAgain {
            get {
                return ResourceManager.GetString("ValueNameErrorPleaseInputAgain", resourceCulture);
            }
        }
        
        public static string ValueNameRepeatPleaseInputAgain {
            get {
                return ResourceManager.GetString("ValueNameRepeatPleaseInputAgain", resourceCulture);
            }
        }
        
        public static string ValueSet {
            get {
                return ResourceManager.GetString("ValueSet", resourceCulture);
            }
        }
        
        public static string valueSetting {
            get {
                return ResourceManager.GetString("valueSetting", resourceCulture);
            }
        }
        
        public static string valueType {
            get {
                return ResourceManager.GetString("valueType", resourceCulture);
            }
        }
        
        public static string ValueType2 {
            get {
                return ResourceManager.GetString("ValueType2", resourceCulture);
            }
        }
        
        public static string ValueTypee {
            get {
                return ResourceManager.GetString("ValueTypee", resourceCulture);
            }
        }
        
        public static string ValveFailure {
            get {
                return ResourceManager.GetString("ValveFailure", resourceCulture);
            }
        }
        
        public static string valveReset {
            get {
                return ResourceManager.GetString("valveReset", resourceCulture);
            }
        }
        
        public static string valveResetWhenPowerOffBefore {
            get {
                return ResourceManager.GetString("valveResetWhenPowerOffBefore", resourceCulture);
            }
        }
        
        public static string ValveSwitch {
            get {
                return ResourceManager.GetString("ValveSwitch", resourceCulture);
            }
        }
        
        public static string varBuildIn {
            get {
                return ResourceManager.GetString("varBuildIn", resourceCulture);
            }
        }
        
        public static string varCustom {
            get {
                return ResourceManager.GetString("varCustom", resourceCulture);
            }
        }
        
        public static string VarFloat {
            get {
                return ResourceManager.GetString("VarFloat", resourceCulture);
            }
        }
        
        public static string variable {
            get {
                return ResourceManager.GetString("variable", resourceCulture);
            }
        }
        
        public static string variableDescriable {
            get {
                return ResourceManager.GetString("variableDescriable", resourceCulture);
            }
        }
        
        public static string VariableName {
            get {
                return ResourceManager.GetString("VariableName", resourceCulture);
            }
        }
        
        public static string VariableNameEnum {
            get {
                return ResourceManager.GetString("VariableNameEnum", resourceCulture);
            }
        }
        
        public static string variableType {
            get {
                return ResourceManager.GetString("variableType", resourceCulture);
            }
        }
        
        public static string varLenType {
            get {
                return ResourceManager.GetString("varLenType", resourceCulture);
            }
        }
        
        public static string varManager {
            get {
                return ResourceManager.GetString("varManager", resourceCulture);
            }
        }
        
        public static string VarParam {
            get {
                return ResourceManager.GetString("VarParam", resourceCulture);
            }
        }
        
        public static string VarUInt {
            get {
                return ResourceManager.GetString("VarUInt", resourceCulture);
            }
        }
        
        public static string ver {
            get {
                return ResourceManager.GetString("ver", resourceCulture);
            }
        }
        
        public static string VerificationFailure {
            get {
                return ResourceManager.GetString("VerificationFailure", resourceCulture);
            }
        }
        
        public static string VerificationSuccess {
            get {
                return ResourceManager.GetString("VerificationSuccess", resourceCulture);
            }
        }
        
        public static string VerifyBarcodeRule {
            get {
                return ResourceManager.GetString("VerifyBarcodeRule", resourceCulture);
            }
        }
        
        public static string verifyChlNull {
            get {
                return ResourceManager.GetString("verifyChlNull", resourceCulture);
            }
        }
        
        public static string verifyData {
            get {
                return ResourceManager.GetString("verifyData", resourceCulture);
            }
        }
        
        public static string VerifyFailedShouldGetBarcode {
            get {
                return ResourceManager.GetString("VerifyFailedShouldGetBarcode", resourceCulture);
            }
        }
        
        public static string verifyInfoNull {
            get {
                return ResourceManager.GetString("verifyInfoNull", resourceCulture);
            }
        }
        
        public static string VerifyUncheck {
            get {
                return ResourceManager.GetString("VerifyUncheck", resourceCulture);
            }
        }
        
        public static string VersionFilePath {
            get {
                return ResourceManager.GetString("VersionFilePath", resourceCulture);
            }
        }
        
        public static string VersionFilePathNotExists {
            get {
                return ResourceManager.GetString("VersionFilePathNotExists", resourceCulture);
            }
        }
        
        public static string VersionFilePathNull {
            get {
                return ResourceManager.GetString("VersionFilePathNull", resourceCulture);
            }
        }
        
        public static string versionInfo {
            get {
                return ResourceManager.GetString("versionInfo", resourceCulture);
            }
        }
        
        public static string VersionMonitor {
            get {
                return ResourceManager.GetString("VersionMonitor", resourceCulture);
            }
        }
        
        public static string VersionNumber {
            get {
                return ResourceManager.GetString("VersionNumber", resourceCulture);
            }
        }
        
        public static string VerticalArrangement {
            get {
                return ResourceManager.GetString("VerticalArrangement", resourceCulture);
            }
        }
        
        public static string view {
            get {
                return ResourceManager.GetString("view", resourceCulture);
            }
        }
        
        public static string ViewBackupStatus {
            get {
                return ResourceManager.GetString("ViewBackupStatus", resourceCulture);
            }
        }
        
        public static string ViewBtsSecurityHealthDevRt {
            get {
                return ResourceManager.GetString("ViewBtsSecurityHealthDevRt", resourceCulture);
            }
        }
        
        public static string ViewConfAnalysisReport {
            get {
                return ResourceManager.GetString("ViewConfAnalysisReport", resourceCulture);
            }
        }
        
        public static string ViewData {
            get {
                return ResourceManager.GetString("ViewData", resourceCulture);
            }
        }
        
        public static string viewFlowTest {
            get {
                return ResourceManager.GetString("viewFlowTest", resourceCulture);
            }
        }
        
        public static string viewHelp {
            get {
                return ResourceManager.GetString("viewHelp", resourceCulture);
            }
        }
        
        public static string viewHisData {
            get {
                return ResourceManager.GetString("viewHisData", resourceCulture);
            }
        }
        
        public static string ViewLog {
            get {
                return ResourceManager.GetString("ViewLog", resourceCulture);
            }
        }
        
        public static string ViewMESBind {
            get {
                return ResourceManager.GetString("ViewMESBind", resourceCulture);
            }
        }
        
        public static string ViewMESBindWnd_LoadAbnormal {
            get {
                return ResourceManager.GetString("ViewMESBindWnd_LoadAbnormal", resourceCulture);
            }
        }
        
        public static string viewMicroPositive {
            get {
                return ResourceManager.GetString("viewMicroPositive", resourceCulture);
            }
        }
        
        public static string viewMore {
            get {
                return ResourceManager.GetString("viewMore", resourceCulture);
            }
        }
        
        public static string ViewMoreScanHistory {
            get {
                return ResourceManager.GetString("ViewMoreScanHistory", resourceCulture);
            }
        }
        
        public static string viewWeltarenData {
            get {
                return ResourceManager.GetString("viewWeltarenData", resourceCulture);
            }
        }
        
        public static string viewPrt {
            get {
                return ResourceManager.GetString("viewPrt", resourceCulture);
            }
        }
        
        public static string ViewRecentRecords {
            get {
                return ResourceManager.GetString("ViewRecentRecords", resourceCulture);
            }
        }
        
        public static string ViewRecentScanRecordsFromBtsSecurityHealth {
            get {
                return ResourceManager.GetString("ViewRecentScanRecordsFromBtsSecurityHealth", resourceCulture);
            }
        }
        
        public static string ViewRecentScans {
            get {
                return ResourceManager.GetString("ViewRecentScans", resourceCulture);
            }
        }
        
        public static string ViewRunningStatus {
            get {
                return ResourceManager.GetString("ViewRunningStatus", resourceCulture);
            }
        }
        
        public static string ViewScanFromBtsSecurityHealth {
            get {
                return ResourceManager.GetString("ViewScanFromBtsSecurityHealth", resourceCulture);
            }
        }
        
        public static string viewSelectDev {
            get {
                return ResourceManager.GetString("viewSelectDev", resourceCulture);
            }
        }
        
        public static string viewTask {
            get {
                return ResourceManager.GetString("viewTask", resourceCulture);
            }
        }
        
        public static string ViewTestDataScanProblems {
            get {
                return ResourceManager.GetString("ViewTestDataScanProblems", resourceCulture);
            }
        }
        
        public static string viewVerInfo {
            get {
                return ResourceManager.GetString("viewVerInfo", resourceCulture);
            }
        }
        
        public static string ViewVersionInfoReport {
            get {
                return ResourceManager.GetString("ViewVersionInfoReport", resourceCulture);
            }
        }
        
        public static string virMap {
            get {
                return ResourceManager.GetString("virMap", resourceCulture);
            }
        }
        
        public static string virMemoryFree {
            get {
                return ResourceManager.GetString("virMemoryFree", resourceCulture);
            }
        }
        
        public static string virMemoryTotal {
            get {
                return ResourceManager.GetString("virMemoryTotal", resourceCulture);
            }
        }
        
        public static string virMemoryWarn {
            get {
                return ResourceManager.GetString("virMemoryWarn", resourceCulture);
            }
        }
        
        public static string virOldTestFailed {
            get {
                return ResourceManager.GetString("virOldTestFailed", resourceCulture);
            }
        }
        
        public static string Virtua {
            get {
                return ResourceManager.GetString("Virtua", resourceCulture);
            }
        }
        
        public static string visualizeGraphics {
            get {
                return ResourceManager.GetString("visualizeGraphics", resourceCulture);
            }
        }
        
        public static string volJumpDelayPrt {
            get {
                return ResourceManager.GetString("volJumpDelayPrt", resourceCulture);
            }
        }
        
        public static string VolltResult {
            get {
                return ResourceManager.GetString("VolltResult", resourceCulture);
            }
        }
        
        public static string VolNG {
            get {
                return ResourceManager.GetString("VolNG", resourceCulture);
            }
        }
        
        public static string volt {
            get {
                return ResourceManager.GetString("volt", resourceCulture);
            }
        }
        
        public static string VOLT_OVER_DC {
            get {
                return ResourceManager.GetString("VOLT_OVER_DC", resourceCulture);
            }
        }
        
        public static string VOLT_OVER_IR {
            get {
                return ResourceManager.GetString("VOLT_OVER_IR", resourceCulture);
            }
        }
        
        public static string Volt1Value {
            get {
                return ResourceManager.GetString("Volt1Value", resourceCulture);
            }
        }
        
        public static string Volt2Value {
            get {
                return ResourceManager.GetString("Volt2Value", resourceCulture);
            }
        }
        
        public static string Volt3Value {
            get {
                return ResourceManager.GetString("Volt3Value", resourceCulture);
            }
        }
        
        public static string Volt4Value {
            get {
                return ResourceManager.GetString("Volt4Value", resourceCulture);
            }
        }
        
        public static string VoltADdigit {
            get {
                return ResourceManager.GetString("VoltADdigit", resourceCulture);
            }
        }
        
        public static string Voltage {
            get {
                return ResourceManager.GetString("Voltage", resourceCulture);
            }
        }
        
        public static string Voltageaccuracy {
            get {
                return ResourceManager.GetString("Voltageaccuracy", resourceCulture);
            }
        }
        
        public static string VoltageCutoff {
            get {
                return ResourceManager.GetString("VoltageCutoff", resourceCulture);
            }
        }
        
        public static string voltageDrop {
            get {
                return ResourceManager.GetString("voltageDrop", resourceCulture);
            }
        }
        
        public static string VoltageMeasurement {
            get {
                return ResourceManager.GetString("VoltageMeasurement", resourceCulture);
            }
        }
        
        public static string VoltageRange {
            get {
                return ResourceManager.GetString("VoltageRange", resourceCulture);
            }
        }
        
        public static string VoltageRangeDoesNotExist {
            get {
                return ResourceManager.GetString("VoltageRangeDoesNotExist", resourceCulture);
            }
        }
        
        public static string VoltageRangeModificationFailed {
            get {
                return ResourceManager.GetString("VoltageRangeModificationFailed", resourceCulture);
            }
        }
        
        public static string VoltageRangeOfflineProcessEditorUse {
            get {
                return ResourceManager.GetString("VoltageRangeOfflineProcessEditorUse", resourceCulture);
            }
        }
        
        public static string voltageRise {
            get {
                return ResourceManager.GetString("voltageRise", resourceCulture);
            }
        }
        
        public static string VoltageSeparation {
            get {
                return ResourceManager.GetString("VoltageSeparation", resourceCulture);
            }
        }
        
        public static string voltAutoCheckBeforeAfterTest {
            get {
                return ResourceManager.GetString("voltAutoCheckBeforeAfterTest", resourceCulture);
            }
        }
        
        public static string voltBiasAbs {
            get {
                return ResourceManager.GetString("voltBiasAbs", resourceCulture);
            }
        }
        
        public static string voltBIasProtect {
            get {
                return ResourceManager.GetString("voltBIasProtect", resourceCulture);
            }
        }
        
        public static string voltBiasPrtAbs {
            get {
                return ResourceManager.GetString("voltBiasPrtAbs", resourceCulture);
            }
        }
        
        public static string voltBiasPrtPercent {
            get {
                return ResourceManager.GetString("voltBiasPrtPercent", resourceCulture);
            }
        }
        
        public static string VoltBiasPrtWholeFloor {
            get {
                return ResourceManager.GetString("VoltBiasPrtWholeFloor", resourceCulture);
            }
        }
        
        public static string VoltCannotLessThan5 {
            get {
                return ResourceManager.GetString("VoltCannotLessThan5", resourceCulture);
            }
        }
        
        public static string VoltChange {
            get {
                return ResourceManager.GetString("VoltChange", resourceCulture);
            }
        }
        
        public static string voltCheckPass {
            get {
                return ResourceManager.GetString("voltCheckPass", resourceCulture);
            }
        }
        
        public static string VoltCurrentCheck {
            get {
                return ResourceManager.GetString("VoltCurrentCheck", resourceCulture);
            }
        }
        
        public static string voltCutoff {
            get {
                return ResourceManager.GetString("voltCutoff", resourceCulture);
            }
        }
        
        public static string voltCutoffBeforeStepRun {
            get {
                return ResourceManager.GetString("voltCutoffBeforeStepRun", resourceCulture);
            }
        }
        
        public static string voltCutoffOutofRange {
            get {
                return ResourceManager.GetString("voltCutoffOutofRange", resourceCulture);
            }
        }
        
        public static string voltCutoffTooSmall {
            get {
                return ResourceManager.GetString("voltCutoffTooSmall", resourceCulture);
            }
        }
        
        public static string VoltDeclineNumPrt {
            get {
                return ResourceManager.GetString("VoltDeclineNumPrt", resourceCulture);
            }
        }
        
        public static string VoltDiff {
            get {
                return ResourceManager.GetString("VoltDiff", resourceCulture);
            }
        }
        
        public static string VoltDipTip {
            get {
                return ResourceManager.GetString("VoltDipTip", resourceCulture);
            }
        }
        
        public static string voltDrop {
            get {
                return ResourceManager.GetString("voltDrop", resourceCulture);
            }
        }
        
        public static string voltDropTip {
            get {
                return ResourceManager.GetString("voltDropTip", resourceCulture);
            }
        }
        
        public static string voltDropValue {
            get {
                return ResourceManager.GetString("voltDropValue", resourceCulture);
            }
        }
        
        public static string voltDropValuee {
            get {
                return ResourceManager.GetString("voltDropValuee", resourceCulture);
            }
        }
        
        public static string voltErrorPoint {
            get {
                return ResourceManager.GetString("voltErrorPoint", resourceCulture);
            }
        }
        
        public static string voltErrorTip {
            get {
                return ResourceManager.GetString("voltErrorTip", resourceCulture);
            }
        }
        
        public static string voltExportId {
            get {
                return ResourceManager.GetString("voltExportId", resourceCulture);
            }
        }
        
        public static string VoltFallingTime {
            get {
                return ResourceManager.GetString("VoltFallingTime", resourceCulture);
            }
        }
        
        public static string VoltH {
            get {
                return ResourceManager.GetString("VoltH", resourceCulture);
            }
        }
        
        public static string voltHBeforeStepRun {
            get {
                return ResourceManager.GetString("voltHBeforeStepRun", resourceCulture);
            }
        }
        
        public static string voltHEmpty {
            get {
                return ResourceManager.GetString("voltHEmpty", resourceCulture);
            }
        }
        
        public static string voltHOutofMaxLimit {
            get {
                return ResourceManager.GetString("voltHOutofMaxLimit", resourceCulture);
            }
        }
        
        public static string voltHOutofMinLimit {
            get {
                return ResourceManager.GetString("voltHOutofMinLimit", resourceCulture);
            }
        }
        
        public static string voltHOutofRange {
            get {
                return ResourceManager.GetString("voltHOutofRange", resourceCulture);
            }
        }
        
        public static string voltInspect {
            get {
                return ResourceManager.GetString("voltInspect", resourceCulture);
            }
        }
        
        public static string voltInspectBias {
            get {
                return ResourceManager.GetString("voltInspectBias", resourceCulture);
            }
        }
        
        public static string voltInspectCnd {
            get {
                return ResourceManager.GetString("voltInspectCnd", resourceCulture);
            }
        }
        
        public static string voltInspectCndTip {
            get {
                return ResourceManager.GetString("voltInspectCndTip", resourceCulture);
            }
        }
        
        public static string VoltInspectTip {
            get {
                return ResourceManager.GetString("VoltInspectTip", resourceCulture);
            }
        }
        
        public static string voltInterval {
            get {
                return ResourceManager.GetString("voltInterval", resourceCulture);
            }
        }
        
        public static string VoltIntervalDiff {
            get {
                return ResourceManager.GetString("VoltIntervalDiff", resourceCulture);
            }
        }
        
        public static string VoltIntervalWavess {
            get {
                return ResourceManager.GetString("VoltIntervalWavess", resourceCulture);
            }
        }
        
        public static string voltJump {
            get {
                return ResourceManager.GetString("voltJump", resourceCulture);
            }
        }
        
        public static string voltJumpDelayTip {
            get {
                return ResourceManager.GetString("voltJumpDelayTip", resourceCulture);
            }
        }
        
        public static string VoltJumpTip {
            get {
                return ResourceManager.GetString("VoltJumpTip", resourceCulture);
            }
        }
        
        public static string voltJumpV5 {
            get {
                return ResourceManager.GetString("voltJumpV5", resourceCulture);
            }
        }
        
        public static string VoltL {
            get {
                return ResourceManager.GetString("VoltL", resourceCulture);
            }
        }
        
        public static string voltLBeforeStepRun {
            get {
                return ResourceManager.GetString("voltLBeforeStepRun", resourceCulture);
            }
        }
        
        public static string voltLContinueDelayTime {
            get {
                return ResourceManager.GetString("voltLContinueDelayTime", resourceCulture);
            }
        }
        
        public static string VoltLDelayPrtTime {
            get {
                return ResourceManager.GetString("VoltLDelayPrtTime", resourceCulture);
            }
        }
        
        public static string VoltLDelayPrtTimeTip {
            get {
                return ResourceManager.GetString("VoltLDelayPrtTimeTip", resourceCulture);
            }
        }
        
        public static string voltLEmpty {
            get {
                return ResourceManager.GetString("voltLEmpty", resourceCulture);
            }
        }
        
        public static string VoltLimitCanNotBeNegative {
            get {
                return ResourceManager.GetString("VoltLimitCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string voltLimitMustInCCCVChg {
            get {
                return ResourceManager.GetString("voltLimitMustInCCCVChg", resourceCulture);
            }
        }
        
        public static string voltLimitMustInCCCVDChg {
            get {
                return ResourceManager.GetString("voltLimitMustInCCCVDChg", resourceCulture);
            }
        }
        
        public static string voltLimitMustInCVChg {
            get {
                return ResourceManager.GetString("voltLimitMustInCVChg", resourceCulture);
            }
        }
        
        public static string voltLimitMustInCVDchg {
            get {
                return ResourceManager.GetString("voltLimitMustInCVDchg", resourceCulture);
            }
        }
        
        public static string voltLimitMustInPCCCV {
            get {
                return ResourceManager.GetString("voltLimitMustInPCCCV", resourceCulture);
            }
        }
        
        public static string voltLimitMustLargeThanVoltLPrt {
            get {
                return ResourceManager.GetString("voltLimitMustLargeThanVoltLPrt", resourceCulture);
            }
        }
        
        public static string voltLimitMustLargeThanWholeVoltLPrt {
            get {
                return ResourceManager.GetString("voltLimitMustLargeThanWholeVoltLPrt", resourceCulture);
            }
        }
        
        public static string voltLimitMustLessThanVoltHPrt {
            get {
                return ResourceManager.GetString("voltLimitMustLessThanVoltHPrt", resourceCulture);
            }
        }
        
        public static string voltLimitMustLessThanWholeVoltHPrt {
            get {
                return ResourceManager.GetString("voltLimitMustLessThanWholeVoltHPrt", resourceCulture);
            }
        }
        
        public static string voltLimitOutofRange {
            get {
                return ResourceManager.GetString("voltLimitOutofRange", resourceCulture);
            }
        }
        
        public static string voltLimitTooSmall {
            get {
                return ResourceManager.GetString("voltLimitTooSmall", resourceCulture);
            }
        }
        
        public static string voltLOutofMaxLimit {
            get {
                return ResourceManager.GetString("voltLOutofMaxLimit", resourceCulture);
            }
        }
        
        public static string voltLOutofMinLimit {
            get {
                return ResourceManager.GetString("voltLOutofMinLimit", resourceCulture);
            }
        }
        
        public static string voltLOutofRange {
            get {
                return ResourceManager.GetString("voltLOutofRange", resourceCulture);
            }
        }
        #endregion

    }
}
