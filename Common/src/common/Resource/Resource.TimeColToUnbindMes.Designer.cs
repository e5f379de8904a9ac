namespace Common.Resource {
    public partial class Resource {
        
        public static string TimeColCanLargeThanIV {
            get {
                return ResourceManager.GetString("TimeColCanLargeThanIV", resourceCulture);
            }
        }
        
        public static string timeColCanNotEmpty {
            get {
                return ResourceManager.GetString("timeColCanNotEmpty", resourceCulture);
            }
        }
        
        public static string TimeColErr {
            get {
                return ResourceManager.GetString("TimeColErr", resourceCulture);
            }
        }
        
        public static string TimeConsumer {
            get {
                return ResourceManager.GetString("TimeConsumer", resourceCulture);
            }
        }
        
        public static string TimeCutoff {
            get {
                return ResourceManager.GetString("TimeCutoff", resourceCulture);
            }
        }
        
        public static string timeCutoffMustInRest {
            get {
                return ResourceManager.GetString("timeCutoffMustInRest", resourceCulture);
            }
        }
        
        public static string TimedPushPortNumber {
            get {
                return ResourceManager.GetString("TimedPushPortNumber", resourceCulture);
            }
        }
        
        public static string TimedPushTimeIntervalSeconds {
            get {
                return ResourceManager.GetString("TimedPushTimeIntervalSeconds", resourceCulture);
            }
        }
        
        public static string TimeErr {
            get {
                return ResourceManager.GetString("TimeErr", resourceCulture);
            }
        }
        
        public static string TimeException {
            get {
                return ResourceManager.GetString("TimeException", resourceCulture);
            }
        }
        
        public static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }
        
        public static string TimeGoTo {
            get {
                return ResourceManager.GetString("TimeGoTo", resourceCulture);
            }
        }
        
        public static string timeInterval {
            get {
                return ResourceManager.GetString("timeInterval", resourceCulture);
            }
        }
        
        public static string timeIntervalCanNotLessThan0 {
            get {
                return ResourceManager.GetString("timeIntervalCanNotLessThan0", resourceCulture);
            }
        }
        
        public static string TimeIntervalEmpty {
            get {
                return ResourceManager.GetString("TimeIntervalEmpty", resourceCulture);
            }
        }
        
        public static string timeintervalfromBIS {
            get {
                return ResourceManager.GetString("timeintervalfromBIS", resourceCulture);
            }
        }
        
        public static string timeMode {
            get {
                return ResourceManager.GetString("timeMode", resourceCulture);
            }
        }
        
        public static string timeNotComplete {
            get {
                return ResourceManager.GetString("timeNotComplete", resourceCulture);
            }
        }
        
        public static string TimeOfTest {
            get {
                return ResourceManager.GetString("TimeOfTest", resourceCulture);
            }
        }
        
        public static string TimeOfTheLastDataRestorationOperation {
            get {
                return ResourceManager.GetString("TimeOfTheLastDataRestorationOperation", resourceCulture);
            }
        }
        
        public static string timeOfVacuumRelease {
            get {
                return ResourceManager.GetString("timeOfVacuumRelease", resourceCulture);
            }
        }
        
        public static string TimeOut {
            get {
                return ResourceManager.GetString("TimeOut", resourceCulture);
            }
        }
        
        public static string timeoutPrtTimespan {
            get {
                return ResourceManager.GetString("timeoutPrtTimespan", resourceCulture);
            }
        }
        
        public static string timeoutTime {
            get {
                return ResourceManager.GetString("timeoutTime", resourceCulture);
            }
        }
        
        public static string timeOutTip {
            get {
                return ResourceManager.GetString("timeOutTip", resourceCulture);
            }
        }
        
        public static string timeProgram {
            get {
                return ResourceManager.GetString("timeProgram", resourceCulture);
            }
        }
        
        public static string timeRange {
            get {
                return ResourceManager.GetString("timeRange", resourceCulture);
            }
        }
        
        public static string TimeRange2 {
            get {
                return ResourceManager.GetString("TimeRange2", resourceCulture);
            }
        }
        
        public static string TimeRangeStart {
            get {
                return ResourceManager.GetString("TimeRangeStart", resourceCulture);
            }
        }
        
        public static string TimeRecordCanNotBeNegative {
            get {
                return ResourceManager.GetString("TimeRecordCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string Times {
            get {
                return ResourceManager.GetString("Times", resourceCulture);
            }
        }
        
        public static string TimesEmpty {
            get {
                return ResourceManager.GetString("TimesEmpty", resourceCulture);
            }
        }
        
        public static string TimeSet {
            get {
                return ResourceManager.GetString("TimeSet", resourceCulture);
            }
        }
        
        public static string TimeSetSameTime {
            get {
                return ResourceManager.GetString("TimeSetSameTime", resourceCulture);
            }
        }
        
        public static string timess {
            get {
                return ResourceManager.GetString("timess", resourceCulture);
            }
        }
        
        public static string TimeStartThread {
            get {
                return ResourceManager.GetString("TimeStartThread", resourceCulture);
            }
        }
        
        public static string TimesTheValueOfStep {
            get {
                return ResourceManager.GetString("TimesTheValueOfStep", resourceCulture);
            }
        }
        
        public static string timesWithIntervalOneSec {
            get {
                return ResourceManager.GetString("timesWithIntervalOneSec", resourceCulture);
            }
        }
        
        public static string timeUnit {
            get {
                return ResourceManager.GetString("timeUnit", resourceCulture);
            }
        }
        
        public static string timeVoltCurrCurve {
            get {
                return ResourceManager.GetString("timeVoltCurrCurve", resourceCulture);
            }
        }
        
        public static string TimeVoltCurve {
            get {
                return ResourceManager.GetString("TimeVoltCurve", resourceCulture);
            }
        }
        
        public static string TimeWaiting {
            get {
                return ResourceManager.GetString("TimeWaiting", resourceCulture);
            }
        }
        
        public static string TimeWaitRelatedSetCannotBeEmpty {
            get {
                return ResourceManager.GetString("TimeWaitRelatedSetCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string TimingScan {
            get {
                return ResourceManager.GetString("TimingScan", resourceCulture);
            }
        }
        
        public static string Timingset {
            get {
                return ResourceManager.GetString("Timingset", resourceCulture);
            }
        }
        
        public static string tip {
            get {
                return ResourceManager.GetString("tip", resourceCulture);
            }
        }
        
        public static string tip485 {
            get {
                return ResourceManager.GetString("tip485", resourceCulture);
            }
        }
        
        public static string tipAllowContinue {
            get {
                return ResourceManager.GetString("tipAllowContinue", resourceCulture);
            }
        }
        
        public static string TipAllowStart {
            get {
                return ResourceManager.GetString("TipAllowStart", resourceCulture);
            }
        }
        
        public static string tipBMS {
            get {
                return ResourceManager.GetString("tipBMS", resourceCulture);
            }
        }
        
        public static string tipCan {
            get {
                return ResourceManager.GetString("tipCan", resourceCulture);
            }
        }
        
        public static string tipDeleteDataWarn {
            get {
                return ResourceManager.GetString("tipDeleteDataWarn", resourceCulture);
            }
        }
        
        public static string tipMsg {
            get {
                return ResourceManager.GetString("tipMsg", resourceCulture);
            }
        }
        
        public static string tipNoMode {
            get {
                return ResourceManager.GetString("tipNoMode", resourceCulture);
            }
        }
        
        public static string tipOnly {
            get {
                return ResourceManager.GetString("tipOnly", resourceCulture);
            }
        }
        
        public static string TipOnlyMessage {
            get {
                return ResourceManager.GetString("TipOnlyMessage", resourceCulture);
            }
        }
        
        public static string tipSave {
            get {
                return ResourceManager.GetString("tipSave", resourceCulture);
            }
        }
        
        public static string tipWhenPrt {
            get {
                return ResourceManager.GetString("tipWhenPrt", resourceCulture);
            }
        }
        
        public static string tipWhetherUpload {
            get {
                return ResourceManager.GetString("tipWhetherUpload", resourceCulture);
            }
        }
        
        public static string title {
            get {
                return ResourceManager.GetString("title", resourceCulture);
            }
        }
        
        public static string TitleColor {
            get {
                return ResourceManager.GetString("TitleColor", resourceCulture);
            }
        }
        
        public static string TitleInAxis {
            get {
                return ResourceManager.GetString("TitleInAxis", resourceCulture);
            }
        }
        
        public static string TitleInfo {
            get {
                return ResourceManager.GetString("TitleInfo", resourceCulture);
            }
        }
        
        public static string tmpMysqlRemoved {
            get {
                return ResourceManager.GetString("tmpMysqlRemoved", resourceCulture);
            }
        }
        
        public static string tmpTableEmpty {
            get {
                return ResourceManager.GetString("tmpTableEmpty", resourceCulture);
            }
        }
        
        public static string to {
            get {
                return ResourceManager.GetString("to", resourceCulture);
            }
        }
        
        public static string ToDistinguishTheTypeOfProcess {
            get {
                return ResourceManager.GetString("ToDistinguishTheTypeOfProcess", resourceCulture);
            }
        }
        
        public static string ToEditCtrolSignal {
            get {
                return ResourceManager.GetString("ToEditCtrolSignal", resourceCulture);
            }
        }
        
        public static string ToggleCodePrompt {
            get {
                return ResourceManager.GetString("ToggleCodePrompt", resourceCulture);
            }
        }
        
        public static string TokenName {
            get {
                return ResourceManager.GetString("TokenName", resourceCulture);
            }
        }
        
        public static string tomThrow {
            get {
                return ResourceManager.GetString("tomThrow", resourceCulture);
            }
        }
        
        public static string ToolAndEquipmentSupportDVModeItWillStillBeCali {
            get {
                return ResourceManager.GetString("ToolAndEquipmentSupportDVModeItWillStillBeCali", resourceCulture);
            }
        }
        
        public static string toolbar {
            get {
                return ResourceManager.GetString("toolbar", resourceCulture);
            }
        }
        
        public static string ToolCCRangeUnsupportedTheZaldemex {
            get {
                return ResourceManager.GetString("ToolCCRangeUnsupportedTheZaldemex", resourceCulture);
            }
        }
        
        public static string ToolChlID {
            get {
                return ResourceManager.GetString("ToolChlID", resourceCulture);
            }
        }
        
        public static string ToolCountAndAuxDevCountNotEqual {
            get {
                return ResourceManager.GetString("ToolCountAndAuxDevCountNotEqual", resourceCulture);
            }
        }
        
        public static string ToolCountAndDevCountNotEqual {
            get {
                return ResourceManager.GetString("ToolCountAndDevCountNotEqual", resourceCulture);
            }
        }
        
        public static string ToolCurrRangeTooSmall {
            get {
                return ResourceManager.GetString("ToolCurrRangeTooSmall", resourceCulture);
            }
        }
        
        public static string ToolCutTip {
            get {
                return ResourceManager.GetString("ToolCutTip", resourceCulture);
            }
        }
        
        public static string ToolGuidNull {
            get {
                return ResourceManager.GetString("ToolGuidNull", resourceCulture);
            }
        }
        
        public static string toolID {
            get {
                return ResourceManager.GetString("toolID", resourceCulture);
            }
        }
        
        public static string Tooling {
            get {
                return ResourceManager.GetString("Tooling", resourceCulture);
            }
        }
        
        public static string toolingBarcode {
            get {
                return ResourceManager.GetString("toolingBarcode", resourceCulture);
            }
        }
        
        public static string toolingClean {
            get {
                return ResourceManager.GetString("toolingClean", resourceCulture);
            }
        }
        
        public static string toolingCleanStartSign {
            get {
                return ResourceManager.GetString("toolingCleanStartSign", resourceCulture);
            }
        }
        
        public static string toolingCleanStopSign {
            get {
                return ResourceManager.GetString("toolingCleanStopSign", resourceCulture);
            }
        }
        
        public static string ToolingEquipmentBinding {
            get {
                return ResourceManager.GetString("ToolingEquipmentBinding", resourceCulture);
            }
        }
        
        public static string toolingIpOrPortEmpty {
            get {
                return ResourceManager.GetString("toolingIpOrPortEmpty", resourceCulture);
            }
        }
        
        public static string toolingPowerOff {
            get {
                return ResourceManager.GetString("toolingPowerOff", resourceCulture);
            }
        }
        
        public static string toolingPowerOn {
            get {
                return ResourceManager.GetString("toolingPowerOn", resourceCulture);
            }
        }
        
        public static string ToolingSwitch {
            get {
                return ResourceManager.GetString("ToolingSwitch", resourceCulture);
            }
        }
        
        public static string toolingType {
            get {
                return ResourceManager.GetString("toolingType", resourceCulture);
            }
        }
        
        public static string toolInPosition {
            get {
                return ResourceManager.GetString("toolInPosition", resourceCulture);
            }
        }
        
        public static string ToolIP {
            get {
                return ResourceManager.GetString("ToolIP", resourceCulture);
            }
        }
        
        public static string ToolIpAddress {
            get {
                return ResourceManager.GetString("ToolIpAddress", resourceCulture);
            }
        }
        
        public static string ToolRelayOrVoltWireError {
            get {
                return ResourceManager.GetString("ToolRelayOrVoltWireError", resourceCulture);
            }
        }
        
        public static string ToolRelayVoltWireCheck {
            get {
                return ResourceManager.GetString("ToolRelayVoltWireCheck", resourceCulture);
            }
        }
        
        public static string toolResultUploadFailed {
            get {
                return ResourceManager.GetString("toolResultUploadFailed", resourceCulture);
            }
        }
        
        public static string tools {
            get {
                return ResourceManager.GetString("tools", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateBlockUpSteadyTime {
            get {
                return ResourceManager.GetString("toolTipLeakRateBlockUpSteadyTime", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateBlockUpTime {
            get {
                return ResourceManager.GetString("toolTipLeakRateBlockUpTime", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateBlockUpValue {
            get {
                return ResourceManager.GetString("toolTipLeakRateBlockUpValue", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateHighVacuum {
            get {
                return ResourceManager.GetString("toolTipLeakRateHighVacuum", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRateDelayTime {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRateDelayTime", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRateMaintainTime {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRateMaintainTime", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRatePressH {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRatePressH", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRatePressL {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRatePressL", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRateSteadyTime {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRateSteadyTime", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRateVacuumTime {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRateVacuumTime", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLeakRateValue {
            get {
                return ResourceManager.GetString("toolTipLeakRateLeakRateValue", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateLowVacuum {
            get {
                return ResourceManager.GetString("toolTipLeakRateLowVacuum", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateSlightH {
            get {
                return ResourceManager.GetString("toolTipLeakRateSlightH", resourceCulture);
            }
        }
        
        public static string toolTipLeakRateSlightL {
            get {
                return ResourceManager.GetString("toolTipLeakRateSlightL", resourceCulture);
            }
        }
        
        public static string ToolVoltLineCheckException {
            get {
                return ResourceManager.GetString("ToolVoltLineCheckException", resourceCulture);
            }
        }
        
        public static string ToolVoltLineCheckIsPass {
            get {
                return ResourceManager.GetString("ToolVoltLineCheckIsPass", resourceCulture);
            }
        }
        
        public static string ToolVoltRangeTooSmall {
            get {
                return ResourceManager.GetString("ToolVoltRangeTooSmall", resourceCulture);
            }
        }
        
        public static string ToolZALDEMEXNo {
            get {
                return ResourceManager.GetString("ToolZALDEMEXNo", resourceCulture);
            }
        }
        
        public static string TopicFormatError {
            get {
                return ResourceManager.GetString("TopicFormatError", resourceCulture);
            }
        }
        
        public static string toStep {
            get {
                return ResourceManager.GetString("toStep", resourceCulture);
            }
        }
        
        public static string Total_chg_capacity_of_test {
            get {
                return ResourceManager.GetString("Total_chg_capacity_of_test", resourceCulture);
            }
        }
        
        public static string Total_chg_energy_of_test {
            get {
                return ResourceManager.GetString("Total_chg_energy_of_test", resourceCulture);
            }
        }
        
        public static string Total_Dchg_capacity_of_test {
            get {
                return ResourceManager.GetString("Total_Dchg_capacity_of_test", resourceCulture);
            }
        }
        
        public static string Total_Dchg_energy_of_test {
            get {
                return ResourceManager.GetString("Total_Dchg_energy_of_test", resourceCulture);
            }
        }
        
        public static string totalCap {
            get {
                return ResourceManager.GetString("totalCap", resourceCulture);
            }
        }
        
        public static string totalCapp {
            get {
                return ResourceManager.GetString("totalCapp", resourceCulture);
            }
        }
        
        public static string totalChgCap {
            get {
                return ResourceManager.GetString("totalChgCap", resourceCulture);
            }
        }
        
        public static string totalChgEng {
            get {
                return ResourceManager.GetString("totalChgEng", resourceCulture);
            }
        }
        
        public static string TotalCountQueryTable {
            get {
                return ResourceManager.GetString("TotalCountQueryTable", resourceCulture);
            }
        }
        
        public static string totalDChgCap {
            get {
                return ResourceManager.GetString("totalDChgCap", resourceCulture);
            }
        }
        
        public static string totalDChgEng {
            get {
                return ResourceManager.GetString("totalDChgEng", resourceCulture);
            }
        }
        
        public static string totalEng {
            get {
                return ResourceManager.GetString("totalEng", resourceCulture);
            }
        }
        
        public static string totalEngg {
            get {
                return ResourceManager.GetString("totalEngg", resourceCulture);
            }
        }
        
        public static string TotallyQueried {
            get {
                return ResourceManager.GetString("TotallyQueried", resourceCulture);
            }
        }
        
        public static string TotalNGCountAutoLockChl {
            get {
                return ResourceManager.GetString("TotalNGCountAutoLockChl", resourceCulture);
            }
        }
        
        public static string TotalStepExecutionTime {
            get {
                return ResourceManager.GetString("TotalStepExecutionTime", resourceCulture);
            }
        }
        
        public static string totalTestTime {
            get {
                return ResourceManager.GetString("totalTestTime", resourceCulture);
            }
        }
        
        public static string totalTime {
            get {
                return ResourceManager.GetString("totalTime", resourceCulture);
            }
        }
        
        public static string totalVoltCurve {
            get {
                return ResourceManager.GetString("totalVoltCurve", resourceCulture);
            }
        }
        
        public static string TP1TriggerCount {
            get {
                return ResourceManager.GetString("TP1TriggerCount", resourceCulture);
            }
        }
        
        public static string TP2TriggerCount {
            get {
                return ResourceManager.GetString("TP2TriggerCount", resourceCulture);
            }
        }
        
        public static string TransferMode {
            get {
                return ResourceManager.GetString("TransferMode", resourceCulture);
            }
        }
        
        public static string Transmitter {
            get {
                return ResourceManager.GetString("Transmitter", resourceCulture);
            }
        }
        
        public static string Transplant {
            get {
                return ResourceManager.GetString("Transplant", resourceCulture);
            }
        }
        
        public static string Transplant1 {
            get {
                return ResourceManager.GetString("Transplant1", resourceCulture);
            }
        }
        
        public static string Transplant1_2 {
            get {
                return ResourceManager.GetString("Transplant1_2", resourceCulture);
            }
        }
        
        public static string Transplant2 {
            get {
                return ResourceManager.GetString("Transplant2", resourceCulture);
            }
        }
        
        public static string Transplant2_2 {
            get {
                return ResourceManager.GetString("Transplant2_2", resourceCulture);
            }
        }
        
        public static string traverseFailure {
            get {
                return ResourceManager.GetString("traverseFailure", resourceCulture);
            }
        }
        
        public static string Tray {
            get {
                return ResourceManager.GetString("Tray", resourceCulture);
            }
        }
        
        public static string Tray_SN {
            get {
                return ResourceManager.GetString("Tray_SN", resourceCulture);
            }
        }
        
        public static string Tray1 {
            get {
                return ResourceManager.GetString("Tray1", resourceCulture);
            }
        }
        
        public static string Tray2 {
            get {
                return ResourceManager.GetString("Tray2", resourceCulture);
            }
        }
        
        public static string Tray3 {
            get {
                return ResourceManager.GetString("Tray3", resourceCulture);
            }
        }
        
        public static string Tray4 {
            get {
                return ResourceManager.GetString("Tray4", resourceCulture);
            }
        }
        
        public static string trayAndVerifyNull {
            get {
                return ResourceManager.GetString("trayAndVerifyNull", resourceCulture);
            }
        }
        
        public static string TrayAscPosition {
            get {
                return ResourceManager.GetString("TrayAscPosition", resourceCulture);
            }
        }
        
        public static string trayBarcodeEmpty {
            get {
                return ResourceManager.GetString("trayBarcodeEmpty", resourceCulture);
            }
        }
        
        public static string TrayCode {
            get {
                return ResourceManager.GetString("TrayCode", resourceCulture);
            }
        }
        
        public static string TrayCode2 {
            get {
                return ResourceManager.GetString("TrayCode2", resourceCulture);
            }
        }
        
        public static string TrayCodeAndVerify {
            get {
                return ResourceManager.GetString("TrayCodeAndVerify", resourceCulture);
            }
        }
        
        public static string trayCodeConf {
            get {
                return ResourceManager.GetString("trayCodeConf", resourceCulture);
            }
        }
        
        public static string TrayCodeEmpty {
            get {
                return ResourceManager.GetString("TrayCodeEmpty", resourceCulture);
            }
        }
        
        public static string trayCodeEmptyNeedResendStartData {
            get {
                return ResourceManager.GetString("trayCodeEmptyNeedResendStartData", resourceCulture);
            }
        }
        
        public static string TrayCodeForbidEmpty {
            get {
                return ResourceManager.GetString("TrayCodeForbidEmpty", resourceCulture);
            }
        }
        
        public static string trayCodeLen {
            get {
                return ResourceManager.GetString("trayCodeLen", resourceCulture);
            }
        }
        
        public static string trayCodeLenDescript {
            get {
                return ResourceManager.GetString("trayCodeLenDescript", resourceCulture);
            }
        }
        
        public static string TrayCodeRight {
            get {
                return ResourceManager.GetString("TrayCodeRight", resourceCulture);
            }
        }
        
        public static string traycodeUploadSuccess {
            get {
                return ResourceManager.GetString("traycodeUploadSuccess", resourceCulture);
            }
        }
        
        public static string traycodeVericyEmpty {
            get {
                return ResourceManager.GetString("traycodeVericyEmpty", resourceCulture);
            }
        }
        
        public static string trayCodeVerification {
            get {
                return ResourceManager.GetString("trayCodeVerification", resourceCulture);
            }
        }
        
        public static string trayDelivery {
            get {
                return ResourceManager.GetString("trayDelivery", resourceCulture);
            }
        }
        
        public static string trayEmpty {
            get {
                return ResourceManager.GetString("trayEmpty", resourceCulture);
            }
        }
        
        public static string TrayEntrance {
            get {
                return ResourceManager.GetString("TrayEntrance", resourceCulture);
            }
        }
        
        public static string TrayEntrance_Left {
            get {
                return ResourceManager.GetString("TrayEntrance_Left", resourceCulture);
            }
        }
        
        public static string TrayEntrance_Right {
            get {
                return ResourceManager.GetString("TrayEntrance_Right", resourceCulture);
            }
        }
        
        public static string trayEntry {
            get {
                return ResourceManager.GetString("trayEntry", resourceCulture);
            }
        }
        
        public static string TrayErrProssStop {
            get {
                return ResourceManager.GetString("TrayErrProssStop", resourceCulture);
            }
        }
        
        public static string TrayInfo {
            get {
                return ResourceManager.GetString("TrayInfo", resourceCulture);
            }
        }
        
        public static string TrayInPlace {
            get {
                return ResourceManager.GetString("TrayInPlace", resourceCulture);
            }
        }
        
        public static string TrayInPlace3 {
            get {
                return ResourceManager.GetString("TrayInPlace3", resourceCulture);
            }
        }
        
        public static string TrayInPlace4 {
            get {
                return ResourceManager.GetString("TrayInPlace4", resourceCulture);
            }
        }
        
        public static string TrayNo {
            get {
                return ResourceManager.GetString("TrayNo", resourceCulture);
            }
        }
        
        public static string TrayNo2 {
            get {
                return ResourceManager.GetString("TrayNo2", resourceCulture);
            }
        }
        
        public static string TrayNoPress {
            get {
                return ResourceManager.GetString("TrayNoPress", resourceCulture);
            }
        }
        
        public static string TrayNotInPlaceCantCloseBed {
            get {
                return ResourceManager.GetString("TrayNotInPlaceCantCloseBed", resourceCulture);
            }
        }
        
        public static string trayOnLocation {
            get {
                return ResourceManager.GetString("trayOnLocation", resourceCulture);
            }
        }
        
        public static string TrayPosComplete {
            get {
                return ResourceManager.GetString("TrayPosComplete", resourceCulture);
            }
        }
        
        public static string TrayPosition {
            get {
                return ResourceManager.GetString("TrayPosition", resourceCulture);
            }
        }
        
        public static string TrayPosition_Left {
            get {
                return ResourceManager.GetString("TrayPosition_Left", resourceCulture);
            }
        }
        
        public static string TrayPosition_Right {
            get {
                return ResourceManager.GetString("TrayPosition_Right", resourceCulture);
            }
        }
        
        public static string trayPositioning {
            get {
                return ResourceManager.GetString("trayPositioning", resourceCulture);
            }
        }
        
        public static string trayReady {
            get {
                return ResourceManager.GetString("trayReady", resourceCulture);
            }
        }
        
        public static string TrayRuntime {
            get {
                return ResourceManager.GetString("TrayRuntime", resourceCulture);
            }
        }
        
        public static string trayScan {
            get {
                return ResourceManager.GetString("trayScan", resourceCulture);
            }
        }
        
        public static string Trayscancode {
            get {
                return ResourceManager.GetString("Trayscancode", resourceCulture);
            }
        }
        
        public static string trayshift {
            get {
                return ResourceManager.GetString("trayshift", resourceCulture);
            }
        }
        
        public static string TrayStatus {
            get {
                return ResourceManager.GetString("TrayStatus", resourceCulture);
            }
        }
        
        public static string traytestposition {
            get {
                return ResourceManager.GetString("traytestposition", resourceCulture);
            }
        }
        
        public static string trayToCharModule {
            get {
                return ResourceManager.GetString("trayToCharModule", resourceCulture);
            }
        }
        
        public static string Traytoscancode {
            get {
                return ResourceManager.GetString("Traytoscancode", resourceCulture);
            }
        }
        
        public static string TrayType {
            get {
                return ResourceManager.GetString("TrayType", resourceCulture);
            }
        }
        
        public static string TrayUp_Down {
            get {
                return ResourceManager.GetString("TrayUp_Down", resourceCulture);
            }
        }
        
        public static string TRec {
            get {
                return ResourceManager.GetString("TRec", resourceCulture);
            }
        }
        
        public static string TriangleHollow {
            get {
                return ResourceManager.GetString("TriangleHollow", resourceCulture);
            }
        }
        
        public static string TriangleSolid {
            get {
                return ResourceManager.GetString("TriangleSolid", resourceCulture);
            }
        }
        
        public static string TriedMaxTimeInPowerOn {
            get {
                return ResourceManager.GetString("TriedMaxTimeInPowerOn", resourceCulture);
            }
        }
        
        public static string trigger {
            get {
                return ResourceManager.GetString("trigger", resourceCulture);
            }
        }
        
        public static string triggerAlarm {
            get {
                return ResourceManager.GetString("triggerAlarm", resourceCulture);
            }
        }
        
        public static string triggerMode {
            get {
                return ResourceManager.GetString("triggerMode", resourceCulture);
            }
        }
        
        public static string TriggerScan {
            get {
                return ResourceManager.GetString("TriggerScan", resourceCulture);
            }
        }
        
        public static string triggerTime {
            get {
                return ResourceManager.GetString("triggerTime", resourceCulture);
            }
        }
        
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        public static string turnedOffDispatch {
            get {
                return ResourceManager.GetString("turnedOffDispatch", resourceCulture);
            }
        }
        
        public static string turnedOffFireTool {
            get {
                return ResourceManager.GetString("turnedOffFireTool", resourceCulture);
            }
        }
        
        public static string turnedOnDispatch {
            get {
                return ResourceManager.GetString("turnedOnDispatch", resourceCulture);
            }
        }
        
        public static string turnedOnFireTool {
            get {
                return ResourceManager.GetString("turnedOnFireTool", resourceCulture);
            }
        }
        
        public static string TurnOffAllRelays {
            get {
                return ResourceManager.GetString("TurnOffAllRelays", resourceCulture);
            }
        }
        
        public static string TurnOffCoolingFan {
            get {
                return ResourceManager.GetString("TurnOffCoolingFan", resourceCulture);
            }
        }
        
        public static string TUROrAcceptanceCustomNpeEmpty {
            get {
                return ResourceManager.GetString("TUROrAcceptanceCustomNpeEmpty", resourceCulture);
            }
        }
        
        public static string tutorial {
            get {
                return ResourceManager.GetString("tutorial", resourceCulture);
            }
        }
        
        public static string TwoDayData {
            get {
                return ResourceManager.GetString("TwoDayData", resourceCulture);
            }
        }
        
        public static string TwoLine {
            get {
                return ResourceManager.GetString("TwoLine", resourceCulture);
            }
        }
        
        public static string TwoStepCapSum {
            get {
                return ResourceManager.GetString("TwoStepCapSum", resourceCulture);
            }
        }
        
        public static string txtSet {
            get {
                return ResourceManager.GetString("txtSet", resourceCulture);
            }
        }
        
        public static string type {
            get {
                return ResourceManager.GetString("type", resourceCulture);
            }
        }
        
        public static string typeConf {
            get {
                return ResourceManager.GetString("typeConf", resourceCulture);
            }
        }
        
        public static string typee {
            get {
                return ResourceManager.GetString("typee", resourceCulture);
            }
        }
        
        public static string TypeName {
            get {
                return ResourceManager.GetString("TypeName", resourceCulture);
            }
        }
        
        public static string typeStepIsEmpty {
            get {
                return ResourceManager.GetString("typeStepIsEmpty", resourceCulture);
            }
        }
        
        public static string udpPort {
            get {
                return ResourceManager.GetString("udpPort", resourceCulture);
            }
        }
        
        public static string udpSendConnCmd {
            get {
                return ResourceManager.GetString("udpSendConnCmd", resourceCulture);
            }
        }
        
        public static string uidEmptyWhenCreateInOutFitStep {
            get {
                return ResourceManager.GetString("uidEmptyWhenCreateInOutFitStep", resourceCulture);
            }
        }
        
        public static string uidEmptyWhenEnableInOutFit {
            get {
                return ResourceManager.GetString("uidEmptyWhenEnableInOutFit", resourceCulture);
            }
        }
        
        public static string unableGlobalName {
            get {
                return ResourceManager.GetString("unableGlobalName", resourceCulture);
            }
        }
        
        public static string unableUpdateToNewVersion {
            get {
                return ResourceManager.GetString("unableUpdateToNewVersion", resourceCulture);
            }
        }
        
        public static string unableUpgradeFile {
            get {
                return ResourceManager.GetString("unableUpgradeFile", resourceCulture);
            }
        }
        
        public static string Unbind {
            get {
                return ResourceManager.GetString("Unbind", resourceCulture);
            }
        }
        
        public static string unbindMesInfoDeniedStart {
            get {
                return ResourceManager.GetString("unbindMesInfoDeniedStart", resourceCulture);
            }
        }
        
        public static string unbindMesInfoStartAsk {
            get {
                return ResourceManager.GetString("unbindMesInfoStartAsk", resourceCulture);
            }
        }
    }
}
