namespace Common.Resource {
    public partial class Resource {
        
        public static string RecoverProcess {
            get {
                return ResourceManager.GetString("RecoverProcess", resourceCulture);
            }
        }
        
        public static string RecoverStopSvr {
            get {
                return ResourceManager.GetString("RecoverStopSvr", resourceCulture);
            }
        }
        
        public static string RecoverWarningOffline {
            get {
                return ResourceManager.GetString("RecoverWarningOffline", resourceCulture);
            }
        }
        
        public static string RecoverWndSize {
            get {
                return ResourceManager.GetString("RecoverWndSize", resourceCulture);
            }
        }

        public static string Recovery {
            get {
                return ResourceManager.GetString("Recovery", resourceCulture);
            }
        }

        public static string RecoveryChlCurrTestData {
            get {
                return ResourceManager.GetString("RecoveryChlCurrTestData", resourceCulture);
            }
        }
        
        public static string recoveryData {
            get {
                return ResourceManager.GetString("recoveryData", resourceCulture);
            }
        }
        
        public static string RecoveryDataPath {
            get {
                return ResourceManager.GetString("RecoveryDataPath", resourceCulture);
            }
        }
        
        public static string RecoveryFinish {
            get {
                return ResourceManager.GetString("RecoveryFinish", resourceCulture);
            }
        }
        
        public static string RecoveryLocalServerAllChlCurrTestData {
            get {
                return ResourceManager.GetString("RecoveryLocalServerAllChlCurrTestData", resourceCulture);
            }
        }
        
        public static string RecoveryOption {
            get {
                return ResourceManager.GetString("RecoveryOption", resourceCulture);
            }
        }
        
        public static string recoverytest {
            get {
                return ResourceManager.GetString("recoverytest", resourceCulture);
            }
        }
        
        public static string recoveryVolt {
            get {
                return ResourceManager.GetString("recoveryVolt", resourceCulture);
            }
        }
        
        public static string recResult {
            get {
                return ResourceManager.GetString("recResult", resourceCulture);
            }
        }
        
        public static string RedLightBuzzer {
            get {
                return ResourceManager.GetString("RedLightBuzzer", resourceCulture);
            }
        }
        
        public static string redo {
            get {
                return ResourceManager.GetString("redo", resourceCulture);
            }
        }
        
        public static string redownload {
            get {
                return ResourceManager.GetString("redownload", resourceCulture);
            }
        }
        
        public static string ReductionOfDCIDigits {
            get {
                return ResourceManager.GetString("ReductionOfDCIDigits", resourceCulture);
            }
        }
        
        public static string ReductionOfDCVDigits {
            get {
                return ResourceManager.GetString("ReductionOfDCVDigits", resourceCulture);
            }
        }
        
        public static string reexportAfter10Min {
            get {
                return ResourceManager.GetString("reexportAfter10Min", resourceCulture);
            }
        }
        
        public static string reexportAfter30Min {
            get {
                return ResourceManager.GetString("reexportAfter30Min", resourceCulture);
            }
        }
        
        public static string ReferenceFormatSuchAs {
            get {
                return ResourceManager.GetString("ReferenceFormatSuchAs", resourceCulture);
            }
        }
        
        public static string Refin {
            get {
                return ResourceManager.GetString("Refin", resourceCulture);
            }
        }
        
        public static string Refout {
            get {
                return ResourceManager.GetString("Refout", resourceCulture);
            }
        }
        
        public static string refresh {
            get {
                return ResourceManager.GetString("refresh", resourceCulture);
            }
        }
        
        public static string refreshZaldemexGuid {
            get {
                return ResourceManager.GetString("refreshZaldemexGuid", resourceCulture);
            }
        }
        
        public static string RegAddressLength {
            get {
                return ResourceManager.GetString("RegAddressLength", resourceCulture);
            }
        }
        
        public static string RegBitAddr {
            get {
                return ResourceManager.GetString("RegBitAddr", resourceCulture);
            }
        }
        
        public static string regeditFailed {
            get {
                return ResourceManager.GetString("regeditFailed", resourceCulture);
            }
        }
        
        public static string regeditSuccess {
            get {
                return ResourceManager.GetString("regeditSuccess", resourceCulture);
            }
        }
        
        public static string regeditTimeOut {
            get {
                return ResourceManager.GetString("regeditTimeOut", resourceCulture);
            }
        }
        
        public static string RegionalName {
            get {
                return ResourceManager.GetString("RegionalName", resourceCulture);
            }
        }
        
        public static string regionMesUrlSet {
            get {
                return ResourceManager.GetString("regionMesUrlSet", resourceCulture);
            }
        }
        
        public static string regionSelReq {
            get {
                return ResourceManager.GetString("regionSelReq", resourceCulture);
            }
        }
        
        public static string regionSetting {
            get {
                return ResourceManager.GetString("regionSetting", resourceCulture);
            }
        }
        
        public static string register {
            get {
                return ResourceManager.GetString("register", resourceCulture);
            }
        }
        
        public static string RegisterAdrress {
            get {
                return ResourceManager.GetString("RegisterAdrress", resourceCulture);
            }
        }
        
        public static string RegisterList {
            get {
                return ResourceManager.GetString("RegisterList", resourceCulture);
            }
        }
        
        public static string RegisterName {
            get {
                return ResourceManager.GetString("RegisterName", resourceCulture);
            }
        }
        
        public static string RegistrationCode {
            get {
                return ResourceManager.GetString("RegistrationCode", resourceCulture);
            }
        }
        
        public static string RegularPushNewFormat {
            get {
                return ResourceManager.GetString("RegularPushNewFormat", resourceCulture);
            }
        }
        
        public static string RelativeTime {
            get {
                return ResourceManager.GetString("RelativeTime", resourceCulture);
            }
        }
        
        public static string RelativeUncertainty {
            get {
                return ResourceManager.GetString("RelativeUncertainty", resourceCulture);
            }
        }
        
        public static string RelayJudge {
            get {
                return ResourceManager.GetString("RelayJudge", resourceCulture);
            }
        }
        
        public static string RelayOperation {
            get {
                return ResourceManager.GetString("RelayOperation", resourceCulture);
            }
        }
        
        public static string release {
            get {
                return ResourceManager.GetString("release", resourceCulture);
            }
        }
        
        public static string releaseAbs {
            get {
                return ResourceManager.GetString("releaseAbs", resourceCulture);
            }
        }
        
        public static string releaseDiff {
            get {
                return ResourceManager.GetString("releaseDiff", resourceCulture);
            }
        }
        
        public static string releaseMustSet {
            get {
                return ResourceManager.GetString("releaseMustSet", resourceCulture);
            }
        }
        
        public static string releaseTheHighVac {
            get {
                return ResourceManager.GetString("releaseTheHighVac", resourceCulture);
            }
        }
        
        public static string releaseTimeOut {
            get {
                return ResourceManager.GetString("releaseTimeOut", resourceCulture);
            }
        }
        
        public static string releaseValue {
            get {
                return ResourceManager.GetString("releaseValue", resourceCulture);
            }
        }
        
        public static string ReliabilityCheck {
            get {
                return ResourceManager.GetString("ReliabilityCheck", resourceCulture);
            }
        }
        
        public static string remark {
            get {
                return ResourceManager.GetString("remark", resourceCulture);
            }
        }
        
        public static string remarkEmpty {
            get {
                return ResourceManager.GetString("remarkEmpty", resourceCulture);
            }
        }
        
        public static string remarkFormatErr {
            get {
                return ResourceManager.GetString("remarkFormatErr", resourceCulture);
            }
        }
        
        public static string RemarkNotSpecification {
            get {
                return ResourceManager.GetString("RemarkNotSpecification", resourceCulture);
            }
        }
        
        public static string remarkOther {
            get {
                return ResourceManager.GetString("remarkOther", resourceCulture);
            }
        }
        
        public static string remarkStats {
            get {
                return ResourceManager.GetString("remarkStats", resourceCulture);
            }
        }
        
        public static string remarkTestIdEmpty {
            get {
                return ResourceManager.GetString("remarkTestIdEmpty", resourceCulture);
            }
        }
        
        public static string remarkTestItemEmpty {
            get {
                return ResourceManager.GetString("remarkTestItemEmpty", resourceCulture);
            }
        }
        
        public static string remeberLastPwd {
            get {
                return ResourceManager.GetString("remeberLastPwd", resourceCulture);
            }
        }
        
        public static string rememberPsw {
            get {
                return ResourceManager.GetString("rememberPsw", resourceCulture);
            }
        }
        
        public static string remote {
            get {
                return ResourceManager.GetString("remote", resourceCulture);
            }
        }
        
        public static string RemoteDir {
            get {
                return ResourceManager.GetString("RemoteDir", resourceCulture);
            }
        }
        
        public static string RemoteFrame {
            get {
                return ResourceManager.GetString("RemoteFrame", resourceCulture);
            }
        }
        
        public static string RemoteServer {
            get {
                return ResourceManager.GetString("RemoteServer", resourceCulture);
            }
        }
        
        public static string RemoveCount {
            get {
                return ResourceManager.GetString("RemoveCount", resourceCulture);
            }
        }
        
        public static string removeMysql {
            get {
                return ResourceManager.GetString("removeMysql", resourceCulture);
            }
        }
        
        public static string removeMysqlFailed {
            get {
                return ResourceManager.GetString("removeMysqlFailed", resourceCulture);
            }
        }
        
        public static string removeOldSvr {
            get {
                return ResourceManager.GetString("removeOldSvr", resourceCulture);
            }
        }
        
        public static string RemoveTempFile {
            get {
                return ResourceManager.GetString("RemoveTempFile", resourceCulture);
            }
        }
        
        public static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        public static string renameAddTime {
            get {
                return ResourceManager.GetString("renameAddTime", resourceCulture);
            }
        }
        
        public static string renameFileName {
            get {
                return ResourceManager.GetString("renameFileName", resourceCulture);
            }
        }
        
        public static string RenameProject {
            get {
                return ResourceManager.GetString("RenameProject", resourceCulture);
            }
        }
        
        public static string repair {
            get {
                return ResourceManager.GetString("repair", resourceCulture);
            }
        }
        
        public static string repairWithQRcode {
            get {
                return ResourceManager.GetString("repairWithQRcode", resourceCulture);
            }
        }
        
        public static string repeat {
            get {
                return ResourceManager.GetString("repeat", resourceCulture);
            }
        }
        
        public static string Repeatability {
            get {
                return ResourceManager.GetString("Repeatability", resourceCulture);
            }
        }
        
        public static string RepeatabilityCountTip {
            get {
                return ResourceManager.GetString("RepeatabilityCountTip", resourceCulture);
            }
        }
        
        public static string RepeatabilityIntervalTip {
            get {
                return ResourceManager.GetString("RepeatabilityIntervalTip", resourceCulture);
            }
        }
        
        public static string RepeatabilityTest {
            get {
                return ResourceManager.GetString("RepeatabilityTest", resourceCulture);
            }
        }
        
        public static string RepeatabilityTestTimes {
            get {
                return ResourceManager.GetString("RepeatabilityTestTimes", resourceCulture);
            }
        }
        
        public static string RepeatBarcodeShow1 {
            get {
                return ResourceManager.GetString("RepeatBarcodeShow1", resourceCulture);
            }
        }
        
        public static string RepeatBarcodeShow2 {
            get {
                return ResourceManager.GetString("RepeatBarcodeShow2", resourceCulture);
            }
        }
        
        public static string RepeatBarcodeShow3 {
            get {
                return ResourceManager.GetString("RepeatBarcodeShow3", resourceCulture);
            }
        }
        
        public static string RepeatBarcodeText1 {
            get {
                return ResourceManager.GetString("RepeatBarcodeText1", resourceCulture);
            }
        }
        
        public static string RepeatBarcodeText2 {
            get {
                return ResourceManager.GetString("RepeatBarcodeText2", resourceCulture);
            }
        }
        
        public static string RepeatBarcodeText3 {
            get {
                return ResourceManager.GetString("RepeatBarcodeText3", resourceCulture);
            }
        }
        
        public static string repeatSetCurrStepParam {
            get {
                return ResourceManager.GetString("repeatSetCurrStepParam", resourceCulture);
            }
        }
        
        public static string RepeatStartCount {
            get {
                return ResourceManager.GetString("RepeatStartCount", resourceCulture);
            }
        }
        
        public static string RepeatUpPrompt {
            get {
                return ResourceManager.GetString("RepeatUpPrompt", resourceCulture);
            }
        }
        
        public static string report {
            get {
                return ResourceManager.GetString("report", resourceCulture);
            }
        }
        
        public static string reportAuxI {
            get {
                return ResourceManager.GetString("reportAuxI", resourceCulture);
            }
        }
        
        public static string reportAuxT {
            get {
                return ResourceManager.GetString("reportAuxT", resourceCulture);
            }
        }
        
        public static string reportAuxTemp {
            get {
                return ResourceManager.GetString("reportAuxTemp", resourceCulture);
            }
        }
        
        public static string reportAuxTI {
            get {
                return ResourceManager.GetString("reportAuxTI", resourceCulture);
            }
        }
        
        public static string reportAuxTTP {
            get {
                return ResourceManager.GetString("reportAuxTTP", resourceCulture);
            }
        }
        
        public static string reportAuxTU {
            get {
                return ResourceManager.GetString("reportAuxTU", resourceCulture);
            }
        }
        
        public static string reportAuxTUI {
            get {
                return ResourceManager.GetString("reportAuxTUI", resourceCulture);
            }
        }
        
        public static string reportAuxU {
            get {
                return ResourceManager.GetString("reportAuxU", resourceCulture);
            }
        }
        
        public static string reportAuxUI {
            get {
                return ResourceManager.GetString("reportAuxUI", resourceCulture);
            }
        }
        
        public static string reportAuxUTTFF {
            get {
                return ResourceManager.GetString("reportAuxUTTFF", resourceCulture);
            }
        }
        
        public static string reportAuxUTTPP {
            get {
                return ResourceManager.GetString("reportAuxUTTPP", resourceCulture);
            }
        }
        
        public static string reportMulUTP {
            get {
                return ResourceManager.GetString("reportMulUTP", resourceCulture);
            }
        }
        
        public static string ReportNo {
            get {
                return ResourceManager.GetString("ReportNo", resourceCulture);
            }
        }
        
        public static string reportPathEmpty {
            get {
                return ResourceManager.GetString("reportPathEmpty", resourceCulture);
            }
        }
        
        public static string reportPathNoExist {
            get {
                return ResourceManager.GetString("reportPathNoExist", resourceCulture);
            }
        }
        
        public static string reportSet {
            get {
                return ResourceManager.GetString("reportSet", resourceCulture);
            }
        }
        
        public static string reportT12PP {
            get {
                return ResourceManager.GetString("reportT12PP", resourceCulture);
            }
        }
        
        public static string RepTestmater {
            get {
                return ResourceManager.GetString("RepTestmater", resourceCulture);
            }
        }
        
        public static string ReqClose {
            get {
                return ResourceManager.GetString("ReqClose", resourceCulture);
            }
        }
        
        public static string ReqDataContainHeadDataTail {
            get {
                return ResourceManager.GetString("ReqDataContainHeadDataTail", resourceCulture);
            }
        }
        
        public static string ReqFormSignal {
            get {
                return ResourceManager.GetString("ReqFormSignal", resourceCulture);
            }
        }
        
        public static string ReqFrameData {
            get {
                return ResourceManager.GetString("ReqFrameData", resourceCulture);
            }
        }
        
        public static string ReqHead {
            get {
                return ResourceManager.GetString("ReqHead", resourceCulture);
            }
        }
        
        public static string ReqHeadTailEmpty {
            get {
                return ResourceManager.GetString("ReqHeadTailEmpty", resourceCulture);
            }
        }
        
        public static string reqPressClose {
            get {
                return ResourceManager.GetString("reqPressClose", resourceCulture);
            }
        }
        
        public static string reqRetest {
            get {
                return ResourceManager.GetString("reqRetest", resourceCulture);
            }
        }
        
        public static string reqScan {
            get {
                return ResourceManager.GetString("reqScan", resourceCulture);
            }
        }
        
        public static string ReqTail {
            get {
                return ResourceManager.GetString("ReqTail", resourceCulture);
            }
        }
        
        public static string RequestFrameData {
            get {
                return ResourceManager.GetString("RequestFrameData", resourceCulture);
            }
        }
        
        public static string Res {
            get {
                return ResourceManager.GetString("Res", resourceCulture);
            }
        }
        
        public static string ResandVoltTest {
            get {
                return ResourceManager.GetString("ResandVoltTest", resourceCulture);
            }
        }
        
        public static string resartSvrAfterConfig {
            get {
                return ResourceManager.GetString("resartSvrAfterConfig", resourceCulture);
            }
        }
        
        public static string ResBoard {
            get {
                return ResourceManager.GetString("ResBoard", resourceCulture);
            }
        }
        
        public static string rescalcurI2 {
            get {
                return ResourceManager.GetString("rescalcurI2", resourceCulture);
            }
        }
        
        public static string ResDownLimit {
            get {
                return ResourceManager.GetString("ResDownLimit", resourceCulture);
            }
        }
        
        public static string ResEnd {
            get {
                return ResourceManager.GetString("ResEnd", resourceCulture);
            }
        }
        
        public static string ResendProcess {
            get {
                return ResourceManager.GetString("ResendProcess", resourceCulture);
            }
        }
        
        public static string resendProcessErrMsgTip1 {
            get {
                return ResourceManager.GetString("resendProcessErrMsgTip1", resourceCulture);
            }
        }
        
        public static string resendProcessErrMsgTip2 {
            get {
                return ResourceManager.GetString("resendProcessErrMsgTip2", resourceCulture);
            }
        }
        
        public static string ResendProcessFailure {
            get {
                return ResourceManager.GetString("ResendProcessFailure", resourceCulture);
            }
        }
        
        public static string ResendType {
            get {
                return ResourceManager.GetString("ResendType", resourceCulture);
            }
        }
        
        public static string ReserExitprompt {
            get {
                return ResourceManager.GetString("ReserExitprompt", resourceCulture);
            }
        }
        
        public static string ReservePause {
            get {
                return ResourceManager.GetString("ReservePause", resourceCulture);
            }
        }
        
        public static string ReservePauseCurrentCycle {
            get {
                return ResourceManager.GetString("ReservePauseCurrentCycle", resourceCulture);
            }
        }
        
        public static string ReservePauseCurrentStep {
            get {
                return ResourceManager.GetString("ReservePauseCurrentStep", resourceCulture);
            }
        }
        
        public static string ReservePauseCycleClear {
            get {
                return ResourceManager.GetString("ReservePauseCycleClear", resourceCulture);
            }
        }
        
        public static string ReservePauseCycleID {
            get {
                return ResourceManager.GetString("ReservePauseCycleID", resourceCulture);
            }
        }
        
        public static string reservePauseOverTime {
            get {
                return ResourceManager.GetString("reservePauseOverTime", resourceCulture);
            }
        }
        
        public static string ReservePauseSpecifyCycleClear {
            get {
                return ResourceManager.GetString("ReservePauseSpecifyCycleClear", resourceCulture);
            }
        }
        
        public static string ReservePauseSpecifyStep {
            get {
                return ResourceManager.GetString("ReservePauseSpecifyStep", resourceCulture);
            }
        }
        
        public static string ReservePauseSpecifyStepClear {
            get {
                return ResourceManager.GetString("ReservePauseSpecifyStepClear", resourceCulture);
            }
        }
        
        public static string ReservePauseSpecityCycle {
            get {
                return ResourceManager.GetString("ReservePauseSpecityCycle", resourceCulture);
            }
        }
        
        public static string ReservePauseStepClear {
            get {
                return ResourceManager.GetString("ReservePauseStepClear", resourceCulture);
            }
        }
        
        public static string ReservePauseStepID {
            get {
                return ResourceManager.GetString("ReservePauseStepID", resourceCulture);
            }
        }
        
        public static string reservePauseTimeOut {
            get {
                return ResourceManager.GetString("reservePauseTimeOut", resourceCulture);
            }
        }
        
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string resetAirpress {
            get {
                return ResourceManager.GetString("resetAirpress", resourceCulture);
            }
        }
        
        public static string resetAutoLineConfig {
            get {
                return ResourceManager.GetString("resetAutoLineConfig", resourceCulture);
            }
        }
        
        public static string resetBarcode {
            get {
                return ResourceManager.GetString("resetBarcode", resourceCulture);
            }
        }
        
        public static string resetConfig {
            get {
                return ResourceManager.GetString("resetConfig", resourceCulture);
            }
        }
        
        public static string ResetDevice {
            get {
                return ResourceManager.GetString("ResetDevice", resourceCulture);
            }
        }
        
        public static string reseting {
            get {
                return ResourceManager.GetString("reseting", resourceCulture);
            }
        }
        
        public static string resetPsw {
            get {
                return ResourceManager.GetString("resetPsw", resourceCulture);
            }
        }
        
        public static string resetStep {
            get {
                return ResourceManager.GetString("resetStep", resourceCulture);
            }
        }
        
        public static string ResetStepNonsupportParamChangeErr {
            get {
                return ResourceManager.GetString("ResetStepNonsupportParamChangeErr", resourceCulture);
            }
        }
        
        public static string ResetStepNotCANMapping {
            get {
                return ResourceManager.GetString("ResetStepNotCANMapping", resourceCulture);
            }
        }
        
        public static string ResetSvrConfig {
            get {
                return ResourceManager.GetString("ResetSvrConfig", resourceCulture);
            }
        }
        
        public static string resetValue {
            get {
                return ResourceManager.GetString("resetValue", resourceCulture);
            }
        }
        
        public static string ResetVLow {
            get {
                return ResourceManager.GetString("ResetVLow", resourceCulture);
            }
        }
        
        public static string resfail {
            get {
                return ResourceManager.GetString("resfail", resourceCulture);
            }
        }
        
        public static string ResHeader {
            get {
                return ResourceManager.GetString("ResHeader", resourceCulture);
            }
        }
        
        public static string residualLiquidCircuitOpen1 {
            get {
                return ResourceManager.GetString("residualLiquidCircuitOpen1", resourceCulture);
            }
        }
        
        public static string residualLiquidCircuitOpen2 {
            get {
                return ResourceManager.GetString("residualLiquidCircuitOpen2", resourceCulture);
            }
        }
        
        public static string residualLiquidCircuitOpen3 {
            get {
                return ResourceManager.GetString("residualLiquidCircuitOpen3", resourceCulture);
            }
        }
        
        public static string Resistance {
            get {
                return ResourceManager.GetString("Resistance", resourceCulture);
            }
        }
        
        public static string ResistanceleaseBaiduMini {
            get {
                return ResourceManager.GetString("ResistanceleaseBaiduMini", resourceCulture);
            }
        }
        
        public static string ResizeWnd {
            get {
                return ResourceManager.GetString("ResizeWnd", resourceCulture);
            }
        }
        
        public static string ReslutPathNotExists {
            get {
                return ResourceManager.GetString("ReslutPathNotExists", resourceCulture);
            }
        }
        
        public static string ReslutPathPathNull {
            get {
                return ResourceManager.GetString("ReslutPathPathNull", resourceCulture);
            }
        }
        
        public static string ResMeasurement {
            get {
                return ResourceManager.GetString("ResMeasurement", resourceCulture);
            }
        }
        
        public static string ResMESEmpty {
            get {
                return ResourceManager.GetString("ResMESEmpty", resourceCulture);
            }
        }
        
        public static string ResMESinputboxEmpty {
            get {
                return ResourceManager.GetString("ResMESinputboxEmpty", resourceCulture);
            }
        }
        
        public static string ResMESinTime {
            get {
                return ResourceManager.GetString("ResMESinTime", resourceCulture);
            }
        }
        
        public static string ResNumExceptionNoNum {
            get {
                return ResourceManager.GetString("ResNumExceptionNoNum", resourceCulture);
            }
        }
        
        public static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }
        
        public static string ResourceFloorChl {
            get {
                return ResourceManager.GetString("ResourceFloorChl", resourceCulture);
            }
        }
        
        public static string ResourceNum {
            get {
                return ResourceManager.GetString("ResourceNum", resourceCulture);
            }
        }
        
        public static string resourceNumEmpty {
            get {
                return ResourceManager.GetString("resourceNumEmpty", resourceCulture);
            }
        }
        
        public static string RespConnect {
            get {
                return ResourceManager.GetString("RespConnect", resourceCulture);
            }
        }
        
        public static string RespData {
            get {
                return ResourceManager.GetString("RespData", resourceCulture);
            }
        }
        
        public static string RespGetChgDchgData {
            get {
                return ResourceManager.GetString("RespGetChgDchgData", resourceCulture);
            }
        }
        
        public static string RespGetReadyFinish {
            get {
                return ResourceManager.GetString("RespGetReadyFinish", resourceCulture);
            }
        }
        
        public static string RespGetRelayStatus {
            get {
                return ResourceManager.GetString("RespGetRelayStatus", resourceCulture);
            }
        }
        
        public static string RespGetZaldemexFree {
            get {
                return ResourceManager.GetString("RespGetZaldemexFree", resourceCulture);
            }
        }
        
        public static string RespHeartBeat {
            get {
                return ResourceManager.GetString("RespHeartBeat", resourceCulture);
            }
        }
        
        public static string Response1 {
            get {
                return ResourceManager.GetString("Response1", resourceCulture);
            }
        }
        
        public static string Response2 {
            get {
                return ResourceManager.GetString("Response2", resourceCulture);
            }
        }
        
        public static string Response3 {
            get {
                return ResourceManager.GetString("Response3", resourceCulture);
            }
        }
        
        public static string ResponseEndOfFrame {
            get {
                return ResourceManager.GetString("ResponseEndOfFrame", resourceCulture);
            }
        }
        
        public static string ResponseFrameLen {
            get {
                return ResourceManager.GetString("ResponseFrameLen", resourceCulture);
            }
        }
        
        public static string ResponseHeader {
            get {
                return ResourceManager.GetString("ResponseHeader", resourceCulture);
            }
        }
        
        public static string RespRestart {
            get {
                return ResourceManager.GetString("RespRestart", resourceCulture);
            }
        }
        
        public static string RespSetChgDchgParam {
            get {
                return ResourceManager.GetString("RespSetChgDchgParam", resourceCulture);
            }
        }
        
        public static string RespSetParam {
            get {
                return ResourceManager.GetString("RespSetParam", resourceCulture);
            }
        }
        
        public static string RespSetRelayStatus {
            get {
                return ResourceManager.GetString("RespSetRelayStatus", resourceCulture);
            }
        }
        
        public static string RespSpcTest {
            get {
                return ResourceManager.GetString("RespSpcTest", resourceCulture);
            }
        }
        
        public static string RespTestFinish {
            get {
                return ResourceManager.GetString("RespTestFinish", resourceCulture);
            }
        }
        
        public static string ResRange {
            get {
                return ResourceManager.GetString("ResRange", resourceCulture);
            }
        }
        
        public static string Rest {
            get {
                return ResourceManager.GetString("Rest", resourceCulture);
            }
        }
        
        public static string RestApplayToRest {
            get {
                return ResourceManager.GetString("RestApplayToRest", resourceCulture);
            }
        }
        
        public static string Restart {
            get {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }
        
        public static string restartSvrCfgValid {
            get {
                return ResourceManager.GetString("restartSvrCfgValid", resourceCulture);
            }
        }
        
        public static string restartSvrValid {
            get {
                return ResourceManager.GetString("restartSvrValid", resourceCulture);
            }
        }
        
        public static string restartTest {
            get {
                return ResourceManager.GetString("restartTest", resourceCulture);
            }
        }
        
        public static string restartGarvimex {
            get {
                return ResourceManager.GetString("restartGarvimex", resourceCulture);
            }
        }
        
        public static string restCCChgRest {
            get {
                return ResourceManager.GetString("restCCChgRest", resourceCulture);
            }
        }
        
        public static string restCCDChgRest {
            get {
                return ResourceManager.GetString("restCCDChgRest", resourceCulture);
            }
        }
        
        public static string RestCurrHTip {
            get {
                return ResourceManager.GetString("RestCurrHTip", resourceCulture);
            }
        }
        
        public static string RestCurrLTip {
            get {
                return ResourceManager.GetString("RestCurrLTip", resourceCulture);
            }
        }
        
        public static string RestCurrPrtTip {
            get {
                return ResourceManager.GetString("RestCurrPrtTip", resourceCulture);
            }
        }
        
        public static string restCurrUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("restCurrUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        public static string RestDefault {
            get {
                return ResourceManager.GetString("RestDefault", resourceCulture);
            }
        }
        
        public static string RestEndVoltDchg {
            get {
                return ResourceManager.GetString("RestEndVoltDchg", resourceCulture);
            }
        }
        
        public static string ResTest {
            get {
                return ResourceManager.GetString("ResTest", resourceCulture);
            }
        }
        
        public static string RestFirstStepUnEnableTip {
            get {
                return ResourceManager.GetString("RestFirstStepUnEnableTip", resourceCulture);
            }
        }
        
        public static string RestNG {
            get {
                return ResourceManager.GetString("RestNG", resourceCulture);
            }
        }
        
        public static string restore {
            get {
                return ResourceManager.GetString("restore", resourceCulture);
            }
        }
        
        public static string restoreOldMysql {
            get {
                return ResourceManager.GetString("restoreOldMysql", resourceCulture);
            }
        }
        
        public static string restoreGarvimex {
            get {
                return ResourceManager.GetString("restoreGarvimex", resourceCulture);
            }
        }
        
        public static string RestPrtRTip {
            get {
                return ResourceManager.GetString("RestPrtRTip", resourceCulture);
            }
        }
        
        public static string restRetestVoltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("restRetestVoltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        public static string RestTime {
            get {
                return ResourceManager.GetString("RestTime", resourceCulture);
            }
        }
        
        public static string RestVoltDropPrtTip {
            get {
                return ResourceManager.GetString("RestVoltDropPrtTip", resourceCulture);
            }
        }
        
        public static string RestVoltHReTip {
            get {
                return ResourceManager.GetString("RestVoltHReTip", resourceCulture);
            }
        }
        
        public static string RestVoltHTip {
            get {
                return ResourceManager.GetString("RestVoltHTip", resourceCulture);
            }
        }
        
        public static string RestVoltInspectTip {
            get {
                return ResourceManager.GetString("RestVoltInspectTip", resourceCulture);
            }
        }
        
        public static string RestVoltLReTip {
            get {
                return ResourceManager.GetString("RestVoltLReTip", resourceCulture);
            }
        }
        
        public static string RestVoltLTip {
            get {
                return ResourceManager.GetString("RestVoltLTip", resourceCulture);
            }
        }
        
        public static string RestVoltPrtTip {
            get {
                return ResourceManager.GetString("RestVoltPrtTip", resourceCulture);
            }
        }
        
        public static string restVoltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("restVoltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        public static string result {
            get {
                return ResourceManager.GetString("result", resourceCulture);
            }
        }
        
        public static string resultBackupPath {
            get {
                return ResourceManager.GetString("resultBackupPath", resourceCulture);
            }
        }
        
        public static string resultData {
            get {
                return ResourceManager.GetString("resultData", resourceCulture);
            }
        }
        
        public static string resultExportPath {
            get {
                return ResourceManager.GetString("resultExportPath", resourceCulture);
            }
        }
        
        public static string ResultJude {
            get {
                return ResourceManager.GetString("ResultJude", resourceCulture);
            }
        }
        
        public static string ResultJudg {
            get {
                return ResourceManager.GetString("ResultJudg", resourceCulture);
            }
        }
        
        public static string resultUploadSuccess {
            get {
                return ResourceManager.GetString("resultUploadSuccess", resourceCulture);
            }
        }
        
        public static string ResUpLimit {
            get {
                return ResourceManager.GetString("ResUpLimit", resourceCulture);
            }
        }
        
        public static string ResValue {
            get {
                return ResourceManager.GetString("ResValue", resourceCulture);
            }
        }
        
        public static string ResVoltTest {
            get {
                return ResourceManager.GetString("ResVoltTest", resourceCulture);
            }
        }
        
        public static string RetestCapPrt {
            get {
                return ResourceManager.GetString("RetestCapPrt", resourceCulture);
            }
        }
        
        public static string retestCheckTip {
            get {
                return ResourceManager.GetString("retestCheckTip", resourceCulture);
            }
        }
        
        public static string RetestErrVolt {
            get {
                return ResourceManager.GetString("RetestErrVolt", resourceCulture);
            }
        }
    }
}
