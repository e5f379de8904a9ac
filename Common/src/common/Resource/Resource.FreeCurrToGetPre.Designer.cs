namespace Common.Resource {
    using System;
    
    
    /// <summary>
    ///   用于查找本地化字符串等的强类型资源类。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {
        
        public static string FreeCurr {
            get {
                return ResourceManager.GetString("FreeCurr", resourceCulture);
            }
        }
        
        public static string FreeCurrH {
            get {
                return ResourceManager.GetString("FreeCurrH", resourceCulture);
            }
        }
        
        public static string FreeCurrL {
            get {
                return ResourceManager.GetString("FreeCurrL", resourceCulture);
            }
        }
        
        public static string freeData {
            get {
                return ResourceManager.GetString("freeData", resourceCulture);
            }
        }
        
        public static string freeDataNotImport {
            get {
                return ResourceManager.GetString("freeDataNotImport", resourceCulture);
            }
        }
        
        public static string freeParal {
            get {
                return ResourceManager.GetString("freeParal", resourceCulture);
            }
        }
        
        public static string freeRecord {
            get {
                return ResourceManager.GetString("freeRecord", resourceCulture);
            }
        }
        
        public static string freeRecordTip {
            get {
                return ResourceManager.GetString("freeRecordTip", resourceCulture);
            }
        }
        
        public static string freeTempBox {
            get {
                return ResourceManager.GetString("freeTempBox", resourceCulture);
            }
        }
        
        public static string freeTime {
            get {
                return ResourceManager.GetString("freeTime", resourceCulture);
            }
        }
        
        public static string FreeTimeCurrTip {
            get {
                return ResourceManager.GetString("FreeTimeCurrTip", resourceCulture);
            }
        }
        
        public static string freeTimeDownWave {
            get {
                return ResourceManager.GetString("freeTimeDownWave", resourceCulture);
            }
        }
        
        public static string freeTimeUpWave {
            get {
                return ResourceManager.GetString("freeTimeUpWave", resourceCulture);
            }
        }
        
        public static string FreeTimeVoltDiff {
            get {
                return ResourceManager.GetString("FreeTimeVoltDiff", resourceCulture);
            }
        }
        
        public static string freeVirMap {
            get {
                return ResourceManager.GetString("freeVirMap", resourceCulture);
            }
        }
        
        public static string freeVoltCheck {
            get {
                return ResourceManager.GetString("freeVoltCheck", resourceCulture);
            }
        }
        
        public static string freeVoltCheckMustSet {
            get {
                return ResourceManager.GetString("freeVoltCheckMustSet", resourceCulture);
            }
        }
        
        public static string FreeVoltDiff {
            get {
                return ResourceManager.GetString("FreeVoltDiff", resourceCulture);
            }
        }
        
        public static string FRelease {
            get {
                return ResourceManager.GetString("FRelease", resourceCulture);
            }
        }
        
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string fristRestEnable {
            get {
                return ResourceManager.GetString("fristRestEnable", resourceCulture);
            }
        }
        
        public static string from {
            get {
                return ResourceManager.GetString("from", resourceCulture);
            }
        }
        
        public static string FromDirNameWarning {
            get {
                return ResourceManager.GetString("FromDirNameWarning", resourceCulture);
            }
        }
        
        public static string fromFtpGetStepFailure {
            get {
                return ResourceManager.GetString("fromFtpGetStepFailure", resourceCulture);
            }
        }
        
        public static string fromMesGetBarcodeFinish {
            get {
                return ResourceManager.GetString("fromMesGetBarcodeFinish", resourceCulture);
            }
        }
        
        public static string FromResultAllNg {
            get {
                return ResourceManager.GetString("FromResultAllNg", resourceCulture);
            }
        }
        
        public static string fromStep {
            get {
                return ResourceManager.GetString("fromStep", resourceCulture);
            }
        }
        
        public static string Front {
            get {
                return ResourceManager.GetString("Front", resourceCulture);
            }
        }
        
        public static string frontPulse {
            get {
                return ResourceManager.GetString("frontPulse", resourceCulture);
            }
        }
        
        public static string frontPulseV1 {
            get {
                return ResourceManager.GetString("frontPulseV1", resourceCulture);
            }
        }
        
        public static string frontStep {
            get {
                return ResourceManager.GetString("frontStep", resourceCulture);
            }
        }
        
        public static string FroSegment {
            get {
                return ResourceManager.GetString("FroSegment", resourceCulture);
            }
        }
        
        public static string FTD1Tip {
            get {
                return ResourceManager.GetString("FTD1Tip", resourceCulture);
            }
        }
        
        public static string FTD2Tip {
            get {
                return ResourceManager.GetString("FTD2Tip", resourceCulture);
            }
        }
        
        public static string FTD3Tip {
            get {
                return ResourceManager.GetString("FTD3Tip", resourceCulture);
            }
        }
        
        public static string FTD4Tip {
            get {
                return ResourceManager.GetString("FTD4Tip", resourceCulture);
            }
        }
        
        public static string FTD5Tip {
            get {
                return ResourceManager.GetString("FTD5Tip", resourceCulture);
            }
        }
        
        public static string FTL1Tip {
            get {
                return ResourceManager.GetString("FTL1Tip", resourceCulture);
            }
        }
        
        public static string FTL2Tip {
            get {
                return ResourceManager.GetString("FTL2Tip", resourceCulture);
            }
        }
        
        public static string FTL3Tip {
            get {
                return ResourceManager.GetString("FTL3Tip", resourceCulture);
            }
        }
        
        public static string FTL4Tip {
            get {
                return ResourceManager.GetString("FTL4Tip", resourceCulture);
            }
        }
        
        public static string FTL5Tip {
            get {
                return ResourceManager.GetString("FTL5Tip", resourceCulture);
            }
        }
        
        public static string ftpIpEmptyTip {
            get {
                return ResourceManager.GetString("ftpIpEmptyTip", resourceCulture);
            }
        }
        
        public static string FTPPwd {
            get {
                return ResourceManager.GetString("FTPPwd", resourceCulture);
            }
        }
        
        public static string ftpPwdEmptyTip {
            get {
                return ResourceManager.GetString("ftpPwdEmptyTip", resourceCulture);
            }
        }
        
        public static string FTPserverIP {
            get {
                return ResourceManager.GetString("FTPserverIP", resourceCulture);
            }
        }
        
        public static string ftpServerName {
            get {
                return ResourceManager.GetString("ftpServerName", resourceCulture);
            }
        }
        
        public static string ftpUnconn {
            get {
                return ResourceManager.GetString("ftpUnconn", resourceCulture);
            }
        }
        
        public static string ftpUserEmptyTip {
            get {
                return ResourceManager.GetString("ftpUserEmptyTip", resourceCulture);
            }
        }
        
        public static string FTPUserName {
            get {
                return ResourceManager.GetString("FTPUserName", resourceCulture);
            }
        }
        
        public static string FTR1Tip {
            get {
                return ResourceManager.GetString("FTR1Tip", resourceCulture);
            }
        }
        
        public static string FTR2Tip {
            get {
                return ResourceManager.GetString("FTR2Tip", resourceCulture);
            }
        }
        
        public static string FTR3Tip {
            get {
                return ResourceManager.GetString("FTR3Tip", resourceCulture);
            }
        }
        
        public static string FTR4Tip {
            get {
                return ResourceManager.GetString("FTR4Tip", resourceCulture);
            }
        }
        
        public static string FTR5Tip {
            get {
                return ResourceManager.GetString("FTR5Tip", resourceCulture);
            }
        }
        
        public static string FTSCfgMessage3 {
            get {
                return ResourceManager.GetString("FTSCfgMessage3", resourceCulture);
            }
        }
        
        public static string FTSCfgMessage4 {
            get {
                return ResourceManager.GetString("FTSCfgMessage4", resourceCulture);
            }
        }
        
        public static string FTSCfgResource1 {
            get {
                return ResourceManager.GetString("FTSCfgResource1", resourceCulture);
            }
        }
        
        public static string FTSCfgResource2 {
            get {
                return ResourceManager.GetString("FTSCfgResource2", resourceCulture);
            }
        }
        
        public static string FTSCfgResource3 {
            get {
                return ResourceManager.GetString("FTSCfgResource3", resourceCulture);
            }
        }
        
        public static string FTSCfgResource4 {
            get {
                return ResourceManager.GetString("FTSCfgResource4", resourceCulture);
            }
        }
        
        public static string FTSCfgResource5 {
            get {
                return ResourceManager.GetString("FTSCfgResource5", resourceCulture);
            }
        }
        
        public static string FTSCfgResource6 {
            get {
                return ResourceManager.GetString("FTSCfgResource6", resourceCulture);
            }
        }
        
        public static string FTSCfgResource9 {
            get {
                return ResourceManager.GetString("FTSCfgResource9", resourceCulture);
            }
        }
        
        public static string FTSHeartBeatTimeError {
            get {
                return ResourceManager.GetString("FTSHeartBeatTimeError", resourceCulture);
            }
        }
        
        public static string FTSHeartBeatTimeNoZero {
            get {
                return ResourceManager.GetString("FTSHeartBeatTimeNoZero", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send1 {
            get {
                return ResourceManager.GetString("FTSLocat0Send1", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send10 {
            get {
                return ResourceManager.GetString("FTSLocat0Send10", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send11 {
            get {
                return ResourceManager.GetString("FTSLocat0Send11", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send12 {
            get {
                return ResourceManager.GetString("FTSLocat0Send12", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send14 {
            get {
                return ResourceManager.GetString("FTSLocat0Send14", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send15 {
            get {
                return ResourceManager.GetString("FTSLocat0Send15", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send16 {
            get {
                return ResourceManager.GetString("FTSLocat0Send16", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send17 {
            get {
                return ResourceManager.GetString("FTSLocat0Send17", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send18 {
            get {
                return ResourceManager.GetString("FTSLocat0Send18", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send19 {
            get {
                return ResourceManager.GetString("FTSLocat0Send19", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send20 {
            get {
                return ResourceManager.GetString("FTSLocat0Send20", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send21 {
            get {
                return ResourceManager.GetString("FTSLocat0Send21", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send22 {
            get {
                return ResourceManager.GetString("FTSLocat0Send22", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send23 {
            get {
                return ResourceManager.GetString("FTSLocat0Send23", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send24 {
            get {
                return ResourceManager.GetString("FTSLocat0Send24", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send25 {
            get {
                return ResourceManager.GetString("FTSLocat0Send25", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send5 {
            get {
                return ResourceManager.GetString("FTSLocat0Send5", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send6 {
            get {
                return ResourceManager.GetString("FTSLocat0Send6", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send7 {
            get {
                return ResourceManager.GetString("FTSLocat0Send7", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send8 {
            get {
                return ResourceManager.GetString("FTSLocat0Send8", resourceCulture);
            }
        }
        
        public static string FTSLocat0Send9 {
            get {
                return ResourceManager.GetString("FTSLocat0Send9", resourceCulture);
            }
        }
        
        public static string ftsOpenBedFailed {
            get {
                return ResourceManager.GetString("ftsOpenBedFailed", resourceCulture);
            }
        }
        
        public static string ftsTextTip1 {
            get {
                return ResourceManager.GetString("ftsTextTip1", resourceCulture);
            }
        }
        
        public static string ftsTextTip2 {
            get {
                return ResourceManager.GetString("ftsTextTip2", resourceCulture);
            }
        }
        
        public static string ftsTextTip3 {
            get {
                return ResourceManager.GetString("ftsTextTip3", resourceCulture);
            }
        }
        
        public static string ftsTextTip4 {
            get {
                return ResourceManager.GetString("ftsTextTip4", resourceCulture);
            }
        }
        
        public static string ftsTextTip5 {
            get {
                return ResourceManager.GetString("ftsTextTip5", resourceCulture);
            }
        }
        
        public static string FTU1Tip {
            get {
                return ResourceManager.GetString("FTU1Tip", resourceCulture);
            }
        }
        
        public static string FTU2Tip {
            get {
                return ResourceManager.GetString("FTU2Tip", resourceCulture);
            }
        }
        
        public static string FTU3Tip {
            get {
                return ResourceManager.GetString("FTU3Tip", resourceCulture);
            }
        }
        
        public static string FTU4Tip {
            get {
                return ResourceManager.GetString("FTU4Tip", resourceCulture);
            }
        }
        
        public static string FTU5Tip {
            get {
                return ResourceManager.GetString("FTU5Tip", resourceCulture);
            }
        }
        
        public static string FTW0Send1 {
            get {
                return ResourceManager.GetString("FTW0Send1", resourceCulture);
            }
        }
        
        public static string fullCheck {
            get {
                return ResourceManager.GetString("fullCheck", resourceCulture);
            }
        }
        
        public static string FullScan {
            get {
                return ResourceManager.GetString("FullScan", resourceCulture);
            }
        }
        
        public static string func {
            get {
                return ResourceManager.GetString("func", resourceCulture);
            }
        }
        
        public static string funcName {
            get {
                return ResourceManager.GetString("funcName", resourceCulture);
            }
        }
        
        public static string funcNameEmpty {
            get {
                return ResourceManager.GetString("funcNameEmpty", resourceCulture);
            }
        }
        
        public static string FuncRandom {
            get {
                return ResourceManager.GetString("FuncRandom", resourceCulture);
            }
        }
        
        public static string FunName {
            get {
                return ResourceManager.GetString("FunName", resourceCulture);
            }
        }
        
        public static string FunType {
            get {
                return ResourceManager.GetString("FunType", resourceCulture);
            }
        }
        
        public static string FunTypeErr {
            get {
                return ResourceManager.GetString("FunTypeErr", resourceCulture);
            }
        }
        
        public static string gasCylindersDisplayExcept {
            get {
                return ResourceManager.GetString("gasCylindersDisplayExcept", resourceCulture);
            }
        }
        
        public static string gasCylindersExcept {
            get {
                return ResourceManager.GetString("gasCylindersExcept", resourceCulture);
            }
        }
        
        public static string GC {
            get {
                return ResourceManager.GetString("GC", resourceCulture);
            }
        }
        
        public static string GCResDownLimit {
            get {
                return ResourceManager.GetString("GCResDownLimit", resourceCulture);
            }
        }
        
        public static string GCResUpLimit {
            get {
                return ResourceManager.GetString("GCResUpLimit", resourceCulture);
            }
        }
        
        public static string GDPSignalFail {
            get {
                return ResourceManager.GetString("GDPSignalFail", resourceCulture);
            }
        }
        
        public static string gear {
            get {
                return ResourceManager.GetString("gear", resourceCulture);
            }
        }
        
        public static string GeFix {
            get {
                return ResourceManager.GetString("GeFix", resourceCulture);
            }
        }
        
        public static string Gen3Compensation {
            get {
                return ResourceManager.GetString("Gen3Compensation", resourceCulture);
            }
        }
        
        public static string GencodeExpr {
            get {
                return ResourceManager.GetString("GencodeExpr", resourceCulture);
            }
        }
        
        public static string GenCodeID {
            get {
                return ResourceManager.GetString("GenCodeID", resourceCulture);
            }
        }
        
        public static string GenCodeOperation {
            get {
                return ResourceManager.GetString("GenCodeOperation", resourceCulture);
            }
        }
        
        public static string GenCodeStmt {
            get {
                return ResourceManager.GetString("GenCodeStmt", resourceCulture);
            }
        }
        
        public static string general {
            get {
                return ResourceManager.GetString("general", resourceCulture);
            }
        }
        
        public static string GeneralCANFrame {
            get {
                return ResourceManager.GetString("GeneralCANFrame", resourceCulture);
            }
        }
        
        public static string generalProgressName {
            get {
                return ResourceManager.GetString("generalProgressName", resourceCulture);
            }
        }
        
        public static string GeneralSignal {
            get {
                return ResourceManager.GetString("GeneralSignal", resourceCulture);
            }
        }
        
        public static string GenerateCommand {
            get {
                return ResourceManager.GetString("GenerateCommand", resourceCulture);
            }
        }
        
        public static string GeneratePreview {
            get {
                return ResourceManager.GetString("GeneratePreview", resourceCulture);
            }
        }
        
        public static string Get {
            get {
                return ResourceManager.GetString("Get", resourceCulture);
            }
        }
        
        public static string GetAllBarcodeTime {
            get {
                return ResourceManager.GetString("GetAllBarcodeTime", resourceCulture);
            }
        }
        
        public static string GetAnExceptionProcessStep {
            get {
                return ResourceManager.GetString("GetAnExceptionProcessStep", resourceCulture);
            }
        }
        
        public static string getTelletiaPrtFailed {
            get {
                return ResourceManager.GetString("getTelletiaPrtFailed", resourceCulture);
            }
        }
        
        public static string GetBar {
            get {
                return ResourceManager.GetString("GetBar", resourceCulture);
            }
        }
        
        public static string getBarcodeEmpty {
            get {
                return ResourceManager.GetString("getBarcodeEmpty", resourceCulture);
            }
        }
        
        public static string GetBarcodeErr {
            get {
                return ResourceManager.GetString("GetBarcodeErr", resourceCulture);
            }
        }
        
        public static string GetbarcodeFailed {
            get {
                return ResourceManager.GetString("GetbarcodeFailed", resourceCulture);
            }
        }
        
        public static string GetBarcodeFailFromMes {
            get {
                return ResourceManager.GetString("GetBarcodeFailFromMes", resourceCulture);
            }
        }
        
        public static string GetBarcodeFailFromPlc {
            get {
                return ResourceManager.GetString("GetBarcodeFailFromPlc", resourceCulture);
            }
        }
        
        public static string GetBarcodeFailFromWcf {
            get {
                return ResourceManager.GetString("GetBarcodeFailFromWcf", resourceCulture);
            }
        }
        
        public static string getBarcodeFinish {
            get {
                return ResourceManager.GetString("getBarcodeFinish", resourceCulture);
            }
        }
        
        public static string GetBarcodeFromLocal {
            get {
                return ResourceManager.GetString("GetBarcodeFromLocal", resourceCulture);
            }
        }
        
        public static string getBarcodeSimDispatchInfo {
            get {
                return ResourceManager.GetString("getBarcodeSimDispatchInfo", resourceCulture);
            }
        }
        
        public static string GetBarcodeStatus {
            get {
                return ResourceManager.GetString("GetBarcodeStatus", resourceCulture);
            }
        }
        
        public static string getBarcodeSuccess {
            get {
                return ResourceManager.GetString("getBarcodeSuccess", resourceCulture);
            }
        }
        
        public static string GetBarcodeSuccessFromMes {
            get {
                return ResourceManager.GetString("GetBarcodeSuccessFromMes", resourceCulture);
            }
        }
        
        public static string GetBarcodeSuccessFromPlc {
            get {
                return ResourceManager.GetString("GetBarcodeSuccessFromPlc", resourceCulture);
            }
        }
        
        public static string GetBarcodeSuccessFromWcf {
            get {
                return ResourceManager.GetString("GetBarcodeSuccessFromWcf", resourceCulture);
            }
        }
        
        public static string getBatResultBeforeExportData {
            get {
                return ResourceManager.GetString("getBatResultBeforeExportData", resourceCulture);
            }
        }
        
        public static string GetBMSTimeDate {
            get {
                return ResourceManager.GetString("GetBMSTimeDate", resourceCulture);
            }
        }
        
        public static string getCaliResultFail {
            get {
                return ResourceManager.GetString("getCaliResultFail", resourceCulture);
            }
        }
        
        public static string getCaliTaskIdFail {
            get {
                return ResourceManager.GetString("getCaliTaskIdFail", resourceCulture);
            }
        }
        
        public static string getCallTimeout {
            get {
                return ResourceManager.GetString("getCallTimeout", resourceCulture);
            }
        }
        
        public static string GetCaptype {
            get {
                return ResourceManager.GetString("GetCaptype", resourceCulture);
            }
        }
        
        public static string GetCapTypeEmpty {
            get {
                return ResourceManager.GetString("GetCapTypeEmpty", resourceCulture);
            }
        }
        
        public static string getCellTempFail {
            get {
                return ResourceManager.GetString("getCellTempFail", resourceCulture);
            }
        }
        
        public static string GetChargeFail {
            get {
                return ResourceManager.GetString("GetChargeFail", resourceCulture);
            }
        }
        
        public static string GetChgDchgData {
            get {
                return ResourceManager.GetString("GetChgDchgData", resourceCulture);
            }
        }
        
        public static string GetCHL1OppositeMutiValue {
            get {
                return ResourceManager.GetString("GetCHL1OppositeMutiValue", resourceCulture);
            }
        }
        
        public static string GetCHL2OppositeMutiValue {
            get {
                return ResourceManager.GetString("GetCHL2OppositeMutiValue", resourceCulture);
            }
        }
        
        public static string getChlEmpty {
            get {
                return ResourceManager.GetString("getChlEmpty", resourceCulture);
            }
        }
        
        public static string GetChlInfoFromFileNameFailed {
            get {
                return ResourceManager.GetString("GetChlInfoFromFileNameFailed", resourceCulture);
            }
        }
        
        public static string getChlObjectFailed {
            get {
                return ResourceManager.GetString("getChlObjectFailed", resourceCulture);
            }
        }
        
        public static string GetChlStatusFailFromMes {
            get {
                return ResourceManager.GetString("GetChlStatusFailFromMes", resourceCulture);
            }
        }
        
        public static string GetChlStatusFailFromWCF {
            get {
                return ResourceManager.GetString("GetChlStatusFailFromWCF", resourceCulture);
            }
        }
        
        public static string getChlStatusMethod {
            get {
                return ResourceManager.GetString("getChlStatusMethod", resourceCulture);
            }
        }
        
        public static string getChlTestResultFail {
            get {
                return ResourceManager.GetString("getChlTestResultFail", resourceCulture);
            }
        }
        
        public static string getCrossStationInfoFail {
            get {
                return ResourceManager.GetString("getCrossStationInfoFail", resourceCulture);
            }
        }
        
        public static string GetCurr {
            get {
                return ResourceManager.GetString("GetCurr", resourceCulture);
            }
        }
        
        public static string getCurrRangeEmpty {
            get {
                return ResourceManager.GetString("getCurrRangeEmpty", resourceCulture);
            }
        }
        
        public static string GetCurrValueFail {
            get {
                return ResourceManager.GetString("GetCurrValueFail", resourceCulture);
            }
        }
        
        public static string GetData {
            get {
                return ResourceManager.GetString("GetData", resourceCulture);
            }
        }
        
        public static string GetDBBatteryResultFailed {
            get {
                return ResourceManager.GetString("GetDBBatteryResultFailed", resourceCulture);
            }
        }
        
        public static string GetGARRAVEXValueFail {
            get {
                return ResourceManager.GetString("GetGARRAVEXValueFail", resourceCulture);
            }
        }
        
        public static string GetDBFromResultFailed {
            get {
                return ResourceManager.GetString("GetDBFromResultFailed", resourceCulture);
            }
        }
        
        public static string GetDCIMutiValue {
            get {
                return ResourceManager.GetString("GetDCIMutiValue", resourceCulture);
            }
        }
        
        public static string GetDcirNaN {
            get {
                return ResourceManager.GetString("GetDcirNaN", resourceCulture);
            }
        }
        
        public static string GetDcirOffectCount {
            get {
                return ResourceManager.GetString("GetDcirOffectCount", resourceCulture);
            }
        }
        
        public static string getDevEmpty {
            get {
                return ResourceManager.GetString("getDevEmpty", resourceCulture);
            }
        }
        
        public static string getDevTypeDiff {
            get {
                return ResourceManager.GetString("getDevTypeDiff", resourceCulture);
            }
        }
        
        public static string getDevUnitFailByFormName {
            get {
                return ResourceManager.GetString("getDevUnitFailByFormName", resourceCulture);
            }
        }
        
        public static string GetDicStepData1null {
            get {
                return ResourceManager.GetString("GetDicStepData1null", resourceCulture);
            }
        }
        
        public static string getDplBarcodeFailed {
            get {
                return ResourceManager.GetString("getDplBarcodeFailed", resourceCulture);
            }
        }
        
        public static string GetDplStepFinish {
            get {
                return ResourceManager.GetString("GetDplStepFinish", resourceCulture);
            }
        }
        
        public static string GetFail {
            get {
                return ResourceManager.GetString("GetFail", resourceCulture);
            }
        }
        
        public static string getFileInfoFailed {
            get {
                return ResourceManager.GetString("getFileInfoFailed", resourceCulture);
            }
        }
        
        public static string GetFixData {
            get {
                return ResourceManager.GetString("GetFixData", resourceCulture);
            }
        }
        
        public static string getFixIDFailed {
            get {
                return ResourceManager.GetString("getFixIDFailed", resourceCulture);
            }
        }
        
        public static string getFixListFailed {
            get {
                return ResourceManager.GetString("getFixListFailed", resourceCulture);
            }
        }
        
        public static string getFixTrayFailed {
            get {
                return ResourceManager.GetString("getFixTrayFailed", resourceCulture);
            }
        }
        
        public static string GetFlowRateFirstNegaPressVal {
            get {
                return ResourceManager.GetString("GetFlowRateFirstNegaPressVal", resourceCulture);
            }
        }
        
        public static string GetFomrTypeEmpty {
            get {
                return ResourceManager.GetString("GetFomrTypeEmpty", resourceCulture);
            }
        }
        
        public static string getFormResultFailed {
            get {
                return ResourceManager.GetString("getFormResultFailed", resourceCulture);
            }
        }
        
        public static string GetFromResultFailed {
            get {
                return ResourceManager.GetString("GetFromResultFailed", resourceCulture);
            }
        }
        
        public static string GetFromType {
            get {
                return ResourceManager.GetString("GetFromType", resourceCulture);
            }
        }
        
        public static string GetHighVacuumNegaPressVal {
            get {
                return ResourceManager.GetString("GetHighVacuumNegaPressVal", resourceCulture);
            }
        }
        
        public static string GetHValueFail {
            get {
                return ResourceManager.GetString("GetHValueFail", resourceCulture);
            }
        }
        
        public static string getInfoEmpty {
            get {
                return ResourceManager.GetString("getInfoEmpty", resourceCulture);
            }
        }
        
        public static string getInitCapVal {
            get {
                return ResourceManager.GetString("getInitCapVal", resourceCulture);
            }
        }
        
        public static string getInitCapValFromMes {
            get {
                return ResourceManager.GetString("getInitCapValFromMes", resourceCulture);
            }
        }
        
        public static string GetIPType {
            get {
                return ResourceManager.GetString("GetIPType", resourceCulture);
            }
        }
        
        public static string GetIsSpotCheck {
            get {
                return ResourceManager.GetString("GetIsSpotCheck", resourceCulture);
            }
        }
        
        public static string GetIValueFail {
            get {
                return ResourceManager.GetString("GetIValueFail", resourceCulture);
            }
        }
        
        public static string GetLatestVerInfoEmpty {
            get {
                return ResourceManager.GetString("GetLatestVerInfoEmpty", resourceCulture);
            }
        }
        
        public static string GetLeakRateFirstNegaPressVal {
            get {
                return ResourceManager.GetString("GetLeakRateFirstNegaPressVal", resourceCulture);
            }
        }
        
        public static string GetLeakRateSecondNegaPressVal {
            get {
                return ResourceManager.GetString("GetLeakRateSecondNegaPressVal", resourceCulture);
            }
        }
        
        public static string getLocalStepEmpty {
            get {
                return ResourceManager.GetString("getLocalStepEmpty", resourceCulture);
            }
        }
        
        public static string GetLocalStepFilePathTip1 {
            get {
                return ResourceManager.GetString("GetLocalStepFilePathTip1", resourceCulture);
            }
        }
        
        public static string GetLocalStepFilePathTip2 {
            get {
                return ResourceManager.GetString("GetLocalStepFilePathTip2", resourceCulture);
            }
        }
        
        public static string GetLocalStepFilePathTip3 {
            get {
                return ResourceManager.GetString("GetLocalStepFilePathTip3", resourceCulture);
            }
        }
        
        public static string GetLocalStepFilePathTip4 {
            get {
                return ResourceManager.GetString("GetLocalStepFilePathTip4", resourceCulture);
            }
        }
        
        public static string getLockedChlSimDispatchInfo {
            get {
                return ResourceManager.GetString("getLockedChlSimDispatchInfo", resourceCulture);
            }
        }
        
        public static string getMainChlCurr {
            get {
                return ResourceManager.GetString("getMainChlCurr", resourceCulture);
            }
        }
        
        public static string getMainChlVolt {
            get {
                return ResourceManager.GetString("getMainChlVolt", resourceCulture);
            }
        }
        
        public static string getMarkFailed {
            get {
                return ResourceManager.GetString("getMarkFailed", resourceCulture);
            }
        }
        
        public static string GetMesBarInfo {
            get {
                return ResourceManager.GetString("GetMesBarInfo", resourceCulture);
            }
        }
        
        public static string GetMesBatteryTimeout {
            get {
                return ResourceManager.GetString("GetMesBatteryTimeout", resourceCulture);
            }
        }
        
        public static string getMesStepFinish {
            get {
                return ResourceManager.GetString("getMesStepFinish", resourceCulture);
            }
        }
        
        public static string GetMeterSerialNumberFailed {
            get {
                return ResourceManager.GetString("GetMeterSerialNumberFailed", resourceCulture);
            }
        }
        
        public static string GetMlFileError {
            get {
                return ResourceManager.GetString("GetMlFileError", resourceCulture);
            }
        }
        
        public static string GetMValueFail {
            get {
                return ResourceManager.GetString("GetMValueFail", resourceCulture);
            }
        }
        
        public static string getNegative {
            get {
                return ResourceManager.GetString("getNegative", resourceCulture);
            }
        }
        
        public static string getNewDevSn {
            get {
                return ResourceManager.GetString("getNewDevSn", resourceCulture);
            }
        }
        
        public static string GetNoExportDataChlFailed {
            get {
                return ResourceManager.GetString("GetNoExportDataChlFailed", resourceCulture);
            }
        }
        
        public static string getNominalCap {
            get {
                return ResourceManager.GetString("getNominalCap", resourceCulture);
            }
        }
        
        public static string GetNormalFromDataBase {
            get {
                return ResourceManager.GetString("GetNormalFromDataBase", resourceCulture);
            }
        }
        
        public static string GetNormalProcess {
            get {
                return ResourceManager.GetString("GetNormalProcess", resourceCulture);
            }
        }
        
        public static string getNotExportChlFailed {
            get {
                return ResourceManager.GetString("getNotExportChlFailed", resourceCulture);
            }
        }
        
        public static string GetObjectDicData1null {
            get {
                return ResourceManager.GetString("GetObjectDicData1null", resourceCulture);
            }
        }
        
        public static string GetObjectDicData2null {
            get {
                return ResourceManager.GetString("GetObjectDicData2null", resourceCulture);
            }
        }
        
        public static string getOperationIdEmpty {
            get {
                return ResourceManager.GetString("getOperationIdEmpty", resourceCulture);
            }
        }
        
        public static string GetOwnerNull {
            get {
                return ResourceManager.GetString("GetOwnerNull", resourceCulture);
            }
        }
        
        public static string GetPACKAlarm {
            get {
                return ResourceManager.GetString("GetPACKAlarm", resourceCulture);
            }
        }
        
        public static string GetPACKAnalog {
            get {
                return ResourceManager.GetString("GetPACKAnalog", resourceCulture);
            }
        }
        
        public static string GetPACKCap {
            get {
                return ResourceManager.GetString("GetPACKCap", resourceCulture);
            }
        }
        
        public static string GetPackCodeNull {
            get {
                return ResourceManager.GetString("GetPackCodeNull", resourceCulture);
            }
        }
        
        public static string GetPACKCount {
            get {
                return ResourceManager.GetString("GetPACKCount", resourceCulture);
            }
        }
        
        public static string GetPreGetStepFinish {
            get {
                return ResourceManager.GetString("GetPreGetStepFinish", resourceCulture);
            }
        }
    }
}
